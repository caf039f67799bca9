/*
 * Computes binomial probabilities behind a Windows Forms dialog. The constructor loads an
 * explanatory RTF document into the read-only text box. Two button handlers read the occurrence
 * probability p, the trial count n and an optional count range K, checking them in the same order
 * and stopping with a message box at the first bad value. The calculate handler sums the
 * distribution over the range into the result box. The draw handler passes n, p and, when given,
 * the range to a BiNomialDistFuncForm shown as a modal dialog. Defaults written back into empty
 * range boxes change the path that later clicks take.
 */
using System;
using System.Windows.Forms;

using galroZa;
using ixneTec;

namespace StatToolsCS
{
    public partial class CalcBiNomialDistForm : Form
    {
        /// <summary>
        /// Owning main form that receives log messages; it may be null.
        /// </summary>
        private Form1 myOwnerForm;

        /// <summary>
        /// Forwards a message to the owner form's message area and does nothing when no owner was
        /// passed.
        /// </summary>
        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null) return;
            myOwnerForm.putMessageBox(message);
        }

        public CalcBiNomialDistForm(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();

            OwnerFormPutMessageBox("２項確率分布を表示" + "\r\n");
            try
            {
                // The path is relative, so it resolves against the process's current working
                // directory; on any failure the form still opens with an empty text panel.
                richTextBox1.LoadFile("./Documents/TheoBiNomialDist.rtf",
                                              RichTextBoxStreamType.RichText);
            }
            catch (System.Exception ex)
            {
                // A load failure is reported three ways: to the owner form, in a message box, and
                // as a warning in the log.
                LOG log = new LOG();
                OwnerFormPutMessageBox(ex.Message + "\r\nTheoBiNomialDist.rtfが見つからない\r\n");
                MessageBox.Show(ex.Message + "\r\nTheoBiNomialDist.rtfが見つからない");
                log.trace((int)LOG.LogKind.WARNING, ex.Message + " TheoBiNomialDist.rtfが見つからない\n");

            }
        }

        /// <summary>
        /// Validates the inputs top to bottom and writes P(valmin ≤ K ≤ valmax) to
        /// textBoxKakuritsu; a rejected input leaves the result box unchanged.
        /// </summary>
        private void buttonCalc_Click(object sender, EventArgs e)
        {
            if (textBoxSeikiKakuritsu.Text == "")
            {
                MessageBox.Show("生起確率が未定義です");
                return;
            }

            evalDouble ev = new evalDouble();
            ev.setValue("生起確率", textBoxSeikiKakuritsu.Text);
            double p = 0;
            // A nonzero return means the text could not be evaluated; the handler then stops
            // without showing a message of its own.
            if (ev.eval(ref p) != 0) return;

            // Both 0 and 1 are accepted as probabilities.
            if (p < 0 || p > 1)
            {
                MessageBox.Show("生起確率が［０～１］以外です");
                return;
            }

            if (textBoxShikoKaisuu.Text == "")
            {
                MessageBox.Show("試行回数が未定義です");
                return;
            }

            evalInt evi = new evalInt();
            evi.setValue("試行回数", textBoxShikoKaisuu.Text);
            int max = 0;
            if (evi.eval(ref max) != 0) return;

            if (max <= 0)
            {
                MessageBox.Show("試行回数が　０　以下です");
                return;
            }

            // An empty minimum defaults to 0, and the box is filled in so the user sees the value
            // that was used.
            int valmin = 0;
            if (textBoxKaisuuMin.Text == "")
            {
                MessageBox.Show("出現回数最小が未定義なので ０ とします");
                textBoxKaisuuMin.Text = "0";
            }
            else
            {
                evi.setValue("出現回数最小", textBoxKaisuuMin.Text);
                if (evi.eval(ref valmin) != 0) return;
                if (valmin < 0)
                {
                    MessageBox.Show("出現回数最小が ０ 未満です");
                    return;
                }
            }

            int valmax = 0;
            if (textBoxKaisuuMax.Text == "")
            {
                // An empty maximum defaults to n, so with both boxes empty the sum covers 0..n.
                valmax = max;
                MessageBox.Show("出現回数最大が未定義なので " + max.ToString() + " とします");
                textBoxKaisuuMax.Text = max.ToString();
            }
            else
            {
                evi.setValue("出現回数最大", textBoxKaisuuMax.Text);
                if (evi.eval(ref valmax) != 0) return;
                // Only the upper bound is compared with n; a negative maximum is caught by the min
                // > max test below.
                if (valmax > max)
                {
                    MessageBox.Show("出現回数最大が　" + max.ToString() + "より大です");
                    return;
                }
            }

            // Together with valmin ≥ 0 and valmax ≤ n, this keeps every index of the summing loop
            // inside prob's n + 1 elements.
            if (valmin > valmax)
            {
                MessageBox.Show("出現回数最小 > 出現回数最大です");
                return;
            }

            // One slot per possible count, 0 through n.
            double[] value = new double[max + 1];
            double[] prob  = new double[max + 1];
            for (int i = 0; i <= max; i++) value[i] = i;
            
            MathStatistics mathStat = new MathStatistics();
            // calcBiNomialDist fills prob for n trials with probability p; a nonzero return is
            // treated as failure and nothing is written.
            if (mathStat.calcBiNomialDist(max, p, prob) != 0)
            {
                OwnerFormPutMessageBox("mathStat.calcBiNomialDist() failed\r\n");
                MessageBox.Show("mathStat.calcBiNomialDist() failed");
                return;
            }

            double kakuritsu = 0;
            // Example: for n = 2 and p = 0.5 the binomial probabilities are 0.25, 0.5 and 0.25, so
            // a range of 1..2 yields 0.75.
            for (int i = valmin; i <= valmax; i++)
                kakuritsu += prob[i];

            // G5 keeps five significant digits, so 0.123456 shows as 0.12346.
            textBoxKakuritsu.Text = kakuritsu.ToString("G5");
        }

        /// <summary>
        /// Repeats the p and n checks of buttonCalc_Click, then opens the distribution dialog; a
        /// nonzero makeDistData return cancels showing it.
        /// </summary>
        private void buttonDrawDist_Click(object sender, EventArgs e)
        {
          
            if (textBoxSeikiKakuritsu.Text == "")
            {
                MessageBox.Show("生起確率が未定義です");
                return;
            }

            evalDouble ev = new evalDouble();
            ev.setValue("生起確率",textBoxSeikiKakuritsu.Text);
            double p = 0;
            if (ev.eval(ref p) != 0) return;

            if (p < 0 || p > 1)
            {
                MessageBox.Show("生起確率が［０～１］以外です");
                return;
            }

            if (textBoxShikoKaisuu.Text == "")
            {
                MessageBox.Show("試行回数が未定義です");
                return;
            }

            evalInt evi = new evalInt();
            evi.setValue("試行回数", textBoxShikoKaisuu.Text);
            int max = 0;
            if (evi.eval(ref max) != 0) return;

            if (max <= 0)
            {
                MessageBox.Show("試行回数が　０　以下です");
                return;
            }

            // With both range boxes empty, the whole distribution is drawn with no range. Once
            // either box holds text, including defaults written by an earlier click, the ranged
            // path below is taken.
            if(textBoxKaisuuMin.Text == "" && textBoxKaisuuMax.Text == "")
            {
                BiNomialDistFuncForm frm = new BiNomialDistFuncForm();
                if(frm.makeDistData(max,p) != 0) return;
                frm.ShowDialog();
                // ShowDialog does not dispose a modal form when it closes, so it is disposed here.
                frm.Dispose();
                return;
            }

            int valmin = 0;
            if (textBoxKaisuuMin.Text == "")
            {
                MessageBox.Show("出現回数最小が未定義なので ０ とします");
                textBoxKaisuuMin.Text = "0";
            }
            else
            {
                evi.setValue("出現回数最小", textBoxKaisuuMin.Text);
                if (evi.eval(ref valmin) != 0) return;
                if (valmin < 0)
                {
                    MessageBox.Show("出現回数最小が ０ 未満です");
                    return;
                }
            }

            int valmax = 0;
            if (textBoxKaisuuMax.Text == "")
            {
                valmax = max;
                MessageBox.Show("出現回数最大が未定義なので " + max.ToString() + " とします");
                textBoxKaisuuMax.Text = max.ToString();
            }
            else
            {
                evi.setValue("出現回数最大", textBoxKaisuuMax.Text);
                if (evi.eval(ref valmax) != 0) return;
                if (valmax > max)
                {
                    MessageBox.Show("出現回数最大が　" + max.ToString() + "より大です");
                    return;
                }
            }

            if (valmin > valmax)
            {
                MessageBox.Show("出現回数最小 > 出現回数最大です");
                return;
            }

            BiNomialDistFuncForm frm2 = new BiNomialDistFuncForm();
            // The same range rules as in the calculate handler apply, so valmin and valmax lie
            // within 0..n when they are passed.
            if (frm2.makeDistData(max, p, valmin, valmax) != 0) return;
            frm2.ShowDialog();
            frm2.Dispose();
            
        }

        

    }
}
