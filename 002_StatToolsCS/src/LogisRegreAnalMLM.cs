/*
 * Fits a logistic regression with 0/1 targets by maximum likelihood through a library routine. It
 * reports each coefficient with its standard error, Wald z, two-sided p value and odds ratio. It
 * then tests the fitted model against the intercept-only model with a likelihood-ratio chi-square
 * on m_mData degrees of freedom. The significance level is read before fitting, so an invalid
 * level stops the calculation.
 */
using System;
using System.Windows.Forms;
using ixneTec;

namespace StatToolsCS
{
    /// <summary>
    /// ロジスティック回帰分析(目的変数の確率値は０か１に限定)
    /// </summary>
    public partial class LogisRegreAnalMLM : RegreAnalBase
    {
        private Button button_Sigmoid;
        private TextBox textBoxM2LogL;
        private TextBox textBoxIterNum;

        public LogisRegreAnalMLM(Form1 pForm) : base(pForm, "ロジスティック回帰分析(目的変数の確率値は０か１に限定)", "Y")
        {
            InitializeComponent();
            OwnerFormPutMessageBox("ロジスティック回帰分析(目的変数の確率値は０か１に限定)\r\n");
        }

        private void InitializeComponent()
        {
            button_Sigmoid = AddButton("シグモイド曲線", 120, button_Sigmoid_Click);
            textBoxM2LogL = AddBox("-2logL", 12, 236, 70, true);
            textBoxIterNum = AddBox("反復回数", 180, 236, 50, true);
            AddTestBoxes("カイ２乗値", false);
        }

        /// <summary>
        /// 最尤法 (Newton-Raphson) の係数と Wald 検定、定数項だけのモデルに対する尤度比のカイ２乗検定を表示する
        /// </summary>
        protected override int Calculate()
        {
            if (!ReadSigLevel())
            {
                return -1;
            }
            AttributeDefinition attrb = myOwnerForm.attrbDef;
            double[] stdErr = new double[m_mData + 1];
            double[] pEstim = new double[m_nData];
            double logL = 0;
            int iterNum = 0;
            int rv = new MathMVA().execLogisticRegreAnalMLM(m_nData, m_mData, m_x, m_y, attrb.getMVAAnalCnvEpsiron(),
                attrb.getMVAIterationMax(), attrb.getMVADampingParameter(), m_coef, stdErr, pEstim, ref logL, ref iterNum);
            if (!CheckStatus(rv, "目的変数は0か1でなければなりません(両方の値が必要です)"))
            {
                return -1;
            }
            MathStatistics math = new MathStatistics();
            SetResultColumns("係数", "標準誤差", "z値", "P値(%)", "オッズ比");
            for (int j = 0; j <= m_mData; j++)
            {
                // Wald z = b/SE, and its two-sided p is 2(1 − Φ(|z|)): for example, |z| = 1.96
                // gives Φ ≈ 0.975 and p ≈ 0.05.
                double z = m_coef[j] / stdErr[j], cdp = 0;
                math.calcSNDist_z_CDP(Math.Abs(z), ref cdp);
                AddResultRow(CoefName(j), F(m_coef[j]), F(stdErr[j]), F(z), P(2 * (1 - cdp)), (j == 0) ? "-" : F(Math.Exp(m_coef[j])));
            }
            // With 0/1 targets, summing y counts the ones.
            double n1 = 0;
            for (int i = 0; i < m_nData; i++)
            {
                n1 += m_y[i];
            }
            double n0 = m_nData - n1;
            // This is the log-likelihood of the intercept-only model, whose fitted probability is
            // the sample proportion n1/n. For example, n1 = 3 and n = 10 give 3·ln 0.3 + 7·ln 0.7
            // ≈ −6.11.
            double logL0 = n1 * Math.Log(n1 / m_nData) + n0 * Math.Log(n0 / m_nData);
            // The likelihood-ratio statistic 2(logL − logL0) is compared with the χ²(m, 1−α)
            // critical value, and its p value is the upper tail 1 − CDF.
            double chi2 = 2 * (logL - logL0), chi2Cdp = 0, chi2Crit = 0;
            math.calcKaiDist_Kai_CDP(m_mData, chi2, ref chi2Cdp);
            math.calcKaiDist_CDP_Kai(m_mData, 1 - m_alpha, ref chi2Crit);
            textBoxM2LogL.Text = F(-2 * logL);
            textBoxIterNum.Text = iterNum.ToString();
            ShowTest(chi2, chi2Crit, 1 - chi2Cdp, m_mData);
            return 0;
        }
    }
}
