/*
 * Computes the sample correlation matrix of pasted columns and plots any chosen pair of them. A
 * paste fills dataGridView1 and enables the calculation. The calculation reads the data column by
 * column and gets each column's mean and unbiased variance. It then computes every pair's
 * correlation into dataGridView2 and keeps the data, IDs and row count for the graph button.
 * Clearing or pasting disables the graph button, so a plot only ever uses data stored by a
 * calculation that passed every check.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 相関行列
    /// </summary>
    public partial class CorrelMatrix : Form
    {
        /// <summary>
        /// May be null; every message then goes through OwnerFormPutMessageBox, which drops it.
        /// </summary>
        Form1 myOwnerForm;
        // The data of the last successful calculation, drawn by buttonDrawGraph: column j of the
        // n×m data is m_data[j * m_nData ..].
        int m_nData;
        double[] m_data;
        string[] m_ids;

        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        public CorrelMatrix(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            // The input grid starts with five empty variable columns after the number and ID
            // columns.
            TableInput.SetVariableColumns(dataGridView1, 5);
            this.Text = "相関行列";
            OwnerFormPutMessageBox("相関行列\r\n");
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            // Both grids and both buttons are reset, so a new paste is needed before anything can
            // be calculated.
            dataGridView1.Clear();
            TableInput.SetVariableColumns(dataGridView1, 5);
            dataGridView2.Clear();
            button_ExecCalc.Enabled = false;
            buttonDrawGraph.Enabled = false;
        }

        /// <summary>
        /// The first field of a pasted line is the sample's ID, the others its values; a label row
        /// names the variables. The calculation is available only after a good paste.
        /// </summary>
        private void button_ExcelDataPaste_Click(object sender, EventArgs e)
        {
            dataGridView2.Clear();
            buttonDrawGraph.Enabled = false;
            button_ExecCalc.Enabled = TableInput.PasteTable(dataGridView1, checkBoxUseLabel.Checked, OwnerFormPutMessageBox);
        }

        /// <summary>
        /// Rᵢⱼ = Sᵢⱼ/√(SᵢᵢSⱼⱼ) of every pair of variables, written to dataGridView2 under the
        /// variable names.
        /// </summary>
        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            ixneTec.LOG log = new ixneTec.LOG();
            // Grids with fewer than three rows are rejected before any data is read.
            if (dataGridView1.GetRowCount() < 3)
            {
                OwnerFormPutMessageBox("データ数が少なくてエラーです\r\n");
                MessageBox.Show("データ数が少なくてエラーです");
                return;
            }
            int nData = 0, mData = 0;
            double[] gridData = null;
            // A nonzero return means the grid could not be read; otherwise gridData holds nData
            // values per variable, column after column, from grid column 2 on.
            if (0 != dataGridView1.GetDataFromGridM(2, ref nData, ref mData, ref gridData))
            {
                OwnerFormPutMessageBox("データが正しく設定されていません\r\n");
                MessageBox.Show("データが正しく設定されていません");
                return;
            }
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double[] mean = new double[mData];
            double[] unbiasedVariance = new double[mData];
            for (int j = 0; j < mData; j++)
            {
                // The column is copied out because calcSampleMeanVariance takes its own array of
                // nData values.
                double[] column = new double[nData];
                Array.Copy(gridData, j * nData, column, 0, nData);
                double variance = 0;
                if (mathStat.calcSampleMeanVariance(nData, column, ref mean[j], ref variance, ref unbiasedVariance[j]) != 0)
                {
                    OwnerFormPutMessageBox("mathStat.calcSampleMeanVariance() failed\r\n");
                    MessageBox.Show("mathStat.calcSampleMeanVariance() failed");
                    return;
                }
                // A constant column would make the denominator of r zero, so one such column stops
                // the whole calculation.
                if (unbiasedVariance[j] == 0)
                {
                    OwnerFormPutMessageBox("計算条件が不十分(分散が０など)で計算できません\r\n");
                    MessageBox.Show("計算条件が不十分(分散が０など)で計算できません");
                    return;
                }
            }

            TableInput.SetVariableColumns(dataGridView2, mData, dataGridView1);
            dataGridView2.SetRowCount(mData);
            for (int i = 0; i < mData; i++)
            {
                // The result rows repeat the input layout: number in column 0, variable name in
                // column 1, values from column 2, hence the offset of 2.
                dataGridView2[0, i].Value = (i + 1).ToString();
                dataGridView2[1, i].Value = dataGridView1.Columns[i + 2].HeaderText;
                for (int j = 0; j < mData; j++)
                {
                    double covariance = 0;
                    for (int k = 0; k < nData; k++)
                    {
                        // On the diagonal (i == j) this is the sum of squares, so r comes out as 1
                        // up to rounding.
                        covariance += (gridData[i * nData + k] - mean[i]) * (gridData[j * nData + k] - mean[j]);
                    }
                    // Dividing by nData - 1 matches the unbiased variances; e.g. x = 1,2,3 and y =
                    // 2,4,6 give a sum of 4, covariance 2, variances 1 and 4, so r = 2/√4 = 1.
                    double r = covariance / (nData - 1) / Math.Sqrt(unbiasedVariance[i] * unbiasedVariance[j]);
                    log.trace((int)ixneTec.LOG.LogKind.TRACE, "CorrelMatrix::button_ExecCalc_Click; R[" + i.ToString() + "][" + j.ToString() + "] = " + r.ToString() + "\n");
                    // The grid shows the value cut to float precision; the trace line above keeps
                    // the full double.
                    dataGridView2[j + 2, i].Value = ((float)r).ToString();
                }
            }
            string[] ids = null;
            // The IDs come from input column 1, and m_nData takes the count this call leaves in
            // nData.
            dataGridView1.GetDataFromGrid1String(1, ref nData, ref ids);
            // These fields are written only after every check has passed, just before the graph
            // button is enabled.
            m_nData = nData;
            m_data = gridData;
            m_ids = ids;
            this.buttonDrawGraph.Enabled = true;
        }

        /// <summary>
        /// Draws the pair of variables of the selected cell of the correlation matrix: its row
        /// against its column.
        /// </summary>
        private void buttonDrawGraph_Click(object sender, EventArgs e)
        {
            DataGridViewCell cell = dataGridView2.CurrentCell;
            // Columns 0 and 1 hold the number and the name, not matrix elements.
            if (cell == null || cell.ColumnIndex < 2)
            {
                MessageBox.Show("相関行列の要素を選択してください");
                return;
            }
            // Both the row and the column index a variable, so a diagonal cell plots a variable
            // against itself.
            int i = cell.RowIndex, j = cell.ColumnIndex - 2;
            double[] value1 = new double[m_nData];
            double[] value2 = new double[m_nData];
            // Each variable's values are copied out of the column-by-column m_data.
            Array.Copy(m_data, i * m_nData, value1, 0, m_nData);
            Array.Copy(m_data, j * m_nData, value2, 0, m_nData);
            PlotDataGraphForm5 drawForm = new PlotDataGraphForm5();
            // The axis names come from the input headers, with the same offset of 2 as the data
            // columns.
            drawForm.SetData(dataGridView1.Columns[i + 2].HeaderText, dataGridView1.Columns[j + 2].HeaderText,
                             m_nData, m_ids, value1, value2);
            // The window is modal and is disposed as soon as it closes.
            drawForm.ShowDialog();
            drawForm.Dispose();
        }
    }
}
