using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 分散値の区間推定(母平均値　既知)
    /// IntervalEstimation1 with a μ box: S = Σ(xᵢ-μ)², df = n, [S/χ²(1-α/2), S/χ²(α/2)].
    /// </summary>
    public partial class IntervalEstimation3 : IntervalEstimation1
    {
        public IntervalEstimation3(Form1 pForm) : this(pForm, "分散値の区間推定(母平均値　既知)", "母平均値 μ")
        {
            this.labelVariance.Text = "分散値：";
        }

        protected IntervalEstimation3(Form1 pForm, string title, string knownName) : base(pForm, title, knownName)
        {
            this.labelInterval.Text = "母分散値の信頼区間：";
        }

        protected override int calcInterval(int n, double[] x, double mean, double variance,
                                            double unbiasedVariance, double known)
        {
            double S = 0;
            for (int i = 0; i < n; i++)
            {
                S += (x[i] - known) * (x[i] - known);
            }
            return calcVarianceInterval(n, S);
        }

        /// <summary>
        /// The interval of σ² from the sum of squares S with df degrees of freedom; the point
        /// estimate S/df goes in the variance box.
        /// </summary>
        protected int calcVarianceInterval(int df, double S)
        {
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double chi2Low = 0, chi2High = 0;
            if (mathStat.calcKaiDist_CDP_Kai(df, m_alpha / 2.0, ref chi2Low) != 0
                || mathStat.calcKaiDist_CDP_Kai(df, 1.0 - m_alpha / 2.0, ref chi2High) != 0)
            {
                return quantileFailed("calcKaiDist_CDP_Kai");
            }
            m_df = df;
            // The plot maps σ² to χ² = var·df/σ², so var·df must be S.
            m_center = S / df;
            m_lower = S / chi2High;
            m_upper = S / chi2Low;
            this.textBoxFreedom.Text = df.ToString();
            this.textBoxVariance.Text = ((float)(S / df)).ToString();
            return 0;
        }

        protected override GeneralDistFuncForm makeDistForm()
        {
            ChiSquareDistFuncForm pForm = new ChiSquareDistFuncForm();
            if (pForm.makeDistData(m_df, m_center, m_df, m_alpha, m_lower, m_upper) != 0)
            { return null; }
            return pForm;
        }
    }
}
