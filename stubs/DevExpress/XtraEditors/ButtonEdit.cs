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

        public event ButtonPressedEventHandler ButtonPressed;

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        /// <summary>Raises ButtonPressed and ButtonClick for a button, as a click on it does.</summary>
        public void PerformClick(EditorButton button)
        {
            ButtonPressedEventArgs args = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, args);
            Properties.RaiseButtonPressed(this, args);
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
