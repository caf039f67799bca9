/*
 * Runs a two-group mean comparison (Student t-test assuming equal variances) on values typed or
 * pasted into two grids, and shows the statistics, the decision, the p-value and an effect size.
 * Each grid's paste handler imports tab-separated clipboard lines and then calls its showMean_Var
 * helper to fill that group's mean and unbiased variance boxes. button_ExecCalc_Click re-reads
 * both grids, validates the significance level and passes both samples to
 * MathStatistics.execStudentT_Test. The result boxes are shared state:
 * buttonDrawDistribution_Click parses them back from their text, so it is usable only after a
 * successful calculation, and ClearResultBox and every side-choice radio change disable it again.
 * Both grids share one row-editing context menu, and two row fields record which grid opened it.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    public partial class MeanTesting2 : Form
    {
        /// <summary>
        /// Owner form that receives status lines; it may be null, in which case
        /// OwnerFormPutMessageBox drops every message.
        /// </summary>
        private Form1 myOwnerForm;
        /// <summary>
        /// Row index under the last row-header right-click, one per grid; -1 means that grid is not
        /// the menu target. The mouse-down handlers set one and reset the other, so each menu
        /// action edits at most one grid.
        /// </summary>
        int m_selectedGrid1Row = -1, m_selectedGrid2Row = -1;

        /// <summary>
        /// Forwards a message to the owner's message area, and does nothing when the form was built
        /// without an owner.
        /// </summary>
        void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null) { return; }
            myOwnerForm.putMessageBox(message);
        }
 
        /// <summary>
        /// Builds the form for the given owner and announces the test type in the owner's message
        /// area.
        /// </summary>
        public MeanTesting2(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            // The significance level is kept in percent; button_ExecCalc_Click divides it by 100,
            // so this default means 0.05.
            this.textBoxSigLevel.Text = "5";
            OwnerFormPutMessageBox("２群のデータの平均値の検定(等分散を仮定)\r\n");
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rowIdx = e.RowIndex;
            int colIdx = e.ColumnIndex;
            // A negative row index is a column-header click, and there is no row to edit there.
            if (rowIdx < 0) return;
            // Only a right-click on the row header (column index -1) opens the row menu; clicks on
            // data cells go on to normal editing.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.ColumnIndex == -1)
            {
                System.Drawing.Point f = this.Location;
                System.Drawing.Point g = this.dataGridView1.Location;
                // The menu position is the form location plus the grid location plus the click
                // position reported in the event.
                this.contextMenuStripEditRows.Show(f.X + g.X + e.X, f.Y + g.Y + e.Y);
                // Records the row for group 1 and clears group 2's selection, so the shared menu
                // handlers act on this grid only.
                m_selectedGrid1Row = rowIdx;
                m_selectedGrid2Row = -1;
            }
        }

        /// <summary>
        /// Mirror of dataGridView1_CellMouseDown for the second grid: it marks a group-2 row and
        /// clears the group-1 selection.
        /// </summary>
        private void dataGridView2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rowIdx = e.RowIndex;
            int colIdx = e.ColumnIndex;
            if (rowIdx < 0) return;
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.ColumnIndex == -1)
            {
                System.Drawing.Point f = this.Location;
                System.Drawing.Point g = this.dataGridView2.Location;
                this.contextMenuStripEditRows.Show(f.X + g.X + e.X, f.Y + g.Y + e.Y);
                m_selectedGrid1Row = -1;
                m_selectedGrid2Row = rowIdx;
            }
        }

        /// <summary>
        /// Inserts a row before the recorded row in whichever grid opened the menu, then calls
        /// ResetRowNo on that grid. With both fields at -1 the click does nothing.
        /// </summary>
        private void toolStripMenuItemPreAppend_Click(object sender, EventArgs e)
        {
            if (m_selectedGrid1Row >= 0)
            {
                this.dataGridView1.AddPrevRows(m_selectedGrid1Row);
                this.dataGridView1.ResetRowNo();
            }
            if (m_selectedGrid2Row >= 0)
            {
                this.dataGridView2.AddPrevRows(m_selectedGrid2Row);
                this.dataGridView2.ResetRowNo();
            }
        }

        /// <summary>
        /// Same as the pre-append handler, but the new row goes after the recorded row.
        /// </summary>
        private void toolStripMenuItemPostAppend_Click(object sender, EventArgs e)
        {
            if (m_selectedGrid1Row >= 0)
            {
                this.dataGridView1.AddPostRows(m_selectedGrid1Row);
                this.dataGridView1.ResetRowNo();
            }
            if (m_selectedGrid2Row >= 0)
            {
                this.dataGridView2.AddPostRows(m_selectedGrid2Row);
                this.dataGridView2.ResetRowNo();
            }
        }

        /// <summary>
        /// Removes the recorded row from the grid that opened the menu, then calls ResetRowNo on
        /// it.
        /// </summary>
        private void ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (m_selectedGrid1Row >= 0)
            {
                this.dataGridView1.RemoveRows(m_selectedGrid1Row);
                this.dataGridView1.ResetRowNo();
            }
            if (m_selectedGrid2Row >= 0)
            {
                this.dataGridView2.RemoveRows(m_selectedGrid2Row);
                this.dataGridView2.ResetRowNo();
            }
        }

        /// <summary>
        /// Resets the test outputs but keeps both groups' means and variances. Checking the
        /// two-sided radio fires its CheckedChanged handler only when the choice actually changes;
        /// the explicit disable below covers the case where it was already checked.
        /// </summary>
        private void ClearResultBox()
        { 
            this.radioButtonBothSide.Checked = true;
            this.textBoxFreedom.Text = "";
            this.textBoxTValue.Text = "";
            this.textBoxAcceptance1.Text = "";
            this.textBoxAcceptance2.Text = "";
            this.textBoxPValue.Text = "";
            this.textBoxResult.Text = "";
            this.textBoxEffectSize.Text = "";
            this.buttonDrawDistribution.Enabled = false;
        }

        /// <summary>
        /// Reads group 1's Value column (index 2) into an array, computes the sample mean and
        /// unbiased variance, and writes both to the boxes rounded to float. Returns 0 on success
        /// and -1 after telling the user; the button handlers use this code to stop early.
        /// </summary>
        private int showMean_Var_1()
        {
            int numData = 0;
            double[] obsVal = null;
            if (dataGridView1.GetDataFromGrid1(2, ref numData, ref obsVal) != 0)
            {
                MessageBox.Show("データが正しく設定されていません");
                return -1;
            }
            // Zero parsed values is rejected here, before the statistics call.
            if (numData <= 0)
            {
                MessageBox.Show("データが指定されていません");
                return -1;
            }
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double sampleMean = 0, variance = 0, unbiasedVariance = 0;
            // A nonzero return from calcSampleMeanVariance is reported to the user as too few data
            // points.
            if (mathStat.calcSampleMeanVariance(numData, obsVal, ref sampleMean, ref variance, ref unbiasedVariance) == 0)
            {
                this.textBoxSampleMean1.Text = ((float)sampleMean).ToString();
                this.textBoxUnbiasedVariance1.Text = ((float)unbiasedVariance).ToString();
                return 0;
            }
            else
            {
                OwnerFormPutMessageBox("データ数が少なくてエラーです\r\n");
                MessageBox.Show("データ数が少なくてエラーです");
                return -1;
            }
        }

        /// <summary>
        /// Imports group 1 from the clipboard. It checks that lines exist and have a uniform field
        /// count, probes whether a line carries both an ID and a value, fills the grid, and then
        /// refreshes the group-1 statistics.
        /// </summary>
        private void button_ExcelData1Paste_Click(object sender, EventArgs e)
        {
            bool adjustFlag = false;

            StatToolsCS.ClipBoadHandle clipBoad = new StatToolsCS.ClipBoadHandle();
            // Each list entry is one clipboard line whose fields are separated by tabs.
            System.Collections.ArrayList clipWords = clipBoad.PasteClipBoad();
            int numRow = clipWords.Count;
            if (numRow == 0)
            {
                MessageBox.Show("クリップボードにデータはありません");
                return;
            }
            // On a ragged paste, every line is echoed to the owner, numbered from 1 and with tabs
            // shown as commas, so the user can find the bad row.
            if (dataGridView1.IsValidImportData(clipWords) == false)
            {
                OwnerFormPutMessageBox("クリップボードのデータ項目数が不均一です\r\n");
                MessageBox.Show("クリップボードのデータ項目数が不均一です");
                int nRow = 0;
                foreach (string work in clipWords)
                {
                    nRow++;
                    string wStr = work.Replace("\t", ",");
                    OwnerFormPutMessageBox("[" + nRow.ToString() + "]" + wStr + "\r\n");
                }
                return;
            }
            // Probes the first data line, which is the second line when the first one is a label
            // row. Reading words[1] throws IndexOutOfRangeException when the line has a single
            // field, and control then goes to the catch block. For example "12.5" splits into one
            // word and triggers the prompt, while an ID, a tab and 12.5 passes.
            try
            {
                string oneLine;
                if (this.checkBoxUseLabel.Checked == true)
                {
                    // With the label option on, a single line holds only the header and no data.
                    if (numRow == 1)
                    {
                        OwnerFormPutMessageBox("ラベルのデータしか指定されていません\r\n");
                        MessageBox.Show("ラベルのデータしか指定されていません");
                        return;
                    }
                    oneLine = (string)clipWords[1];
                }
                else
                {
                    oneLine = (string)clipWords[0];
                }
                string[] words = oneLine.Split('\t');
                string work1 = words[0];
                string work2 = words[1];
            }
            catch
            {
                // Declining leaves the grid untouched. Accepting sets adjustFlag, which is handed
                // to ImportDataToGrid for the rows without IDs.
                if (MessageBox.Show("列形式が2項目ではありません\r\n個々のデータＩＤを自動設定しますか？", "データ項目の確認",
                                    MessageBoxButtons.YesNo) != DialogResult.Yes)
                { return; }
                adjustFlag = true;
            }
            // The grid is emptied and its ID and Value headers are set back to their defaults
            // before the new rows go in.
            dataGridView1.Clear();
            dataGridView1.Columns[1].HeaderText = "ID";
            dataGridView1.Columns[2].HeaderText = "Value";
            if (this.checkBoxUseLabel.Checked == true)
            {
                // With a label row the reported count leaves that row out: 11 pasted lines give 10
                // data rows.
                OwnerFormPutMessageBox("データ件数は" + (numRow - 1).ToString() + "件です\r\n");
            }
            else
            {
                OwnerFormPutMessageBox("データ件数は" + numRow.ToString() + "件です\r\n");
            }

            dataGridView1.SetGridRows(clipWords, this.checkBoxUseLabel.Checked);

            // Automatic sizing is switched off for the bulk import and restored afterwards, so the
            // grid is not re-measured for every cell written.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            dataGridView1.ImportDataToGrid(clipWords, 0, this.checkBoxUseLabel.Checked, adjustFlag);

            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            // Any earlier test result no longer matches the new data, so the outputs are cleared
            // before the statistics are recomputed.
            ClearResultBox();

            // The graph and calculation buttons are enabled only when the pasted group yields a
            // mean and a variance.
            if (showMean_Var_1() == 0)
            {
                buttonDrawGraph1.Enabled = true;
                buttonDrawGraph2.Enabled = true;
                this.button_ExecCalc.Enabled = true;
            }
        }

        /// <summary>
        /// Resets group 1 and the shared outputs, including the significance level back to 5
        /// percent; group 2's data and statistics stay.
        /// </summary>
        private void button_Clear1_Click(object sender, EventArgs e)
        {
            this.textBoxSigLevel.Text = "5";
            ClearResultBox();
            this.textBoxSampleMean1.Text = "";
            this.textBoxUnbiasedVariance1.Text = "";
            dataGridView1.Clear();
            dataGridView1.Columns[1].HeaderText = "ID";
            dataGridView1.Columns[2].HeaderText = "Value";
        }

        /// <summary>
        /// Group-2 counterpart of showMean_Var_1, with the same return codes and messages.
        /// </summary>
        private int showMean_Var_2()
        {
            int numData = 0;
            double[] obsVal = null;
            if (dataGridView2.GetDataFromGrid1(2, ref numData, ref obsVal) != 0)
            {
                MessageBox.Show("データが正しく設定されていません");
                return -1;
            }
            if (numData <= 0)
            {
                MessageBox.Show("データが指定されていません");
                return -1;
            }
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double sampleMean = 0, variance = 0, unbiasedVariance = 0;
            if (mathStat.calcSampleMeanVariance(numData, obsVal, ref sampleMean, ref variance, ref unbiasedVariance) == 0)
            {
                this.textBoxSampleMean2.Text = ((float)sampleMean).ToString();
                this.textBoxUnbiasedVariance2.Text = ((float)unbiasedVariance).ToString();
                return 0;
            }
            else
            {
                OwnerFormPutMessageBox("データ数が少なくてエラーです\r\n");
                MessageBox.Show("データ数が少なくてエラーです");
                return -1;
            }
        }

        /// <summary>
        /// Group-2 counterpart of button_ExcelData1Paste_Click: same checks, ID probe and import,
        /// finishing with showMean_Var_2.
        /// </summary>
        private void button_ExcelData2Paste_Click(object sender, EventArgs e)
        {
            bool adjustFlag = false;

            StatToolsCS.ClipBoadHandle clipBoad = new StatToolsCS.ClipBoadHandle();
            System.Collections.ArrayList clipWords = clipBoad.PasteClipBoad();
            int numRow = clipWords.Count;
            if (numRow == 0)
            {
                MessageBox.Show("クリップボードにデータはありません");
                return;
            }
            if (dataGridView2.IsValidImportData(clipWords) == false)
            {
                OwnerFormPutMessageBox("クリップボードのデータ項目数が不均一です\r\n");
                MessageBox.Show("クリップボードのデータ項目数が不均一です");
                int nRow = 0;
                foreach (string work in clipWords)
                {
                    nRow++;
                    string wStr = work.Replace("\t", ",");
                    OwnerFormPutMessageBox("[" + nRow.ToString() + "]" + wStr + "\r\n");
                }
                return;
            }

            // Same single-field probe as for group 1: an IndexOutOfRangeException from words[1]
            // leads to the auto-ID prompt.
            try
            {
                string oneLine;
                if (this.checkBoxUseLabel.Checked == true)
                {
                    if (numRow == 1)
                    {
                        OwnerFormPutMessageBox("ラベルのデータしか指定されていません\r\n");
                        MessageBox.Show("ラベルのデータしか指定されていません");
                        return;
                    }
                    oneLine = (string)clipWords[1];
                }
                else
                {
                    oneLine = (string)clipWords[0];
                }
                string[] words = oneLine.Split('\t');
                string work1 = words[0];
                string work2 = words[1];
            }
            catch
            {
                if (MessageBox.Show("列形式が2項目ではありません\r\n個々のデータＩＤを自動設定しますか？", "データ項目の確認",
                                    MessageBoxButtons.YesNo) != DialogResult.Yes)
                { return; }
                adjustFlag = true;
             }
            dataGridView2.Clear();
            dataGridView2.Columns[1].HeaderText = "ID";
            dataGridView2.Columns[2].HeaderText = "Value";

            if (this.checkBoxUseLabel.Checked == true)
            {
                OwnerFormPutMessageBox("データ件数は" + (numRow - 1).ToString() + "件です\r\n");
            }
            else
            {
                OwnerFormPutMessageBox("データ件数は" + numRow.ToString() + "件です\r\n");
            }

            dataGridView2.SetGridRows(clipWords, this.checkBoxUseLabel.Checked);

            dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            dataGridView2.ImportDataToGrid(clipWords, 0, this.checkBoxUseLabel.Checked, adjustFlag);

            dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ClearResultBox();

            if (showMean_Var_2() == 0)
            {
                buttonDrawGraph1.Enabled = true;
                buttonDrawGraph2.Enabled = true;
                this.button_ExecCalc.Enabled = true;
            }

        }

        /// <summary>
        /// Resets group 2 and the shared outputs; group 1 is left as it is.
        /// </summary>
        private void button_Clear2_Click(object sender, EventArgs e)
        {
            this.textBoxSigLevel.Text = "5";
            ClearResultBox();
            this.textBoxSampleMean2.Text = "";
            this.textBoxUnbiasedVariance2.Text = "";
            dataGridView2.Clear();
            dataGridView2.Columns[1].HeaderText = "ID";
            dataGridView2.Columns[2].HeaderText = "Value";
        }

        /// <summary>
        /// Runs the test. Both groups need at least two parsed values, the significance level must
        /// lie strictly between 0 and 100 percent, and the test side comes from the radio buttons.
        /// Every failure returns before the result boxes are written, and the distribution button
        /// is enabled only on success.
        /// </summary>
        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            ixneTec.LOG log = new ixneTec.LOG();
            if (this.dataGridView1.GetRowCount() <= 1)
            {
                OwnerFormPutMessageBox("観測データ１が入力されていません\r\n");
                MessageBox.Show("観測データ１が入力されていません");
                return;
            }
            if (this.dataGridView2.GetRowCount() <= 1)
            {
                OwnerFormPutMessageBox("観測データ２が入力されていません\r\n");
                MessageBox.Show("観測データ２が入力されていません");
                return;
            }
            int numData1 = 0;
            double[] obsVal1 = null;
            if (dataGridView1.GetDataFromGrid1(2, ref numData1, ref obsVal1) != 0)
            {
                OwnerFormPutMessageBox("第１群データが正しく設定されていません\r\n");
                MessageBox.Show("第１群データが正しく設定されていません");
                return;
            }
            // A group with one value has no unbiased variance, so two values is the minimum.
            if (numData1 <= 1)
            {
                OwnerFormPutMessageBox("第１群データが指定されていません\r\n");
                MessageBox.Show("第１群データが指定されていません");
                return;
            }
            int numData2 = 0;
            double[] obsVal2 = null;
            if (dataGridView2.GetDataFromGrid1(2, ref numData2, ref obsVal2) != 0)
            {
                OwnerFormPutMessageBox("第２群データが正しく設定されていません\r\n");
                MessageBox.Show("第２群データが正しく設定されていません");
                return;
            }
            if (numData2 <= 1)
            {
                OwnerFormPutMessageBox("第２群データが指定されていません\r\n");
                MessageBox.Show("第２群データが指定されていません");
                return;
            }

            galroZa.evalDouble eDbl = new galroZa.evalDouble("有意水準(％)", this.textBoxSigLevel.Text);
            double significanceLevel = 0;
            // A nonzero return from eval ends the handler here with no further message from this
            // method.
            if (eDbl.eval(ref significanceLevel) != 0)
            { return; }
            if (significanceLevel <= 0 || significanceLevel >= 100)
            {
                OwnerFormPutMessageBox("有意水準(0.0～100.0)が不正(" + this.textBoxSigLevel.Text + ")です\r\n");
                MessageBox.Show("有意水準(0.0～100.0)が不正(" + this.textBoxSigLevel.Text + ")です");
                return;
            }
            // Converts percent to a fraction: the default 5 becomes 0.05.
            significanceLevel /= 100;
            // Refreshes both displayed statistics from the grids before the test, and stops if
            // either group fails.
            if (showMean_Var_1() != 0) { return; }
            if (showMean_Var_2() != 0) { return; }
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double sampleMean1 = 0, variance1 = 0, unbiasedVariance1 = 0;
            if (mathStat.calcSampleMeanVariance(numData1, obsVal1, ref sampleMean1, ref variance1, ref unbiasedVariance1) == 0)
            {
                this.textBoxSampleMean1.Text = ((float)sampleMean1).ToString();
                this.textBoxUnbiasedVariance1.Text = ((float)unbiasedVariance1).ToString();
            }
            else
            {
                OwnerFormPutMessageBox("mathStat.calcSampleMeanVariance() failed\r\n");
                MessageBox.Show("mathStat.calcSampleMeanVariance() failed");
                return;
            }
            double sampleMean2 = 0, variance2 = 0, unbiasedVariance2 = 0;
            if (mathStat.calcSampleMeanVariance(numData2, obsVal2, ref sampleMean2, ref variance2, ref unbiasedVariance2) == 0)
            {
                this.textBoxSampleMean2.Text = ((float)sampleMean2).ToString();
                this.textBoxUnbiasedVariance2.Text = ((float)unbiasedVariance2).ToString();
            }
            else
            {
                OwnerFormPutMessageBox("mathStat.calcSampleMeanVariance() failed\r\n");
                MessageBox.Show("mathStat.calcSampleMeanVariance() failed");
                return;
            }

            // Side code passed to the test: 2 is two-sided, -1 is left (group 1 mean smaller) and
            // 1 is right (group 1 mean larger), matching the result texts below.
            int sideMethod = 2;
            if (this.radioButtonLeftSide.Checked) sideMethod = -1;
            else if (this.radioButtonRightSide.Checked) sideMethod = 1;

            log.trace((int)ixneTec.LOG.LogKind.TRACE, "MeanTesting2::button_ExecCalc_Click; method = " + sideMethod.ToString() + "\n");

            int freedom = 0;
            double tValue = 0, pValue = 0, acceptanceMin = 0, acceptanceMax = 0;
            int acceptNull = 0;
            // On success this fills the degrees of freedom, t, p, the acceptance interval and
            // acceptNull. A nonzero return is reported as insufficient conditions, such as a zero
            // variance.
            if (mathStat.execStudentT_Test( numData1, obsVal1, numData2, obsVal2,
                                            significanceLevel, sideMethod,
                                            ref freedom, ref tValue, ref pValue,
                                            ref acceptanceMin, ref acceptanceMax,
                                            ref acceptNull) == 0)
            {
                this.textBoxFreedom.Text = freedom.ToString();
                this.textBoxTValue.Text = ((float)tValue).ToString();
                // P is shown in percent with four significant digits: 0.0412 becomes 4.12.
                this.textBoxPValue.Text = ((float)(pValue * 100)).ToString("G4");
                this.textBoxAcceptance1.Text = ((float)acceptanceMin).ToString();
                this.textBoxAcceptance2.Text = ((float)acceptanceMax).ToString();
                // Effect size is t times sqrt(1/n1 + 1/n2): with t = 2.0 and n1 = n2 = 8 that is
                // 2.0 × 0.5 = 1.0. For a pooled-variance t, this equals the mean difference
                // divided by the pooled standard deviation. It is printed at full double
                // precision, unlike the other boxes.
                this.textBoxEffectSize.Text = (tValue *  Math.Sqrt(1.0 / numData1 + 1.0 / numData2)).ToString();
                // acceptNull equal to 1 means the null hypothesis is kept; any other value is
                // reported as significant.
                if (acceptNull == 1) this.textBoxResult.Text = "有意でない：帰無仮説（２群の平均値は等しい)は棄却できない";
                else
                {
                    string wResult = "有意：";
                    if (sideMethod == 2)
                    {
                        wResult += "帰無仮説(２群の平均値は等しい)を棄却する";
                    }
                    else
                    {
                        if (sideMethod == -1)
                            wResult += "対立仮説(第１群の平均値は第２群より小さい)を採択";
                        if (sideMethod == 1)
                            wResult += "対立仮説(第１群の平均値は第２群より大きい)を採択";
                    }
                    this.textBoxResult.Text = wResult;
                }
                // The distribution plot reads the boxes filled above, so it becomes available only
                // after a successful run.
                this.buttonDrawDistribution.Enabled = true;
            }
            else
            {
                OwnerFormPutMessageBox("計算条件が不十分(分散が０など)で計算できません\r\n");
                MessageBox.Show("計算条件が不十分(分散が０など)で計算できません");
            }
        }

        /// <summary>
        /// Plots both groups' raw values together. Group 1 entries come first with type 0, then
        /// group 2 entries with type 1; the ID text serves as the label and the two displayed
        /// sample means are passed as reference values.
        /// </summary>
        private void buttonDrawGraph1_Click(object sender, EventArgs e)
        {
            // Both groups must yield statistics before anything is plotted.
            if (showMean_Var_1() != 0) { return; }
            if (showMean_Var_2() != 0) { return; }

            int numData1 = dataGridView1.GetRowCount();
            if (numData1 <= 0)
            {
                MessageBox.Show("左側のデータが指定されていません");
                return;
            }
            int numData2 = dataGridView2.GetRowCount();
            if (numData2 <= 0)
            {
                MessageBox.Show("右側のデータが指定されていません");
                return;
            }

            if (showMean_Var_1() != 0) { return; }
            if (showMean_Var_2() != 0) { return; }
            // Freedom is shown as (n1 - 1) + (n2 - 1) from the grid row counts: 10 and 12 rows
            // give 20.
            this.textBoxFreedom.Text = ((numData1 - 1) + (numData2 - 1)).ToString();

            string[] dataLabel = new string[numData1 + numData2];
            double[] data = new double[numData1 + numData2];
            int[] dataType = new int[numData1 + numData2];
            double[] accepted;
            galroZa.evalDouble eDbl = new galroZa.evalDouble();
            galroZa.evalInt eInt = new galroZa.evalInt();
 
            int itemIdx = 0; 
            for (int i = 0; i < numData1; i++)
            {
                dataLabel[itemIdx] = "";

                // An empty ID cell becomes an empty label rather than an error.
                if (dataGridView1[1, i].Value != null)
                    dataLabel[itemIdx] = dataGridView1[1, i].Value.ToString();

                eDbl.setValue(this.dataGridView1.Columns[2].HeaderText, 
                              this.dataGridView1[2, i].Value.ToString());
                // Each Value cell is parsed again, and one bad cell ends the handler with no plot.
                if (eDbl.eval(ref data[itemIdx]) != 0)
                { return; }
                dataType[itemIdx] = 0;
                itemIdx++;
            }
            for (int i = 0; i < numData2; i++)
            {
                dataLabel[itemIdx] = "";
                if (dataGridView2[1, i].Value != null)
                    dataLabel[itemIdx] = dataGridView2[1, i].Value.ToString();

                eDbl.setValue(this.dataGridView2.Columns[2].HeaderText, 
                              this.dataGridView2[2, i].Value.ToString());
                if (eDbl.eval(ref data[itemIdx]) != 0)
                { return; }
                dataType[itemIdx] = 1;
                itemIdx++;
            }
            // The means are read back from the text boxes, so they carry the float rounding used
            // for display.
            accepted = new double[2];
            accepted[0] = double.Parse(this.textBoxSampleMean1.Text);
            accepted[1] = double.Parse(this.textBoxSampleMean2.Text);
            PlotDataGraphForm0 drawForm = new PlotDataGraphForm0();
            drawForm.SetData(this.dataGridView1.Columns[2].HeaderText,
                             itemIdx, dataLabel, data, dataType, 2, accepted);
            drawForm.ShowDialog();
            drawForm.Dispose();
        }
        /// <summary>
        /// Draws a second view of both groups after checking that neither unbiased variance box
        /// holds zero. The arrays are built the same way as in buttonDrawGraph1_Click, and the
        /// dialog opens only when SetData returns 0.
        /// </summary>
        private void buttonDrawGraph2_Click(object sender, EventArgs e)
        {
            if (showMean_Var_1() != 0) { return; }
            if (showMean_Var_2() != 0) { return; }
 
            int numData1 = dataGridView1.GetRowCount();
            if (numData1 <= 0)
            {
                MessageBox.Show("左側のデータが指定されていません");
                return;
            }
            int numData2 = dataGridView2.GetRowCount();
            if (numData2 <= 0)
            {
                MessageBox.Show("右側のデータが指定されていません");
                return;
            }

            if (showMean_Var_1() != 0) { return; }
            if (showMean_Var_2() != 0) { return; }
            this.textBoxFreedom.Text = ((numData1 - 1) + (numData2 - 1)).ToString();

            galroZa.evalDouble eDbl = new galroZa.evalDouble();
            galroZa.evalInt eInt = new galroZa.evalInt();

            // The variance is parsed back from the box filled by showMean_Var_1, with the graph
            // button's text passed as the item name.
            eDbl.setValue(this.buttonDrawGraph1.Text, this.textBoxUnbiasedVariance1.Text);
            double work = 0;
            if (eDbl.eval(ref work) != 0)
            { return; }
            // A zero variance in either group blocks the plot; the same check follows for group 2.
            if (work == 0)
            {
                MessageBox.Show("計算条件が不十分(分散値が０など)のため表示できません");
                return;
            }
            eDbl.setValue(this.buttonDrawGraph1.Text, this.textBoxUnbiasedVariance2.Text);
            if (eDbl.eval(ref work) != 0)
            { return; }
            if (work == 0)
            {
                MessageBox.Show("計算条件が不十分(分散値が０など)のため表示できません");
                return;
            }

            string[] dataLabel = new string[numData1 + numData2];
            double[] observed = new double[numData1 + numData2];
            int[] dataType = new int[numData1 + numData2];
 
            int itemIdx = 0; 
            for (int i = 0; i < numData1; i++)
            {
                dataLabel[itemIdx] = "";
                if (dataGridView1[1, i].Value != null)
                    dataLabel[itemIdx] = dataGridView1[1, i].Value.ToString();

                eDbl.setValue(dataGridView1.Columns[2].HeaderText, 
                              dataGridView1[2, i].Value.ToString());
                if (eDbl.eval(ref observed[itemIdx]) != 0)
                { return; }
                dataType[itemIdx] = 0;
                itemIdx++;
            }
            for (int i = 0; i < numData2; i++)
            {
                dataLabel[itemIdx] = "";
                if (dataGridView2[1, i].Value != null)
                    dataLabel[itemIdx] = dataGridView2[1, i].Value.ToString();

                eDbl.setValue(dataGridView2.Columns[2].HeaderText, 
                              dataGridView2[2, i].Value.ToString());
                if (eDbl.eval(ref observed[itemIdx]) != 0)
                { return; }
                dataType[itemIdx] = 1;
                itemIdx++;
            }
            PlotDataGraphForm9 drawForm = new PlotDataGraphForm9();
            int retc = drawForm.SetData(this.dataGridView1.Columns[2].HeaderText,
                                        2, itemIdx, dataLabel, observed, dataType);
            if (retc == 0)
            {
                drawForm.ShowDialog();
                drawForm.Dispose();
            }
        }
        /// <summary>
        /// Shows the t distribution with the acceptance region and the observed t. Every input is
        /// taken as text from the result boxes and the significance box, so it depends on
        /// button_ExecCalc_Click having filled them, and any parse failure returns here.
        /// </summary>
        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            galroZa.evalDouble eDbl = new galroZa.evalDouble();
            galroZa.evalInt eInt = new galroZa.evalInt();
            eInt.setValue("自由度",this.textBoxFreedom.Text);
            int freedom = 0;
            if (eInt.eval(ref freedom) != 0)
            { return; }
            eDbl.setValue("有意水準", this.textBoxSigLevel.Text);
            double significanceLevel = 0;
            if (eDbl.eval(ref significanceLevel) != 0)
            { return; }
            // Converts percent to a fraction, as in the calculation handler.
            significanceLevel /= 100;
            eDbl.setValue("採択域最小値", this.textBoxAcceptance1.Text);
            double acceptanceMin = 0;
            if (eDbl.eval(ref acceptanceMin) != 0)
            { return; }
            eDbl.setValue("採択域最大値", this.textBoxAcceptance2.Text);
            double acceptanceMax = 0;
            if (eDbl.eval(ref acceptanceMax) != 0)
            { return; }
            eDbl.setValue("ｔ値", this.textBoxTValue.Text);
            double tValue = 0;
            if(eDbl.eval(ref tValue) != 0)
            { return; }

            TDistFuncForm pForm = new TDistFuncForm();
            // A nonzero return from makeDistData skips showing the dialog.
            if (pForm.makeDistData(freedom, significanceLevel,
                                   acceptanceMin, acceptanceMax, tValue) != 0)
            { return; }
            pForm.ShowDialog();
            pForm.Dispose();
        }

        /// <summary>
        /// Changing the test side makes the displayed acceptance region stale, so the distribution
        /// plot stays disabled until the test is run again.
        /// </summary>
        private void radioButtonBothSide_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonDrawDistribution.Enabled = false;
        }

        /// <summary>
        /// Same invalidation for the left-sided choice.
        /// </summary>
        private void radioButtonLeftSide_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonDrawDistribution.Enabled = false;
        }

        /// <summary>
        /// Same invalidation for the right-sided choice.
        /// </summary>
        private void radioButtonRightSide_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonDrawDistribution.Enabled = false;
        }

        /// <summary>
        /// Opens the usage PDF from the Documents folder under the current working directory, which
        /// depends on how the program was started. When the file is absent, the path is reported to
        /// the owner, shown in a message box and written as a WARNING trace.
        /// </summary>
        private void ButtonUsage_Click(object sender, EventArgs e)
        {
            string currentDir = System.Environment.CurrentDirectory;
            string yamlPath = currentDir + "\\Documents\\ManlMeanTesting2.pdf";
            if (System.IO.File.Exists(yamlPath))
            {
                DocumentViewer.Open(yamlPath);
            }
            else
            {
                ixneTec.LOG pLog = new ixneTec.LOG();
                OwnerFormPutMessageBox(yamlPath + "が見つからない\r\n");
                MessageBox.Show(yamlPath + "が見つからない");
                pLog.trace((int)ixneTec.LOG.LogKind.WARNING, yamlPath + "が見つからない\n");
            }
        }

        /// <summary>
        /// Same lookup as ButtonUsage_Click, for the theory document.
        /// </summary>
        private void ButtonTheorem_Click(object sender, EventArgs e)
        {
            string currentDir = System.Environment.CurrentDirectory;
            string yamlPath = currentDir + "\\Documents\\TheoMeanTesting2.pdf";
            if (System.IO.File.Exists(yamlPath))
            {
                DocumentViewer.Open(yamlPath);
            }
            else
            {
                ixneTec.LOG pLog = new ixneTec.LOG();
                OwnerFormPutMessageBox(yamlPath + "が見つからない\r\n");
                MessageBox.Show(yamlPath + "が見つからない");
                pLog.trace((int)ixneTec.LOG.LogKind.WARNING, yamlPath + "が見つからない\n");
            }
        }

        /// <summary>
        /// Same lookup, for the data-input help document.
        /// </summary>
        private void ButtonDataInputHelp_Click(object sender, EventArgs e)
        {
            string currentDir = System.Environment.CurrentDirectory;
            string yamlPath = currentDir + "\\Documents\\ManlDataInput.pdf";
            if (System.IO.File.Exists(yamlPath))
            {
                DocumentViewer.Open(yamlPath);
            }
            else
            {
                ixneTec.LOG pLog = new ixneTec.LOG();
                OwnerFormPutMessageBox(yamlPath + "が見つからない\r\n");
                MessageBox.Show(yamlPath + "が見つからない");
                pLog.trace((int)ixneTec.LOG.LogKind.WARNING, yamlPath + "が見つからない\n");
            }
        }
    }
}
