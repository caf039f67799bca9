/*
 * Runs a two-group equal-variance (F) test on a Windows form. Two editable grids are filled by
 * pasting tab-separated clipboard rows or by typing, and each paste or run recomputes that group's
 * mean, unbiased variance and degrees of freedom into the read-only boxes. The calculate button
 * rereads both grids and the significance level, then passes the raw values to
 * MathStatistics.execFisher_Test and shows the F value, acceptance interval, p-value and verdict.
 * The graph and distribution buttons reuse those grids and result boxes, so they rely on the
 * result boxes being filled first. ClearResultBox is the shared reset that disables these buttons
 * again whenever the data changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using galroZa;
using ixneTec;

namespace StatToolsCS
{
    public partial class VarTesting1 : Form
    {
        /// <summary>
        /// Row index last right-clicked in the first grid, or -1. A right-click on one grid sets
        /// its own field and resets the other to -1, so the context-menu handlers act on one grid
        /// at most.
        /// </summary>
        private int m_selectedGrid1Row = -1;
        /// <summary>
        /// Same as m_selectedGrid1Row, for the second grid; both start at -1, so the menu items do
        /// nothing before any row header has been right-clicked.
        /// </summary>
        private int m_selectedGrid2Row = -1;

        /// <summary>
        /// Main window that receives log text; it may be null, and OwnerFormPutMessageBox then
        /// drops the message.
        /// </summary>
        private Form1 myOwnerForm;
        /// <summary>
        /// Forwards a message to the owner form's message area. Callers add their own "\r\n" when
        /// they want a line break.
        /// </summary>
        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        /// <summary>
        /// Takes the owner form for logging, builds the designer controls, sets the default
        /// significance level and writes a heading line to the owner's log.
        /// </summary>
        public VarTesting1(Form1 pForm)
        {
            myOwnerForm = pForm;

            //
            // Windows フォーム デザイナサポートに必要です。
            //
            InitializeComponent();

            // Default significance level, in percent; button_ExecCalc_Click later divides it by
            // 100, so "5" becomes 0.05.
            textBoxSigLevel.Text = "5";

            // The distribution plot needs the F value and acceptance interval, which exist only
            // after a successful calculation, so it stays off until then.
            buttonDrawDistribution.Enabled = false;

            OwnerFormPutMessageBox("２群の等分散の検定\r\n");
        }

        /// <summary>
        /// Opens the row-edit context menu when a row header of the first grid is right-clicked,
        /// and remembers which row it was.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rIndex = e.RowIndex;
            int cIndex = e.ColumnIndex;
            // Header-row clicks (RowIndex -1) are ignored, so the menu never targets the column
            // header.
            if (rIndex < 0)
            {
                return;
            }
            // ColumnIndex -1 means the click landed on the row header, not on a data cell; left
            // clicks and cell clicks fall through and do nothing.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.ColumnIndex == -1)
            {
                // 右クリックされた列のメニュー表示
                Point menuPoint = this.Location;
                Point gridPoint = dataGridView1.Location;

                // The screen position is the sum of the form's location, the grid's location
                // inside the form and the mouse offset from the event.
                this.contextMenuStripEditRows.Show(menuPoint.X + gridPoint.X + e.X, menuPoint.Y + gridPoint.Y + e.Y);
                // Recording the row for this grid and clearing the other grid's row keeps the menu
                // handlers from editing both grids at once.
                m_selectedGrid1Row = rIndex;
                m_selectedGrid2Row = -1;
                return;
            }
        }
        /// <summary>
        /// Mirror of dataGridView1_CellMouseDown for the second grid, with the same menu and the
        /// roles of the two selection fields swapped.
        /// </summary>
        private void dataGridView2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rIndex = e.RowIndex;
            int cIndex = e.ColumnIndex;
            if (rIndex < 0)
            {
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.ColumnIndex == -1)
            {
                // 右クリックされた列のメニュー表示
                Point menuPoint = this.Location;
                Point gridPoint = dataGridView2.Location;

                this.contextMenuStripEditRows.Show(menuPoint.X + gridPoint.X + e.X, menuPoint.Y + gridPoint.Y + e.Y);
                // Clears the first grid's selection so the shared menu acts only on this grid.
                m_selectedGrid1Row = -1;
                m_selectedGrid2Row = rIndex;
                return;
            }
        }

        /// <summary>
        /// Inserts a row before the remembered row in whichever grid was right-clicked, then
        /// renumbers the rows so the NO. column stays consecutive.
        /// </summary>
        private void toolStripMenuItemPreAppend_Click(object sender, EventArgs e)
        {
            if (m_selectedGrid1Row >= 0)
            {
                dataGridView1.AddPrevRows(m_selectedGrid1Row);
                dataGridView1.ResetRowNo();
            }
            // Both checks run, but only one field can be non-negative after a right-click, so at
            // most one grid is changed.
            if (m_selectedGrid2Row >= 0)
            {
                dataGridView2.AddPrevRows(m_selectedGrid2Row);
                dataGridView2.ResetRowNo();
            }
            return;
        }
        /// <summary>
        /// Inserts a row after the remembered row in the right-clicked grid and renumbers that
        /// grid.
        /// </summary>
        private void toolStripMenuItemPostAppend_Click(object sender, EventArgs e)
        {
            if (m_selectedGrid1Row >= 0)
            {
                dataGridView1.AddPostRows(m_selectedGrid1Row);
                dataGridView1.ResetRowNo();
            }
            if (m_selectedGrid2Row >= 0)
            {
                dataGridView2.AddPostRows(m_selectedGrid2Row);
                dataGridView2.ResetRowNo();
            }
            return;
        }
        /// <summary>
        /// Removes the remembered row from the right-clicked grid and renumbers it. The selection
        /// field is not reset, so choosing the menu again without a new right-click uses the same
        /// index.
        /// </summary>
        private void ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (m_selectedGrid1Row >= 0)
            {
                dataGridView1.RemoveRows(m_selectedGrid1Row);
                dataGridView1.ResetRowNo();
            }
            if (m_selectedGrid2Row >= 0)
            {
                dataGridView2.RemoveRows(m_selectedGrid2Row);
                dataGridView2.ResetRowNo();
            }
            return;
        }

        /// <summary>
        /// Empties the F-test output boxes and disables the three plot buttons. The per-group mean,
        /// variance and freedom boxes are left alone; the clear buttons reset those separately.
        /// </summary>
        private void ClearResultBox()
        {
            textBoxＦValue.Text = "";
            textBoxAcceptance1.Text = "";
            textBoxAcceptance2.Text = "";
            textBoxPValue.Text = "";
            textBoxResult.Text = "";
            buttonDrawDistribution.Enabled = false;

            buttonDrawGraph1.Enabled = false;
            buttonDrawGraph2.Enabled = false;
        }
        /// <summary>
        /// Reads the value column (index 2) of the first grid and shows its degrees of freedom,
        /// mean and unbiased variance. It returns -1 after a message box when the grid data cannot
        /// be read or is empty, and 0 otherwise.
        /// </summary>
        private int showMean_Var_1()
        {
            int n = 0;
            double[] y = null;
            // Column 2 is the Value column; n receives the count and y the parsed values, with a
            // non-zero return meaning the read failed.
            int r = dataGridView1.GetDataFromGrid1(2, ref n, ref y);
            if (r != 0)
            {
                MessageBox.Show("データが正しく設定されていません");
                return -1;
            }
            if (n <= 0)
            {
                MessageBox.Show("データが指定されていません");
                return -1;
            }

            MathStatistics math = new MathStatistics();
            double DummyY = 0;
            double DummySD = 0;
            double DummyUnbiasedV = 0;
            // The boxes are updated only when this call returns 0, but the method's own return
            // value reflects only the two data-read checks above.
            r = math.calcSampleMeanVariance(n, y, ref DummyY, ref DummySD, ref DummyUnbiasedV);
            if (r == 0)
            {
                // Degrees of freedom are n - 1; for 10 values the box shows 9.
                textBoxFreedom1.Text = (n - 1).ToString();
                // Values are narrowed to float before display, which shortens the printed digits;
                // later handlers parse these boxes back, so they see the shortened values.
                float fwork = (float)DummyY; textBoxSampleMean1.Text = fwork.ToString();
                fwork = (float)DummyUnbiasedV; textBoxUnbiasedVariance1.Text = fwork.ToString();
            }
            return 0;
        }
        /// <summary>
        /// Same as showMean_Var_1, but reads the second grid and fills the group-2 boxes.
        /// </summary>
        private int showMean_Var_2()
        {
            int n = 0;
            double[] y = null;
            int r = dataGridView2.GetDataFromGrid1(2, ref n, ref y);
            if (r != 0)
            {
                MessageBox.Show("データが正しく設定されていません");
                return -1;
            }
            if (n <= 0)
            {
                MessageBox.Show("データが指定されていません");
                return -1;
            }

            MathStatistics math = new MathStatistics();
            double DummyY = 0;
            double DummySD = 0;
            double DummyUnbiasedV = 0;
            r = math.calcSampleMeanVariance(n, y, ref DummyY, ref DummySD, ref DummyUnbiasedV);
            if (r == 0)
            {
                textBoxFreedom2.Text = (n - 1).ToString();
                float fwork = (float)DummyY; textBoxSampleMean2.Text = fwork.ToString();
                fwork = (float)DummyUnbiasedV; textBoxUnbiasedVariance2.Text = fwork.ToString();
            }
            return 0;
        }

        /// <summary>
        /// Loads the first group from clipboard rows. It validates the row shapes, decides whether
        /// IDs must be generated, imports the rows into the grid and recomputes that group's
        /// statistics.
        /// </summary>
        private void button_ExcelData1Paste_Click(object sender, EventArgs e)
        {
            bool autoSetId = false;
            ClipBoadHandle cbHandle = new ClipBoadHandle();
            // Each list entry is one clipboard line as a string with tab-separated fields.
            ArrayList varData = cbHandle.PasteClipBoad();
            int varDataSize = varData.Count;
            if (varDataSize == 0)
            {
                MessageBox.Show("クリップボードにデータはありません");
                return;
            }
            // When the rows have differing field counts, the import is refused and each row is
            // echoed to the owner log as "[k]a,b" with tabs shown as commas, so the user can find
            // the odd line.
            if (dataGridView1.IsValidImportData(varData) == false)
            {
                OwnerFormPutMessageBox("クリップボードのデータ項目数が不均一です\r\n");
                MessageBox.Show("クリップボードのデータ項目数が不均一です");
                int iRow1 = 0;
                foreach (string str in varData)
                {
                    iRow1++;
                    string wkstr = str.Replace("\t", ",");
                    OwnerFormPutMessageBox("[" + iRow1.ToString() + "]" + wkstr + "\r\n");
                }
                return;
            }

            //----------------列数が正常かどうかの確認
            string w1;
            // Checks the shape of the first data row: splitting on tabs and reading wd[1] throws
            // when the row has only one field, and the catch turns that into a question about
            // generating IDs.
            try
            {
                // With the label option on, row 0 is the header, so the first data row is
                // varData[1]; a clipboard holding only the header is rejected.
                if (checkBoxUseLabel.Checked == true)
                {
                    if (varDataSize == 1)
                    {
                        OwnerFormPutMessageBox("ラベルのデータしか指定されていません\r\n");
                        MessageBox.Show("ラベルのデータしか指定されていません");
                        return;
                    }
                    w1 = (string)varData[1];
                }
                else
                {
                    w1 = (string)varData[0];
                }
                string[] wd = w1.Split(new Char[] { '\t' });
                string wId = wd[0];
                string wVal = wd[1];
            }
            catch
            {
                // Example: a data row "3.2" splits into a single field, so wd[1] throws and this
                // dialog appears; answering Yes imports the values with generated IDs, and any
                // other answer cancels the paste.
                DialogResult res = MessageBox.Show("列形式が2項目ではありません\r\n個々のデータＩＤを自動設定しますか？", "データ項目の確認", MessageBoxButtons.YesNo);
                if (res != DialogResult.Yes)
                {
                    return;
                }
                autoSetId = true;
            }
            //-------end-----------------列数が正常かどうかの確認

            dataGridView1.Clear();
            // The header texts are restored after Clear, because a labelled import may have
            // replaced them and later code uses column 2's header as the value name.
            dataGridView1.Columns[1].HeaderText = "ID";
            dataGridView1.Columns[2].HeaderText = "Value";

            // The logged count leaves out the header row when the label option is on; 11 clipboard
            // lines with labels report 10 records.
            if (checkBoxUseLabel.Checked)
            {
                OwnerFormPutMessageBox("データ件数は" + (varDataSize - 1).ToString() + "件です\r\n");
            }
            else
            {
                OwnerFormPutMessageBox("データ件数は" + (varDataSize).ToString() + "件です\r\n");
            }
            dataGridView1.SetGridRows(varData, checkBoxUseLabel.Checked);
            // Auto-sizing is switched off while rows are filled and then set back to
            // AllCells/AutoSize, so sizing runs once after the import rather than during it.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Imports starting at grid column 0, passing whether the first row is a label and
            // whether IDs must be generated.
            dataGridView1.ImportDataToGrid(varData, 0, checkBoxUseLabel.Checked, autoSetId);
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            // New data invalidates any earlier test result, so the outputs are cleared before this
            // group's statistics are recomputed.
            ClearResultBox();
            showMean_Var_1();
            // Both plot buttons are enabled even if the other grid is still empty; their handlers
            // check both grids and report whichever side is missing.
            buttonDrawGraph1.Enabled = true;
            buttonDrawGraph2.Enabled = true;
            button_ExecCalc.Enabled = true;
        }
        /// <summary>
        /// Resets the first group: clears the results and this group's statistics boxes, empties
        /// the grid and restores its column headers.
        /// </summary>
        private void button_Clear1_Click(object sender, EventArgs e)
        {
            ClearResultBox();

            textBoxFreedom1.Text = "";
            textBoxSampleMean1.Text = "";
            textBoxUnbiasedVariance1.Text = "";
            dataGridView1.Clear();
            dataGridView1.Columns[1].HeaderText = "ID";
            dataGridView1.Columns[2].HeaderText = "Value";
        }

        /// <summary>
        /// Mirror of button_ExcelData1Paste_Click for the second grid and its statistics boxes.
        /// </summary>
        private void button_ExcelData2Paste_Click(object sender, EventArgs e)
        {
            bool autoSetId = false;
            ClipBoadHandle cbHandle = new ClipBoadHandle();
            ArrayList varData = cbHandle.PasteClipBoad();
            int varDataSize = varData.Count;
            if (varDataSize == 0)
            {
                MessageBox.Show("クリップボードにデータはありません");
                return;
            }
            if (dataGridView2.IsValidImportData(varData) == false)
            {
                OwnerFormPutMessageBox("クリップボードのデータ項目数が不均一です\r\n");
                MessageBox.Show("クリップボードのデータ項目数が不均一です");
                int iRow1 = 0;
                foreach (string str in varData)
                {
                    iRow1++;
                    string wkstr = str.Replace("\t", ",");
                    OwnerFormPutMessageBox("[" + iRow1.ToString() + "]" + wkstr + "\r\n");
                }
                return;
            }

            //----------------列数が正常かどうかの確認
            string w1;
            // As in the first paste handler, reading wd[1] on a one-field row throws and leads to
            // the generate-IDs question.
            try
            {
                if (checkBoxUseLabel.Checked == true)
                {
                    if (varDataSize == 1)
                    {
                        OwnerFormPutMessageBox("ラベルのデータしか指定されていません\r\n");
                        MessageBox.Show("ラベルのデータしか指定されていません");
                        return;
                    }
                    w1 = (string)varData[1];
                }
                else
                {
                    w1 = (string)varData[0];
                }
                string[] wd = w1.Split(new Char[] { '\t' });
                string wId = wd[0];
                string wVal = wd[1];
            }
            catch
            {
                DialogResult res = MessageBox.Show("列形式が2項目ではありません\r\n個々のデータＩＤを自動設定しますか？", "データ項目の確認", MessageBoxButtons.YesNo);
                if (res != DialogResult.Yes)
                {
                    return;
                }
                autoSetId = true;
            }
            //-------end-----------------列数が正常かどうかの確認

            dataGridView2.Clear();

            dataGridView2.Columns[1].HeaderText = "ID";
            dataGridView2.Columns[2].HeaderText = "Value";
            if (checkBoxUseLabel.Checked)
            {
                OwnerFormPutMessageBox("データ件数は" + (varDataSize - 1).ToString() + "件です\r\n");
            }
            else
            {
                OwnerFormPutMessageBox("データ件数は" + (varDataSize).ToString() + "件です\r\n");
            }
            dataGridView2.SetGridRows(varData, checkBoxUseLabel.Checked);
            dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView2.ImportDataToGrid(varData, 0, checkBoxUseLabel.Checked, autoSetId);
            dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            ClearResultBox();
            showMean_Var_2();
            buttonDrawGraph1.Enabled = true;
            buttonDrawGraph2.Enabled = true;
            button_ExecCalc.Enabled = true;

        }
        /// <summary>
        /// Resets the second group the same way as button_Clear1_Click, clearing the grid first and
        /// then the result and statistics boxes.
        /// </summary>
        private void button_Clear2_Click(object sender, EventArgs e)
        {
            dataGridView2.Clear();
            ClearResultBox();
            textBoxFreedom2.Text = "";
            textBoxSampleMean2.Text = "";
            textBoxUnbiasedVariance2.Text = "";

            dataGridView2.Columns[1].HeaderText = "ID";
            dataGridView2.Columns[2].HeaderText = "Value";
        }

        /// <summary>
        /// Runs the F test. It checks that both grids have rows, refreshes each group's statistics,
        /// validates the significance level, rereads both samples, recomputes their statistics and
        /// then calls execFisher_Test. Each failing step shows a message and returns with the
        /// result boxes left as they were.
        /// </summary>
        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            if (dataGridView1.GetRowCount() <= 0)
            {
                MessageBox.Show("観測データ１が入力されていません");
                return;
            }
            if (dataGridView2.GetRowCount() <= 0)
            {
                MessageBox.Show("観測データ２が入力されていません");
                return;
            }
            // showMean_Var_1 has already shown its own message on failure, so the user sees two
            // dialogs here.
            int rv = showMean_Var_1();
            if (rv != 0)
            {
                MessageBox.Show("左側のデータが不正です");
                return;
            }
            rv = showMean_Var_2();
            if (rv != 0)
            {
                MessageBox.Show("右側のデータが不正です");
                return;
            }


            double SigLevel = 0;
            // evalDouble parses the text under the given name; on a non-zero return this handler
            // returns without any message of its own.
            evalDouble evalD = new evalDouble("有意水準(％)", textBoxSigLevel.Text);
            rv = evalD.eval(ref SigLevel);
            if (rv != 0)
            {
                return;
            }
            // The level must lie strictly between 0 and 100 percent; 0 and 100 themselves are
            // rejected.
            if (SigLevel <= 0 || SigLevel >= 100)
            {
                MessageBox.Show("有意水準(0.0～100.0)が不正(" + textBoxSigLevel.Text + ")です");
                return;
            }
            // Converted from percent to a fraction: 5 becomes 0.05.
            SigLevel = SigLevel / 100;

            int n1 = 0;
            double[] y1 = null;
            // The raw values are read again here rather than taken from the display boxes, so the
            // test uses full double precision and not the float-rounded text.
            rv = dataGridView1.GetDataFromGrid1(2, ref n1, ref y1);
            if (rv != 0)
            {
                MessageBox.Show("第１群データが正しく設定されていません");
                return;
            }
            if (n1 <= 0)
            {
                MessageBox.Show("第１群データが指定されていません");
                return;
            }

            int n2 = 0;
            double[] y2 = null;
            rv = dataGridView2.GetDataFromGrid1(2, ref n2, ref y2);
            if (rv != 0)
            {
                MessageBox.Show("第２群データが正しく設定されていません");
                return;
            }
            if (n2 <= 0)
            {
                MessageBox.Show("第２群データが指定されていません");
                return;
            }

            MathStatistics math = new MathStatistics();
            double DummyY1 = 0;
            double DummyY2 = 0;
            double DummySD1 = 0;
            double DummySD2 = 0;
            double DummyV1 = 0;
            double DummyV2 = 0;

            if (math.calcSampleMeanVariance(n1, y1, ref DummyY1, ref DummySD1, ref DummyV1) != 0)
            {
                MessageBox.Show("math.calcSampleMeanVariance() failed");
                return;
            }
            if (math.calcSampleMeanVariance(n2, y2, ref DummyY2, ref DummySD2, ref DummyV2) != 0)
            {
                MessageBox.Show("math.calcSampleMeanVariance() failed");
                return;
            }

            // The statistics boxes are rewritten from the recomputed doubles so that they match
            // the values passed to the test.
            textBoxFreedom1.Text = (n1 - 1).ToString();
            float fwork = (float)DummyY1; textBoxSampleMean1.Text = fwork.ToString();
            fwork = (float)DummyV1; textBoxUnbiasedVariance1.Text = fwork.ToString();

            textBoxFreedom2.Text = (n2 - 1).ToString();
            fwork = (float)DummyY2; textBoxSampleMean2.Text = fwork.ToString();
            fwork = (float)DummyV2; textBoxUnbiasedVariance2.Text = fwork.ToString();

            int iFreedomFisher1 = 0;
            int iFreedomFisher2 = 0;
            // Passed unchanged to execFisher_Test; its meaning is decided inside that method.
            int idiv = 1;
            double downFisher = 0;
            double upFisher = 0;
            double valueFisher = 0;
            double pvalue = 0;
            int judge = 0;
            // On return 0, the outputs hold the two degrees of freedom, the F statistic, the
            // p-value as a fraction, the lower and upper bounds of the acceptance interval, and
            // the verdict code.
            if (math.execFisher_Test(n1, y1, n2, y2, SigLevel, idiv, ref iFreedomFisher1, ref iFreedomFisher2, ref valueFisher, ref pvalue, ref downFisher, ref upFisher, ref judge) == 0)
            {
                fwork = (float)valueFisher;
                textBoxＦValue.Text = fwork.ToString();
                fwork = (float)downFisher;
                textBoxAcceptance1.Text = fwork.ToString();
                fwork = (float)upFisher;
                textBoxAcceptance2.Text = fwork.ToString();
                // The p-value is shown in percent to four significant digits: a fraction of
                // 0.034567 becomes 3.4567, displayed as "3.457".
                fwork = (float)(pvalue * 100);
                textBoxPValue.Text = fwork.ToString("G4");


                // A verdict of 1 means not significant (equal variances not rejected); any other
                // value is reported as significant.
                if (judge == 1)
                {
                    textBoxResult.Text = "有意でない：帰無仮説（２群の分散値は等しい)は棄却できない";
                }
                else
                {
                    textBoxResult.Text = "有意：帰無仮説（２群の分散値は等しい)を棄却する";
                }
                // Enabled only after a successful test, because the distribution plot reads the
                // freedom, interval and F-value boxes written above.
                buttonDrawDistribution.Enabled = true;
            }
            else
            {
                MessageBox.Show("math.execStudentT_Test() failed");
            }

            return;
        }

        /// <summary>
        /// Plots the values of both groups on one chart with each group's mean. It concatenates the
        /// grids into parallel arrays, tagging rows from the first grid with group 0 and rows from
        /// the second with group 1.
        /// </summary>
        private void buttonDrawGraph1_Click(object sender, EventArgs e)
        {
            int I1 = dataGridView1.GetRowCount();
            if (I1 <= 0)
            {
                MessageBox.Show("左側のデータが指定されていません");
                return;
            }
            int I2 = dataGridView2.GetRowCount();
            if (I2 <= 0)
            {
                MessageBox.Show("右側のデータが指定されていません");
                return;
            }
            // Recomputing both groups here refreshes the mean boxes that are parsed into xMean
            // below.
            int rv = showMean_Var_1();
            if (rv != 0)
            {
                MessageBox.Show("左側のデータが不正です");
                return;
            }
            rv = showMean_Var_2();
            if (rv != 0)
            {
                MessageBox.Show("右側のデータが不正です");
                return;
            }


            // One slot per row of both grids: with 3 and 4 rows, indices 0-2 hold group 0 and
            // indices 3-6 hold group 1.
            string[] xLabel = new string[I1 + I2];
            double[] yValue = new double[I1 + I2];
            int[] gValue = new int[I1 + I2];

            double[] xMean = new double[2];
            evalDouble vD = new evalDouble();
            evalInt vI = new evalInt();

            int rIndex = 0;
            for (int i = 0; i < I1; i++)
            {
                // An empty ID cell gives an empty label rather than a null entry.
                xLabel[rIndex] = "";
                if (this.dataGridView1[1, i].Value != null)
                {
                    xLabel[rIndex] = dataGridView1[1, i].Value.ToString();
                }
                string wk = "";
                if (this.dataGridView1[2, i].Value != null)
                {
                    wk = dataGridView1[2, i].Value.ToString();
                }
                vD.setValue(dataGridView1.Columns[2].HeaderText, wk);
                // The value is parsed under the Value column's header name; the first unparsable
                // cell stops the plot with no chart shown.
                if (vD.eval(ref yValue[rIndex]) != 0)
                {
                    return;
                }
                gValue[rIndex] = 0;
                rIndex++;
            }
            for (int i = 0; i < I2; i++)
            {
                xLabel[rIndex] = "";
                if (this.dataGridView2[1, i].Value != null)
                {
                    xLabel[rIndex] = dataGridView2[1, i].Value.ToString();
                }
                string wk = "";
                if (this.dataGridView2[2, i].Value != null)
                {
                    wk = dataGridView2[2, i].Value.ToString();
                }
                vD.setValue(dataGridView2.Columns[2].HeaderText, wk);
                if (vD.eval(ref yValue[rIndex]) != 0)
                {
                    return;
                }
                gValue[rIndex] = 1;
                rIndex++;
            }

            // The means are parsed back from the display text that showMean_Var_1 and
            // showMean_Var_2 just wrote, so they carry the float-rounded values.
            xMean[0] = double.Parse(textBoxSampleMean1.Text);
            xMean[1] = double.Parse(textBoxSampleMean2.Text);
            PlotDataGraphForm0 frmGraph = new PlotDataGraphForm0();
            // Passes the value name, the total point count, the labels, values and group tags, the
            // group count 2 and the two means, then shows the chart modally and disposes it.
            frmGraph.SetData(dataGridView1.Columns[2].HeaderText
                , rIndex, xLabel, yValue, gValue, 2, xMean);
            frmGraph.ShowDialog();
            frmGraph.Dispose();
        }
        /// <summary>
        /// Plots both groups on a second chart type after checking that neither displayed unbiased
        /// variance is zero, building the same concatenated label, value and group arrays as
        /// buttonDrawGraph1_Click.
        /// </summary>
        private void buttonDrawGraph2_Click(object sender, EventArgs e)
        {
            int I1 = dataGridView1.GetRowCount();
            if (I1 <= 0)
            {
                MessageBox.Show("左側のデータが指定されていません");
                return;
            }
            int I2 = dataGridView2.GetRowCount();
            if (I2 <= 0)
            {
                MessageBox.Show("右側のデータが指定されていません");
                return;
            }
            int rv = showMean_Var_1();
            if (rv != 0)
            {
                MessageBox.Show("左側のデータが不正です");
                return;
            }
            rv = showMean_Var_2();
            if (rv != 0)
            {
                MessageBox.Show("右側のデータが不正です");
                return;
            }

            evalDouble vD = new evalDouble();
            evalInt vI = new evalInt();

            // Both variance checks use the first plot button's caption as the value name given to
            // evalDouble.
            vD.setValue(buttonDrawGraph1.Text, textBoxUnbiasedVariance1.Text);
            double dVal = 0;
            if (vD.eval(ref dVal) != 0)
            {
                return;
            }
            // A zero variance, for example when every value in a group is equal, stops the plot
            // with a message.
            if (dVal == 0)
            {
                MessageBox.Show("分散値が０です");
                return;
            }
            vD.setValue(buttonDrawGraph1.Text, textBoxUnbiasedVariance2.Text);
            if (vD.eval(ref dVal) != 0)
            {
                return;
            }
            if (dVal == 0)
            {
                MessageBox.Show("分散値が０です");
                return;
            }

            string[] xLabel = new string[I1 + I2];
            double[] yValue = new double[I1 + I2];
            int[] gValue = new int[I1 + I2];

            int rIndex = 0;
            for (int i = 0; i < I1; i++)
            {
                xLabel[rIndex] = "";
                if (this.dataGridView1[1, i].Value != null)
                {
                    xLabel[rIndex] = dataGridView1[1, i].Value.ToString();
                }
                string wk = "";
                if (this.dataGridView1[2, i].Value != null)
                {
                    wk = dataGridView1[2, i].Value.ToString();
                }
                vD.setValue(dataGridView1.Columns[2].HeaderText, wk);
                if (vD.eval(ref yValue[rIndex]) != 0)
                {
                    return;
                }
                gValue[rIndex] = 0;
                rIndex++;
            }
            for (int i = 0; i < I2; i++)
            {
                xLabel[rIndex] = "";
                if (this.dataGridView2[1, i].Value != null)
                {
                    xLabel[rIndex] = dataGridView2[1, i].Value.ToString();
                }
                string wk = "";
                if (this.dataGridView2[2, i].Value != null)
                {
                    wk = dataGridView2[2, i].Value.ToString();
                }
                vD.setValue(dataGridView2.Columns[2].HeaderText, wk);
                if (vD.eval(ref yValue[rIndex]) != 0)
                {
                    return;
                }
                gValue[rIndex] = 1;
                rIndex++;
            }

            PlotDataGraphForm9 frmGraph = new PlotDataGraphForm9();
            // The chart is shown only when SetData accepts the data by returning 0; otherwise
            // nothing is displayed and the form is not shown.
            if (frmGraph.SetData(dataGridView1.Columns[2].HeaderText, 2, rIndex
                                , xLabel, yValue, gValue) == 0)
            {
                frmGraph.ShowDialog();
                frmGraph.Dispose();
            }
        }
        /// <summary>
        /// Draws the F distribution for the last test. Every input is read back from the result and
        /// level boxes, so the button only makes sense after button_ExecCalc_Click has filled them,
        /// and any box that fails to parse ends the handler silently.
        /// </summary>
        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            evalInt vI = new evalInt();
            evalDouble vD = new evalDouble();

            // The freedom boxes hold n - 1 for each group, as written by the statistics code.
            vI.setValue("自由度1", textBoxFreedom1.Text);
            int iFreedom1 = 0;
            if (vI.eval(ref iFreedom1) != 0)
            {
                return;
            }

            vI.setValue("自由度2", textBoxFreedom2.Text);
            int iFreedom2 = 0;
            if (vI.eval(ref iFreedom2) != 0)
            {
                return;
            }

            vD.setValue("有意水準", textBoxSigLevel.Text);
            double SigLevel = 0;
            if (vD.eval(ref SigLevel) != 0)
            {
                return;
            }
            // Percent to fraction, as in the calculation; unlike there, the range is not checked
            // again here.
            SigLevel = SigLevel / 100;

            // The acceptance bounds and F value are float-rounded display text, so the plot uses
            // those shortened values.
            vD.setValue("採択域最小値", textBoxAcceptance1.Text);
            double DownR = 0;
            if (vD.eval(ref DownR) != 0)
            {
                return;
            }

            vD.setValue("採択域最大値", textBoxAcceptance2.Text);
            double UpR = 0;
            if (vD.eval(ref UpR) != 0)
            {
                return;
            }

            vD.setValue("Ｆ値", textBoxＦValue.Text);
            double Fvalue = 0;
            if (vD.eval(ref Fvalue) != 0)
            {
                return;
            }


            FisherDistFuncForm frmGraph = new FisherDistFuncForm();
            // A non-zero return from makeDistData skips showing the plot.
            if (frmGraph.makeDistData(iFreedom1, iFreedom2, SigLevel, DownR, UpR, Fvalue) != 0)
            {
                return;
            }
            frmGraph.ShowDialog();
            frmGraph.Dispose();
        }
        /// <summary>
        /// Opens the usage PDF from a Documents folder under the current working directory; when it
        /// is missing, the path is reported to the owner log, a message box and the warning log.
        /// </summary>
        private void ButtonUsage_Click(object sender, EventArgs e)
        {
            LOG l = new LOG();
            // The path depends on the process's current directory, not on the executable's folder,
            // so starting the program from elsewhere changes where the file is looked for.
            string file1 = System.Environment.CurrentDirectory + @"\Documents\ManlVarTesting1.pdf";
            if (System.IO.File.Exists(file1))
            {
                //ファイルを関連付けられたソフトで開く
                DocumentViewer.Open(file1);
                return;
            }
            OwnerFormPutMessageBox(file1 + "が見つからない\r\n");
            MessageBox.Show(file1 + "が見つからない");
            l.trace((int)LOG.LogKind.WARNING, file1 + "が見つからない\n");
        }
        /// <summary>
        /// Same lookup and reporting as ButtonUsage_Click, for the document explaining the test.
        /// </summary>
        private void ButtonTheorem_Click(object sender, EventArgs e)
        {
            LOG l = new LOG();
            string file1 = System.Environment.CurrentDirectory + @"\Documents\TheoVarTesting1.pdf";
            if (System.IO.File.Exists(file1))
            {
                //ファイルを関連付けられたソフトで開く
                DocumentViewer.Open(file1);
                return;
            }
            OwnerFormPutMessageBox(file1 + "が見つからない\r\n");
            MessageBox.Show(file1 + "が見つからない");
            l.trace((int)LOG.LogKind.WARNING, file1 + "が見つからない\n");
        }

        /// <summary>
        /// Same lookup and reporting as ButtonUsage_Click, for the data-entry help document shared
        /// by the data grids.
        /// </summary>
        private void ButtonDataInputHelp_Click(object sender, EventArgs e)
        {
            LOG l = new LOG();
            string file1 = System.Environment.CurrentDirectory + @"\Documents\ManlDataInput.pdf";
            if (System.IO.File.Exists(file1))
            {
                //ファイルを関連付けられたソフトで開く
                DocumentViewer.Open(file1);
                return;
            }
            OwnerFormPutMessageBox(file1 + "が見つからない\r\n");
            MessageBox.Show(file1 + "が見つからない");
            l.trace((int)LOG.LogKind.WARNING, file1 + "が見つからない\n");
        }
    }
}
