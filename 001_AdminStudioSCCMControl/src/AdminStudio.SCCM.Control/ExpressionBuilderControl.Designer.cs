namespace AdminStudio.SCCM.Control
{
    partial class ExpressionBuilderControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAddClause = new System.Windows.Forms.Button();
            this.btnEditClause = new System.Windows.Forms.Button();
            this.btnRemoveClause = new System.Windows.Forms.Button();
            this.btnGroup = new System.Windows.Forms.Button();
            this.btnUngroup = new System.Windows.Forms.Button();
            this.gvExpressionClause = new System.Windows.Forms.DataGridView();
            this.txtPreview = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.colConnector = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colGroupStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClause = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvExpressionClause)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(228, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Configure expressions for this global condition";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Clauses";
            // 
            // btnAddClause
            // 
            this.btnAddClause.BackColor = System.Drawing.Color.White;
            this.btnAddClause.Location = new System.Drawing.Point(550, 44);
            this.btnAddClause.Name = "btnAddClause";
            this.btnAddClause.Size = new System.Drawing.Size(105, 30);
            this.btnAddClause.TabIndex = 2;
            this.btnAddClause.Text = "Add Clause";
            this.btnAddClause.UseVisualStyleBackColor = false;
            this.btnAddClause.Click += new System.EventHandler(this.btnAddClause_Click);
            // 
            // btnEditClause
            // 
            this.btnEditClause.BackColor = System.Drawing.Color.White;
            this.btnEditClause.Location = new System.Drawing.Point(549, 81);
            this.btnEditClause.Name = "btnEditClause";
            this.btnEditClause.Size = new System.Drawing.Size(105, 30);
            this.btnEditClause.TabIndex = 3;
            this.btnEditClause.Text = "Edit Clause";
            this.btnEditClause.UseVisualStyleBackColor = false;
            this.btnEditClause.Click += new System.EventHandler(this.btnEditClause_Click);
            // 
            // btnRemoveClause
            // 
            this.btnRemoveClause.BackColor = System.Drawing.Color.White;
            this.btnRemoveClause.Location = new System.Drawing.Point(549, 117);
            this.btnRemoveClause.Name = "btnRemoveClause";
            this.btnRemoveClause.Size = new System.Drawing.Size(105, 30);
            this.btnRemoveClause.TabIndex = 4;
            this.btnRemoveClause.Text = "Remove Clause";
            this.btnRemoveClause.UseVisualStyleBackColor = false;
            this.btnRemoveClause.Click += new System.EventHandler(this.btnRemoveClause_Click);
            // 
            // btnGroup
            // 
            this.btnGroup.BackColor = System.Drawing.Color.White;
            this.btnGroup.Enabled = false;
            this.btnGroup.Location = new System.Drawing.Point(548, 211);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(105, 30);
            this.btnGroup.TabIndex = 5;
            this.btnGroup.Text = "Group Clauses";
            this.btnGroup.UseVisualStyleBackColor = false;
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnUngroup
            // 
            this.btnUngroup.BackColor = System.Drawing.Color.White;
            this.btnUngroup.Enabled = false;
            this.btnUngroup.Location = new System.Drawing.Point(548, 247);
            this.btnUngroup.Name = "btnUngroup";
            this.btnUngroup.Size = new System.Drawing.Size(105, 30);
            this.btnUngroup.TabIndex = 6;
            this.btnUngroup.Text = "Ungroup Clauses";
            this.btnUngroup.UseVisualStyleBackColor = false;
            this.btnUngroup.Click += new System.EventHandler(this.btnUngroup_Click);
            // 
            // gvExpressionClause
            // 
            this.gvExpressionClause.AllowUserToAddRows = false;
            this.gvExpressionClause.AllowUserToDeleteRows = false;
            this.gvExpressionClause.AllowUserToResizeColumns = false;
            this.gvExpressionClause.AllowUserToResizeRows = false;
            this.gvExpressionClause.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.gvExpressionClause.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvExpressionClause.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colConnector,
            this.colGroupStart,
            this.colClause,
            this.colGroupEnd});
            this.gvExpressionClause.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gvExpressionClause.Location = new System.Drawing.Point(7, 46);
            this.gvExpressionClause.Name = "gvExpressionClause";
            this.gvExpressionClause.RowHeadersWidth = 25;
            this.gvExpressionClause.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvExpressionClause.Size = new System.Drawing.Size(539, 230);
            this.gvExpressionClause.TabIndex = 0;
            this.gvExpressionClause.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gvExpressionClause_EditingControlShowing);
            this.gvExpressionClause.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.gvExpressionClause_RowStateChanged);
            // 
            // txtPreview
            // 
            this.txtPreview.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtPreview.Location = new System.Drawing.Point(6, 318);
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.ReadOnly = true;
            this.txtPreview.Size = new System.Drawing.Size(647, 90);
            this.txtPreview.TabIndex = 7;
            this.txtPreview.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 299);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Preview";
            // 
            // colConnector
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.colConnector.DefaultCellStyle = dataGridViewCellStyle1;
            this.colConnector.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colConnector.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.colConnector.HeaderText = "Connector";
            this.colConnector.Items.AddRange(new object[] {
            "",
            "AND",
            "OR"});
            this.colConnector.Name = "colConnector";
            this.colConnector.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colConnector.Width = 60;
            // 
            // colGroupStart
            // 
            this.colGroupStart.HeaderText = "(";
            this.colGroupStart.Name = "colGroupStart";
            this.colGroupStart.ReadOnly = true;
            this.colGroupStart.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGroupStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroupStart.Width = 30;
            // 
            // colClause
            // 
            this.colClause.HeaderText = "Clause";
            this.colClause.Name = "colClause";
            this.colClause.ReadOnly = true;
            this.colClause.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colClause.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colClause.Width = 391;
            // 
            // colGroupEnd
            // 
            this.colGroupEnd.HeaderText = ")";
            this.colGroupEnd.Name = "colGroupEnd";
            this.colGroupEnd.ReadOnly = true;
            this.colGroupEnd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGroupEnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroupEnd.Width = 30;
            // 
            // ExpressionBuilderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPreview);
            this.Controls.Add(this.gvExpressionClause);
            this.Controls.Add(this.btnUngroup);
            this.Controls.Add(this.btnGroup);
            this.Controls.Add(this.btnRemoveClause);
            this.Controls.Add(this.btnEditClause);
            this.Controls.Add(this.btnAddClause);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "ExpressionBuilderControl";
            this.Size = new System.Drawing.Size(658, 427);
            ((System.ComponentModel.ISupportInitialize)(this.gvExpressionClause)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAddClause;
        private System.Windows.Forms.Button btnEditClause;
        private System.Windows.Forms.Button btnRemoveClause;
        private System.Windows.Forms.Button btnGroup;
        private System.Windows.Forms.Button btnUngroup;
        private System.Windows.Forms.DataGridView gvExpressionClause;
        private System.Windows.Forms.RichTextBox txtPreview;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewComboBoxColumn colConnector;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClause;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupEnd;
    }
}
