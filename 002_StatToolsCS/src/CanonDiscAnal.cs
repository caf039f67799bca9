/*
 * Runs a canonical discriminant analysis on one pasted grid whose third column names each sample's
 * group. It also holds the internal static grid helpers that CanonCorrel2 reuses: column building,
 * header naming, the clipboard import sequence and the row and cell formatting. A paste rebuilds
 * the input grid through ImportLines and enables calculation. The calculate handler maps labels to
 * group indices, calls MathMVA, classifies each sample by its nearest centroid and fills the
 * result grid. Only after a successful run does it store the counts, scores, centroids and Wilks'
 * Λ in the m_ fields. It then enables the χ², F and distribution buttons, which work from those
 * fields rather than from the grids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ixneTec;

namespace StatToolsCS
{
    /// <summary>
    /// 正準判別分析(重判別分析)
    /// Input grid: NO / ID / 群 / X1…Xp. The result grid shows eigenvalues, canonical correlations,
    /// coefficients, centroids, Wilks' Λ, the hit table and the scores; the two tests of Λ and the
    /// distribution of scores open in their own windows.
    /// </summary>
    public partial class CanonDiscAnal : Form
    {
        Form1 myOwnerForm;

        // Kept from the last calculation for the test and plot windows.
        int m_nData, m_mData, m_groupNum, m_calcNum;
        /// <summary>
        /// Group index per sample, 0-based in order of first appearance, matching m_groupNames.
        /// </summary>
        int[] m_groupIndex;
        string[] m_groupNames;
        /// <summary>
        /// m_scores is indexed i + nData·k and m_centroids g + groupNum·k, for dimension k.
        /// </summary>
        double[] m_scores, m_centroids;
        double m_wilksLambda;

        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        private void ShowError(string message)
        {
            OwnerFormPutMessageBox(message + "\r\n");
            MessageBox.Show(message);
        }

        public CanonDiscAnal(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            SetInputColumns(5);
            OwnerFormPutMessageBox("正準判別分析(重判別分析)\r\n");
        }

        /// <summary>
        /// Replaces every column of the grid by one per header, as the siblings build their
        /// variable columns.
        /// </summary>
        /// <summary>
        /// Nearest centroid in the discriminant space gives each sample's predicted group; fills
        /// the hit table [true group, predicted group] and returns the number of hits.
        /// </summary>
        internal static int NearestCentroids(int nData, int calcNum, double[] scores, int groupNum, double[] centroids,
                                             int[] groupIndex, int[] predicted, int[,] hits)
        {
            int hitCount = 0;
            for (int i = 0; i < nData; i++)
            {
                // Squared Euclidean distance is compared over the calcNum dimensions. For example,
                // with one dimension, a score of 0.5 against centroids −1 and 1 gives 2.25 and
                // 0.25, so group 1 is predicted.
                double best = double.MaxValue;
                for (int g = 0; g < groupNum; g++)
                {
                    double d2 = 0.0;
                    for (int k = 0; k < calcNum; k++)
                    {
                        double d = scores[i + nData * k] - centroids[g + groupNum * k];
                        d2 += d * d;
                    }
                    // The strict comparison gives a tie to the lower group index.
                    if (d2 < best)
                    {
                        best = d2;
                        predicted[i] = g;
                    }
                }
                // hits counts samples by row = true group and column = predicted group, so the
                // diagonal sums to the returned hit count.
                hits[groupIndex[i], predicted[i]]++;
                if (predicted[i] == groupIndex[i])
                {
                    hitCount++;
                }
            }
            return hitCount;
        }

        internal static void SetColumns(galroZa.advancedDataGridView grid, string[] headers)
        {
            // Rows are cleared before the columns are removed; each new column is named Column0,
            // Column1… from the count at the time it is added.
            grid.Clear();
            grid.Columns.Clear();
            foreach (string header in headers)
            {
                int m0 = grid.Columns.Add("Column" + grid.ColumnCount.ToString(), header);
                grid.Columns[m0].SortMode = DataGridViewColumnSortMode.NotSortable;
                grid.Columns[m0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>Headers NO, ID, the fixed ones given, then prefix1…prefixN.</summary>
        internal static string[] InputHeaders(string prefix, int count, params string[] fixedHeaders)
        {
            // For example, InputHeaders("X", 2, "群") gives five headers: NO, ID, 群, X1, X2.
            string[] headers = new string[2 + fixedHeaders.Length + count];
            headers[0] = "NO";
            headers[1] = "ID";
            fixedHeaders.CopyTo(headers, 2);
            for (int j = 0; j < count; j++)
            {
                headers[2 + fixedHeaders.Length + j] = prefix + (j + 1).ToString();
            }
            return headers;
        }

        /// <summary>
        /// The siblings' paste sequence: checks the lines, rebuilds the columns for their field
        /// count (fixedFields of them before the variables) and imports them. Returns false after a
        /// message when the lines cannot be used.
        /// </summary>
        internal static bool ImportLines(Action<string> showError, Action<string> log, galroZa.advancedDataGridView grid,
            bool useLabel, System.Collections.ArrayList a, string prefix, params string[] fixedHeaders)
        {
            // An empty clipboard list and unequal field counts are both rejected before the grid
            // is touched; for the latter, every line is logged numbered from 1 with tabs shown as
            // commas.
            if (a.Count == 0)
            {
                showError("クリップボードにデータはありません");
                return false;
            }
            if (!grid.IsValidImportData(a))
            {
                showError("クリップボードのデータ項目数が不均一です");
                int j = 0;
                foreach (string str in a)
                {
                    j++;
                    log("[" + j.ToString() + "]" + str.Replace("\t", ",") + "\r\n");
                }
                return false;
            }
            // Pasted lines carry ID, the fixed fields and the variables but no NO. For example,
            // with "群" fixed, a 4-field line gives 4−1−1 = 2 variables and a grid of 5 columns.
            int mVariable = ((string)a[0]).Split('\t').Length - 1 - fixedHeaders.Length;
            if (mVariable < 1)
            {
                // The message lists the minimum fields, skipping NO; with prefix X and "群" fixed
                // it reads ID,群,X1.
                string[] least = InputHeaders(prefix, 1, fixedHeaders);
                showError("データ項目が足りません.少なくとも(" + string.Join(",", least, 1, least.Length - 1) + ")は必要です.");
                return false;
            }
            SetColumns(grid, InputHeaders(prefix, mVariable, fixedHeaders));
            grid.SetGridRows(a, useLabel);
            // Automatic sizing is turned off for the import and restored to AllCells and AutoSize
            // afterwards, so the final sizes follow the imported content.
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ImportDataToGrid(a, 0, useLabel, false);
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // When the first line is used as labels it is not counted as a sample.
            log("データ件数は" + (useLabel ? a.Count - 1 : a.Count).ToString() + "件です\r\n");
            return true;
        }

        private void SetInputColumns(int mVariable)
        {
            SetColumns(dataGridView1, InputHeaders("X", mVariable, "群"));
        }

        /// <summary>
        /// These three buttons read the m_ fields, so they are switched off whenever those fields
        /// may not match the current input.
        /// </summary>
        private void EnableResults(bool on)
        {
            button_KaiTest.Enabled = on;
            button_FTest.Enabled = on;
            button_Distribute.Enabled = on;
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            SetInputColumns(5);
            dataGridView2.Clear();
            // After a clear there is no input, so calculation and the result buttons are all
            // disabled.
            button_ExecCalc.Enabled = false;
            EnableResults(false);
        }

        private void button_ExcelDataPaste_Click(object sender, EventArgs e)
        {
            // Disabled first so that any early return leaves calculation unavailable.
            button_ExecCalc.Enabled = false;
            EnableResults(false);
            dataGridView2.Clear();
            ClipBoadHandle cbh = new ClipBoadHandle();
            button_ExecCalc.Enabled = ImportLines(ShowError, OwnerFormPutMessageBox, dataGridView1, checkBoxUseLabel.Checked, cbh.PasteClipBoad(), "X", "群");
        }

        internal static string F(double x)
        {
            // Values are rounded to single precision before formatting, which shortens the printed
            // digits of every result cell.
            return ((float)x).ToString();
        }

        /// <summary>Writes NO, the label and the cells from column 2 on into a row of the grid.</summary>
        internal static void PutRow(DataGridView grid, int row, string no, string label, params string[] cells)
        {
            // Column 0 receives NO and column 1 the label; the cells start at column 2, so the
            // grid needs at least 2 + cells.Length columns.
            grid[0, row].Value = no;
            grid[1, row].Value = label;
            for (int k = 0; k < cells.Length; k++)
            {
                grid[k + 2, row].Value = cells[k];
            }
        }

        /// <summary>Cells of dimension k = 0…count-1 taken from values[offset + stride*k].</summary>
        internal static string[] Cells(double[] values, int offset, int stride, int count)
        {
            string[] cells = new string[count];
            for (int k = 0; k < count; k++)
            {
                // For example, Cells(coefs, j+1, mData+1, calcNum) picks the coefficient of
                // variable j in each dimension, skipping the constant term stored at offset 0.
                cells[k] = F(values[offset + stride * k]);
            }
            return cells;
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            LOG log = new LOG();
            // The result buttons are disabled first, so a failed recalculation cannot leave them
            // pointing at older stored results.
            EnableResults(false);
            if (dataGridView1.GetRowCount() <= 0)
            {
                ShowError("データが入力されていません");
                return;
            }
            int nData = 0, mData = 0, nGroup = 0;
            double[] gridData = null;
            string[] groupLabel = null;
            // Variables start after the three columns NO, ID and 群, and the group labels are read
            // from column 2.
            if (0 != dataGridView1.GetDataFromGridM(3, ref nData, ref mData, ref gridData) ||
                0 != dataGridView1.GetDataFromGrid1String(2, ref nGroup, ref groupLabel))
            {
                ShowError("データが正しく設定されていません");
                return;
            }
            // Groups are the distinct labels in order of first appearance.
            List<string> names = new List<string>();
            int[] groupIndex = new int[nData];
            for (int i = 0; i < nData; i++)
            {
                if (!names.Contains(groupLabel[i]))
                {
                    names.Add(groupLabel[i]);
                }
                // For example, labels A, B, A, C give indices 0, 1, 0, 2 and three groups.
                groupIndex[i] = names.IndexOf(groupLabel[i]);
            }
            int groupNum = names.Count;
            log.trace((int)LOG.LogKind.TRACE, "CanonDiscAnal::button_ExecCalc_Click;nData = " + nData.ToString() + ", mData = " + mData.ToString() + ", groupNum = " + groupNum.ToString() + "\n");
            if (groupNum < 2)
            {
                ShowError("群が１つしかありません.２つ以上の群のデータが必要です");
                return;
            }
            // W has n-g degrees of freedom and is singular unless n-g >= p.
            if (nData - groupNum < mData)
            {
                // For example, p=4 with 3 groups needs at least 7 rows.
                ShowError("データ件数(" + nData.ToString() + ")が足りません.変数の数と群の数の和(" + (mData + groupNum).ToString() + ")以上必要です");
                return;
            }
            // The number of discriminant dimensions is at most p and at most one less than the
            // number of groups.
            int calcNum = Math.Min(mData, groupNum - 1);
            double[] eigenVals = new double[calcNum];
            // Each dimension's coefficients occupy mData+1 slots: the constant term first, then
            // one per variable.
            double[] coefs = new double[(mData + 1) * calcNum];
            double[] scores = new double[nData * calcNum];
            double[] centroids = new double[groupNum * calcNum];
            double wilksLambda = 0.0;
            MathMVA mva = new MathMVA();
            int iret = mva.execCanonicalDiscriminantAnalysis(nData, mData, gridData, groupNum, groupIndex, calcNum,
                                                             eigenVals, coefs, scores, centroids, ref wilksLambda);
            if (iret != 0)
            {
                ShowError("mva.execCanonicalDiscriminantAnalysis()がエラー(群内変動行列が特異など). iret = " + iret.ToString());
                log.trace((int)LOG.LogKind.ERROR_, "CanonDiscAnal::button_ExecCalc_Click; mva.execCanonicalDiscriminantAnalysis() failed\n");
                return;
            }
            for (int k = 0; k < calcNum; k++)
            {
                log.trace((int)LOG.LogKind.TRACE, "CanonDiscAnal::button_ExecCalc_Click; eigenVals[" + k.ToString() + "]=" + eigenVals[k].ToString() + "\n");
            }
            log.trace((int)LOG.LogKind.TRACE, "CanonDiscAnal::button_ExecCalc_Click; wilksLambda=" + wilksLambda.ToString() + "\n");

            int[] predicted = new int[nData];
            int[,] hits = new int[groupNum, groupNum];
            int hitCount = NearestCentroids(nData, calcNum, scores, groupNum, centroids, groupIndex, predicted, hits);

            // Columns: NO, label, one per dimension, and enough more for the hit table
            // (groupNum >= calcNum + 1, so the predicted group of a score row fits as well).
            string[] headers = new string[2 + groupNum];
            headers[0] = "NO";
            headers[1] = "―";
            for (int k = 0; k < groupNum; k++)
            {
                // Columns beyond the calcNum dimensions get blank headers; they hold only the hit
                // table and the predicted group.
                headers[k + 2] = (k < calcNum) ? (k + 1).ToString() : "";
            }
            SetColumns(dataGridView2, headers);
            // The row count is 5 header rows, p coefficient rows, g centroid rows, the Λ row, the
            // hit-table title, g hit rows, the hit rate, the score title and n score rows:
            // 9+p+2g+n in all.
            dataGridView2.SetRowCount(9 + mData + 2 * groupNum + nData);

            double sum = 0.0, tmpSum = 0.0;
            string[] correl = new string[calcNum], ratio = new string[calcNum], cumulative = new string[calcNum];
            for (int k = 0; k < calcNum; k++)
            {
                sum += eigenVals[k];
            }
            for (int k = 0; k < calcNum; k++)
            {
                tmpSum += eigenVals[k];
                // The canonical correlation is √(λ/(1+λ)); for example, λ=3 gives √0.75 ≈ 0.866.
                correl[k] = F(Math.Sqrt(eigenVals[k] / (1.0 + eigenVals[k])));
                // Contribution is each eigenvalue's share of their sum, and the cumulative value
                // runs up to 100 at the last dimension.
                ratio[k] = F(eigenVals[k] / sum * 100);
                cumulative[k] = F(tmpSum / sum * 100);
            }
            int row = 0;
            PutRow(dataGridView2, row++, "-", "固有値", Cells(eigenVals, 0, 1, calcNum));
            PutRow(dataGridView2, row++, "-", "寄与率(%)", ratio);
            PutRow(dataGridView2, row++, "-", "累積寄与率(%)", cumulative);
            PutRow(dataGridView2, row++, "-", "正準相関係数", correl);
            PutRow(dataGridView2, row++, "-", "定数項", Cells(coefs, 0, mData + 1, calcNum));
            for (int j = 0; j < mData; j++)
            {
                PutRow(dataGridView2, row++, (j + 1).ToString(), dataGridView1.Columns[j + 3].HeaderText, Cells(coefs, j + 1, mData + 1, calcNum));
            }
            for (int g = 0; g < groupNum; g++)
            {
                PutRow(dataGridView2, row++, "-", "重心:" + names[g], Cells(centroids, g, groupNum, calcNum));
            }
            PutRow(dataGridView2, row++, "-", "ウィルクスのΛ", F(wilksLambda));
            // The group names fill the header cells of this row, labelling the predicted-group
            // columns of the hit table below.
            PutRow(dataGridView2, row++, "-", "判別的中表(行:群,列:判別結果)", names.ToArray());
            for (int g = 0; g < groupNum; g++)
            {
                string[] cells = new string[groupNum];
                for (int h = 0; h < groupNum; h++)
                {
                    cells[h] = hits[g, h].ToString();
                }
                PutRow(dataGridView2, row++, "-", names[g], cells);
            }
            PutRow(dataGridView2, row++, "-", "的中率(%)", F(100.0 * hitCount / nData));
            string[] scoreHeader = new string[calcNum + 1];
            // Only the last slot is set, so the cells above the score columns stay empty and the
            // predicted-group column is titled.
            scoreHeader[calcNum] = "判別結果";
            PutRow(dataGridView2, row++, "-", "判別得点", scoreHeader);
            for (int i = 0; i < nData; i++)
            {
                string[] cells = Cells(scores, i, nData, calcNum);
                // The score cells are grown by one slot so the predicted group's name follows the
                // calcNum score values.
                Array.Resize(ref cells, calcNum + 1);
                cells[calcNum] = names[predicted[i]];
                PutRow(dataGridView2, row++, (i + 1).ToString(), Convert.ToString(dataGridView1[1, i].Value), cells);
            }

            // State is stored only after every output row has been written, then the buttons that
            // depend on it are enabled.
            m_nData = nData;
            m_mData = mData;
            m_groupNum = groupNum;
            m_calcNum = calcNum;
            m_groupIndex = groupIndex;
            m_groupNames = names.ToArray();
            m_scores = scores;
            m_centroids = centroids;
            m_wilksLambda = wilksLambda;
            EnableResults(true);
        }

        /// <summary>
        /// Tests Wilks' Λ at the significance level of the box, by χ² (CanonDiscAnalTest2) or
        /// by F (CanonDiscAnalTest1), and shows the result window; a bad level or a failed test
        /// gives the dialog's message.
        /// </summary>
        internal static void ShowWilksTest(bool chi2Test, TextBox sigLevel, Action<string> showError,
                                           int nData, int mData, int groupNum, double wilksLambda)
        {
            double alpha = 0, value = 0, p = 0, lo = 0, hi = 0;
            int df1 = 0, df2 = 0, judge = 0;
            // A text that evalDouble cannot parse ends the test with no further message from this
            // method.
            galroZa.evalDouble eDbl = new galroZa.evalDouble("有意水準(％)", sigLevel.Text);
            if (eDbl.eval(ref alpha) != 0)
            {
                return;
            }
            if (alpha <= 0 || alpha >= 100)
            {
                showError("有意水準(0.0～100.0)が不正(" + sigLevel.Text + ")です");
                return;
            }
            // The level is entered in percent, so 5 becomes 0.05.
            alpha /= 100;
            MathMVA mva = new MathMVA();
            int iret = chi2Test
                ? mva.execCanonDiscKai_Test(nData, mData, groupNum, wilksLambda, alpha,
                                            ref df1, ref value, ref p, ref lo, ref hi, ref judge)
                : mva.execCanonDiscFisher_Test(nData, mData, groupNum, wilksLambda, alpha,
                                               ref df1, ref df2, ref value, ref p, ref lo, ref hi, ref judge);
            if (iret != 0)
            {
                showError("mva." + (chi2Test ? "execCanonDiscKai_Test" : "execCanonDiscFisher_Test") + "()がエラー. iret = " + iret.ToString());
                return;
            }
            Form window;
            if (chi2Test)
            {
                CanonDiscAnalTest2 t2 = new CanonDiscAnalTest2();
                // The dialog receives judge as 1 when the test returns 1, and 2 for any other
                // value; the interval ends are passed as a two-element array.
                t2.SetData(alpha, df1, value, p, new double[] { lo, hi }, judge == 1 ? 1 : 2);
                window = t2;
            }
            else
            {
                CanonDiscAnalTest1 t1 = new CanonDiscAnalTest1();
                t1.SetData(alpha, df1, df2, value, p, new double[] { lo, hi }, judge == 1 ? 1 : 2);
                window = t1;
            }
            // The result window is modal and is disposed as soon as it closes.
            window.ShowDialog();
            window.Dispose();
        }

        private void button_KaiTest_Click(object sender, EventArgs e)
        {
            // Uses the stored values from the last successful calculation, not the current grid
            // contents.
            ShowWilksTest(true, textBoxSigLevel, ShowError, m_nData, m_mData, m_groupNum, m_wilksLambda);
        }

        private void button_FTest_Click(object sender, EventArgs e)
        {
            ShowWilksTest(false, textBoxSigLevel, ShowError, m_nData, m_mData, m_groupNum, m_wilksLambda);
        }

        /// <summary>
        /// Scores of the samples and, as rings of their group's colour, the centroids. A
        /// one-dimensional result is padded with a zero second dimension, which Form8 needs.
        /// </summary>
        private void button_Distribute_Click(object sender, EventArgs e)
        {
            // Samples and centroids share one plot: rows 0…n−1 hold the samples and rows n…n+g−1
            // hold the centroids.
            int nPlot = m_nData + m_groupNum;
            // For example, n=10, g=3 and calcNum=1 give 13 points in 2 dimensions; the second
            // dimension keeps the array's default zeros.
            int mPlot = Math.Max(2, m_calcNum);
            double[] data = new double[nPlot * mPlot];
            string[] ids = new string[nPlot];
            int[] kinds = new int[nPlot];
            for (int i = 0; i < m_nData; i++)
            {
                ids[i] = Convert.ToString(dataGridView1[1, i].Value);
                kinds[i] = m_groupIndex[i];
                for (int k = 0; k < m_calcNum; k++)
                {
                    data[i + nPlot * k] = m_scores[i + m_nData * k];
                }
            }
            for (int g = 0; g < m_groupNum; g++)
            {
                ids[m_nData + g] = m_groupNames[g];
                // Centroid kinds are offset by symbolColorThresholdValue from the sample kinds, so
                // group g's centroid has the kind symbolColorThresholdValue + g.
                kinds[m_nData + g] = AttributeDefinition.symbolColorThresholdValue + g;
                for (int k = 0; k < m_calcNum; k++)
                {
                    data[m_nData + g + nPlot * k] = m_centroids[g + m_groupNum * k];
                }
            }
            PlotDataGraphForm8 f8 = new PlotDataGraphForm8();
            // The ID and 群 column headers of the input grid are passed along with the data.
            f8.SetData(nPlot, mPlot, ids, kinds, data, 0, null,
                       dataGridView1.Columns[1].HeaderText, dataGridView1.Columns[2].HeaderText,
                       m_groupNum, m_groupNames, 0, null);
            // The dimension selector is shown only when there are more than two dimensions to
            // choose from.
            f8.setVisibleNumericUpDown(m_calcNum > 2);
            f8.ShowDialog();
            f8.Dispose();
        }
    }
}
