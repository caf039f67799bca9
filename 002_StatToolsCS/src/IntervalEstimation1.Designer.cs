namespace StatToolsCS
{
    partial class IntervalEstimation1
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
            this.components = new System.ComponentModel.Container();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelKnownValue = new System.Windows.Forms.Label();
            this.textBoxKnownValue = new System.Windows.Forms.TextBox();
            this.labelConfidenceLevel = new System.Windows.Forms.Label();
            this.textBoxConfidenceLevel = new System.Windows.Forms.TextBox();
            this.labelConfidenceNote = new System.Windows.Forms.Label();
            this.button_ExecCalc = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDataNum = new System.Windows.Forms.Label();
            this.textBoxDataNum = new System.Windows.Forms.TextBox();
            this.labelFreedom = new System.Windows.Forms.Label();
            this.textBoxFreedom = new System.Windows.Forms.TextBox();
            this.labelSampleMean = new System.Windows.Forms.Label();
            this.textBoxSampleMean = new System.Windows.Forms.TextBox();
            this.labelVariance = new System.Windows.Forms.Label();
            this.textBoxVariance = new System.Windows.Forms.TextBox();
            this.labelInterval = new System.Windows.Forms.Label();
            this.textBoxInterval1 = new System.Windows.Forms.TextBox();
            this.labelKara = new System.Windows.Forms.Label();
            this.textBoxInterval2 = new System.Windows.Forms.TextBox();
            this.buttonDrawDistribution = new System.Windows.Forms.Button();
            this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
            this.button_ExcelDataPaste = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.labelDirectEntry = new System.Windows.Forms.Label();
            this.dataGridView1 = new galroZa.advancedDataGridView();
            this.DataColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripEditRows = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPreAppend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPostAppend = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStripEditRows.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            // 
            // labelKnownValue
            // 
            this.labelKnownValue.AutoSize = true;
            this.labelKnownValue.Location = new System.Drawing.Point(17, 38);
            this.labelKnownValue.Name = "labelKnownValue";
            // 
            // textBoxKnownValue
            // 
            this.textBoxKnownValue.Location = new System.Drawing.Point(130, 35);
            this.textBoxKnownValue.Name = "textBoxKnownValue";
            this.textBoxKnownValue.Size = new System.Drawing.Size(76, 19);
            this.textBoxKnownValue.TabIndex = 1;
            // 
            // labelConfidenceLevel
            // 
            this.labelConfidenceLevel.AutoSize = true;
            this.labelConfidenceLevel.Location = new System.Drawing.Point(17, 63);
            this.labelConfidenceLevel.Name = "labelConfidenceLevel";
            this.labelConfidenceLevel.Text = "信頼水準α(％)：";
            // 
            // textBoxConfidenceLevel
            // 
            this.textBoxConfidenceLevel.Location = new System.Drawing.Point(130, 60);
            this.textBoxConfidenceLevel.Name = "textBoxConfidenceLevel";
            this.textBoxConfidenceLevel.Size = new System.Drawing.Size(76, 19);
            this.textBoxConfidenceLevel.TabIndex = 2;
            this.textBoxConfidenceLevel.Text = "5";
            // 
            // labelConfidenceNote
            // 
            this.labelConfidenceNote.AutoSize = true;
            this.labelConfidenceNote.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelConfidenceNote.ForeColor = System.Drawing.Color.Red;
            this.labelConfidenceNote.Location = new System.Drawing.Point(215, 63);
            this.labelConfidenceNote.Name = "labelConfidenceNote";
            this.labelConfidenceNote.Text = "(100-α)％ を信頼区間とします";
            // 
            // button_ExecCalc
            // 
            this.button_ExecCalc.Location = new System.Drawing.Point(130, 86);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new System.Drawing.Size(80, 23);
            this.button_ExecCalc.TabIndex = 3;
            this.button_ExecCalc.Text = "計算実行";
            this.button_ExecCalc.UseVisualStyleBackColor = true;
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDataNum);
            this.groupBox1.Controls.Add(this.textBoxDataNum);
            this.groupBox1.Controls.Add(this.labelFreedom);
            this.groupBox1.Controls.Add(this.textBoxFreedom);
            this.groupBox1.Controls.Add(this.labelSampleMean);
            this.groupBox1.Controls.Add(this.textBoxSampleMean);
            this.groupBox1.Controls.Add(this.labelVariance);
            this.groupBox1.Controls.Add(this.textBoxVariance);
            this.groupBox1.Controls.Add(this.labelInterval);
            this.groupBox1.Controls.Add(this.textBoxInterval1);
            this.groupBox1.Controls.Add(this.labelKara);
            this.groupBox1.Controls.Add(this.textBoxInterval2);
            this.groupBox1.Controls.Add(this.buttonDrawDistribution);
            this.groupBox1.Location = new System.Drawing.Point(8, 116);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 110);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "計算結果";
            // 
            // labelDataNum
            // 
            this.labelDataNum.AutoSize = true;
            this.labelDataNum.Location = new System.Drawing.Point(12, 22);
            this.labelDataNum.Name = "labelDataNum";
            this.labelDataNum.Text = "データ数 ｎ：";
            // 
            // textBoxDataNum
            // 
            this.textBoxDataNum.Location = new System.Drawing.Point(100, 19);
            this.textBoxDataNum.Name = "textBoxDataNum";
            this.textBoxDataNum.ReadOnly = true;
            this.textBoxDataNum.Size = new System.Drawing.Size(85, 19);
            // 
            // labelFreedom
            // 
            this.labelFreedom.AutoSize = true;
            this.labelFreedom.Location = new System.Drawing.Point(210, 22);
            this.labelFreedom.Name = "labelFreedom";
            this.labelFreedom.Text = "自由度：";
            // 
            // textBoxFreedom
            // 
            this.textBoxFreedom.Location = new System.Drawing.Point(300, 19);
            this.textBoxFreedom.Name = "textBoxFreedom";
            this.textBoxFreedom.ReadOnly = true;
            this.textBoxFreedom.Size = new System.Drawing.Size(85, 19);
            // 
            // labelSampleMean
            // 
            this.labelSampleMean.AutoSize = true;
            this.labelSampleMean.Location = new System.Drawing.Point(12, 47);
            this.labelSampleMean.Name = "labelSampleMean";
            this.labelSampleMean.Text = "平均値：";
            // 
            // textBoxSampleMean
            // 
            this.textBoxSampleMean.Location = new System.Drawing.Point(100, 44);
            this.textBoxSampleMean.Name = "textBoxSampleMean";
            this.textBoxSampleMean.ReadOnly = true;
            this.textBoxSampleMean.Size = new System.Drawing.Size(85, 19);
            // 
            // labelVariance
            // 
            this.labelVariance.AutoSize = true;
            this.labelVariance.Location = new System.Drawing.Point(210, 47);
            this.labelVariance.Name = "labelVariance";
            this.labelVariance.Text = "不偏分散値：";
            // 
            // textBoxVariance
            // 
            this.textBoxVariance.Location = new System.Drawing.Point(300, 44);
            this.textBoxVariance.Name = "textBoxVariance";
            this.textBoxVariance.ReadOnly = true;
            this.textBoxVariance.Size = new System.Drawing.Size(85, 19);
            // 
            // labelInterval
            // 
            this.labelInterval.AutoSize = true;
            this.labelInterval.Location = new System.Drawing.Point(12, 78);
            this.labelInterval.Name = "labelInterval";
            this.labelInterval.Text = "母平均値の信頼区間：";
            // 
            // textBoxInterval1
            // 
            this.textBoxInterval1.Location = new System.Drawing.Point(130, 75);
            this.textBoxInterval1.Name = "textBoxInterval1";
            this.textBoxInterval1.ReadOnly = true;
            this.textBoxInterval1.Size = new System.Drawing.Size(80, 19);
            // 
            // labelKara
            // 
            this.labelKara.AutoSize = true;
            this.labelKara.Location = new System.Drawing.Point(213, 78);
            this.labelKara.Name = "labelKara";
            this.labelKara.Text = "～";
            // 
            // textBoxInterval2
            // 
            this.textBoxInterval2.Location = new System.Drawing.Point(233, 75);
            this.textBoxInterval2.Name = "textBoxInterval2";
            this.textBoxInterval2.ReadOnly = true;
            this.textBoxInterval2.Size = new System.Drawing.Size(80, 19);
            // 
            // buttonDrawDistribution
            // 
            this.buttonDrawDistribution.Enabled = false;
            this.buttonDrawDistribution.Location = new System.Drawing.Point(325, 73);
            this.buttonDrawDistribution.Name = "buttonDrawDistribution";
            this.buttonDrawDistribution.Size = new System.Drawing.Size(80, 23);
            this.buttonDrawDistribution.TabIndex = 4;
            this.buttonDrawDistribution.Text = "分布描画";
            this.buttonDrawDistribution.UseVisualStyleBackColor = true;
            this.buttonDrawDistribution.Click += new System.EventHandler(this.buttonDrawDistribution_Click);
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(17, 236);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.TabIndex = 5;
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            this.checkBoxUseLabel.UseVisualStyleBackColor = true;
            // 
            // button_ExcelDataPaste
            // 
            this.button_ExcelDataPaste.Location = new System.Drawing.Point(180, 233);
            this.button_ExcelDataPaste.Name = "button_ExcelDataPaste";
            this.button_ExcelDataPaste.Size = new System.Drawing.Size(110, 23);
            this.button_ExcelDataPaste.TabIndex = 6;
            this.button_ExcelDataPaste.Text = "表データを貼り付け";
            this.button_ExcelDataPaste.UseVisualStyleBackColor = true;
            this.button_ExcelDataPaste.Click += new System.EventHandler(this.button_ExcelDataPaste_Click);
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(295, 233);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(50, 23);
            this.button_Clear.TabIndex = 7;
            this.button_Clear.Text = "クリア";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // labelDirectEntry
            // 
            this.labelDirectEntry.AutoSize = true;
            this.labelDirectEntry.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDirectEntry.ForeColor = System.Drawing.Color.Red;
            this.labelDirectEntry.Location = new System.Drawing.Point(350, 238);
            this.labelDirectEntry.Name = "labelDirectEntry";
            this.labelDirectEntry.Text = "直接入力可能";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataColumn1,
            this.DataColumn2,
            this.DataColumn3});
            this.dataGridView1.Location = new System.Drawing.Point(12, 262);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(416, 200);
            this.dataGridView1.TabIndex = 8;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            // 
            // DataColumn1
            // 
            this.DataColumn1.HeaderText = "NO";
            this.DataColumn1.Name = "DataColumn1";
            this.DataColumn1.ReadOnly = true;
            this.DataColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataColumn2
            // 
            this.DataColumn2.HeaderText = "ID";
            this.DataColumn2.Name = "DataColumn2";
            this.DataColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataColumn3
            // 
            this.DataColumn3.HeaderText = "Value";
            this.DataColumn3.Name = "DataColumn3";
            this.DataColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStripEditRows
            // 
            this.contextMenuStripEditRows.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPreAppend,
            this.toolStripMenuItemPostAppend,
            this.ToolStripMenuItemDelete});
            this.contextMenuStripEditRows.Name = "contextMenuStripEditRows";
            // 
            // toolStripMenuItemPreAppend
            // 
            this.toolStripMenuItemPreAppend.Name = "toolStripMenuItemPreAppend";
            this.toolStripMenuItemPreAppend.Text = "直前に行追加";
            this.toolStripMenuItemPreAppend.Click += new System.EventHandler(this.toolStripMenuItemPreAppend_Click);
            // 
            // toolStripMenuItemPostAppend
            // 
            this.toolStripMenuItemPostAppend.Name = "toolStripMenuItemPostAppend";
            this.toolStripMenuItemPostAppend.Text = "直後に行追加";
            this.toolStripMenuItemPostAppend.Click += new System.EventHandler(this.toolStripMenuItemPostAppend_Click);
            // 
            // ToolStripMenuItemDelete
            // 
            this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
            this.ToolStripMenuItemDelete.Text = "行削除";
            this.ToolStripMenuItemDelete.Click += new System.EventHandler(this.ToolStripMenuItemDelete_Click);
            // 
            // IntervalEstimation1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 474);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelKnownValue);
            this.Controls.Add(this.textBoxKnownValue);
            this.Controls.Add(this.labelConfidenceLevel);
            this.Controls.Add(this.textBoxConfidenceLevel);
            this.Controls.Add(this.labelConfidenceNote);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.button_ExcelDataPaste);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.labelDirectEntry);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "IntervalEstimation1";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStripEditRows.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Protected, so that IntervalEstimation2-4, which use this layout, can reach them.
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Label labelKnownValue;
        protected System.Windows.Forms.TextBox textBoxKnownValue;
        protected System.Windows.Forms.Label labelConfidenceLevel;
        protected System.Windows.Forms.TextBox textBoxConfidenceLevel;
        protected System.Windows.Forms.Label labelConfidenceNote;
        protected System.Windows.Forms.Button button_ExecCalc;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.Label labelDataNum;
        protected System.Windows.Forms.TextBox textBoxDataNum;
        protected System.Windows.Forms.Label labelFreedom;
        protected System.Windows.Forms.TextBox textBoxFreedom;
        protected System.Windows.Forms.Label labelSampleMean;
        protected System.Windows.Forms.TextBox textBoxSampleMean;
        protected System.Windows.Forms.Label labelVariance;
        protected System.Windows.Forms.TextBox textBoxVariance;
        protected System.Windows.Forms.Label labelInterval;
        protected System.Windows.Forms.TextBox textBoxInterval1;
        protected System.Windows.Forms.Label labelKara;
        protected System.Windows.Forms.TextBox textBoxInterval2;
        protected System.Windows.Forms.Button buttonDrawDistribution;
        protected System.Windows.Forms.CheckBox checkBoxUseLabel;
        protected System.Windows.Forms.Button button_ExcelDataPaste;
        protected System.Windows.Forms.Button button_Clear;
        protected System.Windows.Forms.Label labelDirectEntry;
        protected galroZa.advancedDataGridView dataGridView1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn DataColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn DataColumn2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn DataColumn3;
        protected System.Windows.Forms.ContextMenuStrip contextMenuStripEditRows;
        protected System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreAppend;
        protected System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPostAppend;
        protected System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDelete;
    }
}
