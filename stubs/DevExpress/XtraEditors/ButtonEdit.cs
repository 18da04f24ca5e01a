// Stands in for DevExpress: DevExpress.XtraEditors.ButtonEdit (a text editor with buttons; hosts a TextBox and Buttons).
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        private readonly EditorButtonBar _buttonBar;

        public ButtonEdit()
            : this(new RepositoryItemButtonEdit())
        {
        }

        protected ButtonEdit(RepositoryItemButtonEdit properties)
            : base(properties)
        {
            _buttonBar = new EditorButtonBar(this, PerformClick);
        }

        public event ButtonPressedEventHandler ButtonClick;

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        /// <summary>Raises ButtonClick for a button, as a click on it does.</summary>
        private void PerformClick(EditorButton button)
        {
            ButtonPressedEventArgs args = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, args);
            Properties.RaiseButtonClick(this, args);
        }

        protected override bool IsTextReadOnly()
        {
            return Properties.TextEditStyle != TextEditStyles.Standard;
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            bool hideText = Properties.TextEditStyle == TextEditStyles.HideTextEditor;
            TextBox.Visible = !hideText;
            _buttonBar.Show(Properties.Buttons, hideText, Properties.ReadOnly, false);
        }
    }
}
