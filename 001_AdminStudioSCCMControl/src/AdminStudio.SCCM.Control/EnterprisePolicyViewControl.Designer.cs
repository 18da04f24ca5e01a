using System.ComponentModel;
using System.Windows.Forms;
namespace AdminStudio.SCCM.Control
{
    partial class EnterprisePolicyViewControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelProductName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imgEPType = new System.Windows.Forms.PictureBox();
            customBaseGrid1 = new CustomBaseGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgEPType)).BeginInit();
            this.SuspendLayout();
            //
            // labelProductName
            //
            this.labelProductName.AutoSize = true;
            this.labelProductName.BackColor = System.Drawing.Color.Transparent;
            this.labelProductName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelProductName.ForeColor = System.Drawing.Color.White;
            this.labelProductName.Location = new System.Drawing.Point(56, 10);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(103, 17);
            this.labelProductName.TabIndex = 6;
            this.labelProductName.Text = "ProductName";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(56, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "Enterprise Policy View";
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(118)))), ((int)(((byte)(201)))));
            this.panel1.Controls.Add(this.labelProductName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.imgEPType);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(917, 50);
            this.panel1.TabIndex = 9;
            //
            // imgEPType
            //
            this.imgEPType.BackColor = System.Drawing.Color.Transparent;
            this.imgEPType.Image = global::AdminStudio.SCCM.Control.Properties.Resources.EnterprisePolicy48;
            this.imgEPType.Location = new System.Drawing.Point(13, 6);
            this.imgEPType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgEPType.MaximumSize = new System.Drawing.Size(37, 39);
            this.imgEPType.Name = "imgEPType";
            this.imgEPType.Size = new System.Drawing.Size(37, 39);
            this.imgEPType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgEPType.TabIndex = 7;
            this.imgEPType.TabStop = false;
            // 
            // customBaseGrid1
            // 
            this.customBaseGrid1.DefaultMessage = "";
            this.customBaseGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customBaseGrid1.IncludeDefaultValue = false;
            this.customBaseGrid1.Location = new System.Drawing.Point(0, 50);
            this.customBaseGrid1.Name = "customBaseGrid1";
            this.customBaseGrid1.Size = new System.Drawing.Size(917, 494);
            this.customBaseGrid1.TabIndex = 10;
            //
            // EnterprisePolicyViewControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.customBaseGrid1);
            this.Controls.Add(this.panel1);
            this.Name = "EnterprisePolicyViewControl";
            this.Size = new System.Drawing.Size(917, 544);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgEPType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private CustomBaseGrid customBaseGrid1;
        private System.Windows.Forms.PictureBox imgEPType;
    }
}
