namespace StatToolsCS
{
    partial class MeanTesting2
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonDrawGraph1 = new System.Windows.Forms.Button();
            this.button_ExecCalc = new System.Windows.Forms.Button();
            this.textBoxUnbiasedVariance1 = new System.Windows.Forms.TextBox();
            this.labelFuhenbunsan1 = new System.Windows.Forms.Label();
            this.textBoxSampleMean1 = new System.Windows.Forms.TextBox();
            this.labelHeikinchi1 = new System.Windows.Forms.Label();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.labelKekka = new System.Windows.Forms.Label();
            this.button_ExcelData1Paste = new System.Windows.Forms.Button();
            this.button_Clear1 = new System.Windows.Forms.Button();
            this.labelYuuisuijun = new System.Windows.Forms.Label();
            this.textBoxSigLevel = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxPValue = new System.Windows.Forms.TextBox();
            this.labelFuhenbunsan2 = new System.Windows.Forms.Label();
            this.label1Heikinchi2 = new System.Windows.Forms.Label();
            this.textBoxUnbiasedVariance2 = new System.Windows.Forms.TextBox();
            this.textBoxSampleMean2 = new System.Windows.Forms.TextBox();
            this.labelKanma = new System.Windows.Forms.Label();
            this.labelTojiruKakko = new System.Windows.Forms.Label();
            this.textBoxAcceptance2 = new System.Windows.Forms.TextBox();
            this.labelSaitakuiki = new System.Windows.Forms.Label();
            this.textBoxAcceptance1 = new System.Windows.Forms.TextBox();
            this.labelTchi = new System.Windows.Forms.Label();
            this.textBoxTValue = new System.Windows.Forms.TextBox();
            this.buttonDrawDistribution = new System.Windows.Forms.Button();
            this.labelDai1gunnoData = new System.Windows.Forms.Label();
            this.labelDai2gunnoData = new System.Windows.Forms.Label();
            this.button_Clear2 = new System.Windows.Forms.Button();
            this.button_ExcelData2Paste = new System.Windows.Forms.Button();
            this.textBoxFreedom = new System.Windows.Forms.TextBox();
            this.labelFreedom = new System.Windows.Forms.Label();
            this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
            this.contextMenuStripEditRows = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPreAppend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPostAppend = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonDrawGraph2 = new System.Windows.Forms.Button();
            this.radioButtonRightSide = new System.Windows.Forms.RadioButton();
            this.radioButtonLeftSide = new System.Windows.Forms.RadioButton();
            this.radioButtonBothSide = new System.Windows.Forms.RadioButton();
            this.dataGridView2 = new galroZa.advancedDataGridView();
            this.Data2Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data2Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data2Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new galroZa.advancedDataGridView();
            this.Data1Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data1Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data1Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelDirectEntry = new System.Windows.Forms.Label();
            this.buttonUsage = new System.Windows.Forms.Button();
            this.ButtonTheorem = new System.Windows.Forms.Button();
            this.ButtonDataInputHelp = new System.Windows.Forms.Button();
            this.EffectSizeLabel = new System.Windows.Forms.Label();
            this.textBoxEffectSize = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.contextMenuStripEditRows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitle.Location = new System.Drawing.Point(55, 7);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(378, 13);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "２群のデータの平均値の検定(等分散を仮定) (StudentのT検定)";
            // 
            // buttonDrawGraph1
            // 
            this.buttonDrawGraph1.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDrawGraph1.Location = new System.Drawing.Point(174, 269);
            this.buttonDrawGraph1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDrawGraph1.Name = "buttonDrawGraph1";
            this.buttonDrawGraph1.Size = new System.Drawing.Size(75, 18);
            this.buttonDrawGraph1.TabIndex = 21;
            this.buttonDrawGraph1.Text = "データ分布１";
            this.buttonDrawGraph1.UseVisualStyleBackColor = true;
            this.buttonDrawGraph1.Click += new System.EventHandler(this.buttonDrawGraph1_Click);
            // 
            // button_ExecCalc
            // 
            this.button_ExecCalc.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ExecCalc.Location = new System.Drawing.Point(112, 59);
            this.button_ExecCalc.Margin = new System.Windows.Forms.Padding(2);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new System.Drawing.Size(80, 20);
            this.button_ExecCalc.TabIndex = 20;
            this.button_ExecCalc.Text = "計算実行";
            this.button_ExecCalc.UseVisualStyleBackColor = true;
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            // 
            // textBoxUnbiasedVariance1
            // 
            this.textBoxUnbiasedVariance1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxUnbiasedVariance1.Location = new System.Drawing.Point(312, 36);
            this.textBoxUnbiasedVariance1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUnbiasedVariance1.Name = "textBoxUnbiasedVariance1";
            this.textBoxUnbiasedVariance1.ReadOnly = true;
            this.textBoxUnbiasedVariance1.Size = new System.Drawing.Size(85, 18);
            this.textBoxUnbiasedVariance1.TabIndex = 25;
            // 
            // labelFuhenbunsan1
            // 
            this.labelFuhenbunsan1.AutoSize = true;
            this.labelFuhenbunsan1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFuhenbunsan1.Location = new System.Drawing.Point(194, 40);
            this.labelFuhenbunsan1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFuhenbunsan1.Name = "labelFuhenbunsan1";
            this.labelFuhenbunsan1.Size = new System.Drawing.Size(101, 11);
            this.labelFuhenbunsan1.TabIndex = 24;
            this.labelFuhenbunsan1.Text = "(不偏)分散値１：";
            // 
            // textBoxSampleMean1
            // 
            this.textBoxSampleMean1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSampleMean1.Location = new System.Drawing.Point(100, 36);
            this.textBoxSampleMean1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxSampleMean1.Name = "textBoxSampleMean1";
            this.textBoxSampleMean1.ReadOnly = true;
            this.textBoxSampleMean1.Size = new System.Drawing.Size(85, 18);
            this.textBoxSampleMean1.TabIndex = 23;
            // 
            // labelHeikinchi1
            // 
            this.labelHeikinchi1.AutoSize = true;
            this.labelHeikinchi1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelHeikinchi1.Location = new System.Drawing.Point(28, 40);
            this.labelHeikinchi1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelHeikinchi1.Name = "labelHeikinchi1";
            this.labelHeikinchi1.Size = new System.Drawing.Size(65, 11);
            this.labelHeikinchi1.TabIndex = 22;
            this.labelHeikinchi1.Text = "平均値１：";
            // 
            // textBoxResult
            // 
            this.textBoxResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxResult.Location = new System.Drawing.Point(108, 211);
            this.textBoxResult.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.ReadOnly = true;
            this.textBoxResult.Size = new System.Drawing.Size(326, 18);
            this.textBoxResult.TabIndex = 27;
            // 
            // labelKekka
            // 
            this.labelKekka.AutoSize = true;
            this.labelKekka.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKekka.Location = new System.Drawing.Point(28, 135);
            this.labelKekka.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelKekka.Name = "labelKekka";
            this.labelKekka.Size = new System.Drawing.Size(53, 11);
            this.labelKekka.TabIndex = 26;
            this.labelKekka.Text = "結\u3000果：";
            // 
            // button_ExcelData1Paste
            // 
            this.button_ExcelData1Paste.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ExcelData1Paste.Location = new System.Drawing.Point(109, 291);
            this.button_ExcelData1Paste.Margin = new System.Windows.Forms.Padding(2);
            this.button_ExcelData1Paste.Name = "button_ExcelData1Paste";
            this.button_ExcelData1Paste.Size = new System.Drawing.Size(100, 18);
            this.button_ExcelData1Paste.TabIndex = 29;
            this.button_ExcelData1Paste.Text = "表データを貼り付け";
            this.button_ExcelData1Paste.UseVisualStyleBackColor = true;
            this.button_ExcelData1Paste.Click += new System.EventHandler(this.button_ExcelData1Paste_Click);
            // 
            // button_Clear1
            // 
            this.button_Clear1.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Clear1.Location = new System.Drawing.Point(213, 291);
            this.button_Clear1.Margin = new System.Windows.Forms.Padding(2);
            this.button_Clear1.Name = "button_Clear1";
            this.button_Clear1.Size = new System.Drawing.Size(42, 18);
            this.button_Clear1.TabIndex = 30;
            this.button_Clear1.Text = "クリア";
            this.button_Clear1.UseVisualStyleBackColor = true;
            this.button_Clear1.Click += new System.EventHandler(this.button_Clear1_Click);
            // 
            // labelYuuisuijun
            // 
            this.labelYuuisuijun.AutoSize = true;
            this.labelYuuisuijun.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelYuuisuijun.Location = new System.Drawing.Point(19, 37);
            this.labelYuuisuijun.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelYuuisuijun.Name = "labelYuuisuijun";
            this.labelYuuisuijun.Size = new System.Drawing.Size(95, 11);
            this.labelYuuisuijun.TabIndex = 31;
            this.labelYuuisuijun.Text = "有意水準α(％):";
            // 
            // textBoxSigLevel
            // 
            this.textBoxSigLevel.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSigLevel.Location = new System.Drawing.Point(112, 34);
            this.textBoxSigLevel.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxSigLevel.Name = "textBoxSigLevel";
            this.textBoxSigLevel.Size = new System.Drawing.Size(76, 18);
            this.textBoxSigLevel.TabIndex = 32;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.EffectSizeLabel);
            this.groupBox1.Controls.Add(this.textBoxEffectSize);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxPValue);
            this.groupBox1.Controls.Add(this.labelFuhenbunsan2);
            this.groupBox1.Controls.Add(this.label1Heikinchi2);
            this.groupBox1.Controls.Add(this.textBoxUnbiasedVariance2);
            this.groupBox1.Controls.Add(this.textBoxSampleMean2);
            this.groupBox1.Controls.Add(this.labelKanma);
            this.groupBox1.Controls.Add(this.labelTojiruKakko);
            this.groupBox1.Controls.Add(this.textBoxAcceptance2);
            this.groupBox1.Controls.Add(this.labelSaitakuiki);
            this.groupBox1.Controls.Add(this.textBoxAcceptance1);
            this.groupBox1.Controls.Add(this.labelTchi);
            this.groupBox1.Controls.Add(this.textBoxTValue);
            this.groupBox1.Controls.Add(this.labelKekka);
            this.groupBox1.Controls.Add(this.textBoxUnbiasedVariance1);
            this.groupBox1.Controls.Add(this.labelFuhenbunsan1);
            this.groupBox1.Controls.Add(this.textBoxSampleMean1);
            this.groupBox1.Controls.Add(this.labelHeikinchi1);
            this.groupBox1.Location = new System.Drawing.Point(8, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(521, 183);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "計算結果";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(29, 112);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 11);
            this.label1.TabIndex = 44;
            this.label1.Text = "P値(%)：";
            // 
            // textBoxPValue
            // 
            this.textBoxPValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPValue.Location = new System.Drawing.Point(100, 107);
            this.textBoxPValue.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPValue.Name = "textBoxPValue";
            this.textBoxPValue.ReadOnly = true;
            this.textBoxPValue.Size = new System.Drawing.Size(85, 18);
            this.textBoxPValue.TabIndex = 43;
            // 
            // labelFuhenbunsan2
            // 
            this.labelFuhenbunsan2.AutoSize = true;
            this.labelFuhenbunsan2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFuhenbunsan2.Location = new System.Drawing.Point(194, 62);
            this.labelFuhenbunsan2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFuhenbunsan2.Name = "labelFuhenbunsan2";
            this.labelFuhenbunsan2.Size = new System.Drawing.Size(101, 11);
            this.labelFuhenbunsan2.TabIndex = 42;
            this.labelFuhenbunsan2.Text = "(不偏)分散値２：";
            // 
            // label1Heikinchi2
            // 
            this.label1Heikinchi2.AutoSize = true;
            this.label1Heikinchi2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1Heikinchi2.Location = new System.Drawing.Point(28, 62);
            this.label1Heikinchi2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1Heikinchi2.Name = "label1Heikinchi2";
            this.label1Heikinchi2.Size = new System.Drawing.Size(65, 11);
            this.label1Heikinchi2.TabIndex = 41;
            this.label1Heikinchi2.Text = "平均値２：";
            // 
            // textBoxUnbiasedVariance2
            // 
            this.textBoxUnbiasedVariance2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxUnbiasedVariance2.Location = new System.Drawing.Point(312, 58);
            this.textBoxUnbiasedVariance2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUnbiasedVariance2.Name = "textBoxUnbiasedVariance2";
            this.textBoxUnbiasedVariance2.ReadOnly = true;
            this.textBoxUnbiasedVariance2.Size = new System.Drawing.Size(85, 18);
            this.textBoxUnbiasedVariance2.TabIndex = 40;
            // 
            // textBoxSampleMean2
            // 
            this.textBoxSampleMean2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSampleMean2.Location = new System.Drawing.Point(100, 58);
            this.textBoxSampleMean2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxSampleMean2.Name = "textBoxSampleMean2";
            this.textBoxSampleMean2.ReadOnly = true;
            this.textBoxSampleMean2.Size = new System.Drawing.Size(85, 18);
            this.textBoxSampleMean2.TabIndex = 39;
            // 
            // labelKanma
            // 
            this.labelKanma.AutoSize = true;
            this.labelKanma.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKanma.Location = new System.Drawing.Point(375, 86);
            this.labelKanma.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelKanma.Name = "labelKanma";
            this.labelKanma.Size = new System.Drawing.Size(11, 11);
            this.labelKanma.TabIndex = 38;
            this.labelKanma.Text = ",";
            // 
            // labelTojiruKakko
            // 
            this.labelTojiruKakko.AutoSize = true;
            this.labelTojiruKakko.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTojiruKakko.Location = new System.Drawing.Point(454, 88);
            this.labelTojiruKakko.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTojiruKakko.Name = "labelTojiruKakko";
            this.labelTojiruKakko.Size = new System.Drawing.Size(11, 11);
            this.labelTojiruKakko.TabIndex = 37;
            this.labelTojiruKakko.Text = ")";
            // 
            // textBoxAcceptance2
            // 
            this.textBoxAcceptance2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxAcceptance2.Location = new System.Drawing.Point(392, 83);
            this.textBoxAcceptance2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxAcceptance2.Name = "textBoxAcceptance2";
            this.textBoxAcceptance2.ReadOnly = true;
            this.textBoxAcceptance2.Size = new System.Drawing.Size(57, 18);
            this.textBoxAcceptance2.TabIndex = 31;
            // 
            // labelSaitakuiki
            // 
            this.labelSaitakuiki.AutoSize = true;
            this.labelSaitakuiki.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSaitakuiki.Location = new System.Drawing.Point(195, 88);
            this.labelSaitakuiki.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSaitakuiki.Name = "labelSaitakuiki";
            this.labelSaitakuiki.Size = new System.Drawing.Size(113, 11);
            this.labelSaitakuiki.TabIndex = 30;
            this.labelSaitakuiki.Text = "帰無仮説の採択域:(";
            // 
            // textBoxAcceptance1
            // 
            this.textBoxAcceptance1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxAcceptance1.Location = new System.Drawing.Point(311, 83);
            this.textBoxAcceptance1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxAcceptance1.Name = "textBoxAcceptance1";
            this.textBoxAcceptance1.ReadOnly = true;
            this.textBoxAcceptance1.Size = new System.Drawing.Size(57, 18);
            this.textBoxAcceptance1.TabIndex = 29;
            // 
            // labelTchi
            // 
            this.labelTchi.AutoSize = true;
            this.labelTchi.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTchi.Location = new System.Drawing.Point(28, 88);
            this.labelTchi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTchi.Name = "labelTchi";
            this.labelTchi.Size = new System.Drawing.Size(53, 11);
            this.labelTchi.TabIndex = 28;
            this.labelTchi.Text = "Ｔ\u3000値：";
            // 
            // textBoxTValue
            // 
            this.textBoxTValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTValue.Location = new System.Drawing.Point(100, 83);
            this.textBoxTValue.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxTValue.Name = "textBoxTValue";
            this.textBoxTValue.ReadOnly = true;
            this.textBoxTValue.Size = new System.Drawing.Size(85, 18);
            this.textBoxTValue.TabIndex = 27;
            // 
            // buttonDrawDistribution
            // 
            this.buttonDrawDistribution.Enabled = false;
            this.buttonDrawDistribution.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDrawDistribution.Location = new System.Drawing.Point(327, 187);
            this.buttonDrawDistribution.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDrawDistribution.Name = "buttonDrawDistribution";
            this.buttonDrawDistribution.Size = new System.Drawing.Size(80, 20);
            this.buttonDrawDistribution.TabIndex = 44;
            this.buttonDrawDistribution.Text = "分布関数";
            this.buttonDrawDistribution.UseVisualStyleBackColor = true;
            this.buttonDrawDistribution.Click += new System.EventHandler(this.buttonDrawDistribution_Click);
            // 
            // labelDai1gunnoData
            // 
            this.labelDai1gunnoData.AutoSize = true;
            this.labelDai1gunnoData.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDai1gunnoData.Location = new System.Drawing.Point(15, 295);
            this.labelDai1gunnoData.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDai1gunnoData.Name = "labelDai1gunnoData";
            this.labelDai1gunnoData.Size = new System.Drawing.Size(89, 11);
            this.labelDai1gunnoData.TabIndex = 37;
            this.labelDai1gunnoData.Text = "第１群のデータ";
            // 
            // labelDai2gunnoData
            // 
            this.labelDai2gunnoData.AutoSize = true;
            this.labelDai2gunnoData.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDai2gunnoData.Location = new System.Drawing.Point(283, 295);
            this.labelDai2gunnoData.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDai2gunnoData.Name = "labelDai2gunnoData";
            this.labelDai2gunnoData.Size = new System.Drawing.Size(89, 11);
            this.labelDai2gunnoData.TabIndex = 41;
            this.labelDai2gunnoData.Text = "第２群のデータ";
            // 
            // button_Clear2
            // 
            this.button_Clear2.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Clear2.Location = new System.Drawing.Point(487, 291);
            this.button_Clear2.Margin = new System.Windows.Forms.Padding(2);
            this.button_Clear2.Name = "button_Clear2";
            this.button_Clear2.Size = new System.Drawing.Size(42, 18);
            this.button_Clear2.TabIndex = 40;
            this.button_Clear2.Text = "クリア";
            this.button_Clear2.UseVisualStyleBackColor = true;
            this.button_Clear2.Click += new System.EventHandler(this.button_Clear2_Click);
            // 
            // button_ExcelData2Paste
            // 
            this.button_ExcelData2Paste.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ExcelData2Paste.Location = new System.Drawing.Point(375, 291);
            this.button_ExcelData2Paste.Margin = new System.Windows.Forms.Padding(2);
            this.button_ExcelData2Paste.Name = "button_ExcelData2Paste";
            this.button_ExcelData2Paste.Size = new System.Drawing.Size(100, 18);
            this.button_ExcelData2Paste.TabIndex = 39;
            this.button_ExcelData2Paste.Text = "表データを貼り付け";
            this.button_ExcelData2Paste.UseVisualStyleBackColor = true;
            this.button_ExcelData2Paste.Click += new System.EventHandler(this.button_ExcelData2Paste_Click);
            // 
            // textBoxFreedom
            // 
            this.textBoxFreedom.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxFreedom.Location = new System.Drawing.Point(108, 94);
            this.textBoxFreedom.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFreedom.Name = "textBoxFreedom";
            this.textBoxFreedom.ReadOnly = true;
            this.textBoxFreedom.Size = new System.Drawing.Size(85, 18);
            this.textBoxFreedom.TabIndex = 43;
            // 
            // labelFreedom
            // 
            this.labelFreedom.AutoSize = true;
            this.labelFreedom.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFreedom.Location = new System.Drawing.Point(37, 99);
            this.labelFreedom.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFreedom.Name = "labelFreedom";
            this.labelFreedom.Size = new System.Drawing.Size(53, 11);
            this.labelFreedom.TabIndex = 42;
            this.labelFreedom.Text = "自由度：";
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(17, 270);
            this.checkBoxUseLabel.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Size = new System.Drawing.Size(147, 16);
            this.checkBoxUseLabel.TabIndex = 45;
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            this.checkBoxUseLabel.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripEditRows
            // 
            this.contextMenuStripEditRows.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPreAppend,
            this.toolStripMenuItemPostAppend,
            this.ToolStripMenuItemDelete});
            this.contextMenuStripEditRows.Name = "contextMenuStripEditRows";
            this.contextMenuStripEditRows.Size = new System.Drawing.Size(144, 70);
            // 
            // toolStripMenuItemPreAppend
            // 
            this.toolStripMenuItemPreAppend.Name = "toolStripMenuItemPreAppend";
            this.toolStripMenuItemPreAppend.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItemPreAppend.Text = "直前に行追加";
            this.toolStripMenuItemPreAppend.Click += new System.EventHandler(this.toolStripMenuItemPreAppend_Click);
            // 
            // toolStripMenuItemPostAppend
            // 
            this.toolStripMenuItemPostAppend.Name = "toolStripMenuItemPostAppend";
            this.toolStripMenuItemPostAppend.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItemPostAppend.Text = "直後に行追加";
            this.toolStripMenuItemPostAppend.Click += new System.EventHandler(this.toolStripMenuItemPostAppend_Click);
            // 
            // ToolStripMenuItemDelete
            // 
            this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
            this.ToolStripMenuItemDelete.Size = new System.Drawing.Size(143, 22);
            this.ToolStripMenuItemDelete.Text = "行削除";
            this.ToolStripMenuItemDelete.Click += new System.EventHandler(this.ToolStripMenuItemDelete_Click);
            // 
            // buttonDrawGraph2
            // 
            this.buttonDrawGraph2.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDrawGraph2.Location = new System.Drawing.Point(259, 269);
            this.buttonDrawGraph2.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDrawGraph2.Name = "buttonDrawGraph2";
            this.buttonDrawGraph2.Size = new System.Drawing.Size(75, 18);
            this.buttonDrawGraph2.TabIndex = 46;
            this.buttonDrawGraph2.Text = "データ分布２";
            this.buttonDrawGraph2.UseVisualStyleBackColor = true;
            this.buttonDrawGraph2.Click += new System.EventHandler(this.buttonDrawGraph2_Click);
            // 
            // radioButtonRightSide
            // 
            this.radioButtonRightSide.AutoSize = true;
            this.radioButtonRightSide.Location = new System.Drawing.Point(356, 35);
            this.radioButtonRightSide.Name = "radioButtonRightSide";
            this.radioButtonRightSide.Size = new System.Drawing.Size(91, 16);
            this.radioButtonRightSide.TabIndex = 49;
            this.radioButtonRightSide.TabStop = true;
            this.radioButtonRightSide.Text = "片側検定(右)";
            this.radioButtonRightSide.UseVisualStyleBackColor = true;
            this.radioButtonRightSide.CheckedChanged += new System.EventHandler(this.radioButtonRightSide_CheckedChanged);
            // 
            // radioButtonLeftSide
            // 
            this.radioButtonLeftSide.AutoSize = true;
            this.radioButtonLeftSide.Location = new System.Drawing.Point(264, 35);
            this.radioButtonLeftSide.Name = "radioButtonLeftSide";
            this.radioButtonLeftSide.Size = new System.Drawing.Size(91, 16);
            this.radioButtonLeftSide.TabIndex = 48;
            this.radioButtonLeftSide.TabStop = true;
            this.radioButtonLeftSide.Text = "片側検定(左)";
            this.radioButtonLeftSide.UseVisualStyleBackColor = true;
            this.radioButtonLeftSide.CheckedChanged += new System.EventHandler(this.radioButtonLeftSide_CheckedChanged);
            // 
            // radioButtonBothSide
            // 
            this.radioButtonBothSide.AutoSize = true;
            this.radioButtonBothSide.Checked = true;
            this.radioButtonBothSide.Location = new System.Drawing.Point(214, 35);
            this.radioButtonBothSide.Name = "radioButtonBothSide";
            this.radioButtonBothSide.Size = new System.Drawing.Size(47, 16);
            this.radioButtonBothSide.TabIndex = 47;
            this.radioButtonBothSide.TabStop = true;
            this.radioButtonBothSide.Text = "両側";
            this.radioButtonBothSide.UseVisualStyleBackColor = true;
            this.radioButtonBothSide.CheckedChanged += new System.EventHandler(this.radioButtonBothSide_CheckedChanged);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data2Column1,
            this.Data2Column2,
            this.Data2Column4});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.Location = new System.Drawing.Point(280, 315);
            this.dataGridView2.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.Size = new System.Drawing.Size(250, 150);
            this.dataGridView2.TabIndex = 38;
            this.dataGridView2.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseDown);
            // 
            // Data2Column1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Data2Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Data2Column1.HeaderText = "NO";
            this.Data2Column1.Name = "Data2Column1";
            this.Data2Column1.ReadOnly = true;
            this.Data2Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Data2Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data2Column1.Width = 23;
            // 
            // Data2Column2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Data2Column2.DefaultCellStyle = dataGridViewCellStyle5;
            this.Data2Column2.HeaderText = "ID";
            this.Data2Column2.Name = "Data2Column2";
            this.Data2Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data2Column2.Width = 23;
            // 
            // Data2Column4
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Data2Column4.DefaultCellStyle = dataGridViewCellStyle6;
            this.Data2Column4.HeaderText = "Value";
            this.Data2Column4.Name = "Data2Column4";
            this.Data2Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data2Column4.Width = 41;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data1Column1,
            this.Data1Column2,
            this.Data1Column4});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView1.Location = new System.Drawing.Point(12, 315);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(250, 150);
            this.dataGridView1.TabIndex = 28;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            // 
            // Data1Column1
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Data1Column1.DefaultCellStyle = dataGridViewCellStyle10;
            this.Data1Column1.HeaderText = "NO";
            this.Data1Column1.Name = "Data1Column1";
            this.Data1Column1.ReadOnly = true;
            this.Data1Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Data1Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data1Column1.Width = 23;
            // 
            // Data1Column2
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Data1Column2.DefaultCellStyle = dataGridViewCellStyle11;
            this.Data1Column2.HeaderText = "ID";
            this.Data1Column2.Name = "Data1Column2";
            this.Data1Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data1Column2.Width = 23;
            // 
            // Data1Column4
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Data1Column4.DefaultCellStyle = dataGridViewCellStyle12;
            this.Data1Column4.HeaderText = "Value";
            this.Data1Column4.Name = "Data1Column4";
            this.Data1Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data1Column4.Width = 41;
            // 
            // labelDirectEntry
            // 
            this.labelDirectEntry.AutoSize = true;
            this.labelDirectEntry.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDirectEntry.ForeColor = System.Drawing.Color.Red;
            this.labelDirectEntry.Location = new System.Drawing.Point(459, 271);
            this.labelDirectEntry.Name = "labelDirectEntry";
            this.labelDirectEntry.Size = new System.Drawing.Size(77, 12);
            this.labelDirectEntry.TabIndex = 50;
            this.labelDirectEntry.Text = "直接入力可能";
            // 
            // buttonUsage
            // 
            this.buttonUsage.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUsage.Location = new System.Drawing.Point(410, 59);
            this.buttonUsage.Name = "buttonUsage";
            this.buttonUsage.Size = new System.Drawing.Size(60, 18);
            this.buttonUsage.TabIndex = 52;
            this.buttonUsage.Text = "使用法";
            this.buttonUsage.UseVisualStyleBackColor = true;
            this.buttonUsage.Click += new System.EventHandler(this.ButtonUsage_Click);
            // 
            // ButtonTheorem
            // 
            this.ButtonTheorem.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonTheorem.Location = new System.Drawing.Point(476, 59);
            this.ButtonTheorem.Name = "ButtonTheorem";
            this.ButtonTheorem.Size = new System.Drawing.Size(60, 18);
            this.ButtonTheorem.TabIndex = 51;
            this.ButtonTheorem.Text = "考え方";
            this.ButtonTheorem.UseVisualStyleBackColor = true;
            this.ButtonTheorem.Click += new System.EventHandler(this.ButtonTheorem_Click);
            // 
            // ButtonDataInputHelp
            // 
            this.ButtonDataInputHelp.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonDataInputHelp.Location = new System.Drawing.Point(344, 269);
            this.ButtonDataInputHelp.Margin = new System.Windows.Forms.Padding(2);
            this.ButtonDataInputHelp.Name = "ButtonDataInputHelp";
            this.ButtonDataInputHelp.Size = new System.Drawing.Size(105, 18);
            this.ButtonDataInputHelp.TabIndex = 53;
            this.ButtonDataInputHelp.Text = "データ入力のヘルプ";
            this.ButtonDataInputHelp.UseVisualStyleBackColor = true;
            this.ButtonDataInputHelp.Click += new System.EventHandler(this.ButtonDataInputHelp_Click);
            // 
            // EffectSizeLabel
            // 
            this.EffectSizeLabel.AutoSize = true;
            this.EffectSizeLabel.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EffectSizeLabel.Location = new System.Drawing.Point(28, 161);
            this.EffectSizeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.EffectSizeLabel.Name = "EffectSizeLabel";
            this.EffectSizeLabel.Size = new System.Drawing.Size(53, 11);
            this.EffectSizeLabel.TabIndex = 46;
            this.EffectSizeLabel.Text = "効果量：";
            // 
            // textBoxEffectSize
            // 
            this.textBoxEffectSize.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxEffectSize.Location = new System.Drawing.Point(100, 156);
            this.textBoxEffectSize.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEffectSize.Name = "textBoxEffectSize";
            this.textBoxEffectSize.ReadOnly = true;
            this.textBoxEffectSize.Size = new System.Drawing.Size(85, 18);
            this.textBoxEffectSize.TabIndex = 45;
            // 
            // MeanTesting2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 476);
            this.Controls.Add(this.ButtonDataInputHelp);
            this.Controls.Add(this.buttonUsage);
            this.Controls.Add(this.ButtonTheorem);
            this.Controls.Add(this.labelDirectEntry);
            this.Controls.Add(this.radioButtonRightSide);
            this.Controls.Add(this.radioButtonLeftSide);
            this.Controls.Add(this.radioButtonBothSide);
            this.Controls.Add(this.buttonDrawGraph2);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.buttonDrawDistribution);
            this.Controls.Add(this.textBoxFreedom);
            this.Controls.Add(this.labelFreedom);
            this.Controls.Add(this.labelDai2gunnoData);
            this.Controls.Add(this.button_Clear2);
            this.Controls.Add(this.button_ExcelData2Paste);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.labelDai1gunnoData);
            this.Controls.Add(this.textBoxSigLevel);
            this.Controls.Add(this.labelYuuisuijun);
            this.Controls.Add(this.button_Clear1);
            this.Controls.Add(this.button_ExcelData1Paste);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.textBoxResult);
            this.Controls.Add(this.buttonDrawGraph1);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "MeanTesting2";
            this.Text = "平均値の検定";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStripEditRows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelFuhenbunsan1;
        private System.Windows.Forms.Label labelFuhenbunsan2;
        private System.Windows.Forms.Label label1Heikinchi2;
        private System.Windows.Forms.Label labelHeikinchi1;
        private System.Windows.Forms.Label labelKekka;
        private System.Windows.Forms.Label labelYuuisuijun;
        private System.Windows.Forms.Label labelSaitakuiki;
        private System.Windows.Forms.Label labelTchi;
        private System.Windows.Forms.Label labelKanma;
        private System.Windows.Forms.Label labelTojiruKakko;
        private System.Windows.Forms.Label labelDai1gunnoData;
        private System.Windows.Forms.Label labelDai2gunnoData;
        private System.Windows.Forms.TextBox textBoxSigLevel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxSampleMean1;
        private System.Windows.Forms.TextBox textBoxUnbiasedVariance1;
        private System.Windows.Forms.TextBox textBoxSampleMean2;
        private System.Windows.Forms.TextBox textBoxUnbiasedVariance2;
        private System.Windows.Forms.TextBox textBoxAcceptance1;
        private System.Windows.Forms.TextBox textBoxAcceptance2;
        private System.Windows.Forms.TextBox textBoxTValue;
        private System.Windows.Forms.TextBox textBoxResult;
        private System.Windows.Forms.Button button_ExecCalc;
        private System.Windows.Forms.Button buttonDrawGraph1;
        private System.Windows.Forms.Button button_ExcelData1Paste;
        private System.Windows.Forms.Button button_Clear1;
        private galroZa.advancedDataGridView dataGridView1;
        private System.Windows.Forms.Button button_ExcelData2Paste;
        private System.Windows.Forms.Button button_Clear2;
        private galroZa.advancedDataGridView dataGridView2;
        private System.Windows.Forms.TextBox textBoxFreedom;
        private System.Windows.Forms.Label labelFreedom;
        private System.Windows.Forms.Button buttonDrawDistribution;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripEditRows;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreAppend;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPostAppend;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxPValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data2Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data2Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data2Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1Column4;
        private System.Windows.Forms.Button buttonDrawGraph2;
        private System.Windows.Forms.RadioButton radioButtonRightSide;
        private System.Windows.Forms.RadioButton radioButtonLeftSide;
        private System.Windows.Forms.RadioButton radioButtonBothSide;
        private System.Windows.Forms.Label labelDirectEntry;
        private System.Windows.Forms.Button buttonUsage;
        private System.Windows.Forms.Button ButtonTheorem;
        private System.Windows.Forms.Button ButtonDataInputHelp;
        private System.Windows.Forms.Label EffectSizeLabel;
        private System.Windows.Forms.TextBox textBoxEffectSize;
    }
}
