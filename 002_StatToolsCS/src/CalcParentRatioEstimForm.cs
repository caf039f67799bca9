/*
 * Computes a confidence interval for a population proportion from a sample size n, an occurrence
 * count r and a percentage α, and shows the sample ratio and both bounds as percentages.
 * buttonCalc_Click checks the three inputs through galroZa.evalDouble. It then uses a normal
 * approximation when n is at least 30 and an F-distribution formula otherwise. Only the normal
 * branch enables buttonDrawDist, whose handler reads back the sample ratio box that
 * buttonCalc_Click filled and passes a mean and standard deviation in percent to
 * NormalDistFuncForm.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
	public partial class CalcParentRatioEstimForm : Form
	{
		/// <summary>
		/// Owner window that receives status messages; it may be null, in which case messages are
		/// dropped.
		/// </summary>
		private Form1 myOwnerForm;

		private void OwnerFormPutMessageBox(string message)
		{
			if (myOwnerForm == null) { return; }
			myOwnerForm.putMessageBox(message);
		}	// END of private void OwnerFormPutMessageBox(string)

		/// <summary>
		/// The owner is stored before any message is sent. The explanation RTF is loaded from a
		/// path relative to the current directory, and a load failure is only reported, so the form
		/// still opens.
		/// </summary>
		public CalcParentRatioEstimForm(Form1 pForm)
		{
			myOwnerForm = pForm;
			InitializeComponent();
			OwnerFormPutMessageBox("母比率の信頼区間を計算、表示\r\n");
			try {
				richTextBox1.LoadFile("./Documents/TheoParentRatioEstm.rtf", RichTextBoxStreamType.RichText);
			}
			catch (Exception ex) {
				ixneTec.LOG log = new ixneTec.LOG();
				OwnerFormPutMessageBox($"{ex.Message}\r\nTheoParentRatioEstm.rtfが見つからない\r\n");
				MessageBox.Show($"{ex.Message}\r\nTheoParentRatioEstm.rtfが見つからない");
				log.trace((int)ixneTec.LOG.LogKind.WARNING, $"{ex.Message} TheoParentRatioEstm.rtfが見つからない\n");
			}
		}	// END of public CalcParentRatioEstimForm(Form1)

		/// <summary>
		/// A nonzero return from eval ends the handler with no further message here.
		/// </summary>
		private void buttonCalc_Click(object sender, EventArgs e)
		{
			ixneTec.LOG log = new ixneTec.LOG();
			if (textBoxShikoKaisuu.Text == "") {
				MessageBox.Show("標本数が未定義です");
				return;
			}
			if (textBoxSyutugenKaisuu.Text == "") {
				MessageBox.Show("出現数が未定義です");
				return;
			}
			if (textBoxConfidenceLevel.Text == "") {
				MessageBox.Show("信頼水準αが未定義です");
				return;
			}
			
			galroZa.evalDouble eval1 = new galroZa.evalDouble();
			eval1.setValue("標本数", textBoxShikoKaisuu.Text);
			double n = 0;
			if (eval1.eval(ref n) != 0) { return; }
			// Inputs must satisfy n > 0 and 0 ≤ r < n, so p_hat falls in [0, 1); r equal to n is
			// rejected.
			if (n <= 0) {
				MessageBox.Show("標本数が ０ 以下です");
				return;
			}
			eval1.setValue("出現数", textBoxSyutugenKaisuu.Text);
			double r = 0;
			if (eval1.eval(ref r) != 0) { return; }
			if (r < 0) {
				MessageBox.Show("出現数が ０ 未満です");
				return;
			}
			if (r >= n) {
				MessageBox.Show("出現数≧標本数です");
				return;
			}
			eval1.setValue("信頼水準", textBoxConfidenceLevel.Text);
			double kekka = 0;
			if (eval1.eval(ref kekka) != 0) { return; }
			if (kekka < 0 || kekka > 100) {
				MessageBox.Show("信頼水準(%)が不正です");
				return;
			}
			// α is turned into a fraction, e.g. 5 becomes 0.05, so both quantile lookups below use
			// 1 − 0.05/2 = 0.975.
			kekka /= 100.0;
			double p_hat = r / n;			// 標本比率
			log.trace((int)ixneTec.LOG.LogKind.TRACE, $"CalcParentRatioEstmForm::buttonCalc_Click; p_hat = {p_hat}\n");
			textBoxHyohonHiritsu.Text = (p_hat * 100).ToString("F2");
			ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
			if (n >= 30) {
				// 標本が十分に多い場合
				double K_alph2 = 0;
				// Asks for the x of a normal distribution with mean 0 and standard deviation 1 at
				// cumulative probability 1 − α/2.
				int errRet0 = mathStat.calcNDist_CDP_x(0.0, 1.0, 1.0 - kekka / 2.0, ref K_alph2);
				if (errRet0 != 0) {
					log.trace((int)ixneTec.LOG.LogKind.ERROR_, $"CalcParentRatioEstmForm::buttonCalc_Click; mathStat.calcNDist_CDP_x() failed\n");
					MessageBox.Show("mathStat.calcNDist_CDP_x() failed");
					return;
				}
				log.trace((int)ixneTec.LOG.LogKind.TRACE, $"CalcParentRatioEstmForm::buttonCalc_Click; K_alph2 = {K_alph2}\n");
				// Example: n = 100, r = 20 gives p_hat = 0.2 and est_S = sqrt(0.2·0.8/100) = 0.04;
				// with K ≈ 1.96 the bounds are 12.16 and 27.84 percent.
				double est_S = Math.Sqrt(p_hat * (1.0 - p_hat) / n);
				double lowLim = p_hat - K_alph2 * est_S;
				double uppLim = p_hat + K_alph2 * est_S;
				textBoxRatio1.Text = (lowLim * 100).ToString("F2");
				textBoxRatio2.Text = (uppLim * 100).ToString("F2");
				buttonDrawDist.Enabled = true;
				return;
			}
			// Since p_hat = r/n, these are n1 = 2(n−r)+2, n2 = 2r, m1 = 2r+2 and m2 = 2(n−r); for
			// n = 10 and r = 3 they are 16, 6, 8 and 14. Each pair is passed as degrees of freedom
			// after an int cast.
			double n1 = 2.0 * n * (1.0 - p_hat) + 2.0;
			double n2 = 2.0 * n * p_hat;
			double m1 = 2.0 * n * p_hat + 2.0;
			double m2 = 2.0 * n * (1.0 - p_hat);
			log.trace((int)ixneTec.LOG.LogKind.TRACE, $"CalcParentRatioEstmForm::buttonCalc_Click; n1 = {n1}\n");
			log.trace((int)ixneTec.LOG.LogKind.TRACE, $"CalcParentRatioEstmForm::buttonCalc_Click; n2 = {n2}\n");
			log.trace((int)ixneTec.LOG.LogKind.TRACE, $"CalcParentRatioEstmForm::buttonCalc_Click; m1 = {m1}\n");
			log.trace((int)ixneTec.LOG.LogKind.TRACE, $"CalcParentRatioEstmForm::buttonCalc_Click; m2 = {m2}\n");
			double Fn = 0;
			int errRet1 = mathStat.calcFDist_CDP_F((int)n1, (int)n2, 1.0 - kekka / 2.0, ref Fn);
			if(errRet1 != 0) {
				log.trace((int)ixneTec.LOG.LogKind.ERROR_, $"CalcParentRatioEstmForm::buttonCalc_Click; mathStat.calcFDist_CDP_F() failed\n");
				MessageBox.Show("mathStat.calcFDist_CDP_F() failed");
				return;
			}
			log.trace((int)ixneTec.LOG.LogKind.TRACE, $"CalcParentRatioEstmForm::buttonCalc_Click; Fn = {Fn}\n");
			double Fm = 0;
			int errRet2 = mathStat.calcFDist_CDP_F((int)m1, (int)m2, 1.0 - kekka / 2.0, ref Fm);
			if (errRet2 != 0) {
				log.trace((int)ixneTec.LOG.LogKind.ERROR_, $"CalcParentRatioEstmForm::buttonCalc_Click; mathStat.calcFDist_CDP_F() failed\n");
				MessageBox.Show("mathStat.calcFDist_CDP_F() failed");
				return;
			}
			log.trace((int)ixneTec.LOG.LogKind.TRACE, $"CalcParentRatioEstmForm::buttonCalc_Click; Fm = {Fm}\n");
			// The lower bound is n2/(n1·Fn+n2) and the upper bound is m1·Fm/(m1·Fm+m2), both
			// fractions between 0 and 1 before scaling to percent.
			double val1 = n2 / (n1 * Fn + n2);
			double val2 = m1 * Fm / (m1 * Fm + m2);
			log.trace((int)ixneTec.LOG.LogKind.TRACE, $"CalcParentRatioEstmForm::buttonCalc_Click; val1 = {val1}\n");
			log.trace((int)ixneTec.LOG.LogKind.TRACE, $"CalcParentRatioEstmForm::buttonCalc_Click; val2 = {val2}\n");
			textBoxRatio1.Text = (val1 * 100).ToString("F2");
			textBoxRatio2.Text = (val2 * 100).ToString("F2");
			// Disabled so the normal-curve plot is offered only after a calculation with n ≥ 30.
			buttonDrawDist.Enabled = false;
			return;
		}	// END of private void buttonCalc_Click(objet, EventArgs)

		/// <summary>
		/// Rebuilds the standard error from the displayed ratio, which is rounded to two decimals,
		/// and n; e.g. "20.00" and n = 100 give 0.2 and 4 percent.
		/// </summary>
		private void buttonDrawDist_Click(object sender, EventArgs e)
		{
			if (textBoxShikoKaisuu.Text == "") {
				MessageBox.Show("標本数 n が未定義です");
				return;
			}
			if (textBoxSyutugenKaisuu.Text == "") {
				MessageBox.Show("出現数 r が未定義です");
				return;
			}
			if (textBoxHyohonHiritsu.Text == "") {
				MessageBox.Show("標本比率が未定義です");
				return;
			}
			galroZa.evalDouble eval1 = new galroZa.evalDouble();
			eval1.setValue("標本比率", textBoxHyohonHiritsu.Text);
			double p_hat = 0;		// 標本比率
			if (eval1.eval(ref p_hat) != 0) { return; }
			p_hat /= 100.0;
			if (textBoxShikoKaisuu.Text == "") {
				MessageBox.Show("標準偏差が未定義です");
				return;
			}
			eval1.setValue("標本数 n", textBoxShikoKaisuu.Text);
			double n = 0;		// 標本数
			if (eval1.eval(ref n) != 0) { return; }
			if (n <= 0) {
				MessageBox.Show("標本数 n　が　０　以下です");
				return;
			}
			double est_S = Math.Sqrt(p_hat * (1.0 - p_hat) / n);
			// Both values are scaled to percent to match the units shown in the text boxes.
			p_hat *= 100;
			est_S *= 100;
			string kakusyu = $"平均(％)： {p_hat.ToString("G6")}\r\n標準偏差(％): {est_S.ToString("G6")}";
			NormalDistFuncForm dlg = new NormalDistFuncForm();
			int errRet = dlg.makeDistData(p_hat, est_S, kakusyu);
			if (errRet != 0) { return; }
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed
			// explicitly.
			dlg.ShowDialog();
			dlg.Dispose();
			return;
		}

		/// <summary>
		/// DocumentViewer.Open runs only when the PDF exists under the current directory's
		/// Documents folder; otherwise the missing path goes to the owner form, a message box and
		/// the log.
		/// </summary>
		private void ButtonTheorem_Click(object sender, EventArgs e)
		{
			string path = Environment.CurrentDirectory + @"\Documents\TheoParentRatioEstmExpl.pdf";
			if (System.IO.File.Exists(path)) {
				DocumentViewer.Open(path);
			}
			else {
				ixneTec.LOG log = new ixneTec.LOG();
				OwnerFormPutMessageBox($"{path}が見つからない\r\n");
				MessageBox.Show($"{path}が見つからない");
				log.trace((int)ixneTec.LOG.LogKind.WARNING, $"{path}が見つからない\n");
			}
		}	// END of private void ButtonTheorem_Click(object, EventArgs)
	}	// END of public partial class CalcParentRatioEstimForm : Form
}	// END of namespace StatToolsCS
