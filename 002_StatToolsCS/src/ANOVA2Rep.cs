/*
 * Runs a two-way analysis of variance with repeated values per cell on the entry grid and keeps
 * the result for the plot windows. A run reads the grid, requires the same count in every A×B
 * cell, packs the values into [rep, A, B] arrays, then builds and shows the table. SetResult alone
 * keeps or drops a result. The five plot buttons are enabled exactly while one is kept, so their
 * handlers can rely on the stored table, arrays and headers.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 二元配置分散分析(繰り返しのあるデータ)
    /// </summary>
    public partial class ANOVA2Rep : Form
    {
        // The data grid's columns after NO.; a label row replaces them.
        static readonly string[] Headers = { "ID", "要因A", "要因B", "Value" };

        Form1 myOwnerForm;

        // The last successful analysis, for the windows; the data indexed [rep, A, B].
        ANOVATable m_table;
        /// <summary>
        /// Headers of the kept run, indexed as ID, factor A, factor B and value.
        /// </summary>
        string[] m_headers;
        string[,,] m_ids;
        double[,,] m_values;
        string[,,] m_kindA;
        string[,,] m_kindB;

        /// <summary>
        /// With no owner form the message is dropped.
        /// </summary>
        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        public ANOVA2Rep(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            textBoxSigLevel.Text = "5";
            ANOVAData.Attach(dataGridView1, Headers, button_ExcelDataPaste, button_Clear, checkBoxUseLabel, OwnerFormPutMessageBox, () => SetResult(null));
            ANOVATable.SetColumns(dataGridView2);
            OwnerFormPutMessageBox("二元配置分散分析(繰り返しのあるデータ)\r\n");
        }

        // Keeps the run's table for the windows (null: none, the table cleared); their buttons follow.
        private void SetResult(ANOVATable table)
        {
            m_table = table;
            if (table == null)
            {
                dataGridView2.Clear();
            }
            buttonDrawGraph1.Enabled = buttonDrawGraph2.Enabled = buttonDrawDistributionA.Enabled = buttonDrawDistributionB.Enabled = buttonDrawDistributionAB.Enabled = table != null;
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            // Drops the previous result first, so any early return below leaves the table empty
            // and the plot buttons disabled.
            SetResult(null);
            ANOVAData data = new ANOVAData();
            if (data.Read(dataGridView1, textBoxSigLevel, OwnerFormPutMessageBox) != 0)
            {
                return;
            }
            int a = data.Levels[0].Count;
            int b = data.Levels[1].Count;
            // The plots index every cell [k, i, j] for k < r and divide by r: balanced only.
            int r = data.CellCount();
            if (r == 0)
            {
                ANOVAData.Fail(OwnerFormPutMessageBox, "「" + data.Headers[1] + "」と「" + data.Headers[2] + "」の各組のデータ数が揃っていません");
                return;
            }
            // With one value per cell the error row would get a*b*(r-1) = 0 degrees of freedom, so
            // this case is refused.
            if (r == 1)
            {
                ANOVAData.Fail(OwnerFormPutMessageBox, "各組のデータが１件です。繰り返しのない二元配置分散分析を使ってください");
                return;
            }

            // Items sort by B, then A, then ID, so each cell's values come in ID order.
            ArrayList items = new ArrayList();
            for (int i = 0; i < data.N; i++)
            {
                ANOVA2Rep_DataItem item = new ANOVA2Rep_DataItem();
                item.Id = data.Ids[i];
                item.FactorA = data.Labels[0][i];
                item.FactorB = data.Labels[1][i];
                item.KindA = data.Kinds[0][i];
                item.KindB = data.Kinds[1][i];
                item.Value = data.Values[i];
                items.Add(item);
            }
            items.Sort(new ANOVA2Rep_DataItemComparer());

            m_ids = new string[r, a, b];
            m_values = new double[r, a, b];
            m_kindA = new string[r, a, b];
            m_kindB = new string[r, a, b];
            // Counts the values each (A, B) cell has received so far. Sorted items reach a cell in
            // ID order, so a cell holding IDs 3 and 7 gets 3 at k = 0 and 7 at k = 1; the balance
            // check keeps k below r.
            int[,] rank = new int[a, b];
            foreach (ANOVA2Rep_DataItem item in items)
            {
                int k = rank[item.KindA, item.KindB]++;
                m_ids[k, item.KindA, item.KindB] = item.Id;
                m_values[k, item.KindA, item.KindB] = item.Value;
                m_kindA[k, item.KindA, item.KindB] = item.FactorA;
                m_kindB[k, item.KindA, item.KindB] = item.FactorB;
            }

            // Degrees of freedom a-1, b-1, (a-1)(b-1) and ab(r-1): for a = 2, b = 3, r = 4 they
            // are 1, 2, 2 and 18, summing to 23 = N-1 for N = 24.
            ANOVATable table = new ANOVATable(
                new string[] { data.Headers[1], data.Headers[2], "交互作用" + data.Headers[1] + "×" + data.Headers[2], "誤差" },
                ANOVATable.TwoWaySums(m_values), new int[] { a - 1, b - 1, (a - 1) * (b - 1), a * b * (r - 1) }, data.Alpha);
            // On failure the result stays dropped, so the arrays just filled are never read by the
            // disabled plot buttons.
            if (table.Show(dataGridView2, OwnerFormPutMessageBox) != 0)
            {
                return;
            }
            m_headers = data.Headers;
            SetResult(table);
        }

        private void buttonDrawGraph1_Click(object sender, EventArgs e)
        {
            PlotDataGraphForm2 frmGraph = new PlotDataGraphForm2();
            // The counts passed are r, a and b, read back from the stored array's dimensions.
            frmGraph.SetData(m_headers[0], m_headers[1], m_headers[2], m_headers[3], m_values.GetLength(0), m_values.GetLength(1), m_values.GetLength(2), m_ids, m_values, m_kindA, m_kindB);
            frmGraph.ShowDialog();
            frmGraph.Dispose();
        }

        private void buttonDrawGraph2_Click(object sender, EventArgs e)
        {
            PlotDataGraphFormD frmGraph = new PlotDataGraphFormD();
            frmGraph.SetData(m_headers[0], m_headers[1], m_headers[2], m_headers[3], m_values.GetLength(0), m_values.GetLength(1), m_values.GetLength(2), m_ids, m_values, m_kindA, m_kindB);
            frmGraph.ShowDialog();
            frmGraph.Dispose();
        }

        // Each distribution button's Tag is its effect's row in the table.
        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            // The designer sets the Tags as ints 0, 1 and 2, so the cast unboxes directly.
            m_table.DrawDistribution((int)((Control)sender).Tag);
        }
    }
}
