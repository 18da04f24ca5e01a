using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// A Simple Dialog for hosting the Global Conditions Control
    /// </summary>
    public class GlobalConditions : XtraForm, IApplicationManagerControlFactory
    {
        System.Windows.Forms.DialogResult IApplicationManagerControlFactory.ShowDialog()
        {
            return this.ShowDialog();
        }

        #region Private Members

        private System.ComponentModel.IContainer components;

        #endregion


        #region Constructor

        /// <summary>
        /// Sets the connection and loads the Global Condition Control from the user control GlobalConditionsControl
        /// The Global Conditions Control in Embedded within a Simple Dialog.
        /// </summary>
        /// <param name="connectionstring"></param>
        public GlobalConditions(string connectionstring)
        {
            InitializeComponent();
            LoadGlobalConditionControl(connectionstring);
        }

        /// <summary>
        /// Loads the user control and adds it to the dialog.
        /// </summary>
        /// <param name="connectionstring"></param>
        private void LoadGlobalConditionControl(string connectionstring)
        {
            GlobalConditionsControl ConditionsControl = new GlobalConditionsControl(connectionstring);
            ConditionsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(ConditionsControl);
        }

        #endregion


        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GlobalConditions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 494);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(872, 532);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(872, 532);
            this.Name = "GlobalConditions";
            this.ShowIcon = false;
            this.Text = "Global Conditions";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
