namespace StatToolsCS
{
    partial class ANOVA1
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelFreedom1 = new System.Windows.Forms.Label();
            this.textBoxFreedom1 = new System.Windows.Forms.TextBox();
            this.labelFreedom2 = new System.Windows.Forms.Label();
            this.textBoxFreedom2 = new System.Windows.Forms.TextBox();
            this.labelFchi = new System.Windows.Forms.Label();
            this.textBoxFValue = new System.Windows.Forms.TextBox();
            this.labelPchi = new System.Windows.Forms.Label();
            this.textBoxPValue = new System.Windows.Forms.TextBox();
            this.labelSaitakuiki = new System.Windows.Forms.Label();
            this.textBoxAcceptance1 = new System.Windows.Forms.TextBox();
            this.labelKanma = new System.Windows.Forms.Label();
            this.textBoxAcceptance2 = new System.Windows.Forms.TextBox();
            this.labelTojiruKakko = new System.Windows.Forms.Label();
            this.labelKekka = new System.Windows.Forms.Label();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.dataGridView2 = new galroZa.advancedDataGridView();
            this.buttonDrawGraph1 = new System.Windows.Forms.Button();
            this.buttonDrawDistribution = new System.Windows.Forms.Button();
            this.button_ExcelDataPaste = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
            this.labelDirectEntry = new System.Windows.Forms.Label();
            this.dataGridView1 = new galroZa.advancedDataGridView();
            this.Data1ColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data1ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data1ColumnGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data1ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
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
            this.labelTitle.Text = "一元配置分散分析(３群以上のデータの平均値の検定)";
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelFreedom1);
            this.groupBox1.Controls.Add(this.textBoxFreedom1);
            this.groupBox1.Controls.Add(this.labelFreedom2);
            this.groupBox1.Controls.Add(this.textBoxFreedom2);
            this.groupBox1.Controls.Add(this.labelFchi);
            this.groupBox1.Controls.Add(this.textBoxFValue);
            this.groupBox1.Controls.Add(this.labelPchi);
            this.groupBox1.Controls.Add(this.textBoxPValue);
            this.groupBox1.Controls.Add(this.labelSaitakuiki);
            this.groupBox1.Controls.Add(this.textBoxAcceptance1);
            this.groupBox1.Controls.Add(this.labelKanma);
            this.groupBox1.Controls.Add(this.textBoxAcceptance2);
            this.groupBox1.Controls.Add(this.labelTojiruKakko);
            this.groupBox1.Controls.Add(this.labelKekka);
            this.groupBox1.Controls.Add(this.textBoxResult);
            this.groupBox1.Location = new System.Drawing.Point(5, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 95);
            this.groupBox1.Text = "計算結果";
            // 
            // labelFreedom1
            // 
            this.labelFreedom1.AutoSize = true;
            this.labelFreedom1.Location = new System.Drawing.Point(10, 20);
            this.labelFreedom1.Name = "labelFreedom1";
            this.labelFreedom1.Text = "自由度１：";
            // 
            // textBoxFreedom1
            // 
            this.textBoxFreedom1.Location = new System.Drawing.Point(75, 17);
            this.textBoxFreedom1.Name = "textBoxFreedom1";
            this.textBoxFreedom1.ReadOnly = true;
            this.textBoxFreedom1.Size = new System.Drawing.Size(40, 19);
            // 
            // labelFreedom2
            // 
            this.labelFreedom2.AutoSize = true;
            this.labelFreedom2.Location = new System.Drawing.Point(125, 20);
            this.labelFreedom2.Name = "labelFreedom2";
            this.labelFreedom2.Text = "自由度２：";
            // 
            // textBoxFreedom2
            // 
            this.textBoxFreedom2.Location = new System.Drawing.Point(190, 17);
            this.textBoxFreedom2.Name = "textBoxFreedom2";
            this.textBoxFreedom2.ReadOnly = true;
            this.textBoxFreedom2.Size = new System.Drawing.Size(40, 19);
            // 
            // labelFchi
            // 
            this.labelFchi.AutoSize = true;
            this.labelFchi.Location = new System.Drawing.Point(245, 20);
            this.labelFchi.Name = "labelFchi";
            this.labelFchi.Text = "Ｆ\u3000値：";
            // 
            // textBoxFValue
            // 
            this.textBoxFValue.Location = new System.Drawing.Point(300, 17);
            this.textBoxFValue.Name = "textBoxFValue";
            this.textBoxFValue.ReadOnly = true;
            this.textBoxFValue.Size = new System.Drawing.Size(80, 19);
            // 
            // labelPchi
            // 
            this.labelPchi.AutoSize = true;
            this.labelPchi.Location = new System.Drawing.Point(390, 20);
            this.labelPchi.Name = "labelPchi";
            this.labelPchi.Text = "P値(%)：";
            // 
            // textBoxPValue
            // 
            this.textBoxPValue.Location = new System.Drawing.Point(450, 17);
            this.textBoxPValue.Name = "textBoxPValue";
            this.textBoxPValue.ReadOnly = true;
            this.textBoxPValue.Size = new System.Drawing.Size(80, 19);
            // 
            // labelSaitakuiki
            // 
            this.labelSaitakuiki.AutoSize = true;
            this.labelSaitakuiki.Location = new System.Drawing.Point(10, 46);
            this.labelSaitakuiki.Name = "labelSaitakuiki";
            this.labelSaitakuiki.Text = "帰無仮説の採択域：（";
            // 
            // textBoxAcceptance1
            // 
            this.textBoxAcceptance1.Location = new System.Drawing.Point(135, 43);
            this.textBoxAcceptance1.Name = "textBoxAcceptance1";
            this.textBoxAcceptance1.ReadOnly = true;
            this.textBoxAcceptance1.Size = new System.Drawing.Size(60, 19);
            // 
            // labelKanma
            // 
            this.labelKanma.AutoSize = true;
            this.labelKanma.Location = new System.Drawing.Point(198, 46);
            this.labelKanma.Name = "labelKanma";
            this.labelKanma.Text = ",";
            // 
            // textBoxAcceptance2
            // 
            this.textBoxAcceptance2.Location = new System.Drawing.Point(210, 43);
            this.textBoxAcceptance2.Name = "textBoxAcceptance2";
            this.textBoxAcceptance2.ReadOnly = true;
            this.textBoxAcceptance2.Size = new System.Drawing.Size(60, 19);
            // 
            // labelTojiruKakko
            // 
            this.labelTojiruKakko.AutoSize = true;
            this.labelTojiruKakko.Location = new System.Drawing.Point(272, 46);
            this.labelTojiruKakko.Name = "labelTojiruKakko";
            this.labelTojiruKakko.Text = "）";
            // 
            // labelKekka
            // 
            this.labelKekka.AutoSize = true;
            this.labelKekka.Location = new System.Drawing.Point(10, 71);
            this.labelKekka.Name = "labelKekka";
            this.labelKekka.Text = "結\u3000果：";
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(75, 68);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.ReadOnly = true;
            this.textBoxResult.Size = new System.Drawing.Size(455, 19);
            // 
            // dataGridView2
            // 
            this.dataGridView2.Location = new System.Drawing.Point(5, 160);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(540, 100);
            // 
            // buttonDrawGraph1
            // 
            this.buttonDrawGraph1.Enabled = false;
            this.buttonDrawGraph1.Location = new System.Drawing.Point(5, 265);
            this.buttonDrawGraph1.Name = "buttonDrawGraph1";
            this.buttonDrawGraph1.Size = new System.Drawing.Size(80, 22);
            this.buttonDrawGraph1.Text = "データ分布";
            this.buttonDrawGraph1.Click += new System.EventHandler(this.buttonDrawGraph1_Click);
            // 
            // buttonDrawDistribution
            // 
            this.buttonDrawDistribution.Enabled = false;
            this.buttonDrawDistribution.Location = new System.Drawing.Point(90, 265);
            this.buttonDrawDistribution.Name = "buttonDrawDistribution";
            this.buttonDrawDistribution.Size = new System.Drawing.Size(80, 22);
            this.buttonDrawDistribution.Text = "分布関数";
            this.buttonDrawDistribution.Click += new System.EventHandler(this.buttonDrawDistribution_Click);
            // 
            // button_ExcelDataPaste
            // 
            this.button_ExcelDataPaste.Location = new System.Drawing.Point(5, 295);
            this.button_ExcelDataPaste.Name = "button_ExcelDataPaste";
            this.button_ExcelDataPaste.Size = new System.Drawing.Size(110, 22);
            this.button_ExcelDataPaste.Text = "表データを貼り付け";
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(120, 295);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(50, 22);
            this.button_Clear.Text = "クリア";
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(180, 298);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            // 
            // labelDirectEntry
            // 
            this.labelDirectEntry.AutoSize = true;
            this.labelDirectEntry.ForeColor = System.Drawing.Color.Red;
            this.labelDirectEntry.Location = new System.Drawing.Point(360, 299);
            this.labelDirectEntry.Name = "labelDirectEntry";
            this.labelDirectEntry.Text = "直接入力可能";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data1ColumnNo,
            this.Data1ColumnID,
            this.Data1ColumnGroup,
            this.Data1ColumnValue});
            this.dataGridView1.Location = new System.Drawing.Point(5, 322);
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
            // Data1ColumnGroup
            // 
            this.Data1ColumnGroup.HeaderText = "群";
            this.Data1ColumnGroup.Name = "Data1ColumnGroup";
            this.Data1ColumnGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Data1ColumnValue
            // 
            this.Data1ColumnValue.HeaderText = "Value";
            this.Data1ColumnValue.Name = "Data1ColumnValue";
            this.Data1ColumnValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ANOVA1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 527);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelYuuisuijun);
            this.Controls.Add(this.textBoxSigLevel);
            this.Controls.Add(this.labelKatagawa);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.buttonDrawGraph1);
            this.Controls.Add(this.buttonDrawDistribution);
            this.Controls.Add(this.button_ExcelDataPaste);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.labelDirectEntry);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ANOVA1";
            this.Text = "分散分析";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelFreedom1;
        private System.Windows.Forms.TextBox textBoxFreedom1;
        private System.Windows.Forms.Label labelFreedom2;
        private System.Windows.Forms.TextBox textBoxFreedom2;
        private System.Windows.Forms.Label labelFchi;
        private System.Windows.Forms.TextBox textBoxFValue;
        private System.Windows.Forms.Label labelPchi;
        private System.Windows.Forms.TextBox textBoxPValue;
        private System.Windows.Forms.Label labelSaitakuiki;
        private System.Windows.Forms.TextBox textBoxAcceptance1;
        private System.Windows.Forms.Label labelKanma;
        private System.Windows.Forms.TextBox textBoxAcceptance2;
        private System.Windows.Forms.Label labelTojiruKakko;
        private System.Windows.Forms.Label labelKekka;
        private System.Windows.Forms.TextBox textBoxResult;
        private galroZa.advancedDataGridView dataGridView2;
        private System.Windows.Forms.Button buttonDrawGraph1;
        private System.Windows.Forms.Button buttonDrawDistribution;
        private System.Windows.Forms.Button button_ExcelDataPaste;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
        private System.Windows.Forms.Label labelDirectEntry;
        private galroZa.advancedDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1ColumnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1ColumnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1ColumnGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1ColumnValue;
    }
}
