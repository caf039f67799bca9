/*
 * Collects one column of numbers, pasted from the clipboard or edited in a grid, and runs a
 * one-sample Kolmogorov-Smirnov test of normality on them. A paste checks the clipboard lines and
 * fills the grid. readData then computes the count, mean and unbiased variance, and a success
 * enables the histogram, probability-plot and calculate buttons. The calculation reads the grid
 * again, finds the largest gap between the empirical and fitted normal distribution functions,
 * writes the verdict and stores the inputs and results in the m_ fields. The two result plots read
 * only those fields, and ClearResultBox disables them again. Log text goes to the owner form when
 * there is one.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 正規性の評価: the Kolmogorov-Smirnov test of one sample against the normal distribution
    /// with the sample mean and the unbiased variance.
    /// </summary>
    public partial class VerifyNormal : Form
    {
        /// <summary>
        /// Receives the log text; when it is null, OwnerFormPutMessageBox drops every message.
        /// </summary>
        Form1 myOwnerForm;
        /// <summary>
        /// Set by a right click on a row header and read by the three row-edit menu items; it stays
        /// -1 until such a click happens.
        /// </summary>
        int m_selectedGridRow = -1;

        // The data and result of the last test, for the windows that show it.
        int m_n;
        /// <summary>
        /// The values in grid order, as read for the last test, not the sorted copy.
        /// </summary>
        double[] m_values;
        double m_mean, m_unbiasedVariance;
        double m_alpha, m_critical, m_KSValue;
        /// <summary>
        /// The x at the largest gap and the lower and upper probability that bound it, set inside
        /// the loop of button_ExecCalc_Click.
        /// </summary>
        double m_DmaxXval, m_DmaxPmin, m_DmaxPmax;

        private void OwnerFormPutMessageBox(string message)
        {
            // Without an owner the message is silently dropped, so the dialog can run on its own.
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        public VerifyNormal(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            this.Text = "正規性の評価";
            // The significance level is typed in percent, so "5" means 0.05 after the division in
            // button_ExecCalc_Click.
            this.textBoxSigLevel.Text = "5";
            OwnerFormPutMessageBox("正規性の評価\r\n");
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The menu opens only for a right click on the row header of a data row.
            if (e.RowIndex < 0) return;
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.ColumnIndex == -1)
            {
                // The menu position is the form location plus the grid's offset inside the form
                // plus the pointer offset carried by the event.
                System.Drawing.Point f = this.Location;
                System.Drawing.Point g = this.dataGridView1.Location;
                this.contextMenuStripEditRows.Show(f.X + g.X + e.X, f.Y + g.Y + e.Y);
                // The row is stored after the menu is shown, and the menu items read it only when
                // they are clicked.
                m_selectedGridRow = e.RowIndex;
            }
        }

        private void toolStripMenuItemPreAppend_Click(object sender, EventArgs e)
        {
            this.dataGridView1.AddPrevRows(m_selectedGridRow);
            // Each of the three row edits calls ResetRowNo right after changing the rows.
            this.dataGridView1.ResetRowNo();
        }

        private void toolStripMenuItemPostAppend_Click(object sender, EventArgs e)
        {
            this.dataGridView1.AddPostRows(m_selectedGridRow);
            this.dataGridView1.ResetRowNo();
        }

        private void ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            this.dataGridView1.RemoveRows(m_selectedGridRow);
            this.dataGridView1.ResetRowNo();
        }

        private void ClearResultBox()
        {
            // The results describe earlier data, so the two buttons that read the m_ fields are
            // disabled until the next successful calculation enables them.
            this.textBoxDmax.Text = "";
            this.textBoxKSValue.Text = "";
            this.textBoxAcceptance1.Text = "";
            this.textBoxAcceptance2.Text = "";
            this.textBoxPValue.Text = "";
            this.textBoxResult.Text = "";
            this.buttonKSCDPPlot.Enabled = false;
            this.buttonDrawDistribution.Enabled = false;
        }

        /// <summary>
        /// Reads the Value column (index 2) and shows the number of data, the mean and the unbiased
        /// variance. Returns 0 on success and -1 after showing a message.
        /// </summary>
        private int readData(ref int numData, ref double[] obsVal, ref double sampleMean, ref double unbiasedVariance)
        {
            // Index 2 is the Value column. Any nonzero return is reported as badly set data.
            if (dataGridView1.GetDataFromGrid1(2, ref numData, ref obsVal) != 0)
            {
                MessageBox.Show("データが正しく設定されていません");
                return -1;
            }
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double variance = 0;
            // A nonzero return is reported as too few data. The plain variance is discarded, and
            // only the unbiased one reaches the caller.
            if (mathStat.calcSampleMeanVariance(numData, obsVal, ref sampleMean, ref variance, ref unbiasedVariance) != 0)
            {
                OwnerFormPutMessageBox("データ数が少なくてエラーです\r\n");
                MessageBox.Show("データ数が少なくてエラーです");
                return -1;
            }
            this.textBoxNumData.Text = numData.ToString();
            // The values pass through float only to shorten the printed digits. The caller keeps
            // the double values.
            this.textBoxSampleMean.Text = ((float)sampleMean).ToString();
            this.textBoxUnbiasedVariance.Text = ((float)unbiasedVariance).ToString();
            return 0;
        }

        private void button_ExcelDataPaste_Click(object sender, EventArgs e)
        {
            // When true, ImportDataToGrid creates the ID column itself, because the pasted lines
            // have only one field.
            bool adjustFlag = false;

            StatToolsCS.ClipBoadHandle clipBoad = new StatToolsCS.ClipBoadHandle();
            System.Collections.ArrayList clipWords = clipBoad.PasteClipBoad();
            int numRow = clipWords.Count;
            if (numRow == 0)
            {
                MessageBox.Show("クリップボードにデータはありません");
                return;
            }
            // On uneven field counts, every line is echoed to the log numbered from 1, with its
            // tabs shown as commas.
            if (dataGridView1.IsValidImportData(clipWords) == false)
            {
                OwnerFormPutMessageBox("クリップボードのデータ項目数が不均一です\r\n");
                MessageBox.Show("クリップボードのデータ項目数が不均一です");
                int nRow = 0;
                foreach (string work in clipWords)
                {
                    nRow++;
                    OwnerFormPutMessageBox("[" + nRow.ToString() + "]" + work.Replace("\t", ",") + "\r\n");
                }
                return;
            }
            // With a label line, a single line leaves no data rows.
            if (this.checkBoxUseLabel.Checked == true && numRow == 1)
            {
                OwnerFormPutMessageBox("ラベルのデータしか指定されていません\r\n");
                MessageBox.Show("ラベルのデータしか指定されていません");
                return;
            }
            // Probes the first data line: a single field offers to number the IDs automatically.
            string oneLine = (string)clipWords[this.checkBoxUseLabel.Checked ? 1 : 0];
            if (oneLine.Split('\t').Length < 2)
            {
                if (MessageBox.Show("列形式が2項目ではありません\r\n個々のデータＩＤを自動設定しますか？", "データ項目の確認",
                                    MessageBoxButtons.YesNo) != DialogResult.Yes)
                { return; }
                adjustFlag = true;
            }
            dataGridView1.Clear();
            dataGridView1.Columns[1].HeaderText = "ID";
            dataGridView1.Columns[2].HeaderText = "Value";
            OwnerFormPutMessageBox("データ件数は" + (this.checkBoxUseLabel.Checked ? numRow - 1 : numRow).ToString() + "件です\r\n");

            dataGridView1.SetGridRows(clipWords, this.checkBoxUseLabel.Checked);

            // These sizing modes stay relaxed only while ImportDataToGrid fills the rows. The
            // three lines after it restore automatic sizing.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            dataGridView1.ImportDataToGrid(clipWords, 0, this.checkBoxUseLabel.Checked, adjustFlag);

            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            // Results from the previous data no longer apply once the grid is replaced.
            ClearResultBox();

            int numData = 0;
            double[] obsVal = null;
            double sampleMean = 0, unbiasedVariance = 0;
            // The buttons are enabled only when readData succeeds. On failure they keep whatever
            // state they had.
            if (readData(ref numData, ref obsVal, ref sampleMean, ref unbiasedVariance) == 0)
            {
                buttonHistogram.Enabled = true;
                buttonNormProvPlot.Enabled = true;
                this.button_ExecCalc.Enabled = true;
            }
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            this.textBoxSigLevel.Text = "5";
            ClearResultBox();
            this.textBoxNumData.Text = "";
            this.textBoxSampleMean.Text = "";
            this.textBoxUnbiasedVariance.Text = "";
            dataGridView1.Clear();
            dataGridView1.Columns[1].HeaderText = "ID";
            dataGridView1.Columns[2].HeaderText = "Value";
        }

        /// <summary>
        /// Kolmogorov-Smirnov test against N(x̄, s²) with s² the unbiased variance. Over the sorted
        /// data, D⁺ᵢ = (i+1)/n − Φᵢ and D⁻ᵢ = Φᵢ − i/n; the statistic is √n·Dmax, compared with
        /// the asymptotic Kolmogorov distribution.
        /// </summary>
        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            ixneTec.LOG log = new ixneTec.LOG();
            ClearResultBox();
            // A row count of 0 or 1 is treated as no observed data.
            if (this.dataGridView1.GetRowCount() <= 1)
            {
                OwnerFormPutMessageBox("観測データが入力されていません\r\n");
                MessageBox.Show("観測データが入力されていません");
                return;
            }
            galroZa.evalDouble eDbl = new galroZa.evalDouble("有意水準(％)", this.textBoxSigLevel.Text);
            double significanceLevel = 0;
            // A nonzero return from eval ends the calculation without any further message here.
            if (eDbl.eval(ref significanceLevel) != 0)
            { return; }
            if (significanceLevel <= 0 || significanceLevel >= 100)
            {
                OwnerFormPutMessageBox("有意水準(0.0～100.0)が不正(" + this.textBoxSigLevel.Text + ")です\r\n");
                MessageBox.Show("有意水準(0.0～100.0)が不正(" + this.textBoxSigLevel.Text + ")です");
                return;
            }
            significanceLevel /= 100;

            int n = 0;
            double[] x = null;
            double mean = 0, unbiasedVariance = 0;
            if (readData(ref n, ref x, ref mean, ref unbiasedVariance) != 0) { return; }
            // A zero variance would make sigma zero and the standardisation below divide by zero.
            if (unbiasedVariance <= 0)
            {
                OwnerFormPutMessageBox("計算条件が不十分(分散が０など)で計算できません\r\n");
                MessageBox.Show("計算条件が不十分(分散が０など)で計算できません");
                return;
            }

            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            // Only a copy is sorted, so x keeps grid order for m_values and the plots.
            double[] sorted = (double[])x.Clone();
            Array.Sort(sorted);
            double sigma = Math.Sqrt(unbiasedVariance);
            // Starting at -1 makes the first pass always record a gap: at i = 0, phi − 0 is at
            // least 0.
            double dmax = -1;
            for (int i = 0; i < n; i++)
            {
                double phi = 0;
                // The value is standardised with the sample mean and the square root of the
                // unbiased variance, and phi receives the standard normal CDF at that z.
                mathStat.calcSNDist_z_CDP((sorted[i] - mean) / sigma, ref phi);
                // Example with n = 4 and i = 1: lower is 0.25 and upper is 0.5. If phi is 0.3,
                // then D⁺ = 0.2 and D⁻ = 0.05.
                double upper = (i + 1) * 1.0 / n;
                double lower = i * 1.0 / n;
                // The gap at the largest difference is kept as its x and its lower and upper
                // probability, which KSCDPPlotForm marks.
                if (upper - phi > dmax)
                {
                    dmax = upper - phi;
                    m_DmaxXval = sorted[i]; m_DmaxPmin = phi; m_DmaxPmax = upper;
                }
                // The comparisons are strict, so a later gap equal to dmax does not replace the
                // first one recorded. Both branches keep m_DmaxPmin ≤ m_DmaxPmax.
                if (phi - lower > dmax)
                {
                    dmax = phi - lower;
                    m_DmaxXval = sorted[i]; m_DmaxPmin = lower; m_DmaxPmax = phi;
                }
            }
            // Example: n = 25 and Dmax = 0.2 give T = 5 × 0.2 = 1.0.
            double ksValue = Math.Sqrt(n) * dmax;
            double critical = 0, cdp = 0;
            // The critical value is the (1 − α) quantile, so α = 0.05 asks for the 0.95 point. p
            // is the upper tail 1 − CDF(T).
            mathStat.calcKSDist_CDP_z(1.0 - significanceLevel, ref critical);
            mathStat.calcKSDist_z_CDP(ksValue, ref cdp);
            double pValue = 1.0 - cdp;
            log.trace((int)ixneTec.LOG.LogKind.TRACE, "VerifyNormal::button_ExecCalc_Click; Dmax = " + dmax.ToString() + ", T = " + ksValue.ToString() +
                         ", critical = " + critical.ToString() + ", p = " + pValue.ToString() + "\n");

            this.textBoxDmax.Text = ((float)dmax).ToString();
            this.textBoxKSValue.Text = ((float)ksValue).ToString();
            // p is shown in percent with four significant digits.
            this.textBoxPValue.Text = ((float)(pValue * 100)).ToString("G4");
            // The acceptance region is shown as 0 up to the critical value.
            this.textBoxAcceptance1.Text = "0";
            this.textBoxAcceptance2.Text = ((float)critical).ToString();
            // A T exactly equal to the critical value counts as not significant.
            if (ksValue <= critical) this.textBoxResult.Text = "有意でない：帰無仮説（母集団は正規分布に従う)は棄却できない";
            else this.textBoxResult.Text = "有意：帰無仮説（母集団は正規分布に従う)を棄却する";

            // These fields feed buttonKSCDPPlot_Click and buttonDrawDistribution_Click. They are
            // written only after a complete calculation.
            m_n = n; m_values = x; m_mean = mean; m_unbiasedVariance = unbiasedVariance;
            m_alpha = significanceLevel; m_critical = critical; m_KSValue = ksValue;
            this.buttonKSCDPPlot.Enabled = true;
            this.buttonDrawDistribution.Enabled = true;
        }

        /// <summary>
        /// ヒストグラム and 正規確率プロット draw the data now in the grid.
        /// </summary>
        private void buttonDataPlot_Click(object sender, EventArgs e)
        {
            int n = 0;
            double[] x = null;
            double mean = 0, unbiasedVariance = 0;
            // The grid is read again here, so the plots reflect edits made since the last
            // calculation. The sender decides which of the two windows is opened.
            if (readData(ref n, ref x, ref mean, ref unbiasedVariance) != 0) { return; }
            Form drawForm;
            if (sender == buttonHistogram)
            {
                HistogramForm histogram = new HistogramForm();
                histogram.SetData(n, x);
                drawForm = histogram;
            }
            else
            {
                NormProvPlotForm normProv = new NormProvPlotForm();
                normProv.SetData(n, x, mean, unbiasedVariance);
                drawForm = normProv;
            }
            // Each window is modal and is disposed once it closes.
            drawForm.ShowDialog();
            drawForm.Dispose();
        }

        /// <summary>
        /// 経験分布関数 and 分布関数 show the last test, so they are enabled only after one.
        /// </summary>
        private void buttonKSCDPPlot_Click(object sender, EventArgs e)
        {
            KSCDPPlotForm drawForm = new KSCDPPlotForm();
            // Only the stored fields are passed, so this plot shows the last test even if the grid
            // has changed since.
            drawForm.SetData(m_n, m_values, m_mean, m_unbiasedVariance, m_DmaxXval, m_DmaxPmin, m_DmaxPmax);
            drawForm.ShowDialog();
            drawForm.Dispose();
        }

        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            KSDistFuncForm drawForm = new KSDistFuncForm();
            // A nonzero return from makeDistData means no window is shown.
            if (drawForm.makeDistData(m_alpha, m_critical, m_KSValue) != 0)
            { return; }
            drawForm.ShowDialog();
            drawForm.Dispose();
        }
    }
}
