/*
 * Windows Forms window that runs a Welch two-sample t-test on two groups of numbers typed or
 * pasted into two grids. Each paste handler does four things: it reads the clipboard lines
 * (tab-separated), checks their shape, loads them into its grid, and shows that group's mean and
 * unbiased variance. The calculate handler rereads both grids and validates the percent
 * significance level and test direction. It then calls MathStatistics.execWelch_Test and writes
 * degrees of freedom, t, p in percent, acceptance bounds, an effect size and a verdict into
 * read-only text boxes. Those boxes also serve as shared state: the graph and distribution
 * handlers parse their text back rather than keeping the numbers in fields. Two row-index fields
 * record which grid's row header was right-clicked, so one shared context menu can insert or
 * delete rows in that grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using ixneTec;
using galroZa;

namespace StatToolsCS
{
	public class MeanTesting3 : System.Windows.Forms.Form
	{
        // 呼び出しもとのFormクラス
        private Form1  myOwnerForm;

        // オーナーフォームのメッセージボックスへメッセージを書く
        private void OwnerFormPutMessageBox(string message)
        {
            // Lets the form run without an owner: a null owner from the constructor turns every
            // log call into a no-op rather than a NullReferenceException.
            if (myOwnerForm == null) return;
            myOwnerForm.putMessageBox(message);
        }

        // 行挿入、削除に用いるパラメータ
        private int m_selectedGrid1Row = -1;
        /// <summary>
        /// Together with the field above, at most one of the two holds a row index after a
        /// row-header right-click and the other is -1, so the menu handlers edit exactly one grid.
        /// </summary>
        private int m_selectedGrid2Row = -1;

		/// <summary>
		/// Container passed to the ContextMenuStrip constructor in InitializeComponent; Dispose
		/// releases it, and the menu with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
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
        private advancedDataGridView dataGridView1;
        private System.Windows.Forms.Button button_ExcelData2Paste;
        private System.Windows.Forms.Button button_Clear2;
        private advancedDataGridView dataGridView2;
        private TextBox textBoxFreedom;
        private Label labelFreedom;
        private Button buttonDrawDistribution;
        private CheckBox checkBoxUseLabel;
        private ContextMenuStrip contextMenuStripEditRows;
        private ToolStripMenuItem toolStripMenuItemPreAppend;
        private ToolStripMenuItem toolStripMenuItemPostAppend;
        private ToolStripMenuItem ToolStripMenuItemDelete;
        private Label label1;
        private TextBox textBoxPValue;
        private DataGridViewTextBoxColumn Data2Column1;
        private DataGridViewTextBoxColumn Data2Column2;
        private DataGridViewTextBoxColumn Data2Column4;
        private DataGridViewTextBoxColumn Data1Column1;
        private DataGridViewTextBoxColumn Data1Column2;
        private DataGridViewTextBoxColumn Data1Column4;
        private Button buttonDrawGraph2;
        private RadioButton radioButtonRightSide;
        private RadioButton radioButtonLeftSide;
        private RadioButton radioButtonBothSide;
        private Label labelDirectEntry;
        private Button buttonUsage;
        private Button ButtonTheorem;
        private Button ButtonDataInputHelp;
        private Label EffectSizeLabel;
        private TextBox textBoxEffectSize;
		#region デザイナで生成されたコード
		/// <summary>
		/// Builds all controls. Two-sided is the default test because radioButtonBothSide starts
		/// checked, and buttonDrawDistribution starts disabled until a calculation succeeds. The
		/// context menu is not attached to either grid; the CellMouseDown handlers show it. Both
		/// grids have AllowUserToDeleteRows false, so rows can only be removed through that menu.
		/// </summary>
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
            this.dataGridView2 = new galroZa.advancedDataGridView();
            this.Data2Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data2Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data2Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new galroZa.advancedDataGridView();
            this.Data1Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data1Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data1Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
            this.contextMenuStripEditRows = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPreAppend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPostAppend = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonDrawGraph2 = new System.Windows.Forms.Button();
            this.radioButtonRightSide = new System.Windows.Forms.RadioButton();
            this.radioButtonLeftSide = new System.Windows.Forms.RadioButton();
            this.radioButtonBothSide = new System.Windows.Forms.RadioButton();
            this.labelDirectEntry = new System.Windows.Forms.Label();
            this.buttonUsage = new System.Windows.Forms.Button();
            this.ButtonTheorem = new System.Windows.Forms.Button();
            this.ButtonDataInputHelp = new System.Windows.Forms.Button();
            this.EffectSizeLabel = new System.Windows.Forms.Label();
            this.textBoxEffectSize = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStripEditRows.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitle.Location = new System.Drawing.Point(30, 7);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(404, 13);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "２群のデータの平均値の検定(等分散を仮定しない)　(WelchのT検定)";
            // 
            // buttonDrawGraph1
            // 
            this.buttonDrawGraph1.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDrawGraph1.Location = new System.Drawing.Point(167, 276);
            this.buttonDrawGraph1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDrawGraph1.Name = "buttonDrawGraph1";
            this.buttonDrawGraph1.Size = new System.Drawing.Size(80, 18);
            this.buttonDrawGraph1.TabIndex = 21;
            this.buttonDrawGraph1.Text = "データ分布1";
            this.buttonDrawGraph1.UseVisualStyleBackColor = true;
            this.buttonDrawGraph1.Click += new System.EventHandler(this.buttonDrawGraph1_Click);
            // 
            // button_ExecCalc
            // 
            this.button_ExecCalc.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ExecCalc.Location = new System.Drawing.Point(96, 55);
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
            this.textBoxUnbiasedVariance1.Location = new System.Drawing.Point(312, 38);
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
            this.textBoxSampleMean1.Location = new System.Drawing.Point(99, 38);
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
            this.textBoxResult.Location = new System.Drawing.Point(107, 210);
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
            this.labelKekka.Location = new System.Drawing.Point(28, 139);
            this.labelKekka.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelKekka.Name = "labelKekka";
            this.labelKekka.Size = new System.Drawing.Size(53, 11);
            this.labelKekka.TabIndex = 26;
            this.labelKekka.Text = "結　果：";
            // 
            // button_ExcelData1Paste
            // 
            this.button_ExcelData1Paste.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ExcelData1Paste.Location = new System.Drawing.Point(106, 297);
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
            this.button_Clear1.Location = new System.Drawing.Point(215, 297);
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
            this.labelYuuisuijun.Location = new System.Drawing.Point(5, 32);
            this.labelYuuisuijun.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelYuuisuijun.Name = "labelYuuisuijun";
            this.labelYuuisuijun.Size = new System.Drawing.Size(95, 11);
            this.labelYuuisuijun.TabIndex = 31;
            this.labelYuuisuijun.Text = "有意水準α(％):";
            // 
            // textBoxSigLevel
            // 
            this.textBoxSigLevel.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSigLevel.Location = new System.Drawing.Point(98, 29);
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
            this.groupBox1.Location = new System.Drawing.Point(7, 77);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(521, 194);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "計算結果";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(28, 110);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 11);
            this.label1.TabIndex = 44;
            this.label1.Text = "P値(%)：";
            // 
            // textBoxPValue
            // 
            this.textBoxPValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPValue.Location = new System.Drawing.Point(99, 107);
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
            this.textBoxUnbiasedVariance2.Location = new System.Drawing.Point(312, 60);
            this.textBoxUnbiasedVariance2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUnbiasedVariance2.Name = "textBoxUnbiasedVariance2";
            this.textBoxUnbiasedVariance2.ReadOnly = true;
            this.textBoxUnbiasedVariance2.Size = new System.Drawing.Size(85, 18);
            this.textBoxUnbiasedVariance2.TabIndex = 40;
            // 
            // textBoxSampleMean2
            // 
            this.textBoxSampleMean2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSampleMean2.Location = new System.Drawing.Point(99, 60);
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
            this.labelKanma.Location = new System.Drawing.Point(379, 89);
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
            this.labelTojiruKakko.Location = new System.Drawing.Point(460, 88);
            this.labelTojiruKakko.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTojiruKakko.Name = "labelTojiruKakko";
            this.labelTojiruKakko.Size = new System.Drawing.Size(11, 11);
            this.labelTojiruKakko.TabIndex = 37;
            this.labelTojiruKakko.Text = ")";
            // 
            // textBoxAcceptance2
            // 
            this.textBoxAcceptance2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxAcceptance2.Location = new System.Drawing.Point(396, 83);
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
            this.textBoxAcceptance1.Location = new System.Drawing.Point(312, 83);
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
            this.labelTchi.Location = new System.Drawing.Point(28, 86);
            this.labelTchi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTchi.Name = "labelTchi";
            this.labelTchi.Size = new System.Drawing.Size(53, 11);
            this.labelTchi.TabIndex = 28;
            this.labelTchi.Text = "Ｔ　値：";
            // 
            // textBoxTValue
            // 
            this.textBoxTValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTValue.Location = new System.Drawing.Point(99, 84);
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
            this.buttonDrawDistribution.Location = new System.Drawing.Point(343, 183);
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
            this.labelDai1gunnoData.Location = new System.Drawing.Point(14, 302);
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
            this.labelDai2gunnoData.Location = new System.Drawing.Point(280, 302);
            this.labelDai2gunnoData.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDai2gunnoData.Name = "labelDai2gunnoData";
            this.labelDai2gunnoData.Size = new System.Drawing.Size(89, 11);
            this.labelDai2gunnoData.TabIndex = 41;
            this.labelDai2gunnoData.Text = "第２群のデータ";
            // 
            // button_Clear2
            // 
            this.button_Clear2.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Clear2.Location = new System.Drawing.Point(481, 297);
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
            this.button_ExcelData2Paste.Location = new System.Drawing.Point(369, 297);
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
            this.textBoxFreedom.Location = new System.Drawing.Point(107, 93);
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
            this.labelFreedom.Location = new System.Drawing.Point(36, 98);
            this.labelFreedom.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFreedom.Name = "labelFreedom";
            this.labelFreedom.Size = new System.Drawing.Size(53, 11);
            this.labelFreedom.TabIndex = 42;
            this.labelFreedom.Text = "自由度：";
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
            this.dataGridView2.Location = new System.Drawing.Point(278, 323);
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
            this.Data2Column1.HeaderText = "No.";
            this.Data2Column1.Name = "Data2Column1";
            this.Data2Column1.ReadOnly = true;
            this.Data2Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Data2Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data2Column1.Width = 29;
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
            this.dataGridView1.Location = new System.Drawing.Point(10, 323);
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
            this.Data1Column1.HeaderText = "No.";
            this.Data1Column1.Name = "Data1Column1";
            this.Data1Column1.ReadOnly = true;
            this.Data1Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Data1Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data1Column1.Width = 29;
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
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(15, 277);
            this.checkBoxUseLabel.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Size = new System.Drawing.Size(147, 16);
            this.checkBoxUseLabel.TabIndex = 46;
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
            this.buttonDrawGraph2.Location = new System.Drawing.Point(252, 276);
            this.buttonDrawGraph2.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDrawGraph2.Name = "buttonDrawGraph2";
            this.buttonDrawGraph2.Size = new System.Drawing.Size(80, 18);
            this.buttonDrawGraph2.TabIndex = 47;
            this.buttonDrawGraph2.Text = "データ分布2";
            this.buttonDrawGraph2.UseVisualStyleBackColor = true;
            this.buttonDrawGraph2.Click += new System.EventHandler(this.buttonDrawGraph2_Click);
            // 
            // radioButtonRightSide
            // 
            this.radioButtonRightSide.AutoSize = true;
            this.radioButtonRightSide.Location = new System.Drawing.Point(346, 30);
            this.radioButtonRightSide.Name = "radioButtonRightSide";
            this.radioButtonRightSide.Size = new System.Drawing.Size(91, 16);
            this.radioButtonRightSide.TabIndex = 52;
            this.radioButtonRightSide.TabStop = true;
            this.radioButtonRightSide.Text = "片側検定(右)";
            this.radioButtonRightSide.UseVisualStyleBackColor = true;
            this.radioButtonRightSide.CheckedChanged += new System.EventHandler(this.radioButtonRightSide_CheckedChanged);
            // 
            // radioButtonLeftSide
            // 
            this.radioButtonLeftSide.AutoSize = true;
            this.radioButtonLeftSide.Location = new System.Drawing.Point(254, 30);
            this.radioButtonLeftSide.Name = "radioButtonLeftSide";
            this.radioButtonLeftSide.Size = new System.Drawing.Size(91, 16);
            this.radioButtonLeftSide.TabIndex = 51;
            this.radioButtonLeftSide.TabStop = true;
            this.radioButtonLeftSide.Text = "片側検定(左)";
            this.radioButtonLeftSide.UseVisualStyleBackColor = true;
            this.radioButtonLeftSide.CheckedChanged += new System.EventHandler(this.radioButtonLeftSide_CheckedChanged);
            // 
            // radioButtonBothSide
            // 
            this.radioButtonBothSide.AutoSize = true;
            this.radioButtonBothSide.Checked = true;
            this.radioButtonBothSide.Location = new System.Drawing.Point(204, 30);
            this.radioButtonBothSide.Name = "radioButtonBothSide";
            this.radioButtonBothSide.Size = new System.Drawing.Size(47, 16);
            this.radioButtonBothSide.TabIndex = 50;
            this.radioButtonBothSide.TabStop = true;
            this.radioButtonBothSide.Text = "両側";
            this.radioButtonBothSide.UseVisualStyleBackColor = true;
            this.radioButtonBothSide.CheckedChanged += new System.EventHandler(this.radioButtonBothSide_CheckedChanged);
            // 
            // labelDirectEntry
            // 
            this.labelDirectEntry.AutoSize = true;
            this.labelDirectEntry.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDirectEntry.ForeColor = System.Drawing.Color.Red;
            this.labelDirectEntry.Location = new System.Drawing.Point(447, 279);
            this.labelDirectEntry.Name = "labelDirectEntry";
            this.labelDirectEntry.Size = new System.Drawing.Size(77, 12);
            this.labelDirectEntry.TabIndex = 53;
            this.labelDirectEntry.Text = "直接入力可能";
            // 
            // buttonUsage
            // 
            this.buttonUsage.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUsage.Location = new System.Drawing.Point(396, 51);
            this.buttonUsage.Name = "buttonUsage";
            this.buttonUsage.Size = new System.Drawing.Size(60, 18);
            this.buttonUsage.TabIndex = 55;
            this.buttonUsage.Text = "使用法";
            this.buttonUsage.UseVisualStyleBackColor = true;
            this.buttonUsage.Click += new System.EventHandler(this.buttonUsage_Click);
            // 
            // ButtonTheorem
            // 
            this.ButtonTheorem.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonTheorem.Location = new System.Drawing.Point(469, 51);
            this.ButtonTheorem.Name = "ButtonTheorem";
            this.ButtonTheorem.Size = new System.Drawing.Size(60, 18);
            this.ButtonTheorem.TabIndex = 54;
            this.ButtonTheorem.Text = "考え方";
            this.ButtonTheorem.UseVisualStyleBackColor = true;
            this.ButtonTheorem.Click += new System.EventHandler(this.ButtonTheorem_Click);
            // 
            // ButtonDataInputHelp
            // 
            this.ButtonDataInputHelp.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonDataInputHelp.Location = new System.Drawing.Point(337, 276);
            this.ButtonDataInputHelp.Margin = new System.Windows.Forms.Padding(2);
            this.ButtonDataInputHelp.Name = "ButtonDataInputHelp";
            this.ButtonDataInputHelp.Size = new System.Drawing.Size(105, 18);
            this.ButtonDataInputHelp.TabIndex = 56;
            this.ButtonDataInputHelp.Text = "データ入力のヘルプ";
            this.ButtonDataInputHelp.UseVisualStyleBackColor = true;
            this.ButtonDataInputHelp.Click += new System.EventHandler(this.ButtonDataInputHelp_Click);
            // 
            // EffectSizeLabel
            // 
            this.EffectSizeLabel.AutoSize = true;
            this.EffectSizeLabel.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EffectSizeLabel.Location = new System.Drawing.Point(30, 165);
            this.EffectSizeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.EffectSizeLabel.Name = "EffectSizeLabel";
            this.EffectSizeLabel.Size = new System.Drawing.Size(53, 11);
            this.EffectSizeLabel.TabIndex = 48;
            this.EffectSizeLabel.Text = "効果量：";
            // 
            // textBoxEffectSize
            // 
            this.textBoxEffectSize.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxEffectSize.Location = new System.Drawing.Point(99, 160);
            this.textBoxEffectSize.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEffectSize.Name = "textBoxEffectSize";
            this.textBoxEffectSize.ReadOnly = true;
            this.textBoxEffectSize.Size = new System.Drawing.Size(85, 18);
            this.textBoxEffectSize.TabIndex = 47;
            // 
            // MeanTesting3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 482);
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
            this.Name = "MeanTesting3";
            this.Text = "平均値の検定";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStripEditRows.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Stores the owner before InitializeComponent so OwnerFormPutMessageBox works from then
        /// on; pForm may be null, in which case messages go only to dialogs.
        /// </summary>
        public MeanTesting3(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            // Default significance level in percent; button_ExecCalc_Click divides it by 100, so
            // "5" becomes 0.05.
            textBoxSigLevel.Text = "5";

            OwnerFormPutMessageBox("２群のデータの平均値の検定(等分散を仮定しない)\r\n");
        }

        /// <summary>
        /// 使用しているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose (disposing true); from a
			// finalizer only the base class cleanup runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// A right-click on a row header of the first grid opens the shared row menu and records
        /// that row for the menu handlers. RowIndex is negative for the column header row, which is
        /// ignored. ColumnIndex -1 is the row header column, so right-clicks on data cells do
        /// nothing here.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int row = e.RowIndex;
            int column = e.ColumnIndex;
            if (row < 0) return;

            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.ColumnIndex == -1)
            {
                Point p = this.Location;
                Point p2 = this.dataGridView1.Location;
                // The menu position is formed by adding the form's location, the grid's location
                // inside the form and the event's X/Y offset.
                this.contextMenuStripEditRows.Show(p.X + p2.X + e.X, p.Y + p2.Y + e.Y);
                m_selectedGrid1Row = row;
                // Resetting the other grid's index keeps the menu handlers from also editing
                // dataGridView2 at a stale row.
                m_selectedGrid2Row = -1;
            }
        }

        /// <summary>
        /// Mirror of dataGridView1_CellMouseDown for the second grid: it sets m_selectedGrid2Row
        /// and resets m_selectedGrid1Row to -1.
        /// </summary>
        private void dataGridView2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int row = e.RowIndex;
            int column = e.ColumnIndex;
            if (row < 0) return;

            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.ColumnIndex == -1)
            {
                Point p = this.Location;
                Point p2 = this.dataGridView2.Location;
                this.contextMenuStripEditRows.Show(p.X + p2.X + e.X, p.Y + p2.Y + e.Y);
                m_selectedGrid1Row = -1;
                m_selectedGrid2Row = row;
            }
        }

        /// <summary>
        /// Inserts a row before the remembered row in whichever grid was last right-clicked. Both
        /// checks run, but the mouse handlers leave only one index at 0 or above; before any
        /// right-click both are -1 and nothing happens.
        /// </summary>
        private void toolStripMenuItemPreAppend_Click(object sender, EventArgs e)
        {
            // 直前に行追加
            if (m_selectedGrid1Row >= 0)
            {
                this.dataGridView1.AddPrevRows(m_selectedGrid1Row);
                // Renumbers the read-only No. column, since the insert shifted every later row.
                this.dataGridView1.ResetRowNo();
            }
            if (m_selectedGrid2Row >= 0)
            {
                this.dataGridView2.AddPrevRows(m_selectedGrid2Row);
                this.dataGridView2.ResetRowNo();
            }
        }

        /// <summary>
        /// Same pattern as the insert-before handler, adding the row after the remembered one
        /// instead.
        /// </summary>
        private void toolStripMenuItemPostAppend_Click(object sender, EventArgs e)
        {
            // 直後に行追加
            if (m_selectedGrid1Row >= 0)
            {
                this.dataGridView1.AddPostRows(m_selectedGrid1Row);
                this.dataGridView1.ResetRowNo();
            }
            if (m_selectedGrid2Row >= 0)
            {
                this.dataGridView2.AddPostRows(m_selectedGrid2Row);
                this.dataGridView2.ResetRowNo();
            }
        }

        /// <summary>
        /// Deletes the remembered row and renumbers; this menu is the only deletion path because
        /// both grids disallow user row deletion.
        /// </summary>
        private void ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            // 行削除
            if (m_selectedGrid1Row >= 0)
            {
                this.dataGridView1.RemoveRows(m_selectedGrid1Row);
                this.dataGridView1.ResetRowNo();
            }
            if (m_selectedGrid2Row >= 0)
            {
                this.dataGridView2.RemoveRows(m_selectedGrid2Row);
                this.dataGridView2.ResetRowNo();
            }
        }       

        // 計算関係のボックスをクリアする
        private void ClearResultBox()
        {
            radioButtonBothSide.Enabled = true;
            textBoxFreedom.Text = "";
            textBoxTValue.Text = "";
            textBoxAcceptance1.Text = "";
            textBoxAcceptance2.Text = "";
            textBoxPValue.Text = "";
            textBoxResult.Text = "";
            textBoxEffectSize.Text = "";
            // The boxes just blanked (freedom, acceptance bounds, t) are the ones
            // buttonDrawDistribution_Click parses, so the button stays off until the next
            // successful calculation.
            buttonDrawDistribution.Enabled = false;
        }


        // グリッドから第１群のデータを取って平均値、（不偏）分散を算出し、表示する。
        private int showMean_Var_1()
        {
            // Returns -1 when the grid cannot be read or yields no values, and 0 otherwise. If
            // calcSampleMeanVariance fails, it still returns 0 and the two boxes keep their
            // previous text. The graph handlers call it to refresh these boxes before reading
            // them.
            int nDataNum = 0;
            double[] dData = null;

            // グリッドの値を読み出す
            if(dataGridView1.GetDataFromGrid1(2,ref nDataNum,ref dData) != 0)
            {
                OwnerFormPutMessageBox("データが正しく設定されていません\r\n");
                MessageBox.Show("データが正しく設定されていません");
                return (-1);
            }

            // A single value passes this check; button_ExecCalc_Click applies the stricter minimum
            // of two values per group.
            if (nDataNum <= 0)
            {
                OwnerFormPutMessageBox("データが正しく設定されていません\r\n");
                MessageBox.Show("データが指定されていません");
                return (-1);
            }
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double fSampleMean = 0.0;
            double fBiasedVariance = 0.0;
            double fUnbiasedVariance = 0.0;

            // The outputs come in the order mean, biased variance, unbiased variance. Only the
            // mean and the unbiased variance are shown, narrowed to float, so the text carries
            // about seven significant digits.
            if (mathStat.calcSampleMeanVariance(nDataNum, dData, ref fSampleMean, ref fBiasedVariance, ref fUnbiasedVariance) == 0)
            {
                // 結果を画面に書く	
                textBoxSampleMean1.Text = ((float)fSampleMean).ToString();
                textBoxUnbiasedVariance1.Text = ((float)fUnbiasedVariance).ToString();
            }

            return 0;
        }

        // 第１群
        // excelのデータをクリップボードからペースト
        private void button_ExcelData1Paste_Click(object sender, EventArgs e)
        {
            // Set only when the user agrees to automatic IDs for single-column data; passed on to
            // ImportDataToGrid.
            bool bUseSerialID = false;

            // クリップボードから貼り付け
            ClipBoadHandle cbHandle = new ClipBoadHandle();
            // Each element is one clipboard line as a string; the Split and Replace calls below
            // treat tabs as the cell separator.
            System.Collections.ArrayList returnArray = cbHandle.PasteClipBoad();
            // クリップボードに値が無いので終了
            int nRows = returnArray.Count;
            // An empty clipboard leaves the grid and all result boxes untouched.
            if (nRows == 0)
            {
                OwnerFormPutMessageBox("クリップボードにデータはありません\r\n");
                MessageBox.Show("クリップボードにデータはありません");
                return;
            }

            // 全行のデータが同じ項目数になっているかをチェック
            if (dataGridView1.IsValidImportData(returnArray) == false)
            {
                OwnerFormPutMessageBox("クリップボードのデータ項目数が不均一です\r\n");
                MessageBox.Show("クリップボードのデータ項目数が不均一です");
                // Logs each line, numbered from 1, with tabs shown as commas, so a line "A1\t3\t7"
                // appears as "[1]A1,3,7".
                int nn = 0;
                foreach (string strW in returnArray)
                {
                    nn++;
                    String strT = strW.Replace("\t", ",");
                    OwnerFormPutMessageBox( "[" + nn.ToString() + "]" + strT + "\r\n");
                }

                return;
            }

            try
            {
                string strRow;
                if (checkBoxUseLabel.Checked)
                {
                    // With the label option a single line leaves no data; this return exits the
                    // whole handler, not just the try block.
                    if (nRows == 1)
                    {
                        OwnerFormPutMessageBox("ラベルのデータしか指定されていません\r\n");
                        MessageBox.Show("ラベルのデータしか指定されていません");
                        return;
                    }
                    strRow = (string)returnArray[1];
                }
                else
                {
                    strRow = (string)returnArray[0];
                }
                string[] strCell = strRow.Split( new Char[] { '\t' });
                string strID = strCell[0];
                string strValue = strCell[1];
            }
            catch
            {
                // Answering No ends the paste before the grid is cleared, so the existing data
                // stays.
                if (MessageBox.Show("列形式が2項目ではありません\r\n個々のデータＩＤを自動設定しますか？", "データ項目の確認", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                else
                {
                    bUseSerialID = true;
                }
            }

            // データ表をクリアする
            dataGridView1.Clear();
            // Header texts are set back to ID and Value before the import; the graph handlers use
            // Columns[2].HeaderText as the value name.
            dataGridView1.Columns[1].HeaderText = "ID";
            dataGridView1.Columns[2].HeaderText = "Value";

            if (checkBoxUseLabel.Checked)
            {
                // The logged count excludes the label line: 11 clipboard lines with the label
                // option are reported as 10.
                OwnerFormPutMessageBox("データ件数は" + (nRows - 1).ToString() + "件です\r\n");
            }
            else
            {
                OwnerFormPutMessageBox("データ件数は" + nRows.ToString() + "件です\r\n");
            }

            // データ表に反映
            dataGridView1.SetGridRows(returnArray, checkBoxUseLabel.Checked);

            // とりあえずカラムの幅の自動調整を止めて表示の更新速度を上げる
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // Receives the same clipboard lines and label flag as SetGridRows above, plus the
            // auto-ID choice from the probe; auto-sizing is off only for the length of this call.
            dataGridView1.ImportDataToGrid(returnArray, 0,checkBoxUseLabel.Checked,bUseSerialID);

            // カラムの幅の自動調整を再度有効にする
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            // 計算関係のボックスをクリアする
            ClearResultBox();
            // データの平均値、不偏分散を算出、表示する。
            showMean_Var_1();
            // Graph描画、実行ボタンを有効にする。
            buttonDrawGraph1.Enabled = true;
            // These buttons are enabled after any paste even when the other group is still empty;
            // their handlers recheck both grids. The result of showMean_Var_1 above is not
            // checked.
            buttonDrawGraph2.Enabled = true;
            button_ExecCalc.Enabled = true;
        }

        // 第１群
        // Clearボタンが押されたとき
        private void button_Clear1_Click(object sender, EventArgs e)
        {
            // Clearing either group also resets the significance level to 5 and blanks every
            // result box, because results depend on both groups. The other group's grid and its
            // mean and variance boxes are kept.
            textBoxSigLevel.Text = "5";

            this.ClearResultBox();

            textBoxSampleMean1.Text = "";
            textBoxUnbiasedVariance1.Text = "";

            dataGridView1.Clear();
            dataGridView1.Columns[1].HeaderText = "ID";
            dataGridView1.Columns[2].HeaderText = "Value";
        }

        // グリッドから第２群のデータを取って平均値、（不偏）分散を算出し、表示する。
        private int showMean_Var_2()
        {
            // Same steps as showMean_Var_1, applied to dataGridView2 and the second pair of boxes,
            // with the same return rules.
            int nDataNum = 0;
            double[] dData = null;

            // グリッドの値を読み出す
            if(dataGridView2.GetDataFromGrid1(2,ref nDataNum,ref dData) != 0)
            {
                OwnerFormPutMessageBox("データが正しく設定されていません\r\n");
                MessageBox.Show("データが正しく設定されていません");
                return (-1);
            }
            if (nDataNum <= 0)
            {
                OwnerFormPutMessageBox("データが正しく設定されていません\r\n");
                MessageBox.Show("データが指定されていません");
                return (-1);
            }
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double fSampleMean = 0.0;
            double fBiasedVariance = 0.0;
            double fUnbiasedVariance = 0.0;

            if (mathStat.calcSampleMeanVariance(nDataNum, dData, ref fSampleMean, ref fBiasedVariance, ref fUnbiasedVariance) == 0)
            {
                // 結果を画面に書く	
                textBoxSampleMean2.Text = ((float)fSampleMean).ToString();
                textBoxUnbiasedVariance2.Text = ((float)fUnbiasedVariance).ToString();
            }

            return 0;
        }

        // excelのデータをクリップボードからペースト
        private void button_ExcelData2Paste_Click(object sender, EventArgs e)
        {
            // Mirror of button_ExcelData1Paste_Click for the second grid; only the grid and the
            // summary call differ.
            bool bUseSerialID = false;

            // クリップボードから貼り付け
            ClipBoadHandle cbHandle = new ClipBoadHandle();
            System.Collections.ArrayList returnArray = cbHandle.PasteClipBoad();
            // クリップボードに値が無いので終了
            int nRows = returnArray.Count;
            if (nRows == 0)
            {
                OwnerFormPutMessageBox("クリップボードにデータはありません\r\n");
                MessageBox.Show("クリップボードにデータはありません");
                return;
            }
            // 全行のデータが同じ項目数になっているかをチェック
            if (dataGridView2.IsValidImportData(returnArray) == false)
            {
                OwnerFormPutMessageBox("クリップボードのデータ項目数が不均一です\r\n");
                MessageBox.Show("クリップボードのデータ項目数が不均一です");
                int nn = 0;
                foreach (string strW in returnArray)
                {
                    nn++;
                    String strT = strW.Replace("\t", ",");
                    OwnerFormPutMessageBox("[" + nn.ToString() + "]" + strT + "\r\n");
                }

                return;
            }

            try
            {
                string strRow;
                if (checkBoxUseLabel.Checked)
                {
                    if (nRows == 1)
                    {
                        OwnerFormPutMessageBox("ラベルのデータしか指定されていません\r\n");
                        MessageBox.Show("ラベルのデータしか指定されていません");
                        return;
                    }
                    strRow = (string)returnArray[1];
                }
                else
                {
                    strRow = (string)returnArray[0];
                }

                string[] strCell = strRow.Split(new Char[] { '\t' });
                string strID = strCell[0];
                string strValue = strCell[1];
            }
            catch
            {
                if (MessageBox.Show("列形式が2項目ではありません\r\n個々のデータＩＤを自動設定しますか？", "データ項目の確認", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                else
                {
                    bUseSerialID = true;
                }
            }

            // データ表をクリアする
            dataGridView2.Clear();
            dataGridView2.Columns[1].HeaderText = "ID";
            dataGridView2.Columns[2].HeaderText = "Value";

            if (checkBoxUseLabel.Checked)
            {
                OwnerFormPutMessageBox("データ件数は" + (nRows - 1).ToString() + "件です\r\n");
            }
            else
            {
                OwnerFormPutMessageBox("データ件数は" + nRows.ToString() + "件です\r\n");
            }

            // データ表に反映
            dataGridView2.SetGridRows(returnArray, checkBoxUseLabel.Checked);

            // とりあえずカラムの幅の自動調整を止めて表示の更新速度を上げる
            dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView2.ImportDataToGrid(returnArray, 0, checkBoxUseLabel.Checked,bUseSerialID);

            // カラムの幅の自動調整を再度有効にする
            dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            // 計算関係のボックスをクリアする
            ClearResultBox();
            // Refreshes only the second group's mean and variance boxes; its return value is not
            // checked either.
            showMean_Var_2();
            // Graph描画、実行ボタンを有効にする。
            buttonDrawGraph1.Enabled = true;
            buttonDrawGraph2.Enabled = true;
            button_ExecCalc.Enabled = true;

        }

        // 第２群
        // Clearボタンが押されたとき
        private void button_Clear2_Click(object sender, EventArgs e)
        {
            // Mirror of button_Clear1_Click for the second grid.
            textBoxSigLevel.Text = "5";

            this.ClearResultBox();

            textBoxSampleMean2.Text = "";
            textBoxUnbiasedVariance2.Text = "";

            dataGridView2.Clear();
            dataGridView2.Columns[1].HeaderText = "ID";
            dataGridView2.Columns[2].HeaderText = "Value";
        }

        // 「計算実行」が押されたとき(WelchのT検定を実行する）
        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            // Used only to trace the chosen test direction.
            ixneTec.LOG log = new ixneTec.LOG();

            // 第１群のグリッドの値を読み出す
            int nDataNum1 = 0;
            double[] dData1 = null;

            // Read failures and count checks are reported per group, so the message names the grid
            // that needs fixing.
            if (dataGridView1.GetDataFromGrid1(2,ref nDataNum1,ref dData1) != 0)
            {
                OwnerFormPutMessageBox("第１群データが正しく設定されていません\r\n");
                MessageBox.Show("第１群データが正しく設定されていません");
                return;
            }
            // At least two values per group are needed: the unbiased variance divides by n-1, and
            // the effect size below divides by n1+n2-2.
            if (nDataNum1 <= 1)
            {
                OwnerFormPutMessageBox("第１群データが正しく設定されていません\r\n");
                MessageBox.Show("第１群データが指定されていません");
                return;
            }


            // 第２群のグリッドの値を読み出す
            int nDataNum2 = 0;
            double[] dData2 = null;

            if (dataGridView2.GetDataFromGrid1(2,ref nDataNum2,ref dData2) != 0)
            {
                OwnerFormPutMessageBox("第２群データが正しく設定されていません\r\n");
                MessageBox.Show("第２群データが正しく設定されていません");
                return;
            }
            if (nDataNum2 <= 1)
            {
                OwnerFormPutMessageBox("第２群データが正しく設定されていません\r\n");
                MessageBox.Show("第２群データが指定されていません");
                return;
            }

            // 有意水準
            galroZa.evalDouble evalSigLevel = new galroZa.evalDouble("有意水準(％)", textBoxSigLevel.Text);
            // A failed eval returns before this value is used, so the 0.05 is never used as it
            // stands.
            double dSigLevel = 0.05;

            if (evalSigLevel.eval(ref dSigLevel) != 0) return;
            // 有意水準のパーセント値を小数にする
            if (dSigLevel <= 0.0 || dSigLevel >= 100.0)
            {
                OwnerFormPutMessageBox("有意水準(0.0～100.0)が不正(" + this.textBoxSigLevel.Text + ")です\r\n");
                MessageBox.Show("有意水準(0.0～100.0)が不正(" + this.textBoxSigLevel.Text + ")です");
                return;
            }
            // Exactly 0 and 100 are rejected above; an input of "2.5" becomes 0.025 here.
            dSigLevel = dSigLevel / 100.0;


            // データの平均値、不偏分散を算出、表示する。
            if (showMean_Var_1() != 0) return;
            // Refreshes both groups' display boxes; the statistics used below are computed again
            // from dData1 and dData2.
            if (showMean_Var_2() != 0) return;

            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            // Kept in locals because the effect size needs both means and both unbiased variances,
            // and execWelch_Test does not return them.
            double fSampleMean1, fBiasedVariance1, fUnbiasedVariance1;
            fSampleMean1 = fBiasedVariance1 = fUnbiasedVariance1 = 0.0;
            double fSampleMean2, fBiasedVariance2, fUnbiasedVariance2;
            fSampleMean2 = fBiasedVariance2 = fUnbiasedVariance2 = 0.0;

            // 計算実行
            if (mathStat.calcSampleMeanVariance(nDataNum1, dData1, ref fSampleMean1, ref fBiasedVariance1, ref fUnbiasedVariance1) == 0)
            {
                // 結果を画面に書く	
                textBoxSampleMean1.Text = ((float)fSampleMean1).ToString();
                textBoxUnbiasedVariance1.Text = ((float)fUnbiasedVariance1).ToString();
            }
            else
            {
                // 警告を表示
                OwnerFormPutMessageBox("mathStat.calcSampleMeanVariance() failed\r\n");
                MessageBox.Show("mathStat.calcSampleMeanVariance() failed");
                return;
            }
            if (mathStat.calcSampleMeanVariance(nDataNum2, dData2, ref fSampleMean2, ref fBiasedVariance2, ref fUnbiasedVariance2) == 0)
            {
                // 結果を画面に書く	
                textBoxSampleMean2.Text = ((float)fSampleMean2).ToString();
                textBoxUnbiasedVariance2.Text = ((float)fUnbiasedVariance2).ToString();
            }
            else
            {
                // 警告を表示
                OwnerFormPutMessageBox("mathStat.calcSampleMeanVariance() failed\r\n");
                MessageBox.Show("mathStat.calcSampleMeanVariance() failed");
                return;
            }

            // 検定方法が
            // 両側検定なら2
            // 左片側検定なら-1
            // 右片側検定なら1
            int i_method = 2;
            // Two-sided unless a one-sided button is checked; the three radio buttons share the
            // form as parent, so only one is checked at a time.
            if (radioButtonLeftSide.Checked)
            {
                i_method = -1;
            }
            else if (radioButtonRightSide.Checked)
            {
                i_method = 1;
            }

            // Records the direction code (2, -1 or 1) in the trace log before the test runs.
            log.trace((int)LOG.LogKind.TRACE, "MeanTesting3::button_ExecCalc_Click; method = " + i_method.ToString() + "\n");


            // WelchのT検定の実行: 等分散を仮定しないで、平均値の有意差のT検定結果を求める
            int freedom = 0;
            double dT, dSignificance, fAcceptanceMax, fAcceptanceMin;
            dT = dSignificance = fAcceptanceMax = fAcceptanceMin = 0.0;

            int nResult = 0;
            // Fills the integer degrees of freedom, the t statistic, the p value as a fraction,
            // the lower and upper acceptance bounds and nResult. A nonzero return leaves every
            // result box as ClearResultBox or the last run left it.
            if (mathStat.execWelch_Test(nDataNum1, dData1, nDataNum2, dData2, dSigLevel, i_method,
                                         ref freedom, ref dT, ref dSignificance, ref fAcceptanceMin, ref fAcceptanceMax, ref nResult) == 0)
            {
                // 結果を色々と書く
                textBoxFreedom.Text = freedom.ToString();
                textBoxTValue.Text = ((float)dT).ToString();
                // The p value is shown in percent to match the significance input: 0.0342 appears
                // as 3.42.
                textBoxPValue.Text = ((float)(dSignificance * 100.0)).ToString();
                textBoxAcceptance1.Text = ((float)fAcceptanceMin).ToString();
                textBoxAcceptance2.Text = ((float)fAcceptanceMax).ToString();

                // 効果量を計算する
                double tmp = ((nDataNum1 - 1) * fUnbiasedVariance1 + (nDataNum2 - 1) * fUnbiasedVariance2) / (nDataNum1 + nDataNum2 - 2);
                // Mean difference divided by the pooled standard deviation: means 11 and 10 with
                // the pooled 2.667 above give 1/1.633 ≈ 0.612. The sign follows group 1 minus
                // group 2. Unlike the other boxes, this value is shown at full double precision.
                double dLOG = (fSampleMean1 - fSampleMean2) / Math.Sqrt(tmp);
                textBoxEffectSize.Text = dLOG.ToString();

                // nResult 1 means the null hypothesis is kept; any other value counts as
                // rejection, and the wording then depends on i_method.
                if (nResult == 1)
                {
                    // 帰無仮説（２群の平均値は等しい）は棄却しない
                    textBoxResult.Text = "有意でない：帰無仮説（２群の平均値は等しい)は棄却できない";
                }
                else
                {
                    // 帰無仮説を棄却
                    string buf = "有意：";
                    // Two-sided rejection states only that the means differ; one-sided rejection
                    // names the direction of the alternative.
                    if (i_method == 2)
                    {
                        // 両側検定
                        buf = buf + "帰無仮説(２群の平均値は等しい)を棄却する";
                    }
                    else
                    {
                        // 片側検定
                        // 対立仮説(第1群の平均値は第2群よりＸＸい)を採択
                        if (i_method == -1)
                        {
                            buf = buf + "対立仮説(第１群の平均値は第２群より小さい)を採択";
                        }
                        // Right-sided (1) states group 1 is larger, the counterpart of the
                        // left-sided (-1) wording above.
                        if (i_method == 1)
                        {
                            buf = buf + "対立仮説(第１群の平均値は第２群より大きい)を採択";
                        }
                    }
                    textBoxResult.Text = buf;
                }

                // Ｗｅｌｃｈ分布図描画ボタンを有効にする。
                buttonDrawDistribution.Enabled = true;
            }
            else
            {
                // 警告を表示
                OwnerFormPutMessageBox("mathStat.execWelch_Test() failed\r\n");
                MessageBox.Show("mathStat.execWelch_Test() failed");
            }
        }

        // グラフ描画ボタンが押されたとき
        private void buttonDrawGraph1_Click(object sender, EventArgs e)
        {
            // The means are filled later from the text boxes that showMean_Var_1 and
            // showMean_Var_2 write, so the plotted averages carry the float-rounded values shown
            // on screen.
            double fSampleMean1;
            double fSampleMean2;

            // 第１群の平均値を求める
            if (this.showMean_Var_1() != 0) return;
            // 第２群の平均値を求める
            if (this.showMean_Var_2() != 0) return;

            // 第１群のデータ数
            int nRows1 = dataGridView1.GetRowCount();
            // GetRowCount is checked separately from the summaries because it sizes the arrays
            // built below.
            if (nRows1 <= 0)
            {
                MessageBox.Show("左側のデータが指定されていません");
                return;
            }
            // 第２群のデータ数
            int nRows2 = dataGridView2.GetRowCount();
            if (nRows2 <= 0)
            {
                MessageBox.Show("右側のデータが指定されていません");
                return;
            }

            // Parallel arrays over both groups. Group 1 fills indices 0 to nRows1-1 with group
            // number 0, and group 2 follows with 1: 3 and 4 rows give 7 entries, with indices 3 to
            // 6 in group 1.
            string[] strLabel = new string[nRows1 + nRows2];
            double[] dValue = new double[nRows1 + nRows2];
            int[] iGroup = new int[nRows1 + nRows2];
            double[] fAveValue = new double[2];
            galroZa.evalDouble eval = new galroZa.evalDouble();
            galroZa.evalInt evalInt = new galroZa.evalInt();
            int n = 0;
            // 第１群
            for (int i = 0; i < nRows1; i++)
            {
                // ID
                strLabel[n] = "";
                if (dataGridView1[1, i].Value != null)
                {
                    strLabel[n] = dataGridView1[1, i].Value.ToString();
                }
                // 評価値
                eval.setValue(dataGridView1.Columns[2].HeaderText, dataGridView1[2, i].Value.ToString());
                // Any value cell that fails to evaluate aborts the whole plot; an empty ID cell
                // becomes an empty label instead.
                if (eval.eval(ref dValue[n]) != 0) return;

                // グループ番号: 第１群は0
                iGroup[n] = 0;

                n++;
            }

            // 第２群
            for (int i = 0; i < nRows2; i++)
            {
                // ID
                strLabel[n] = "";
                if (dataGridView2[1, i].Value != null)
                {
                    strLabel[n] = dataGridView2[1, i].Value.ToString();
                }
                // 評価値
                eval.setValue(dataGridView2.Columns[2].HeaderText, dataGridView2[2, i].Value.ToString());
                if (eval.eval(ref dValue[n]) != 0) return;

                // グループ番号: 第２群は1
                iGroup[n] = 1;

                n++;
            }
            // 第１群の平均値を取り出す
            fSampleMean1 = double.Parse(this.textBoxSampleMean1.Text);
            // 第２群の平均値を取り出す
            fSampleMean2 = double.Parse(this.textBoxSampleMean2.Text);
            // fAveValue is indexed by group number, matching the 0 and 1 in iGroup.
            fAveValue[0] = fSampleMean1;
            fAveValue[1] = fSampleMean2;

            PlotDataGraphForm0 plotForm = new PlotDataGraphForm0();

            // Passes the value column header text as the value name, n points, 2 as the group
            // count, and the two averages.
            plotForm.SetData(dataGridView1.Columns[2].HeaderText, n, strLabel, dValue, iGroup, 2, fAveValue);

            // 描画画面を表示
            plotForm.ShowDialog();

            // ShowDialog blocks until the plot window closes, so disposal happens only after the
            // user is done with it.
            plotForm.Dispose();

        }

        // グラフ描画ボタンが押されたとき
        private void buttonDrawGraph2_Click(object sender, EventArgs e)
        {
            // 第１群の平均値を求める
            if (this.showMean_Var_1() != 0) return;
            // 第２群の平均値を求める
            if (this.showMean_Var_2() != 0) return;

            // 第１群のデータ数
            int nRows1 = dataGridView1.GetRowCount();
            if (nRows1 <= 0)
            {
                MessageBox.Show("左側のデータが指定されていません");
                return;
            }
            // 第２群のデータ数
            int nRows2 = dataGridView2.GetRowCount();
            if (nRows2 <= 0)
            {
                MessageBox.Show("右側のデータが指定されていません");
                return;
            }

            galroZa.evalDouble eval = new galroZa.evalDouble();
            galroZa.evalInt evalInt = new galroZa.evalInt();
            double dValue1 = 0;
            double dValue2 = 0;

            // Both variances come from the display boxes just refreshed; a zero variance in either
            // group stops the plot before any arrays are built.
            eval.setValue(this.buttonDrawGraph1.Text, this.textBoxUnbiasedVariance1.Text);
            if (eval.eval(ref dValue1) != 0) return;
            if (dValue1 == 0.0)
            {
                MessageBox.Show("分散値が０です");
                return;
            }
            eval.setValue(this.buttonDrawGraph1.Text, this.textBoxUnbiasedVariance2.Text);
            if (eval.eval(ref dValue2) != 0) return;
            if (dValue2 == 0.0)
            {
                MessageBox.Show("分散値が０です");
                return;
            }
            
            string[] strLabel = new string[nRows1 + nRows2];
            double[] dValue = new double[nRows1 + nRows2];
            int[] iGroup = new int[nRows1 + nRows2];

            // Builds the same parallel label, value and group arrays as buttonDrawGraph1_Click,
            // with the same abort on a bad value cell.
            int n = 0;
            // 第１群
            for (int i = 0; i < nRows1; i++)
            {
                // ID
                strLabel[n] = "";
                if (dataGridView1[1, i].Value != null)
                {
                    strLabel[n] = dataGridView1[1, i].Value.ToString();
                }
                // 評価値
                eval.setValue(dataGridView1.Columns[2].HeaderText, dataGridView1[2, i].Value.ToString());
                if (eval.eval(ref dValue[n]) != 0) return;

                // グループ番号: 第１群は0
                iGroup[n] = 0;

                n++;
            }

            // 第２群
            for (int i = 0; i < nRows2; i++)
            {
                // ID
                strLabel[n] = "";
                if (dataGridView2[1, i].Value != null)
                {
                    strLabel[n] = dataGridView2[1, i].Value.ToString();
                }
                // 評価値
                eval.setValue(dataGridView2.Columns[2].HeaderText, dataGridView2[2, i].Value.ToString());
                if (eval.eval(ref dValue[n]) != 0) return;

                // グループ番号: 第２群は1
                iGroup[n] = 1;

                n++;
            }

            // 描画画面を作る
            PlotDataGraphForm9 plotForm = new PlotDataGraphForm9();
            // Here 2 is the group count and comes before n; the window opens, and is disposed,
            // only when SetData returns 0.
            if (plotForm.SetData(dataGridView1.Columns[2].HeaderText, 2, n, strLabel, dValue, iGroup) == 0)
            {
                // 描画画面を表示
                plotForm.ShowDialog();

                plotForm.Dispose();
            }
        }

        // Ｗｅｌｃｈ分布図描画ボタンが押されたとき
        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            // Rebuilds every input from the result boxes written by the last successful
            // calculation, so values arrive with the float rounding of their display text. Any
            // failed parse returns without drawing.
            galroZa.evalInt evalInt = new galroZa.evalInt();
            galroZa.evalDouble evalDouble = new galroZa.evalDouble();

            // 自由度
            evalInt.setValue("自由度", textBoxFreedom.Text);
            int nDegreeOfFreedom = 0;
            if (evalInt.eval(ref nDegreeOfFreedom) != 0) return;

            // 有意水準
            evalDouble.setValue("有意水準", textBoxSigLevel.Text);
            double fSigLevel = 0.0;
            if (evalDouble.eval(ref fSigLevel) != 0) return;
            // The significance level is read from the input box as it stands now and converted
            // from percent: "5" becomes 0.05.
            fSigLevel = fSigLevel / 100.0;

            // 採択域(Min)
            evalDouble.setValue("採択域最小値", textBoxAcceptance1.Text);
            double fAcceptanceMin = 0.0;
            if (evalDouble.eval(ref fAcceptanceMin) != 0) return;

            // 採択域(Max)
            evalDouble.setValue("採択域最大値", textBoxAcceptance2.Text);
            double fAcceptanceMax = 0.0;
            if (evalDouble.eval(ref fAcceptanceMax) != 0) return;

            // T値
            evalDouble.setValue("ｔ値", textBoxTValue.Text);
            double dT = 0.0;
            if (evalDouble.eval(ref dT) != 0) return;

            // 描画用のデータ作成
            TDistFuncForm tDistFuncForm = new TDistFuncForm();
            // A nonzero return from makeDistData skips the window entirely.
            if (tDistFuncForm.makeDistData(nDegreeOfFreedom, fSigLevel, fAcceptanceMin, fAcceptanceMax, dT) != 0) return;

            // 描画
            tDistFuncForm.ShowDialog();

            tDistFuncForm.Dispose();
        }

        /// <summary>
        /// The acceptance bounds on screen belong to the previous test direction, so the
        /// distribution button stays off until 計算実行 succeeds again; the other result boxes keep
        /// their old text.
        /// </summary>
        private void radioButtonBothSide_CheckedChanged(object sender, EventArgs e)
        {
            // Welch分布図描画ボタンを無効にする。
            buttonDrawDistribution.Enabled = false;
        }

        /// <summary>
        /// Same as radioButtonBothSide_CheckedChanged; CheckedChanged fires both for the button
        /// being checked and for the one being unchecked.
        /// </summary>
        private void radioButtonLeftSide_CheckedChanged(object sender, EventArgs e)
        {
            // Welch分布図描画ボタンを無効にする。
            buttonDrawDistribution.Enabled = false;
        }

        /// <summary>
        /// Same as radioButtonBothSide_CheckedChanged.
        /// </summary>
        private void radioButtonRightSide_CheckedChanged(object sender, EventArgs e)
        {
            // Welch分布図描画ボタンを無効にする。
            buttonDrawDistribution.Enabled = false;
        }

        private void buttonUsage_Click(object sender, EventArgs e)
        {
            // The path is built from the process working directory, not the executable's folder,
            // so the PDF is found only when that directory contains the Documents folder.
            string strFile = System.Environment.CurrentDirectory + "\\Documents\\ManlMeanTesting3.pdf";

            if (File.Exists(strFile))
            {
                // Opening is left to DocumentViewer. A missing file is reported to the owner's
                // message box, a dialog, and the trace log at WARNING level.
                DocumentViewer.Open(strFile);

            }

            else
            {
                ixneTec.LOG log = new ixneTec.LOG();
                OwnerFormPutMessageBox(strFile + "が見つからない\r\n");
                MessageBox.Show(strFile + "が見つからない");
                log.trace((int)LOG.LogKind.WARNING, strFile + "が見つからない\n");
            }
        }

        private void ButtonTheorem_Click(object sender, EventArgs e)
        {
            // Same lookup and reporting as buttonUsage_Click, for the theory PDF.
            string strFile = System.Environment.CurrentDirectory + "\\Documents\\TheoMeanTesting3.pdf";

            if (File.Exists(strFile))
            {
                DocumentViewer.Open(strFile);

            }

            else
            {
                ixneTec.LOG log = new ixneTec.LOG();
                OwnerFormPutMessageBox(strFile + "が見つからない\r\n");
                MessageBox.Show(strFile + "が見つからない");
                log.trace((int)LOG.LogKind.WARNING, strFile + "が見つからない\n");
            }
        }

        private void ButtonDataInputHelp_Click(object sender, EventArgs e)
        {
            // Same lookup and reporting as buttonUsage_Click, for the data input help PDF.
            string strFile = System.Environment.CurrentDirectory + "\\Documents\\ManlDataInput.pdf";

            if (File.Exists(strFile))
            {
                DocumentViewer.Open(strFile);

            }

            else
            {
                ixneTec.LOG log = new ixneTec.LOG();
                OwnerFormPutMessageBox(strFile + "が見つからない\r\n");
                MessageBox.Show(strFile + "が見つからない");
                log.trace((int)LOG.LogKind.WARNING, strFile + "が見つからない\n");
            }
        }
    }
}
