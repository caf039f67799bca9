/*
 * Adds a factor-score button to the shared table dialog, runs MathMVA's factor analysis on the
 * pasted n×m grid and writes the results into dataGridView2. Calculate fills m_loadings and
 * m_scores, and the loading plot and the score button later read those arrays through ShowFormE.
 * Both plots therefore depend on an earlier successful Calculate.
 */
using System;
using System.Windows.Forms;

using ixneTec;

namespace StatToolsCS
{
    /// <summary>
    /// 因子分析。n サンプル × m 変数の表を貼り付け、反復主因子法とバリマックス回転で因子負荷量、共通性、
    /// 因子得点を求める。収束の判定値と繰り返しの上限は Form1 の設定 (attrbDef) による
    /// </summary>
    public partial class FactorAnal : MVATableForm
    {
        private Button button_Scores;

        private double[] m_loadings;

        private double[] m_scores;

        public FactorAnal(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            button_Scores = NewButton("因子得点", 482, 65, button_Scores_Click);
            // Keeps the score button enabled exactly when the loading-plot button is, so both
            // plots become usable together; it starts disabled below.
            button_Distribute.EnabledChanged += (s, e) => button_Scores.Enabled = button_Distribute.Enabled;
            button_Scores.Enabled = false;
            this.Controls.Add(button_Scores);
            this.Text = "因子分析";
            button_ExecCalc.Text = "因子分析の計算";
            button_Distribute.Text = "負荷量プロット";
            label1.Text = "因子数\u3000：";
            OwnerFormPutMessageBox("因子分析を計算\r\n");
        }

        // 因子数は 1～m-1、既定は 2
        protected override void SetRange(int nData, int mData)
        {
            // With 5 variables the spinner runs from 1 to 4 and starts at 2; with 2 variables it
            // runs from 1 to 1.
            SetSpinner(1, mData - 1, Math.Min(2, mData - 1));
        }

        protected override void Calculate(int nData, int mData, double[] gridData)
        {
            int factorNum = (int)numericUpDownNumEign.Value;
            double[] eigenVals = new double[mData];
            double[] communality = new double[mData];
            // Both arrays are replaced before the call, so after a failure the previous run's
            // loadings and scores are gone.
            m_loadings = new double[mData * factorNum];
            m_scores = new double[nData * factorNum];
            int iterCount = 0;
            MathMVA mva = new MathMVA();
            int iret = mva.execFactorAnalysis(nData, mData, gridData, factorNum, myOwnerForm.attrbDef.getMVAAnalCnvEpsiron(),
                myOwnerForm.attrbDef.getMVAIterationMax(), eigenVals, m_loadings, communality, m_scores, ref iterCount);
            if (iret != 0)
            {
                Failed("execFactorAnalysis", iret);
                return;
            }
            m_eigenVals = eigenVals;
            LogValues("eigenVals", eigenVals);
            OwnerFormPutMessageBox("反復主因子法の繰り返し回数は" + iterCount.ToString() + "回です\r\n");
            // A Heywood case is only reported, and the results are still written.
            if (Array.Exists(communality, h => h > 1.0))
            {
                OwnerFormPutMessageBox("共通性が1を超える変数があります (Heywood case)\r\n");
            }
            double[] contribution = new double[factorNum];
            for (int k = 0; k < factorNum; k++)
            {
                for (int j = 0; j < mData; j++)
                {
                    // A factor's contribution is the sum of the squared loadings in factor k's
                    // column. Loading j of factor k sits at j + mData·k, so with 3 variables,
                    // variable 2 of factor 1 is index 5.
                    contribution[k] += m_loadings[j + mData * k] * m_loadings[j + mData * k];
                }
            }
            // Rows 0 to 3 hold per-factor summaries, the loadings start at row 4 with one row per
            // variable, and the score rows follow.
            StartResult(4 + mData + nData, "共通性", "独自性");
            PutRow(0, "-", "固有値", factorNum, k => eigenVals[k]);
            PutRow(1, "-", "因子寄与", factorNum, k => contribution[k]);
            PutContribution(2, contribution, factorNum, mData);
            int row = PutBlock(4, "", VarNames(), factorNum, (j, k) => m_loadings[j + mData * k]);
            for (int j = 0; j < mData; j++)
            {
                // Communality and uniqueness go in the two columns after the factor columns.
                // Uniqueness is 1 − communality, so a communality of 1.2 shows as −0.2.
                dataGridView2[factorNum + 2, j + 4].Value = ((float)communality[j]).ToString();
                dataGridView2[factorNum + 3, j + 4].Value = ((float)(1.0 - communality[j])).ToString();
            }
            PutBlock(row, "得点:", Ids(), factorNum, (i, k) => m_scores[i + nData * k]);
        }

        // 負荷量プロット (±1 の軸と単位円)
        protected override void ShowDistribution()
        {
            ShowFormE(0, m_mData, VarNames(), m_loadings, "変数");
        }

        private void button_Scores_Click(object sender, EventArgs e)
        {
            // Scores are plotted one point per sample, labelled with the header of the grid's ID
            // column.
            ShowFormE(1, m_nData, Ids(), m_scores, dataGridView1.Columns[1].HeaderText);
        }

        private void ShowFormE(int flag, int nData, string[] ids, double[] data, string nameID)
        {
            PlotDataGraphFormE fE = new PlotDataGraphFormE();
            fE.SetData(flag, nData, m_DispEigenNum, ids, new int[nData], data, nameID, "", 1, new string[] { "" });
            fE.setVisibleNumericUpDown(m_DispEigenNum > 2);
            fE.ShowDialog();
            fE.Dispose();
        }
    }
}
