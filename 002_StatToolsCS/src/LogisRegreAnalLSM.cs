/*
 * Fits a logistic regression whose target values are probabilities by minimising Σ(p − p̂)² with
 * an iterative library routine. It then shows each coefficient with its odds ratio, the residual
 * sum of squares, the coefficient of determination and the iteration count. The estimation button
 * passes the m_coef that Calculate last filled to a separate dialog.
 */
using System;
using System.Windows.Forms;
using ixneTec;

namespace StatToolsCS
{
    /// <summary>
    /// ロジスティック回帰分析(目的変数の確率値は任意)
    /// </summary>
    public partial class LogisRegreAnalLSM : RegreAnalBase
    {
        private Button button_Sigmoid;
        private Button button_Estimation;
        private TextBox textBoxS;
        private TextBox textBoxR2;
        private TextBox textBoxIterNum;

        public LogisRegreAnalLSM(Form1 pForm) : base(pForm, "ロジスティック回帰分析(目的変数の確率値は任意)", "P")
        {
            InitializeComponent();
            OwnerFormPutMessageBox("ロジスティック回帰分析(目的変数の確率値は任意)\r\n");
        }

        private void InitializeComponent()
        {
            button_Sigmoid = AddButton("シグモイド曲線", 120, button_Sigmoid_Click);
            button_Estimation = AddButton("推定", 228, button_Estimation_Click);
            textBoxS = AddBox("残差平方和", 12, 236, 70, true);
            textBoxR2 = AddBox("決定係数", 180, 236, 70, true);
            textBoxIterNum = AddBox("反復回数", 340, 236, 50, true);
        }

        /// <summary>
        /// Σ(p - p̂)² を最小にする係数を、設定の収束判定値・反復回数の上限・ダンピング係数で反復して求める
        /// </summary>
        protected override int Calculate()
        {
            AttributeDefinition attrb = myOwnerForm.attrbDef;
            double[] pEstim = new double[m_nData];
            int iterNum = 0;
            // The convergence threshold, iteration cap and damping factor come from the owner's
            // attribute settings, and pEstim receives each row's fitted probability.
            int rv = new MathMVA().execLogisticRegreAnalLSM(m_nData, m_mData, m_x, m_y, attrb.getMVAAnalCnvEpsiron(),
                attrb.getMVAIterationMax(), attrb.getMVADampingParameter(), m_coef, pEstim, ref iterNum);
            if (!CheckStatus(rv, "目的変数の確率値は0以上1以下でなければなりません"))
            {
                return -1;
            }
            SetResultColumns("係数", "オッズ比");
            for (int j = 0; j <= m_mData; j++)
            {
                // Row 0 is the intercept and gets no odds ratio. Each other row shows exp(b): for
                // example, b = 0.693 gives about 2.0.
                AddResultRow(CoefName(j), F(m_coef[j]), (j == 0) ? "-" : F(Math.Exp(m_coef[j])));
            }
            double pMean = 0, s = 0, st = 0;
            for (int i = 0; i < m_nData; i++)
            {
                // The mean is accumulated as y/n per term in the same pass that sums the squared
                // residuals.
                pMean += m_y[i] / m_nData;
                s += (m_y[i] - pEstim[i]) * (m_y[i] - pEstim[i]);
            }
            // The total sum of squares needs the finished mean, so it takes a second pass.
            for (int i = 0; i < m_nData; i++)
            {
                st += (m_y[i] - pMean) * (m_y[i] - pMean);
            }
            textBoxS.Text = F(s);
            // R² = 1 − s/st: for example, s = 0.2 and st = 1.0 give 0.8.
            textBoxR2.Text = F(1 - s / st);
            textBoxIterNum.Text = iterNum.ToString();
            return 0;
        }

        /// <summary>新しい説明変数の値から確率を推定する窓</summary>
        private void button_Estimation_Click(object sender, EventArgs e)
        {
            // Only the explanatory variables are named, starting at coefficient 1, because the
            // intercept takes no input value.
            string[] names = new string[m_mData];
            for (int j = 0; j < m_mData; j++)
            {
                names[j] = CoefName(j + 1);
            }
            LogisRegreLSMEstim est = new LogisRegreLSMEstim(myOwnerForm);
            est.SetData(m_mData, names, m_coef);
            est.ShowDialog();
            est.Dispose();
        }
    }
}
