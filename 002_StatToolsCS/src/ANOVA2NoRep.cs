/*
 * Runs a two-way analysis of variance on data with one value per factor pair. ANOVAData wires up
 * and reads the input grid, and the calculate handler rejects any layout other than one value per
 * A×B cell. It then places each value at its [KindA, KindB] index, gets the sums from
 * ANOVATable.TwoWaySums and shows the table. The m_ fields are only read by the chart buttons, and
 * SetResult enables those buttons only after a run succeeds.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 二元配置分散分析(繰り返しのないデータ)
    /// </summary>
    public partial class ANOVA2NoRep : Form
    {
        // The data grid's columns after NO.; a label row replaces them.
        static readonly string[] Headers = { "ID", "要因A", "要因B", "Value" };

        Form1 myOwnerForm;

        // The last successful analysis, for the windows; the data indexed [A, B].
        ANOVATable m_table;
        string[] m_headers;
        string[,] m_ids;
        double[,] m_values;
        string[,] m_kindA;
        string[,] m_kindB;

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

        public ANOVA2NoRep(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            // Default significance level of 5 percent; ANOVAData.Read reads this box when the
            // calculation runs.
            textBoxSigLevel.Text = "5";
            ANOVAData.Attach(dataGridView1, Headers, button_ExcelDataPaste, button_Clear, checkBoxUseLabel, OwnerFormPutMessageBox, () => SetResult(null));
            ANOVATable.SetColumns(dataGridView2);
            OwnerFormPutMessageBox("二元配置分散分析(繰り返しのないデータ)\r\n");
        }

        // Keeps the run's table for the windows (null: none, the table cleared); their buttons follow.
        private void SetResult(ANOVATable table)
        {
            m_table = table;
            if (table == null)
            {
                dataGridView2.Clear();
            }
            buttonDrawGraph1.Enabled = buttonDrawDistributionA.Enabled = buttonDrawDistributionB.Enabled = table != null;
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            // Clearing first means a failed read or check leaves no earlier table shown and
            // disables the chart buttons.
            SetResult(null);
            ANOVAData data = new ANOVAData();
            if (data.Read(dataGridView1, textBoxSigLevel, OwnerFormPutMessageBox) != 0)
            {
                return;
            }
            // The distinct level counts give the array sizes. For example, 3 levels of A and 4 of
            // B give 12 cells and degrees of freedom 2, 3 and 2×3=6.
            int a = data.Levels[0].Count;
            int b = data.Levels[1].Count;
            if (data.CellCount() != 1)
            {
                ANOVAData.Fail(OwnerFormPutMessageBox, "「" + data.Headers[1] + "」と「" + data.Headers[2] + "」の各組のデータは１件ずつ必要です");
                return;
            }

            // Name has no reader; it keeps the ID.
            ArrayList items = new ArrayList();
            for (int i = 0; i < data.N; i++)
            {
                ANOVA2NoRep_DataItem item = new ANOVA2NoRep_DataItem();
                item.Id = data.Ids[i];
                item.Name = data.Ids[i];
                item.FactorA = data.Labels[0][i];
                item.FactorB = data.Labels[1][i];
                item.KindA = data.Kinds[0][i];
                item.KindB = data.Kinds[1][i];
                item.Value = data.Values[i];
                items.Add(item);
            }
            items.Sort(new ANOVA2NoRep_DataItemComparer());

            m_ids = new string[a, b];
            m_values = new double[a, b];
            m_kindA = new string[a, b];
            m_kindB = new string[a, b];
            // The leading dimension of 1 is the single replicate layer that TwoWaySums receives.
            double[,,] y = new double[1, a, b];
            foreach (ANOVA2NoRep_DataItem item in items)
            {
                m_ids[item.KindA, item.KindB] = item.Id;
                m_values[item.KindA, item.KindB] = item.Value;
                m_kindA[item.KindA, item.KindB] = item.FactorA;
                m_kindB[item.KindA, item.KindB] = item.FactorB;
                y[0, item.KindA, item.KindB] = item.Value;
            }

            // With one value per cell the interaction sum is the residual of the additive fit.
            double[] ss = ANOVATable.TwoWaySums(y);
            ANOVATable table = new ANOVATable(new string[] { data.Headers[1], data.Headers[2], "誤差" },
                new double[] { ss[0], ss[1], ss[2] }, new int[] { a - 1, b - 1, (a - 1) * (b - 1) }, data.Alpha);
            // If Show fails, the table is not kept and the buttons stay disabled, so the arrays
            // just written are never read.
            if (table.Show(dataGridView2, OwnerFormPutMessageBox) != 0)
            {
                return;
            }
            // The headers are stored only on success because the data chart uses the first four of
            // them as its titles.
            m_headers = data.Headers;
            SetResult(table);
        }

        private void buttonDrawGraph1_Click(object sender, EventArgs e)
        {
            PlotDataGraphForm3 frmGraph = new PlotDataGraphForm3();
            // The level counts come back from the dimensions of m_values.
            frmGraph.SetData(m_headers[0], m_headers[1], m_headers[2], m_headers[3], m_values.GetLength(0), m_values.GetLength(1), m_ids, m_values, m_kindA, m_kindB);
            frmGraph.ShowDialog();
            frmGraph.Dispose();
        }

        // Each distribution button's Tag is its effect's row in the table.
        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            // Tag 0 is the A row and 1 the B row; the error row has no button.
            m_table.DrawDistribution((int)((Control)sender).Tag);
        }
    }
}
