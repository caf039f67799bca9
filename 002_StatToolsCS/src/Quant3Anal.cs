/*
 * Runs quantification method III on the n × m table from the base form's grid. Calculate passes
 * the table to MathMVA and keeps the sample and category scores it returns; ShowDistribution later
 * plots both sets on one chart. Both score arrays are laid out dimension by dimension, so
 * ShowDistribution depends on a successful Calculate having run first.
 */
using System;
using System.Linq;

using ixneTec;

namespace StatToolsCS
{
    /// <summary>
    /// 数量化３類。サンプル × カテゴリの反応 (0/1) または度数の表を貼り付け、自明な解を除いた固有値、
    /// 相関係数、カテゴリ数量とサンプル数量を求め、スクリープロットと両者の分布を開く
    /// </summary>
    public partial class Quant3Anal : MVATableForm
    {
        /// <summary>
        /// Sample scores by dimension: sample i of dimension k is at i + nData × k.
        /// </summary>
        private double[] m_sampleScores;

        /// <summary>
        /// Category scores in the same layout: category j of dimension k is at j + mData × k.
        /// </summary>
        private double[] m_categoryScores;

        public Quant3Anal(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            this.Text = "数量化３類";
            button_ExecCalc.Text = "数量化３類の計算";
            OwnerFormPutMessageBox("数量化理論Ⅲ類を計算\r\n");
        }

        // 次元数は min(n,m)-1、表示次元数は min(2,次元数)～次元数、既定は次元数
        protected override void SetRange(int nData, int mData)
        {
            // E.g. 10 samples and 4 categories give 3 dimensions, so the spinner runs from 2 to 3
            // and starts at 3.
            int dims = Math.Min(nData, mData) - 1;
            SetSpinner(Math.Min(2, dims), dims, dims);
        }

        protected override void Calculate(int nData, int mData, double[] gridData)
        {
            // Clamped at 0 so that a table with no rows or no columns gives empty arrays instead
            // of a negative size.
            int dims = Math.Max(Math.Min(nData, mData) - 1, 0);
            double[] eigenVals = new double[dims];
            m_sampleScores = new double[nData * dims];
            m_categoryScores = new double[mData * dims];
            MathMVA mva = new MathMVA();
            int iret = mva.execQuantificationIII(nData, mData, gridData, eigenVals, m_sampleScores, m_categoryScores);
            if (iret != 0)
            {
                Failed("execQuantificationIII", iret);
                return;
            }
            m_eigenVals = eigenVals;
            LogValues("eigenVals", eigenVals);
            // Rows: 0 eigenvalues, 1 and 2 left to PutContribution, 3 correlations, then one row
            // per category and one per sample, 4 + mData + nData in all.
            int num = StartResult(4 + mData + nData);
            PutRow(0, "-", "固有値", num, k => eigenVals[k]);
            PutContribution(1, eigenVals, num, eigenVals.Sum());
            PutRow(3, "-", "相関係数", num, k => Math.Sqrt(eigenVals[k]));
            // PutBlock returns the row after its block, which is where the sample block starts.
            int row = PutBlock(4, "", VarNames(), num, (j, k) => m_categoryScores[j + mData * k]);
            PutBlock(row, "サンプル:", Ids(), num, (i, k) => m_sampleScores[i + nData * k]);
        }

        // サンプルとカテゴリを一つの図に出す (区分 0 がサンプル、1 がカテゴリ)
        protected override void ShowDistribution()
        {
            int total = m_nData + m_mData;
            double[] joint = new double[total * m_DispEigenNum];
            int[] kinds = new int[total];
            for (int k = 0; k < m_DispEigenNum; k++)
            {
                // For each dimension the samples come first, then the categories. With 3 samples
                // and 2 categories, dimension k fills joint[5k..5k+2] and then joint[5k+3..5k+4],
                // matching the Ids-then-VarNames label order.
                Array.Copy(m_sampleScores, m_nData * k, joint, total * k, m_nData);
                Array.Copy(m_categoryScores, m_mData * k, joint, total * k + m_nData, m_mData);
            }
            // Sample kinds keep the default 0; only the category entries are set to 1.
            for (int j = 0; j < m_mData; j++)
            {
                kinds[m_nData + j] = 1;
            }
            PlotDataGraphForm6 f6 = new PlotDataGraphForm6();
            f6.SetData("数量化３類によるデータ分布", total, m_DispEigenNum, joint, Ids().Concat(VarNames()).ToArray(), kinds,
                dataGridView1.Columns[1].HeaderText, "区分", 2, new string[] { "サンプル", "カテゴリ" });
            f6.ShowDialog();
            f6.Dispose();
        }
    }
}
