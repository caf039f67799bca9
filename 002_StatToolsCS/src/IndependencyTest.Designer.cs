namespace StatToolsCS
{
    partial class IndependencyTest
    {
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.button_ExecCalc = new System.Windows.Forms.Button();
            this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
            this.button_ExcelDataPaste = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.dataGridView1 = new galroZa.advancedDataGridView();
            this.DataColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelExpected = new System.Windows.Forms.Label();
            this.dataGridView2 = new galroZa.advancedDataGridView();
            this.Data2ColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data2ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(55, 7);
            this.labelTitle.Text = "独立性の検定 (χ自乗検定)";
            // 
            // button_ExecCalc
            // 
            this.button_ExecCalc.Enabled = false;
            this.button_ExecCalc.Location = new System.Drawing.Point(212, 33);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new System.Drawing.Size(80, 20);
            this.button_ExecCalc.Text = "計算実行";
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(17, 190);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            // 
            // button_ExcelDataPaste
            // 
            this.button_ExcelDataPaste.Location = new System.Drawing.Point(185, 188);
            this.button_ExcelDataPaste.Name = "button_ExcelDataPaste";
            this.button_ExcelDataPaste.Size = new System.Drawing.Size(110, 20);
            this.button_ExcelDataPaste.Text = "表データを貼り付け";
            this.button_ExcelDataPaste.Click += new System.EventHandler(this.button_ExcelDataPaste_Click);
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(300, 188);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(50, 20);
            this.button_Clear.Text = "クリア";
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataColumnNo,
            this.DataColumnID});
            this.dataGridView1.Location = new System.Drawing.Point(12, 214);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(517, 150);
            // 
            // DataColumnNo
            // 
            this.DataColumnNo.HeaderText = "NO";
            this.DataColumnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataColumnID
            // 
            this.DataColumnID.HeaderText = "ID";
            this.DataColumnID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // labelExpected
            // 
            this.labelExpected.AutoSize = true;
            this.labelExpected.Location = new System.Drawing.Point(12, 372);
            this.labelExpected.Text = "期待度数";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data2ColumnNo,
            this.Data2ColumnID});
            this.dataGridView2.Location = new System.Drawing.Point(12, 390);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(517, 150);
            // 
            // Data2ColumnNo
            // 
            this.Data2ColumnNo.HeaderText = "NO";
            this.Data2ColumnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Data2ColumnID
            // 
            this.Data2ColumnID.HeaderText = "ID";
            this.Data2ColumnID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // IndependencyTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 552);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.button_ExcelDataPaste);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.labelExpected);
            this.Controls.Add(this.dataGridView2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "IndependencyTest";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button button_ExecCalc;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
        private System.Windows.Forms.Button button_ExcelDataPaste;
        private System.Windows.Forms.Button button_Clear;
        private galroZa.advancedDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnID;
        private System.Windows.Forms.Label labelExpected;
        private galroZa.advancedDataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data2ColumnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data2ColumnID;
    }
}
