/*
 * 正準判別
 * クラス　：正準判別分析
 * 機能　　：正準判別分析の群間差の検定結果を表示する
 */

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace StatToolsCS
{
	/// <summary>
	/// Dialog that shows the between-group F test results of a canonical discriminant analysis; it
	/// holds no results until SetData fills it, and only then can the button open the F
	/// distribution plot.
	/// </summary>
	public class CanonDiscAnalTest1 : Form
	{
		/// <summary>
		/// Copies of the SetData arguments, kept for the click handler; m_sigLevel and m_pValue
		/// stay as fractions, not the percentages shown.
		/// </summary>
		private double m_sigLevel;
		private int m_degreeOfFreedom1;
		private int m_degreeOfFreedom2;
		private double m_FValue;
		private double m_pValue;
		private double[] m_acceptance = new Double[2];

		///<summary>
		/// 必要なデザイナー変数です。
		///</summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelYuuisuijun;
		private System.Windows.Forms.TextBox textBoxSigLevel;
		private System.Windows.Forms.TextBox textBoxResult;
		private System.Windows.Forms.Button buttonDrawDistribution;
		private System.Windows.Forms.Label labelKekka;
		private System.Windows.Forms.TextBox textBoxFValue;
		private System.Windows.Forms.Label labelTchi;
		private System.Windows.Forms.TextBox textBoxAcceptance1;
		private System.Windows.Forms.Label labelSaitakuiki;
		private System.Windows.Forms.TextBox textBoxAcceptance2;
		private System.Windows.Forms.Label labelTojiruKakko;
		private System.Windows.Forms.Label labelKanma;
		private System.Windows.Forms.Label labelFreedom1;
		private System.Windows.Forms.TextBox textBoxFreedom1;
		private System.Windows.Forms.Label labelFreedom2;
		private System.Windows.Forms.TextBox textBoxFreedom2;
		private System.Windows.Forms.Label labelPValue;
		private System.Windows.Forms.TextBox textBoxPValue;


		///<summary>
		/// コンストラクタです
		///</summary>
		public CanonDiscAnalTest1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// Placeholder text shown until SetData runs; the button stays disabled so a click
			// cannot plot with all-zero fields.
			textBoxSigLevel.Text = "5";
			buttonDrawDistribution.Enabled = false;
		}


		///<summary>
		/// 計算要素データを設定する
		/// 引数　：<sigLevel> 有意水準
		///        <degreeOfFreedom1>   自由度1
		///        <degreeOfFreedom2>   自由度2
		///        <FValue>   F値
		///		   <pValue>	 p 値
		///		   <acceptance>  帰無仮説の採択域
		///        <equVar> = 1 群間差なし
		///                 = 2 群間差あり
		///	戻り値：なし
		///</summary>
		public void SetData( double sigLevel ,   int degreeOfFreedom1  , int degreeOfFreedom2 , double FValue , double pValue , double[] acceptance , int equVar )
		{
			// The level arrives as a fraction and is shown in percent to match the label, e.g.
			// 0.05 becomes 5.
			textBoxSigLevel.Text = ( sigLevel * 100.0 ).ToString();
			textBoxFreedom1.Text = degreeOfFreedom1.ToString();
			textBoxFreedom2.Text = degreeOfFreedom2.ToString();
			textBoxFValue.Text	 = FValue.ToString();
			// G4 keeps four significant digits of the percentage, e.g. a p-value of 0.0123456
			// shows as 1.235.
			textBoxPValue.Text	 = (pValue * 100.0 ).ToString( "G4" );
			// The acceptance array needs at least two elements, or this line throws; element 0
			// fills the box before the comma and element 1 the box after it.
			textBoxAcceptance1.Text	 = acceptance[0].ToString();
			textBoxAcceptance2.Text	 = acceptance[1].ToString();

			m_sigLevel = sigLevel;
			m_degreeOfFreedom1	= degreeOfFreedom1;
			m_degreeOfFreedom2	= degreeOfFreedom2;
			m_FValue	= FValue;
			m_pValue	= pValue;
			// The two bounds are copied into the form's own array, so later changes to the
			// caller's array do not reach the plot.
			m_acceptance[0] = acceptance[0];
            m_acceptance[1] = acceptance[1];

			// Any equVar other than 1 shows the significant-difference message, not only 2.
			if ( equVar == 1 )
			{
				textBoxResult.Text	 ="群間差は有意とみなさない";
			}
			else
			{
				textBoxResult.Text	 ="群間差は有意とみなせる";
			}


			// Enabled last, once every stored field has been set.
			buttonDrawDistribution.Enabled = true;
			
		}

		///<summary>
		/// 分布曲線を描く
		/// 引数　：なし
		/// 戻り値：なし
		///</summary>
		private void ButtonDrawDistribution_Click( object sender,System.EventArgs e )
		{
			FisherDistFuncForm form = new FisherDistFuncForm();

			// A nonzero return from makeDistData ends the handler without showing the plot.
			if ( form.makeDistData( m_degreeOfFreedom1 , m_degreeOfFreedom2 , m_sigLevel , m_acceptance[0] , m_acceptance[1] , m_FValue) != 0)
			{ return; }

			form.ShowDialog();
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			form.Dispose();

		}


		///<summary>
		/// 使用されているリソースに後処理を実行します。
		///</summary>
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

		#region Windows フォーム デザイナで生成されたコード 
		///<summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		///</summary>
		private void InitializeComponent()
		{
			this.labelTitle = new System.Windows.Forms.Label();
			this.textBoxResult = new System.Windows.Forms.TextBox();
			this.labelYuuisuijun = new System.Windows.Forms.Label();
			this.textBoxSigLevel = new System.Windows.Forms.TextBox();
			this.buttonDrawDistribution = new System.Windows.Forms.Button();
			this.labelKekka = new System.Windows.Forms.Label();
			this.textBoxFValue = new System.Windows.Forms.TextBox();
			this.labelTchi = new System.Windows.Forms.Label();
			this.textBoxAcceptance1 = new System.Windows.Forms.TextBox();
			this.labelSaitakuiki = new System.Windows.Forms.Label();
			this.textBoxAcceptance2 = new System.Windows.Forms.TextBox();
			this.labelTojiruKakko = new System.Windows.Forms.Label();
			this.labelKanma = new System.Windows.Forms.Label();
			this.labelFreedom1 = new System.Windows.Forms.Label();
			this.textBoxFreedom1 = new System.Windows.Forms.TextBox();
			this.labelFreedom2 = new System.Windows.Forms.Label();
			this.textBoxFreedom2 = new System.Windows.Forms.TextBox();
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
			this.labelTitle.Size = new System.Drawing.Size(178, 12);
			this.labelTitle.TabIndex = 1;
			this.labelTitle.Text = "群間差の検定　(Fisher検定)";
			// 
			// textBoxResult
			// 
			this.textBoxResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxResult.Location = new System.Drawing.Point(73, 111);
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
			this.buttonDrawDistribution.Location = new System.Drawing.Point(363, 85);
			this.buttonDrawDistribution.Margin = new System.Windows.Forms.Padding(2);
			this.buttonDrawDistribution.Name = "buttonDrawDistribution";
			this.buttonDrawDistribution.Size = new System.Drawing.Size(68, 20);
			this.buttonDrawDistribution.TabIndex = 44;
			this.buttonDrawDistribution.Text = "分布関数";
			this.buttonDrawDistribution.UseVisualStyleBackColor = true;
			this.buttonDrawDistribution.Click += new System.EventHandler(this.ButtonDrawDistribution_Click);
			// 
			// labelKekka
			// 
			this.labelKekka.AutoSize = true;
			this.labelKekka.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKekka.Location = new System.Drawing.Point(20, 115);
			this.labelKekka.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelKekka.Name = "labelKekka";
			this.labelKekka.Size = new System.Drawing.Size(53, 11);
			this.labelKekka.TabIndex = 26;
			this.labelKekka.Text = "結　果：";
			// 
			// textBoxFValue
			// 
			this.textBoxFValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxFValue.Location = new System.Drawing.Point(73, 61);
			this.textBoxFValue.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxFValue.Name = "textBoxFValue";
			this.textBoxFValue.ReadOnly = true;
			this.textBoxFValue.Size = new System.Drawing.Size(60, 18);
			this.textBoxFValue.TabIndex = 27;
			// 
			// labelTchi
			// 
			this.labelTchi.AutoSize = true;
			this.labelTchi.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTchi.Location = new System.Drawing.Point(19, 65);
			this.labelTchi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelTchi.Name = "labelTchi";
			this.labelTchi.Size = new System.Drawing.Size(53, 11);
			this.labelTchi.TabIndex = 28;
			this.labelTchi.Text = "Ｆ　値：";
			// 
			// textBoxAcceptance1
			// 
			this.textBoxAcceptance1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxAcceptance1.Location = new System.Drawing.Point(267, 61);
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
			this.labelSaitakuiki.Location = new System.Drawing.Point(140, 65);
			this.labelSaitakuiki.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelSaitakuiki.Name = "labelSaitakuiki";
			this.labelSaitakuiki.Size = new System.Drawing.Size(125, 11);
			this.labelSaitakuiki.TabIndex = 30;
			this.labelSaitakuiki.Text = "帰無仮説の採択域：（";
			// 
			// textBoxAcceptance2
			// 
			this.textBoxAcceptance2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxAcceptance2.Location = new System.Drawing.Point(343, 61);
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
			this.labelTojiruKakko.Location = new System.Drawing.Point(404, 65);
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
			this.labelKanma.Location = new System.Drawing.Point(328, 65);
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
			this.labelFreedom1.Location = new System.Drawing.Point(189, 37);
			this.labelFreedom1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelFreedom1.Name = "labelFreedom1";
			this.labelFreedom1.Size = new System.Drawing.Size(65, 11);
			this.labelFreedom1.TabIndex = 42;
			this.labelFreedom1.Text = "自由度１：";
			// 
			// textBoxFreedom1
			// 
			this.textBoxFreedom1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxFreedom1.Location = new System.Drawing.Point(262, 33);
			this.textBoxFreedom1.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxFreedom1.Name = "textBoxFreedom1";
			this.textBoxFreedom1.ReadOnly = true;
			this.textBoxFreedom1.Size = new System.Drawing.Size(45, 18);
			this.textBoxFreedom1.TabIndex = 43;
			// 
			// labelFreedom2
			// 
			this.labelFreedom2.AutoSize = true;
			this.labelFreedom2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelFreedom2.Location = new System.Drawing.Point(315, 37);
			this.labelFreedom2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelFreedom2.Name = "labelFreedom2";
			this.labelFreedom2.Size = new System.Drawing.Size(65, 11);
			this.labelFreedom2.TabIndex = 45;
			this.labelFreedom2.Text = "自由度２：";
			// 
			// textBoxFreedom2
			// 
			this.textBoxFreedom2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxFreedom2.Location = new System.Drawing.Point(388, 33);
			this.textBoxFreedom2.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxFreedom2.Name = "textBoxFreedom2";
			this.textBoxFreedom2.ReadOnly = true;
			this.textBoxFreedom2.Size = new System.Drawing.Size(45, 18);
			this.textBoxFreedom2.TabIndex = 46;
			// 
			// labelPValue
			// 
			this.labelPValue.AutoSize = true;
			this.labelPValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelPValue.Location = new System.Drawing.Point(21, 90);
			this.labelPValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelPValue.Name = "labelPValue";
			this.labelPValue.Size = new System.Drawing.Size(53, 11);
			this.labelPValue.TabIndex = 50;
			this.labelPValue.Text = "P値(%)：";
			// 
			// textBoxPValue
			// 
			this.textBoxPValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxPValue.Location = new System.Drawing.Point(73, 86);
			this.textBoxPValue.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxPValue.Name = "textBoxPValue";
			this.textBoxPValue.ReadOnly = true;
			this.textBoxPValue.Size = new System.Drawing.Size(60, 18);
			this.textBoxPValue.TabIndex = 49;
			// 
			// CanonDiscAnalTest1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(455, 136);
			this.Controls.Add(this.labelPValue);
			this.Controls.Add(this.textBoxPValue);
			this.Controls.Add(this.labelKekka);
			this.Controls.Add(this.buttonDrawDistribution);
			this.Controls.Add(this.textBoxSigLevel);
			this.Controls.Add(this.labelKanma);
			this.Controls.Add(this.textBoxFreedom2);
			this.Controls.Add(this.labelTojiruKakko);
			this.Controls.Add(this.labelFreedom2);
			this.Controls.Add(this.textBoxAcceptance2);
			this.Controls.Add(this.labelYuuisuijun);
			this.Controls.Add(this.labelSaitakuiki);
			this.Controls.Add(this.textBoxAcceptance1);
			this.Controls.Add(this.textBoxResult);
			this.Controls.Add(this.labelTchi);
			this.Controls.Add(this.textBoxFreedom1);
			this.Controls.Add(this.textBoxFValue);
			this.Controls.Add(this.labelFreedom1);
			this.Controls.Add(this.labelTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.Name = "CanonDiscAnalTest1";
			this.Text = "正準判別分析";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}

}
