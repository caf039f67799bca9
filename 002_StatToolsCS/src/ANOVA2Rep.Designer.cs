namespace StatToolsCS
{
    partial class ANOVA2Rep
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelYuuisuijun = new System.Windows.Forms.Label();
            this.textBoxSigLevel = new System.Windows.Forms.TextBox();
            this.labelKatagawa = new System.Windows.Forms.Label();
            this.button_ExecCalc = new System.Windows.Forms.Button();
            this.dataGridView2 = new galroZa.advancedDataGridView();
            this.buttonDrawGraph1 = new System.Windows.Forms.Button();
            this.buttonDrawGraph2 = new System.Windows.Forms.Button();
            this.buttonDrawDistributionA = new System.Windows.Forms.Button();
            this.buttonDrawDistributionB = new System.Windows.Forms.Button();
            this.buttonDrawDistributionAB = new System.Windows.Forms.Button();
            this.button_ExcelDataPaste = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
            this.labelDirectEntry = new System.Windows.Forms.Label();
            this.dataGridView1 = new galroZa.advancedDataGridView();
            this.Data1ColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data1ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data1ColumnA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data1ColumnB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data1ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(10, 8);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "二元配置分散分析(繰り返しのあるデータ)";
            // 
            // labelYuuisuijun
            // 
            this.labelYuuisuijun.AutoSize = true;
            this.labelYuuisuijun.Location = new System.Drawing.Point(10, 36);
            this.labelYuuisuijun.Name = "labelYuuisuijun";
            this.labelYuuisuijun.Text = "有意水準α(％):";
            // 
            // textBoxSigLevel
            // 
            this.textBoxSigLevel.Location = new System.Drawing.Point(110, 33);
            this.textBoxSigLevel.Name = "textBoxSigLevel";
            this.textBoxSigLevel.Size = new System.Drawing.Size(60, 19);
            // 
            // labelKatagawa
            // 
            this.labelKatagawa.AutoSize = true;
            this.labelKatagawa.ForeColor = System.Drawing.Color.Red;
            this.labelKatagawa.Location = new System.Drawing.Point(180, 36);
            this.labelKatagawa.Name = "labelKatagawa";
            this.labelKatagawa.Text = "片側検定";
            // 
            // button_ExecCalc
            // 
            this.button_ExecCalc.Location = new System.Drawing.Point(260, 31);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new System.Drawing.Size(80, 22);
            this.button_ExecCalc.Text = "計算実行";
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.Location = new System.Drawing.Point(5, 60);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(540, 125);
            // 
            // buttonDrawGraph1
            // 
            this.buttonDrawGraph1.Enabled = false;
            this.buttonDrawGraph1.Location = new System.Drawing.Point(5, 190);
            this.buttonDrawGraph1.Name = "buttonDrawGraph1";
            this.buttonDrawGraph1.Size = new System.Drawing.Size(80, 22);
            this.buttonDrawGraph1.Text = "データ分布";
            this.buttonDrawGraph1.Click += new System.EventHandler(this.buttonDrawGraph1_Click);
            // 
            // buttonDrawGraph2
            // 
            this.buttonDrawGraph2.Enabled = false;
            this.buttonDrawGraph2.Location = new System.Drawing.Point(90, 190);
            this.buttonDrawGraph2.Name = "buttonDrawGraph2";
            this.buttonDrawGraph2.Size = new System.Drawing.Size(80, 22);
            this.buttonDrawGraph2.Text = "交互作用";
            this.buttonDrawGraph2.Click += new System.EventHandler(this.buttonDrawGraph2_Click);
            // 
            // buttonDrawDistributionA
            // 
            this.buttonDrawDistributionA.Enabled = false;
            this.buttonDrawDistributionA.Location = new System.Drawing.Point(185, 190);
            this.buttonDrawDistributionA.Name = "buttonDrawDistributionA";
            this.buttonDrawDistributionA.Size = new System.Drawing.Size(115, 22);
            this.buttonDrawDistributionA.Tag = 0;
            this.buttonDrawDistributionA.Text = "要因Aの分布関数";
            this.buttonDrawDistributionA.Click += new System.EventHandler(this.buttonDrawDistribution_Click);
            // 
            // buttonDrawDistributionB
            // 
            this.buttonDrawDistributionB.Enabled = false;
            this.buttonDrawDistributionB.Location = new System.Drawing.Point(305, 190);
            this.buttonDrawDistributionB.Name = "buttonDrawDistributionB";
            this.buttonDrawDistributionB.Size = new System.Drawing.Size(115, 22);
            this.buttonDrawDistributionB.Tag = 1;
            this.buttonDrawDistributionB.Text = "要因Bの分布関数";
            this.buttonDrawDistributionB.Click += new System.EventHandler(this.buttonDrawDistribution_Click);
            // 
            // buttonDrawDistributionAB
            // 
            this.buttonDrawDistributionAB.Enabled = false;
            this.buttonDrawDistributionAB.Location = new System.Drawing.Point(425, 190);
            this.buttonDrawDistributionAB.Name = "buttonDrawDistributionAB";
            this.buttonDrawDistributionAB.Size = new System.Drawing.Size(120, 22);
            this.buttonDrawDistributionAB.Tag = 2;
            this.buttonDrawDistributionAB.Text = "交互作用の分布関数";
            this.buttonDrawDistributionAB.Click += new System.EventHandler(this.buttonDrawDistribution_Click);
            // 
            // button_ExcelDataPaste
            // 
            this.button_ExcelDataPaste.Location = new System.Drawing.Point(5, 220);
            this.button_ExcelDataPaste.Name = "button_ExcelDataPaste";
            this.button_ExcelDataPaste.Size = new System.Drawing.Size(110, 22);
            this.button_ExcelDataPaste.Text = "表データを貼り付け";
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(120, 220);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(50, 22);
            this.button_Clear.Text = "クリア";
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(180, 223);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            // 
            // labelDirectEntry
            // 
            this.labelDirectEntry.AutoSize = true;
            this.labelDirectEntry.ForeColor = System.Drawing.Color.Red;
            this.labelDirectEntry.Location = new System.Drawing.Point(360, 224);
            this.labelDirectEntry.Name = "labelDirectEntry";
            this.labelDirectEntry.Text = "直接入力可能";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data1ColumnNo,
            this.Data1ColumnID,
            this.Data1ColumnA,
            this.Data1ColumnB,
            this.Data1ColumnValue});
            this.dataGridView1.Location = new System.Drawing.Point(5, 247);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(540, 200);
            // 
            // Data1ColumnNo
            // 
            this.Data1ColumnNo.HeaderText = "NO.";
            this.Data1ColumnNo.Name = "Data1ColumnNo";
            this.Data1ColumnNo.ReadOnly = true;
            this.Data1ColumnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Data1ColumnID
            // 
            this.Data1ColumnID.HeaderText = "ID";
            this.Data1ColumnID.Name = "Data1ColumnID";
            this.Data1ColumnID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Data1ColumnA
            // 
            this.Data1ColumnA.HeaderText = "要因A";
            this.Data1ColumnA.Name = "Data1ColumnA";
            this.Data1ColumnA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Data1ColumnB
            // 
            this.Data1ColumnB.HeaderText = "要因B";
            this.Data1ColumnB.Name = "Data1ColumnB";
            this.Data1ColumnB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Data1ColumnValue
            // 
            this.Data1ColumnValue.HeaderText = "Value";
            this.Data1ColumnValue.Name = "Data1ColumnValue";
            this.Data1ColumnValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ANOVA2Rep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 452);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelYuuisuijun);
            this.Controls.Add(this.textBoxSigLevel);
            this.Controls.Add(this.labelKatagawa);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.buttonDrawGraph1);
            this.Controls.Add(this.buttonDrawGraph2);
            this.Controls.Add(this.buttonDrawDistributionA);
            this.Controls.Add(this.buttonDrawDistributionB);
            this.Controls.Add(this.buttonDrawDistributionAB);
            this.Controls.Add(this.button_ExcelDataPaste);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.labelDirectEntry);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ANOVA2Rep";
            this.Text = "分散分析";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelYuuisuijun;
        private System.Windows.Forms.TextBox textBoxSigLevel;
        private System.Windows.Forms.Label labelKatagawa;
        private System.Windows.Forms.Button button_ExecCalc;
        private galroZa.advancedDataGridView dataGridView2;
        private System.Windows.Forms.Button buttonDrawGraph1;
        private System.Windows.Forms.Button buttonDrawGraph2;
        private System.Windows.Forms.Button buttonDrawDistributionA;
        private System.Windows.Forms.Button buttonDrawDistributionB;
        private System.Windows.Forms.Button buttonDrawDistributionAB;
        private System.Windows.Forms.Button button_ExcelDataPaste;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
        private System.Windows.Forms.Label labelDirectEntry;
        private galroZa.advancedDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1ColumnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1ColumnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1ColumnA;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1ColumnB;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1ColumnValue;
    }
}
