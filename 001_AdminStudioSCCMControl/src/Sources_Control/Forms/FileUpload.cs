/*
 * Defines a blank designer form with a 473 by 118 client area that holds one folder browser
 * dialog.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AdminStudio.SCCM.Control
{
    public class FileUpload : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        public FileUpload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The component container is disposed only on an explicit Dispose call, not during
        /// finalization.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Designer Generated Code

        private void InitializeComponent()
        {
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // FileUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 118);
            this.Name = "FileUpload";
            this.Text = "FileUpload";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
