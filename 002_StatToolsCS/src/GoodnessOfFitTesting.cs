using System;
using System.Collections;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 適合性の検定
    /// </summary>
    public partial class GoodnessOfFitTesting : ChiSquareTestForm
    {
        public GoodnessOfFitTesting(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            TableInput.AddRowMenu(this, dataGridView1);
            this.Text = "適合性の検定";
            OwnerFormPutMessageBox("適合性の検定\r\n");
        }

        private void ClearGrid()
        {
            dataGridView1.Clear();
            dataGridView1.Columns[1].HeaderText = "カテゴリ";
            dataGridView1.Columns[2].HeaderText = "観測度数";
            dataGridView1.Columns[3].HeaderText = "期待度数(または比率)";
        }

        private void button_ExcelDataPaste_Click(object sender, EventArgs e)
        {
            if (TableInput.PastePairs(dataGridView1, checkBoxUseLabel.Checked, OwnerFormPutMessageBox, ClearGrid))
            {
                ClearResultBox();
            }
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            this.textBoxSigLevel.Text = "5";
            ClearResultBox();
            ClearGrid();
        }

        /// <summary>
        /// χ² = Σ(Oᵢ−Eᵢ)²/Eᵢ with Eᵢ = N·eᵢ/Σe and N = ΣO, so the expected column may hold counts
        /// or ratios; df = k−1.
        /// </summary>
        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            ixneTec.LOG log = new ixneTec.LOG();
            // At least two categories are needed, because df = k - 1.
            if (this.dataGridView1.GetRowCount() <= 1)
            {
                OwnerFormPutMessageBox("データ数が少なくてエラーです\r\n");
                MessageBox.Show("データ数が少なくてエラーです");
                return;
            }
            int numData = 0;
            double[] observed = null, expected = null;
            dataGridView1.GetDataFromGrid2(2, 3, ref numData, ref observed, ref expected);
            double significanceLevel = 0;
            if (!ReadSignificanceLevel(ref significanceLevel)) { return; }

            double sumObserved = 0, sumExpected = 0;
            bool valid = true;
            for (int i = 0; i < numData; i++)
            {
                if (observed[i] < 0 || expected[i] <= 0) valid = false;
                sumObserved += observed[i];
                sumExpected += expected[i];
            }
            if (!valid || sumObserved <= 0)
            {
                OwnerFormPutMessageBox("計算条件が不十分(度数の合計が０など)で計算できません\r\n");
                MessageBox.Show("計算条件が不十分(度数の合計が０など)で計算できません");
                return;
            }
            double chi2 = 0;
            for (int i = 0; i < numData; i++)
            {
                double expectedCount = sumObserved * expected[i] / sumExpected;
                log.trace((int)ixneTec.LOG.LogKind.TRACE, "GoodnessOfFitTesting::button_ExecCalc_Click; E[" + i.ToString() + "] = " + expectedCount.ToString() + "\n");
                chi2 += (observed[i] - expectedCount) * (observed[i] - expectedCount) / expectedCount;
            }
            ShowTestResult(numData - 1, significanceLevel, chi2, "観測度数は期待度数に適合する");
        }
    }

    /// <summary>
    /// The χ² test result block of CanonDiscAnalTest2, shared by GoodnessOfFitTesting and
    /// IndependencyTest: the significance level, df, χ², the acceptance region (0, χ²₍₁₋α₎), the
    /// upper-tail p-value, the verdict and the distribution window, laid out above the dialog's
    /// own controls.
    /// </summary>
    public class ChiSquareTestForm : Form
    {
        protected Form1 myOwnerForm;
        protected TextBox textBoxSigLevel, textBoxFreedom, textBoxChi2Value, textBoxAcceptance1,
                          textBoxAcceptance2, textBoxPValue, textBoxResult;
        protected Button buttonDrawDistribution;
        // The last successful test, drawn by buttonDrawDistribution.
        int m_freedom;
        double m_sigLevel, m_acceptanceMax, m_chi2;

        protected ChiSquareTestForm()
        {
            textBoxSigLevel = AddBox(this, "有意水準α(％):", 19, 112, 34, 76);
            textBoxSigLevel.ReadOnly = false;
            textBoxSigLevel.Text = "5";
            GroupBox groupBox1 = new GroupBox();
            groupBox1.Location = new System.Drawing.Point(8, 62);
            groupBox1.Size = new System.Drawing.Size(521, 118);
            groupBox1.Text = "計算結果";
            this.Controls.Add(groupBox1);
            textBoxFreedom = AddBox(groupBox1, "自由度：", 28, 100, 18, 85);
            textBoxChi2Value = AddBox(groupBox1, "χ自乗値：", 28, 100, 42, 85);
            textBoxAcceptance1 = AddBox(groupBox1, "帰無仮説の採択域:(", 195, 311, 42, 57);
            textBoxAcceptance2 = AddBox(groupBox1, ",", 374, 388, 42, 57);
            AddLabel(groupBox1, ")", 450, 46);
            textBoxPValue = AddBox(groupBox1, "P値(%)：", 28, 100, 66, 85);
            textBoxResult = AddBox(groupBox1, "結\u3000果：", 28, 100, 90, 330);
            buttonDrawDistribution = new Button();
            buttonDrawDistribution.Enabled = false;
            buttonDrawDistribution.Location = new System.Drawing.Point(436, 89);
            buttonDrawDistribution.Size = new System.Drawing.Size(75, 20);
            buttonDrawDistribution.Text = "分布関数";
            buttonDrawDistribution.Click += buttonDrawDistribution_Click;
            groupBox1.Controls.Add(buttonDrawDistribution);
        }

        static void AddLabel(Control parent, string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Text = text;
            parent.Controls.Add(label);
        }

        /// <summary>A label at labelX and a read-only text box at boxX on the line y.</summary>
        static TextBox AddBox(Control parent, string label, int labelX, int boxX, int y, int width)
        {
            AddLabel(parent, label, labelX, y + 4);
            TextBox box = new TextBox();
            box.Location = new System.Drawing.Point(boxX, y);
            box.Size = new System.Drawing.Size(width, 19);
            box.ReadOnly = true;
            parent.Controls.Add(box);
            return box;
        }

        protected void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        protected void ClearResultBox()
        {
            this.textBoxFreedom.Text = "";
            this.textBoxChi2Value.Text = "";
            this.textBoxAcceptance1.Text = "";
            this.textBoxAcceptance2.Text = "";
            this.textBoxPValue.Text = "";
            this.textBoxResult.Text = "";
            this.buttonDrawDistribution.Enabled = false;
        }

        /// <summary>
        /// The significance level box is in percent; the level comes back as a fraction. Returns
        /// false after a message when the box is not a number in (0, 100).
        /// </summary>
        protected bool ReadSignificanceLevel(ref double significanceLevel)
        {
            galroZa.evalDouble eDbl = new galroZa.evalDouble("有意水準(％)", this.textBoxSigLevel.Text);
            if (eDbl.eval(ref significanceLevel) != 0)
            { return false; }
            if (significanceLevel <= 0 || significanceLevel >= 100)
            {
                OwnerFormPutMessageBox("有意水準(0.0～100.0)が不正(" + this.textBoxSigLevel.Text + ")です\r\n");
                MessageBox.Show("有意水準(0.0～100.0)が不正(" + this.textBoxSigLevel.Text + ")です");
                return false;
            }
            significanceLevel /= 100;
            return true;
        }

        /// <summary>
        /// Shows the upper-tail test of chi2: the null hypothesis is kept while χ² ≤ χ²₍₁₋α₎(df).
        /// </summary>
        protected void ShowTestResult(int freedom, double significanceLevel, double chi2, string hypothesis)
        {
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double acceptanceMax = 0, cdp = 0;
            if (mathStat.calcKaiDist_CDP_Kai(freedom, 1.0 - significanceLevel, ref acceptanceMax) != 0 ||
                mathStat.calcKaiDist_Kai_CDP(freedom, chi2, ref cdp) != 0)
            {
                ixneTec.LOG log = new ixneTec.LOG();
                OwnerFormPutMessageBox("mathStat.calcKaiDist() failed\r\n");
                MessageBox.Show("mathStat.calcKaiDist() failed");
                log.trace((int)ixneTec.LOG.LogKind.ERROR_, GetType().Name + "::ShowTestResult; mathStat.calcKaiDist() failed\n");
                return;
            }
            this.textBoxFreedom.Text = freedom.ToString();
            this.textBoxChi2Value.Text = ((float)chi2).ToString();
            // The p-value is the upper tail, shown in percent.
            this.textBoxPValue.Text = ((float)((1.0 - cdp) * 100)).ToString("G4");
            this.textBoxAcceptance1.Text = "0";
            this.textBoxAcceptance2.Text = ((float)acceptanceMax).ToString();
            if (chi2 <= acceptanceMax) this.textBoxResult.Text = "有意でない：帰無仮説（" + hypothesis + ")は棄却できない";
            else this.textBoxResult.Text = "有意：帰無仮説(" + hypothesis + ")を棄却する";
            m_freedom = freedom;
            m_sigLevel = significanceLevel;
            m_acceptanceMax = acceptanceMax;
            m_chi2 = chi2;
            this.buttonDrawDistribution.Enabled = true;
        }

        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            ChiSquareDistFuncForm pForm = new ChiSquareDistFuncForm();
            if (pForm.makeDistData(m_freedom, m_sigLevel, 0.0, m_acceptanceMax, m_chi2) != 0)
            { return; }
            pForm.ShowDialog();
            pForm.Dispose();
        }
    }

    /// <summary>
    /// The input grids of GoodnessOfFitTesting, IndependencyTest, CorrelCoef and CorrelMatrix,
    /// handled as the siblings do: MeanTesting2 for a directly editable grid NO / ID / two values,
    /// Quant4Anal for a pasted table NO / ID / X1..Xm.
    /// </summary>
    internal static class TableInput
    {
        /// <summary>
        /// MeanTesting2's row menu (直前に行追加 / 直後に行追加 / 行削除), opened by a right click on
        /// the header of a data row.
        /// </summary>
        internal static void AddRowMenu(Form form, galroZa.advancedDataGridView grid)
        {
            int selectedRow = -1;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("直前に行追加", null, (s, e) => { grid.AddPrevRows(selectedRow); grid.ResetRowNo(); });
            menu.Items.Add("直後に行追加", null, (s, e) => { grid.AddPostRows(selectedRow); grid.ResetRowNo(); });
            menu.Items.Add("行削除", null, (s, e) => { grid.RemoveRows(selectedRow); grid.ResetRowNo(); });
            form.Disposed += (s, e) => menu.Dispose();
            grid.CellMouseDown += (s, e) =>
            {
                if (e.RowIndex < 0 || e.Button != MouseButtons.Right || e.ColumnIndex != -1) return;
                menu.Show(form.Location.X + grid.Location.X + e.X, form.Location.Y + grid.Location.Y + e.Y);
                selectedRow = e.RowIndex;
            };
        }

        /// <summary>
        /// Rejects no lines, or lines whose field counts differ; these are echoed to the log with
        /// tabs shown as commas.
        /// </summary>
        static bool IsTable(galroZa.advancedDataGridView grid, ArrayList lines, Action<string> log)
        {
            if (lines.Count == 0)
            {
                log("クリップボードにデータはありません\r\n");
                MessageBox.Show("クリップボードにデータはありません");
                return false;
            }
            if (grid.IsValidImportData(lines)) return true;
            log("クリップボードのデータ項目数が不均一です\r\n");
            MessageBox.Show("クリップボードのデータ項目数が不均一です");
            int nRow = 0;
            foreach (string work in lines)
            {
                nRow++;
                log("[" + nRow.ToString() + "]" + work.Replace("\t", ",") + "\r\n");
            }
            return false;
        }

        /// <summary>
        /// MeanTesting2's paste into a grid NO / ID / two values. clearGrid empties the grid once
        /// the lines are accepted; lines of two fields get made-up IDs if the user agrees. Returns
        /// whether the grid was filled.
        /// </summary>
        internal static bool PastePairs(galroZa.advancedDataGridView grid, bool useLabel, Action<string> log, Action clearGrid)
        {
            ArrayList lines = new ClipBoadHandle().PasteClipBoad();
            if (!IsTable(grid, lines, log)) return false;
            if (useLabel && lines.Count == 1)
            {
                log("ラベルのデータしか指定されていません\r\n");
                MessageBox.Show("ラベルのデータしか指定されていません");
                return false;
            }
            // The first data line decides whether the lines carry their IDs.
            bool autoID = ((string)lines[useLabel ? 1 : 0]).Split('\t').Length < 3;
            if (autoID && MessageBox.Show("列形式が3項目ではありません\r\n個々のデータＩＤを自動設定しますか？", "データ項目の確認",
                                          MessageBoxButtons.YesNo) != DialogResult.Yes)
            { return false; }
            clearGrid();
            log("データ件数は" + (useLabel ? lines.Count - 1 : lines.Count).ToString() + "件です\r\n");
            grid.SetGridRows(lines, useLabel);
            grid.ImportDataToGrid(lines, 0, useLabel, autoID);
            return true;
        }

        /// <summary>
        /// Quant4Anal's paste of a table: an ID and at least two values a line; the value columns
        /// follow the first line and a label row names them. Returns whether the grid was filled.
        /// </summary>
        internal static bool PasteTable(galroZa.advancedDataGridView grid, bool useLabel, Action<string> log)
        {
            ArrayList lines = new ClipBoadHandle().PasteClipBoad();
            if (!IsTable(grid, lines, log)) return false;
            int m = ((string)lines[0]).Split('\t').Length;
            if (m < 3)
            {
                log("データ項目が足りません.少なくとも(ID,X1,X2)は必要です.\r\n");
                MessageBox.Show("データ項目が足りません.少なくとも(ID,X1,X2)は必要です.");
                return false;
            }
            SetVariableColumns(grid, m - 1);
            grid.SetGridRows(lines, useLabel);
            grid.ImportDataToGrid(lines, 0, useLabel, false);
            log("データ件数は" + (useLabel ? lines.Count - 1 : lines.Count).ToString() + "件です\r\n");
            return true;
        }

        /// <summary>
        /// Keeps NO and ID and adds mVariable value columns, right-aligned: X1..Xm under the header
        /// ID, or the names of the value columns of namesFrom.
        /// </summary>
        internal static void SetVariableColumns(galroZa.advancedDataGridView grid, int mVariable,
                                                galroZa.advancedDataGridView namesFrom = null)
        {
            for (int j = grid.ColumnCount - 1; j > 1; j--)
            {
                grid.Columns.RemoveAt(j);
            }
            if (namesFrom == null) grid.Columns[1].HeaderText = "ID";
            for (int m = 0; m < mVariable; m++)
            {
                string vstr = namesFrom == null ? "X" + (m + 1).ToString() : namesFrom.Columns[m + 2].HeaderText;
                grid.Columns.Add("DataColumn" + m.ToString(), vstr);
                grid.Columns[grid.ColumnCount - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                grid.Columns[grid.ColumnCount - 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
    }
}
