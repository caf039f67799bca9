/*
 * Computes canonical discriminant analysis, its two Wilks' lambda significance tests, and
 * canonical correlation analysis on column-major double arrays. Each routine returns 0 on success
 * and a negative code on bad arguments or a singular matrix. Both analyses turn a generalised
 * eigenproblem into a symmetric one. invCholesky supplies L⁻¹ for a positive definite matrix, the
 * target matrix is sandwiched as L⁻¹ M L⁻ᵀ, and symmetricEigen solves that. Each eigenvector y is
 * mapped back as L⁻ᵀy and oriented by largestPositive. The wilksLambda produced by the
 * discriminant analysis is the input both tests expect.
 */
using System;
using MathNet.Numerics;
using MathNet.Numerics.Distributions;
using MathNet.Numerics.LinearAlgebra;

namespace ixneTec {
    public partial class MathMVA {
        /// <summary>
        /// 正定値対称行列 a = LL' の L の逆行列。ある変数の残差平方和 L(j,j)² が a(j,j) の 1e-10 倍
        /// 以下 (他の変数の一次結合、分散 0、NaN) なら特異とみなして null
        /// </summary>
        private static Matrix<double> invCholesky(int m, Matrix<double> a) {
            Matrix<double> l;
            // Cholesky reports a matrix that is not positive definite as ArgumentException, which
            // is mapped to null like the near-singular case below.
            try {
                l = a.Cholesky().Factor;
            }
            catch (ArgumentException) {
                return null;
            }
            for (int j = 0; j < m; j++) {
                // l[j,j]² is what is left of variable j's sum of squares after removing the
                // earlier variables, so comparing it with a[j,j] is a scale-free test. Writing it
                // as !(x > y) makes a NaN diagonal fail too. Example: a[j,j] = 4 and l[j,j] = 1e-6
                // give 1e-12 ≤ 4e-10, so null.
                if (!(l[j, j] * l[j, j] > 1.0e-10 * a[j, j])) {
                    return null;
                }
            }
            // Since a = LL', L⁻¹ a L⁻ᵀ is the identity, which is what lets callers symmetrise
            // their eigenproblem with this matrix.
            return l.Inverse();
        }

        /// <summary>係数ベクトルの向き: 絶対値最大の成分が正になる符号</summary>
        private static double largestPositive(Vector<double> v) {
            // Example: v = (0.2, -0.9, 0.5) has its largest magnitude at index 1, which is
            // negative, so -1 is returned.
            return (v[v.AbsoluteMaximumIndex()] < 0.0) ? -1.0 : 1.0;
        }

        /// <summary>
        /// 正準判別分析。data は n×m (標本 i、変数 j を [i + n*j])、groupIndex は 0 始まりの群番号。
        /// 群内変動 W と群間変動 B から W⁻¹B v = λv を解き、大きい順に calcNum 次元
        /// (1 ≤ calcNum ≤ min(m, g-1)) を返す。v は v'(W/(n-g))v = 1、絶対値最大の成分が正。
        /// coefs は次元 k ごとに m+1 個で [k*(m+1)] が定数項 -v'x̄ (全体平均の得点が 0)、
        /// scores は [i + n*k]、centroids は群の平均得点 [g + G*k]。
        /// wilksLambda は Π 1/(1+λ)。戻り値 -1 は引数の誤り (n-g &lt; m、空の群など)、-2 は W が特異
        /// </summary>
        public int execCanonicalDiscriminantAnalysis(int nData, int mData, double[] data, int groupNum, int[] groupIndex,
            int calcNum, double[] eigenVals, double[] coefs, double[] scores, double[] centroids, ref double wilksLambda) {
            // n-g ≥ m is needed for the within-group matrix W to have full rank, and B has rank at
            // most g-1, so only min(m, g-1) dimensions can carry nonzero eigenvalues.
            if (mData < 1 || groupNum < 2 || nData - groupNum < mData || calcNum < 1 || calcNum > Math.Min(mData, groupNum - 1) ||
                data == null || data.Length < nData * mData || groupIndex == null || groupIndex.Length < nData ||
                eigenVals == null || eigenVals.Length < calcNum || coefs == null || coefs.Length < (mData + 1) * calcNum ||
                scores == null || scores.Length < nData * calcNum || centroids == null || centroids.Length < groupNum * calcNum) {
                return -1;
            }
            Matrix<double> x = Matrix<double>.Build.Dense(nData, mData, (i, j) => data[i + nData * j]);
            Matrix<double> means = Matrix<double>.Build.Dense(groupNum, mData);
            int[] count = new int[groupNum];
            for (int i = 0; i < nData; i++) {
                int g = groupIndex[i];
                if (g < 0 || g >= groupNum) {
                    return -1;
                }
                count[g]++;
                // means holds group sums here; they become means only in the next loop, once the
                // counts are complete.
                means.SetRow(g, means.Row(g) + x.Row(i));
            }
            Vector<double> grand = x.ColumnSums() / nData;
            Matrix<double> within = x.Clone();
            Matrix<double> between = Matrix<double>.Build.Dense(groupNum, mData);
            for (int g = 0; g < groupNum; g++) {
                // An empty group returns -1 before its zero count is used as a divisor.
                if (count[g] == 0) {
                    return -1;
                }
                means.SetRow(g, means.Row(g) / count[g]);
                // Scaling each centred group mean by √n_g makes between'between equal Σ n_g
                // (x̄_g-x̄)(x̄_g-x̄)', the between-group matrix B.
                between.SetRow(g, (means.Row(g) - grand) * Math.Sqrt(count[g]));
            }
            for (int i = 0; i < nData; i++) {
                within.SetRow(i, x.Row(i) - means.Row(groupIndex[i]));
            }
            // w is the within-group sum of squares and products W, built from each row minus its
            // own group mean.
            Matrix<double> w = within.TransposeThisAndMultiply(within);
            Matrix<double> linv = invCholesky(mData, w);
            if (linv == null) {
                return -2;
            }
            // h = L⁻¹BL⁻ᵀ is symmetric and has the same eigenvalues as W⁻¹B; an eigenvector y of h
            // gives v = L⁻ᵀy with W⁻¹Bv = λv.
            Matrix<double> h = linv * between.TransposeThisAndMultiply(between) * linv.Transpose();
            double[] vals = new double[mData];
            double[] vecs = new double[mData * mData];
            symmetricEigen(mData, h, vals, vecs);
            wilksLambda = 1.0;
            // All m eigenvalues enter Wilks' lambda, not only the calcNum returned, and small
            // negative rounding errors are clamped to 0 first. Example: λ = 3 and 1 give Λ = 1/4 ·
            // 1/2 = 0.125.
            for (int k = 0; k < mData; k++) {
                vals[k] = Math.Max(0.0, vals[k]);
                wilksLambda /= 1.0 + vals[k];
            }
            for (int k = 0; k < calcNum; k++) {
                Vector<double> v = linv.TransposeThisAndMultiply(Vector<double>.Build.Dense(mData, j => vecs[j + k * mData]));
                // For a unit eigenvector y, v'Wv = y'y = 1, so the factor √(n-g) yields
                // v'(W/(n-g))v = 1; the sign is fixed in the same step.
                v *= Math.Sqrt(nData - groupNum) * largestPositive(v);
                // The mean of x·v over all samples is v'x̄, so adding -v'x̄ makes the overall mean
                // score 0.
                double c = -v.DotProduct(grand);
                eigenVals[k] = vals[k];
                coefs[k * (mData + 1)] = c;
                for (int j = 0; j < mData; j++) {
                    coefs[k * (mData + 1) + 1 + j] = v[j];
                }
                Vector<double> f = x * v;
                for (int i = 0; i < nData; i++) {
                    scores[i + nData * k] = f[i] + c;
                }
                for (int g = 0; g < groupNum; g++) {
                    // Centroids use the group means with the same v and c, so each equals the
                    // average score of that group.
                    centroids[g + groupNum * k] = means.Row(g).DotProduct(v) + c;
                }
            }
            return 0;
        }

        /// <summary>
        /// 正準判別分析の群間差の χ² 検定 (Bartlett): χ² = -(n-1-(m+g)/2)·lnΛ、自由度 m(g-1)。
        /// 右側検定で採択域は [0, χ²(1-α)]、judge は 1 なら帰無仮説 (群間差なし) を採択
        /// </summary>
        public int execCanonDiscKai_Test(int nData, int mData, int groupNum, double wilksLambda, double alpha,
            ref int df, ref double chi2, ref double p, ref double acceptMin, ref double acceptMax, ref int judge) {
            if (mData < 1 || groupNum < 2 || nData < mData + groupNum || !(wilksLambda > 0.0 && wilksLambda <= 1.0) ||
                !(alpha > 0.0 && alpha < 1.0)) {
                return -1;
            }
            df = mData * (groupNum - 1);
            // Example: n = 30, m = 2, g = 3 and Λ = 0.5 give the multiplier 30-1-2.5 = 26.5 and χ²
            // = 26.5·0.693 ≈ 18.4 with df = 4.
            chi2 = -(nData - 1 - (mData + groupNum) / 2.0) * Math.Log(wilksLambda);
            // The upper regularised gamma Q(df/2, χ²/2) is the right-tail probability of the
            // chi-square distribution.
            p = SpecialFunctions.GammaUpperRegularized(df / 2.0, chi2 / 2.0);
            acceptMin = 0.0;
            acceptMax = ChiSquared.InvCDF(df, 1.0 - alpha);
            judge = (chi2 <= acceptMax) ? 1 : 0;
            return 0;
        }

        /// <summary>
        /// 正準判別分析の群間差の F 検定 (Rao): b = m(g-1)、a = n-1-(m+g)/2、
        /// s = √((m²(g-1)²-4)/(m²+(g-1)²-5)) (分母 ≤ 0 なら 1)、df1 = b、df2 = a·s-b/2+1 を四捨五入、
        /// F = (1-Λ^(1/s))/Λ^(1/s)·df2/df1。g = 2 では df = (m, n-m-1) の正確な検定。
        /// 右側検定で採択域は [0, F(1-α)]、judge は 1 なら帰無仮説を採択
        /// </summary>
        public int execCanonDiscFisher_Test(int nData, int mData, int groupNum, double wilksLambda, double alpha,
            ref int df1, ref int df2, ref double f, ref double p, ref double acceptMin, ref double acceptMax, ref int judge) {
            if (mData < 1 || groupNum < 2 || nData < mData + groupNum || !(wilksLambda > 0.0 && wilksLambda <= 1.0) ||
                !(alpha > 0.0 && alpha < 1.0)) {
                return -1;
            }
            double q = groupNum - 1;
            double den = mData * mData + q * q - 5.0;
            // den ≤ 0 only when m² + (g-1)² ≤ 5, that is m = 1 with g ≤ 3 or m = 2 with g = 2;
            // those cases use s = 1. Example: m = 2, g = 3 give den = 3 and s = √(12/3) = 2.
            double s = (den > 0.0) ? Math.Sqrt((mData * mData * q * q - 4.0) / den) : 1.0;
            df1 = mData * (groupNum - 1);
            // Continuing with m = 2, g = 3 and n = 30: df1 = 4 and df2 = round(26.5·2 - 2 + 1) =
            // 52.
            df2 = (int)Math.Round((nData - 1 - (mData + groupNum) / 2.0) * s - df1 / 2.0 + 1.0);
            // A rounded df2 below 1 leaves the F distribution undefined, so it is reported as an
            // argument error.
            if (df2 < 1) {
                return -1;
            }
            double root = Math.Pow(wilksLambda, 1.0 / s);
            f = (1.0 - root) / root * df2 / df1;
            // I_x(df2/2, df1/2) with x = df2/(df2+df1·F) equals the right-tail probability of
            // F(df1, df2).
            p = SpecialFunctions.BetaRegularized(df2 / 2.0, df1 / 2.0, df2 / (df2 + df1 * f));
            acceptMin = 0.0;
            acceptMax = FisherSnedecor.InvCDF(df1, df2, 1.0 - alpha);
            judge = (f <= acceptMax) ? 1 : 0;
            return 0;
        }

        /// <summary>
        /// 正準相関分析。xData は n×p、yData は n×q (いずれも [i + n*j])。各変数を不偏分散で標準化し、
        /// R11⁻¹R12R22⁻¹R21 a = ρ²a を解いて大きい順に r = min(p,q) 組を返す。
        /// a は a'R11a = 1 で絶対値最大の成分が正、b = R22⁻¹R21a/ρ (b'R22b = 1)。
        /// coefX は標準化変数の係数 [j + p*k]、coefY は [j + q*k]、正準変量 u = a'z は scoreU [i + n*k]、
        /// v = b'w は scoreV。戻り値 -1 は引数の誤り、-2 は R11 か R22 が特異 (分散 0 を含む) か ρ = 0
        /// </summary>
        public int execCanonicalCorrelationAnalysis(int nData, int pData, double[] xData, int qData, double[] yData,
            double[] canCorrel, double[] coefX, double[] coefY, double[] scoreU, double[] scoreV) {
            int r = Math.Min(pData, qData);
            if (nData < 2 || r < 1 || xData == null || xData.Length < nData * pData || yData == null || yData.Length < nData * qData ||
                canCorrel == null || canCorrel.Length < r || coefX == null || coefX.Length < pData * r ||
                coefY == null || coefY.Length < qData * r || scoreU == null || scoreU.Length < nData * r ||
                scoreV == null || scoreV.Length < nData * r) {
                return -1;
            }
            Matrix<double> zx = standardize(nData, pData, xData);
            Matrix<double> zy = standardize(nData, qData, yData);
            // The columns are standardised, so these cross products divided by n-1 are correlation
            // matrices.
            Matrix<double> r12 = zx.TransposeThisAndMultiply(zy) / (nData - 1);
            Matrix<double> l1inv = invCholesky(pData, zx.TransposeThisAndMultiply(zx) / (nData - 1));
            Matrix<double> l2inv = invCholesky(qData, zy.TransposeThisAndMultiply(zy) / (nData - 1));
            if (l1inv == null || l2inv == null) {
                return -2;
            }
            // L2⁻ᵀL2⁻¹ equals R22⁻¹, so no separate inversion is needed.
            Matrix<double> r22inv = l2inv.TransposeThisAndMultiply(l2inv);
            // h = L1⁻¹R12R22⁻¹R21L1⁻ᵀ is symmetric with eigenvalues ρ². At most r of them can be
            // nonzero, so only r pairs are read.
            Matrix<double> h = l1inv * r12 * r22inv * r12.TransposeThisAndMultiply(l1inv.Transpose());
            double[] vals = new double[pData];
            double[] vecs = new double[pData * pData];
            symmetricEigen(pData, h, vals, vecs);
            for (int k = 0; k < r; k++) {
                double rho = Math.Sqrt(Math.Max(0.0, vals[k]));
                // A ρ near 0 would blow up the division for b, so -2 is returned; values already
                // written for earlier k stay in the output arrays.
                if (rho < 1.0e-12) {
                    return -2;
                }
                // a = L1⁻ᵀy gives a'R11a = y'y = 1 for a unit eigenvector y.
                Vector<double> a = l1inv.TransposeThisAndMultiply(Vector<double>.Build.Dense(pData, j => vecs[j + k * pData]));
                a *= largestPositive(a);
                // b'R22b = a'R12R22⁻¹R21a/ρ² = ρ²/ρ² = 1, and u and v then correlate at ρ.
                Vector<double> b = r22inv * r12.TransposeThisAndMultiply(a) / rho;
                canCorrel[k] = rho;
                // No constant term is needed because zx and zy already have column means of 0.
                Vector<double> u = zx * a;
                Vector<double> v = zy * b;
                for (int j = 0; j < pData; j++) {
                    coefX[j + pData * k] = a[j];
                }
                for (int j = 0; j < qData; j++) {
                    coefY[j + qData * k] = b[j];
                }
                for (int i = 0; i < nData; i++) {
                    scoreU[i + nData * k] = u[i];
                    scoreV[i + nData * k] = v[i];
                }
            }
            return 0;
        }

        /// <summary>列ごとに平均 0、不偏分散 1 にした n×m 行列 (分散 0 の列は NaN になる)</summary>
        private static Matrix<double> standardize(int n, int m, double[] data) {
            Matrix<double> z = Matrix<double>.Build.Dense(n, m, (i, j) => data[i + n * j]);
            for (int j = 0; j < m; j++) {
                // Example: column (1, 2, 3) centres to (-1, 0, 1); its unbiased variance is 2/2 =
                // 1, so it stays (-1, 0, 1).
                Vector<double> c = z.Column(j) - z.Column(j).Sum() / n;
                z.SetColumn(j, c / Math.Sqrt(c.DotProduct(c) / (n - 1)));
            }
            return z;
        }
    }
}
