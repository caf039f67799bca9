/*
 * Computes Pearson's correlation for X/Y pairs that are pasted or typed into the grid. The
 * calculate button reads column 1 as IDs and columns 2 and 3 as X and Y. It gets means and
 * unbiased variances from MathStatistics, builds the covariance itself and fills the result boxes.
 * Only after a successful run are the arrays stored and the scatter button enabled. The scatter
 * plot then draws those stored arrays, not the grid's current cells. Pasting or clearing resets
 * the result boxes and disables the button again.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 相関係数
    /// </summary>
    public partial class CorrelCoef : Form
    {
        /// <summary>
        /// Can be null; OwnerFormPutMessageBox then drops the message.
        /// </summary>
        Form1 myOwnerForm;
        // The data of the last successful calculation, drawn by buttonDrawGraph.
        int m_numData;
        string[] m_ids;
        double[] m_x, m_y;

        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        public CorrelCoef(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            TableInput.AddRowMenu(this, dataGridView1);
            this.Text = "相関係数";
            OwnerFormPutMessageBox("相関係数\r\n");
        }

        private void ClearResultBox()
        {
            this.textBoxNumData.Text = "";
            this.textBoxMeanX.Text = "";
            this.textBoxMeanY.Text = "";
            this.textBoxVarianceX.Text = "";
            this.textBoxVarianceY.Text = "";
            this.textBoxCorrel.Text = "";
            this.textBoxCorrel2.Text = "";
            // Disabling the scatter button prevents a plot of stored arrays that no longer match
            // the shown results.
            this.buttonDrawGraph.Enabled = false;
        }

        private void ClearGrid()
        {
            dataGridView1.Clear();
            // Restores the default headers, which buttonDrawGraph_Click uses as axis names.
            dataGridView1.Columns[1].HeaderText = "ID";
            dataGridView1.Columns[2].HeaderText = "X";
            dataGridView1.Columns[3].HeaderText = "Y";
        }

        private void button_ExcelDataPaste_Click(object sender, EventArgs e)
        {
            // ClearGrid is handed to PastePairs as a callback. The result boxes are cleared only
            // when the paste reports success.
            if (TableInput.PastePairs(dataGridView1, checkBoxUseLabel.Checked, OwnerFormPutMessageBox, ClearGrid))
            {
                ClearResultBox();
            }
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            ClearResultBox();
            ClearGrid();
        }

        /// <summary>
        /// r = Sxy/√(Sxx·Syy) of the pairs (X, Y); n ≥ 3 and neither variance may be 0.
        /// </summary>
        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            ixneTec.LOG log = new ixneTec.LOG();
            int numData = dataGridView1.GetRowCount();
            // This minimum of 3 applies to the grid's row count before reading. The readers below
            // take numData by reference, so the count used afterwards is the one they leave.
            if (numData < 3)
            {
                OwnerFormPutMessageBox("データ数が少なくてエラーです\r\n");
                MessageBox.Show("データ数が少なくてエラーです");
                return;
            }
            double[] x = null, y = null;
            string[] ids = null;
            dataGridView1.GetDataFromGrid2(2, 3, ref numData, ref x, ref y);
            dataGridView1.GetDataFromGrid1String(1, ref numData, ref ids);

            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double meanX = 0, varianceX = 0, unbiasedVarianceX = 0;
            double meanY = 0, varianceY = 0, unbiasedVarianceY = 0;
            if (mathStat.calcSampleMeanVariance(numData, x, ref meanX, ref varianceX, ref unbiasedVarianceX) != 0 ||
                mathStat.calcSampleMeanVariance(numData, y, ref meanY, ref varianceY, ref unbiasedVarianceY) != 0)
            {
                OwnerFormPutMessageBox("mathStat.calcSampleMeanVariance() failed\r\n");
                MessageBox.Show("mathStat.calcSampleMeanVariance() failed");
                return;
            }
            // A zero variance would make the denominator of r zero.
            if (unbiasedVarianceX == 0 || unbiasedVarianceY == 0)
            {
                OwnerFormPutMessageBox("計算条件が不十分(分散が０など)で計算できません\r\n");
                MessageBox.Show("計算条件が不十分(分散が０など)で計算できません");
                return;
            }
            double covariance = 0;
            // Dividing the cross-product sum by n − 1 matches the unbiased variances, so r =
            // Sxy/√(Sxx·Syy). For example, x = 1, 2, 3 and y = 2, 4, 7 give a covariance of 5/2 =
            // 2.5 and variances of 1 and 6.333, so r ≈ 2.5/2.517 ≈ 0.993.
            for (int i = 0; i < numData; i++)
            {
                covariance += (x[i] - meanX) * (y[i] - meanY);
            }
            covariance /= numData - 1;
            double r = covariance / Math.Sqrt(unbiasedVarianceX * unbiasedVarianceY);
            log.trace((int)ixneTec.LOG.LogKind.TRACE, "CorrelCoef::button_ExecCalc_Click; n = " + numData.ToString() + ", r = " + r.ToString() + "\n");

            this.textBoxNumData.Text = numData.ToString();
            // Casting to float shortens the displayed digits; the stored values keep double
            // precision.
            this.textBoxMeanX.Text = ((float)meanX).ToString();
            this.textBoxMeanY.Text = ((float)meanY).ToString();
            this.textBoxVarianceX.Text = ((float)unbiasedVarianceX).ToString();
            this.textBoxVarianceY.Text = ((float)unbiasedVarianceY).ToString();
            this.textBoxCorrel.Text = ((float)r).ToString();
            this.textBoxCorrel2.Text = ((float)(r * r)).ToString();
            // These fields are set only here, after every check has passed.
            m_numData = numData;
            m_ids = ids;
            m_x = x;
            m_y = y;
            this.buttonDrawGraph.Enabled = true;
        }

        private void buttonDrawGraph_Click(object sender, EventArgs e)
        {
            PlotDataGraphForm5 drawForm = new PlotDataGraphForm5();
            // The axis names come from the current headers of the X and Y columns, and the points
            // come from the stored arrays.
            drawForm.SetData(dataGridView1.Columns[2].HeaderText, dataGridView1.Columns[3].HeaderText,
                             m_numData, m_ids, m_x, m_y);
            drawForm.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed explicitly
            // here.
            drawForm.Dispose();
        }
    }
}
