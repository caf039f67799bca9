namespace StatToolsCS
{
    partial class SignRankTest
    {
        private void InitializeComponent()
        {
            this.labelYuuisuijun = new System.Windows.Forms.Label();
            this.radioButton_5 = new System.Windows.Forms.RadioButton();
            this.radioButton_1 = new System.Windows.Forms.RadioButton();
            this.button_ExecCalc = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelWchi = new System.Windows.Forms.Label();
            this.textBoxWValue = new System.Windows.Forms.TextBox();
            this.labelZchi = new System.Windows.Forms.Label();
            this.textBoxZValue = new System.Windows.Forms.TextBox();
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
            this.ButtonDrawDistribution = new System.Windows.Forms.Button();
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
            this.labelYuuisuijun.Text = "有意水準α:";
            // 
            // radioButton_5
            // 
            this.radioButton_5.Location = new System.Drawing.Point(100, 11);
            this.radioButton_5.Name = "radioButton_5";
            this.radioButton_5.Size = new System.Drawing.Size(50, 18);
            this.radioButton_5.Text = "5%";
            this.radioButton_5.Checked = true;
            // 
            // radioButton_1
            // 
            this.radioButton_1.Location = new System.Drawing.Point(160, 11);
            this.radioButton_1.Name = "radioButton_1";
            this.radioButton_1.Size = new System.Drawing.Size(50, 18);
            this.radioButton_1.Text = "1%";
            // 
            // button_ExecCalc
            // 
            this.button_ExecCalc.Location = new System.Drawing.Point(250, 8);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new System.Drawing.Size(80, 22);
            this.button_ExecCalc.Text = "計算実行";
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(455, 130);
            this.groupBox1.Text = "計算結果";
            // 
            // labelWchi
            // 
            this.labelWchi.AutoSize = true;
            this.labelWchi.Location = new System.Drawing.Point(12, 23);
            this.labelWchi.Name = "labelWchi";
            this.labelWchi.Text = "Ｔ＋値(正の順位和)：";
            // 
            // textBoxWValue
            // 
            this.textBoxWValue.Location = new System.Drawing.Point(140, 20);
            this.textBoxWValue.Name = "textBoxWValue";
            this.textBoxWValue.Size = new System.Drawing.Size(85, 19);
            this.textBoxWValue.ReadOnly = true;
            // 
            // labelZchi
            // 
            this.labelZchi.AutoSize = true;
            this.labelZchi.Location = new System.Drawing.Point(240, 23);
            this.labelZchi.Name = "labelZchi";
            this.labelZchi.Text = "Ｚ\u3000値：";
            // 
            // textBoxZValue
            // 
            this.textBoxZValue.Location = new System.Drawing.Point(300, 20);
            this.textBoxZValue.Name = "textBoxZValue";
            this.textBoxZValue.Size = new System.Drawing.Size(85, 19);
            this.textBoxZValue.ReadOnly = true;
            // 
            // labelSaitakuiki
            // 
            this.labelSaitakuiki.AutoSize = true;
            this.labelSaitakuiki.Location = new System.Drawing.Point(12, 49);
            this.labelSaitakuiki.Name = "labelSaitakuiki";
            this.labelSaitakuiki.Text = "帰無仮説の採択域:(";
            // 
            // textBoxAcceptance1
            // 
            this.textBoxAcceptance1.Location = new System.Drawing.Point(140, 46);
            this.textBoxAcceptance1.Name = "textBoxAcceptance1";
            this.textBoxAcceptance1.Size = new System.Drawing.Size(85, 19);
            this.textBoxAcceptance1.ReadOnly = true;
            // 
            // labelKanma
            // 
            this.labelKanma.AutoSize = true;
            this.labelKanma.Location = new System.Drawing.Point(228, 49);
            this.labelKanma.Name = "labelKanma";
            this.labelKanma.Text = ",";
            // 
            // textBoxAcceptance2
            // 
            this.textBoxAcceptance2.Location = new System.Drawing.Point(240, 46);
            this.textBoxAcceptance2.Name = "textBoxAcceptance2";
            this.textBoxAcceptance2.Size = new System.Drawing.Size(85, 19);
            this.textBoxAcceptance2.ReadOnly = true;
            // 
            // labelTojiruKakko
            // 
            this.labelTojiruKakko.AutoSize = true;
            this.labelTojiruKakko.Location = new System.Drawing.Point(328, 49);
            this.labelTojiruKakko.Name = "labelTojiruKakko";
            this.labelTojiruKakko.Text = ")";
            // 
            // labelPchi
            // 
            this.labelPchi.AutoSize = true;
            this.labelPchi.Location = new System.Drawing.Point(12, 75);
            this.labelPchi.Name = "labelPchi";
            this.labelPchi.Text = "P値(%)：";
            // 
            // textBoxPValue
            // 
            this.textBoxPValue.Location = new System.Drawing.Point(140, 72);
            this.textBoxPValue.Name = "textBoxPValue";
            this.textBoxPValue.Size = new System.Drawing.Size(85, 19);
            this.textBoxPValue.ReadOnly = true;
            // 
            // labelKekka
            // 
            this.labelKekka.AutoSize = true;
            this.labelKekka.Location = new System.Drawing.Point(12, 101);
            this.labelKekka.Name = "labelKekka";
            this.labelKekka.Text = "結\u3000果：";
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(100, 98);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.Size = new System.Drawing.Size(345, 19);
            this.textBoxResult.ReadOnly = true;
            // 
            // buttonDrawGraph1
            // 
            this.buttonDrawGraph1.Location = new System.Drawing.Point(10, 178);
            this.buttonDrawGraph1.Name = "buttonDrawGraph1";
            this.buttonDrawGraph1.Size = new System.Drawing.Size(90, 22);
            this.buttonDrawGraph1.Text = "データ分布";
            this.buttonDrawGraph1.Click += new System.EventHandler(this.buttonDrawGraph1_Click);
            // 
            // ButtonDrawDistribution
            // 
            this.ButtonDrawDistribution.Location = new System.Drawing.Point(110, 178);
            this.ButtonDrawDistribution.Name = "ButtonDrawDistribution";
            this.ButtonDrawDistribution.Size = new System.Drawing.Size(90, 22);
            this.ButtonDrawDistribution.Text = "分布関数";
            this.ButtonDrawDistribution.Enabled = false;
            this.ButtonDrawDistribution.Click += new System.EventHandler(this.ButtonDrawDistribution_Click);
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(10, 210);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            // 
            // button_ExcelData1Paste
            // 
            this.button_ExcelData1Paste.Location = new System.Drawing.Point(200, 206);
            this.button_ExcelData1Paste.Name = "button_ExcelData1Paste";
            this.button_ExcelData1Paste.Size = new System.Drawing.Size(120, 22);
            this.button_ExcelData1Paste.Text = "表データを貼り付け";
            this.button_ExcelData1Paste.Click += new System.EventHandler(this.button_ExcelData1Paste_Click);
            // 
            // button_Clear1
            // 
            this.button_Clear1.Location = new System.Drawing.Point(330, 206);
            this.button_Clear1.Name = "button_Clear1";
            this.button_Clear1.Size = new System.Drawing.Size(60, 22);
            this.button_Clear1.Text = "クリア";
            this.button_Clear1.Click += new System.EventHandler(this.button_Clear1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(10, 234);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(450, 200);
            this.groupBox1.Controls.Add(this.labelWchi);
            this.groupBox1.Controls.Add(this.textBoxWValue);
            this.groupBox1.Controls.Add(this.labelZchi);
            this.groupBox1.Controls.Add(this.textBoxZValue);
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
            // SignRankTest
            // 
            this.ClientSize = new System.Drawing.Size(470, 444);
            this.Controls.Add(this.labelYuuisuijun);
            this.Controls.Add(this.radioButton_5);
            this.Controls.Add(this.radioButton_1);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonDrawGraph1);
            this.Controls.Add(this.ButtonDrawDistribution);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.button_ExcelData1Paste);
            this.Controls.Add(this.button_Clear1);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SignRankTest";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelYuuisuijun;
        private System.Windows.Forms.RadioButton radioButton_5;
        private System.Windows.Forms.RadioButton radioButton_1;
        private System.Windows.Forms.Button button_ExecCalc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelWchi;
        private System.Windows.Forms.TextBox textBoxWValue;
        private System.Windows.Forms.Label labelZchi;
        private System.Windows.Forms.TextBox textBoxZValue;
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
        private System.Windows.Forms.Button ButtonDrawDistribution;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
        private System.Windows.Forms.Button button_ExcelData1Paste;
        private System.Windows.Forms.Button button_Clear1;
        private galroZa.advancedDataGridView dataGridView1;
    }
}
