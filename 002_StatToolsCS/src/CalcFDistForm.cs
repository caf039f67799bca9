/*
 * Lets the user compute the probability that an F-distributed value lies between two bounds, or
 * open a plot of the distribution, for two degrees of freedom typed into the form. Both buttons
 * read their inputs through the parsing helpers of CalcChiSquareDistForm and stop quietly when a
 * helper returns nonzero. The numeric work is done by MathStatistics and FisherDistFuncForm. The
 * owner form kept by the constructor only receives progress and error text.
 */
using System;
using System.Windows.Forms;
using ixneTec;

namespace StatToolsCS
{
    /// <summary>
    /// Ｆ分布の確率計算
    /// </summary>
    public partial class CalcFDistForm : Form
    {
        Form1 myOwnerForm;

        private void OwnerFormPutMessageBox(string message)
        {
            // A null owner is allowed; messages are then dropped and the form still works.
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        public CalcFDistForm(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.InitializeComponent();
            this.Text = "Ｆ分布の確率計算";
            OwnerFormPutMessageBox("Ｆ分布の確率計算\r\n");
            try
            {
                // A missing or unreadable RTF file only leaves the explanation pane empty; the
                // error is shown and logged as a warning, and the form still opens.
                richTextBox1.LoadFile("./Documents/TheoFDist.rtf", RichTextBoxStreamType.RichText);
            }
            catch (Exception err)
            {
                LOG log = new LOG();
                OwnerFormPutMessageBox(err.Message + "\r\nTheoFDist.rtfが見つからない\r\n");
                MessageBox.Show(err.Message + "\r\nTheoFDist.rtfが見つからない");
                log.trace((int)LOG.LogKind.WARNING, err.Message + " TheoFDist.rtfが見つからない\n");
            }
        }

        private int readFreedoms(ref int freedom1, ref int freedom2)
        {
            // The second box is not read, and its message not shown, once the first one fails.
            if (CalcChiSquareDistForm.readFreedom(textBoxFreedom1, "自由度１", ref freedom1) != 0)
                return -1;
            return CalcChiSquareDistForm.readFreedom(textBoxFreedom2, "自由度２", ref freedom2);
        }

        private void buttonCalc_Click(object sender, EventArgs e)
        {
            // Cleared first so that a failed read or calculation leaves no stale result on screen.
            textBoxKakuritsu.Text = "";
            int freedom1 = 0, freedom2 = 0;
            double fMin = 0, fMax = 0;
            if (readFreedoms(ref freedom1, ref freedom2) != 0 ||
                CalcChiSquareDistForm.readRange(textBoxFMin, textBoxFMax, ref fMin, ref fMax) != 0)
                return;

            double x1 = 0;
            double x2 = 0;
            MathStatistics mathStat = new MathStatistics();
            if (mathStat.calcFDist_F_CDP(freedom1, freedom2, fMin, ref x1) != 0 ||
                mathStat.calcFDist_F_CDP(freedom1, freedom2, fMax, ref x2) != 0)
            {
                this.OwnerFormPutMessageBox("mathStat.calcFDist_F_CDP() failed\r\n");
                MessageBox.Show("mathStat.calcFDist_F_CDP() failed");
                return;
            }
            // The probability is the difference of the two values returned for fMax and fMin,
            // shown with G5 (five significant digits); for example, 0.9 and 0.4 give "0.5".
            textBoxKakuritsu.Text = (x2 - x1).ToString("G5");
        }

        private void buttonDrawDist_Click(object sender, EventArgs e)
        {
            int freedom1 = 0, freedom2 = 0;
            if (readFreedoms(ref freedom1, ref freedom2) != 0)
                return;

            // Both bounds empty: the default plot; otherwise the shaded range, and readRange
            // reports an empty one.
            double fMin = 0, fMax = 0;
            bool useRange = textBoxFMin.Text != "" || textBoxFMax.Text != "";
            if (useRange &&
                CalcChiSquareDistForm.readRange(textBoxFMin, textBoxFMax, ref fMin, ref fMax) != 0)
                return;

            FisherDistFuncForm drawDistForm = new FisherDistFuncForm();
            if ((useRange ? drawDistForm.makeDistData(freedom1, freedom2, fMin, fMax)
                          : drawDistForm.makeDistData(freedom1, freedom2)) != 0)
            {
                return;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after the modal call returns.
            drawDistForm.ShowDialog();
            drawDistForm.Dispose();
        }
    }
}
