/*
 * Computes Poisson probabilities behind a Windows Forms dialog. The constructor loads an
 * explanatory RTF document into the read-only text box. Two button handlers read the rate λ, a
 * largest count to display and an optional count range K, checking them in a fixed order and
 * stopping with a message box at the first bad value. The calculate handler evaluates the
 * probability of each count from 0 to the display maximum and sums those inside the range. The
 * draw handler passes λ, the maximum and any range to a PoissonDistFuncForm shown modally. Empty
 * range boxes are filled with defaults, which changes what later clicks do.
 */
using System;
using System.Windows.Forms;

using galroZa;
using ixneTec;

namespace StatToolsCS
{
    public partial class CalcPoissonDistForm : Form
    {
        /// <summary>
        /// Owning main form that receives log messages; when it is null, OwnerFormPutMessageBox
        /// skips sending.
        /// </summary>
        private Form1 myOwnerForm;

        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null) return;
            myOwnerForm.putMessageBox(message);
        }

        public CalcPoissonDistForm(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();

            OwnerFormPutMessageBox("ポアソン分布を計算、表示" + "\r\n");
            try
            {
                // The path is relative to the current working directory; if loading fails, the
                // form still opens with an empty text panel.
                richTextBox1.LoadFile("./Documents/TheoPoissonDist.rtf",
                                              RichTextBoxStreamType.RichText);
            }
            catch (System.Exception ex)
            {
                // A load failure is reported to the owner form, in a message box, and as a log
                // warning.
                LOG log = new LOG();
                OwnerFormPutMessageBox(ex.Message + "\r\nTheoPoissonDist.rtfが見つからない\r\n");
                MessageBox.Show(ex.Message + "\r\nTheoPoissonDist.rtfが見つからない");
                log.trace((int)LOG.LogKind.WARNING, ex.Message + " TheoPoissonDist.rtfが見つからない\n");

            }
        }

        /// <summary>
        /// Validates λ, the display maximum and the range, then writes the summed probability for
        /// valmin ≤ K ≤ valmax; any rejection leaves the result box unchanged.
        /// </summary>
        private void buttonCalc_Click(object sender, EventArgs e)
        {
            if (textBoxLambda.Text == "")
            {
                MessageBox.Show("λが未定義です");
                return;
            }

            evalDouble ev = new evalDouble();
            ev.setValue("λ", textBoxLambda.Text);
            double lambda = 0;
            // A nonzero return means the text could not be evaluated; the handler stops without a
            // message of its own.
            if (ev.eval(ref lambda) != 0) return;

            // λ must be strictly positive, so zero and negative values are rejected.
            if (lambda <= 0)
            {
                MessageBox.Show("λが不正です");
                return;
            }

            if (textBoxMaxKaisuu.Text == "")
            {
                MessageBox.Show("最大回数が未定義です");
                return;
            }

            evalInt evi = new evalInt();
            evi.setValue("試行回数", textBoxMaxKaisuu.Text);
            int max = 0;
            if (evi.eval(ref max) != 0) return;

            // The display maximum sets the size of the probability table and caps the range; it is
            // also the default upper end of the range.
            if (max <= 0)
            {
                MessageBox.Show("最大回数が　０　以下です");
                return;
            }
            // An empty minimum defaults to 0 and is written back into the box so the user sees the
            // value used.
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
                { MessageBox.Show("出現回数最小が ０ 未満です");
                    return;
                }
            }

            int valmax = 0;
            if (textBoxKaisuuMax.Text == "")
            {
                // An empty maximum defaults to the display maximum.
                valmax = max;
                MessageBox.Show("出現回数最大が未定義なので " + max.ToString() + " とします");
                textBoxKaisuuMax.Text = max.ToString();
            }
            else
            {
                evi.setValue("出現回数最大", textBoxKaisuuMax.Text);
                if (evi.eval(ref valmax) != 0) return;
                // Only the upper bound is compared with max; a negative maximum is caught by the
                // min > max test below.
                if (valmax > max)
                {
                    MessageBox.Show("出現回数最大が　" + max.ToString() + "より大です");
                    return;
                }
            }

            // Together with valmin ≥ 0 and valmax ≤ max, this keeps the summing loop's indices
            // inside prob's max + 1 elements.
            if (valmin > valmax)
            {
                MessageBox.Show("出現回数最小 > 出現回数最大です");
                return;
            }

            double[] value = new double[max + 1];
            double[] prob = new double[max + 1];
            for (int i = 0; i <= max; i++) value[i] = i;

            MathStatistics mathStat = new MathStatistics();
            // Probabilities are computed one count at a time; a failure at any i aborts without
            // writing a result.
            for (int i = 0; i <= max; i++)
            {
                double p = 0;
                if (mathStat.calcPoissonDist_X_P(lambda, i, ref p) != 0)
                {
                    OwnerFormPutMessageBox("mathStat.calcPoissonDist_X_P() failed\r\n");
                    MessageBox.Show("mathStat.calcPoissonDist_X_P() failed");
                    return;
                }
                prob[i] = p;
            }

            double kakuritsu = 0;
            // Counts above max are never evaluated, so the result covers only valmin..valmax
            // inside 0..max.
            for (int i = valmin; i <= valmax; i++)
                kakuritsu += prob[i];

            // G5 keeps five significant digits, so 1.234567 shows as 1.2346.
            textBoxKakuritsu.Text = kakuritsu.ToString("G5");
        }

        /// <summary>
        /// Repeats the λ and maximum checks of buttonCalc_Click, then opens the distribution
        /// dialog; a nonzero makeDistData return cancels showing it.
        /// </summary>
        private void buttonDrawDist_Click(object sender, EventArgs e)
        {

            if (textBoxLambda.Text == "")
            {
                MessageBox.Show("λが未定義です");
                return;
            }


            evalDouble ev = new evalDouble();
            ev.setValue("λ",textBoxLambda.Text);
            double lambda = 0;
            if (ev.eval(ref lambda) != 0) return;

            if (lambda <= 0)
            {
                MessageBox.Show("λが不正です");
                return;
            }

            if (textBoxMaxKaisuu.Text == "")
            {
                MessageBox.Show("最大回数が未定義です");
                return;
            }

            evalInt evi = new evalInt();
            evi.setValue("試行回数", textBoxMaxKaisuu.Text);
            int max = 0;
            if (evi.eval(ref max) != 0) return;

            if (max <= 0)
            {
                MessageBox.Show("最大回数が　０　以下です");
                return;
            }

            // With both range boxes empty, the distribution is drawn without a range. Defaults
            // written by an earlier click fill these boxes, so later clicks take the ranged path
            // instead.
            if(textBoxKaisuuMin.Text == "" && textBoxKaisuuMax.Text == "")
            {
                PoissonDistFuncForm frm = new PoissonDistFuncForm();
                if(frm.makeDistData(lambda,max) != 0) return;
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

            PoissonDistFuncForm frm2 = new PoissonDistFuncForm();
            // The range has passed the same checks as in the calculate handler, so 0 ≤ valmin ≤
            // valmax ≤ max.
            if (frm2.makeDistData(lambda, max, valmin, valmax) != 0) return;
            frm2.ShowDialog();
            frm2.Dispose();
        }

        
    }
}
