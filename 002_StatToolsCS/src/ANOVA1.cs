using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using galroZa;
using ixneTec;

namespace StatToolsCS
{
    /// <summary>
    /// 一元配置分散分析(３群以上のデータの平均値の検定)
    /// </summary>
    public partial class ANOVA1 : Form
    {
        // The data grid's columns after NO.; a label row replaces them.
        static readonly string[] Headers = { "ID", "群", "Value" };

        Form1 myOwnerForm;

        // The last successful analysis, for the windows; the data in sorted item order.
        ANOVATable m_table;
        string[] m_headers;
        string[] m_ids;
        double[] m_values;
        int[] m_kinds;
        string[] m_kindNames;
        string[] m_groupNames;
        double[] m_groupMeans;

        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        public ANOVA1(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            textBoxSigLevel.Text = "5";
            ANOVAData.Attach(dataGridView1, Headers, button_ExcelDataPaste, button_Clear, checkBoxUseLabel, OwnerFormPutMessageBox, ClearResult);
            ANOVATable.SetColumns(dataGridView2);
            OwnerFormPutMessageBox("一元配置分散分析(３群以上のデータの平均値の検定)\r\n");
        }

        private void ClearResult()
        {
            m_table = null;
            dataGridView2.Clear();
            textBoxFreedom1.Text = "";
            textBoxFreedom2.Text = "";
            textBoxFValue.Text = "";
            textBoxPValue.Text = "";
            textBoxAcceptance1.Text = "";
            textBoxAcceptance2.Text = "";
            textBoxResult.Text = "";
            buttonDrawGraph1.Enabled = false;
            buttonDrawDistribution.Enabled = false;
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            ClearResult();
            ANOVAData data = new ANOVAData();
            if (data.Read(dataGridView1, textBoxSigLevel, OwnerFormPutMessageBox) != 0)
            {
                return;
            }
            int n = data.N;
            int k = data.Levels[0].Count;

            // Items sort by group (first appearance), then input order, so kinds run 0..k-1.
            ArrayList items = new ArrayList();
            for (int i = 0; i < n; i++)
            {
                ANOVA1_DataItem item = new ANOVA1_DataItem();
                item.Id = data.Ids[i];
                item.seqno = i;
                item.Group = data.Labels[0][i];
                item.Kind = data.Kinds[0][i];
                item.Value = data.Values[i];
                items.Add(item);
            }
            items.Sort(new ANOVA1_DataItemComparer());

            m_ids = new string[n];
            m_values = new double[n];
            m_kinds = new int[n];
            m_kindNames = new string[n];
            m_groupNames = data.Levels[0].ToArray();
            m_groupMeans = new double[k];
            int[] count = new int[k];
            double meanAll = 0;
            for (int i = 0; i < n; i++)
            {
                ANOVA1_DataItem item = (ANOVA1_DataItem)items[i];
                m_ids[i] = item.Id;
                m_values[i] = item.Value;
                m_kinds[i] = item.Kind;
                m_kindNames[i] = item.Group;
                count[item.Kind]++;
                m_groupMeans[item.Kind] += item.Value;
                meanAll += item.Value / n;
            }
            // Each group needs two values: the data plot draws a group's mean between two points.
            for (int j = 0; j < k; j++)
            {
                if (count[j] < 2)
                {
                    ANOVAData.Fail(OwnerFormPutMessageBox, "群「" + m_groupNames[j] + "」のデータが２件未満です");
                    return;
                }
                m_groupMeans[j] /= count[j];
            }

            double ssA = 0;
            double ssE = 0;
            for (int j = 0; j < k; j++)
            {
                ssA += count[j] * (m_groupMeans[j] - meanAll) * (m_groupMeans[j] - meanAll);
            }
            for (int i = 0; i < n; i++)
            {
                ssE += (m_values[i] - m_groupMeans[m_kinds[i]]) * (m_values[i] - m_groupMeans[m_kinds[i]]);
            }
            ANOVATable table = new ANOVATable(new string[] { "要因(" + data.Headers[1] + ")", "誤差" },
                new double[] { ssA, ssE }, new int[] { k - 1, n - k }, data.Alpha);
            if (table.Show(dataGridView2, OwnerFormPutMessageBox) != 0)
            {
                return;
            }
            m_table = table;
            m_headers = data.Headers;

            textBoxFreedom1.Text = (k - 1).ToString();
            textBoxFreedom2.Text = (n - k).ToString();
            textBoxFValue.Text = ((float)table.F[0]).ToString();
            textBoxPValue.Text = ((float)(table.P[0] * 100)).ToString("G4");
            textBoxAcceptance1.Text = "0";
            textBoxAcceptance2.Text = ((float)table.FCrit[0]).ToString();
            if (table.F[0] > table.FCrit[0])
            {
                textBoxResult.Text = "有意：帰無仮説（各群の平均値は等しい)を棄却する";
            }
            else
            {
                textBoxResult.Text = "有意でない：帰無仮説（各群の平均値は等しい)は棄却できない";
            }
            buttonDrawGraph1.Enabled = true;
            buttonDrawDistribution.Enabled = true;
        }

        private void buttonDrawGraph1_Click(object sender, EventArgs e)
        {
            PlotDataGraphForm1 frmGraph = new PlotDataGraphForm1();
            frmGraph.SetData(m_headers[0], m_headers[1], m_headers[2], m_ids.Length, m_ids, m_values, m_kinds, m_kindNames, m_groupNames.Length, m_groupNames, m_groupMeans);
            frmGraph.ShowDialog();
            frmGraph.Dispose();
        }

        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            m_table.DrawDistribution(0);
        }
    }

    /// <summary>
    /// The data grid of an ANOVA dialog as read: ID, one or two factor columns, Value (the last
    /// column), and the significance level. Its static members are the grid handling that the
    /// three ANOVA dialogs share.
    /// </summary>
    internal class ANOVAData
    {
        public int N;
        public string[] Ids;
        public double[] Values;
        // The column headers after NO.: ID, the factors, Value.
        public string[] Headers;
        // Per factor: the labels, their level codes (index in Levels, in the order of first
        // appearance) and the level names.
        public string[][] Labels;
        public int[][] Kinds;
        public List<string>[] Levels;
        public double Alpha;

        /// <summary>
        /// Returns -1, the message shown, when the grid is empty, a value is not a number, the
        /// significance level is out of (0, 100) or a factor has fewer than two levels.
        /// </summary>
        public int Read(advancedDataGridView grid, TextBox sigLevel, Action<string> put)
        {
            int m = grid.ColumnCount - 3;
            Headers = new string[m + 2];
            Labels = new string[m][];
            Kinds = new int[m][];
            Levels = new List<string>[m];
            if (grid.GetRowCount() <= 0)
            {
                Fail(put, "データが入力されていません");
                return -1;
            }
            if (grid.GetDataFromGrid3(1, 2, grid.ColumnCount - 1, ref N, ref Ids, ref Labels[0], ref Values) != 0
                || (m == 2 && grid.GetDataFromGrid1String(3, ref N, ref Labels[1]) != 0))
            {
                Fail(put, "データが正しく設定されていません");
                return -1;
            }

            evalDouble evalD = new evalDouble("有意水準(％)", sigLevel.Text);
            if (evalD.eval(ref Alpha) != 0)
            {
                return -1;
            }
            if (Alpha <= 0 || Alpha >= 100)
            {
                MessageBox.Show("有意水準(0.0～100.0)が不正(" + sigLevel.Text + ")です");
                return -1;
            }
            Alpha = Alpha / 100;

            for (int j = 0; j < m + 2; j++)
            {
                Headers[j] = grid.Columns[1 + j].HeaderText;
            }
            for (int f = 0; f < m; f++)
            {
                Levels[f] = new List<string>();
                Kinds[f] = new int[N];
                for (int i = 0; i < N; i++)
                {
                    Kinds[f][i] = Levels[f].IndexOf(Labels[f][i]);
                    if (Kinds[f][i] < 0)
                    {
                        Kinds[f][i] = Levels[f].Count;
                        Levels[f].Add(Labels[f][i]);
                    }
                }
                if (Levels[f].Count < 2)
                {
                    Fail(put, "「" + Headers[1 + f] + "」の水準数が２未満です");
                    return -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// The number of values in each cell of the two factors when every cell has the same
        /// number; 0 when they differ or a cell is empty.
        /// </summary>
        public int CellCount()
        {
            int[,] count = new int[Levels[0].Count, Levels[1].Count];
            for (int i = 0; i < N; i++)
            {
                count[Kinds[0][i], Kinds[1][i]]++;
            }
            foreach (int c in count)
            {
                if (c != count[0, 0])
                {
                    return 0;
                }
            }
            return count[0, 0];
        }

        /// <summary>
        /// A failure, told in the owner's message box, a message box and the log.
        /// </summary>
        public static void Fail(Action<string> put, string message)
        {
            put(message + "\r\n");
            MessageBox.Show(message);
            new LOG().trace((int)LOG.LogKind.ERROR_, message + "\n");
        }

        /// <summary>
        /// Wires the data grid's paste and clear buttons (clearResult runs after each) and
        /// VarTesting1's row-header menu (直前に行追加 / 直後に行追加 / 行削除).
        /// </summary>
        public static void Attach(advancedDataGridView grid, string[] headers, Button paste, Button clear, CheckBox useLabel, Action<string> put, Action clearResult)
        {
            paste.Click += (s, e) =>
            {
                if (Paste(grid, useLabel.Checked, headers, put))
                {
                    clearResult();
                }
            };
            clear.Click += (s, e) =>
            {
                clearResult();
                grid.Clear();
                SetHeaders(grid, headers);
            };

            TableInput.AddRowMenu(grid.FindForm(), grid);
        }

        static void SetHeaders(advancedDataGridView grid, string[] headers)
        {
            for (int j = 0; j < headers.Length; j++)
            {
                grid.Columns[j + 1].HeaderText = headers[j];
            }
        }

        /// <summary>
        /// VarTesting1's paste into a data grid of NO. and the given columns: uneven lines are
        /// listed, a line short of fields offers automatic IDs. False when nothing was pasted.
        /// </summary>
        static bool Paste(advancedDataGridView grid, bool useLabel, string[] headers, Action<string> put)
        {
            ClipBoadHandle cbHandle = new ClipBoadHandle();
            ArrayList varData = cbHandle.PasteClipBoad();
            if (varData.Count == 0)
            {
                MessageBox.Show("クリップボードにデータはありません");
                return false;
            }
            if (grid.IsValidImportData(varData) == false)
            {
                put("クリップボードのデータ項目数が不均一です\r\n");
                MessageBox.Show("クリップボードのデータ項目数が不均一です");
                int iRow1 = 0;
                foreach (string str in varData)
                {
                    iRow1++;
                    put("[" + iRow1.ToString() + "]" + str.Replace("\t", ",") + "\r\n");
                }
                return false;
            }
            int nData = useLabel ? varData.Count - 1 : varData.Count;
            if (nData == 0)
            {
                put("ラベルのデータしか指定されていません\r\n");
                MessageBox.Show("ラベルのデータしか指定されていません");
                return false;
            }
            bool autoSetId = false;
            if (((string)varData[varData.Count - 1]).Split('\t').Length < headers.Length)
            {
                DialogResult res = MessageBox.Show("列形式が" + headers.Length.ToString() + "項目ではありません\r\n個々のデータＩＤを自動設定しますか？", "データ項目の確認", MessageBoxButtons.YesNo);
                if (res != DialogResult.Yes)
                {
                    return false;
                }
                autoSetId = true;
            }

            grid.Clear();
            SetHeaders(grid, headers);
            put("データ件数は" + nData.ToString() + "件です\r\n");
            grid.SetGridRows(varData, useLabel);
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ImportDataToGrid(varData, 0, useLabel, autoSetId);
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            return true;
        }
    }

    /// <summary>
    /// An analysis-of-variance table: the effects' rows, then the error row last. Each effect is
    /// tested one-sided against the error: F = MS/MS_E, p = 1 - CDF(F), rejected when F exceeds
    /// the critical value at 1 - alpha.
    /// </summary>
    internal class ANOVATable
    {
        public string[] Names;
        public double[] SS;
        public int[] Df;
        public double Alpha;
        public double[] F;
        public double[] P;
        public double[] FCrit;

        public ANOVATable(string[] names, double[] ss, int[] df, double alpha)
        {
            Names = names;
            SS = ss;
            Df = df;
            Alpha = alpha;
        }

        public static void SetColumns(advancedDataGridView grid)
        {
            foreach (string c in new string[] { "要因", "平方和", "自由度", "不偏分散", "F値", "P値(%)", "F境界値", "判定" })
            {
                grid.Columns.Add(c, c);
                grid.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            grid.AllowUserToAddRows = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Tests the effects and shows the table, with a total row, in the grid. Returns -1, the
        /// message shown, when the error sum of squares is 0 or the F distribution fails.
        /// </summary>
        public int Show(advancedDataGridView grid, Action<string> put)
        {
            int e = SS.Length - 1;
            if (!(SS[e] > 0))
            {
                ANOVAData.Fail(put, "誤差の平方和が０なので検定できません");
                return -1;
            }
            MathStatistics math = new MathStatistics();
            F = new double[e];
            P = new double[e];
            FCrit = new double[e];
            for (int i = 0; i < e; i++)
            {
                F[i] = (SS[i] / Df[i]) / (SS[e] / Df[e]);
                double cdp = 0;
                if (math.calcFDist_F_CDP(Df[i], Df[e], F[i], ref cdp) != 0
                    || math.calcFDist_CDP_F(Df[i], Df[e], 1 - Alpha, ref FCrit[i]) != 0)
                {
                    ANOVAData.Fail(put, "計算条件が不十分で F分布の計算が失敗してます");
                    return -1;
                }
                P[i] = 1 - cdp;
            }

            LOG log = new LOG();
            grid.Clear();
            double ssT = 0;
            int dfT = 0;
            for (int i = 0; i <= e; i++)
            {
                ssT += SS[i];
                dfT += Df[i];
                grid.Rows.Add(Names[i], ((float)SS[i]).ToString(), Df[i].ToString(), ((float)(SS[i] / Df[i])).ToString());
                log.trace((int)LOG.LogKind.TRACE, "ANOVATable::Show; " + Names[i] + " SS=" + SS[i].ToString() + " df=" + Df[i].ToString() + "\n");
                if (i < e)
                {
                    grid[4, i].Value = ((float)F[i]).ToString();
                    grid[5, i].Value = ((float)(P[i] * 100)).ToString("G4");
                    grid[6, i].Value = ((float)FCrit[i]).ToString();
                    grid[7, i].Value = F[i] > FCrit[i] ? "有意" : "有意でない";
                    log.trace((int)LOG.LogKind.TRACE, "ANOVATable::Show; F=" + F[i].ToString() + " p=" + P[i].ToString() + " Fcrit=" + FCrit[i].ToString() + "\n");
                }
            }
            grid.Rows.Add("全体", ((float)ssT).ToString(), dfT.ToString());
            return 0;
        }

        /// <summary>
        /// The F distribution window for an effect, with its acceptance region (0, critical value).
        /// </summary>
        public void DrawDistribution(int effect)
        {
            FisherDistFuncForm frmGraph = new FisherDistFuncForm();
            if (frmGraph.makeDistData(Df[effect], Df[Df.Length - 1], Alpha, 0.0, FCrit[effect], F[effect]) != 0)
            {
                return;
            }
            frmGraph.ShowDialog();
            frmGraph.Dispose();
        }

        /// <summary>
        /// Sums of squares of a two-way layout y[k, i, j], k &lt; r values in the cell of level i
        /// of A and j of B: A, B, interaction (cell means less the additive fit) and within
        /// cells. With r = 1 the interaction is the residual of the additive fit.
        /// </summary>
        public static double[] TwoWaySums(double[,,] y)
        {
            int r = y.GetLength(0);
            int a = y.GetLength(1);
            int b = y.GetLength(2);
            double[] meanA = new double[a];
            double[] meanB = new double[b];
            double[,] meanCell = new double[a, b];
            double meanAll = 0;
            for (int k = 0; k < r; k++)
            {
                for (int i = 0; i < a; i++)
                {
                    for (int j = 0; j < b; j++)
                    {
                        meanA[i] += y[k, i, j] / (r * b);
                        meanB[j] += y[k, i, j] / (r * a);
                        meanCell[i, j] += y[k, i, j] / r;
                        meanAll += y[k, i, j] / (r * a * b);
                    }
                }
            }
            double[] ss = new double[4];
            for (int i = 0; i < a; i++)
            {
                for (int j = 0; j < b; j++)
                {
                    double dA = meanA[i] - meanAll;
                    double dB = meanB[j] - meanAll;
                    double dAB = meanCell[i, j] - meanA[i] - meanB[j] + meanAll;
                    ss[0] += r * dA * dA;
                    ss[1] += r * dB * dB;
                    ss[2] += r * dAB * dAB;
                    for (int k = 0; k < r; k++)
                    {
                        ss[3] += (y[k, i, j] - meanCell[i, j]) * (y[k, i, j] - meanCell[i, j]);
                    }
                }
            }
            return ss;
        }
    }
}
