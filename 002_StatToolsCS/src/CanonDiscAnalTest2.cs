/*
 * Shows the read-only results of a chi-square test for a difference between groups. The caller
 * passes the computed figures to SetData, which displays them as text, keeps copies in fields,
 * writes a verdict chosen by a flag, and enables the distribution button. That button's handler
 * passes the stored figures to ChiSquareDistFuncForm and shows it modally. The button starts
 * disabled, so the handler can only be reached after SetData has run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StatToolsCS
{
    public class CanonDiscAnalTest2 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelYuuisuijun;
        private System.Windows.Forms.TextBox textBoxSigLevel;
        private System.Windows.Forms.TextBox textBoxResult;
        private System.Windows.Forms.Button buttonDrawDistribution;
        private System.Windows.Forms.Label labelKekka;
        /// <summary>
        /// Holds the lower and upper acceptance bounds. SetData copies the two elements, so later
        /// changes to the caller's array do not reach this form.
        /// </summary>
        private double[] m_acceptance = new double[2];
        private TextBox textBoxChi2Value;
        private Label labelTchi;
        private TextBox textBoxAcceptance1;
        private Label labelSaitakuiki;
        private TextBox textBoxAcceptance2;
        private Label labelTojiruKakko;
        private Label labelKanma;
        private Label labelFreedom1;
        private TextBox textBoxFreedom;
        private Label labelPValue;
        private TextBox textBoxPValue;
        double m_sigLevel;
        int m_degreeOfFreedom;
        double m_Chi2Value;
        double m_pValueChi2;

        public CanonDiscAnalTest2()
        {
            InitializeComponent();
            // Default shown until SetData overwrites it with the caller's level.
            textBoxSigLevel.Text = "5";
            buttonDrawDistribution.Enabled = false;
        }

        /// <summary>
        /// acceptance needs at least two elements or the indexing throws. sigLevel and pValueChi2
        /// are fractions displayed as percentages: 0.05 shows as 5, and 0.0123456 with "G4" shows
        /// as 1.235.
        /// </summary>
        public void SetData(double sigLevel, int degreeOfFreedom,
            double Chi2Value, double pValueChi2, 
            double[] acceptance, int equVar)
        {
            textBoxSigLevel.Text = (sigLevel * 100).ToString();
            textBoxFreedom.Text = degreeOfFreedom.ToString();
            textBoxChi2Value.Text = Chi2Value.ToString();
            textBoxPValue.Text = (pValueChi2 * 100).ToString("G4"); 
            textBoxAcceptance1.Text = acceptance[0].ToString();
            textBoxAcceptance2.Text = acceptance[1].ToString();

            m_sigLevel = sigLevel;
            m_degreeOfFreedom = degreeOfFreedom;
            m_Chi2Value = Chi2Value;
            m_pValueChi2 = pValueChi2;
            m_acceptance[0] = acceptance[0];
            m_acceptance[1] = acceptance[1];

            // Only a value of 1 reports the difference as not significant. Any other value,
            // including 0, reports it as significant.
            if (equVar == 1)
            {
                textBoxResult.Text = "群間差は有意とみなさない";
            }
            else
            {
                textBoxResult.Text = "群間差は有意とみなせる";
            }
            buttonDrawDistribution.Enabled = true;
        }

        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            ChiSquareDistFuncForm chiSToolCs = new ChiSquareDistFuncForm();

            // A nonzero return from makeDistData stops here, before the form is shown.
            if ( chiSToolCs.makeDistData(m_degreeOfFreedom, m_sigLevel, m_acceptance[0], m_acceptance[1], m_Chi2Value)
                != 0)
            {
                return;
            }
            chiSToolCs.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released
            // explicitly here.
            chiSToolCs.Dispose();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer supported construction
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.labelYuuisuijun = new System.Windows.Forms.Label();
            this.textBoxSigLevel = new System.Windows.Forms.TextBox();
            this.buttonDrawDistribution = new System.Windows.Forms.Button();
            this.labelKekka = new System.Windows.Forms.Label();
            this.textBoxChi2Value = new System.Windows.Forms.TextBox();
            this.labelTchi = new System.Windows.Forms.Label();
            this.textBoxAcceptance1 = new System.Windows.Forms.TextBox();
            this.labelSaitakuiki = new System.Windows.Forms.Label();
            this.textBoxAcceptance2 = new System.Windows.Forms.TextBox();
            this.labelTojiruKakko = new System.Windows.Forms.Label();
            this.labelKanma = new System.Windows.Forms.Label();
            this.labelFreedom1 = new System.Windows.Forms.Label();
            this.textBoxFreedom = new System.Windows.Forms.TextBox();
            this.labelPValue = new System.Windows.Forms.Label();
            this.textBoxPValue = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitle.Location = new System.Drawing.Point(66, 7);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(175, 12);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "群間差の検定　(χ自乗検定)";
            // 
            // textBoxResult
            // 
            this.textBoxResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxResult.Location = new System.Drawing.Point(78, 113);
            this.textBoxResult.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.ReadOnly = true;
            this.textBoxResult.Size = new System.Drawing.Size(283, 18);
            this.textBoxResult.TabIndex = 27;
            // 
            // labelYuuisuijun
            // 
            this.labelYuuisuijun.AutoSize = true;
            this.labelYuuisuijun.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelYuuisuijun.Location = new System.Drawing.Point(18, 37);
            this.labelYuuisuijun.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelYuuisuijun.Name = "labelYuuisuijun";
            this.labelYuuisuijun.Size = new System.Drawing.Size(95, 11);
            this.labelYuuisuijun.TabIndex = 31;
            this.labelYuuisuijun.Text = "有意水準α(％):";
            // 
            // textBoxSigLevel
            // 
            this.textBoxSigLevel.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSigLevel.Location = new System.Drawing.Point(121, 33);
            this.textBoxSigLevel.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxSigLevel.Name = "textBoxSigLevel";
            this.textBoxSigLevel.ReadOnly = true;
            this.textBoxSigLevel.Size = new System.Drawing.Size(60, 18);
            this.textBoxSigLevel.TabIndex = 32;
            // 
            // buttonDrawDistribution
            // 
            this.buttonDrawDistribution.Enabled = false;
            this.buttonDrawDistribution.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDrawDistribution.Location = new System.Drawing.Point(342, 88);
            this.buttonDrawDistribution.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDrawDistribution.Name = "buttonDrawDistribution";
            this.buttonDrawDistribution.Size = new System.Drawing.Size(68, 20);
            this.buttonDrawDistribution.TabIndex = 44;
            this.buttonDrawDistribution.Text = "分布関数";
            this.buttonDrawDistribution.UseVisualStyleBackColor = true;
            this.buttonDrawDistribution.Click += new System.EventHandler(this.buttonDrawDistribution_Click);
            // 
            // labelKekka
            // 
            this.labelKekka.AutoSize = true;
            this.labelKekka.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKekka.Location = new System.Drawing.Point(20, 117);
            this.labelKekka.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelKekka.Name = "labelKekka";
            this.labelKekka.Size = new System.Drawing.Size(53, 11);
            this.labelKekka.TabIndex = 26;
            this.labelKekka.Text = "結　果：";
            // 
            // textBoxChi2Value
            // 
            this.textBoxChi2Value.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxChi2Value.Location = new System.Drawing.Point(78, 61);
            this.textBoxChi2Value.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxChi2Value.Name = "textBoxChi2Value";
            this.textBoxChi2Value.ReadOnly = true;
            this.textBoxChi2Value.Size = new System.Drawing.Size(60, 18);
            this.textBoxChi2Value.TabIndex = 27;
            // 
            // labelTchi
            // 
            this.labelTchi.AutoSize = true;
            this.labelTchi.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTchi.Location = new System.Drawing.Point(19, 65);
            this.labelTchi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTchi.Name = "labelTchi";
            this.labelTchi.Size = new System.Drawing.Size(59, 11);
            this.labelTchi.TabIndex = 28;
            this.labelTchi.Text = "χ自乗値:";
            // 
            // textBoxAcceptance1
            // 
            this.textBoxAcceptance1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxAcceptance1.Location = new System.Drawing.Point(273, 61);
            this.textBoxAcceptance1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxAcceptance1.Name = "textBoxAcceptance1";
            this.textBoxAcceptance1.ReadOnly = true;
            this.textBoxAcceptance1.Size = new System.Drawing.Size(57, 18);
            this.textBoxAcceptance1.TabIndex = 29;
            // 
            // labelSaitakuiki
            // 
            this.labelSaitakuiki.AutoSize = true;
            this.labelSaitakuiki.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSaitakuiki.Location = new System.Drawing.Point(146, 65);
            this.labelSaitakuiki.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSaitakuiki.Name = "labelSaitakuiki";
            this.labelSaitakuiki.Size = new System.Drawing.Size(125, 11);
            this.labelSaitakuiki.TabIndex = 30;
            this.labelSaitakuiki.Text = "帰無仮説の採択域：（";
            // 
            // textBoxAcceptance2
            // 
            this.textBoxAcceptance2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxAcceptance2.Location = new System.Drawing.Point(349, 61);
            this.textBoxAcceptance2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxAcceptance2.Name = "textBoxAcceptance2";
            this.textBoxAcceptance2.ReadOnly = true;
            this.textBoxAcceptance2.Size = new System.Drawing.Size(57, 18);
            this.textBoxAcceptance2.TabIndex = 31;
            // 
            // labelTojiruKakko
            // 
            this.labelTojiruKakko.AutoSize = true;
            this.labelTojiruKakko.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTojiruKakko.Location = new System.Drawing.Point(410, 65);
            this.labelTojiruKakko.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTojiruKakko.Name = "labelTojiruKakko";
            this.labelTojiruKakko.Size = new System.Drawing.Size(17, 11);
            this.labelTojiruKakko.TabIndex = 37;
            this.labelTojiruKakko.Text = "）";
            // 
            // labelKanma
            // 
            this.labelKanma.AutoSize = true;
            this.labelKanma.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKanma.Location = new System.Drawing.Point(334, 65);
            this.labelKanma.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelKanma.Name = "labelKanma";
            this.labelKanma.Size = new System.Drawing.Size(11, 11);
            this.labelKanma.TabIndex = 38;
            this.labelKanma.Text = ",";
            // 
            // labelFreedom1
            // 
            this.labelFreedom1.AutoSize = true;
            this.labelFreedom1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFreedom1.Location = new System.Drawing.Point(198, 37);
            this.labelFreedom1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFreedom1.Name = "labelFreedom1";
            this.labelFreedom1.Size = new System.Drawing.Size(53, 11);
            this.labelFreedom1.TabIndex = 42;
            this.labelFreedom1.Text = "自由度：";
            // 
            // textBoxFreedom
            // 
            this.textBoxFreedom.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxFreedom.Location = new System.Drawing.Point(262, 33);
            this.textBoxFreedom.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFreedom.Name = "textBoxFreedom";
            this.textBoxFreedom.ReadOnly = true;
            this.textBoxFreedom.Size = new System.Drawing.Size(45, 18);
            this.textBoxFreedom.TabIndex = 43;
            // 
            // labelPValue
            // 
            this.labelPValue.AutoSize = true;
            this.labelPValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPValue.Location = new System.Drawing.Point(23, 91);
            this.labelPValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPValue.Name = "labelPValue";
            this.labelPValue.Size = new System.Drawing.Size(53, 11);
            this.labelPValue.TabIndex = 52;
            this.labelPValue.Text = "P値(%)：";
            // 
            // textBoxPValue
            // 
            this.textBoxPValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPValue.Location = new System.Drawing.Point(78, 87);
            this.textBoxPValue.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPValue.Name = "textBoxPValue";
            this.textBoxPValue.ReadOnly = true;
            this.textBoxPValue.Size = new System.Drawing.Size(60, 18);
            this.textBoxPValue.TabIndex = 51;
            // 
            // CanonDiscAnalTest2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 142);
            this.Controls.Add(this.labelPValue);
            this.Controls.Add(this.textBoxPValue);
            this.Controls.Add(this.labelKekka);
            this.Controls.Add(this.buttonDrawDistribution);
            this.Controls.Add(this.textBoxSigLevel);
            this.Controls.Add(this.labelKanma);
            this.Controls.Add(this.labelTojiruKakko);
            this.Controls.Add(this.textBoxAcceptance2);
            this.Controls.Add(this.labelYuuisuijun);
            this.Controls.Add(this.labelSaitakuiki);
            this.Controls.Add(this.textBoxAcceptance1);
            this.Controls.Add(this.textBoxResult);
            this.Controls.Add(this.labelTchi);
            this.Controls.Add(this.textBoxFreedom);
            this.Controls.Add(this.textBoxChi2Value);
            this.Controls.Add(this.labelFreedom1);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "CanonDiscAnalTest2";
            this.Text = "正準判別分析";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
