/*
 * Computes the sample size needed to estimate a population ratio within a given half-width at a
 * given confidence level, from three percentage boxes. Each box is read through readPercent and
 * converted to a fraction. The fractions are combined with a standard normal quantile from
 * MathStatistics into a rounded-up n, which is shown in the read-only result box. The owner form
 * only receives progress and error text.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 標本サイズの計算
    /// </summary>
    public partial class CalcSampleSizeEstimForm : Form
    {
        Form1 myOwnerForm;

        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        public CalcSampleSizeEstimForm(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            this.Text = "標本サイズの計算";
            OwnerFormPutMessageBox("標本サイズの計算\r\n");
            try {
                // A failure here only leaves the explanation pane empty; the error is reported and
                // logged as a warning, and the form still opens.
                richTextBox1.LoadFile("./Documents/TheoSampleSizeEstm.rtf", RichTextBoxStreamType.RichText);
            }
            catch (Exception ex) {
                ixneTec.LOG log = new ixneTec.LOG();
                OwnerFormPutMessageBox($"{ex.Message}\r\nTheoSampleSizeEstm.rtfが見つからない\r\n");
                MessageBox.Show($"{ex.Message}\r\nTheoSampleSizeEstm.rtfが見つからない");
                log.trace((int)ixneTec.LOG.LogKind.WARNING, $"{ex.Message} TheoSampleSizeEstm.rtfが見つからない\n");
            }
        }

        /// <summary>
        /// Reads a percentage box that must be defined and lie in (0, max); returns nonzero after a
        /// message.
        /// </summary>
        private int readPercent(TextBox box, string name, double max, ref double value)
        {
            if (box.Text == "") {
                MessageBox.Show($"{name}が未定義です");
                return -1;
            }
            // A nonzero result from evalDouble ends the read without a message from this method.
            if (new galroZa.evalDouble(name, box.Text).eval(ref value) != 0) { return -1; }
            // Both ends are excluded, so 0 and max itself are rejected.
            if (value <= 0 || value >= max) {
                MessageBox.Show($"{name}(%)が不正です");
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Inverts the large-sample interval of the population ratio, whose half-width is
        /// e = z·√(p(1−p)/n): n = ⌈z²·p(1−p)/e²⌉ with z the upper α/2 point of N(0,1).
        /// </summary>
        private void buttonCalc_Click(object sender, EventArgs e)
        {
            ixneTec.LOG log = new ixneTec.LOG();
            textBoxSampleSize.Text = "";
            double alpha = 0, error = 0, ratio = 0;
            // The || chain stops at the first bad box, so at most one error is reported. The
            // allowed error is bounded only by double.MaxValue.
            if (readPercent(textBoxConfidenceLevel, "信頼水準α", 100, ref alpha) != 0 ||
                readPercent(textBoxAllowError, "許容誤差", double.MaxValue, ref error) != 0 ||
                readPercent(textBoxRatio, "想定される母比率", 100, ref ratio) != 0) { return; }
            // The boxes hold percentages; for example, 5 becomes 0.05.
            alpha /= 100.0;
            error /= 100.0;
            ratio /= 100.0;
            double K_alph2 = 0;
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            // Asks for the point of N(0,1) with cumulative probability 1 − α/2; for α = 0.05 that
            // is 0.975, giving about 1.95996.
            if (mathStat.calcNDist_CDP_x(0.0, 1.0, 1.0 - alpha / 2.0, ref K_alph2) != 0) {
                log.trace((int)ixneTec.LOG.LogKind.ERROR_, "CalcSampleSizeEstimForm::buttonCalc_Click; mathStat.calcNDist_CDP_x() failed\n");
                MessageBox.Show("mathStat.calcNDist_CDP_x() failed");
                return;
            }
            log.trace((int)ixneTec.LOG.LogKind.TRACE, $"CalcSampleSizeEstimForm::buttonCalc_Click; K_alph2 = {K_alph2}\n");
            // Example: α=5%, e=3%, p=50% gives 1.95996²·0.25/0.0009 = 1067.07, so 1068.
            double n = Math.Ceiling(K_alph2 * K_alph2 * ratio * (1.0 - ratio) / (error * error));
            // Rounding up with Ceiling keeps the half-width at or below e. n is a whole number, so
            // it prints without decimals, for example "1068".
            textBoxSampleSize.Text = n.ToString();
        }
    }
}
