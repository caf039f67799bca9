/*
 * Runs an ordinary least-squares multiple regression on pasted tab-separated data in a Windows
 * Forms window. It shows the coefficients with t tests, an analysis-of-variance table, R, R²,
 * adjusted R² and a one-sided F test. RegreAnalBase owns the input grid, the result grid and the
 * shared result boxes. Pasting fills the input grid; the calculate button then reads it into m_y,
 * m_x and m_ids and calls the abstract Calculate, which RegreAnal overrides. Result boxes and
 * buttons are registered as they are created, so they are emptied and disabled together when data
 * change and enabled only after Calculate returns 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using galroZa;
using ixneTec;

namespace StatToolsCS
{
    /// <summary>
    /// 回帰分析
    /// </summary>
    public partial class RegreAnal : RegreAnalBase
    {
        /// <summary>
        /// Both buttons are created through AddButton, so they stay disabled until a calculation
        /// succeeds, and ClearResult disables them again.
        /// </summary>
        private Button button_Scatter;
        private Button button_DrawDistribution;
        private TextBox textBoxR;
        private TextBox textBoxR2;
        private TextBox textBoxAdjustedR2;
        /// <summary>
        /// Holds the fitted value for each data row. execRegreAnal fills it in Calculate, and the
        /// scatter button plots it against m_y; it is null until the first calculation.
        /// </summary>
        private double[] m_yEstim;

        /// <summary>
        /// The base constructor runs first and builds the shared layout, so the controls added here
        /// join it afterwards; "Y" becomes the header of the objective-variable column.
        /// </summary>
        public RegreAnal(Form1 pForm) : base(pForm, "回帰分析", "Y")
        {
            InitializeComponent();
            OwnerFormPutMessageBox("回帰分析\r\n");
        }

        private void InitializeComponent()
        {
            button_Scatter = AddButton("実測値と予測値", 120, button_Scatter_Click);
            button_DrawDistribution = AddButton("分布関数", 228, button_DrawDistribution_Click);
            textBoxR = AddBox("重相関係数", 12, 236, 70, true);
            textBoxR2 = AddBox("決定係数", 180, 236, 70, true);
            textBoxAdjustedR2 = AddBox("自由度調整済み決定係数", 340, 236, 70, true);
            AddTestBoxes("F値", true);
        }

        /// <summary>
        /// 最小２乗法の係数と標準誤差・t 検定、回帰の分散分析表、決定係数と F 検定 (片側) を表示する
        /// </summary>
        protected override int Calculate()
        {
            // df2 is the residual degrees of freedom. button_ExecCalc_Click rejects n < m + 2, so
            // df2 is at least 1 here; for example, n = 10 and m = 2 give df2 = 7.
            int n = m_nData, m = m_mData, df2 = n - m - 1;
            // Reading the level first stops before any regression work when the text is invalid;
            // on success m_alpha holds a fraction such as 0.05.
            if (!ReadSigLevel())
            {
                return -1;
            }
            // Holds one standard error per coefficient, with index 0 for the constant term,
            // matching m_coef.
            double[] stdErr = new double[m + 1];
            m_yEstim = new double[n];
            // No out-of-range text is passed, because CheckStatus uses that text only for status
            // 3.
            if (!CheckStatus(new MathMVA().execRegreAnal(n, m, m_x, m_y, m_coef, stdErr, m_yEstim), null))
            {
                return -1;
            }
            // sst measures the spread of Y around its mean and sse the spread of Y around the
            // fitted values; the regression part ssr is their difference.
            double yMean = 0, sst = 0, sse = 0;
            for (int i = 0; i < n; i++)
            {
                yMean += m_y[i] / n;
            }
            for (int i = 0; i < n; i++)
            {
                sst += (m_y[i] - yMean) * (m_y[i] - yMean);
                sse += (m_y[i] - m_yEstim[i]) * (m_y[i] - m_yEstim[i]);
            }
            // If every Y is equal, sst is 0, and R², R and adjusted R² would divide by zero, so
            // the calculation stops here.
            if (sst <= 0)
            {
                ShowError("目的変数の値がすべて同じなので計算できません");
                return -1;
            }
            // Worked example: n = 10, m = 2, sst = 100 and sse = 20 give ssr = 80, s2 = 20/7 ≈
            // 2.857 and F = 80 / 2 / 2.857 ≈ 14.0.
            double ssr = sst - sse, s2 = sse / df2, fValue = ssr / m / s2;
            MathStatistics math = new MathStatistics();
            SetResultColumns("係数", "標準誤差", "t値", "P値(%)");
            for (int j = 0; j <= m; j++)
            {
                // t is each coefficient divided by its standard error. The code treats 1 − cdp at
                // |t| as one tail and doubles it for the two-sided P value; for example, cdp =
                // 0.975 shows 5.
                double t = m_coef[j] / stdErr[j], cdp = 0;
                math.calcTDist_t_CDP(df2, Math.Abs(t), ref cdp);
                AddResultRow(CoefName(j), F(m_coef[j]), F(stdErr[j]), F(t), P(2 * (1 - cdp)));
            }
            // The ANOVA table follows in the same grid and reuses the four value columns set
            // above, so this header row is plain text.
            AddResultRow("要因", "平方和", "自由度", "不偏分散", "F値");
            AddResultRow("回帰", F(ssr), m.ToString(), F(ssr / m), F(fValue));
            AddResultRow("残差", F(sse), df2.ToString(), F(s2), "");
            AddResultRow("全体", F(sst), (n - 1).ToString(), "", "");
            // R is the square root of R² = ssr/sst; with the numbers above, R² = 0.8 and R ≈
            // 0.894.
            textBoxR.Text = F(Math.Sqrt(ssr / sst));
            textBoxR2.Text = F(ssr / sst);
            // Adjusted R² compares the residual variance with the total variance per degree of
            // freedom; with the example above it is 1 − 2.857 / (100/9) ≈ 0.743.
            textBoxAdjustedR2.Text = F(1 - s2 / (sst / (n - 1)));
            double fCdp = 0, fCrit = 0;
            // 1 − fCdp is shown as the one-sided P value. fCrit is the 1 − alpha quantile, which
            // becomes the upper end of the acceptance region.
            math.calcFDist_F_CDP(m, df2, fValue, ref fCdp);
            math.calcFDist_CDP_F(m, df2, 1 - m_alpha, ref fCrit);
            // ShowTest also stores the statistic and the critical value in m_statistic and
            // m_critical, which the distribution button passes on.
            ShowTest(fValue, fCrit, 1 - fCdp, m, df2);
            return 0;
        }

        /// <summary>予測値を横軸、実測値を縦軸にした散布図。直線 y = x が回帰の当てはまりを示す</summary>
        private void button_Scatter_Click(object sender, EventArgs e)
        {
            PlotDataGraphFormF frmGraph = new PlotDataGraphFormF();
            // Predicted values go on the horizontal axis and measured values on the vertical one;
            // the vertical label is the current header of column 2, the objective variable.
            frmGraph.SetData("回帰分析", "予測値", dataGridView1.Columns[2].HeaderText, m_nData, m_ids, m_yEstim, m_y, 0.0, 1.0);
            frmGraph.ShowDialog();
            frmGraph.Dispose();
        }

        private void button_DrawDistribution_Click(object sender, EventArgs e)
        {
            FisherDistFuncForm frmGraph = new FisherDistFuncForm();
            // The degrees of freedom are the same as those of the F test in Calculate; a non-zero
            // result from makeDistData leaves the window unshown.
            if (frmGraph.makeDistData(m_mData, m_nData - m_mData - 1, m_alpha, 0.0, m_critical, m_statistic) != 0)
            {
                return;
            }
            frmGraph.ShowDialog();
            frmGraph.Dispose();
        }
    }

    /// <summary>
    /// 回帰分析とロジスティック回帰分析の共通部分: データ (NO / ID / 目的変数 / X1…Xm) の貼り付けと編集、
    /// 計算の前の読み込みと検査、結果表と結果欄、有意水準と検定の結果欄
    /// </summary>
    public abstract class RegreAnalBase : Form
    {
        /// <summary>
        /// May be null; OwnerFormPutMessageBox checks for this before writing a message.
        /// </summary>
        protected readonly Form1 myOwnerForm;
        /// <summary>
        /// dataGridView1 holds the input data, and dataGridView2 holds the read-only result table.
        /// </summary>
        protected advancedDataGridView dataGridView1;
        protected advancedDataGridView dataGridView2;
        protected Button button_ExecCalc;
        private Button button_ExcelDataPaste;
        private Button button_Clear;
        protected CheckBox checkBoxUseLabel;
        private Label labelTitle;
        protected TextBox textBoxSigLevel, textBoxStatistic, textBoxFreedom1, textBoxFreedom2, textBoxPValue,
            textBoxAcceptance1, textBoxAcceptance2, textBoxResult;
        private ContextMenuStrip contextMenuStripEditRows;
        /// <summary>
        /// Every result box and every button added through AddButton, so that ClearResult can empty
        /// and disable them together.
        /// </summary>
        private readonly List<TextBox> m_resultBoxes = new List<TextBox>();
        private readonly List<Button> m_resultButtons = new List<Button>();
        private readonly string m_yName;
        /// <summary>
        /// Index of the last right-clicked row header, used by the row-editing menu items; it is -1
        /// until the menu has been opened.
        /// </summary>
        private int m_selectedGrid1Row = -1;

        /// <summary>計算に使ったデータ: 目的変数 m_y[n]、説明変数 m_x[i + n*j]、ID、係数 m_coef[m+1]</summary>
        protected int m_nData, m_mData;
        /// <summary>
        /// m_x is column-major: the value of variable j (0-based) in row i sits at i + n*j, so with
        /// n = 10 row 3 of X2 is at index 13.
        /// </summary>
        protected double[] m_y, m_x, m_coef;
        protected string[] m_ids;
        /// <summary>検定の有意水準 (割合)、統計量と採択域の上限</summary>
        protected double m_alpha, m_statistic, m_critical;

        /// <summary>
        /// Builds the shared controls and sets the title, then starts the input grid with three X
        /// columns until data are pasted.
        /// </summary>
        protected RegreAnalBase(Form1 pForm, string menuText, string yName)
        {
            myOwnerForm = pForm;
            m_yName = yName;
            InitializeComponent();
            labelTitle.Text = menuText;
            SetColumns(3);
        }

        /// <summary>
        /// The calculate button starts disabled, and ImportLines enables it only after a successful
        /// paste.
        /// </summary>
        private void InitializeComponent()
        {
            labelTitle = new Label { AutoSize = true, Location = new Point(12, 9) };
            button_ExecCalc = new Button { Text = "計算", Enabled = false, Location = new Point(12, 30), Size = new Size(100, 22) };
            button_ExecCalc.Click += button_ExecCalc_Click;
            dataGridView2 = new advancedDataGridView
            {
                Name = "dataGridView2", Location = new Point(12, 58), Size = new Size(560, 170), ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText,
            };
            button_ExcelDataPaste = new Button { Text = "表データを貼り付け", Location = new Point(12, 344), Size = new Size(110, 22) };
            button_ExcelDataPaste.Click += button_ExcelDataPaste_Click;
            checkBoxUseLabel = new CheckBox { Text = "先頭行をラベルとして使用", AutoSize = true, Location = new Point(135, 347) };
            button_Clear = new Button { Text = "クリア", Location = new Point(320, 344), Size = new Size(50, 22) };
            button_Clear.Click += button_Clear_Click;
            dataGridView1 = new advancedDataGridView
            {
                Name = "dataGridView1", Location = new Point(12, 372), Size = new Size(560, 160),
                AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText,
            };
            dataGridView1.CellMouseDown += dataGridView1_CellMouseDown;
            contextMenuStripEditRows = new ContextMenuStrip();
            contextMenuStripEditRows.Items.Add("直前に行追加", null, toolStripMenuItemPreAppend_Click);
            contextMenuStripEditRows.Items.Add("直後に行追加", null, toolStripMenuItemPostAppend_Click);
            contextMenuStripEditRows.Items.Add("行削除", null, ToolStripMenuItemDelete_Click);
            Controls.AddRange(new Control[] { labelTitle, button_ExecCalc, dataGridView2, button_ExcelDataPaste, checkBoxUseLabel, button_Clear, dataGridView1 });
            ClientSize = new Size(584, 544);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Text = "回帰分析";
        }

        /// <summary>上の段に、計算が済むまで押せないボタンを置く</summary>
        protected Button AddButton(string text, int x, EventHandler click)
        {
            // All added buttons share the top row at y = 30, beside the calculate button, and the
            // caller chooses x.
            Button button = new Button { Text = text, Enabled = false, Location = new Point(x, 30), Size = new Size(100, 22) };
            button.Click += click;
            Controls.Add(button);
            // Registering the button here lets ClearResult disable it and button_ExecCalc_Click
            // enable it after a successful calculation.
            m_resultButtons.Add(button);
            return button;
        }

        /// <summary>見出しつきの欄。result なら読み取り専用で、データが変わると消える結果欄</summary>
        protected TextBox AddBox(string caption, int x, int y, int width, bool result)
        {
            Label label = new Label { Text = caption, AutoSize = true, Location = new Point(x, y + 3) };
            TextBox box = new TextBox { ReadOnly = result, Size = new Size(width, 19) };
            // The box starts 2 pixels to the right of the measured caption width, so a long
            // caption pushes its box further right.
            box.Location = new Point(x + TextRenderer.MeasureText(caption, Font).Width + 2, y);
            Controls.Add(label);
            Controls.Add(box);
            if (result)
            {
                // Only result boxes are cleared when data change; input boxes such as the
                // significance level keep their text.
                m_resultBoxes.Add(box);
            }
            return box;
        }

        /// <summary>有意水準と、定数項以外の係数がすべて０という帰無仮説の片側検定の結果欄</summary>
        protected void AddTestBoxes(string statisticName, bool twoFreedoms)
        {
            // This is the only editable box; ReadSigLevel reads it, and its default is 5 percent.
            textBoxSigLevel = AddBox("有意水準(％)", 12, 262, 40, false);
            textBoxSigLevel.Text = "5";
            textBoxStatistic = AddBox(statisticName, 150, 262, 70, true);
            // With a single degree of freedom the second box is never created and stays null,
            // which ShowTest checks.
            textBoxFreedom1 = AddBox(twoFreedoms ? "自由度1" : "自由度", 290, 262, 40, true);
            if (twoFreedoms)
            {
                textBoxFreedom2 = AddBox("自由度2", 410, 262, 40, true);
            }
            textBoxPValue = AddBox("P値(%)", 12, 288, 70, true);
            textBoxAcceptance1 = AddBox("採択域", 150, 288, 70, true);
            textBoxAcceptance2 = AddBox("～", 270, 288, 70, true);
            textBoxResult = AddBox("結果", 12, 314, 500, true);
        }

        protected void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        /// <summary>メッセージ欄と画面に出し、ログに残す</summary>
        protected void ShowError(string message)
        {
            OwnerFormPutMessageBox(message + "\r\n");
            MessageBox.Show(message);
            // The log text names the concrete class and button_ExecCalc_Click as the place of the
            // error.
            new LOG().trace((int)LOG.LogKind.ERROR_, GetType().Name + "::button_ExecCalc_Click;" + message + "\n");
        }

        /// <summary>MathMVA の戻り値を調べ、失敗ならその理由を出す。outOfRange は目的変数が範囲外のときの文</summary>
        protected bool CheckStatus(int status, string outOfRange)
        {
            // Status 0 means success. Status 1 means insufficient conditions such as
            // multicollinearity, 2 means no convergence within the configured iteration limit, 3
            // means the caller's out-of-range case, and any other value is a generic failure.
            switch (status)
            {
                case 0:
                    return true;
                case 1:
                    ShowError("計算条件が不十分(多重共線性など)で計算できません");
                    break;
                case 2:
                    ShowError("収束しませんでした(反復回数の上限 " + myOwnerForm.attrbDef.getMVAIterationMax() + " 回)");
                    break;
                case 3:
                    ShowError(outOfRange);
                    break;
                default:
                    ShowError("計算に失敗しました");
                    break;
            }
            return false;
        }

        /// <summary>列を NO / ID / 目的変数 / X1…Xm にする</summary>
        private void SetColumns(int mVariable)
        {
            // Clearing the columns also removes every row of the grid.
            dataGridView1.Columns.Clear();
            dataGridView1.Columns.Add("DataColumnNo", "NO");
            // Column 0 holds the row numbers and cannot be edited.
            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.Columns.Add("DataColumnID", "ID");
            dataGridView1.Columns.Add("DataColumnY", m_yName);
            for (int m = 0; m < mVariable; m++)
            {
                dataGridView1.Columns.Add("Data1ColumnX" + (m + 1).ToString(), "X" + (m + 1).ToString());
            }
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                // Sorting is switched off so the row order stays the order of the data and of the
                // row numbers.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        protected void SetResultColumns(params string[] headers)
        {
            dataGridView2.Columns.Clear();
            // Column 0 of the result grid always holds the row name that AddResultRow receives;
            // the header columns follow it.
            dataGridView2.Columns.Add("Data2ColumnName", "―");
            foreach (string header in headers)
            {
                // Naming each column after the current column count keeps the names distinct; the
                // first header gets Data2Column1.
                int c = dataGridView2.Columns.Add("Data2Column" + dataGridView2.ColumnCount.ToString(), header);
                dataGridView2.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridView2.Columns[c].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        protected void AddResultRow(string name, params string[] cells)
        {
            // The row name goes in column 0 and the cells follow it, so callers pass one cell per
            // header.
            object[] row = new object[cells.Length + 1];
            row[0] = name;
            cells.CopyTo(row, 1);
            dataGridView2.Rows.Add(row);
        }

        /// <summary>係数 j の名前: 0 は定数項、j は Xj の列見出し</summary>
        protected string CoefName(int j)
        {
            // Coefficient j belongs to input column 2 + j; j = 1 maps to column 3, headed X1 or by
            // the pasted label.
            return (j == 0) ? "定数項" : dataGridView1.Columns[2 + j].HeaderText;
        }

        protected static string F(double x)
        {
            // The cast to float limits the text to about seven significant digits.
            return ((float)x).ToString();
        }

        /// <summary>割合の p 値を％で、有効数字４桁</summary>
        protected static string P(double p)
        {
            // The p value 0.0456 shows as "4.56"; G4 keeps at most four significant digits.
            return ((float)(p * 100)).ToString("G4");
        }

        protected bool ReadSigLevel()
        {
            // A non-zero result from eval means the text could not be read as a number, and this
            // method then returns false without a message of its own.
            if (new evalDouble("有意水準(％)", textBoxSigLevel.Text).eval(ref m_alpha) != 0)
            {
                return false;
            }
            // 0 and 100 are both rejected, so only a level strictly between them is accepted.
            if (m_alpha <= 0 || m_alpha >= 100)
            {
                MessageBox.Show("有意水準(0.0～100.0)が不正(" + textBoxSigLevel.Text + ")です");
                return false;
            }
            // The level is kept as a fraction from here on, so 5 becomes 0.05.
            m_alpha /= 100;
            return true;
        }

        /// <summary>片側検定: 採択域 (0, critical)、statistic がそれを超えれば有意</summary>
        protected void ShowTest(double statistic, double critical, double p, params int[] freedoms)
        {
            // These values are kept for the distribution window, which receives both of them.
            m_statistic = statistic;
            m_critical = critical;
            textBoxStatistic.Text = F(statistic);
            // freedoms[1] is read only when a second freedom box exists.
            textBoxFreedom1.Text = freedoms[0].ToString();
            if (textBoxFreedom2 != null)
            {
                textBoxFreedom2.Text = freedoms[1].ToString();
            }
            textBoxPValue.Text = P(p);
            textBoxAcceptance1.Text = "0";
            textBoxAcceptance2.Text = F(critical);
            // A statistic equal to the critical value counts as not significant.
            textBoxResult.Text = (statistic > critical) ? "有意：帰無仮説（定数項以外の係数はすべて０)を棄却する"
                                                        : "有意でない：帰無仮説（定数項以外の係数はすべて０)は棄却できない";
        }

        /// <summary>
        /// ロジスティック回帰の２つの窓: 線形予測子 z(i) = a0 + Σ a(j) x(i,j) を横軸に、目的変数をシグモイド曲線と重ねる
        /// </summary>
        protected void button_Sigmoid_Click(object sender, EventArgs e)
        {
            // z is the linear predictor for each row, built from m_coef and the column-major m_x,
            // so a calculation must have been completed first.
            double[] z = new double[m_nData];
            for (int i = 0; i < m_nData; i++)
            {
                z[i] = m_coef[0];
                for (int j = 0; j < m_mData; j++)
                {
                    // m_coef[j + 1] pairs with variable j because m_coef[0] is the constant term.
                    z[i] += m_coef[j + 1] * m_x[i + m_nData * j];
                }
            }
            PlotDataGraphFormC frmGraph = new PlotDataGraphFormC();
            frmGraph.SetData("ロジスティック回帰分析", dataGridView1.Columns[2].HeaderText, m_nData, m_ids, z, m_y);
            frmGraph.ShowDialog();
            frmGraph.Dispose();
        }

        /// <summary>計算の結果を出す。成功で 0、失敗ならメッセージを出して 0 以外</summary>
        protected abstract int Calculate();

        private void ClearResult()
        {
            // Removing the columns also removes all result rows.
            dataGridView2.Columns.Clear();
            foreach (TextBox box in m_resultBoxes)
            {
                box.Text = "";
            }
            foreach (Button button in m_resultButtons)
            {
                button.Enabled = false;
            }
        }

        private void button_ExcelDataPaste_Click(object sender, EventArgs e)
        {
            ImportLines(new ClipBoadHandle().PasteClipBoad());
        }

        /// <summary>貼り付けられた行 (タブ区切り: ID, 目的変数, X1…Xm) をグリッドに入れる</summary>
        protected void ImportLines(ArrayList a)
        {
            // Disabled first so that any early return leaves calculation unavailable.
            button_ExecCalc.Enabled = false;
            // Old results no longer match the new data, so they are removed before any check can
            // return early.
            ClearResult();
            if (a.Count == 0)
            {
                OwnerFormPutMessageBox("クリップボードにデータはありません\r\n");
                MessageBox.Show("クリップボードにデータはありません");
                return;
            }
            // Input whose lines have differing field counts is rejected, and each pasted line is
            // echoed with commas in place of tabs so the faulty one can be found.
            if (!dataGridView1.IsValidImportData(a))
            {
                OwnerFormPutMessageBox("クリップボードのデータ項目数が不均一です\r\n");
                MessageBox.Show("クリップボードのデータ項目数が不均一です");
                int j = 0;
                foreach (string str in a)
                {
                    j++;
                    OwnerFormPutMessageBox("[" + j.ToString() + "]" + str.Replace("\t", ",") + "\r\n");
                }
                return;
            }
            // Fields of the first line are the ID, the objective variable and then the explanatory
            // variables; for example, 4 fields give X1 and X2.
            int m = ((string)a[0]).Split('\t').Length;
            // With fewer than three fields there is no explanatory variable.
            if (m < 3)
            {
                string str = "データ項目が足りません.少なくとも(ID," + m_yName + ",X1)は必要です.";
                OwnerFormPutMessageBox(str + "\r\n");
                MessageBox.Show(str);
                return;
            }
            // m − 2 X columns are created because the ID and the objective variable take two
            // fields; SetColumns adds the NO column itself.
            SetColumns(m - 2);
            dataGridView1.SetGridRows(a, checkBoxUseLabel.Checked);
            // Automatic sizing is switched off while the cells are filled and switched back on
            // afterwards.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView1.ImportDataToGrid(a, 0, checkBoxUseLabel.Checked, false);
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // With the label option checked, the first line is a header line and is not counted.
            OwnerFormPutMessageBox("データ件数は" + (checkBoxUseLabel.Checked ? a.Count - 1 : a.Count).ToString() + "件です\r\n");
            button_ExecCalc.Enabled = true;
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            // Resetting to three X columns returns the grid to its starting layout.
            dataGridView1.Clear();
            SetColumns(3);
            ClearResult();
            button_ExecCalc.Enabled = false;
        }

        /// <summary>
        /// グリッドを読み (目的変数は列 2、説明変数はその右のすべての列)、n ≥ m+2 を確かめて Calculate を呼ぶ
        /// </summary>
        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            LOG log = new LOG();
            ClearResult();
            if (dataGridView1.GetRowCount() <= 0)
            {
                ShowError("データが入力されていません");
                return;
            }
            int nData = 0, mAll = 0;
            double[] gridData = null;
            // Reads from column 2 rightwards. gridData holds nData objective values followed by
            // each explanatory column in turn, and mAll counts the objective variable too.
            if (0 != dataGridView1.GetDataFromGridM(2, ref nData, ref mAll, ref gridData))
            {
                ShowError("データが正しく設定されていません");
                return;
            }
            m_nData = nData;
            m_mData = mAll - 1;
            log.trace((int)LOG.LogKind.TRACE, GetType().Name + "::button_ExecCalc_Click;nData = " + nData.ToString() + ", mData = " + m_mData.ToString() + "\n");
            // n ≥ m + 2 keeps the residual degrees of freedom n − m − 1 at least 1; for example, 3
            // variables need at least 5 rows.
            if (nData < m_mData + 2)
            {
                ShowError("データ数(" + nData.ToString() + ")が説明変数の数(" + m_mData.ToString() + ")+2 より少ないので計算できません");
                return;
            }
            m_y = new double[nData];
            m_x = new double[nData * m_mData];
            Array.Copy(gridData, m_y, nData);
            // The explanatory block starts right after the nData Y values and keeps its
            // column-major order.
            Array.Copy(gridData, nData, m_x, 0, nData * m_mData);
            m_ids = new string[nData];
            for (int i = 0; i < nData; i++)
            {
                // IDs are read from column 1, and an empty cell becomes an empty string.
                m_ids[i] = (dataGridView1[1, i].Value == null) ? "" : dataGridView1[1, i].Value.ToString();
            }
            m_coef = new double[m_mData + 1];
            // On failure the result buttons stay disabled, as ClearResult left them above.
            if (Calculate() != 0)
            {
                return;
            }
            dataGridView2.AutoResizeColumns();
            for (int j = 0; j <= m_mData; j++)
            {
                log.trace((int)LOG.LogKind.TRACE, GetType().Name + "::button_ExecCalc_Click;coef[" + j.ToString() + "] = " + m_coef[j].ToString() + "\n");
            }
            // The result buttons are enabled only here, after the calculation has filled the data
            // they use.
            foreach (Button button in m_resultButtons)
            {
                button.Enabled = true;
            }
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The menu opens only on a right click on a row header (ColumnIndex -1) of a data row.
            if (e.RowIndex >= 0 && e.Button == MouseButtons.Right && e.ColumnIndex == -1)
            {
                // The menu position is the form location plus the grid location plus the mouse
                // position from the event.
                Point menuPoint = this.Location;
                Point gridPoint = dataGridView1.Location;
                contextMenuStripEditRows.Show(menuPoint.X + gridPoint.X + e.X, menuPoint.Y + gridPoint.Y + e.Y);
                // The row is remembered so the menu item that is chosen later acts on it.
                m_selectedGrid1Row = e.RowIndex;
            }
        }

        private void toolStripMenuItemPreAppend_Click(object sender, EventArgs e)
        {
            // Rows are inserted relative to the remembered row, and ResetRowNo then renumbers
            // column 0; the other two menu handlers follow the same pattern.
            dataGridView1.AddPrevRows(m_selectedGrid1Row);
            dataGridView1.ResetRowNo();
        }

        private void toolStripMenuItemPostAppend_Click(object sender, EventArgs e)
        {
            dataGridView1.AddPostRows(m_selectedGrid1Row);
            dataGridView1.ResetRowNo();
        }

        private void ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            dataGridView1.RemoveRows(m_selectedGrid1Row);
            dataGridView1.ResetRowNo();
        }
    }
}
