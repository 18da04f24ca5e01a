// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItemTextEdit (TextEdit.Properties).
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private bool _useSystemPasswordChar;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            ContextImageOptions = new ContextImageOptions();
        }

        public MaskProperties Mask { get; private set; }

        public ContextImageOptions ContextImageOptions { get; private set; }

        public bool ValidateOnEnterKey { get; set; }

        /// <summary>
        /// TextEdit ignores this prompt; DevExpress greys it into an empty editor.
        /// </summary>
        public string NullValuePrompt { get; set; }

        public bool NullValuePromptShowForEmptyValue { get; set; }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public System.Drawing.Image ContextImage
        {
            get { return ContextImageOptions.Image; }
            set { ContextImageOptions.Image = value; }
        }

        /// <summary>
        /// 0 or less becomes TextEdit's 32767-character limit; in DevExpress 0 means no limit.
        /// </summary>
        public int MaxLength
        {
            get { return _maxLength; }
            set { _maxLength = value; OnPropertiesChanged(); }
        }

        public bool UseSystemPasswordChar
        {
            get { return _useSystemPasswordChar; }
            set { _useSystemPasswordChar = value; OnPropertiesChanged(); }
        }
    }
}
