/*
 * A dialog that shows the results of a two-group equal-variance F test and can open a plot of the
 * F distribution for them. The caller computes every statistic and passes it to SetData, which
 * keeps copies in the m_ fields and writes them into read-only text boxes. SetData also enables
 * the distribution button. The button's handler hands the stored degrees of freedom, significance
 * level, acceptance bounds and F value to FisherDistFuncForm, so it can only act after SetData has
 * run. Messages go to the owning Form1 only when one was given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace StatToolsCS
{
	/// <summary>
	/// Summary description for DiscriminantAnalVarTest1.
	/// </summary>
	public class DiscriminantAnalVarTest1 : System.Windows.Forms.Form
	{
		private Form1	myOwnerForm;

		private System.Windows.Forms.Label	labelTitle;
		private System.Windows.Forms.Label		labelFuhenbunsan1;
		private System.Windows.Forms.Label		labelFuhenbunsan2;
		private System.Windows.Forms.Label		label1Heikinchi2;
		private System.Windows.Forms.Label		labelHeikinchi1;
		private System.Windows.Forms.Label		labelKekka;
		private System.Windows.Forms.Label		labelYuuisuijun;
		private System.Windows.Forms.Label		labelSaitakuiki;
		private System.Windows.Forms.Label		labelTchi;
		private System.Windows.Forms.Label		labelKanma;
		private System.Windows.Forms.Label		labelTojiruKakko;

		private System.Windows.Forms.TextBox		textBoxSigLevel;
		private System.Windows.Forms.GroupBox		groupBox1;
		private System.Windows.Forms.TextBox		textBoxSampleMean1;
		private System.Windows.Forms.TextBox		textBoxUnbiasedVariance1;
		private System.Windows.Forms.TextBox		textBoxSampleMean2;
		private System.Windows.Forms.TextBox		textBoxUnbiasedVariance2;
		private System.Windows.Forms.TextBox		textBoxAcceptance1;
		private System.Windows.Forms.TextBox		textBoxAcceptance2;
		private System.Windows.Forms.TextBox		textBoxFValue;
		private System.Windows.Forms.TextBox		textBoxResult;

		private System.Windows.Forms.TextBox textBoxFreedom1;
		private System.Windows.Forms.Label labelFreedom1;
		private System.Windows.Forms.Button buttonDrawDistribution;
		private System.Windows.Forms.TextBox textBoxFreedom2;
		private System.Windows.Forms.Label labelFreedom2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxPValue;
		private Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Forwards a message to the owning form's message box, and does nothing when the form was
		/// built with a null owner.
		/// </summary>
		private void OwnerFormPutMessageBox( string message )
		{
			if( myOwnerForm == null )
				return;

			myOwnerForm.putMessageBox( message );
		}


		/// <summary>
		/// The significance level is held as a fraction, such as 0.05, and is shown as a
		/// percentage.
		/// </summary>
		private double		m_sigLevel;
		private int			m_degreeOfFreedom1;	
		private double		m_sampleMean1;		
		private double		m_unbiasedVariance1;
		private int			m_degreeOfFreedom2;
		private double		m_sampleMean2;		
		private double		m_unbiasedVariance2;
		private double		m_FValue;			
		/// <summary>
		/// Holds the lower and upper bounds of the acceptance region for the F value.
		/// </summary>
		private double[]		m_acceptance = new double [2];	
		private double		m_pValue;
		private int			m_equVar;			
		private string		m_result;
		
		/// <summary>
		/// The default "5" matches the percent format that SetData later writes to the same box.
		/// The button stays disabled until results arrive.
		/// </summary>
		public DiscriminantAnalVarTest1( Form1 pForm )
		{
			myOwnerForm = pForm;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			textBoxSigLevel.Text = "5";
			buttonDrawDistribution.Enabled = false;
			OwnerFormPutMessageBox( "２群の等分散の検定結果の表示\r\n" );
		}

		/// <summary>
		/// acceptance must hold at least two elements, or indexing throws before any box is filled.
		/// </summary>
		public void SetData( double sigLevel,
			int degreeOfFreedom1,
			double sampleMean1,
			double unbiasedVariance1,
			int degreeOfFreedom2,
			double sampleMean2,
			double unbiasedVariance2,
			double FValue,
			double[] acceptance, double pValue,
			int equVar, string result )
		{
			m_sigLevel		= sigLevel;	
			m_degreeOfFreedom1	= degreeOfFreedom1;	
			m_sampleMean1	= sampleMean1;	
			m_unbiasedVariance1	= unbiasedVariance1;	
			m_degreeOfFreedom2	= degreeOfFreedom2;
			m_sampleMean2	= sampleMean2;	
			m_unbiasedVariance2	= unbiasedVariance2;	
			m_FValue = FValue;	
			// The elements are copied one by one, so later changes to the caller's array do not
			// alter what the button plots.
			m_acceptance[0] = acceptance[0];	
			m_acceptance[1] = acceptance[1];	
			m_pValue = pValue;
			m_equVar = equVar;	
			m_result = result;	

			// The value is cast to float before scaling, so 0.05 shows as 5, in step with the
			// percent label.
			textBoxSigLevel.Text = ( (float)m_sigLevel * 100 ).ToString( );
			textBoxFreedom1.Text = m_degreeOfFreedom1.ToString( );
			textBoxSampleMean1.Text = ( (float)m_sampleMean1 ).ToString( );
			textBoxUnbiasedVariance1.Text = ( (float)m_unbiasedVariance1 ).ToString( );
			textBoxFreedom2.Text = m_degreeOfFreedom2.ToString( );
			textBoxSampleMean2.Text = ( (float)m_sampleMean2 ).ToString( );
			textBoxUnbiasedVariance2.Text = ( (float)m_unbiasedVariance2 ).ToString( );
			textBoxFValue.Text = ( (float)m_FValue ).ToString( );
			textBoxAcceptance1.Text = ( (float)m_acceptance[0] ).ToString( );
			textBoxAcceptance2.Text = ( (float)m_acceptance[1] ).ToString( );
			// G4 keeps four significant digits. A p-value of 0.0312 displays as 3.12.
			textBoxPValue.Text = ( (float)m_pValue * 100 ).ToString("G4");
			textBoxResult.Text = m_result;
			buttonDrawDistribution.Enabled = true;	
		}


		/// <summary>
		/// Empties the result boxes and disables the button again, so the plot cannot use the
		/// values from an earlier call.
		/// </summary>
		private void ClearResultBox( )
		{
			textBoxFreedom1.Text = "";
			textBoxSampleMean1.Text = "";
			textBoxUnbiasedVariance1.Text = "";
			textBoxFreedom2.Text = "";
			textBoxSampleMean2.Text = "";
			textBoxUnbiasedVariance2.Text = "";
			textBoxFValue.Text = "";
			textBoxAcceptance1.Text = "";
			textBoxAcceptance2.Text = "";
			textBoxPValue.Text = "";
			textBoxResult.Text = "";
			buttonDrawDistribution.Enabled = false;
		}

		private void buttonDrawDistribution_Click(object sender, System.EventArgs e)
		{
			FisherDistFuncForm distForm = new FisherDistFuncForm( );
	
			// makeDistData must succeed, by returning zero, before the dialog is shown. Any other
			// return leaves without showing anything.
			if( distForm.makeDistData( m_degreeOfFreedom1, m_degreeOfFreedom2,
				m_sigLevel, m_acceptance[0], m_acceptance[1], m_FValue ) != 0 )
				return;

			distForm.ShowDialog( );

			// ShowDialog does not dispose a form when it closes, so the form is released here
			// after the modal dialog returns.
			distForm.Dispose( );
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent() {
			this.labelTitle = new System.Windows.Forms.Label();
			this.textBoxUnbiasedVariance1 = new System.Windows.Forms.TextBox();
			this.labelFuhenbunsan1 = new System.Windows.Forms.Label();
			this.textBoxSampleMean1 = new System.Windows.Forms.TextBox();
			this.labelHeikinchi1 = new System.Windows.Forms.Label();
			this.textBoxResult = new System.Windows.Forms.TextBox();
			this.labelKekka = new System.Windows.Forms.Label();
			this.labelYuuisuijun = new System.Windows.Forms.Label();
			this.textBoxSigLevel = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxPValue = new System.Windows.Forms.TextBox();
			this.textBoxFreedom2 = new System.Windows.Forms.TextBox();
			this.labelFreedom2 = new System.Windows.Forms.Label();
			this.textBoxFreedom1 = new System.Windows.Forms.TextBox();
			this.labelFreedom1 = new System.Windows.Forms.Label();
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
			this.textBoxFValue = new System.Windows.Forms.TextBox();
			this.buttonDrawDistribution = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.AutoSize = true;
			this.labelTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTitle.Location = new System.Drawing.Point(66, 7);
			this.labelTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(269, 12);
			this.labelTitle.TabIndex = 1;
			this.labelTitle.Text = "２群のデータの等分散の検定　(Fisher検定)";
			// 
			// textBoxUnbiasedVariance1
			// 
			this.textBoxUnbiasedVariance1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxUnbiasedVariance1.Location = new System.Drawing.Point(374, 18);
			this.textBoxUnbiasedVariance1.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxUnbiasedVariance1.Name = "textBoxUnbiasedVariance1";
			this.textBoxUnbiasedVariance1.ReadOnly = true;
			this.textBoxUnbiasedVariance1.Size = new System.Drawing.Size(76, 18);
			this.textBoxUnbiasedVariance1.TabIndex = 25;
			// 
			// labelFuhenbunsan1
			// 
			this.labelFuhenbunsan1.AutoSize = true;
			this.labelFuhenbunsan1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelFuhenbunsan1.Location = new System.Drawing.Point(269, 22);
			this.labelFuhenbunsan1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelFuhenbunsan1.Name = "labelFuhenbunsan1";
			this.labelFuhenbunsan1.Size = new System.Drawing.Size(101, 11);
			this.labelFuhenbunsan1.TabIndex = 24;
			this.labelFuhenbunsan1.Text = "(不偏)分散値１：";
			// 
			// textBoxSampleMean1
			// 
			this.textBoxSampleMean1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxSampleMean1.Location = new System.Drawing.Point(188, 18);
			this.textBoxSampleMean1.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxSampleMean1.Name = "textBoxSampleMean1";
			this.textBoxSampleMean1.ReadOnly = true;
			this.textBoxSampleMean1.Size = new System.Drawing.Size(76, 18);
			this.textBoxSampleMean1.TabIndex = 23;
			// 
			// labelHeikinchi1
			// 
			this.labelHeikinchi1.AutoSize = true;
			this.labelHeikinchi1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelHeikinchi1.Location = new System.Drawing.Point(122, 22);
			this.labelHeikinchi1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelHeikinchi1.Name = "labelHeikinchi1";
			this.labelHeikinchi1.Size = new System.Drawing.Size(65, 11);
			this.labelHeikinchi1.TabIndex = 22;
			this.labelHeikinchi1.Text = "平均値１：";
			// 
			// textBoxResult
			// 
			this.textBoxResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxResult.Location = new System.Drawing.Point(82, 160);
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
			this.labelKekka.Location = new System.Drawing.Point(16, 119);
			this.labelKekka.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelKekka.Name = "labelKekka";
			this.labelKekka.Size = new System.Drawing.Size(53, 11);
			this.labelKekka.TabIndex = 26;
			this.labelKekka.Text = "結　果：";
			// 
			// labelYuuisuijun
			// 
			this.labelYuuisuijun.AutoSize = true;
			this.labelYuuisuijun.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelYuuisuijun.Location = new System.Drawing.Point(9, 30);
			this.labelYuuisuijun.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelYuuisuijun.Name = "labelYuuisuijun";
			this.labelYuuisuijun.Size = new System.Drawing.Size(95, 11);
			this.labelYuuisuijun.TabIndex = 31;
			this.labelYuuisuijun.Text = "有意水準α(％):";
			// 
			// textBoxSigLevel
			// 
			this.textBoxSigLevel.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxSigLevel.Location = new System.Drawing.Point(102, 28);
			this.textBoxSigLevel.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxSigLevel.Name = "textBoxSigLevel";
			this.textBoxSigLevel.ReadOnly = true;
			this.textBoxSigLevel.Size = new System.Drawing.Size(60, 18);
			this.textBoxSigLevel.TabIndex = 32;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.textBoxPValue);
			this.groupBox1.Controls.Add(this.textBoxFreedom2);
			this.groupBox1.Controls.Add(this.labelFreedom2);
			this.groupBox1.Controls.Add(this.textBoxFreedom1);
			this.groupBox1.Controls.Add(this.labelFreedom1);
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
			this.groupBox1.Controls.Add(this.textBoxFValue);
			this.groupBox1.Controls.Add(this.labelKekka);
			this.groupBox1.Controls.Add(this.textBoxUnbiasedVariance1);
			this.groupBox1.Controls.Add(this.labelFuhenbunsan1);
			this.groupBox1.Controls.Add(this.textBoxSampleMean1);
			this.groupBox1.Controls.Add(this.labelHeikinchi1);
			this.groupBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBox1.Location = new System.Drawing.Point(5, 47);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(460, 141);
			this.groupBox1.TabIndex = 36;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "評価結果";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(15, 93);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 11);
			this.label1.TabIndex = 48;
			this.label1.Text = "P値(%)：";
			// 
			// textBoxPValue
			// 
			this.textBoxPValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxPValue.Location = new System.Drawing.Point(77, 89);
			this.textBoxPValue.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxPValue.Name = "textBoxPValue";
			this.textBoxPValue.ReadOnly = true;
			this.textBoxPValue.Size = new System.Drawing.Size(60, 18);
			this.textBoxPValue.TabIndex = 47;
			// 
			// textBoxFreedom2
			// 
			this.textBoxFreedom2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxFreedom2.Location = new System.Drawing.Point(76, 42);
			this.textBoxFreedom2.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxFreedom2.Name = "textBoxFreedom2";
			this.textBoxFreedom2.ReadOnly = true;
			this.textBoxFreedom2.Size = new System.Drawing.Size(38, 18);
			this.textBoxFreedom2.TabIndex = 46;
			// 
			// labelFreedom2
			// 
			this.labelFreedom2.AutoSize = true;
			this.labelFreedom2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelFreedom2.Location = new System.Drawing.Point(15, 44);
			this.labelFreedom2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelFreedom2.Name = "labelFreedom2";
			this.labelFreedom2.Size = new System.Drawing.Size(65, 11);
			this.labelFreedom2.TabIndex = 45;
			this.labelFreedom2.Text = "自由度２：";
			// 
			// textBoxFreedom1
			// 
			this.textBoxFreedom1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxFreedom1.Location = new System.Drawing.Point(76, 20);
			this.textBoxFreedom1.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxFreedom1.Name = "textBoxFreedom1";
			this.textBoxFreedom1.ReadOnly = true;
			this.textBoxFreedom1.Size = new System.Drawing.Size(38, 18);
			this.textBoxFreedom1.TabIndex = 43;
			// 
			// labelFreedom1
			// 
			this.labelFreedom1.AutoSize = true;
			this.labelFreedom1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelFreedom1.Location = new System.Drawing.Point(14, 22);
			this.labelFreedom1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelFreedom1.Name = "labelFreedom1";
			this.labelFreedom1.Size = new System.Drawing.Size(65, 11);
			this.labelFreedom1.TabIndex = 42;
			this.labelFreedom1.Text = "自由度１：";
			// 
			// labelFuhenbunsan2
			// 
			this.labelFuhenbunsan2.AutoSize = true;
			this.labelFuhenbunsan2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelFuhenbunsan2.Location = new System.Drawing.Point(269, 44);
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
			this.label1Heikinchi2.Location = new System.Drawing.Point(122, 44);
			this.label1Heikinchi2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1Heikinchi2.Name = "label1Heikinchi2";
			this.label1Heikinchi2.Size = new System.Drawing.Size(65, 11);
			this.label1Heikinchi2.TabIndex = 41;
			this.label1Heikinchi2.Text = "平均値２：";
			// 
			// textBoxUnbiasedVariance2
			// 
			this.textBoxUnbiasedVariance2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxUnbiasedVariance2.Location = new System.Drawing.Point(374, 41);
			this.textBoxUnbiasedVariance2.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxUnbiasedVariance2.Name = "textBoxUnbiasedVariance2";
			this.textBoxUnbiasedVariance2.ReadOnly = true;
			this.textBoxUnbiasedVariance2.Size = new System.Drawing.Size(76, 18);
			this.textBoxUnbiasedVariance2.TabIndex = 40;
			// 
			// textBoxSampleMean2
			// 
			this.textBoxSampleMean2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxSampleMean2.Location = new System.Drawing.Point(188, 41);
			this.textBoxSampleMean2.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxSampleMean2.Name = "textBoxSampleMean2";
			this.textBoxSampleMean2.ReadOnly = true;
			this.textBoxSampleMean2.Size = new System.Drawing.Size(76, 18);
			this.textBoxSampleMean2.TabIndex = 39;
			// 
			// labelKanma
			// 
			this.labelKanma.AutoSize = true;
			this.labelKanma.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKanma.Location = new System.Drawing.Point(376, 68);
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
			this.labelTojiruKakko.Location = new System.Drawing.Point(450, 69);
			this.labelTojiruKakko.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelTojiruKakko.Name = "labelTojiruKakko";
			this.labelTojiruKakko.Size = new System.Drawing.Size(17, 11);
			this.labelTojiruKakko.TabIndex = 37;
			this.labelTojiruKakko.Text = "）";
			// 
			// textBoxAcceptance2
			// 
			this.textBoxAcceptance2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxAcceptance2.Location = new System.Drawing.Point(390, 64);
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
			this.labelSaitakuiki.Location = new System.Drawing.Point(140, 69);
			this.labelSaitakuiki.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelSaitakuiki.Name = "labelSaitakuiki";
			this.labelSaitakuiki.Size = new System.Drawing.Size(173, 11);
			this.labelSaitakuiki.TabIndex = 30;
			this.labelSaitakuiki.Text = "帰無仮説(等分散)の採択域：（";
			// 
			// textBoxAcceptance1
			// 
			this.textBoxAcceptance1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxAcceptance1.Location = new System.Drawing.Point(317, 64);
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
			this.labelTchi.Location = new System.Drawing.Point(15, 69);
			this.labelTchi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelTchi.Name = "labelTchi";
			this.labelTchi.Size = new System.Drawing.Size(53, 11);
			this.labelTchi.TabIndex = 28;
			this.labelTchi.Text = "Ｆ　値：";
			// 
			// textBoxFValue
			// 
			this.textBoxFValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxFValue.Location = new System.Drawing.Point(76, 64);
			this.textBoxFValue.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxFValue.Name = "textBoxFValue";
			this.textBoxFValue.ReadOnly = true;
			this.textBoxFValue.Size = new System.Drawing.Size(60, 18);
			this.textBoxFValue.TabIndex = 27;
			// 
			// buttonDrawDistribution
			// 
			this.buttonDrawDistribution.Enabled = false;
			this.buttonDrawDistribution.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonDrawDistribution.Location = new System.Drawing.Point(349, 133);
			this.buttonDrawDistribution.Margin = new System.Windows.Forms.Padding(2);
			this.buttonDrawDistribution.Name = "buttonDrawDistribution";
			this.buttonDrawDistribution.Size = new System.Drawing.Size(68, 20);
			this.buttonDrawDistribution.TabIndex = 44;
			this.buttonDrawDistribution.Text = "分布関数";
			this.buttonDrawDistribution.UseVisualStyleBackColor = true;
			this.buttonDrawDistribution.Click += new System.EventHandler(this.buttonDrawDistribution_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(182, 30);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 45;
			this.label2.Text = "両側検定";
			// 
			// DiscriminantAnalVarTest1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(475, 197);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonDrawDistribution);
			this.Controls.Add(this.textBoxSigLevel);
			this.Controls.Add(this.labelYuuisuijun);
			this.Controls.Add(this.textBoxResult);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.Name = "DiscriminantAnalVarTest1";
			this.Text = "２群のデータの等分散の検定";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
