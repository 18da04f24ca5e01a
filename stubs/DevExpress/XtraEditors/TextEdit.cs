// Stands in for DevExpress: DevExpress.XtraEditors.TextEdit (a text editor; hosts a TextBox).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        private readonly TextBox _textBox = new TextBox();
        private ErrorProvider _maskError;

        public TextEdit()
            : this(new RepositoryItemTextEdit())
        {
        }

        protected TextEdit(RepositoryItemTextEdit properties)
            : this(properties, true)
        {
        }

        /// <summary>An editor derived from TextEdit that hosts another control passes false.</summary>
        protected TextEdit(RepositoryItemTextEdit properties, bool hostTextBox)
            : base(properties)
        {
            if (hostTextBox)
            {
                HostInner(_textBox);
            }
            _textBox.TextChanged += TextBox_TextChanged;
            Size = new Size(100, 20);
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        /// <summary>The TextBox that does the editing.</summary>
        protected TextBox TextBox
        {
            get { return _textBox; }
        }

        public override string Text
        {
            get { return _textBox.Text; }
            set { EditValue = value; }
        }

        public bool ReadOnly
        {
            get { return Properties.ReadOnly; }
            set { Properties.ReadOnly = value; }
        }

        public int SelectionStart
        {
            get { return _textBox.SelectionStart; }
            set { _textBox.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return _textBox.SelectionLength; }
            set { _textBox.SelectionLength = value; }
        }

        protected override void ShowEditValue()
        {
            string text = EditValue == null ? string.Empty : EditValue.ToString();
            if (_textBox.Text != text)
            {
                int caret = _textBox.SelectionStart;
                _textBox.Text = text;
                _textBox.SelectionStart = Math.Min(caret, text.Length);
            }
        }

        protected internal override void OnPropertiesChanged()
        {
            RepositoryItemTextEdit properties = Properties;
            _textBox.MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            _textBox.UseSystemPasswordChar = properties.UseSystemPasswordChar;
            _textBox.ReadOnly = properties.ReadOnly || IsTextReadOnly();
            _textBox.BorderStyle = properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
        }

        /// <summary>True when the text cannot be typed (read-only editor or a button editor's text box is disabled).</summary>
        protected virtual bool IsTextReadOnly()
        {
            return false;
        }

        /// <summary>A text that does not complete its RegEx mask keeps the focus and shows the error icon until it matches.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!Properties.Mask.Accepts(Text, false))
            {
                e.Cancel = true;
                _maskError = _maskError ?? new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                _maskError.SetError(this, "Invalid Value");
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (!IsShowingValue)
            {
                // Typed text: a RegEx mask refuses text that cannot lead to a match, and EditValueChanging may cancel it;
                // then the old text comes back.
                if (!Properties.Mask.Accepts(_textBox.Text, true))
                {
                    ShowValue();
                    return;
                }
                ChangeEditValue(_textBox.Text);
            }
            if (_maskError != null && Properties.Mask.Accepts(_textBox.Text, false))
            {
                _maskError.SetError(this, string.Empty);
            }
            OnTextChanged(e);
        }
    }
}
