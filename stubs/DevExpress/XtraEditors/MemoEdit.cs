// Stands in for DevExpress: DevExpress.XtraEditors.MemoEdit (a multi-line text editor; hosts a multi-line TextBox).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
            : base(new RepositoryItemMemoEdit())
        {
            TextBox.Multiline = true;
            // Mono gives a new TextBox handle the one-line height: fill the editor again afterwards.
            TextBox.SizeChanged += (sender, e) =>
            {
                if (TextBox.Height != ClientSize.Height && IsHandleCreated)
                {
                    BeginInvoke((Action)PerformLayout);
                }
            };
            TextBox.AcceptsReturn = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            TextBox.ScrollBars = Properties.ScrollBars;
        }

        public bool UseOptimizedRendering { get; set; }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }
    }
}
