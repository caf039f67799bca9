/*
 * Runs principal component analysis and holds the table form it shares with other analyses.
 * MVATableForm builds its controls in code, takes tab-separated clipboard rows into the lower
 * grid, reads them back as numbers and hands them to the abstract Calculate. PriCmpAnal supplies
 * the spinner range, the calculation and the distribution window. Calculate fills m_eigenVals, the
 * eigenvectors and the scores, then writes the upper grid through StartResult, PutRow,
 * PutContribution and PutBlock. m_nData, m_mData and m_DispEigenNum are set when a calculation
 * runs and are later read by VarNames, Ids, the scree plot and the distribution window. The scree
 * and distribution buttons are enabled only inside StartResult; paste and clear disable them
 * first, and a new calculation disables them before Calculate runs.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using ixneTec;

using galroZa;

namespace StatToolsCS
{
    /// <summary>
    /// 主成分分析。n サンプル × m 変数の表を貼り付け、相関行列の固有値、寄与率、固有ベクトル、
    /// 主成分負荷量と主成分得点を表示し、スクリープロットと得点の分布を開く
    /// </summary>
    public partial class PriCmpAnal : MVATableForm
    {
        /// <summary>
        /// Eigenvectors column by column: component j of vector k is at [j + k*m].
        /// </summary>
        private double[] m_eigenVectors;

        /// <summary>
        /// Principal component scores: sample i of component k is at [i + k*n].
        /// </summary>
        private double[] m_scores;

        public PriCmpAnal(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            this.Text = "主成分分析";
            button_ExecCalc.Text = "主成分分析の計算";
            OwnerFormPutMessageBox("主成分分析を計算\r\n");
        }

        // 表示次元数は min(2,m)～m、既定は m
        protected override void SetRange(int nData, int mData)
        {
            // The paste handler calls this only with at least two variables, so the lower bound
            // there is 2.
            SetSpinner(Math.Min(2, mData), mData, mData);
        }

        protected override void Calculate(int nData, int mData, double[] gridData)
        {
            // Only a note: with no more samples than variables, the calculation still runs.
            if (nData <= mData)
            {
                OwnerFormPutMessageBox("データ件数(" + nData.ToString() + ")が変数の数(" + mData.ToString() + ")以下です\r\n");
            }
            // Buffers are reallocated on each run so that their sizes follow the current n and m.
            m_eigenVals = new double[mData];
            m_eigenVectors = new double[mData * mData];
            m_scores = new double[nData * mData];
            MathMVA mva = new MathMVA();
            // The library fills the three buffers in place; a non-zero return goes to Failed,
            // whose table gives a reason for codes 1 to 5.
            int iret = mva.execPrincipalComponentAnalysis(nData, mData, gridData, m_eigenVals, m_eigenVectors, m_scores);
            if (iret != 0)
            {
                Failed("execPrincipalComponentAnalysis", iret);
                return;
            }
            LogValues("m_eigenVals", m_eigenVals);
            // Rows: eigenvalues, the two contribution rows, m eigenvector rows from row 3, m
            // loading rows, then n score rows; e.g. n=10 and m=3 give 3+6+10=19.
            int num = StartResult(3 + 2 * mData + nData);
            PutRow(0, "-", "固有値", num, k => m_eigenVals[k]);
            PutContribution(1, m_eigenVals, num, mData);   // 固有値の和は相関行列のトレース m
            int row = PutBlock(3, "", VarNames(), num, (j, k) => m_eigenVectors[j + k * mData]);
            // Loading is sqrt(eigenvalue) times the eigenvector component, and a slightly negative
            // eigenvalue is clamped to 0 so the root is not NaN; e.g. eigenvalue 2.25 and
            // component 0.4 give 0.6.
            row = PutBlock(row, "負荷量:", VarNames(), num, (j, k) => Math.Sqrt(Math.Max(m_eigenVals[k], 0.0)) * m_eigenVectors[j + k * mData]);
            // The labels here are the sample IDs, since these rows are samples.
            PutBlock(row, "得点:", Ids(), num, (i, k) => m_scores[i + k * nData]);
        }

        protected override void ShowDistribution()
        {
            PlotDataGraphForm6 f6 = new PlotDataGraphForm6();
            // Passes the dimension count chosen when the calculation ran, not the spinner's
            // current value, plus an all-zero kind array, so every sample gets kind 0.
            f6.SetData("主成分分析によるデータ分布", m_nData, m_DispEigenNum, m_scores, Ids(), new int[m_nData],
                dataGridView1.Columns[1].HeaderText, "", 1, new string[] { "" });
            f6.ShowDialog();
            f6.Dispose();
        }
    }

    /// <summary>
    /// 主成分分析、因子分析、数量化３類に共通の画面 (数量化４類の画面にならう)。上の dataGridView2 が結果、
    /// 下の dataGridView1 (NO / ID / X1…) が貼り付けたデータで、固有値のスクリープロットを開く
    /// </summary>
    public abstract class MVATableForm : Form
    {
        protected Form1 myOwnerForm;

        protected advancedDataGridView dataGridView1;

        protected advancedDataGridView dataGridView2;

        protected Button button_ExecCalc;

        protected Button button_ExcelDataPaste;

        protected CheckBox checkBoxUseLabel;

        protected Button button_Clear;

        protected NumericUpDown numericUpDownNumEign;

        protected Label label1;

        protected Button button_ScreePlot;

        protected Button button_Distribute;

        /// <summary>計算したときのサンプル数と変数の数</summary>
        protected int m_nData;

        protected int m_mData;

        /// <summary>スクリープロットに出す固有値 (降順)</summary>
        protected double[] m_eigenVals;

        /// <summary>計算したときの表示次元数</summary>
        protected int m_DispEigenNum;

        /// <summary>
        /// Called after a paste with the sample and variable counts to set the spinner bounds.
        /// </summary>
        protected abstract void SetRange(int nData, int mData);

        /// <summary>dataGridView1 の数値 (列優先 [i + n*j]) から計算して dataGridView2 に出す</summary>
        protected abstract void Calculate(int nData, int mData, double[] gridData);

        /// <summary>
        /// Opens the subclass's plot of the last result; its button is enabled only by StartResult.
        /// </summary>
        protected abstract void ShowDistribution();

        /// <summary>
        /// Builds the controls in code. The top-row buttons and the 1..1 spinner start disabled
        /// until a paste or a calculation enables them. The paste and clear buttons are moved down
        /// from NewButton's top row to sit above the data grid. Both grids begin with five
        /// placeholder columns.
        /// </summary>
        protected void InitializeComponent()
        {
            button_ExecCalc = NewButton("", 17, 100, button_ExecCalc_Click);
            button_ExecCalc.Enabled = false;
            button_ScreePlot = NewButton("固有値のスクリープロット", 126, 120, button_ScreePlot_Click);
            button_ScreePlot.Enabled = false;
            label1 = new Label { Text = "表示次元数\u3000：", Location = new Point(255, 14), AutoSize = true };
            numericUpDownNumEign = new NumericUpDown { Location = new Point(343, 11), Size = new Size(40, 19), Minimum = 1, Maximum = 1, Enabled = false };
            button_Distribute = NewButton("分布表示", 392, 85, (s, e) => ShowDistribution());
            button_Distribute.Enabled = false;
            dataGridView2 = NewGrid(37, 125, "―");
            dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            button_ExcelDataPaste = NewButton("表データを貼り付け", 65, 110, button_ExcelDataPaste_Click);
            button_ExcelDataPaste.Top = 167;
            checkBoxUseLabel = new CheckBox { Text = "先頭行をラベルとして使用", Location = new Point(184, 169), AutoSize = true };
            button_Clear = NewButton("クリア", 350, 42, button_Clear_Click);
            button_Clear.Top = 167;
            dataGridView1 = NewGrid(189, 153, "ID");
            SetColumns(dataGridView1, "ID", "X", 5);
            SetColumns(dataGridView2, "―", "", 5);
            this.ClientSize = new Size(584, 349);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Controls.AddRange(new Control[] { button_ExecCalc, button_ScreePlot, label1, numericUpDownNumEign, button_Distribute,
                dataGridView2, button_ExcelDataPaste, checkBoxUseLabel, button_Clear, dataGridView1 });
        }

        protected static Button NewButton(string text, int x, int width, EventHandler click)
        {
            Button button = new Button { Text = text, Location = new Point(x, 11), Size = new Size(width, 20), UseVisualStyleBackColor = true };
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Every grid starts with the NO column, 40 wide, and a second column that SetColumns
        /// keeps.
        /// </summary>
        static advancedDataGridView NewGrid(int y, int height, string idHeader)
        {
            advancedDataGridView grid = new advancedDataGridView
            {
                Location = new Point(12, y), Size = new Size(550, height), ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, BackgroundColor = SystemColors.ControlLight,
                ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText
            };
            grid.Columns.Add("ColumnNo", "NO");
            grid.Columns.Add("ColumnID", idHeader);
            grid.Columns[0].Width = 40;
            return grid;
        }

        /// <summary>グリッドを空にし、列を NO / second / prefix1…prefix{count} / extra… にする</summary>
        protected static void SetColumns(advancedDataGridView grid, string second, string prefix, int count, params string[] extra)
        {
            // Columns are removed from the last one down to index 2, so the indices still to be
            // removed stay valid; only NO and the second column remain.
            grid.Clear();
            for (int j = grid.ColumnCount - 1; j > 1; j--)
            {
                grid.Columns.RemoveAt(j);
            }
            grid.Columns[0].HeaderText = "NO";
            grid.Columns[1].HeaderText = second;
            for (int k = 0; k < count + extra.Length; k++)
            {
                // The first count columns are numbered from 1, then the extra names follow; e.g.
                // prefix X, count 3 and extra {"A"} give X1, X2, X3, A.
                string vstr = (k < count) ? prefix + (k + 1).ToString() : extra[k - count];
                grid.Columns.Add("Column" + vstr, vstr);
                int vi = grid.ColumnCount - 1;
                grid.Columns[vi].Width = 50;
                grid.Columns[vi].SortMode = DataGridViewColumnSortMode.NotSortable;
                grid.Columns[vi].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        protected void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        /// <summary>メッセージを画面とメッセージ欄に出す</summary>
        protected void ShowMessage(string message)
        {
            OwnerFormPutMessageBox(message + "\r\n");
            MessageBox.Show(message);
        }

        /// <summary>
        /// Returns the form to its opening state: five X columns, empty results, and every top-row
        /// button and the spinner disabled.
        /// </summary>
        private void button_Clear_Click(object sender, EventArgs e)
        {
            SetColumns(dataGridView1, "ID", "X", 5);
            dataGridView2.Clear();
            button_ExecCalc.Enabled = false;
            button_ScreePlot.Enabled = false;
            button_Distribute.Enabled = false;
            numericUpDownNumEign.Enabled = false;
            SetSpinner(1, 1, 1);
        }

        /// <summary>クリップボードの行 (タブ区切り、ID と変数) を dataGridView1 に取り込み、計算できるようにする</summary>
        private void button_ExcelDataPaste_Click(object sender, EventArgs e)
        {
            button_ExecCalc.Enabled = false;
            button_ScreePlot.Enabled = false;
            button_Distribute.Enabled = false;
            // Each entry is one clipboard line, with its fields separated by tabs.
            ArrayList a = new ClipBoadHandle().PasteClipBoad();
            int lenList = a.Count;
            if (lenList == 0)
            {
                ShowMessage("クリップボードにデータはありません");
                return;
            }
            // When the rows have different field counts, they are listed in the message area,
            // numbered from 1, with tabs shown as commas.
            if (!dataGridView1.IsValidImportData(a))
            {
                ShowMessage("クリップボードのデータ項目数が不均一です");
                int j = 0;
                foreach (string str in a)
                {
                    j++;
                    OwnerFormPutMessageBox("[" + j.ToString() + "]" + str.Replace("\t", ",") + "\r\n");
                }
                return;
            }
            // The field count comes from the first line, and the uniformity check makes it hold
            // for every line. One field is the ID, so there are m-1 variables; an m below 3 would
            // leave fewer than two.
            int m = ((string)a[0]).Split('\t').Length;
            if (m < 3)
            {
                ShowMessage("データ項目が足りません.少なくとも(ID,X1,X2)は必要です.");
                return;
            }
            SetColumns(dataGridView1, "ID", "X", m - 1);
            dataGridView1.SetGridRows(a, this.checkBoxUseLabel.Checked);
            // Automatic sizing is off during the import and is restored after it.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView1.ImportDataToGrid(a, 0, this.checkBoxUseLabel.Checked, false);
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView2.Clear();
            // With the label option, the first line is the header, so it is not counted as a
            // sample.
            int nData = this.checkBoxUseLabel.Checked ? lenList - 1 : lenList;
            OwnerFormPutMessageBox("データ件数は" + nData.ToString() + "件です\r\n");
            SetRange(nData, m - 1);
            button_ExecCalc.Enabled = true;
            numericUpDownNumEign.Enabled = true;
        }

        protected void SetSpinner(int min, int max, int value)
        {
            // Minimum drops to 0 first because NumericUpDown moves Minimum when Maximum is set
            // below it; Maximum and Minimum then take their new values, both at least 1. The value
            // must lie between min and max, or the Value setter throws.
            numericUpDownNumEign.Minimum = 0;
            numericUpDownNumEign.Maximum = Math.Max(max, 1);
            numericUpDownNumEign.Minimum = Math.Max(min, 1);
            numericUpDownNumEign.Value = Math.Max(value, 1);
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            int nData = 0, mData = 0;
            double[] gridData = null;
            // A non-zero return from GetDataFromGridM stops the run before any stored state
            // changes.
            if (dataGridView1.GetRowCount() <= 0)
            {
                ShowMessage("データが入力されていません");
                return;
            }
            if (0 != dataGridView1.GetDataFromGridM(2, ref nData, ref mData, ref gridData))
            {
                ShowMessage("データが正しく設定されていません");
                return;
            }
            LOG log = new ixneTec.LOG();
            log.trace((int)LOG.LogKind.TRACE, GetType().Name + "::button_ExecCalc_Click;nData = " + nData.ToString() + "\n");
            log.trace((int)LOG.LogKind.TRACE, GetType().Name + "::button_ExecCalc_Click;mData = " + mData.ToString() + "\n");
            // Saved before Calculate because VarNames, Ids and the later windows read these.
            m_nData = nData;
            m_mData = mData;
            // Disabled here; StartResult enables them again only when a calculation reaches its
            // output, so a failed run leaves them off.
            button_ScreePlot.Enabled = false;
            button_Distribute.Enabled = false;
            Calculate(nData, mData, gridData);
        }

        /// <summary>MathMVA の戻り値 iret に応じたメッセージを出す</summary>
        protected void Failed(string call, int iret)
        {
            // Codes 1 to 5 pick these reasons in order; e.g. iret 2 shows the singular correlation
            // matrix text, and any other value shows the call name and the code.
            string[] reasons = { "分散が0の変数があります", "相関行列が特異です (変数の間に一次従属の関係があります)",
                "収束しませんでした (繰り返し回数の上限に達しました)", "負の値があります", "合計が0の行または列があります" };
            ShowMessage((iret >= 1 && iret <= reasons.Length) ? reasons[iret - 1] : "mva." + call + "()がエラー. iret = " + iret.ToString());
            LOG log = new ixneTec.LOG();
            log.trace((int)LOG.LogKind.ERROR_, GetType().Name + "::button_ExecCalc_Click; mva." + call + "() failed. iret = " + iret.ToString() + "\n");
        }

        /// <summary>
        /// Traces each value with its index under the calling form's type name.
        /// </summary>
        protected void LogValues(string name, double[] values)
        {
            LOG log = new ixneTec.LOG();
            for (int i = 0; i < values.Length; i++)
            {
                log.trace((int)LOG.LogKind.TRACE, GetType().Name + "::button_ExecCalc_Click; " + name + "[" + i.ToString() + "]=" + values[i].ToString() + "\n");
            }
        }

        /// <summary>
        /// 表示次元数を読んで m_DispEigenNum に残し、dataGridView2 を NO / ― / 1…num / extra… の列と rows 行にして
        /// スクリープロットと分布表示を有効にする。num を返す
        /// </summary>
        protected int StartResult(int rows, params string[] extra)
        {
            // Stored so that the distribution window uses the count chosen at this calculation.
            m_DispEigenNum = (int)numericUpDownNumEign.Value;
            SetColumns(dataGridView2, "―", "", m_DispEigenNum, extra);
            dataGridView2.SetRowCount(rows);
            button_ScreePlot.Enabled = true;
            button_Distribute.Enabled = true;
            return m_DispEigenNum;
        }

        protected void PutRow(int row, string no, string label, int count, Func<int, double> value)
        {
            dataGridView2[0, row].Value = no;
            dataGridView2[1, row].Value = label;
            for (int k = 0; k < count; k++)
            {
                // Values start in column 2, after NO and the label, and are printed as float.
                dataGridView2[k + 2, row].Value = ((float)value(k)).ToString();
            }
        }

        /// <summary>寄与率(%) と累積寄与率(%) の２行 (values/total)</summary>
        protected void PutContribution(int row, double[] values, int count, double total)
        {
            double sum = 0.0;
            // Both rows divide by total; e.g. eigenvalues 2 and 1 with total 4 give 50 and 25,
            // with cumulative values 50 and 75.
            PutRow(row, "-", "寄与率(%)", count, k => values[k] / total * 100);
            // sum is captured and grows because PutRow calls the function once per column in
            // increasing order; the cumulative row covers only the displayed count.
            PutRow(row + 1, "-", "累積寄与率(%)", count, k => (sum += values[k]) / total * 100);
        }

        /// <summary>名前ごとに１行 (NO は 1 から、ラベルは tag + 名前)。次の行を返す</summary>
        protected int PutBlock(int row, string tag, string[] names, int count, Func<int, int, double> value)
        {
            for (int i = 0; i < names.Length; i++)
            {
                // The lambda captures the loop variable i; this works because PutRow runs it
                // before i changes.
                PutRow(row + i, (i + 1).ToString(), tag + names[i], count, k => value(i, k));
            }
            return row + names.Length;
        }

        protected string[] VarNames()
        {
            string[] names = new string[m_mData];
            for (int j = 0; j < m_mData; j++)
            {
                // Variable names are the headers of columns 2 onwards, one for each variable
                // counted at the last calculation.
                names[j] = dataGridView1.Columns[j + 2].HeaderText;
            }
            return names;
        }

        protected string[] Ids()
        {
            string[] ids = new string[m_nData];
            for (int i = 0; i < m_nData; i++)
            {
                // IDs come from column 1; Convert.ToString turns an empty cell into an empty
                // string.
                ids[i] = Convert.ToString(dataGridView1[1, i].Value);
            }
            return ids;
        }

        private void button_ScreePlot_Click(object sender, EventArgs e)
        {
            PlotDataGraphForm7 f7 = new PlotDataGraphForm7();
            // The plot gets every eigenvalue, not only the displayed count.
            f7.SetData(m_eigenVals.Length, m_eigenVals);
            f7.ShowDialog();
            f7.Dispose();
        }
    }
}
