/*
 * Runs Bartlett's test for equal variances over three or more groups entered in a grid of ID,
 * group label and value. readGroups is the shared first step of every action that needs data: it
 * rebuilds m_items, m_groupNames, m_counts, m_means and m_variances from the grid and refills the
 * group table. The calculate button turns those arrays into χ², a p-value and the upper end of the
 * acceptance region, and writes them to the result boxes. The distribution button later reads its
 * numbers back from those boxes, not from fields, so it is only enabled after a successful
 * calculation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 3群以上のデータの等分散の検定 (Bartlett): one grid of ID, group label and value.
    /// </summary>
    public partial class VarTesting2 : Form
    {
        Form1 myOwnerForm;

        /// <summary>
        /// Set by readGroups: the rows as VarTesting2_DataItem sorted by Kind (the group's index in
        /// order of first appearance) and Id, the group labels, and n, mean and unbiased variance
        /// per group.
        /// </summary>
        ArrayList m_items;
        /// <summary>
        /// Index g in m_groupNames, m_counts, m_means and m_variances is the group whose items have
        /// Kind == g; all four hold k entries after a successful read.
        /// </summary>
        List<string> m_groupNames;
        int[] m_counts;
        double[] m_means, m_variances;

        /// <summary>
        /// Messages are dropped when the form was built with a null owner.
        /// </summary>
        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        public VarTesting2(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            MeanTesting1.SetUpGrid(this, dataGridView1, "ID", "群", "Value");
            // The box holds a percentage: buttonDrawDistribution divides it by 100.
            textBoxSigLevel.Text = "5";
            this.Text = "3群以上のデータの等分散の検定";
            OwnerFormPutMessageBox("3群以上のデータの等分散の検定\r\n");
        }

        private void ClearResultBox()
        {
            dataGridViewGroups.Rows.Clear();
            foreach (TextBox box in new TextBox[] { textBoxFreedom, textBoxChi2Value, textBoxPValue, textBoxAcceptance1, textBoxAcceptance2, textBoxResult })
                box.Text = "";
            // Stays disabled until button_ExecCalc_Click has refilled the boxes it reads.
            buttonDrawDistribution.Enabled = false;
        }

        /// <summary>
        /// Reads the grid into m_items and the per-group statistics, and shows these in the group
        /// table. Needs at least 3 groups of at least 2 values each; -1 after a message.
        /// </summary>
        private int readGroups()
        {
            // If a group fails partway through the per-group loop, rows for the groups before it
            // stay in the table.
            dataGridViewGroups.Rows.Clear();
            int n = 0;
            string[] ids = null, groups = null;
            double[] values = null;
            if (dataGridView1.GetRowCount() <= 0 || dataGridView1.GetDataFromGrid3(1, 2, 3, ref n, ref ids, ref groups, ref values) != 0)
            {
                MeanTesting1.Fail(OwnerFormPutMessageBox, "データが正しく設定されていません");
                return -1;
            }
            m_items = new ArrayList();
            m_groupNames = new List<string>();
            for (int i = 0; i < n; i++)
            {
                // Kind is the order of first appearance: labels B, A, B, C give B = 0, A = 1, C =
                // 2.
                if (!m_groupNames.Contains(groups[i])) m_groupNames.Add(groups[i]);
                VarTesting2_DataItem item = new VarTesting2_DataItem();
                item.Id = ids[i];
                item.Group = groups[i];
                item.Kind = m_groupNames.IndexOf(groups[i]);
                item.Value = values[i];
                m_items.Add(item);
            }
            // PlotDataGraphForm1 wants each kind in one run, kinds in order 0..k-1.
            m_items.Sort(new VarTesting2_DataItemComparer());
            int k = m_groupNames.Count;
            if (k < 3)
            {
                MeanTesting1.Fail(OwnerFormPutMessageBox, "3群以上のデータが指定されていません");
                return -1;
            }
            m_counts = new int[k];
            m_means = new double[k];
            m_variances = new double[k];
            ixneTec.MathStatistics math = new ixneTec.MathStatistics();
            for (int g = 0; g < k; g++)
            {
                List<double> v = new List<double>();
                foreach (VarTesting2_DataItem item in m_items)
                {
                    if (item.Kind == g) v.Add(item.Value);
                }
                // Only the unbiased variance (the last ref) is kept; a nonzero return ends the
                // read with a message naming the group.
                double variance = 0;
                m_counts[g] = v.Count;
                if (math.calcSampleMeanVariance(v.Count, v.ToArray(), ref m_means[g], ref variance, ref m_variances[g]) != 0)
                {
                    MeanTesting1.Fail(OwnerFormPutMessageBox, "群(" + m_groupNames[g] + ")のデータ数が少なくてエラーです");
                    return -1;
                }
                dataGridViewGroups.Rows.Add(m_groupNames[g], v.Count.ToString(), ((float)m_means[g]).ToString(), ((float)m_variances[g]).ToString());
            }
            return 0;
        }

        private void button_ExcelData1Paste_Click(object sender, EventArgs e)
        {
            // The result of readGroups is not checked here; it only refills the group table or
            // shows its own message.
            if (MeanTesting1.PasteToGrid(dataGridView1, checkBoxUseLabel.Checked, OwnerFormPutMessageBox) == false) { return; }
            ClearResultBox();
            readGroups();
        }

        private void button_Clear1_Click(object sender, EventArgs e)
        {
            textBoxSigLevel.Text = "5";
            ClearResultBox();
            MeanTesting1.ClearGrid(dataGridView1);
        }

        /// <summary>
        /// Bartlett: s_p² = Σ(nᵢ−1)sᵢ²/(N−k), M = (N−k)ln s_p² − Σ(nᵢ−1)ln sᵢ²,
        /// C = 1 + [Σ1/(nᵢ−1) − 1/(N−k)]/(3(k−1)), χ² = M/C with k−1 degrees of freedom; the
        /// acceptance region is (0, χ²(1−α)).
        /// </summary>
        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            ClearResultBox();
            // Re-reads the grid so edits made after pasting are included.
            if (readGroups() != 0) { return; }
            double sigLevel = 0;
            if (MeanTesting1.ReadSigLevel(textBoxSigLevel.Text, OwnerFormPutMessageBox, ref sigLevel) != 0) { return; }
            int k = m_groupNames.Count, total = 0;
            double pooled = 0, sumLog = 0, sumInv = 0;
            for (int g = 0; g < k; g++)
            {
                // A zero variance would make Math.Log return negative infinity, so it stops here
                // with a message.
                if (m_variances[g] <= 0)
                {
                    MeanTesting1.Fail(OwnerFormPutMessageBox, "計算条件が不十分(分散が０など)で計算できません");
                    return;
                }
                total += m_counts[g];
                pooled += (m_counts[g] - 1) * m_variances[g];
                sumLog += (m_counts[g] - 1) * Math.Log(m_variances[g]);
                sumInv += 1.0 / (m_counts[g] - 1);
            }
            // With every nᵢ ≥ 2, N − k ≥ k ≥ 3, so this divides by a positive number.
            pooled /= total - k;
            // Example: n = (5, 5, 5), s² = (1, 2, 4): N − k = 12, pooled = 28/12 ≈ 2.333, M =
            // 12·0.8473 − 8.318 ≈ 1.850, C = 1 + (0.75 − 0.0833)/6 ≈ 1.111, χ² ≈ 1.665 with 2
            // degrees of freedom.
            double chi2 = ((total - k) * Math.Log(pooled) - sumLog) / (1 + (sumInv - 1.0 / (total - k)) / (3 * (k - 1)));
            int freedom = k - 1;
            ixneTec.MathStatistics math = new ixneTec.MathStatistics();
            double cdp = 0, upper = 0;
            // cdp is the χ² distribution's CDF at the statistic, so the p-value is 1 − cdp; upper
            // is the quantile at 1 − sigLevel.
            math.calcKaiDist_Kai_CDP(freedom, chi2, ref cdp);
            math.calcKaiDist_CDP_Kai(freedom, 1 - sigLevel, ref upper);
            new ixneTec.LOG().trace((int)ixneTec.LOG.LogKind.TRACE, "VarTesting2; k = " + k + ", N = " + total + ", chi2 = " + chi2 + ", p = " + (1 - cdp) + ", upper = " + upper + "\n");

            textBoxFreedom.Text = freedom.ToString();
            textBoxChi2Value.Text = ((float)chi2).ToString();
            // Shown as a percentage with four significant digits.
            textBoxPValue.Text = ((float)((1 - cdp) * 100)).ToString("G4");
            textBoxAcceptance1.Text = "0";
            textBoxAcceptance2.Text = ((float)upper).ToString();
            // The boundary is inclusive: a χ² equal to upper is not significant.
            if (chi2 <= upper)
                textBoxResult.Text = "有意でない：帰無仮説（各群の分散値は等しい)は棄却できない";
            else
                textBoxResult.Text = "有意：帰無仮説（各群の分散値は等しい)を棄却する";
            buttonDrawDistribution.Enabled = true;
        }

        /// <summary>The values by group, in PlotDataGraphForm1 with each group's mean.</summary>
        private void buttonDrawGraph1_Click(object sender, EventArgs e)
        {
            // After readGroups the items are sorted, so kinds come in runs 0..k−1 as the plot form
            // expects.
            if (readGroups() != 0) { return; }
            int n = m_items.Count;
            string[] ids = new string[n], kindNames = new string[n];
            double[] values = new double[n];
            int[] kinds = new int[n];
            for (int i = 0; i < n; i++)
            {
                VarTesting2_DataItem item = (VarTesting2_DataItem)m_items[i];
                ids[i] = item.Id;
                kindNames[i] = item.Group;
                values[i] = item.Value;
                kinds[i] = item.Kind;
            }
            PlotDataGraphForm1 frmGraph = new PlotDataGraphForm1();
            // The header texts of grid columns 1 to 3 are passed first, followed by the items and
            // the group means.
            frmGraph.SetData(dataGridView1.Columns[1].HeaderText, dataGridView1.Columns[2].HeaderText, dataGridView1.Columns[3].HeaderText,
                             n, ids, values, kinds, kindNames, m_groupNames.Count, m_groupNames.ToArray(), m_means);
            // Shown modally and disposed once it closes.
            frmGraph.ShowDialog();
            frmGraph.Dispose();
        }

        /// <summary>ChiSquareDistFuncForm from the result boxes, shaded right of the region.</summary>
        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            double freedom = 0, sigLevel = 0, upper = 0, chi2 = 0;
            // The || chain stops at the first box Eval rejects, so the form is not built from
            // partial input.
            if (!MeanTesting1.Eval("自由度", textBoxFreedom.Text, ref freedom) || !MeanTesting1.Eval("有意水準", textBoxSigLevel.Text, ref sigLevel)
                || !MeanTesting1.Eval("採択域最大値", textBoxAcceptance2.Text, ref upper) || !MeanTesting1.Eval("χ2値", textBoxChi2Value.Text, ref chi2))
            { return; }
            ChiSquareDistFuncForm frmGraph = new ChiSquareDistFuncForm();
            // The lower bound 0.0 matches the "0" written to textBoxAcceptance1; a nonzero return
            // skips showing the form.
            if (frmGraph.makeDistData((int)freedom, sigLevel / 100, 0.0, upper, chi2) != 0) { return; }
            frmGraph.ShowDialog();
            frmGraph.Dispose();
        }
    }
}
