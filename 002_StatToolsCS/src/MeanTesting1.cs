using System;
using System.Collections;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// １群のデータの平均値の検定(標本値と指定値との比較)
    /// </summary>
    public partial class MeanTesting1 : Form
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

        public MeanTesting1(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            SetUpGrid(this, dataGridView1, "ID", "Value");
            this.textBoxSigLevel.Text = "5";
            this.Text = "１群のデータの平均値の検定(標本値と指定値との比較)";
            OwnerFormPutMessageBox("１群のデータの平均値の検定(標本値と指定値との比較)\r\n");
        }

        /// <summary>自由度, Ｔ値, P値, 採択域の左端と右端, 効果量, 結果: the boxes that ShowTTest fills.</summary>
        private TextBox[] ResultBoxes()
        {
            return new TextBox[] { textBoxFreedom, textBoxTValue, textBoxPValue, textBoxAcceptance1,
                                   textBoxAcceptance2, textBoxEffectSize, textBoxResult };
        }

        private void ClearResultBox()
        {
            ClearTTest(ResultBoxes(), radioButtonBothSide, buttonDrawDistribution);
        }

        /// <summary>
        /// Reads the Value column and shows its mean and unbiased variance. Returns 0 on success and
        /// -1 after showing a message.
        /// </summary>
        private int showMean_Var(ref int numData, ref double[] obsVal)
        {
            if (dataGridView1.GetRowCount() < 2)
            {
                Fail(OwnerFormPutMessageBox, "データ数が少なくてエラーです");
                return -1;
            }
            dataGridView1.GetDataFromGrid1(2, ref numData, ref obsVal);
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double sampleMean = 0, variance = 0, unbiasedVariance = 0;
            mathStat.calcSampleMeanVariance(numData, obsVal, ref sampleMean, ref variance, ref unbiasedVariance);
            this.textBoxSampleMean1.Text = ((float)sampleMean).ToString();
            this.textBoxUnbiasedVariance1.Text = ((float)unbiasedVariance).ToString();
            return 0;
        }

        private void button_ExcelData1Paste_Click(object sender, EventArgs e)
        {
            if (PasteToGrid(dataGridView1, checkBoxUseLabel.Checked, OwnerFormPutMessageBox) == false) { return; }
            ClearResultBox();
            int numData = 0;
            double[] obsVal = null;
            showMean_Var(ref numData, ref obsVal);
        }

        private void button_Clear1_Click(object sender, EventArgs e)
        {
            this.textBoxSigLevel.Text = "5";
            ClearResultBox();
            this.textBoxSampleMean1.Text = "";
            this.textBoxUnbiasedVariance1.Text = "";
            ClearGrid(dataGridView1);
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            int numData = 0;
            double[] obsVal = null;
            if (showMean_Var(ref numData, ref obsVal) != 0) { return; }
            double mu0 = 0, significanceLevel = 0;
            if (!Eval("指定値", this.textBoxMu0.Text, ref mu0)) { return; }
            if (ReadSigLevel(this.textBoxSigLevel.Text, OwnerFormPutMessageBox, ref significanceLevel) != 0) { return; }
            int sideMethod = this.radioButtonLeftSide.Checked ? -1 : this.radioButtonRightSide.Checked ? 1 : 2;
            string[] hypotheses = { "母平均値は指定値に等しい", "母平均値は指定値より小さい", "母平均値は指定値より大きい" };
            if (ShowTTest(numData, obsVal, mu0, significanceLevel, sideMethod, hypotheses, ResultBoxes(), OwnerFormPutMessageBox) == 0)
            {
                this.buttonDrawDistribution.Enabled = true;
            }
        }

        /// <summary>The values in grid order (kind 0) with their mean as the reference line.</summary>
        private void buttonDrawGraph1_Click(object sender, EventArgs e)
        {
            int numData = 0;
            double[] obsVal = null;
            string[] ids = null;
            if (showMean_Var(ref numData, ref obsVal) != 0) { return; }
            dataGridView1.GetDataFromGrid1String(1, ref numData, ref ids);
            double[] mean = { double.Parse(this.textBoxSampleMean1.Text) };
            PlotDataGraphForm0 drawForm = new PlotDataGraphForm0();
            drawForm.SetData(dataGridView1.Columns[2].HeaderText, numData, ids, obsVal, new int[numData], 1, mean);
            drawForm.ShowDialog();
            drawForm.Dispose();
        }

        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            DrawTDist(ResultBoxes(), this.textBoxSigLevel.Text);
        }

        /// <summary>A change of side invalidates the region shown, so the plot waits for a new calculation.</summary>
        private void radioButtonSide_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonDrawDistribution.Enabled = false;
        }

        // ---- Shared by the test dialogs MeanTesting1, MeanTesting4, SignRankTest and VarTesting2 ----

        /// <summary>A failure: to the owner's log, a message box and the trace log.</summary>
        internal static void Fail(Action<string> log, string message)
        {
            log(message + "\r\n");
            MessageBox.Show(message);
            new ixneTec.LOG().trace((int)ixneTec.LOG.LogKind.ERROR_, message + "\n");
        }

        /// <summary>galroZa.evalDouble, which has shown its message when it returns false.</summary>
        internal static bool Eval(string name, string text, ref double value)
        {
            return new galroZa.evalDouble(name, text).eval(ref value) == 0;
        }

        /// <summary>The significance level in percent (0 &lt; α &lt; 100) as a fraction.</summary>
        internal static int ReadSigLevel(string text, Action<string> log, ref double alpha)
        {
            if (!Eval("有意水準(％)", text, ref alpha)) { return -1; }
            if (alpha <= 0 || alpha >= 100)
            {
                Fail(log, "有意水準(0.0～100.0)が不正(" + text + ")です");
                return -1;
            }
            alpha /= 100;
            return 0;
        }

        /// <summary>
        /// Gives the grid the columns NO (read only) and headers (each column's Name keeps its
        /// header for ClearGrid), and the row menu 直前に行追加 / 直後に行追加 / 行削除, which opens
        /// on a right click on a row header.
        /// </summary>
        internal static void SetUpGrid(Form form, galroZa.advancedDataGridView grid, params string[] headers)
        {
            grid.Columns.Add("NO", "NO");
            grid.Columns[0].ReadOnly = true;
            foreach (string header in headers) grid.Columns.Add(header, header);
            foreach (DataGridViewColumn column in grid.Columns) column.SortMode = DataGridViewColumnSortMode.NotSortable;
            grid.AllowUserToDeleteRows = false;
            grid.MultiSelect = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            TableInput.AddRowMenu(form, grid);
        }

        internal static void ClearGrid(galroZa.advancedDataGridView grid)
        {
            grid.Clear();
            foreach (DataGridViewColumn column in grid.Columns) column.HeaderText = column.Name;
        }

        /// <summary>
        /// "表データを貼り付け": checks the clipboard lines, offers automatic IDs when the first data
        /// line lacks the ID field, clears the grid and imports the lines. False when nothing was imported.
        /// </summary>
        internal static bool PasteToGrid(galroZa.advancedDataGridView grid, bool useLabel, Action<string> log)
        {
            bool autoID = false;
            ArrayList lines = new ClipBoadHandle().PasteClipBoad();
            int numRow = lines.Count;
            if (numRow == 0)
            {
                MessageBox.Show("クリップボードにデータはありません");
                return false;
            }
            if (grid.IsValidImportData(lines) == false)
            {
                log("クリップボードのデータ項目数が不均一です\r\n");
                MessageBox.Show("クリップボードのデータ項目数が不均一です");
                int nRow = 0;
                foreach (string line in lines)
                {
                    nRow++;
                    log("[" + nRow.ToString() + "]" + line.Replace("\t", ",") + "\r\n");
                }
                return false;
            }
            if (useLabel && numRow == 1)
            {
                log("ラベルのデータしか指定されていません\r\n");
                MessageBox.Show("ラベルのデータしか指定されていません");
                return false;
            }
            int numField = grid.ColumnCount - 1;
            if (((string)lines[useLabel ? 1 : 0]).Split('\t').Length < numField)
            {
                if (MessageBox.Show("列形式が" + numField.ToString() + "項目ではありません\r\n個々のデータＩＤを自動設定しますか？", "データ項目の確認",
                                    MessageBoxButtons.YesNo) != DialogResult.Yes)
                { return false; }
                autoID = true;
            }
            ClearGrid(grid);
            log("データ件数は" + (useLabel ? numRow - 1 : numRow).ToString() + "件です\r\n");
            grid.SetGridRows(lines, useLabel);
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ImportDataToGrid(lines, 0, useLabel, autoID);
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            return true;
        }

        /// <summary>
        /// Reads the pairs of columns 2 and 3. Fewer than two rows, or a row with only one of its
        /// two values, gives the message and -1.
        /// </summary>
        internal static int ReadPairs(galroZa.advancedDataGridView grid, Action<string> log, ref int n, ref double[] x, ref double[] y)
        {
            n = grid.GetRowCount();
            if (n < 2)
            {
                Fail(log, "データ数が少なくてエラーです");
                return -1;
            }
            for (int i = 0; i < n; i++)
            {
                if ((Convert.ToString(grid[2, i].Value) == "") != (Convert.ToString(grid[3, i].Value) == ""))
                {
                    Fail(log, "第１群と第２群のデータ数が一致しません");
                    return -1;
                }
            }
            return grid.GetDataFromGrid2(2, 3, ref n, ref x, ref y);
        }

        /// <summary>The pairs of columns 2 and 3 in PlotDataGraphForm4, each pair joined.</summary>
        internal static void DrawPairs(string title, galroZa.advancedDataGridView grid, Action<string> log)
        {
            int n = 0;
            double[] x = null, y = null;
            string[] ids = null;
            if (ReadPairs(grid, log, ref n, ref x, ref y) != 0) { return; }
            grid.GetDataFromGrid1String(1, ref n, ref ids);
            double[,] pairs = new double[n, 2];
            for (int i = 0; i < n; i++)
            {
                pairs[i, 0] = x[i];
                pairs[i, 1] = y[i];
            }
            PlotDataGraphForm4 drawForm = new PlotDataGraphForm4();
            drawForm.SetData(title, grid.Columns[2].HeaderText, grid.Columns[3].HeaderText, n, ids, pairs);
            drawForm.ShowDialog();
            drawForm.Dispose();
        }

        /// <summary>
        /// One-sample t test of x against mu0 (the paired test passes the differences and 0):
        /// t = (x̄ − μ0)/√(s²/n), df = n − 1. side is 2 (two-sided), -1 (left) or 1 (right); the open
        /// side of a one-sided region is ±1.0e30. Fills box (see ResultBoxes) with df, t, p (%), the
        /// region, the effect size (x̄ − μ0)/s and the verdict on hypotheses (the null, the left and
        /// the right alternative). Returns -1 after the message when the variance is 0.
        /// </summary>
        internal static int ShowTTest(int n, double[] x, double mu0, double alpha, int side,
                                      string[] hypotheses, TextBox[] box, Action<string> log)
        {
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double mean = 0, variance = 0, unbiasedVariance = 0, cdp = 0;
            if (mathStat.calcSampleMeanVariance(n, x, ref mean, ref variance, ref unbiasedVariance) != 0 || unbiasedVariance <= 0)
            {
                Fail(log, "計算条件が不十分(分散が０など)で計算できません");
                return -1;
            }
            int freedom = n - 1;
            double tValue = (mean - mu0) / Math.Sqrt(unbiasedVariance / n);
            mathStat.calcTDist_t_CDP(freedom, tValue, ref cdp);
            double acceptanceMin = -1.0e30, acceptanceMax = 1.0e30, pValue = 1 - cdp;
            if (side == 2)
            {
                mathStat.calcTDist_CDP_t(freedom, alpha / 2, ref acceptanceMin);
                mathStat.calcTDist_CDP_t(freedom, 1 - alpha / 2, ref acceptanceMax);
                pValue = 2 * Math.Min(cdp, 1 - cdp);
            }
            else if (side == -1)
            {
                mathStat.calcTDist_CDP_t(freedom, alpha, ref acceptanceMin);
                pValue = cdp;
            }
            else
            {
                mathStat.calcTDist_CDP_t(freedom, 1 - alpha, ref acceptanceMax);
            }
            new ixneTec.LOG().trace((int)ixneTec.LOG.LogKind.TRACE, "ShowTTest; side = " + side + ", df = " + freedom + ", t = " + tValue + ", p = " + pValue
                                       + ", acceptance = (" + acceptanceMin + ", " + acceptanceMax + ")\n");
            box[0].Text = freedom.ToString();
            box[1].Text = ((float)tValue).ToString();
            box[2].Text = ((float)(pValue * 100)).ToString("G4");
            box[3].Text = ((float)acceptanceMin).ToString();
            box[4].Text = ((float)acceptanceMax).ToString();
            box[5].Text = ((float)(tValue / Math.Sqrt(n))).ToString();
            if (tValue >= acceptanceMin && tValue <= acceptanceMax)
                box[6].Text = "有意でない：帰無仮説（" + hypotheses[0] + ")は棄却できない";
            else if (side == 2)
                box[6].Text = "有意：帰無仮説(" + hypotheses[0] + ")を棄却する";
            else
                box[6].Text = "有意：対立仮説(" + hypotheses[side == -1 ? 1 : 2] + ")を採択";
            return 0;
        }

        /// <summary>Empties the boxes that ShowTTest fills, sets the two-sided option and disables the distribution button.</summary>
        internal static void ClearTTest(TextBox[] box, RadioButton bothSide, Button drawDistribution)
        {
            bothSide.Checked = true;
            foreach (TextBox b in box) b.Text = "";
            drawDistribution.Enabled = false;
        }

        /// <summary>TDistFuncForm from the boxes that ShowTTest filled and the level in percent.</summary>
        internal static void DrawTDist(TextBox[] box, string sigLevel)
        {
            double freedom = 0, significanceLevel = 0, acceptanceMin = 0, acceptanceMax = 0, tValue = 0;
            if (!Eval("自由度", box[0].Text, ref freedom) || !Eval("有意水準", sigLevel, ref significanceLevel)
                || !Eval("採択域最小値", box[3].Text, ref acceptanceMin) || !Eval("採択域最大値", box[4].Text, ref acceptanceMax)
                || !Eval("ｔ値", box[1].Text, ref tValue))
            { return; }
            TDistFuncForm pForm = new TDistFuncForm();
            if (pForm.makeDistData((int)freedom, significanceLevel / 100, acceptanceMin, acceptanceMax, tValue) != 0)
            { return; }
            pForm.ShowDialog();
            pForm.Dispose();
        }
    }
}
