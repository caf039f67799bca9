namespace StatToolsCS
{
    partial class CorrelCoef
    {
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.button_ExecCalc = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelNumData = new System.Windows.Forms.Label();
            this.textBoxNumData = new System.Windows.Forms.TextBox();
            this.labelMeanX = new System.Windows.Forms.Label();
            this.textBoxMeanX = new System.Windows.Forms.TextBox();
            this.labelMeanY = new System.Windows.Forms.Label();
            this.textBoxMeanY = new System.Windows.Forms.TextBox();
            this.labelVarianceX = new System.Windows.Forms.Label();
            this.textBoxVarianceX = new System.Windows.Forms.TextBox();
            this.labelVarianceY = new System.Windows.Forms.Label();
            this.textBoxVarianceY = new System.Windows.Forms.TextBox();
            this.labelCorrel = new System.Windows.Forms.Label();
            this.textBoxCorrel = new System.Windows.Forms.TextBox();
            this.labelCorrel2 = new System.Windows.Forms.Label();
            this.textBoxCorrel2 = new System.Windows.Forms.TextBox();
            this.buttonDrawGraph = new System.Windows.Forms.Button();
            this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
            this.button_ExcelDataPaste = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.labelDirectEntry = new System.Windows.Forms.Label();
            this.dataGridView1 = new galroZa.advancedDataGridView();
            this.DataColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataColumnX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataColumnY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(55, 7);
            this.labelTitle.Text = "相関係数";
            // 
            // button_ExecCalc
            // 
            this.button_ExecCalc.Location = new System.Drawing.Point(19, 33);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new System.Drawing.Size(80, 20);
            this.button_ExecCalc.Text = "計算実行";
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelNumData);
            this.groupBox1.Controls.Add(this.textBoxNumData);
            this.groupBox1.Controls.Add(this.labelMeanX);
            this.groupBox1.Controls.Add(this.textBoxMeanX);
            this.groupBox1.Controls.Add(this.labelMeanY);
            this.groupBox1.Controls.Add(this.textBoxMeanY);
            this.groupBox1.Controls.Add(this.labelVarianceX);
            this.groupBox1.Controls.Add(this.textBoxVarianceX);
            this.groupBox1.Controls.Add(this.labelVarianceY);
            this.groupBox1.Controls.Add(this.textBoxVarianceY);
            this.groupBox1.Controls.Add(this.labelCorrel);
            this.groupBox1.Controls.Add(this.textBoxCorrel);
            this.groupBox1.Controls.Add(this.labelCorrel2);
            this.groupBox1.Controls.Add(this.textBoxCorrel2);
            this.groupBox1.Controls.Add(this.buttonDrawGraph);
            this.groupBox1.Location = new System.Drawing.Point(8, 62);
            this.groupBox1.Size = new System.Drawing.Size(521, 118);
            this.groupBox1.Text = "計算結果";
            // 
            // labelNumData
            // 
            this.labelNumData.AutoSize = true;
            this.labelNumData.Location = new System.Drawing.Point(28, 26);
            this.labelNumData.Text = "データ数：";
            // 
            // textBoxNumData
            // 
            this.textBoxNumData.Location = new System.Drawing.Point(100, 22);
            this.textBoxNumData.Name = "textBoxNumData";
            this.textBoxNumData.ReadOnly = true;
            this.textBoxNumData.Size = new System.Drawing.Size(85, 19);
            // 
            // labelMeanX
            // 
            this.labelMeanX.AutoSize = true;
            this.labelMeanX.Location = new System.Drawing.Point(28, 50);
            this.labelMeanX.Text = "平均値Ｘ：";
            // 
            // textBoxMeanX
            // 
            this.textBoxMeanX.Location = new System.Drawing.Point(100, 46);
            this.textBoxMeanX.Name = "textBoxMeanX";
            this.textBoxMeanX.ReadOnly = true;
            this.textBoxMeanX.Size = new System.Drawing.Size(85, 19);
            // 
            // labelMeanY
            // 
            this.labelMeanY.AutoSize = true;
            this.labelMeanY.Location = new System.Drawing.Point(28, 74);
            this.labelMeanY.Text = "平均値Ｙ：";
            // 
            // textBoxMeanY
            // 
            this.textBoxMeanY.Location = new System.Drawing.Point(100, 70);
            this.textBoxMeanY.Name = "textBoxMeanY";
            this.textBoxMeanY.ReadOnly = true;
            this.textBoxMeanY.Size = new System.Drawing.Size(85, 19);
            // 
            // labelVarianceX
            // 
            this.labelVarianceX.AutoSize = true;
            this.labelVarianceX.Location = new System.Drawing.Point(200, 50);
            this.labelVarianceX.Text = "(不偏)分散値Ｘ：";
            // 
            // textBoxVarianceX
            // 
            this.textBoxVarianceX.Location = new System.Drawing.Point(310, 46);
            this.textBoxVarianceX.Name = "textBoxVarianceX";
            this.textBoxVarianceX.ReadOnly = true;
            this.textBoxVarianceX.Size = new System.Drawing.Size(85, 19);
            // 
            // labelVarianceY
            // 
            this.labelVarianceY.AutoSize = true;
            this.labelVarianceY.Location = new System.Drawing.Point(200, 74);
            this.labelVarianceY.Text = "(不偏)分散値Ｙ：";
            // 
            // textBoxVarianceY
            // 
            this.textBoxVarianceY.Location = new System.Drawing.Point(310, 70);
            this.textBoxVarianceY.Name = "textBoxVarianceY";
            this.textBoxVarianceY.ReadOnly = true;
            this.textBoxVarianceY.Size = new System.Drawing.Size(85, 19);
            // 
            // labelCorrel
            // 
            this.labelCorrel.AutoSize = true;
            this.labelCorrel.Location = new System.Drawing.Point(28, 98);
            this.labelCorrel.Text = "相関係数 r：";
            // 
            // textBoxCorrel
            // 
            this.textBoxCorrel.Location = new System.Drawing.Point(100, 94);
            this.textBoxCorrel.Name = "textBoxCorrel";
            this.textBoxCorrel.ReadOnly = true;
            this.textBoxCorrel.Size = new System.Drawing.Size(85, 19);
            // 
            // labelCorrel2
            // 
            this.labelCorrel2.AutoSize = true;
            this.labelCorrel2.Location = new System.Drawing.Point(200, 98);
            this.labelCorrel2.Text = "r²：";
            // 
            // textBoxCorrel2
            // 
            this.textBoxCorrel2.Location = new System.Drawing.Point(310, 94);
            this.textBoxCorrel2.Name = "textBoxCorrel2";
            this.textBoxCorrel2.ReadOnly = true;
            this.textBoxCorrel2.Size = new System.Drawing.Size(85, 19);
            // 
            // buttonDrawGraph
            // 
            this.buttonDrawGraph.Enabled = false;
            this.buttonDrawGraph.Location = new System.Drawing.Point(436, 89);
            this.buttonDrawGraph.Name = "buttonDrawGraph";
            this.buttonDrawGraph.Size = new System.Drawing.Size(75, 20);
            this.buttonDrawGraph.Text = "散布図";
            this.buttonDrawGraph.Click += new System.EventHandler(this.buttonDrawGraph_Click);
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
            this.DataColumnX,
            this.DataColumnY});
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
            this.DataColumnID.HeaderText = "ID";
            this.DataColumnID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataColumnX
            // 
            this.DataColumnX.HeaderText = "X";
            this.DataColumnX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataColumnY
            // 
            this.DataColumnY.HeaderText = "Y";
            this.DataColumnY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CorrelCoef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 426);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.button_ExcelDataPaste);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.labelDirectEntry);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CorrelCoef";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button button_ExecCalc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelNumData;
        private System.Windows.Forms.TextBox textBoxNumData;
        private System.Windows.Forms.Label labelMeanX;
        private System.Windows.Forms.TextBox textBoxMeanX;
        private System.Windows.Forms.Label labelMeanY;
        private System.Windows.Forms.TextBox textBoxMeanY;
        private System.Windows.Forms.Label labelVarianceX;
        private System.Windows.Forms.TextBox textBoxVarianceX;
        private System.Windows.Forms.Label labelVarianceY;
        private System.Windows.Forms.TextBox textBoxVarianceY;
        private System.Windows.Forms.Label labelCorrel;
        private System.Windows.Forms.TextBox textBoxCorrel;
        private System.Windows.Forms.Label labelCorrel2;
        private System.Windows.Forms.TextBox textBoxCorrel2;
        private System.Windows.Forms.Button buttonDrawGraph;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
        private System.Windows.Forms.Button button_ExcelDataPaste;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.Label labelDirectEntry;
        private galroZa.advancedDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnX;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnY;
    }
}
