/*
 * Computes a confidence interval for a mean when the population variance is unknown, using the t
 * quantile with n−1 degrees of freedom and the unbiased variance. calcInterval stores m_df,
 * m_center, m_lower and m_upper, which makeDistForm reads later to build the t-distribution plot.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 平均値の区間推定(母分散値　未知)
    /// IntervalEstimation1 without the σ² box: x̄ ± t(n-1, 1-α/2)·√(s²/n).
    /// </summary>
    public partial class IntervalEstimation2 : IntervalEstimation1
    {
        public IntervalEstimation2(Form1 pForm) : base(pForm, "平均値の区間推定(母分散値　未知)", null)
        {
        }

        protected override int calcInterval(int n, double[] x, double mean, double variance,
                                            double unbiasedVariance, double known)
        {
            m_df = n - 1;
            double t = 0;
            // Upper quantile t(n−1, 1−α/2): for example, α = 0.05 and n = 10 give about 2.262.
            if (new ixneTec.MathStatistics().calcTDist_CDP_t(m_df, 1.0 - m_alpha / 2.0, ref t) != 0)
            {
                return quantileFailed("calcTDist_CDP_t");
            }
            // Standard error √(s²/n): for example, s² = 4 and n = 16 give 0.5, so the interval is
            // x̄ ± t·0.5.
            double se = Math.Sqrt(unbiasedVariance / n);
            m_center = mean;
            m_lower = mean - t * se;
            m_upper = mean + t * se;
            this.textBoxFreedom.Text = m_df.ToString();
            this.textBoxVariance.Text = ((float)unbiasedVariance).ToString();
            return 0;
        }

        protected override GeneralDistFuncForm makeDistForm()
        {
            TDistFuncForm pForm = new TDistFuncForm();
            // makeDistData2 scales t by (lower - x̄)/t(α/2), so the lower limit goes first.
            if (pForm.makeDistData2(m_df, m_alpha, m_lower, m_upper, m_center) != 0)
            { return null; }
            return pForm;
        }
    }
}
