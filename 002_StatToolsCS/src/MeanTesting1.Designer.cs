namespace StatToolsCS
{
    partial class MeanTesting1
    {
        private void InitializeComponent()
        {
            this.labelYuuisuijun = new System.Windows.Forms.Label();
            this.textBoxSigLevel = new System.Windows.Forms.TextBox();
            this.radioButtonBothSide = new System.Windows.Forms.RadioButton();
            this.radioButtonLeftSide = new System.Windows.Forms.RadioButton();
            this.radioButtonRightSide = new System.Windows.Forms.RadioButton();
            this.labelMu0 = new System.Windows.Forms.Label();
            this.textBoxMu0 = new System.Windows.Forms.TextBox();
            this.button_ExecCalc = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelHeikinchi1 = new System.Windows.Forms.Label();
            this.textBoxSampleMean1 = new System.Windows.Forms.TextBox();
            this.labelFuhenbunsan1 = new System.Windows.Forms.Label();
            this.textBoxUnbiasedVariance1 = new System.Windows.Forms.TextBox();
            this.labelFreedom = new System.Windows.Forms.Label();
            this.textBoxFreedom = new System.Windows.Forms.TextBox();
            this.labelTchi = new System.Windows.Forms.Label();
            this.textBoxTValue = new System.Windows.Forms.TextBox();
            this.labelSaitakuiki = new System.Windows.Forms.Label();
            this.textBoxAcceptance1 = new System.Windows.Forms.TextBox();
            this.labelKanma = new System.Windows.Forms.Label();
            this.textBoxAcceptance2 = new System.Windows.Forms.TextBox();
            this.labelTojiruKakko = new System.Windows.Forms.Label();
            this.labelPchi = new System.Windows.Forms.Label();
            this.textBoxPValue = new System.Windows.Forms.TextBox();
            this.labelEffectSize = new System.Windows.Forms.Label();
            this.textBoxEffectSize = new System.Windows.Forms.TextBox();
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
            // radioButtonBothSide
            // 
            this.radioButtonBothSide.Location = new System.Drawing.Point(190, 11);
            this.radioButtonBothSide.Name = "radioButtonBothSide";
            this.radioButtonBothSide.Size = new System.Drawing.Size(60, 18);
            this.radioButtonBothSide.Text = "両側";
            this.radioButtonBothSide.Checked = true;
            this.radioButtonBothSide.CheckedChanged += new System.EventHandler(this.radioButtonSide_CheckedChanged);
            // 
            // radioButtonLeftSide
            // 
            this.radioButtonLeftSide.Location = new System.Drawing.Point(255, 11);
            this.radioButtonLeftSide.Name = "radioButtonLeftSide";
            this.radioButtonLeftSide.Size = new System.Drawing.Size(100, 18);
            this.radioButtonLeftSide.Text = "片側検定(左)";
            this.radioButtonLeftSide.CheckedChanged += new System.EventHandler(this.radioButtonSide_CheckedChanged);
            // 
            // radioButtonRightSide
            // 
            this.radioButtonRightSide.Location = new System.Drawing.Point(360, 11);
            this.radioButtonRightSide.Name = "radioButtonRightSide";
            this.radioButtonRightSide.Size = new System.Drawing.Size(100, 18);
            this.radioButtonRightSide.Text = "片側検定(右)";
            this.radioButtonRightSide.CheckedChanged += new System.EventHandler(this.radioButtonSide_CheckedChanged);
            // 
            // labelMu0
            // 
            this.labelMu0.AutoSize = true;
            this.labelMu0.Location = new System.Drawing.Point(10, 39);
            this.labelMu0.Name = "labelMu0";
            this.labelMu0.Text = "指定値μ0：";
            // 
            // textBoxMu0
            // 
            this.textBoxMu0.Location = new System.Drawing.Point(110, 36);
            this.textBoxMu0.Name = "textBoxMu0";
            this.textBoxMu0.Size = new System.Drawing.Size(60, 19);
            // 
            // button_ExecCalc
            // 
            this.button_ExecCalc.Location = new System.Drawing.Point(190, 34);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new System.Drawing.Size(80, 22);
            this.button_ExecCalc.Text = "計算実行";
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(455, 160);
            this.groupBox1.Text = "計算結果";
            // 
            // labelHeikinchi1
            // 
            this.labelHeikinchi1.AutoSize = true;
            this.labelHeikinchi1.Location = new System.Drawing.Point(12, 23);
            this.labelHeikinchi1.Name = "labelHeikinchi1";
            this.labelHeikinchi1.Text = "平均値：";
            // 
            // textBoxSampleMean1
            // 
            this.textBoxSampleMean1.Location = new System.Drawing.Point(100, 20);
            this.textBoxSampleMean1.Name = "textBoxSampleMean1";
            this.textBoxSampleMean1.Size = new System.Drawing.Size(85, 19);
            this.textBoxSampleMean1.ReadOnly = true;
            // 
            // labelFuhenbunsan1
            // 
            this.labelFuhenbunsan1.AutoSize = true;
            this.labelFuhenbunsan1.Location = new System.Drawing.Point(200, 23);
            this.labelFuhenbunsan1.Name = "labelFuhenbunsan1";
            this.labelFuhenbunsan1.Text = "(不偏)分散値：";
            // 
            // textBoxUnbiasedVariance1
            // 
            this.textBoxUnbiasedVariance1.Location = new System.Drawing.Point(300, 20);
            this.textBoxUnbiasedVariance1.Name = "textBoxUnbiasedVariance1";
            this.textBoxUnbiasedVariance1.Size = new System.Drawing.Size(85, 19);
            this.textBoxUnbiasedVariance1.ReadOnly = true;
            // 
            // labelFreedom
            // 
            this.labelFreedom.AutoSize = true;
            this.labelFreedom.Location = new System.Drawing.Point(12, 49);
            this.labelFreedom.Name = "labelFreedom";
            this.labelFreedom.Text = "自由度：";
            // 
            // textBoxFreedom
            // 
            this.textBoxFreedom.Location = new System.Drawing.Point(100, 46);
            this.textBoxFreedom.Name = "textBoxFreedom";
            this.textBoxFreedom.Size = new System.Drawing.Size(85, 19);
            this.textBoxFreedom.ReadOnly = true;
            // 
            // labelTchi
            // 
            this.labelTchi.AutoSize = true;
            this.labelTchi.Location = new System.Drawing.Point(200, 49);
            this.labelTchi.Name = "labelTchi";
            this.labelTchi.Text = "Ｔ\u3000値：";
            // 
            // textBoxTValue
            // 
            this.textBoxTValue.Location = new System.Drawing.Point(300, 46);
            this.textBoxTValue.Name = "textBoxTValue";
            this.textBoxTValue.Size = new System.Drawing.Size(85, 19);
            this.textBoxTValue.ReadOnly = true;
            // 
            // labelSaitakuiki
            // 
            this.labelSaitakuiki.AutoSize = true;
            this.labelSaitakuiki.Location = new System.Drawing.Point(12, 75);
            this.labelSaitakuiki.Name = "labelSaitakuiki";
            this.labelSaitakuiki.Text = "帰無仮説の採択域:(";
            // 
            // textBoxAcceptance1
            // 
            this.textBoxAcceptance1.Location = new System.Drawing.Point(140, 72);
            this.textBoxAcceptance1.Name = "textBoxAcceptance1";
            this.textBoxAcceptance1.Size = new System.Drawing.Size(85, 19);
            this.textBoxAcceptance1.ReadOnly = true;
            // 
            // labelKanma
            // 
            this.labelKanma.AutoSize = true;
            this.labelKanma.Location = new System.Drawing.Point(228, 75);
            this.labelKanma.Name = "labelKanma";
            this.labelKanma.Text = ",";
            // 
            // textBoxAcceptance2
            // 
            this.textBoxAcceptance2.Location = new System.Drawing.Point(240, 72);
            this.textBoxAcceptance2.Name = "textBoxAcceptance2";
            this.textBoxAcceptance2.Size = new System.Drawing.Size(85, 19);
            this.textBoxAcceptance2.ReadOnly = true;
            // 
            // labelTojiruKakko
            // 
            this.labelTojiruKakko.AutoSize = true;
            this.labelTojiruKakko.Location = new System.Drawing.Point(328, 75);
            this.labelTojiruKakko.Name = "labelTojiruKakko";
            this.labelTojiruKakko.Text = ")";
            // 
            // labelPchi
            // 
            this.labelPchi.AutoSize = true;
            this.labelPchi.Location = new System.Drawing.Point(12, 101);
            this.labelPchi.Name = "labelPchi";
            this.labelPchi.Text = "P値(%)：";
            // 
            // textBoxPValue
            // 
            this.textBoxPValue.Location = new System.Drawing.Point(100, 98);
            this.textBoxPValue.Name = "textBoxPValue";
            this.textBoxPValue.Size = new System.Drawing.Size(85, 19);
            this.textBoxPValue.ReadOnly = true;
            // 
            // labelEffectSize
            // 
            this.labelEffectSize.AutoSize = true;
            this.labelEffectSize.Location = new System.Drawing.Point(200, 101);
            this.labelEffectSize.Name = "labelEffectSize";
            this.labelEffectSize.Text = "効果量：";
            // 
            // textBoxEffectSize
            // 
            this.textBoxEffectSize.Location = new System.Drawing.Point(300, 98);
            this.textBoxEffectSize.Name = "textBoxEffectSize";
            this.textBoxEffectSize.Size = new System.Drawing.Size(85, 19);
            this.textBoxEffectSize.ReadOnly = true;
            // 
            // labelKekka
            // 
            this.labelKekka.AutoSize = true;
            this.labelKekka.Location = new System.Drawing.Point(12, 127);
            this.labelKekka.Name = "labelKekka";
            this.labelKekka.Text = "結\u3000果：";
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(100, 124);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.Size = new System.Drawing.Size(345, 19);
            this.textBoxResult.ReadOnly = true;
            // 
            // buttonDrawGraph1
            // 
            this.buttonDrawGraph1.Location = new System.Drawing.Point(10, 232);
            this.buttonDrawGraph1.Name = "buttonDrawGraph1";
            this.buttonDrawGraph1.Size = new System.Drawing.Size(90, 22);
            this.buttonDrawGraph1.Text = "データ分布";
            this.buttonDrawGraph1.Click += new System.EventHandler(this.buttonDrawGraph1_Click);
            // 
            // buttonDrawDistribution
            // 
            this.buttonDrawDistribution.Location = new System.Drawing.Point(110, 232);
            this.buttonDrawDistribution.Name = "buttonDrawDistribution";
            this.buttonDrawDistribution.Size = new System.Drawing.Size(90, 22);
            this.buttonDrawDistribution.Text = "分布関数";
            this.buttonDrawDistribution.Enabled = false;
            this.buttonDrawDistribution.Click += new System.EventHandler(this.buttonDrawDistribution_Click);
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(10, 264);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            // 
            // button_ExcelData1Paste
            // 
            this.button_ExcelData1Paste.Location = new System.Drawing.Point(200, 260);
            this.button_ExcelData1Paste.Name = "button_ExcelData1Paste";
            this.button_ExcelData1Paste.Size = new System.Drawing.Size(120, 22);
            this.button_ExcelData1Paste.Text = "表データを貼り付け";
            this.button_ExcelData1Paste.Click += new System.EventHandler(this.button_ExcelData1Paste_Click);
            // 
            // button_Clear1
            // 
            this.button_Clear1.Location = new System.Drawing.Point(330, 260);
            this.button_Clear1.Name = "button_Clear1";
            this.button_Clear1.Size = new System.Drawing.Size(60, 22);
            this.button_Clear1.Text = "クリア";
            this.button_Clear1.Click += new System.EventHandler(this.button_Clear1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(10, 288);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(450, 200);
            this.groupBox1.Controls.Add(this.labelHeikinchi1);
            this.groupBox1.Controls.Add(this.textBoxSampleMean1);
            this.groupBox1.Controls.Add(this.labelFuhenbunsan1);
            this.groupBox1.Controls.Add(this.textBoxUnbiasedVariance1);
            this.groupBox1.Controls.Add(this.labelFreedom);
            this.groupBox1.Controls.Add(this.textBoxFreedom);
            this.groupBox1.Controls.Add(this.labelTchi);
            this.groupBox1.Controls.Add(this.textBoxTValue);
            this.groupBox1.Controls.Add(this.labelSaitakuiki);
            this.groupBox1.Controls.Add(this.textBoxAcceptance1);
            this.groupBox1.Controls.Add(this.labelKanma);
            this.groupBox1.Controls.Add(this.textBoxAcceptance2);
            this.groupBox1.Controls.Add(this.labelTojiruKakko);
            this.groupBox1.Controls.Add(this.labelPchi);
            this.groupBox1.Controls.Add(this.textBoxPValue);
            this.groupBox1.Controls.Add(this.labelEffectSize);
            this.groupBox1.Controls.Add(this.textBoxEffectSize);
            this.groupBox1.Controls.Add(this.labelKekka);
            this.groupBox1.Controls.Add(this.textBoxResult);
            // 
            // MeanTesting1
            // 
            this.ClientSize = new System.Drawing.Size(470, 498);
            this.Controls.Add(this.labelYuuisuijun);
            this.Controls.Add(this.textBoxSigLevel);
            this.Controls.Add(this.radioButtonBothSide);
            this.Controls.Add(this.radioButtonLeftSide);
            this.Controls.Add(this.radioButtonRightSide);
            this.Controls.Add(this.labelMu0);
            this.Controls.Add(this.textBoxMu0);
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
            this.Name = "MeanTesting1";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelYuuisuijun;
        private System.Windows.Forms.TextBox textBoxSigLevel;
        private System.Windows.Forms.RadioButton radioButtonBothSide;
        private System.Windows.Forms.RadioButton radioButtonLeftSide;
        private System.Windows.Forms.RadioButton radioButtonRightSide;
        private System.Windows.Forms.Label labelMu0;
        private System.Windows.Forms.TextBox textBoxMu0;
        private System.Windows.Forms.Button button_ExecCalc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelHeikinchi1;
        private System.Windows.Forms.TextBox textBoxSampleMean1;
        private System.Windows.Forms.Label labelFuhenbunsan1;
        private System.Windows.Forms.TextBox textBoxUnbiasedVariance1;
        private System.Windows.Forms.Label labelFreedom;
        private System.Windows.Forms.TextBox textBoxFreedom;
        private System.Windows.Forms.Label labelTchi;
        private System.Windows.Forms.TextBox textBoxTValue;
        private System.Windows.Forms.Label labelSaitakuiki;
        private System.Windows.Forms.TextBox textBoxAcceptance1;
        private System.Windows.Forms.Label labelKanma;
        private System.Windows.Forms.TextBox textBoxAcceptance2;
        private System.Windows.Forms.Label labelTojiruKakko;
        private System.Windows.Forms.Label labelPchi;
        private System.Windows.Forms.TextBox textBoxPValue;
        private System.Windows.Forms.Label labelEffectSize;
        private System.Windows.Forms.TextBox textBoxEffectSize;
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
