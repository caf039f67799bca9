/*
 * Runs a canonical correlation analysis between two variable sets pasted into separate grids and
 * lays the results out in a third grid. Each paste goes through the shared CanonDiscAnal helpers,
 * which rebuild that grid's columns for the pasted field count and clear any old results. The
 * calculate handler reads both grids and checks that their row counts match and exceed p+q. It
 * then calls MathMVA, derives Bartlett's sequential chi-square tests from the returned
 * correlations and writes every output row. Nothing is kept between calculations except what the
 * grids hold.
 */
using System;
using System.Windows.Forms;
using ixneTec;

namespace StatToolsCS
{
    /// <summary>
    /// 正準相関分析
    /// Two variable sets measured on the same n samples, one grid each (NO / ID / X1…Xp and
    /// NO / ID / Y1…Yq, matched by row). The result grid shows each canonical correlation with
    /// its Bartlett chi-square test, the coefficients of the standardised variables and the
    /// canonical variates.
    /// </summary>
    public partial class CanonCorrel2 : Form
    {
        /// <summary>
        /// Owner window whose message box receives the running log; it may be null, in which case
        /// logging is skipped.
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

        /// <summary>
        /// Echoes the message to the owner's log with a line break and also shows it in a dialog.
        /// </summary>
        private void ShowError(string message)
        {
            OwnerFormPutMessageBox(message + "\r\n");
            MessageBox.Show(message);
        }

        public CanonCorrel2(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            // Starts each input grid with five placeholder variable columns: NO, ID, X1…X5 and NO,
            // ID, Y1…Y5.
            CanonDiscAnal.SetColumns(dataGridView1, CanonDiscAnal.InputHeaders("X", 5));
            CanonDiscAnal.SetColumns(dataGridView2, CanonDiscAnal.InputHeaders("Y", 5));
            OwnerFormPutMessageBox("正準相関分析\r\n");
        }

        private void button_Clear1_Click(object sender, EventArgs e)
        {
            // Clearing either input resets it to the five placeholder columns and empties the
            // results, which no longer match the inputs.
            CanonDiscAnal.SetColumns(dataGridView1, CanonDiscAnal.InputHeaders("X", 5));
            dataGridView3.Clear();
        }

        private void button_Clear2_Click(object sender, EventArgs e)
        {
            CanonDiscAnal.SetColumns(dataGridView2, CanonDiscAnal.InputHeaders("Y", 5));
            dataGridView3.Clear();
        }

        private void button_ExcelData1Paste_Click(object sender, EventArgs e)
        {
            PasteGrid(dataGridView1, "X");
        }

        private void button_ExcelData2Paste_Click(object sender, EventArgs e)
        {
            PasteGrid(dataGridView2, "Y");
        }

        private void PasteGrid(galroZa.advancedDataGridView grid, string prefix)
        {
            // Old results are cleared before the import is tried, whether or not it succeeds; a
            // failed import leaves the calculate button as it was.
            dataGridView3.Clear();
            ClipBoadHandle cbh = new ClipBoadHandle();
            // The calculation checks the other grid itself.
            if (CanonDiscAnal.ImportLines(ShowError, OwnerFormPutMessageBox, grid, checkBoxUseLabel.Checked, cbh.PasteClipBoad(), prefix))
            {
                button_ExecCalc.Enabled = true;
            }
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            LOG log = new LOG();
            if (dataGridView1.GetRowCount() <= 0)
            {
                ShowError("第１変数群のデータが入力されていません");
                return;
            }
            if (dataGridView2.GetRowCount() <= 0)
            {
                ShowError("第２変数群のデータが入力されていません");
                return;
            }
            int nData = 0, pData = 0, nData2 = 0, qData = 0;
            double[] xData = null, yData = null;
            // The first argument, 2, equals the number of columns (NO and ID) ahead of the
            // variables in the headers built by InputHeaders; a nonzero return from either grid
            // aborts.
            if (0 != dataGridView1.GetDataFromGridM(2, ref nData, ref pData, ref xData) ||
                0 != dataGridView2.GetDataFromGridM(2, ref nData2, ref qData, ref yData))
            {
                ShowError("データが正しく設定されていません");
                return;
            }
            log.trace((int)LOG.LogKind.TRACE, "CanonCorrel2::button_ExecCalc_Click;nData = " + nData.ToString() + ", pData = " + pData.ToString() + ", qData = " + qData.ToString() + "\n");
            // Samples are paired by row position, so both grids must hold the same number of rows.
            if (nData != nData2)
            {
                ShowError("第１変数群(" + nData.ToString() + "件)と第２変数群(" + nData2.ToString() + "件)のデータ件数が一致しません");
                return;
            }
            // n must exceed p+q; for example, p=3 and q=2 need at least 6 rows, and then the
            // Bartlett multiplier n−1−(p+q+1)/2 is at least 0.5.
            if (nData <= pData + qData)
            {
                ShowError("データ件数(" + nData.ToString() + ")が足りません.変数の数の和(" + (pData + qData).ToString() + ")より多く必要です");
                return;
            }
            // r is the number of canonical pairs; coefficients are laid out as j + p·k (or j +
            // q·k) and scores as i + n·k, for dimension k.
            int r = Math.Min(pData, qData);
            double[] canCorrel = new double[r];
            double[] coefX = new double[pData * r];
            double[] coefY = new double[qData * r];
            double[] scoreU = new double[nData * r];
            double[] scoreV = new double[nData * r];
            MathMVA mva = new MathMVA();
            int iret = mva.execCanonicalCorrelationAnalysis(nData, pData, xData, qData, yData, canCorrel, coefX, coefY, scoreU, scoreV);
            if (iret != 0)
            {
                ShowError("mva.execCanonicalCorrelationAnalysis()がエラー(相関行列が特異など). iret = " + iret.ToString());
                log.trace((int)LOG.LogKind.ERROR_, "CanonCorrel2::button_ExecCalc_Click; mva.execCanonicalCorrelationAnalysis() failed\n");
                return;
            }

            // Bartlett: the k-th test asks whether the correlations from k on are all zero.
            string[] rho2 = new string[r], chi2 = new string[r], df = new string[r], pValue = new string[r];
            MathStatistics mathStat = new MathStatistics();
            double lnSum = 0.0;
            // Walking k downward lets lnSum hold the sum of ln(1−ρj²) over j ≥ k. For example,
            // with n=20, p=3 and q=2 the multiplier is 20−1−3=16, and the test for k=1 has
            // (3−1)(2−1)=2 degrees of freedom while the test for k=0 has 3·2=6.
            for (int k = r - 1; k >= 0; k--)
            {
                lnSum += Math.Log(1.0 - canCorrel[k] * canCorrel[k]);
                double chi = -(nData - 1 - (pData + qData + 1) / 2.0) * lnSum;
                double cdp = 0.0;
                mathStat.calcKaiDist_Kai_CDP((pData - k) * (qData - k), chi, ref cdp);
                rho2[k] = CanonDiscAnal.F(canCorrel[k] * canCorrel[k]);
                chi2[k] = CanonDiscAnal.F(chi);
                df[k] = ((pData - k) * (qData - k)).ToString();
                // The upper tail 1−cdp is shown in percent, rounded to single precision and four
                // significant digits.
                pValue[k] = ((float)((1.0 - cdp) * 100)).ToString("G4");
                log.trace((int)LOG.LogKind.TRACE, "CanonCorrel2::button_ExecCalc_Click; canCorrel[" + k.ToString() + "]=" + canCorrel[k].ToString() + ", chi2=" + chi.ToString() + "\n");
            }

            string[] headers = new string[2 + r];
            headers[0] = "NO";
            headers[1] = "―";
            for (int k = 0; k < r; k++)
            {
                headers[k + 2] = (k + 1).ToString();
            }
            CanonDiscAnal.SetColumns(dataGridView3, headers);
            // The row count is 5 summary rows, p plus q coefficient rows, then n rows of u scores
            // and n rows of v scores.
            dataGridView3.SetRowCount(5 + pData + qData + 2 * nData);
            int row = 0;
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "正準相関係数", CanonDiscAnal.Cells(canCorrel, 0, 1, r));
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "正準相関係数の２乗", rho2);
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "χ２値", chi2);
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "自由度", df);
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "P値(%)", pValue);
            for (int j = 0; j < pData; j++)
            {
                // Coefficient rows take their labels from the input headers; j+2 skips the NO and
                // ID columns.
                CanonDiscAnal.PutRow(dataGridView3, row++, (j + 1).ToString(), dataGridView1.Columns[j + 2].HeaderText, CanonDiscAnal.Cells(coefX, j, pData, r));
            }
            for (int j = 0; j < qData; j++)
            {
                CanonDiscAnal.PutRow(dataGridView3, row++, (j + 1).ToString(), dataGridView2.Columns[j + 2].HeaderText, CanonDiscAnal.Cells(coefY, j, qData, r));
            }
            for (int i = 0; i < nData; i++)
            {
                // Score rows are labelled u: or v: followed by the ID in column 1 of the matching
                // input grid.
                CanonDiscAnal.PutRow(dataGridView3, row++, (i + 1).ToString(), "u:" + Convert.ToString(dataGridView1[1, i].Value), CanonDiscAnal.Cells(scoreU, i, nData, r));
            }
            for (int i = 0; i < nData; i++)
            {
                CanonDiscAnal.PutRow(dataGridView3, row++, (i + 1).ToString(), "v:" + Convert.ToString(dataGridView2[1, i].Value), CanonDiscAnal.Cells(scoreV, i, nData, r));
            }
        }
    }
}
