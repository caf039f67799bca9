/*
 * Builds a confidence interval for a population mean when σ² is known, from the values in the
 * grid's Value column. Data enters by pasting or typing, and button_ExecCalc_Click runs the
 * calculation: readData reads and shows the values, then the percent box is parsed, the known
 * value is parsed when m_knownName is set, α is stored as a fraction, and the virtual calcInterval
 * fills m_lower, m_upper and the plot fields. The draw button is enabled only after a calculation
 * succeeds, and ClearResultBox disables it again. buttonDrawDistribution_Click reads those fields
 * through the virtual makeDistForm.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 平均値の区間推定(母分散値　既知)
    /// The grid, paste, row menu, confidence level and result boxes of this dialog are shared by
    /// IntervalEstimation2-4, which derive from it and override calcInterval and makeDistForm.
    /// </summary>
    public partial class IntervalEstimation1 : Form
    {
        Form1 myOwnerForm;
        /// <summary>
        /// Set when the row menu opens and read by the three menu handlers; it stays -1 until a row
        /// header is right-clicked, and the handlers do nothing while it is negative.
        /// </summary>
        int m_selectedRow = -1;
        // Name of the known population value (σ² or μ), or null when the dialog has none.
        string m_knownName;
        // Results of the last successful calculation, which 分布描画 draws.
        protected int m_df;
        /// <summary>
        /// m_alpha is a fraction, not a percent; in this class m_sigma is the standard error
        /// √(σ²/n).
        /// </summary>
        protected double m_alpha, m_lower, m_upper, m_center, m_sigma;

        /// <summary>
        /// A null owner is allowed, and then log messages are dropped.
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
        /// Sends the message to the owner's log with a line break and to a message box; callers
        /// stop right after it.
        /// </summary>
        protected void putError(string message)
        {
            OwnerFormPutMessageBox(message + "\r\n");
            MessageBox.Show(message);
        }

        /// <summary>
        /// The normal-quantile interval needs no degrees of freedom or sample variance, so those
        /// boxes are hidden.
        /// </summary>
        public IntervalEstimation1(Form1 pForm) : this(pForm, "平均値の区間推定(母分散値　既知)", "母分散値 σ²")
        {
            this.labelFreedom.Visible = false;
            this.textBoxFreedom.Visible = false;
            this.labelVariance.Visible = false;
            this.textBoxVariance.Visible = false;
        }

        /// <summary>
        /// A null knownName hides the known-value box, and button_ExecCalc_Click then passes 0 as
        /// known without reading anything.
        /// </summary>
        protected IntervalEstimation1(Form1 pForm, string title, string knownName)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            m_knownName = knownName;
            this.labelKnownValue.Visible = this.textBoxKnownValue.Visible = (knownName != null);
            this.labelKnownValue.Text = knownName + "：";
            this.Text = title;
            this.labelTitle.Text = title;
            OwnerFormPutMessageBox(title + "\r\n");
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The menu opens only for a right click on a row header (ColumnIndex -1) of a data row.
            if (e.RowIndex < 0) return;
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.ColumnIndex == -1)
            {
                System.Drawing.Point f = this.Location;
                System.Drawing.Point g = this.dataGridView1.Location;
                // The menu's screen position is the form's location plus the grid's location plus
                // the click offset.
                this.contextMenuStripEditRows.Show(f.X + g.X + e.X, f.Y + g.Y + e.Y);
                // ContextMenuStrip.Show does not block, so the menu handlers run later and see the
                // row stored here.
                m_selectedRow = e.RowIndex;
            }
        }

        private void toolStripMenuItemPreAppend_Click(object sender, EventArgs e)
        {
            if (m_selectedRow < 0) return;
            this.dataGridView1.AddPrevRows(m_selectedRow);
            this.dataGridView1.ResetRowNo();
        }

        private void toolStripMenuItemPostAppend_Click(object sender, EventArgs e)
        {
            if (m_selectedRow < 0) return;
            this.dataGridView1.AddPostRows(m_selectedRow);
            this.dataGridView1.ResetRowNo();
        }

        private void ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (m_selectedRow < 0) return;
            this.dataGridView1.RemoveRows(m_selectedRow);
            this.dataGridView1.ResetRowNo();
        }

        /// <summary>
        /// Disabling the draw button keeps the m_* values of an earlier run from being plotted
        /// against new data.
        /// </summary>
        private void ClearResultBox()
        {
            this.textBoxDataNum.Text = "";
            this.textBoxFreedom.Text = "";
            this.textBoxSampleMean.Text = "";
            this.textBoxVariance.Text = "";
            this.textBoxInterval1.Text = "";
            this.textBoxInterval2.Text = "";
            this.buttonDrawDistribution.Enabled = false;
        }

        /// <summary>
        /// Reads the Value column (index 2) and shows n and the mean. Returns -1 after a message
        /// when there are fewer than two values.
        /// </summary>
        private int readData(ref int numData, ref double[] obsVal, ref double sampleMean,
                             ref double variance, ref double unbiasedVariance)
        {
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            // The checks short-circuit, so too few rows, a failed grid read and a failed
            // mean/variance calculation all give the same message.
            if (dataGridView1.GetRowCount() <= 1
                || dataGridView1.GetDataFromGrid1(2, ref numData, ref obsVal) != 0
                || mathStat.calcSampleMeanVariance(numData, obsVal, ref sampleMean, ref variance, ref unbiasedVariance) != 0)
            {
                putError("データ数が少なくてエラーです");
                return -1;
            }
            // Only n and the mean are shown here; the degrees-of-freedom and variance boxes are
            // left to the calcInterval overrides.
            this.textBoxDataNum.Text = numData.ToString();
            this.textBoxSampleMean.Text = ((float)sampleMean).ToString();
            return 0;
        }

        private void button_ExcelDataPaste_Click(object sender, EventArgs e)
        {
            // When true, ImportDataToGrid creates the ID column itself, because the pasted lines
            // have only one field.
            bool adjustFlag = false;

            StatToolsCS.ClipBoadHandle clipBoad = new StatToolsCS.ClipBoadHandle();
            System.Collections.ArrayList clipWords = clipBoad.PasteClipBoad();
            // This count includes the label line when checkBoxUseLabel is ticked.
            int numRow = clipWords.Count;
            if (numRow == 0)
            {
                MessageBox.Show("クリップボードにデータはありません");
                return;
            }
            if (dataGridView1.IsValidImportData(clipWords) == false)
            {
                // Each line is echoed to the owner's log with tabs shown as commas, so the user
                // can find the uneven line.
                putError("クリップボードのデータ項目数が不均一です");
                int nRow = 0;
                foreach (string work in clipWords)
                {
                    nRow++;
                    string wStr = work.Replace("\t", ",");
                    OwnerFormPutMessageBox("[" + nRow.ToString() + "]" + wStr + "\r\n");
                }
                return;
            }
            try
            {
                string oneLine;
                // With a label line, the first data line is at index 1, and that line decides the
                // ID check.
                if (this.checkBoxUseLabel.Checked == true)
                {
                    if (numRow == 1)
                    {
                        putError("ラベルのデータしか指定されていません");
                        return;
                    }
                    oneLine = (string)clipWords[1];
                }
                else
                {
                    oneLine = (string)clipWords[0];
                }
                // A single tab-separated field makes words[1] throw, and the catch offers to
                // auto-assign IDs.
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
            // The grid is cleared only after every check and the user's answer, so a rejected
            // paste keeps the old data.
            dataGridView1.Clear();
            dataGridView1.Columns[1].HeaderText = "ID";
            dataGridView1.Columns[2].HeaderText = "Value";
            int dataRows = this.checkBoxUseLabel.Checked ? numRow - 1 : numRow;
            OwnerFormPutMessageBox("データ件数は" + dataRows.ToString() + "件です\r\n");

            dataGridView1.SetGridRows(clipWords, this.checkBoxUseLabel.Checked);

            // Automatic sizing is turned off while ImportDataToGrid fills the rows, then set back
            // to AllCells and AutoSize.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            dataGridView1.ImportDataToGrid(clipWords, 0, this.checkBoxUseLabel.Checked, adjustFlag);

            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            // Old results no longer match the pasted data; readData then shows n and the mean, and
            // any error message it gives is the only reaction.
            ClearResultBox();
            int numData = 0;
            double[] obsVal = null;
            double sampleMean = 0, variance = 0, unbiasedVariance = 0;
            readData(ref numData, ref obsVal, ref sampleMean, ref variance, ref unbiasedVariance);
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            // The box holds α in percent, so "5" means a 95% interval.
            this.textBoxConfidenceLevel.Text = "5";
            ClearResultBox();
            dataGridView1.Clear();
            dataGridView1.Columns[1].HeaderText = "ID";
            dataGridView1.Columns[2].HeaderText = "Value";
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            ixneTec.LOG log = new ixneTec.LOG();
            // Clearing first means a failure at any later step leaves no stale bounds and keeps
            // the draw button disabled.
            ClearResultBox();
            int numData = 0;
            double[] obsVal = null;
            double sampleMean = 0, variance = 0, unbiasedVariance = 0;
            if (readData(ref numData, ref obsVal, ref sampleMean, ref variance, ref unbiasedVariance) != 0)
            { return; }
            // An empty box is caught here with a specific message before evalDouble parses the
            // text.
            if (this.textBoxConfidenceLevel.Text == "")
            {
                putError("信頼水準αが未定義です");
                return;
            }
            galroZa.evalDouble eDbl = new galroZa.evalDouble("信頼水準", this.textBoxConfidenceLevel.Text);
            double alpha = 0;
            // When eval returns nonzero, the handler stops without a message of its own.
            if (eDbl.eval(ref alpha) != 0) { return; }
            // α = 0 or 100 has no finite interval.
            if (alpha <= 0 || alpha >= 100)
            {
                putError("信頼水準(%)が不正です");
                return;
            }
            double known = 0;
            if (m_knownName != null)
            {
                if (this.textBoxKnownValue.Text == "")
                {
                    putError(m_knownName + "が未定義です");
                    return;
                }
                // The same evaluator is reused, renamed to the known value, so any parse message
                // names that quantity.
                eDbl.setValue(m_knownName, this.textBoxKnownValue.Text);
                if (eDbl.eval(ref known) != 0) { return; }
            }
            // The input is α in percent and is converted to a fraction here.
            m_alpha = alpha / 100.0;
            // Overrides may fill their own boxes, such as df and variance; when one returns
            // nonzero it has already shown its message, and the bounds are not shown.
            if (calcInterval(numData, obsVal, sampleMean, variance, unbiasedVariance, known) != 0)
            { return; }
            log.trace((int)ixneTec.LOG.LogKind.TRACE, this.GetType().Name + "::button_ExecCalc_Click; alpha = " + m_alpha.ToString()
                         + ", lower = " + m_lower.ToString() + ", upper = " + m_upper.ToString() + "\n");
            this.textBoxInterval1.Text = ((float)m_lower).ToString();
            this.textBoxInterval2.Text = ((float)m_upper).ToString();
            this.buttonDrawDistribution.Enabled = true;
        }

        /// <summary>
        /// Sets m_lower and m_upper (and what makeDistForm needs) and shows the dialog's own
        /// results. Returns -1 after a message.
        /// Here: x̄ ± z(1-α/2)·√(σ²/n).
        /// </summary>
        protected virtual int calcInterval(int n, double[] x, double mean, double variance,
                                           double unbiasedVariance, double known)
        {
            // In this class known is σ², and a standard error needs it to be positive.
            if (known <= 0)
            {
                putError("母分散値 σ² が ０ 以下です");
                return -1;
            }
            double z = 0;
            // Two-sided standard-normal quantile: α = 0.05 gives CDP 0.975 and z ≈ 1.96.
            if (new ixneTec.MathStatistics().calcNDist_CDP_x(0.0, 1.0, 1.0 - m_alpha / 2.0, ref z) != 0)
            {
                return quantileFailed("calcNDist_CDP_x");
            }
            m_center = mean;
            // Example: mean 10, σ² = 4 and n = 16 give m_sigma = 0.5, so the bounds are 10 ± 0.98
            // = 9.02 and 10.98.
            m_sigma = Math.Sqrt(known / n);
            m_lower = mean - z * m_sigma;
            m_upper = mean + z * m_sigma;
            return 0;
        }

        /// <summary>
        /// The log names calcInterval whichever override calls this; returning -1 lets overrides
        /// return its result directly.
        /// </summary>
        protected int quantileFailed(string name)
        {
            new ixneTec.LOG().trace((int)ixneTec.LOG.LogKind.ERROR_, this.GetType().Name + "::calcInterval; mathStat." + name + "() failed\n");
            MessageBox.Show("mathStat." + name + "() failed");
            return -1;
        }

        /// <summary>
        /// The distribution window with the interval drawn, or null when it cannot be drawn.
        /// </summary>
        protected virtual GeneralDistFuncForm makeDistForm()
        {
            // The normal plot takes α, both bounds, the centre and the standard error as set by
            // calcInterval.
            NormalDistFuncForm pForm = new NormalDistFuncForm();
            if (pForm.makeDistData(m_alpha, m_lower, m_upper, m_center, m_sigma) != 0)
            { return null; }
            return pForm;
        }

        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            // A null form shows nothing; otherwise the form is shown as a modal dialog and
            // disposed once it closes.
            GeneralDistFuncForm pForm = makeDistForm();
            if (pForm == null) { return; }
            pForm.ShowDialog();
            pForm.Dispose();
        }
    }
}
