/*
 * Reads a degrees-of-freedom value and a t range, shows the probability between the two bounds,
 * and opens a chart of the T distribution. An RTF explanation is loaded at construction, messages
 * go to an optional owner form, and each handler validates its inputs in turn, stopping at the
 * first failure. The degrees of freedom are parsed as an integer through evalInt, the bounds as
 * doubles through evalDouble.
 */
using System;
using System.Windows.Forms;
using ixneTec;
using galroZa;

namespace StatToolsCS
{
    public partial class CalcTDistForm : Form
    {

        /// <summary>
        /// May be null; OwnerFormPutMessageBox then drops every message.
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

        public CalcTDistForm(Form1 pForm)
        {
            myOwnerForm = pForm;
            // Must run before LoadFile, since it creates richTextBox1.
            this.InitializeComponent();
            OwnerFormPutMessageBox("Ｔ確率分布を計算、表示\r\n");
            try
            {
                // The path is relative to the current directory; on failure the error goes to the
                // owner, a message box and a warning trace, and the form opens with an empty pane.
                richTextBox1.LoadFile("./Documents/TheoTDist.rtf", RichTextBoxStreamType.RichText);
            }
            catch (Exception err)
            {
                LOG log = new LOG();
                OwnerFormPutMessageBox(err.Message + "\r\nTheoTDist.rtfが見つからない\r\n");
                MessageBox.Show(err.Message + "\r\nTheoTDist.rtfが見つからない");
                log.trace((int)LOG.LogKind.WARNING, err.Message + " TheoTDist.rtfが見つからない\n");
            }
        }

        /// <summary>
        /// Writes the probability for tMin ≤ T ≤ tMax into textBoxKakuritsu; any failed check
        /// leaves that box unchanged.
        /// </summary>
        private void buttonCalc_Click(object sender, EventArgs e)
        {
            if( textBoxFreedom.Text == null || textBoxFreedom.Text == "" )
            {
                MessageBox.Show("自由度が未定義です");
                return;
            }
            // A nonzero eval result ends the handler with no message from this method.
            evalInt eval = new evalInt();
            eval.setValue("自由度", textBoxFreedom.Text);
            int freedom = 0;
            if (eval.eval(ref freedom) != 0)
                return;
            // One double evaluator serves both bounds, so setValue with the new label and text
            // must come before each eval.
            evalDouble evalD = new evalDouble();
            double tMin = 0;
            if (textBoxTMin.Text == null || textBoxTMin.Text == "")
            {
                MessageBox.Show("計算範囲最小が未定義です");
                return;
            }
            evalD.setValue("計算範囲最小", textBoxTMin.Text);
            if (evalD.eval(ref tMin) != 0)
                return;
            double tMax = 0;
            if (textBoxTMax.Text == null || textBoxTMax.Text == "")
            {
                MessageBox.Show("計算範囲最大が未定義です");
                return;
            }
            evalD.setValue("計算範囲最大", textBoxTMax.Text);
            if (evalD.eval(ref tMax) != 0)
                return;
            // Equal bounds are allowed; both calls then get the same t and the difference is zero.
            if (tMin > tMax)
            {
                MessageBox.Show("計算範囲最小 > 計算範囲最大です");
                return;
            }

            double x1 = 0;
            double x2 = 0;
            MathStatistics mathStat = new MathStatistics();
            // x1 receives the result for tMin and x2 the result for tMax; a nonzero return from
            // either call aborts with a failure message.
            if (mathStat.calcTDist_t_CDP(freedom, tMin, ref x1) != 0)
            {
                this.OwnerFormPutMessageBox("mathStat.calcTDist_t_CDP() failed\r\n");
                MessageBox.Show("mathStat.calcTDist_t_CDP() failed");
                return;
            }
            if (mathStat.calcTDist_t_CDP(freedom, tMax, ref x2) != 0)
            {
                this.OwnerFormPutMessageBox("mathStat.calcTDist_t_CDP() failed\r\n");
                MessageBox.Show("mathStat.calcTDist_t_CDP() failed");
                return;
            }
            // Shows x2 minus x1 with five significant digits, so 0.9500042 displays as "0.95".
            textBoxKakuritsu.Text = (x2 - x1).ToString("G5");
        }

        /// <summary>
        /// Only the degrees of freedom are required; the bounds are read only when at least one
        /// range box has text.
        /// </summary>
        private void buttonDrawDist_Click(object sender, EventArgs e)
        {
            if (textBoxFreedom.Text == null || textBoxFreedom.Text == "")
            {
                MessageBox.Show("自由度が未定義です");
                return;
            }

            evalInt eval = new evalInt();
            eval.setValue("自由度", textBoxFreedom.Text);
            int freedom = 0;
            if (eval.eval(ref freedom) != 0)
                return;

            // Both boxes empty selects the default range; with one filled, control goes to the
            // else branch, which reports the empty one as missing.
            if ((textBoxTMin.Text == null || textBoxTMin.Text == "") &&
                (textBoxTMax.Text == null || textBoxTMax.Text == ""))
            { // デフォルト値での描画
                TDistFuncForm drawDistForm = new TDistFuncForm();
                // A nonzero result from makeDistData skips the dialog.
                if (drawDistForm.makeDistData(freedom) != 0)
                {
                    return;
                }
                // Modal; the chart form is disposed once the user closes it.
                drawDistForm.ShowDialog();
                drawDistForm.Dispose();
            }
            else
            { // 計算範囲での描画
                // The evaluator is created only here because the default branch reads no bounds.
                evalDouble evalD = new evalDouble();
                double tMin = 0;
                if (textBoxTMin.Text == null || textBoxTMin.Text == "")
                {
                    MessageBox.Show("計算範囲最小が未定義です");
                    return;
                }
                evalD.setValue("計算範囲最小", textBoxTMin.Text);
                if (evalD.eval(ref tMin) != 0)
                    return;
                double tMax = 0;
                if (textBoxTMax.Text == null || textBoxTMax.Text == "")
                {
                    MessageBox.Show("計算範囲最大が未定義です");
                    return;
                }
                evalD.setValue("計算範囲最大", textBoxTMax.Text); 
                if (evalD.eval(ref tMax) != 0)
                    return;
                if (tMin > tMax)
                {
                    MessageBox.Show("計算範囲最小 > 計算範囲最大です");
                    return;
                }

                TDistFuncForm drawDistForm = new TDistFuncForm();
                if (drawDistForm.makeDistData(freedom, tMin, tMax) != 0)
                {
                    return;
                }
                drawDistForm.ShowDialog();
                drawDistForm.Dispose();
            }

        }

    }
}
