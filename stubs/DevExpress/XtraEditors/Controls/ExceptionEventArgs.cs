// Stands in for DevExpress: DevExpress.XtraEditors.Controls.ExceptionEventArgs.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(string errorText, Exception exception)
        {
            ErrorText = errorText;
            Exception = exception;
            ExceptionMode = ExceptionMode.DisplayError;
            WindowCaption = "Error";
        }

        public Exception Exception { get; private set; }

        public string ErrorText { get; set; }

        public string WindowCaption { get; set; }

        public ExceptionMode ExceptionMode { get; set; }
    }
}
