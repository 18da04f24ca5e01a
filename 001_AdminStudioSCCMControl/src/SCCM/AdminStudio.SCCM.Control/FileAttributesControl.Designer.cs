namespace AdminStudio.SCCM.Control
{
	public partial class FileAttributesControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.pArchive = new System.Windows.Forms.Panel();
			this.rbArchiveVerify3 = new System.Windows.Forms.RadioButton();
			this.rbArchiveOff2 = new System.Windows.Forms.RadioButton();
			this.rbArchiveOn1 = new System.Windows.Forms.RadioButton();
			this.pCompressed = new System.Windows.Forms.Panel();
			this.rbCompressedVerify3 = new System.Windows.Forms.RadioButton();
			this.rbCompressedOff2 = new System.Windows.Forms.RadioButton();
			this.rbCompressedOn1 = new System.Windows.Forms.RadioButton();
			this.pEncrypted = new System.Windows.Forms.Panel();
			this.rbEncryptedVerify3 = new System.Windows.Forms.RadioButton();
			this.rbEncryptedOff2 = new System.Windows.Forms.RadioButton();
			this.rbEncryptedOn1 = new System.Windows.Forms.RadioButton();
			this.pHidden = new System.Windows.Forms.Panel();
			this.rbHiddenVerify3 = new System.Windows.Forms.RadioButton();
			this.rbHiddenOff2 = new System.Windows.Forms.RadioButton();
			this.rbHiddenOn1 = new System.Windows.Forms.RadioButton();
			this.pReadOnly = new System.Windows.Forms.Panel();
			this.rbReadOnlyVerify3 = new System.Windows.Forms.RadioButton();
			this.rbReadOnlyOff2 = new System.Windows.Forms.RadioButton();
			this.rbReadOnlyOn1 = new System.Windows.Forms.RadioButton();
			this.pSystem = new System.Windows.Forms.Panel();
			this.rbSystemVerify3 = new System.Windows.Forms.RadioButton();
			this.rbSystemOff2 = new System.Windows.Forms.RadioButton();
			this.rbSystemOn1 = new System.Windows.Forms.RadioButton();
			this.pArchive.SuspendLayout();
			this.pCompressed.SuspendLayout();
			this.pEncrypted.SuspendLayout();
			this.pHidden.SuspendLayout();
			this.pReadOnly.SuspendLayout();
			this.pSystem.SuspendLayout();
			this.SuspendLayout();
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(79, 162);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(42, 13);
			this.label10.TabIndex = 9;
			this.label10.Text = "System";
            // 
            // label11
            // 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(79, 135);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(55, 13);
			this.label11.TabIndex = 8;
			this.label11.Text = "Read only";
            // 
            // label12
            // 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(80, 108);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(40, 13);
			this.label12.TabIndex = 7;
			this.label12.Text = "Hidden";
            // 
            // label13
            // 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(80, 80);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 13);
			this.label13.TabIndex = 6;
			this.label13.Text = "Encrypted";
            // 
            // label14
            // 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(79, 53);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(66, 13);
			this.label14.TabIndex = 4;
			this.label14.Text = "Compressed";
            // 
            // label15
            // 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(80, 27);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(43, 13);
			this.label15.TabIndex = 3;
			this.label15.Text = "Archive";
            // 
            // label16
            // 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(246, 0);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(70, 13);
			this.label16.TabIndex = 2;
			this.label16.Text = "Do not verify";
            // 
            // label17
            // 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(202, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(23, 13);
			this.label17.TabIndex = 1;
			this.label17.Text = "Off";
            // 
            // label18
            // 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(162, 0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(21, 13);
			this.label18.TabIndex = 0;
			this.label18.Text = "On";
            // 
            // pArchive
            // 
			this.pArchive.Controls.Add(this.rbArchiveVerify3);
			this.pArchive.Controls.Add(this.rbArchiveOff2);
			this.pArchive.Controls.Add(this.rbArchiveOn1);
			this.pArchive.Location = new System.Drawing.Point(165, 23);
			this.pArchive.Name = "pArchive";
			this.pArchive.Size = new System.Drawing.Size(166, 21);
			this.pArchive.TabIndex = 38;
            // 
            // rbArchiveVerify3
            // 
			this.rbArchiveVerify3.AutoSize = true;
			this.rbArchiveVerify3.Checked = true;
			this.rbArchiveVerify3.Location = new System.Drawing.Point(101, 4);
			this.rbArchiveVerify3.Name = "rbArchiveVerify3";
			this.rbArchiveVerify3.Size = new System.Drawing.Size(14, 13);
			this.rbArchiveVerify3.TabIndex = 2;
			this.rbArchiveVerify3.TabStop = true;
			this.rbArchiveVerify3.UseVisualStyleBackColor = true;
            // 
            // rbArchiveOff2
            // 
			this.rbArchiveOff2.AutoSize = true;
			this.rbArchiveOff2.Location = new System.Drawing.Point(42, 3);
			this.rbArchiveOff2.Name = "rbArchiveOff2";
			this.rbArchiveOff2.Size = new System.Drawing.Size(14, 13);
			this.rbArchiveOff2.TabIndex = 1;
			this.rbArchiveOff2.UseVisualStyleBackColor = true;
            // 
            // rbArchiveOn1
            // 
			this.rbArchiveOn1.AutoSize = true;
			this.rbArchiveOn1.Location = new System.Drawing.Point(4, 4);
			this.rbArchiveOn1.Name = "rbArchiveOn1";
			this.rbArchiveOn1.Size = new System.Drawing.Size(14, 13);
			this.rbArchiveOn1.TabIndex = 0;
			this.rbArchiveOn1.UseVisualStyleBackColor = true;
            // 
            // pCompressed
            // 
			this.pCompressed.Controls.Add(this.rbCompressedVerify3);
			this.pCompressed.Controls.Add(this.rbCompressedOff2);
			this.pCompressed.Controls.Add(this.rbCompressedOn1);
			this.pCompressed.Location = new System.Drawing.Point(165, 50);
			this.pCompressed.Name = "pCompressed";
			this.pCompressed.Size = new System.Drawing.Size(166, 21);
			this.pCompressed.TabIndex = 39;
            // 
            // rbCompressedVerify3
            // 
			this.rbCompressedVerify3.AutoSize = true;
			this.rbCompressedVerify3.Checked = true;
			this.rbCompressedVerify3.Location = new System.Drawing.Point(101, 4);
			this.rbCompressedVerify3.Name = "rbCompressedVerify3";
			this.rbCompressedVerify3.Size = new System.Drawing.Size(14, 13);
			this.rbCompressedVerify3.TabIndex = 2;
			this.rbCompressedVerify3.TabStop = true;
			this.rbCompressedVerify3.UseVisualStyleBackColor = true;
            // 
            // rbCompressedOff2
            // 
			this.rbCompressedOff2.AutoSize = true;
			this.rbCompressedOff2.Location = new System.Drawing.Point(42, 3);
			this.rbCompressedOff2.Name = "rbCompressedOff2";
			this.rbCompressedOff2.Size = new System.Drawing.Size(14, 13);
			this.rbCompressedOff2.TabIndex = 1;
			this.rbCompressedOff2.UseVisualStyleBackColor = true;
            // 
            // rbCompressedOn1
            // 
			this.rbCompressedOn1.AutoSize = true;
			this.rbCompressedOn1.Location = new System.Drawing.Point(4, 4);
			this.rbCompressedOn1.Name = "rbCompressedOn1";
			this.rbCompressedOn1.Size = new System.Drawing.Size(14, 13);
			this.rbCompressedOn1.TabIndex = 0;
			this.rbCompressedOn1.UseVisualStyleBackColor = true;
            // 
            // pEncrypted
            // 
			this.pEncrypted.Controls.Add(this.rbEncryptedVerify3);
			this.pEncrypted.Controls.Add(this.rbEncryptedOff2);
			this.pEncrypted.Controls.Add(this.rbEncryptedOn1);
			this.pEncrypted.Location = new System.Drawing.Point(165, 77);
			this.pEncrypted.Name = "pEncrypted";
			this.pEncrypted.Size = new System.Drawing.Size(166, 21);
			this.pEncrypted.TabIndex = 40;
            // 
            // rbEncryptedVerify3
            // 
			this.rbEncryptedVerify3.AutoSize = true;
			this.rbEncryptedVerify3.Checked = true;
			this.rbEncryptedVerify3.Location = new System.Drawing.Point(101, 4);
			this.rbEncryptedVerify3.Name = "rbEncryptedVerify3";
			this.rbEncryptedVerify3.Size = new System.Drawing.Size(14, 13);
			this.rbEncryptedVerify3.TabIndex = 2;
			this.rbEncryptedVerify3.TabStop = true;
			this.rbEncryptedVerify3.UseVisualStyleBackColor = true;
            // 
            // rbEncryptedOff2
            // 
			this.rbEncryptedOff2.AutoSize = true;
			this.rbEncryptedOff2.Location = new System.Drawing.Point(42, 3);
			this.rbEncryptedOff2.Name = "rbEncryptedOff2";
			this.rbEncryptedOff2.Size = new System.Drawing.Size(14, 13);
			this.rbEncryptedOff2.TabIndex = 1;
			this.rbEncryptedOff2.UseVisualStyleBackColor = true;
            // 
            // rbEncryptedOn1
            // 
			this.rbEncryptedOn1.AutoSize = true;
			this.rbEncryptedOn1.Location = new System.Drawing.Point(4, 4);
			this.rbEncryptedOn1.Name = "rbEncryptedOn1";
			this.rbEncryptedOn1.Size = new System.Drawing.Size(14, 13);
			this.rbEncryptedOn1.TabIndex = 0;
			this.rbEncryptedOn1.UseVisualStyleBackColor = true;
            // 
            // pHidden
            // 
			this.pHidden.Controls.Add(this.rbHiddenVerify3);
			this.pHidden.Controls.Add(this.rbHiddenOff2);
			this.pHidden.Controls.Add(this.rbHiddenOn1);
			this.pHidden.Location = new System.Drawing.Point(165, 104);
			this.pHidden.Name = "pHidden";
			this.pHidden.Size = new System.Drawing.Size(166, 21);
			this.pHidden.TabIndex = 41;
            // 
            // rbHiddenVerify3
            // 
			this.rbHiddenVerify3.AutoSize = true;
			this.rbHiddenVerify3.Checked = true;
			this.rbHiddenVerify3.Location = new System.Drawing.Point(101, 4);
			this.rbHiddenVerify3.Name = "rbHiddenVerify3";
			this.rbHiddenVerify3.Size = new System.Drawing.Size(14, 13);
			this.rbHiddenVerify3.TabIndex = 2;
			this.rbHiddenVerify3.TabStop = true;
			this.rbHiddenVerify3.UseVisualStyleBackColor = true;
            // 
            // rbHiddenOff2
            // 
			this.rbHiddenOff2.AutoSize = true;
			this.rbHiddenOff2.Location = new System.Drawing.Point(42, 3);
			this.rbHiddenOff2.Name = "rbHiddenOff2";
			this.rbHiddenOff2.Size = new System.Drawing.Size(14, 13);
			this.rbHiddenOff2.TabIndex = 1;
			this.rbHiddenOff2.UseVisualStyleBackColor = true;
            // 
            // rbHiddenOn1
            // 
			this.rbHiddenOn1.AutoSize = true;
			this.rbHiddenOn1.Location = new System.Drawing.Point(4, 4);
			this.rbHiddenOn1.Name = "rbHiddenOn1";
			this.rbHiddenOn1.Size = new System.Drawing.Size(14, 13);
			this.rbHiddenOn1.TabIndex = 0;
			this.rbHiddenOn1.UseVisualStyleBackColor = true;
            // 
            // pReadOnly
            // 
			this.pReadOnly.Controls.Add(this.rbReadOnlyVerify3);
			this.pReadOnly.Controls.Add(this.rbReadOnlyOff2);
			this.pReadOnly.Controls.Add(this.rbReadOnlyOn1);
			this.pReadOnly.Location = new System.Drawing.Point(165, 131);
			this.pReadOnly.Name = "pReadOnly";
			this.pReadOnly.Size = new System.Drawing.Size(166, 21);
			this.pReadOnly.TabIndex = 42;
            // 
            // rbReadOnlyVerify3
            // 
			this.rbReadOnlyVerify3.AutoSize = true;
			this.rbReadOnlyVerify3.Checked = true;
			this.rbReadOnlyVerify3.Location = new System.Drawing.Point(101, 4);
			this.rbReadOnlyVerify3.Name = "rbReadOnlyVerify3";
			this.rbReadOnlyVerify3.Size = new System.Drawing.Size(14, 13);
			this.rbReadOnlyVerify3.TabIndex = 2;
			this.rbReadOnlyVerify3.TabStop = true;
			this.rbReadOnlyVerify3.UseVisualStyleBackColor = true;
            // 
            // rbReadOnlyOff2
            // 
			this.rbReadOnlyOff2.AutoSize = true;
			this.rbReadOnlyOff2.Location = new System.Drawing.Point(42, 3);
			this.rbReadOnlyOff2.Name = "rbReadOnlyOff2";
			this.rbReadOnlyOff2.Size = new System.Drawing.Size(14, 13);
			this.rbReadOnlyOff2.TabIndex = 1;
			this.rbReadOnlyOff2.UseVisualStyleBackColor = true;
            // 
            // rbReadOnlyOn1
            // 
			this.rbReadOnlyOn1.AutoSize = true;
			this.rbReadOnlyOn1.Location = new System.Drawing.Point(4, 4);
			this.rbReadOnlyOn1.Name = "rbReadOnlyOn1";
			this.rbReadOnlyOn1.Size = new System.Drawing.Size(14, 13);
			this.rbReadOnlyOn1.TabIndex = 0;
			this.rbReadOnlyOn1.UseVisualStyleBackColor = true;
            // 
            // pSystem
            // 
			this.pSystem.Controls.Add(this.rbSystemVerify3);
			this.pSystem.Controls.Add(this.rbSystemOff2);
			this.pSystem.Controls.Add(this.rbSystemOn1);
			this.pSystem.Location = new System.Drawing.Point(165, 158);
			this.pSystem.Name = "pSystem";
			this.pSystem.Size = new System.Drawing.Size(166, 21);
			this.pSystem.TabIndex = 43;
            // 
            // rbSystemVerify3
            // 
			this.rbSystemVerify3.AutoSize = true;
			this.rbSystemVerify3.Checked = true;
			this.rbSystemVerify3.Location = new System.Drawing.Point(101, 4);
			this.rbSystemVerify3.Name = "rbSystemVerify3";
			this.rbSystemVerify3.Size = new System.Drawing.Size(14, 13);
			this.rbSystemVerify3.TabIndex = 2;
			this.rbSystemVerify3.TabStop = true;
			this.rbSystemVerify3.UseVisualStyleBackColor = true;
            // 
            // rbSystemOff2
            // 
			this.rbSystemOff2.AutoSize = true;
			this.rbSystemOff2.Location = new System.Drawing.Point(42, 3);
			this.rbSystemOff2.Name = "rbSystemOff2";
			this.rbSystemOff2.Size = new System.Drawing.Size(14, 13);
			this.rbSystemOff2.TabIndex = 1;
			this.rbSystemOff2.UseVisualStyleBackColor = true;
            // 
            // rbSystemOn1
            // 
			this.rbSystemOn1.AutoSize = true;
			this.rbSystemOn1.Location = new System.Drawing.Point(4, 4);
			this.rbSystemOn1.Name = "rbSystemOn1";
			this.rbSystemOn1.Size = new System.Drawing.Size(14, 13);
			this.rbSystemOn1.TabIndex = 0;
			this.rbSystemOn1.UseVisualStyleBackColor = true;
            // 
            // FileAttributesControl
            // 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pSystem);
			this.Controls.Add(this.pReadOnly);
			this.Controls.Add(this.pHidden);
			this.Controls.Add(this.pEncrypted);
			this.Controls.Add(this.pCompressed);
			this.Controls.Add(this.pArchive);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label16);
			this.Name = "FileAttributesControl";
			this.Size = new System.Drawing.Size(360, 186);
			this.pArchive.ResumeLayout(false);
			this.pArchive.PerformLayout();
			this.pCompressed.ResumeLayout(false);
			this.pCompressed.PerformLayout();
			this.pEncrypted.ResumeLayout(false);
			this.pEncrypted.PerformLayout();
			this.pHidden.ResumeLayout(false);
			this.pHidden.PerformLayout();
			this.pReadOnly.ResumeLayout(false);
			this.pReadOnly.PerformLayout();
			this.pSystem.ResumeLayout(false);
			this.pSystem.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

			private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		public System.Windows.Forms.RadioButton rbArchiveOn1;
		public System.Windows.Forms.RadioButton rbArchiveOff2;
		public System.Windows.Forms.RadioButton rbCompressedOn1;
		public System.Windows.Forms.RadioButton rbCompressedOff2;
		public System.Windows.Forms.RadioButton rbCompressedVerify3;
		public System.Windows.Forms.RadioButton rbEncryptedOn1;
		public System.Windows.Forms.RadioButton rbEncryptedOff2;
		public System.Windows.Forms.RadioButton rbEncryptedVerify3;
		public System.Windows.Forms.RadioButton rbHiddenOn1;
		public System.Windows.Forms.RadioButton rbHiddenOff2;
		public System.Windows.Forms.RadioButton rbHiddenVerify3;
		public System.Windows.Forms.RadioButton rbReadOnlyOn1;
		public System.Windows.Forms.RadioButton rbReadOnlyOff2;
		public System.Windows.Forms.RadioButton rbReadOnlyVerify3;
		public System.Windows.Forms.Panel pArchive;
		public System.Windows.Forms.Panel pCompressed;
		public System.Windows.Forms.Panel pEncrypted;
		public System.Windows.Forms.Panel pHidden;
		public System.Windows.Forms.Panel pReadOnly;
		public System.Windows.Forms.Panel pSystem;
		public System.Windows.Forms.RadioButton rbArchiveVerify3;
		public System.Windows.Forms.RadioButton rbSystemVerify3;
		public System.Windows.Forms.RadioButton rbSystemOff2;
		public System.Windows.Forms.RadioButton rbSystemOn1;

	}
}
