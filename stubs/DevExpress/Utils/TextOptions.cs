// Stands in for DevExpress: DevExpress.Utils.TextOptions (alignment, wrapping and trimming of a text).
namespace DevExpress.Utils
{
    public class TextOptions
    {
        private readonly AppearanceObject _owner;
        private HorzAlignment _hAlignment;
        private WordWrap _wordWrap;

        internal TextOptions(AppearanceObject owner)
        {
            _owner = owner;
        }

        public HorzAlignment HAlignment
        {
            get { return _hAlignment; }
            set { _hAlignment = value; _owner.OnChanged(); }
        }

        public WordWrap WordWrap
        {
            get { return _wordWrap; }
            set { _wordWrap = value; _owner.OnChanged(); }
        }

        /// <summary>
        /// Unlike DevExpress, setting Trimming here raises no change on the owner.
        /// </summary>
        public Trimming Trimming { get; set; }
    }
}
