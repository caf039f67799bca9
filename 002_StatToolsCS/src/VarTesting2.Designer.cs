namespace StatToolsCS
{
    partial class VarTesting2
    {
        private void InitializeComponent()
        {
            this.labelYuuisuijun = new System.Windows.Forms.Label();
            this.textBoxSigLevel = new System.Windows.Forms.TextBox();
            this.button_ExecCalc = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridViewGroups = new System.Windows.Forms.DataGridView();
            this.labelFreedom = new System.Windows.Forms.Label();
            this.textBoxFreedom = new System.Windows.Forms.TextBox();
            this.labelChi2 = new System.Windows.Forms.Label();
            this.textBoxChi2Value = new System.Windows.Forms.TextBox();
            this.labelSaitakuiki = new System.Windows.Forms.Label();
            this.textBoxAcceptance1 = new System.Windows.Forms.TextBox();
            this.labelKanma = new System.Windows.Forms.Label();
            this.textBoxAcceptance2 = new System.Windows.Forms.TextBox();
            this.labelTojiruKakko = new System.Windows.Forms.Label();
            this.labelPchi = new System.Windows.Forms.Label();
            this.textBoxPValue = new System.Windows.Forms.TextBox();
            this.labelKekka = new System.Windows.Forms.Label();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.buttonDrawGraph1 = new System.Windows.Forms.Button();
            this.buttonDrawDistribution = new System.Windows.Forms.Button();
            this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
            this.button_ExcelData1Paste = new System.Windows.Forms.Button();
            this.button_Clear1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new galroZa.advancedDataGridView();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelYuuisuijun
            // 
            this.labelYuuisuijun.AutoSize = true;
            this.labelYuuisuijun.Location = new System.Drawing.Point(10, 13);
            this.labelYuuisuijun.Name = "labelYuuisuijun";
            this.labelYuuisuijun.Text = "有意水準α(％):";
            // 
            // textBoxSigLevel
            // 
            this.textBoxSigLevel.Location = new System.Drawing.Point(110, 10);
            this.textBoxSigLevel.Name = "textBoxSigLevel";
            this.textBoxSigLevel.Size = new System.Drawing.Size(60, 19);
            // 
            // button_ExecCalc
            // 
            this.button_ExecCalc.Location = new System.Drawing.Point(190, 8);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new System.Drawing.Size(80, 22);
            this.button_ExecCalc.Text = "計算実行";
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(455, 245);
            this.groupBox1.Text = "計算結果";
            // 
            // dataGridViewGroups
            // 
            this.dataGridViewGroups.Location = new System.Drawing.Point(12, 18);
            this.dataGridViewGroups.Name = "dataGridViewGroups";
            this.dataGridViewGroups.Size = new System.Drawing.Size(430, 110);
            this.dataGridViewGroups.AllowUserToAddRows = false;
            this.dataGridViewGroups.ReadOnly = true;
            this.dataGridViewGroups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewGroups.Columns.Add("Group", "群");
            this.dataGridViewGroups.Columns.Add("N", "n");
            this.dataGridViewGroups.Columns.Add("Mean", "平均値");
            this.dataGridViewGroups.Columns.Add("Variance", "不偏分散");
            // 
            // labelFreedom
            // 
            this.labelFreedom.AutoSize = true;
            this.labelFreedom.Location = new System.Drawing.Point(12, 139);
            this.labelFreedom.Name = "labelFreedom";
            this.labelFreedom.Text = "自由度：";
            // 
            // textBoxFreedom
            // 
            this.textBoxFreedom.Location = new System.Drawing.Point(100, 136);
            this.textBoxFreedom.Name = "textBoxFreedom";
            this.textBoxFreedom.Size = new System.Drawing.Size(85, 19);
            this.textBoxFreedom.ReadOnly = true;
            // 
            // labelChi2
            // 
            this.labelChi2.AutoSize = true;
            this.labelChi2.Location = new System.Drawing.Point(200, 139);
            this.labelChi2.Name = "labelChi2";
            this.labelChi2.Text = "χ2値：";
            // 
            // textBoxChi2Value
            // 
            this.textBoxChi2Value.Location = new System.Drawing.Point(300, 136);
            this.textBoxChi2Value.Name = "textBoxChi2Value";
            this.textBoxChi2Value.Size = new System.Drawing.Size(85, 19);
            this.textBoxChi2Value.ReadOnly = true;
            // 
            // labelSaitakuiki
            // 
            this.labelSaitakuiki.AutoSize = true;
            this.labelSaitakuiki.Location = new System.Drawing.Point(12, 165);
            this.labelSaitakuiki.Name = "labelSaitakuiki";
            this.labelSaitakuiki.Text = "帰無仮説の採択域:(";
            // 
            // textBoxAcceptance1
            // 
            this.textBoxAcceptance1.Location = new System.Drawing.Point(140, 162);
            this.textBoxAcceptance1.Name = "textBoxAcceptance1";
            this.textBoxAcceptance1.Size = new System.Drawing.Size(85, 19);
            this.textBoxAcceptance1.ReadOnly = true;
            // 
            // labelKanma
            // 
            this.labelKanma.AutoSize = true;
            this.labelKanma.Location = new System.Drawing.Point(228, 165);
            this.labelKanma.Name = "labelKanma";
            this.labelKanma.Text = ",";
            // 
            // textBoxAcceptance2
            // 
            this.textBoxAcceptance2.Location = new System.Drawing.Point(240, 162);
            this.textBoxAcceptance2.Name = "textBoxAcceptance2";
            this.textBoxAcceptance2.Size = new System.Drawing.Size(85, 19);
            this.textBoxAcceptance2.ReadOnly = true;
            // 
            // labelTojiruKakko
            // 
            this.labelTojiruKakko.AutoSize = true;
            this.labelTojiruKakko.Location = new System.Drawing.Point(328, 165);
            this.labelTojiruKakko.Name = "labelTojiruKakko";
            this.labelTojiruKakko.Text = ")";
            // 
            // labelPchi
            // 
            this.labelPchi.AutoSize = true;
            this.labelPchi.Location = new System.Drawing.Point(12, 191);
            this.labelPchi.Name = "labelPchi";
            this.labelPchi.Text = "P値(%)：";
            // 
            // textBoxPValue
            // 
            this.textBoxPValue.Location = new System.Drawing.Point(100, 188);
            this.textBoxPValue.Name = "textBoxPValue";
            this.textBoxPValue.Size = new System.Drawing.Size(85, 19);
            this.textBoxPValue.ReadOnly = true;
            // 
            // labelKekka
            // 
            this.labelKekka.AutoSize = true;
            this.labelKekka.Location = new System.Drawing.Point(12, 217);
            this.labelKekka.Name = "labelKekka";
            this.labelKekka.Text = "結\u3000果：";
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(100, 214);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.Size = new System.Drawing.Size(345, 19);
            this.textBoxResult.ReadOnly = true;
            // 
            // buttonDrawGraph1
            // 
            this.buttonDrawGraph1.Location = new System.Drawing.Point(10, 293);
            this.buttonDrawGraph1.Name = "buttonDrawGraph1";
            this.buttonDrawGraph1.Size = new System.Drawing.Size(90, 22);
            this.buttonDrawGraph1.Text = "データ分布";
            this.buttonDrawGraph1.Click += new System.EventHandler(this.buttonDrawGraph1_Click);
            // 
            // buttonDrawDistribution
            // 
            this.buttonDrawDistribution.Location = new System.Drawing.Point(110, 293);
            this.buttonDrawDistribution.Name = "buttonDrawDistribution";
            this.buttonDrawDistribution.Size = new System.Drawing.Size(90, 22);
            this.buttonDrawDistribution.Text = "分布関数";
            this.buttonDrawDistribution.Enabled = false;
            this.buttonDrawDistribution.Click += new System.EventHandler(this.buttonDrawDistribution_Click);
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(10, 325);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            // 
            // button_ExcelData1Paste
            // 
            this.button_ExcelData1Paste.Location = new System.Drawing.Point(200, 321);
            this.button_ExcelData1Paste.Name = "button_ExcelData1Paste";
            this.button_ExcelData1Paste.Size = new System.Drawing.Size(120, 22);
            this.button_ExcelData1Paste.Text = "表データを貼り付け";
            this.button_ExcelData1Paste.Click += new System.EventHandler(this.button_ExcelData1Paste_Click);
            // 
            // button_Clear1
            // 
            this.button_Clear1.Location = new System.Drawing.Point(330, 321);
            this.button_Clear1.Name = "button_Clear1";
            this.button_Clear1.Size = new System.Drawing.Size(60, 22);
            this.button_Clear1.Text = "クリア";
            this.button_Clear1.Click += new System.EventHandler(this.button_Clear1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(10, 349);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(450, 200);
            this.groupBox1.Controls.Add(this.dataGridViewGroups);
            this.groupBox1.Controls.Add(this.labelFreedom);
            this.groupBox1.Controls.Add(this.textBoxFreedom);
            this.groupBox1.Controls.Add(this.labelChi2);
            this.groupBox1.Controls.Add(this.textBoxChi2Value);
            this.groupBox1.Controls.Add(this.labelSaitakuiki);
            this.groupBox1.Controls.Add(this.textBoxAcceptance1);
            this.groupBox1.Controls.Add(this.labelKanma);
            this.groupBox1.Controls.Add(this.textBoxAcceptance2);
            this.groupBox1.Controls.Add(this.labelTojiruKakko);
            this.groupBox1.Controls.Add(this.labelPchi);
            this.groupBox1.Controls.Add(this.textBoxPValue);
            this.groupBox1.Controls.Add(this.labelKekka);
            this.groupBox1.Controls.Add(this.textBoxResult);
            // 
            // VarTesting2
            // 
            this.ClientSize = new System.Drawing.Size(470, 559);
            this.Controls.Add(this.labelYuuisuijun);
            this.Controls.Add(this.textBoxSigLevel);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonDrawGraph1);
            this.Controls.Add(this.buttonDrawDistribution);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.button_ExcelData1Paste);
            this.Controls.Add(this.button_Clear1);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "VarTesting2";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelYuuisuijun;
        private System.Windows.Forms.TextBox textBoxSigLevel;
        private System.Windows.Forms.Button button_ExecCalc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridViewGroups;
        private System.Windows.Forms.Label labelFreedom;
        private System.Windows.Forms.TextBox textBoxFreedom;
        private System.Windows.Forms.Label labelChi2;
        private System.Windows.Forms.TextBox textBoxChi2Value;
        private System.Windows.Forms.Label labelSaitakuiki;
        private System.Windows.Forms.TextBox textBoxAcceptance1;
        private System.Windows.Forms.Label labelKanma;
        private System.Windows.Forms.TextBox textBoxAcceptance2;
        private System.Windows.Forms.Label labelTojiruKakko;
        private System.Windows.Forms.Label labelPchi;
        private System.Windows.Forms.TextBox textBoxPValue;
        private System.Windows.Forms.Label labelKekka;
        private System.Windows.Forms.TextBox textBoxResult;
        private System.Windows.Forms.Button buttonDrawGraph1;
        private System.Windows.Forms.Button buttonDrawDistribution;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
        private System.Windows.Forms.Button button_ExcelData1Paste;
        private System.Windows.Forms.Button button_Clear1;
        private galroZa.advancedDataGridView dataGridView1;
    }
}
