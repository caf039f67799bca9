/*
 * Runs a chi-square test of independence on a contingency table held in dataGridView1. A paste
 * fills the table and turns calculation on only when it succeeds. The calculation reads the counts
 * column by column, checks them, builds row and column totals, writes expected counts to
 * dataGridView2, and passes χ² and its degrees of freedom to ShowTestResult. Clearing restores the
 * starting state and turns calculation off.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 独立性の検定
    /// </summary>
    public partial class IndependencyTest : ChiSquareTestForm
    {
        public IndependencyTest(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            TableInput.SetVariableColumns(dataGridView1, 5);
            this.Text = "独立性の検定";
            OwnerFormPutMessageBox("独立性の検定\r\n");
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            dataGridView1.Clear();
            // Gives the same table shape as the constructor, so a cleared form matches a new one.
            TableInput.SetVariableColumns(dataGridView1, 5);
            this.textBoxSigLevel.Text = "5";
            ClearResultBox();
            dataGridView2.Clear();
            // Calculation stays disabled until the paste handler enables it again.
            button_ExecCalc.Enabled = false;
        }

        /// <summary>
        /// The first field of a pasted line names the row, the others are its counts; a label row
        /// names the columns. The calculation is available only after a good paste.
        /// </summary>
        private void button_ExcelDataPaste_Click(object sender, EventArgs e)
        {
            ClearResultBox();
            dataGridView2.Clear();
            button_ExecCalc.Enabled = TableInput.PasteTable(dataGridView1, checkBoxUseLabel.Checked, OwnerFormPutMessageBox);
        }

        /// <summary>
        /// Eᵢⱼ = RᵢCⱼ/N, shown in dataGridView2, χ² = ΣΣ(Oᵢⱼ−Eᵢⱼ)²/Eᵢⱼ, df = (r−1)(c−1).
        /// </summary>
        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            ixneTec.LOG log = new ixneTec.LOG();
            // With fewer than two rows, (r−1) is 0 and the test has no degrees of freedom.
            if (dataGridView1.GetRowCount() <= 1)
            {
                OwnerFormPutMessageBox("データ数が少なくてエラーです\r\n");
                MessageBox.Show("データ数が少なくてエラーです");
                return;
            }
            // Column-major: O[i,j] = table[j * nRow + i].
            int nRow = 0, nCol = 0;
            double[] table = null;
            // Any non-zero return stops the calculation as bad data.
            if (0 != dataGridView1.GetDataFromGridM(2, ref nRow, ref nCol, ref table))
            {
                OwnerFormPutMessageBox("データが正しく設定されていません\r\n");
                MessageBox.Show("データが正しく設定されていません");
                return;
            }
            log.trace((int)ixneTec.LOG.LogKind.TRACE, "IndependencyTest::button_ExecCalc_Click; nRow = " + nRow.ToString() + ", nCol = " + nCol.ToString() + "\n");
            double significanceLevel = 0;
            if (!ReadSignificanceLevel(ref significanceLevel)) { return; }

            double[] rowSum = new double[nRow];
            double[] colSum = new double[nCol];
            double total = 0;
            bool valid = true;
            // One pass builds each row total Rᵢ, each column total Cⱼ and N, and marks any
            // negative count as invalid.
            for (int i = 0; i < nRow; i++)
            {
                for (int j = 0; j < nCol; j++)
                {
                    double o = table[j * nRow + i];
                    if (o < 0) valid = false;
                    rowSum[i] += o;
                    colSum[j] += o;
                    total += o;
                }
            }
            // A zero total would make some Eᵢⱼ zero and divide by zero in the χ² sum.
            for (int i = 0; i < nRow; i++) if (rowSum[i] <= 0) valid = false;
            for (int j = 0; j < nCol; j++) if (colSum[j] <= 0) valid = false;
            if (!valid)
            {
                OwnerFormPutMessageBox("計算条件が不十分(行または列の合計が０など)で計算できません\r\n");
                MessageBox.Show("計算条件が不十分(行または列の合計が０など)で計算できません");
                return;
            }

            // The expected counts take the row and column names of the table.
            TableInput.SetVariableColumns(dataGridView2, nCol, dataGridView1);
            // Column 1 holds the row names, so its header is copied too.
            dataGridView2.Columns[1].HeaderText = dataGridView1.Columns[1].HeaderText;
            dataGridView2.SetRowCount(nRow);
            double chi2 = 0;
            for (int i = 0; i < nRow; i++)
            {
                dataGridView2[0, i].Value = (i + 1).ToString();
                dataGridView2[1, i].Value = dataGridView1[1, i].Value;
                for (int j = 0; j < nCol; j++)
                {
                    // For the table [[10,20],[30,40]]: R₁=30, C₁=40, N=100, so E₁₁=30·40/100=12,
                    // and the first term is (10−12)²/12≈0.333.
                    double expected = rowSum[i] * colSum[j] / total;
                    double o = table[j * nRow + i];
                    chi2 += (o - expected) * (o - expected) / expected;
                    // The float cast only shortens the displayed text, and χ² keeps the full
                    // double.
                    dataGridView2[j + 2, i].Value = ((float)expected).ToString();
                }
            }
            // A 3×4 table gives df = 2·3 = 6.
            ShowTestResult((nRow - 1) * (nCol - 1), significanceLevel, chi2, "２つの属性は独立である");
        }
    }
}
