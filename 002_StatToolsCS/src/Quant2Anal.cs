/*
 * Runs quantification type II and holds the input and result handling it shares with type I.
 * QuantAnalBase builds the form, pastes and clears the input grid, turns a label column into group
 * indices and the item columns into a 0/1 dummy matrix, and enables the buttons made by AddButton
 * only when the subclass's Calculate returns true. Quant2Anal reads the groups and items, lets the
 * virtual Analyse compute category weights and sample scores, averages the scores per group into
 * centroids, classifies the samples with NearestCentroids and writes everything as rows. The last
 * successful result stays in fields that the distribution and estimation windows read, and both
 * windows pad a single dimension with zeros to two.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using galroZa;
using ixneTec;
using static StatToolsCS.CanonDiscAnal;

namespace StatToolsCS
{
    /// <summary>
    /// 数量化２類
    /// Input grid: NO / ID / 群 / Item1…ItemK, the items as category names. The result grid shows
    /// the correlation ratios, the category scores and item ranges per dimension, the group
    /// centroids, the hit table and the sample scores; the distribution and the estimation of the
    /// scores of a new category pattern (Quant2Estim) open in their own windows.
    /// CanonDiscQuant2Anal replaces the analysis.
    /// </summary>
    public partial class Quant2Anal : QuantAnalBase
    {
        protected Button button_Distribute, button_Estimate;

        // Kept from the last calculation for the windows.
        private protected int m_nData, m_groupNum, m_calcNum;
        private protected Categories m_items;
        int[] m_groupIndex;
        string[] m_groupNames, m_ids;
        double[] m_As, m_scores, m_centroids;

        public Quant2Anal(Form1 pForm) : this(pForm, "数量化２類")
        {
        }

        /// <summary>
        /// Subclasses pass their own title; the group column header is 群 for all of them.
        /// </summary>
        protected Quant2Anal(Form1 pForm, string title) : base(pForm, title, "群")
        {
            // Both buttons go through AddButton, so they stay disabled until a calculation
            // succeeds.
            button_Distribute = AddButton("分布表示", 464, 80, button_Distribute_Click);
            button_Estimate = AddButton("推定", 550, 80, button_Estimate_Click);
        }

        /// <summary>
        /// The analysis of the dummy variables: fills As (one block of CTotal+1 per dimension, the
        /// constant first) and the sample scores [i + n*k], and returns the rows shown first, or
        /// null after a message.
        /// </summary>
        private protected virtual List<string[]> Analyse(LOG log, int nData, Categories items, int groupNum, int[] groupIndex,
            int calcNum, double[] As, double[] scores)
        {
            // η² per dimension; the library fills As and scores in place.
            double[] eta2 = new double[calcNum];
            int iret = new MathMVA().execQuantificationII(nData, items.itemNumber, items.itemCategoryNum, items.cTotal, items.dummy,
                                                         groupNum, groupIndex, calcNum, eta2, As, scores);
            if (iret != 0)
            {
                Failed("execQuantificationII", iret);
                return null;
            }
            for (int k = 0; k < calcNum; k++)
            {
                log.trace((int)LOG.LogKind.TRACE, "Quant2Anal::button_ExecCalc_Click; eta2[" + k.ToString() + "]=" + eta2[k].ToString() + "\n");
            }
            // The η² row has one cell per dimension column.
            return new List<string[]> { Row("-", "相関比(η²)", Cells(eta2, 0, 1, calcNum)) };
        }

        protected override bool Calculate(LOG log, int nData)
        {
            int[] groupIndex = new int[nData];
            // Column 2 holds the group labels; groupIndex receives each row's 0-based group.
            List<string> names = ReadLabels(2, groupIndex);
            // ReadCategories is skipped when the group column has already failed, so only one
            // message appears.
            Categories items = (names == null) ? null : ReadCategories(3);
            if (items == null)
            {
                return false;
            }
            int groupNum = names.Count, p = items.cTotal - items.itemNumber;
            log.trace((int)LOG.LogKind.TRACE, GetType().Name + "::button_ExecCalc_Click;nData = " + nData.ToString() + ", CTotal = " + items.cTotal.ToString() +
                         ", itemNumber = " + items.itemNumber.ToString() + ", groupNum = " + groupNum.ToString() + "\n");
            if (groupNum < 2)
            {
                ShowError("群が１つしかありません.２つ以上の群のデータが必要です");
                return false;
            }
            // The within-group matrix of the CTotal-K dummy variables has n-g degrees of freedom.
            if (nData - groupNum < p)
            {
                ShowError("データ件数(" + nData.ToString() + ")が足りません.カテゴリ数から項目数を引いた数と群の数の和(" + (p + groupNum).ToString() + ")以上必要です");
                return false;
            }
            // The dimension count is limited by both the dummy count and the group count minus
            // one; e.g. 3 groups and p 4 give 2. Each dimension's weights take a block of cTotal+1
            // values, constant first.
            int calcNum = Math.Min(p, groupNum - 1), block = items.cTotal + 1;
            double[] As = new double[block * calcNum];
            double[] scores = new double[nData * calcNum];
            // Analyse returns null after its own message; otherwise its rows start the table.
            List<string[]> rows = Analyse(log, nData, items, groupNum, groupIndex, calcNum, As, scores);
            if (rows == null)
            {
                return false;
            }

            // Centroids are stored as [g + groupNum*k], group g of dimension k.
            double[] centroids = new double[groupNum * calcNum];
            int[] count = new int[groupNum];
            // Every group has at least one member because the names come from labels found in the
            // rows, so count is never zero below.
            foreach (int g in groupIndex)
            {
                count[g]++;
            }
            for (int i = 0; i < nData; i++)
            {
                for (int k = 0; k < calcNum; k++)
                {
                    // Adding score/count over a group's rows gives its mean; e.g. scores 1, 2 and
                    // 3 in one group give 1/3+2/3+3/3 = 2.
                    centroids[groupIndex[i] + groupNum * k] += scores[i + nData * k] / count[groupIndex[i]];
                }
            }
            int[] predicted = new int[nData];
            int[,] hits = new int[groupNum, groupNum];
            // Fills predicted and the hit table (row for the true group, column for the predicted
            // one); the return is the hit count the rate below uses.
            int hitCount = CanonDiscAnal.NearestCentroids(nData, calcNum, scores, groupNum, centroids, groupIndex, predicted, hits);

            rows.Add(Row("-", "定数項", Cells(As, 0, block, calcNum)));
            // c starts at 1 to skip the constant and moves past each item's categories.
            for (int k = 0, c = 1; k < items.itemNumber; c += items.itemCategoryNum[k++])
            {
                string[] ranges = new string[calcNum];
                for (int d = 0; d < calcNum; d++)
                {
                    // Dimension d's scores for item k start at c + block*d.
                    ranges[d] = F(Range(As, c + block * d, items.itemCategoryNum[k]));
                }
                rows.Add(Row((k + 1).ToString(), items.itemHeaders[k] + "(レンジ)", ranges));
                for (int l = 0; l < items.itemCategoryNum[k]; l++)
                {
                    rows.Add(Row("", items.itemCategoryName[l, k], Cells(As, c + l, block, calcNum)));
                }
            }
            for (int g = 0; g < groupNum; g++)
            {
                rows.Add(Row("-", "重心:" + names[g], Cells(centroids, g, groupNum, calcNum)));
            }
            // A header row naming the predicted groups across the columns, followed by one row per
            // true group.
            rows.Add(Row("-", "判別的中表(行:群,列:判別結果)", names.ToArray()));
            for (int g = 0; g < groupNum; g++)
            {
                string[] cells = new string[groupNum];
                for (int h = 0; h < groupNum; h++)
                {
                    cells[h] = hits[g, h].ToString();
                }
                rows.Add(Row("-", names[g], cells));
            }
            // E.g. 45 hits out of 50 samples give 90.
            rows.Add(Row("-", "的中率(%)", F(100.0 * hitCount / nData)));
            // The first calcNum header cells stay null; only the last one names the predicted
            // group column.
            string[] scoreHeader = new string[calcNum + 1];
            scoreHeader[calcNum] = "判別結果";
            rows.Add(Row("-", "サンプルスコア", scoreHeader));
            string[] ids = Ids(nData);
            for (int i = 0; i < nData; i++)
            {
                string[] cells = Cells(scores, i, nData, calcNum);
                // One extra cell holds the name of the predicted group.
                Array.Resize(ref cells, calcNum + 1);
                cells[calcNum] = names[predicted[i]];
                rows.Add(Row((i + 1).ToString(), ids[i], cells));
            }
            // One column per dimension and enough more for the hit table (groupNum >= calcNum + 1,
            // so the predicted group of a score row fits as well).
            string[] headers = new string[2 + groupNum];
            headers[0] = "NO";
            headers[1] = "―";
            for (int k = 0; k < groupNum; k++)
            {
                headers[k + 2] = (k < calcNum) ? (k + 1).ToString() : "";
            }
            ShowRows(headers, rows);

            // Saved only after the output is written, so the windows show the last successful
            // calculation.
            m_nData = nData;
            m_groupNum = groupNum;
            m_calcNum = calcNum;
            m_items = items;
            m_groupIndex = groupIndex;
            m_groupNames = names.ToArray();
            m_ids = ids;
            m_As = As;
            m_scores = scores;
            m_centroids = centroids;
            return true;
        }

        /// <summary>
        /// Sample scores and, as rings of their group's colour, the centroids. A one-dimensional
        /// result is padded with a zero second dimension, which Form8 needs.
        /// </summary>
        private void button_Distribute_Click(object sender, EventArgs e)
        {
            // The plotted points are the n samples followed by the g centroids.
            int nPlot = m_nData + m_groupNum;
            int mPlot = Math.Max(2, m_calcNum);
            double[] data = new double[nPlot * mPlot];
            string[] ids = new string[nPlot];
            int[] kinds = new int[nPlot];
            for (int i = 0; i < nPlot; i++)
            {
                bool sample = i < m_nData;
                ids[i] = sample ? m_ids[i] : m_groupNames[i - m_nData];
                // Samples take their group index as kind; centroid g takes
                // symbolColorThresholdValue + g.
                kinds[i] = sample ? m_groupIndex[i] : AttributeDefinition.symbolColorThresholdValue + i - m_nData;
                for (int k = 0; k < m_calcNum; k++)
                {
                    // Stored column by column, with point i of dimension k at [i + nPlot*k]; with
                    // one dimension, the second column stays zero.
                    data[i + nPlot * k] = sample ? m_scores[i + m_nData * k] : m_centroids[i - m_nData + m_groupNum * k];
                }
            }
            PlotDataGraphForm8 f8 = new PlotDataGraphForm8();
            f8.SetData(nPlot, mPlot, ids, kinds, data, 0, null,
                       dataGridView1.Columns[1].HeaderText, dataGridView1.Columns[2].HeaderText,
                       m_groupNum, m_groupNames, 0, null);
            // The dimension selector is shown only when there are more than two dimensions.
            f8.setVisibleNumericUpDown(m_calcNum > 2);
            f8.ShowDialog();
            f8.Dispose();
        }

        /// <summary>
        /// Quant2Estim gives the scores of a category pattern that the user chooses and plots them
        /// with the samples' in Form8, which needs two dimensions: one is padded with a zero one.
        /// </summary>
        private void button_Estimate_Click(object sender, EventArgs e)
        {
            int dims = Math.Max(2, m_calcNum);
            // The arrays are sized for at least two dimensions and CopyTo fills the front, so with
            // one dimension the second As block and the second score column stay zero.
            double[] As = new double[(m_items.cTotal + 1) * dims];
            double[] scores = new double[m_nData * dims];
            m_As.CopyTo(As, 0);
            m_scores.CopyTo(scores, 0);
            // The window receives the items, the category names, the padded weights and scores,
            // and the group assignment of the samples.
            Quant2Estim q2e = new Quant2Estim(myOwnerForm);
            q2e.SetData(m_items.itemNumber, m_items.itemHeaders, m_items.itemCategoryNum, m_items.cTotal, m_items.maxCategory,
                        m_items.itemCategoryName, dims, As, m_nData, m_ids, scores, m_groupIndex, m_groupNum, m_groupNames);
            q2e.ShowDialog();
            q2e.Dispose();
        }
    }

    /// <summary>
    /// 数量化１類・２類の共通部分: 入力グリッド NO / ID / (目的変数か群) / Item1…ItemK の貼り付けとクリア、
    /// 計算ボタンと結果グリッド、計算が済むまで押せないボタン、項目をカテゴリとして読む処理
    /// </summary>
    public abstract class QuantAnalBase : Form
    {
        protected readonly Form1 myOwnerForm;
        protected advancedDataGridView dataGridView1, dataGridView2;
        protected Button button_ExecCalc, button_ExcelDataPaste;
        private Button button_Clear;
        protected CheckBox checkBoxUseLabel;
        /// <summary>
        /// The buttons from AddButton, switched together by EnableResults.
        /// </summary>
        private readonly List<Button> m_resultButtons = new List<Button>();
        /// <summary>
        /// The header of input column 2, the response or group column.
        /// </summary>
        private readonly string m_fixedHeader;

        /// <summary>
        /// The items as categories, in Quant2Estim's bookkeeping: the categories of each item in
        /// order of first appearance, their names [category, item], and the 0/1 dummy matrix
        /// [i + n*c] over the CTotal categories of all items in turn.
        /// </summary>
        internal class Categories
        {
            public int itemNumber, cTotal, maxCategory;
            public string[] itemHeaders;
            public int[] itemCategoryNum, dummy;
            public string[,] itemCategoryName;
        }

        protected QuantAnalBase(Form1 pForm, string title, string fixedHeader)
        {
            myOwnerForm = pForm;
            m_fixedHeader = fixedHeader;
            InitializeComponent();
            Text = title;
            // Starts with five item columns until a paste sets the real count.
            SetInputColumns(5);
            OwnerFormPutMessageBox(title + "\r\n");
        }

        /// <summary>
        /// Builds the controls in code: the result grid on top, the paste row, and the input grid
        /// below.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            button_ExecCalc = new Button { Name = "button_ExecCalc", Text = "計算", Enabled = false, Location = new Point(12, 10), Size = new Size(100, 20) };
            button_ExecCalc.Click += button_ExecCalc_Click;
            dataGridView2 = new advancedDataGridView
            {
                Name = "dataGridView2", Location = new Point(12, 37), Size = new Size(616, 220), ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, BackgroundColor = SystemColors.ControlLight,
                ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText,
            };
            button_ExcelDataPaste = new Button { Name = "button_ExcelDataPaste", Text = "表データを貼り付け", Location = new Point(65, 264), Size = new Size(110, 20) };
            button_ExcelDataPaste.Click += button_ExcelDataPaste_Click;
            checkBoxUseLabel = new CheckBox { Name = "checkBoxUseLabel", Text = "先頭行をラベルとして使用", AutoSize = true, Location = new Point(184, 266) };
            button_Clear = new Button { Name = "button_Clear", Text = "クリア", Location = new Point(350, 264), Size = new Size(42, 20) };
            button_Clear.Click += button_Clear_Click;
            dataGridView1 = new advancedDataGridView
            {
                Name = "dataGridView1", Location = new Point(12, 290), Size = new Size(616, 180), ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, BackgroundColor = SystemColors.ControlLight,
                ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText,
            };
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 482);
            Controls.AddRange(new Control[] { button_ExecCalc, dataGridView2, button_ExcelDataPaste, checkBoxUseLabel, button_Clear, dataGridView1 });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>A button on the top row that stays disabled until a calculation succeeds.</summary>
        protected Button AddButton(string text, int x, int width, EventHandler click)
        {
            // Starts disabled and is registered so that EnableResults switches it.
            Button button = new Button { Text = text, Enabled = false, Location = new Point(x, 10), Size = new Size(width, 23) };
            button.Click += click;
            Controls.Add(button);
            m_resultButtons.Add(button);
            return button;
        }

        protected void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        protected void ShowError(string message)
        {
            OwnerFormPutMessageBox(message + "\r\n");
            MessageBox.Show(message);
        }

        /// <summary>Reports a library failure as the siblings do.</summary>
        protected void Failed(string member, int iret)
        {
            // The message shows only the member name and the code, for any iret.
            ShowError("mva." + member + "()がエラー. iret = " + iret.ToString());
            new LOG().trace((int)LOG.LogKind.ERROR_, GetType().Name + "::button_ExecCalc_Click; mva." + member + "() failed\n");
        }

        private void SetInputColumns(int mVariable)
        {
            SetColumns(dataGridView1, InputHeaders("Item", mVariable, m_fixedHeader));
        }

        private void EnableResults(bool on)
        {
            foreach (Button button in m_resultButtons)
            {
                button.Enabled = on;
            }
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            // Back to five placeholder item columns, with the results cleared and every dependent
            // button off.
            SetInputColumns(5);
            dataGridView2.Clear();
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
            // Calculation becomes possible only when ImportLines reports a successful import.
            button_ExecCalc.Enabled = ImportLines(ShowError, OwnerFormPutMessageBox, dataGridView1, checkBoxUseLabel.Checked,
                                                  cbh.PasteClipBoad(), "Item", m_fixedHeader);
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            // The result buttons go off first, so an empty grid or a failed calculation leaves
            // them off.
            EnableResults(false);
            int nData = dataGridView1.GetRowCount();
            if (nData <= 0)
            {
                ShowError("データが入力されていません");
                return;
            }
            EnableResults(Calculate(new LOG(), nData));
        }

        /// <summary>Reads the grid, calculates and shows the results; false after a message.</summary>
        protected abstract bool Calculate(LOG log, int nData);

        /// <summary>
        /// The distinct labels of a column in order of first appearance and each row's 0-based
        /// index among them; null after a message when a cell is empty.
        /// </summary>
        private protected List<string> ReadLabels(int col, int[] index)
        {
            // nData comes from the grid read, not from the caller; index must have room for that
            // many rows.
            int nData = 0;
            string[] labels = null;
            dataGridView1.GetDataFromGrid1String(col, ref nData, ref labels);
            List<string> names = new List<string>();
            for (int i = 0; i < nData; i++)
            {
                // An empty label stops the read; the message counts rows from 1.
                if (labels[i] == "")
                {
                    ShowError(dataGridView1.Columns[col].HeaderText + "の" + (i + 1).ToString() + "件目のデータがありません");
                    return null;
                }
                // Labels are kept in first-appearance order; e.g. A, B, A give the names A and B
                // and the indices 0, 1, 0.
                if (!names.Contains(labels[i]))
                {
                    names.Add(labels[i]);
                }
                index[i] = names.IndexOf(labels[i]);
            }
            return names;
        }

        /// <summary>
        /// Reads the items from column first to the last as categories; null after a message when
        /// a cell is empty or an item has only one category.
        /// </summary>
        private protected Categories ReadCategories(int first)
        {
            // The row count comes from the grid, and ReadLabels reads the same rows.
            int nData = dataGridView1.GetRowCount();
            Categories items = new Categories();
            // Every column from first to the end is an item.
            items.itemNumber = dataGridView1.ColumnCount - first;
            items.itemHeaders = new string[items.itemNumber];
            items.itemCategoryNum = new int[items.itemNumber];
            List<string>[] names = new List<string>[items.itemNumber];
            int[][] index = new int[items.itemNumber][];
            for (int k = 0; k < items.itemNumber; k++)
            {
                items.itemHeaders[k] = dataGridView1.Columns[first + k].HeaderText;
                index[k] = new int[nData];
                // ReadLabels reports an empty cell itself, so null here is only passed on.
                names[k] = ReadLabels(first + k, index[k]);
                if (names[k] == null)
                {
                    return null;
                }
                // An item with a single category would give an all-ones dummy column equal to the
                // constant, so at least two categories are required.
                if (names[k].Count < 2)
                {
                    ShowError("項目(" + items.itemHeaders[k] + ")のカテゴリが１つしかありません.２つ以上のカテゴリが必要です");
                    return null;
                }
                items.itemCategoryNum[k] = names[k].Count;
                items.cTotal += names[k].Count;
                items.maxCategory = Math.Max(items.maxCategory, names[k].Count);
            }
            // Items with fewer than maxCategory categories leave their remaining name cells null.
            items.itemCategoryName = new string[items.maxCategory, items.itemNumber];
            items.dummy = new int[nData * items.cTotal];
            // start is the dummy column of item k's first category and advances by that item's
            // count.
            for (int k = 0, start = 0; k < items.itemNumber; start += items.itemCategoryNum[k++])
            {
                for (int l = 0; l < items.itemCategoryNum[k]; l++)
                {
                    items.itemCategoryName[l, k] = names[k][l];
                }
                for (int i = 0; i < nData; i++)
                {
                    // Each row gets exactly one 1 per item; e.g. with items of 3 and 2 categories,
                    // a row in category 1 and then category 0 sets columns 1 and 3.
                    items.dummy[i + nData * (start + index[k][i])] = 1;
                }
            }
            return items;
        }

        protected string[] Ids(int nData)
        {
            string[] ids = new string[nData];
            for (int i = 0; i < nData; i++)
            {
                // IDs come from column 1; an empty cell becomes an empty string.
                ids[i] = Convert.ToString(dataGridView1[1, i].Value);
            }
            return ids;
        }

        /// <summary>A result row: NO, the label, then the cells.</summary>
        protected static string[] Row(string no, string label, params string[] cells)
        {
            // E.g. Row("1", "A", "x") gives {"1", "A", "x"}.
            string[] row = new string[2 + cells.Length];
            row[0] = no;
            row[1] = label;
            cells.CopyTo(row, 2);
            return row;
        }

        protected void ShowRows(string[] headers, List<string[]> rows)
        {
            // Rows may be shorter than the headers; cells past a row's end stay empty.
            SetColumns(dataGridView2, headers);
            dataGridView2.SetRowCount(rows.Count);
            for (int r = 0; r < rows.Count; r++)
            {
                for (int j = 0; j < rows[r].Length; j++)
                {
                    dataGridView2[j, r].Value = rows[r][j];
                }
            }
        }

        /// <summary>The range (max - min) of values[offset…offset+count-1]: an item's importance.</summary>
        protected static double Range(double[] values, int offset, int count)
        {
            // Starting at the extremes lets the first value set both; e.g. 0.3, -0.2 and 0.5 give
            // 0.7. The callers pass one item's categories, and every item has at least two.
            double min = double.MaxValue, max = double.MinValue;
            for (int c = offset; c < offset + count; c++)
            {
                min = Math.Min(min, values[c]);
                max = Math.Max(max, values[c]);
            }
            return max - min;
        }
    }
}
