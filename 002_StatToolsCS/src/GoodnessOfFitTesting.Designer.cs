namespace StatToolsCS
{
    partial class GoodnessOfFitTesting
    {
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.button_ExecCalc = new System.Windows.Forms.Button();
            this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
            this.button_ExcelDataPaste = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.labelDirectEntry = new System.Windows.Forms.Label();
            this.dataGridView1 = new galroZa.advancedDataGridView();
            this.DataColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataColumnObserved = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataColumnExpected = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(55, 7);
            this.labelTitle.Text = "適合性の検定 (χ自乗検定)";
            // 
            // button_ExecCalc
            // 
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
            // labelDirectEntry
            // 
            this.labelDirectEntry.AutoSize = true;
            this.labelDirectEntry.ForeColor = System.Drawing.Color.Red;
            this.labelDirectEntry.Location = new System.Drawing.Point(440, 192);
            this.labelDirectEntry.Text = "直接入力可能";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataColumnNo,
            this.DataColumnID,
            this.DataColumnObserved,
            this.DataColumnExpected});
            this.dataGridView1.Location = new System.Drawing.Point(12, 214);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(517, 200);
            // 
            // DataColumnNo
            // 
            this.DataColumnNo.HeaderText = "NO";
            this.DataColumnNo.ReadOnly = true;
            this.DataColumnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataColumnID
            // 
            this.DataColumnID.HeaderText = "カテゴリ";
            this.DataColumnID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataColumnObserved
            // 
            this.DataColumnObserved.HeaderText = "観測度数";
            this.DataColumnObserved.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataColumnExpected
            // 
            this.DataColumnExpected.HeaderText = "期待度数(または比率)";
            this.DataColumnExpected.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodnessOfFitTesting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 426);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.button_ExcelDataPaste);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.labelDirectEntry);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "GoodnessOfFitTesting";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button button_ExecCalc;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
        private System.Windows.Forms.Button button_ExcelDataPaste;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.Label labelDirectEntry;
        private galroZa.advancedDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnObserved;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnExpected;
    }
}
