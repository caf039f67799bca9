/*
 * Performs a linear discriminant analysis of two groups that are pasted into separate grids. The
 * calculation first checks both grids, the variable counts, the sample sizes and the significance
 * level. MathMVA then supplies the coefficients, the scores and D². An F test compares the two
 * groups' score variances, and the results are written to dataGridView3. The m_ fields carry
 * everything from the last successful calculation to four window buttons. ClearResult runs on
 * every clear, paste and calculation, so those buttons stay disabled until a calculation finishes
 * with the present inputs.
 */
using System;
using System.Windows.Forms;
using ixneTec;

namespace StatToolsCS
{
    /// <summary>
    /// 判別分析
    /// Two groups of the same m variables, one grid each (NO / ID / X1…Xm). The result grid shows
    /// the linear discriminant function, the Mahalanobis distance, the hit table and the scores;
    /// the F test of the two groups' score variances, the score distributions, each variable's
    /// two distributions and the scatter diagram open in their own windows.
    /// </summary>
    public partial class DiscriminantAnal : Form
    {
        Form1 myOwnerForm;

        // Kept from the last calculation for the windows.
        int m_n1, m_n2, m_mData;
        /// <summary>
        /// Group data are stored column after column (variable j of group 1 at m_data1[j * m_n1
        /// ..]); m_coef[0] is the constant and m_coef[1..m] the variable coefficients.
        /// </summary>
        double[] m_data1, m_data2, m_coef, m_score1, m_score2;
        string[] m_ids1, m_ids2, m_varNames;
        /// <summary>
        /// Outputs of execFisher_Test and of the score means and unbiased variances; m_judge == 1
        /// is read as the equal-variance hypothesis not being rejected.
        /// </summary>
        double m_alpha, m_fValue, m_pValue, m_mean1, m_uvar1, m_mean2, m_uvar2;
        double[] m_acceptance = new double[2];
        int m_df1, m_df2, m_judge;

        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        /// <summary>
        /// Each error goes both to the owner's message box and to a dialog.
        /// </summary>
        private void ShowError(string message)
        {
            OwnerFormPutMessageBox(message + "\r\n");
            MessageBox.Show(message);
        }

        public DiscriminantAnal(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            // Each input grid starts with NO, ID and five columns headed from "X".
            CanonDiscAnal.SetColumns(dataGridView1, CanonDiscAnal.InputHeaders("X", 5));
            CanonDiscAnal.SetColumns(dataGridView2, CanonDiscAnal.InputHeaders("X", 5));
            OwnerFormPutMessageBox("判別分析\r\n");
        }

        /// <summary>
        /// The scatter diagram needs at least two variables, so its button also depends on m_mData.
        /// </summary>
        private void EnableResults(bool on)
        {
            button_VarTest.Enabled = on;
            button_ScoreDist.Enabled = on;
            button_VarDist.Enabled = on;
            button_Scatter.Enabled = on && m_mData >= 2;
        }

        /// <summary>
        /// Any change to either grid or a new calculation disables the windows, so they never show
        /// results that no longer match the inputs.
        /// </summary>
        private void ClearResult()
        {
            dataGridView3.Clear();
            EnableResults(false);
        }

        private void button_Clear1_Click(object sender, EventArgs e)
        {
            CanonDiscAnal.SetColumns(dataGridView1, CanonDiscAnal.InputHeaders("X", 5));
            ClearResult();
        }

        private void button_Clear2_Click(object sender, EventArgs e)
        {
            CanonDiscAnal.SetColumns(dataGridView2, CanonDiscAnal.InputHeaders("X", 5));
            ClearResult();
        }

        private void button_ExcelData1Paste_Click(object sender, EventArgs e)
        {
            PasteGrid(dataGridView1);
        }

        private void button_ExcelData2Paste_Click(object sender, EventArgs e)
        {
            PasteGrid(dataGridView2);
        }

        /// <summary>
        /// Only a successful import enables the calculation; a failed one leaves button_ExecCalc as
        /// it was.
        /// </summary>
        private void PasteGrid(galroZa.advancedDataGridView grid)
        {
            ClearResult();
            ClipBoadHandle cbh = new ClipBoadHandle();
            // The calculation checks the other grid itself.
            if (CanonDiscAnal.ImportLines(ShowError, OwnerFormPutMessageBox, grid, checkBoxUseLabel.Checked, cbh.PasteClipBoad(), "X"))
            {
                button_ExecCalc.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the ID column 1 of the first n rows; Convert.ToString turns an empty (null) cell
        /// into an empty string.
        /// </summary>
        private static string[] Ids(DataGridView grid, int n)
        {
            string[] ids = new string[n];
            for (int i = 0; i < n; i++)
            {
                ids[i] = Convert.ToString(grid[1, i].Value);
            }
            return ids;
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            LOG log = new LOG();
            ClearResult();
            if (dataGridView1.GetRowCount() <= 0)
            {
                ShowError("第１群のデータが入力されていません");
                return;
            }
            if (dataGridView2.GetRowCount() <= 0)
            {
                ShowError("第２群のデータが入力されていません");
                return;
            }
            int n1 = 0, m1 = 0, n2 = 0, m2 = 0;
            double[] data1 = null, data2 = null;
            // If group 1 cannot be read, group 2 is not read at all.
            if (0 != dataGridView1.GetDataFromGridM(2, ref n1, ref m1, ref data1) ||
                0 != dataGridView2.GetDataFromGridM(2, ref n2, ref m2, ref data2))
            {
                ShowError("データが正しく設定されていません");
                return;
            }
            log.trace((int)LOG.LogKind.TRACE, "DiscriminantAnal::button_ExecCalc_Click;n1 = " + n1.ToString() + ", n2 = " + n2.ToString() + ", m1 = " + m1.ToString() + ", m2 = " + m2.ToString() + "\n");
            if (m1 != m2)
            {
                ShowError("第１群(" + m1.ToString() + "変数)と第２群(" + m2.ToString() + "変数)の変数の数が一致しません");
                return;
            }
            // Each group's scores need a variance, and the pooled covariance n1+n2-2 > m degrees of freedom.
            if (n1 < 2 || n2 < 2 || n1 + n2 - 2 <= m1)
            {
                // The total n1 + n2 must exceed m + 2: with m = 3, n1 = n2 = 3 gives 4 > 3 and
                // passes, while n1 = 2, n2 = 3 gives 3 and fails.
                ShowError("データ件数(第１群" + n1.ToString() + "件,第２群" + n2.ToString() + "件)が足りません.各群２件以上、合計で変数の数+3(" + (m1 + 3).ToString() + ")件以上必要です");
                return;
            }
            double alpha = 0;
            galroZa.evalDouble eDbl = new galroZa.evalDouble("有意水準(％)", textBoxSigLevel.Text);
            // When the text cannot be evaluated, the method returns without calling ShowError.
            if (eDbl.eval(ref alpha) != 0)
            {
                return;
            }
            // The level is entered in percent, strictly between 0 and 100, and then scaled, so 5
            // becomes 0.05.
            if (alpha <= 0 || alpha >= 100)
            {
                ShowError("有意水準(0.0～100.0)が不正(" + textBoxSigLevel.Text + ")です");
                return;
            }
            alpha /= 100;

            // One extra slot holds the constant term in front of the m1 coefficients.
            double[] coef = new double[m1 + 1];
            double[] score1 = new double[n1];
            double[] score2 = new double[n2];
            double d2 = 0.0;
            MathMVA mva = new MathMVA();
            int iret = mva.execDiscriminantAnalysis(n1, data1, n2, data2, m1, coef, score1, score2, ref d2);
            if (iret != 0)
            {
                ShowError("mva.execDiscriminantAnalysis()がエラー(分散共分散行列が特異など). iret = " + iret.ToString());
                log.trace((int)LOG.LogKind.ERROR_, "DiscriminantAnal::button_ExecCalc_Click; mva.execDiscriminantAnalysis() failed\n");
                return;
            }
            log.trace((int)LOG.LogKind.TRACE, "DiscriminantAnal::button_ExecCalc_Click; mahalanobisD2=" + d2.ToString() + "\n");

            // 等分散の検定 of the scores, which also decides the cut points of the score distributions.
            MathStatistics mathStat = new MathStatistics();
            double variance = 0;
            // The m_ fields written here change even if a later check fails, but ClearResult above
            // has already disabled every window that reads them; variance is a shared throwaway
            // for the biased variances.
            if (0 != mathStat.execFisher_Test(n1, score1, n2, score2, alpha, 2, ref m_df1, ref m_df2, ref m_fValue, ref m_pValue,
                                              ref m_acceptance[0], ref m_acceptance[1], ref m_judge) ||
                0 != mathStat.calcSampleMeanVariance(n1, score1, ref m_mean1, ref variance, ref m_uvar1) ||
                0 != mathStat.calcSampleMeanVariance(n2, score2, ref m_mean2, ref variance, ref m_uvar2) || m_uvar1 <= 1.0e-30)
            {
                ShowError("判別得点の分散が０で等分散の検定ができません");
                log.trace((int)LOG.LogKind.ERROR_, "DiscriminantAnal::button_ExecCalc_Click; mathStat.execFisher_Test() failed\n");
                return;
            }
            double miss = 0.0;
            // The call is given z = −√D² / 2, so D² = 4 gives z = −1; the result is shown as a
            // percentage below.
            mathStat.calcSNDist_z_CDP(-Math.Sqrt(d2) / 2.0, ref miss);

            m_ids1 = Ids(dataGridView1, n1);
            m_ids2 = Ids(dataGridView2, n2);
            int hit11 = 0, hit22 = 0;
            // A positive score counts as group 1 and a score of zero or below as group 2; e.g.
            // group 1 scores 1.2, −0.3 and 0.5 give hit11 = 2 and the row 2 | 1.
            foreach (double z in score1)
            {
                hit11 += (z > 0) ? 1 : 0;
            }
            foreach (double z in score2)
            {
                hit22 += (z > 0) ? 0 : 1;
            }

            CanonDiscAnal.SetColumns(dataGridView3, new string[] { "NO", "―", "値", "" });
            // Eight fixed rows (constant, D², miss rate, table header, two table rows, hit rate,
            // score header), m1 coefficient rows, then one row per sample.
            dataGridView3.SetRowCount(8 + m1 + n1 + n2);
            int row = 0;
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "定数項", CanonDiscAnal.F(coef[0]));
            m_varNames = new string[m1];
            for (int j = 0; j < m1; j++)
            {
                // The variable names are taken from group 1's headers only.
                m_varNames[j] = dataGridView1.Columns[j + 2].HeaderText;
                CanonDiscAnal.PutRow(dataGridView3, row++, (j + 1).ToString(), m_varNames[j], CanonDiscAnal.F(coef[j + 1]));
            }
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "マハラノビスの汎距離D２", CanonDiscAnal.F(d2));
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "誤判別の確率(%)", CanonDiscAnal.F(miss * 100));
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "判別的中表(行:群,列:判別結果)", "第１群", "第２群");
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "第１群", hit11.ToString(), (n1 - hit11).ToString());
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "第２群", (n2 - hit22).ToString(), hit22.ToString());
            // The rate is the share of all samples classified into their own group; e.g. 2 + 3
            // hits of 6 samples give 83.33.
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "正判別率(%)", CanonDiscAnal.F(100.0 * (hit11 + hit22) / (n1 + n2)));
            CanonDiscAnal.PutRow(dataGridView3, row++, "-", "判別得点", "", "判別結果");
            for (int i = 0; i < n1 + n2; i++)
            {
                double z = (i < n1) ? score1[i] : score2[i - n1];
                // The 1: or 2: prefix tells the groups apart, since their IDs may repeat.
                string id = (i < n1) ? "1:" + m_ids1[i] : "2:" + m_ids2[i - n1];
                CanonDiscAnal.PutRow(dataGridView3, row++, (i + 1).ToString(), id, CanonDiscAnal.F(z), (z > 0) ? "第１群" : "第２群");
            }

            // The stored state is replaced only after the whole result table is written.
            m_n1 = n1;
            m_n2 = n2;
            m_mData = m1;
            m_data1 = data1;
            m_data2 = data2;
            m_coef = coef;
            m_score1 = score1;
            m_score2 = score2;
            m_alpha = alpha;
            EnableResults(true);
        }

        private void button_VarTest_Click(object sender, EventArgs e)
        {
            DiscriminantAnalVarTest1 t = new DiscriminantAnalVarTest1(myOwnerForm);
            // The verdict text follows m_judge, with 1 meaning the two score variances are not
            // found different.
            t.SetData(m_alpha, m_df1, m_mean1, m_uvar1, m_df2, m_mean2, m_uvar2, m_fValue, m_acceptance, m_pValue, m_judge,
                      m_judge == 1 ? "有意でない：帰無仮説（２群の分散値は等しい)は棄却できない" : "有意：帰無仮説（２群の分散値は等しい)を棄却する");
            t.ShowDialog();
            t.Dispose();
        }

        /// <summary>
        /// With equal variances the cut point is the midpoint 0 of the scores; otherwise the two
        /// points C1 &lt; C2 where the two normal densities of the scores cross.
        /// </summary>
        private void button_ScoreDist_Click(object sender, EventArgs e)
        {
            double s1 = Math.Sqrt(m_uvar1), s2 = Math.Sqrt(m_uvar2);
            double c1 = 0.0, c2 = 0.0;
            // Setting the two normal log densities equal gives a·z² + b·z + c = 0; e.g. means 1
            // and −1 with variances 1 and 4 give a = 0.75, b = −2.5, c ≈ −0.636 and crossings ≈
            // −0.237 and 3.571.
            if (m_judge != 1)
            {
                double a = 1 / m_uvar1 - 1 / m_uvar2;
                double b = -2 * (m_mean1 / m_uvar1 - m_mean2 / m_uvar2);
                double c = m_mean1 * m_mean1 / m_uvar1 - m_mean2 * m_mean2 / m_uvar2 + 2 * Math.Log(s1 / s2);
                double root = Math.Sqrt(b * b - 4 * a * c);
                // Min and Max order the roots, because a negative a would swap them.
                c1 = Math.Min((-b - root) / (2 * a), (-b + root) / (2 * a));
                c2 = Math.Max((-b - root) / (2 * a), (-b + root) / (2 * a));
            }
            DupNormalDistFuncForm f = new DupNormalDistFuncForm();
            f.makeDistData("判別得点の分布", "赤:第１群 緑:第２群", m_mean1, s1, m_mean2, s2,
                           m_n1, m_score1, m_ids1, m_n2, m_score2, m_ids2, c1, c2, 0, 0);
            f.ShowDialog();
            f.Dispose();
        }

        private void button_VarDist_Click(object sender, EventArgs e)
        {
            PlotDataGraphFormB fb = new PlotDataGraphFormB();
            // A nonzero SetData result skips the dialog, but the form is still disposed.
            if (fb.SetData(m_n1, m_n2, m_mData, m_data1, m_data2, m_ids1, m_ids2, m_varNames) == 0)
            {
                fb.ShowDialog();
            }
            fb.Dispose();
        }

        /// <summary>
        /// Both groups' data, group 1 red and group 2 green, with the line z = 0 when m is 2.
        /// </summary>
        private void button_Scatter_Click(object sender, EventArgs e)
        {
            int n = m_n1 + m_n2;
            // Each variable of the combined data holds n values, group 1 first; e.g. with n1 = 2
            // and n2 = 3, variable j fills data[5j..5j+4], and group 2 starts at 5j + 2.
            double[] data = new double[n * m_mData];
            // Group 1 keeps the default kind 0, and group 2 is marked with 1.
            int[] kinds = new int[n];
            string[] ids = new string[n];
            m_ids1.CopyTo(ids, 0);
            m_ids2.CopyTo(ids, m_n1);
            for (int i = m_n1; i < n; i++)
            {
                kinds[i] = 1;
            }
            for (int j = 0; j < m_mData; j++)
            {
                Array.Copy(m_data1, j * m_n1, data, j * n, m_n1);
                Array.Copy(m_data2, j * m_n2, data, j * n + m_n1, m_n2);
            }
            PlotDataGraphForm8 f8 = new PlotDataGraphForm8();
            f8.SetData(n, m_mData, ids, kinds, data, m_mData == 2 ? 1 : 0, m_coef,
                       dataGridView1.Columns[1].HeaderText, "群", 2, new string[] { "第１群", "第２群" }, 0, null);
            // The numeric up-down is shown only when there are more than two variables to choose
            // from.
            f8.setVisibleNumericUpDown(m_mData > 2);
            f8.ShowDialog();
            f8.Dispose();
        }
    }
}
