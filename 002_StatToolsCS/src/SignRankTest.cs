/*
 * A paired-sample test window whose grid has ID, Value1 and Value2 columns, set up and filled
 * through MeanTesting1. Pasting new data or clearing the grid also empties the result boxes and
 * disables the distribution button. Running the test reads the pairs, computes T+ and Z, writes
 * the rounded results and re-enables that button. The distribution button then reads Z back from
 * its text box. Messages go to the owner form when one was given.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 対応がある２群の差の検定: the Wilcoxon signed-rank test of the pairs Value1, Value2 in one
    /// grid, by the normal approximation with the correction for ties.
    /// </summary>
    public partial class SignRankTest : Form
    {
        /// <summary>
        /// May be null; OwnerFormPutMessageBox then drops every message, including those passed to
        /// MeanTesting1 as a callback.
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

        public SignRankTest(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            MeanTesting1.SetUpGrid(this, dataGridView1, "ID", "Value1", "Value2");
            this.Text = "対応がある２群の差の検定";
            OwnerFormPutMessageBox("対応がある２群の差の検定\r\n");
        }

        /// <summary>This also resets the level to 5%, and disables the distribution button.</summary>
        void ClearResultBox()
        {
            radioButton_5.Checked = true;
            foreach (TextBox box in new TextBox[] { textBoxWValue, textBoxZValue, textBoxPValue, textBoxAcceptance1, textBoxAcceptance2, textBoxResult })
                box.Text = "";
            ButtonDrawDistribution.Enabled = false;
        }

        private void button_ExcelData1Paste_Click(object sender, EventArgs e)
        {
            // Results are cleared only when PasteToGrid returns true; otherwise the previous
            // results stay shown.
            if (MeanTesting1.PasteToGrid(dataGridView1, checkBoxUseLabel.Checked, OwnerFormPutMessageBox)) ClearResultBox();
        }

        private void button_Clear1_Click(object sender, EventArgs e)
        {
            ClearResultBox();
            MeanTesting1.ClearGrid(dataGridView1);
        }

        /// <summary>
        /// d = Value1 − Value2 with the zeros dropped (n' ≥ 2 must remain); T+ is the sum of the
        /// ranks of |d| (average ranks for ties) over d > 0, E = n'(n'+1)/4,
        /// V = n'(n'+1)(2n'+1)/24 − Σ(t³−t)/48 and Z = (T+ − E)/√V, two-sided.
        /// </summary>
        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            int n = 0;
            double[] x = null, y = null;
            // A nonzero return ends the handler; otherwise n and the x and y arrays hold the
            // pairs.
            if (MeanTesting1.ReadPairs(dataGridView1, OwnerFormPutMessageBox, ref n, ref x, ref y) != 0) { return; }
            int m = 0;
            double[] diff = new double[n], absDiff = new double[n];
            for (int i = 0; i < n; i++)
            {
                // Pairs that compare exactly equal are skipped, so only the first m entries of
                // diff and absDiff are filled, packed in order.
                if (x[i] == y[i]) continue;
                diff[m] = x[i] - y[i];
                absDiff[m] = Math.Abs(diff[m]);
                m++;
            }
            if (m < 2)
            {
                MeanTesting1.Fail(OwnerFormPutMessageBox, "差が０でないデータ数が少なくてエラーです");
                return;
            }
            // absDiff serves as the sort key, and diff is reordered with it; only the first m
            // entries are sorted, so the unused tail stays out of the ranking.
            Array.Sort(absDiff, diff, 0, m);
            double tPlus = 0.0, ties = 0.0;
            for (int i = 0; i < m; )
            {
                // j advances past a run of equal magnitudes. For example, with sorted absDiff 1,
                // 2, 2, 3 and i = 1, j becomes 3. Each positive entry in that run adds (1+1+3)/2 =
                // 2.5, and t = 2 adds 8 − 2 = 6 to ties.
                int j = i;
                while (j < m && absDiff[j] == absDiff[i]) j++;
                // Ranks i+1 .. j share their average.
                for (int k = i; k < j; k++)
                {
                    if (diff[k] > 0) tPlus += (i + 1 + j) / 2.0;
                }
                double t = j - i;
                ties += t * t * t - t;
                i = j;
            }
            // Worked example with m = 4 and the ties above: E = 4·5/4 = 5 and V = 4·5·9/24 − 6/48
            // = 7.5 − 0.125 = 7.375.
            double expect = m * (m + 1) / 4.0;
            double variance = m * (m + 1) * (2 * m + 1) / 24.0 - ties / 48.0;
            double zValue = (tPlus - expect) / Math.Sqrt(variance);

            double fAlpha = radioButton_5.Checked ? 0.05 : 0.01;
            ixneTec.MathStatistics hCalc = new ixneTec.MathStatistics();
            double lowerValue = 0.0, upperValue = 0.0, cdp = 0.0;
            // The same call with α/2 and with 1 − α/2 gives the lower and upper bounds shown as
            // the acceptance interval.
            hCalc.calcSNDist_CDP_z(fAlpha / 2, ref lowerValue);
            hCalc.calcSNDist_CDP_z(1 - fAlpha / 2, ref upperValue);
            hCalc.calcSNDist_z_CDP(Math.Abs(zValue), ref cdp);
            // The cumulative value of |Z| is doubled in the tail, giving the two-sided p-value.
            double pValue = 2 * (1 - cdp);
            new ixneTec.LOG().trace((int)ixneTec.LOG.LogKind.TRACE, "SignRankTest; n' = " + m + ", T+ = " + tPlus + ", ties = " + ties + ", Z = " + zValue + ", p = " + pValue + "\n");

            textBoxWValue.Text = ((float)tPlus).ToString();
            textBoxZValue.Text = ((float)zValue).ToString();
            // The value is cast to float first, then scaled by 100 for the percent label.
            textBoxPValue.Text = ((float)pValue * 100).ToString();
            textBoxAcceptance1.Text = ((float)lowerValue).ToString();
            textBoxAcceptance2.Text = ((float)upperValue).ToString();
            // The interval is closed, so a Z equal to either bound counts as not significant.
            if (zValue >= lowerValue && zValue <= upperValue)
                textBoxResult.Text = "有意でない：帰無仮説（２群の分布に差がない)は棄却できない";
            else
                textBoxResult.Text = "有意：帰無仮説(２群の分布に差がない)を棄却する";
            ButtonDrawDistribution.Enabled = true;
        }

        /// <summary>Z from its box and the bounds of the level selected now, as WilcoxonRankSumTest does.</summary>
        private void ButtonDrawDistribution_Click(object sender, EventArgs e)
        {
            double uval = 0.0;
            // Z comes from the displayed, float-rounded text, not from the computed double. The
            // handler stops if Eval rejects that text.
            if (!MeanTesting1.Eval("Ｚ値", textBoxZValue.Text, ref uval)) { return; }
            // The level is read again here, so changing the radio buttons after a run gives bounds
            // that differ from the displayed acceptance interval.
            double fAlpha = radioButton_1.Checked ? 0.01 : 0.05;
            ixneTec.MathStatistics hCalc = new ixneTec.MathStatistics();
            double fLower = 0.0, fUpper = 0.0;
            hCalc.calcSNDist_CDP_z(fAlpha / 2, ref fLower);
            hCalc.calcSNDist_CDP_z(1 - fAlpha / 2, ref fUpper);
            NormalDistFuncForm fm = new NormalDistFuncForm();
            fm.makeDistData(uval, 0, fLower, fUpper, 0.0, 1.0);
            fm.ShowDialog();
            fm.Dispose();
        }

        private void buttonDrawGraph1_Click(object sender, EventArgs e)
        {
            // The form title is passed as the caption of the pair plot.
            MeanTesting1.DrawPairs(this.Text, dataGridView1, OwnerFormPutMessageBox);
        }
    }
}
