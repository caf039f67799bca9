/*
 * Computes the probability that a chi-square variable lies between two bounds, and opens a plot of
 * the distribution. An explanatory text is loaded into the read-only box at the top. Both buttons
 * read their inputs through readFreedom and readRange, and the form's caller just returns on
 * nonzero. Values come from MathStatistics, and the plot from ChiSquareDistFuncForm.
 */
using System;
using System.Windows.Forms;
using ixneTec;
using galroZa;

namespace StatToolsCS
{
    /// <summary>
    /// χ2乗分布の確率計算
    /// </summary>
    public partial class CalcChiSquareDistForm : Form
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

        public CalcChiSquareDistForm(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.InitializeComponent();
            this.Text = "χ2乗分布の確率計算";
            OwnerFormPutMessageBox("χ2乗分布の確率計算\r\n");
            try
            {
                // The path is relative to the working directory. A missing file is reported to the
                // owner, in a dialog and in the log as a warning, and the form still opens with an
                // empty text.
                richTextBox1.LoadFile("./Documents/TheoChiSquareDist.rtf", RichTextBoxStreamType.RichText);
            }
            catch (Exception err)
            {
                LOG log = new LOG();
                OwnerFormPutMessageBox(err.Message + "\r\nTheoChiSquareDist.rtfが見つからない\r\n");
                MessageBox.Show(err.Message + "\r\nTheoChiSquareDist.rtfが見つからない");
                log.trace((int)LOG.LogKind.WARNING, err.Message + " TheoChiSquareDist.rtfが見つからない\n");
            }
        }

        /// <summary>
        /// Reads a degrees-of-freedom box. Returns nonzero after a message (the empty box here, a bad
        /// number in evalInt). Shared with CalcFDistForm.
        /// </summary>
        internal static int readFreedom(TextBox box, string name, ref int freedom)
        {
            if (box.Text == "")
            {
                MessageBox.Show(name + "が未定義です");
                return -1;
            }
            // Any non-empty text goes to evalInt, whose return value is passed on unchanged.
            return new evalInt(name, box.Text).eval(ref freedom);
        }

        /// <summary>
        /// Reads the range boxes "計算範囲最小/最大". Equal bounds are accepted, a reversed range is
        /// not. Returns nonzero after a message. Shared with CalcFDistForm.
        /// </summary>
        internal static int readRange(TextBox boxMin, TextBox boxMax, ref double min, ref double max)
        {
            // Checks run in order: min empty, min parse, max empty, max parse, then order. Only
            // the first problem is reported.
            if (boxMin.Text == "")
            {
                MessageBox.Show("計算範囲最小が未定義です");
                return -1;
            }
            if (new evalDouble("計算範囲最小", boxMin.Text).eval(ref min) != 0)
                return -1;
            if (boxMax.Text == "")
            {
                MessageBox.Show("計算範囲最大が未定義です");
                return -1;
            }
            if (new evalDouble("計算範囲最大", boxMax.Text).eval(ref max) != 0)
                return -1;
            if (min > max)
            {
                MessageBox.Show("計算範囲最小 > 計算範囲最大です");
                return -1;
            }
            return 0;
        }

        private void buttonCalc_Click(object sender, EventArgs e)
        {
            // Cleared first so that a failed read or computation leaves no stale probability.
            textBoxKakuritsu.Text = "";
            int freedom = 0;
            double chi2Min = 0, chi2Max = 0;
            // The || short-circuits, so the range isn't read once the freedom box has failed, and
            // the user sees one message.
            if (readFreedom(textBoxFreedom, "自由度", ref freedom) != 0 ||
                readRange(textBoxChi2Min, textBoxChi2Max, ref chi2Min, ref chi2Max) != 0)
                return;

            double x1 = 0;
            double x2 = 0;
            MathStatistics mathStat = new MathStatistics();
            // The shown probability is the value at chi2Max minus the value at chi2Min; equal
            // bounds give 0.
            if (mathStat.calcKaiDist_Kai_CDP(freedom, chi2Min, ref x1) != 0 ||
                mathStat.calcKaiDist_Kai_CDP(freedom, chi2Max, ref x2) != 0)
            {
                this.OwnerFormPutMessageBox("mathStat.calcKaiDist_Kai_CDP() failed\r\n");
                MessageBox.Show("mathStat.calcKaiDist_Kai_CDP() failed");
                return;
            }
            // G5 keeps five significant digits, so 0.123456 shows as 0.12346.
            textBoxKakuritsu.Text = (x2 - x1).ToString("G5");
        }

        private void buttonDrawDist_Click(object sender, EventArgs e)
        {
            int freedom = 0;
            if (readFreedom(textBoxFreedom, "自由度", ref freedom) != 0)
                return;
            // With both bounds empty the range (0, 0) draws the curve unshaded; if just one is
            // filled, readRange reports the empty one.
            double chi2Min = 0, chi2Max = 0;
            if ((textBoxChi2Min.Text != "" || textBoxChi2Max.Text != "") &&
                readRange(textBoxChi2Min, textBoxChi2Max, ref chi2Min, ref chi2Max) != 0)
                return;

            ChiSquareDistFuncForm drawDistForm = new ChiSquareDistFuncForm();
            // A nonzero return ends the click without showing the window.
            if (drawDistForm.makeDistData(freedom, chi2Min, chi2Max) != 0)
            {
                return;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after the dialog returns.
            drawDistForm.ShowDialog();
            drawDistForm.Dispose();
        }
    }
}
