/*
 * Reads a normal distribution's mean and standard deviation from text boxes, shows the probability
 * between two bounds, and opens a chart of the distribution. The constructor loads an explanatory
 * RTF into the read-only rich text box and logs to the owner form. Both button handlers check each
 * input in turn (empty text, then evaluation, then range rules) and stop at the first failure, so
 * later values are never read when an earlier one is bad.
 */
using System;
using System.Windows.Forms;
using ixneTec;
using galroZa;

namespace StatToolsCS
{
    public partial class CalcNormalDistForm : Form
    {

        /// <summary>
        /// Receives progress and error text; may be null, in which case OwnerFormPutMessageBox
        /// drops every message.
        /// </summary>
        Form1 myOwnerForm;

        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        public CalcNormalDistForm(Form1 pForm)
        {
            myOwnerForm = pForm;
            // InitializeComponent must run before the RTF load because it creates richTextBox1.
            this.InitializeComponent();
            OwnerFormPutMessageBox("正規分布を表示\r\n");
            try
            {
                // The relative path resolves against the process's current directory, not
                // necessarily the executable's folder.
                richTextBox1.LoadFile("./Documents/TheoNormalDist.rtf", RichTextBoxStreamType.RichText);
            }
            catch (Exception err)
            {
                // A load failure is reported to the owner, in a message box and as a warning
                // trace, and the form still opens with an empty document pane.
                LOG log = new LOG();
                OwnerFormPutMessageBox(err.Message + "\r\nTheoNormalDist.rtfが見つからない\r\n");
                MessageBox.Show(err.Message + "\r\nTheoNormalDist.rtfが見つからない");
                log.trace((int)LOG.LogKind.WARNING, err.Message + " TheoNormalDist.rtfが見つからない\n");
            }
        }

        /// <summary>
        /// Writes the probability for xMin ≤ X ≤ xMax into textBoxKakuritsu; any failed check
        /// leaves that box unchanged.
        /// </summary>
        private void buttonCalc_Click(object sender, EventArgs e)
        {
            if (textBoxHeikin.Text == null || textBoxHeikin.Text == "")
            {
                MessageBox.Show("平均値が未定義です");
                return;
            }
            // One evaluator serves all four inputs: setValue with the new label and text must
            // precede each eval, and a nonzero eval result ends the handler with no message from
            // this method.
            evalDouble evalD = new evalDouble();
            evalD.setValue("平均値", textBoxHeikin.Text);
            double heikin = 0;
            if (evalD.eval(ref heikin) != 0)
                return;
            if (textBoxHyojunhensa.Text == null || textBoxHyojunhensa.Text == "")
            {
                MessageBox.Show("標準偏差が未定義です");
                return;
            }
            evalD.setValue("標準偏差", textBoxHyojunhensa.Text);
            double hensa = 0;
            if (evalD.eval(ref hensa) != 0)
                return;
            // Zero or negative standard deviation is rejected before any computation.
            if (hensa <= 0)
            {
                MessageBox.Show("標準偏差が　０　以下です");
                return;
            }
            double xMin = 0;
            if (textBoxXMin.Text == null || textBoxXMin.Text == "")
            {
                MessageBox.Show("計算範囲最小が未定義です");
                return;
            }
            evalD.setValue("計算範囲最小", textBoxXMin.Text);
            if (evalD.eval(ref xMin) != 0)
                return;
            double xMax = 0;
            if (textBoxXMax.Text == null || textBoxXMax.Text == "")
            {
                MessageBox.Show("計算範囲最大が未定義です");
                return;
            }
            evalD.setValue("計算範囲最大", textBoxXMax.Text);
            if (evalD.eval(ref xMax) != 0)
                return;
            // Equal bounds are accepted; both calls then get the same x and the difference is
            // zero.
            if (xMin > xMax)
            {
                MessageBox.Show("計算範囲最小 > 計算範囲最大です");
                return;
            }

            double x1 = 0;
            double x2 = 0;
            // x1 receives the result for xMin and x2 the result for xMax; a nonzero return from
            // either call aborts with a failure message.
            MathStatistics mathStat = new MathStatistics();
            if (mathStat.calcNDist_x_CDP(heikin, hensa, xMin, ref x1) != 0)
            {
                this.OwnerFormPutMessageBox("mathStat.calcNDist_x_CDP() failed\r\n");
                MessageBox.Show("mathStat.calcNDist_x_CDP() failed");
                return;
            }
            if (mathStat.calcNDist_x_CDP(heikin, hensa, xMax, ref x2) != 0)
            {
                this.OwnerFormPutMessageBox("mathStat.calcNDist_x_CDP() failed\r\n");
                MessageBox.Show("mathStat.calcNDist_x_CDP() failed");
                return;
            }
            // Shows x2 minus x1 with five significant digits, so 0.6826895 displays as "0.68269".
            textBoxKakuritsu.Text = (x2 - x1).ToString("G5");

        }

        private void buttonDrawDist_Click(object sender, EventArgs e)
        {
            if (textBoxHeikin.Text == null || textBoxHeikin.Text == "")
            {
                MessageBox.Show("平均値が未定義です");
                return;
            }
            evalDouble evalD = new evalDouble();
            evalD.setValue("平均値", textBoxHeikin.Text);
            double heikin = 0;
            if (evalD.eval(ref heikin) != 0)
                return;
            if(textBoxHyojunhensa.Text == null || textBoxHyojunhensa.Text == "")
            {
                MessageBox.Show("標準偏差が未定義です");
                return;
            }
            evalD.setValue("標準偏差", textBoxHyojunhensa.Text);
            double hensa = 0;
            if (evalD.eval(ref hensa) != 0)
                return;
            if (hensa <= 0)
            {
                MessageBox.Show("標準偏差が　０　以下です");
                return;
            }

            // Both range boxes empty selects the default drawing with a mean and deviation
            // caption; if only one is filled, the else branch reports the other as missing.
            if ((textBoxXMin.Text == null || textBoxXMin.Text == "") &&
                (textBoxXMax.Text == null || textBoxXMax.Text == ""))
            { // デフォルト値での描画
                NormalDistFuncForm drawDistForm = new NormalDistFuncForm();
                string paramStr = "平均 ： " + heikin.ToString("G7") + "\r\n標準偏差 : " + hensa.ToString("G7");
                // A nonzero result from makeDistData means no dialog is shown.
                if (drawDistForm.makeDistData(heikin, hensa, paramStr) != 0)
                {
                    return;
                }
                // ShowDialog blocks until the chart is closed, after which the chart form is
                // disposed.
                drawDistForm.ShowDialog();
                drawDistForm.Dispose();
            }
            else
            { // 計算範囲での描画
                // Same bound checks as buttonCalc_Click; the bounds then go to the range overload
                // of makeDistData instead of a caption.
                double xMin = 0;
                if (textBoxXMin.Text == null || textBoxXMin.Text == "")
                {
                    MessageBox.Show("計算範囲最小が未定義です");
                    return;
                }
                evalD.setValue("計算範囲最小", textBoxXMin.Text);
                if (evalD.eval(ref xMin) != 0)
                    return;
                double xMax = 0;
                if (textBoxXMax.Text == null || textBoxXMax.Text == "")
                {
                    MessageBox.Show("計算範囲最大が未定義です");
                    return;
                }
                evalD.setValue("計算範囲最大", textBoxXMax.Text); 
                if (evalD.eval(ref xMax) != 0)
                    return;
                if (xMin > xMax)
                {
                    MessageBox.Show("計算範囲最小 > 計算範囲最大です");
                    return;
                }

                NormalDistFuncForm drawDistForm = new NormalDistFuncForm();
                if (drawDistForm.makeDistData(heikin, hensa, xMin, xMax) != 0)
                {
                    return;
                }
                drawDistForm.ShowDialog();
                drawDistForm.Dispose();
            }

        }

    }
}
