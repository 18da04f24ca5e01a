// Stand-in for the host's request data of a plug-in action, passing the plug-in's reports on (AdminStudio Application Framework).
using System;
using System.Threading;
using AdminStudio.ApplicationFramework.Shared.Interfaces;
using AdminStudio.Utilities;

namespace AdminStudio.ApplicationFramework.Shared.Classes
{
    public class ActionData : IActionData
    {
        public CancellationToken CancellationToken { get; set; }

        public Action<string, TransactionMessageType> MessageReported { get; set; }

        public Action<string> DataReported { get; set; }

        public void Report(string message, TransactionMessageType type)
        {
            MessageReported?.Invoke(message, type);
        }

        public void ReportData(string data)
        {
            DataReported?.Invoke(data);
        }
    }
}
