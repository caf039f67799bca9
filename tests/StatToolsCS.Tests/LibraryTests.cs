/*
 * Checks the numeric library in ixneTec directly: densities, CDFs and quantiles of the normal, t,
 * χ², F and Kolmogorov distributions, Poisson and binomial probabilities, sample variances, the
 * Student, Welch, Fisher and Wilcoxon rank-sum tests, two estimation helpers of MathMVA, axis
 * limits of MathMisc and log filtering of LOG. Most calls return 0 on success and their result
 * through a ref or array argument; the end-case asserts pin the finite values and nonzero codes
 * that the plots and dialogs rely on.
 */
using System;
using System.IO;
using ixneTec;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>
    /// The rules of ixneTec that the dialogs rest on. Expected values come from scipy.stats.
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// xUnit creates a new test-class instance for each test, so each test gets its own
        /// MathStatistics.
        /// </summary>
        readonly MathStatistics st = new MathStatistics();

        [Fact]
        public void NormalDensityCdfAndQuantileAgree()
        {
            double v = 0, lo = 0, hi = 0;
            // Arguments are mean 0, σ 2 and x 1: 1/(2√(2π))·e^(−1/8) = 0.19947·0.8825 = 0.17603.
            Assert.Equal(0, st.calcNDist_x_P(0, 2, 1, ref v));
            Assert.Equal(0.1760327, v, 6);
            st.calcNDist_x_CDP(0, 1, -2, ref lo);
            st.calcNDist_x_CDP(0, 1, 2, ref hi);
            Assert.Equal(0.9544997, hi - lo, 6);
            // The quantile of 0.975 gives the usual two-sided 5 % point of the standard normal.
            st.calcSNDist_CDP_z(0.975, ref v);
            Assert.Equal(1.959964, v, 5);
            // a zero sigma or a probability of 1 (α = 0) is refused, not answered with infinity
            Assert.NotEqual(0, st.calcNDist_x_P(0, 0, 1, ref v));
            Assert.NotEqual(0, st.calcNDist_CDP_x(0, 1, 1.0, ref v));
        }

        [Fact]
        public void TDistributionPairAndItsEnds()
        {
            double v = 0, lo = 0, hi = 0;
            // Degrees of freedom come first, then t: the density of t(5) at 1.
            st.calcTDist_t_P(5, 1, ref v);
            Assert.Equal(0.2196798, v, 6);
            st.calcTDist_t_CDP(10, -1, ref lo);
            st.calcTDist_t_CDP(10, 1, ref hi);
            Assert.Equal(0.6591069, hi - lo, 6);
            // The lower 2.5 % point of t(10) is the negative of the 97.5 % point.
            st.calcTDist_CDP_t(10, 0.025, ref v);
            Assert.Equal(-2.228139, v, 5);
            // the plot seeds its range with the quantile of 0: it must be finite and negative
            Assert.Equal(0, st.calcTDist_CDP_t(1, 0, ref v));
            Assert.True(v < -10 && v > -1e50);
            // Zero degrees of freedom is refused with a nonzero code.
            Assert.NotEqual(0, st.calcTDist_t_CDP(0, 1, ref v));
        }

        [Fact]
        public void ChiSquarePairAndItsEnds()
        {
            double v = 0;
            // For 4 degrees of freedom the density is x·e^(−x/2)/4, so at 3 it is 0.75·e^(−1.5) =
            // 0.16735.
            st.calcKaiDist_Kai_P(4, 3, ref v);
            Assert.Equal(0.1673476, v, 6);
            // The CDF is 1 − e^(−x/2)(1 + x/2), so 1 − 0.2231·2.5 = 0.4422.
            st.calcKaiDist_Kai_CDP(4, 3, ref v);
            Assert.Equal(0.4421746, v, 6);
            st.calcKaiDist_CDP_Kai(4, 0.95, ref v);
            Assert.Equal(9.487729, v, 5);
            // "no right bound" is passed as 1e20 and must give a zero density
            Assert.Equal(0, st.calcKaiDist_Kai_P(4, 1e20, ref v));
            Assert.Equal(0.0, v);
            // the ends 0 and 1 bound the plot: finite, and the lower one is a usable divisor
            double lo = 0, hi = 0;
            Assert.Equal(0, st.calcKaiDist_CDP_Kai(4, 0.0, ref lo));
            Assert.Equal(0, st.calcKaiDist_CDP_Kai(4, 1.0, ref hi));
            Assert.True(lo > 1e-4 && hi < 100 && lo < hi);
        }

        [Fact]
        public void FPairAndItsEnds()
        {
            double v = 0;
            st.calcFDist_F_P(3, 10, 1.5, ref v);
            Assert.Equal(0.2433878, v, 6);
            st.calcFDist_F_CDP(3, 10, 1.5, ref v);
            Assert.Equal(0.7262234, v, 6);
            st.calcFDist_CDP_F(3, 10, 0.95, ref v);
            Assert.Equal(3.708265, v, 5);
            // The quantile of probability 1 must still come back finite and above 10, instead of
            // as infinity.
            Assert.Equal(0, st.calcFDist_CDP_F(3, 10, 1, ref v));
            Assert.True(v > 10 && !double.IsInfinity(v));
            // The density at F = 0 is accepted with return code 0.
            Assert.Equal(0, st.calcFDist_F_P(3, 10, 0, ref v));
            // no successes give a second degree of freedom of 0
            Assert.NotEqual(0, st.calcFDist_CDP_F(3, 0, 0.975, ref v));
        }

        [Fact]
        public void KolmogorovDistributionAndItsInverse()
        {
            double v = 0, lo = 0, hi = 0;
            // The Kolmogorov CDF is checked at two points: 0.73 at z = 1 and 0.036 at z = 0.5.
            st.calcKSDist_z_CDP(1.0, ref v);
            Assert.Equal(0.7300003, v, 6);
            st.calcKSDist_z_CDP(0.5, ref v);
            Assert.Equal(0.0360548, v, 6);
            st.calcKSDist_CDP_z(0.95, ref v);
            Assert.Equal(1.358099, v, 5);
            // The inverse at 0 and 1 must give finite bounds with 0 < lo < hi < 5.
            st.calcKSDist_CDP_z(0.0, ref lo);
            st.calcKSDist_CDP_z(1.0, ref hi);
            Assert.True(lo > 0 && lo < hi && hi < 5);
        }

        [Fact]
        public void DiscreteDistributions()
        {
            double a = 0, b = 0;
            // The mean comes first, then x: e^(−2)(1 + 2) = 0.40601.
            st.calcPoissonDist_X_P(2, 0, ref a);
            st.calcPoissonDist_X_P(2, 1, ref b);
            Assert.Equal(0.4060058, a + b, 6);
            // At mean 150 the power 150^150 alone exceeds the double range, so this checks that a
            // finite, correct probability is still returned.
            st.calcPoissonDist_X_P(150, 150, ref a);
            Assert.Equal(0.0325554, a, 6);
            // The array holds n + 1 = 11 probabilities, for 0 to 10 successes.
            var prob = new double[11];
            st.calcBiNomialDist(10, 0.3, prob);
            // C(10,3)·0.3³·0.7⁷ = 120·0.027·0.08235 = 0.26683.
            Assert.Equal(0.2668279, prob[3], 6);
            st.calcBiNomialDist(10, 0.0, prob);
            // At p = 0 all mass sits at 0 successes, and at p = 1 it sits at 10, both exactly.
            Assert.Equal(1.0, prob[0]);
            st.calcBiNomialDist(10, 1.0, prob);
            Assert.Equal(1.0, prob[10]);
        }

        [Fact]
        public void SampleMeanAndBothVariancesNeedTwoValues()
        {
            double m = 0, v = 0, u = 0;
            // Deviations −2, −1, 0, 3 square to 14, so v = 14/4 = 3.5 and u = 14/3.
            Assert.Equal(0, st.calcSampleMeanVariance(4, new double[] { 1, 2, 3, 6 }, ref m, ref v, ref u));
            Assert.Equal(3.0, m);
            Assert.Equal(3.5, v);
            Assert.Equal(14.0 / 3, u, 12);
            Assert.NotEqual(0, st.calcSampleMeanVariance(1, new double[] { 1 }, ref m, ref v, ref u));
        }

        /// <summary>
        /// A has mean 5.583 and B has mean 4.52; these two samples are shared by the two-sample
        /// tests below.
        /// </summary>
        static readonly double[] A = { 5.1, 4.9, 6.2, 5.8, 6.0, 5.5 };
        static readonly double[] B = { 4.1, 4.5, 5.0, 4.8, 4.2 };

        [Fact]
        public void StudentTestTwoSidedAndOneSided()
        {
            int df = 0, accept = 0;
            double t = 0, p = 0, lo = 0, hi = 0;
            // Side 2 is two-sided. The degrees of freedom are 6 + 5 − 2 = 9, and hi is the 97.5 %
            // point of t(9).
            st.execStudentT_Test(6, A, 5, B, 0.05, 2, ref df, ref t, ref p, ref lo, ref hi, ref accept);
            Assert.Equal(9, df);
            Assert.Equal(3.825583, t, 5);
            Assert.Equal(0.0040551, p, 6);
            Assert.Equal(2.262157, hi, 5);
            Assert.Equal(-hi, lo, 10);
            // t = 3.83 lies beyond 2.26, so the acceptance flag is not 1.
            Assert.NotEqual(1, accept);
            // right-sided: group 1 larger, the open side is -1e30
            st.execStudentT_Test(6, A, 5, B, 0.05, 1, ref df, ref t, ref p, ref lo, ref hi, ref accept);
            Assert.Equal(-1.0e30, lo);
            Assert.Equal(1.833113, hi, 5);
            // The one-sided p is half the two-sided one: 0.0040551/2.
            Assert.Equal(0.00202753, p, 7);
            // left-sided with the same data: t lies in the acceptance region
            st.execStudentT_Test(6, A, 5, B, 0.05, -1, ref df, ref t, ref p, ref lo, ref hi, ref accept);
            Assert.Equal(1.0e30, hi);
            Assert.Equal(1, accept);
            // zero variance in both groups cannot be tested
            Assert.NotEqual(0, st.execStudentT_Test(2, new double[] { 1, 1 }, 2, new double[] { 2, 2 }, 0.05, 2,
                ref df, ref t, ref p, ref lo, ref hi, ref accept));
        }

        [Fact]
        public void WelchTestRoundsItsDegreesOfFreedom()
        {
            int df = 0, accept = 0;
            double t = 0, p = 0, lo = 0, hi = 0;
            st.execWelch_Test(6, A, 5, B, 0.05, 2, ref df, ref t, ref p, ref lo, ref hi, ref accept);
            // Welch's degrees of freedom, 8.94, are rounded to the integer 9.
            Assert.Equal(9, df);   // 8.94
            Assert.Equal(3.935274, t, 5);
            Assert.NotEqual(1, accept);
        }

        [Fact]
        public void FisherTestIsGroupOneOverGroupTwo()
        {
            int df1 = 0, df2 = 0, judge = 0;
            double f = 0, p = 0, lo = 0, hi = 0;
            // F is the unbiased variance of A over that of B, with 5 and 4 degrees of freedom. The
            // two-sided p, 0.596, is twice the right tail.
            st.execFisher_Test(6, A, 5, B, 0.05, 2, ref df1, ref df2, ref f, ref p, ref lo, ref hi, ref judge);
            Assert.Equal(5, df1);
            Assert.Equal(4, df2);
            Assert.Equal(1.7800454, f, 6);
            Assert.Equal(0.5962759, p, 5);
            Assert.Equal(0.1353567, lo, 5);
            Assert.Equal(9.364471, hi, 4);
            // F = 1.78 lies between 0.135 and 9.36, so judge is 1.
            Assert.Equal(1, judge);
            // any other side is the right-sided test
            st.execFisher_Test(6, A, 5, B, 0.05, 1, ref df1, ref df2, ref f, ref p, ref lo, ref hi, ref judge);
            // The right-sided test uses the whole 5 % on the right: lo is 0 and hi is the 95 %
            // point of F(5,4).
            Assert.Equal(0.2981380, p, 6);
            Assert.Equal(0.0, lo);
            Assert.Equal(6.256057, hi, 5);
        }

        [Fact]
        public void WilcoxonRankSumUsesAverageRanksForTies()
        {
            double w = 0, z = 0, p = 0, lo = 0, hi = 0;
            int sign = 0;
            // The pooled sorted values get ranks 1, 3, 3, 3, 5, 6.5, 6.5, 8, 9, 10, 11, with ties
            // averaged. Group 1 then sums to 1+3+3+5+8 = 20, below its expected 5·12/2 = 30, so z
            // is negative.
            st.execWilcoxonRankSum_Test(5, new double[] { 1, 2, 2, 3, 5 }, 6, new double[] { 2, 4, 4, 6, 7, 8 }, 0.05,
                ref w, ref z, ref p, ref lo, ref hi, ref sign);
            Assert.Equal(20.0, w);
            Assert.Equal(0.0647690, p, 6);
            Assert.Equal(1.959964, hi, 5);
            Assert.Equal(1, sign);
            Assert.True(z < 0);
        }

        [Fact]
        public void QuantificationIVPutsTheTrivialSolutionLast()
        {
            // items 0 and 1 are alike, item 2 is apart from both
            var values = new double[3];
            var vectors = new double[9];
            // Three items need three eigenvalues and a 3×3 vector array.
            Assert.Equal(0, new MathMVA().execQuantificationIV(3, new double[] { 10, 1, 1 }, values, vectors));
            // Eigenvalues come back in descending order and are non-negative, with the last one
            // zero.
            Assert.True(values[0] >= values[1] && values[1] >= values[2] && values[2] >= 0);
            Assert.Equal(0.0, values[2], 9);
            // the first component sets item 2 against items 0 and 1
            Assert.Equal(vectors[0], vectors[1], 9);
            Assert.True(vectors[0] * vectors[2] < 0);
            // A negative entry makes the call return a nonzero code.
            Assert.NotEqual(0, new MathMVA().execQuantificationIV(3, new double[] { 10, -1, 1 }, values, vectors));
        }

        [Fact]
        public void EstimationsApplyTheConstantAtIndexZero()
        {
            var mva = new MathMVA();
            var est = new double[2];
            // Each of the two sets holds a constant at index 0 and then one weight per item; the
            // input is a 0/1 vector. 0.5 + 2·1 = 2.5 and −1 + 20·1 = 19.
            Assert.Equal(0, mva.execQuantificationIIEstimation(3, new[] { 0, 1, 0 }, 2,
                new double[] { 0.5, 1, 2, 3, -1, 10, 20, 30 }, est));
            Assert.Equal(new[] { 2.5, 19.0 }, est);
            double prob = 0;
            // −1 + 0.5·1 + 0.25·2 = 0, and the logistic of 0 is exactly 0.5.
            mva.execLogisticRegreAnalLSMEstimation(2, new double[] { 1, 2 }, new double[] { -1, 0.5, 0.25 }, ref prob);
            Assert.Equal(0.5, prob, 12);
        }

        [Fact]
        public void AxisLimitsEncloseTheDataWithTicksAtBothEnds()
        {
            double lo = 0, hi = 0, incl = 0;
            int n = 0;
            // The limits must enclose 0.3 to 9.0, with n ticks spaced incl apart from lo to hi.
            new MathMisc().calcMinMaxIncl(0.3, 9.0, 3, ref lo, ref hi, ref incl, ref n);
            Assert.True(lo <= 0.3 && hi > 9.0);
            Assert.Equal(hi, lo + incl * (n - 1), 9);
            // Equal minimum and maximum must still give a non-empty range with at least two ticks.
            new MathMisc().calcMinMaxIncl(5.0, 5.0, 3, ref lo, ref hi, ref incl, ref n);
            Assert.True(lo <= 5.0 && hi > 5.0 && n >= 2);
        }

        [Fact]
        public void LogWritesOnlyLevelsUpToTheCurrentOne()
        {
            var log = new LOG();
            int before = log.getLogLevel();
            try
            {
                // The level is set to WARNING, so a WARNING line is written and a TRACE line is
                // dropped.
                log.setLogLevel((int)LOG.LogKind.WARNING);
                // The unique mark keeps lines left in evdazaLib.log by earlier runs from
                // satisfying the asserts.
                string mark = Guid.NewGuid().ToString();
                log.trace((int)LOG.LogKind.WARNING, "kept " + mark + "\n");
                log.trace((int)LOG.LogKind.TRACE, "dropped " + mark + "\n");
                string text = File.ReadAllText("evdazaLib.log");
                Assert.Contains("kept " + mark, text);
                Assert.DoesNotContain("dropped " + mark, text);
            }
            finally
            {
                // The earlier level is restored in finally, even when an assertion fails.
                log.setLogLevel(before);
            }
        }
    }
}
