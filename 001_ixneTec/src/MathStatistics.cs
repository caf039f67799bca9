/*
 * Probability functions and two-sample tests built on MathNet.Numerics. Densities and CDFs call
 * library distributions or the regularized gamma and beta functions. The t, χ², F and Kolmogorov
 * inverses first clamp cdp with edgeCDP and then bisect the matching CDF through invert. Each test
 * gets means and variances from calcSampleMeanVariance, forms its statistic, and takes acceptance
 * bounds from the inverse functions. Public methods return 0 on success and -1 when a check fails,
 * and outputs are written only up to the failing check.
 */
using System;
using System.Runtime.CompilerServices;
using MathNet.Numerics;
using MathNet.Numerics.Distributions;

namespace ixneTec {
    /// <summary>
    ///MathStatistics wrapper class
    ///</summary>
    public class MathStatistics : IDisposable {
        /// <summary>
        ///MathStatistics wrapper class</summary>
        public MathStatistics() {
        }
        
        /// <summary>
        /// Quantile functions are asked for the ends 0 and 1 by the plots, which need finite
        /// bounds; those ends are taken this far inside the open interval.
        /// </summary>
        private const double EdgeCDP = 1.0e-6;

        /// <summary>
        /// NaN fails the range test, because any comparison with NaN is false. Exact 0 and 1 move
        /// 1e-6 inward, so invert never seeks a probability the CDF reaches only at infinity.
        /// </summary>
        private static int edgeCDP(ref double cdp) {
            if (!(cdp >= 0.0 && cdp <= 1.0)) {
                return -1;
            }
            if (cdp < EdgeCDP) {
                cdp = EdgeCDP;
            }
            else if (cdp > 1.0 - EdgeCDP) {
                cdp = 1.0 - EdgeCDP;
            }
            return 0;
        }

        /// <summary>
        /// 単調な累積分布関数 cdf の逆関数を [lo, hi] の二分法で求める (裾の遠い点でも収束する)
        /// </summary>
        private static double invert(Func<double, double> cdf, double cdp, double lo, double hi) {
            // Has a fixed count with no tolerance test. 200 halvings shrink even the 2e15-wide
            // bracket below double resolution, so the loop settles on adjacent doubles. The CDF
            // must be nondecreasing over [lo, hi]. If cdp lies outside the CDF's range there, the
            // result drifts to an end of the bracket.
            for (int i = 0; i < 200; i++) {
                double mid = (lo + hi) / 2.0;
                if (cdf(mid) < cdp) {
                    lo = mid;
                }
                else {
                    hi = mid;
                }
            }
            return (lo + hi) / 2.0;
        }

        /// <summary>正規分布の確率密度 (sigma は標準偏差)</summary>
        public int calcNDist_x_P(double mean, double sigma, double x, ref double p) {
            // Written as !(sigma > 0) so that NaN is rejected too.
            if (!(sigma > 0.0)) {
                return -1;
            }
            p = Normal.PDF(mean, sigma, x);
            return 0;
        }

        /// <summary>正規分布の下側累積確率</summary>
        public int calcNDist_x_CDP(double mean, double sigma, double x, ref double cdp) {
            if (!(sigma > 0.0)) {
                return -1;
            }
            cdp = Normal.CDF(mean, sigma, x);
            return 0;
        }

        /// <summary>正規分布の下側累積確率 cdp を与える x; cdp は 0 と 1 を含まない</summary>
        public int calcNDist_CDP_x(double mean, double sigma, double cdp, ref double x) {
            // Unlike the t, χ² and F inverses, this one does not clamp: a cdp of exactly 0 or 1 is
            // rejected.
            if (!(sigma > 0.0) || !(cdp > 0.0 && cdp < 1.0)) {
                return -1;
            }
            x = Normal.InvCDF(mean, sigma, cdp);
            return 0;
        }

        /// <summary>
        /// Standard-normal case: delegates with mean 0 and sigma 1, so the same checks and results
        /// apply.
        /// </summary>
        public int calcSNDist_z_CDP(double z, ref double cdp) {
            return calcNDist_x_CDP(0.0, 1.0, z, ref cdp);
        }

        public int calcSNDist_CDP_z(double cdp, ref double z) {
            return calcNDist_CDP_x(0.0, 1.0, cdp, ref z);
        }

        /// <summary>t 分布の確率密度</summary>
        public int calcTDist_t_P(int df, double t, ref double p) {
            if (df <= 0) {
                return -1;
            }
            // Location 0 and scale 1 give the standard Student t.
            p = StudentT.PDF(0.0, 1.0, df, t);
            return 0;
        }

        public int calcTDist_t_CDP(int df, double t, ref double cdp) {
            if (df <= 0) {
                return -1;
            }
            cdp = StudentT.CDF(0.0, 1.0, df, t);
            return 0;
        }

        public int calcTDist_CDP_t(int df, double cdp, ref double t) {
            if (df <= 0 || edgeCDP(ref cdp) != 0) {
                return -1;
            }
            // The bracket is symmetric because t may be negative. ±1e15 covers the heavy tails of
            // df=1 at the clamped cdp.
            t = invert(x => StudentT.CDF(0.0, 1.0, df, x), cdp, -1.0e15, 1.0e15);
            return 0;
        }

        /// <summary>χ2 分布の確率密度; 1e20 以上では 0</summary>
        public int calcKaiDist_Kai_P(int df, double chi2, ref double p) {
            if (df <= 0) {
                return -1;
            }
            // The density is computed in log space and then exponentiated. Negative chi2 lies
            // outside the support and gives 0.
            p = (chi2 < 0.0) ? 0.0 : Math.Exp(ChiSquared.PDFLn(df, chi2));
            return 0;
        }

        public int calcKaiDist_Kai_CDP(int df, double chi2, ref double cdp) {
            if (df <= 0) {
                return -1;
            }
            // The χ² CDF is P(df/2, x/2), the regularized lower gamma. Positive infinity is
            // handled explicitly and returns 1.
            cdp = (chi2 <= 0.0) ? 0.0 : double.IsPositiveInfinity(chi2) ? 1.0 : SpecialFunctions.GammaLowerRegularized(df / 2.0, chi2 / 2.0);
            return 0;
        }

        public int calcKaiDist_CDP_Kai(int df, double cdp, ref double chi2) {
            if (df <= 0 || edgeCDP(ref cdp) != 0) {
                return -1;
            }
            // The bracket starts at 0 because χ² is non-negative. It uses the same gamma
            // expression as calcKaiDist_Kai_CDP, so the two are inverses of each other.
            chi2 = invert(x => SpecialFunctions.GammaLowerRegularized(df / 2.0, x / 2.0), cdp, 0.0, 1.0e15);
            return 0;
        }

        /// <summary>F 分布の確率密度</summary>
        public int calcFDist_F_P(int df1, int df2, double f, ref double p) {
            if (df1 <= 0 || df2 <= 0) {
                return -1;
            }
            p = (f < 0.0) ? 0.0 : FisherSnedecor.PDF(df1, df2, f);
            return 0;
        }

        public int calcFDist_F_CDP(int df1, int df2, double f, ref double cdp) {
            if (df1 <= 0 || df2 <= 0) {
                return -1;
            }
            // The F CDF is written as I_x(df1/2, df2/2) with x = df1·f/(df1·f+df2). For example,
            // df1=df2=2 and f=1 give x=0.5 and cdp 0.5.
            cdp = (f <= 0.0) ? 0.0 : SpecialFunctions.BetaRegularized(df1 / 2.0, df2 / 2.0, df1 * f / (df1 * f + df2));
            return 0;
        }

        public int calcFDist_CDP_F(int df1, int df2, double cdp, ref double f) {
            if (df1 <= 0 || df2 <= 0 || edgeCDP(ref cdp) != 0) {
                return -1;
            }
            // Uses the same beta expression as calcFDist_F_CDP, so it inverts that function
            // exactly.
            f = invert(x => SpecialFunctions.BetaRegularized(df1 / 2.0, df2 / 2.0, df1 * x / (df1 * x + df2)), cdp, 0.0, 1.0e15);
            return 0;
        }

        /// <summary>
        /// コルモゴロフ分布 (√n·D の漸近分布) の下側累積確率
        /// K(z) = 1 - 2Σ(-1)^(k-1) exp(-2k²z²); 小さい z では収束の速い別の級数を使う
        /// </summary>
        public int calcKSDist_z_CDP(double z, ref double cdp) {
            double sum = 0.0;
            if (z <= 0.0) {
                cdp = 0.0;
            }
            else if (z < 1.18) {
                for (int k = 1; k <= 20; k++) {
                    sum += Math.Exp(-(2 * k - 1) * (2 * k - 1) * Math.PI * Math.PI / (8.0 * z * z));
                }
                cdp = Math.Sqrt(2.0 * Math.PI) / z * sum;
            }
            else {
                for (int k = 1; k <= 20; k++) {
                    sum += ((k % 2 == 1) ? 1.0 : -1.0) * Math.Exp(-2.0 * k * k * z * z);
                }
                cdp = 1.0 - 2.0 * sum;
            }
            return 0;
        }

        /// <summary>コルモゴロフ分布の逆関数 (二分法)</summary>
        public int calcKSDist_CDP_z(double cdp, ref double z) {
            if (edgeCDP(ref cdp) != 0) {
                return -1;
            }
            z = invert(x => {
                double p = 0.0;
                // Bisection calls the forward function, so both share one definition. The bracket
                // [0, 10] suffices because K(10) is 1 to double precision.
                calcKSDist_z_CDP(x, ref p);
                return p;
            }, cdp, 0.0, 10.0);
            return 0;
        }

        /// <summary>ポアソン分布の確率 e^-λ λ^x / x!</summary>
        public int calcPoissonDist_X_P(double lambda, int x, ref double p) {
            // Computing in logs avoids overflow of λ^x and x!. For example, λ=2 and x=0 give e^-2
            // ≈ 0.135.
            if (!(lambda > 0.0) || x < 0) {
                return -1;
            }
            p = Math.Exp(-lambda + x * Math.Log(lambda) - SpecialFunctions.FactorialLn(x));
            return 0;
        }

        /// <summary>2項分布の確率 prob[k] (k = 0..n)</summary>
        public int calcBiNomialDist(int n, double p, double[] prob) {
            // p may be exactly 0 or 1. prob needs n+1 slots, and any slots beyond that are
            // untouched.
            if (n < 0 || !(p >= 0.0 && p <= 1.0) || prob == null || prob.Length < n + 1) {
                return -1;
            }
            for (int k = 0; k <= n; k++) {
                prob[k] = Binomial.PMF(p, n, k);
            }
            return 0;
        }

        /// <summary>平均、標本分散 (÷n)、不偏分散 (÷(n-1)); n は 2 以上</summary>
        public int calcSampleMeanVariance(int n, double[] data, ref double mean, ref double variance, ref double unbiasedVariance) {
            // Uses two passes: the mean first, then squared deviations from it. For example, data
            // 1 and 3 give mean 2, variance 1 and unbiased variance 2.
            if (n < 2 || data == null || data.Length < n) {
                return -1;
            }
            double sum = 0.0;
            for (int i = 0; i < n; i++) {
                sum += data[i];
            }
            double m = sum / n;
            double ss = 0.0;
            for (int i = 0; i < n; i++) {
                ss += (data[i] - m) * (data[i] - m);
            }
            mean = m;
            variance = ss / n;
            unbiasedVariance = ss / (n - 1);
            return 0;
        }

        /// <summary>
        /// t 値の採択域と p 値; side は 2 が両側、-1 が左側、1 が右側。片側の開いた端は ±1.0e30
        /// </summary>
        private int tTestRegion(int df, double t, double alpha, int side,
            ref double p, ref double acceptMin, ref double acceptMax, ref int acceptNull) {
            // Only alpha in (0,1) is accepted, so alpha/2, alpha and 1-alpha stay inside (0,1).
            // That range passes the inverse's own checks for positive df.
            double cdp = StudentT.CDF(0.0, 1.0, df, t);
            if (!(alpha > 0.0 && alpha < 1.0)) {
                return -1;
            }
            if (side == 2) {
                calcTDist_CDP_t(df, alpha / 2.0, ref acceptMin);
                // The t distribution is symmetric, so the upper bound is the negated lower one.
                // For example, alpha 0.05 with large df gives about ±1.96.
                acceptMax = -acceptMin;
                // The two-sided p doubles the smaller tail. For example, cdp 0.98 gives p 0.04.
                p = 2.0 * Math.Min(cdp, 1.0 - cdp);
            }
            else if (side == 1) {
                // ±1e30 marks the unbounded side of a one-sided region.
                acceptMin = -1.0e30;
                calcTDist_CDP_t(df, 1.0 - alpha, ref acceptMax);
                p = 1.0 - cdp;
            }
            else if (side == -1) {
                calcTDist_CDP_t(df, alpha, ref acceptMin);
                acceptMax = 1.0e30;
                p = cdp;
            }
            else {
                return -1;
            }
            // 1 means t lies inside the acceptance region, so the null hypothesis is not rejected.
            acceptNull = (t >= acceptMin && t <= acceptMax) ? 1 : 0;
            return 0;
        }

        /// <summary>等分散を仮定した２群の平均値の差の t 検定</summary>
        public int execStudentT_Test(int n1, double[] d1, int n2, double[] d2, double alpha, int side,
            ref int df, ref double t, ref double p, ref double acceptMin, ref double acceptMax, ref int acceptNull) {
            double m1 = 0, v1 = 0, u1 = 0, m2 = 0, v2 = 0, u2 = 0;
            if (calcSampleMeanVariance(n1, d1, ref m1, ref v1, ref u1) != 0 ||
                calcSampleMeanVariance(n2, d2, ref m2, ref v2, ref u2) != 0) {
                return -1;
            }
            // The pooled variance weights each group's unbiased variance by its df. A value near
            // zero, for example when both groups are constant, is rejected to avoid dividing by
            // zero.
            double pooled = ((n1 - 1) * u1 + (n2 - 1) * u2) / (n1 + n2 - 2);
            if (pooled <= 1.0e-30) {
                return -1;
            }
            df = n1 + n2 - 2;
            t = (m1 - m2) / Math.Sqrt(pooled * (1.0 / n1 + 1.0 / n2));
            return tTestRegion(df, t, alpha, side, ref p, ref acceptMin, ref acceptMax, ref acceptNull);
        }

        /// <summary>等分散を仮定しない２群の平均値の差の t 検定 (ウェルチ); 自由度は四捨五入した整数</summary>
        public int execWelch_Test(int n1, double[] d1, int n2, double[] d2, double alpha, int side,
            ref int df, ref double t, ref double p, ref double acceptMin, ref double acceptMax, ref int acceptNull) {
            double m1 = 0, v1 = 0, u1 = 0, m2 = 0, v2 = 0, u2 = 0;
            if (calcSampleMeanVariance(n1, d1, ref m1, ref v1, ref u1) != 0 ||
                calcSampleMeanVariance(n2, d2, ref m2, ref v2, ref u2) != 0) {
                return -1;
            }
            // s1 and s2 are the estimated variances of each group's mean.
            double s1 = u1 / n1, s2 = u2 / n2;
            if (s1 + s2 <= 1.0e-30) {
                return -1;
            }
            // This is the Welch–Satterthwaite degrees of freedom. For example, s1=s2 with n1=n2=10
            // gives nu=18.
            double nu = (s1 + s2) * (s1 + s2) / (s1 * s1 / (n1 - 1) + s2 * s2 / (n2 - 1));
            df = Math.Max(1, (int)Math.Round(nu));
            t = (m1 - m2) / Math.Sqrt(s1 + s2);
            return tTestRegion(df, t, alpha, side, ref p, ref acceptMin, ref acceptMax, ref acceptNull);
        }

        /// <summary>
        /// ２群の等分散の F 検定 (F = V1/V2); idiv が 2 なら両側 (α/2 ずつ)、それ以外は右側 (α)
        /// </summary>
        public int execFisher_Test(int n1, double[] d1, int n2, double[] d2, double alpha, int idiv,
            ref int df1, ref int df2, ref double f, ref double p, ref double acceptMin, ref double acceptMax, ref int judge) {
            double m1 = 0, v1 = 0, u1 = 0, m2 = 0, v2 = 0, u2 = 0;
            // u2 is the denominator of F and must not be near zero. u1 may be zero, which gives
            // f=0.
            if (calcSampleMeanVariance(n1, d1, ref m1, ref v1, ref u1) != 0 ||
                calcSampleMeanVariance(n2, d2, ref m2, ref v2, ref u2) != 0 ||
                u2 <= 1.0e-30 || !(alpha > 0.0 && alpha < 1.0)) {
                return -1;
            }
            df1 = n1 - 1;
            df2 = n2 - 1;
            f = u1 / u2;
            double cdp = 0.0;
            calcFDist_F_CDP(df1, df2, f, ref cdp);
            // idiv 2 splits alpha over both tails. Any other value is right-tailed, with acceptMin
            // fixed at 0.
            if (idiv == 2) {
                calcFDist_CDP_F(df1, df2, alpha / 2.0, ref acceptMin);
                calcFDist_CDP_F(df1, df2, 1.0 - alpha / 2.0, ref acceptMax);
                p = 2.0 * Math.Min(cdp, 1.0 - cdp);
            }
            else {
                acceptMin = 0.0;
                calcFDist_CDP_F(df1, df2, 1.0 - alpha, ref acceptMax);
                p = 1.0 - cdp;
            }
            // 1 means f lies inside [acceptMin, acceptMax].
            judge = (f >= acceptMin && f <= acceptMax) ? 1 : 0;
            return 0;
        }

        /// <summary>
        /// ウィルコクソンの順位和検定 (正規近似、同順位は平均順位で補正)。w は第１群の順位和、
        /// 採択域は z の ±z(α/2)
        /// </summary>
        public int execWilcoxonRankSum_Test(int n1, double[] d1, int n2, double[] d2, double alpha,
            ref double w, ref double z, ref double p, ref double acceptMin, ref double acceptMax, ref int iSign) {
            if (n1 < 1 || n2 < 1 || !(alpha > 0.0 && alpha < 1.0)) {
                return -1;
            }
            int nn = n1 + n2;
            double[] all = new double[nn];
            Array.Copy(d1, all, n1);
            Array.Copy(d2, 0, all, n1, n2);
            // Ranks are computed over the pooled data with group 1 first, so the first n1 ranks
            // belong to d1.
            double[] ranks = MathNet.Numerics.Statistics.Statistics.Ranks(all);
            double sum = 0.0;
            for (int i = 0; i < n1; i++) {
                sum += ranks[i];
            }
            // 同順位の補正項 Σ(t^3 - t)
            double ties = 0.0;
            double[] sorted = (double[])all.Clone();
            Array.Sort(sorted);
            // Groups of equal values are walked in sorted order. A group of size t adds t³-t, and
            // singletons add 0. For example, 1,2,2,3 gives 6.
            for (int i = 0; i < nn; ) {
                int j = i;
                while (j < nn && sorted[j] == sorted[i]) {
                    j++;
                }
                double tc = j - i;
                ties += tc * tc * tc - tc;
                i = j;
            }
            // Without ties this is n1·n2·(N+1)/12. nn is at least 2 here, so nn-1 is never zero.
            double var = n1 * (double)n2 / 12.0 * ((nn + 1) - ties / (nn * (double)(nn - 1)));
            if (var <= 1.0e-30) {
                return -1;
            }
            w = sum;
            // Under the null hypothesis the rank sum has expectation n1(N+1)/2. For example,
            // n1=n2=2 gives 5.
            z = (sum - n1 * (nn + 1) / 2.0) / Math.Sqrt(var);
            // For alpha 0.05 the bounds are about ±1.96.
            acceptMax = Normal.InvCDF(0.0, 1.0, 1.0 - alpha / 2.0);
            acceptMin = -acceptMax;
            p = 2.0 * (1.0 - Normal.CDF(0.0, 1.0, Math.Abs(z)));
            iSign = (z >= acceptMin && z <= acceptMax) ? 1 : 0;
            return 0;
        }

        protected virtual void Dispose(bool disposing) {
        }
        
        /// <summary>
        ///Releases unmanaged and - optionally - managed resources</summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
