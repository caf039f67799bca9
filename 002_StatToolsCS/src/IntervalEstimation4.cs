using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 分散値の区間推定(母平均値　未知)
    /// IntervalEstimation3 without the μ box: S = Σ(xᵢ-x̄)² = (n-1)s², df = n-1.
    /// </summary>
    public partial class IntervalEstimation4 : IntervalEstimation3
    {
        public IntervalEstimation4(Form1 pForm) : base(pForm, "分散値の区間推定(母平均値　未知)", null)
        {
        }

        protected override int calcInterval(int n, double[] x, double mean, double variance,
                                            double unbiasedVariance, double known)
        {
            // variance is S/n.
            return calcVarianceInterval(n - 1, variance * n);
        }
    }
}
