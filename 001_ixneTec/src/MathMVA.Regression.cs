/*
 * Fits linear and logistic regressions with MathNet matrices. Every public method first checks
 * sizes and ranges, then builds the same design matrix, with a column of ones for the intercept,
 * and inverts a normal-equation matrix through inverseOrNull. Both logistic methods share the
 * fitSigmoid loop and differ only in its weights and residuals. The maximum-likelihood method also
 * reuses the inverse that loop returns to get standard errors. Output arrays are written only on
 * the success paths shown.
 */
using System;
using MathNet.Numerics.LinearAlgebra;

namespace ixneTec {
    /// <summary>
    /// 回帰分析とロジスティック回帰分析。xData は説明変数 m 個の列優先 [i + n*j]、
    /// 係数は coef[0] が定数項、coef[j] が Xj の係数 (長さ m+1)。
    /// 戻り値: 0 成功、-1 引数不正、1 計画行列が特異、2 反復が収束しない、3 目的変数が範囲外
    /// </summary>
    public partial class MathMVA {
        /// <summary>
        /// Arrays may be longer than needed; a null array counts as too short.
        /// </summary>
        static bool fits(double[] a, int length) {
            return a != null && a.Length >= length;
        }

        /// <summary>計画行列 (1, x1, …, xm)</summary>
        static Matrix<double> designMatrix(int n, int m, double[] xData) {
            // Column j > 0 reads variable j-1 from the column-major data; e.g. n = 3, row 1,
            // column 2 reads xData[1 + 3*1] = xData[4].
            return Matrix<double>.Build.Dense(n, m + 1, (i, j) => (j == 0) ? 1.0 : xData[i + n * (j - 1)]);
        }

        /// <summary>
        /// 対称な半正定値行列 a の逆行列。対角を 1 にそろえた行列の固有値の比 (最小/最大) が
        /// 1e-12 以下なら特異とみて null
        /// </summary>
        static Matrix<double> inverseOrNull(Matrix<double> a) {
            int m = a.RowCount;
            Vector<double> d = a.Diagonal();
            // A zero diagonal, such as from an all-zero variable, would divide by zero in the
            // scaling below, so it is treated as singular first.
            if (d.Minimum() <= 0.0) {
                return null;
            }
            // Scaling to a unit diagonal makes the test below independent of the variables' units;
            // e.g. diagonal (4, 9) gives factors (0.5, 1/3).
            d = d.Map(v => 1.0 / Math.Sqrt(v));
            Matrix<double> scale = Matrix<double>.Build.DenseOfDiagonalVector(d);
            Matrix<double> s = scale * a * scale;
            double[] values = new double[m];
            symmetricEigen(m, s, values, new double[m * m]);
            // Written as a negated comparison so that a NaN eigenvalue also gives null.
            if (!(values[m - 1] > 1.0e-12 * values[0])) {
                return null;
            }
            // Since s = D a D with D = scale, a⁻¹ = D s⁻¹ D.
            return scale * s.Inverse() * scale;
        }

        /// <summary>
        /// 重回帰分析 (定数項つき最小２乗法)。coef = (XᵀX)⁻¹Xᵀy、stdErr(j) = √(s²[(XᵀX)⁻¹]jj)、
        /// s² = Σ(y-ŷ)²/(n-m-1)、yEstim = ŷ。n ≥ m+2 が必要
        /// </summary>
        public int execRegreAnal(int nData, int mData, double[] xData, double[] yData, double[] coef, double[] stdErr, double[] yEstim) {
            // n ≥ m+2 keeps the residual degrees of freedom n-m-1 at least 1, so s2 never divides
            // by zero.
            if (mData <= 0 || nData < mData + 2 || !fits(xData, nData * mData) || !fits(yData, nData) ||
                !fits(coef, mData + 1) || !fits(stdErr, mData + 1) || !fits(yEstim, nData)) {
                return -1;
            }
            Matrix<double> x = designMatrix(nData, mData, xData);
            Vector<double> y = Vector<double>.Build.Dense(nData, i => yData[i]);
            Matrix<double> inv = inverseOrNull(x.TransposeThisAndMultiply(x));
            if (inv == null) {
                return 1;
            }
            // Solves the normal equations with the explicit inverse, which is kept for the
            // standard errors.
            Vector<double> b = inv * x.TransposeThisAndMultiply(y);
            Vector<double> yHat = x * b;
            double s2 = (y - yHat).DotProduct(y - yHat) / (nData - mData - 1);
            for (int j = 0; j <= mData; j++) {
                coef[j] = b[j];
                stdErr[j] = Math.Sqrt(s2 * inv[j, j]);
            }
            for (int i = 0; i < nData; i++) {
                yEstim[i] = yHat[i];
            }
            return 0;
        }

        /// <summary>
        /// p̂ = 1/(1+exp(-Xa)) を t に当てはめる反復。a = 0 から a ← a + damping·Δ、W = diag(p̂(1-p̂)) として
        /// 最小２乗 (Gauss-Newton) は Δ = (XᵀW²X)⁻¹XᵀW(t-p̂)、最尤 (Newton-Raphson) は Δ = (XᵀWX)⁻¹Xᵀ(t-p̂)。
        /// damping·Δ の最大絶対値が eps 未満で 0。初回に特異なら 1 (計画行列が特異)、その後の特異
        /// (p̂ が 0 か 1 に張り付く、完全分離など) と iterMax 回の反復では 2。inv は最後の (XᵀW²X)⁻¹ か (XᵀWX)⁻¹
        /// </summary>
        static int fitSigmoid(int nData, int mData, double[] xData, double[] tData, bool leastSquares, double eps, int iterMax,
                              double damping, double[] coef, double[] pEstim, ref int iterNum, out Matrix<double> inv) {
            inv = null;
            Matrix<double> x = designMatrix(nData, mData, xData);
            Vector<double> t = Vector<double>.Build.Dense(nData, i => tData[i]);
            // Coefficients start at zero, so the first pass has every p̂ = 0.5 and every weight
            // 0.25.
            Vector<double> a = Vector<double>.Build.Dense(mData + 1);
            // iterNum counts completed steps and stays visible to the caller even on a failure
            // return; iterMax ≤ 0 returns 2 without writing coef.
            for (iterNum = 0; iterNum < iterMax; ) {
                Vector<double> p = (x * a).Map(z => 1.0 / (1.0 + Math.Exp(-z)));
                Vector<double> w = p.Map(v => v * (1.0 - v));
                // Least squares weights rows by w² and the residual by w; maximum likelihood uses
                // w and the plain residual.
                Vector<double> hw = leastSquares ? w.PointwiseMultiply(w) : w;
                Vector<double> r = leastSquares ? w.PointwiseMultiply(t - p) : t - p;
                inv = inverseOrNull(x.TransposeThisAndMultiply(Matrix<double>.Build.DenseOfDiagonalVector(hw) * x));
                if (inv == null) {
                    // On the first pass all weights are equal, so singularity then comes from X
                    // itself.
                    return (iterNum == 0) ? 1 : 2;
                }
                Vector<double> step = damping * (inv * x.TransposeThisAndMultiply(r));
                a += step;
                iterNum++;
                // Convergence is tested after the step is applied, so the stored coefficients
                // include the last step.
                if (step.AbsoluteMaximum() < eps) {
                    for (int j = 0; j <= mData; j++) {
                        coef[j] = a[j];
                    }
                    for (int i = 0; i < nData; i++) {
                        // p̂ is recomputed from the final coefficients, not taken from the loop's
                        // p.
                        pEstim[i] = 1.0 / (1.0 + Math.Exp(-x.Row(i).DotProduct(a)));
                    }
                    return 0;
                }
            }
            return 2;
        }

        /// <summary>
        /// ロジスティック回帰分析 (最小２乗法): Σ(p-p̂)² を最小にする a。pData は 0 以上 1 以下 (外れると 3)。
        /// eps, iterMax, damping は収束判定値、反復の上限、各ステップに掛ける係数。pEstim は p̂、iterNum は反復回数
        /// </summary>
        public int execLogisticRegreAnalLSM(int nData, int mData, double[] xData, double[] pData, double eps, int iterMax,
                                            double damping, double[] coef, double[] pEstim, ref int iterNum) {
            if (mData <= 0 || nData < mData + 2 || !fits(xData, nData * mData) || !fits(pData, nData) ||
                !fits(coef, mData + 1) || !fits(pEstim, nData) || !(damping > 0.0)) {
                return -1;
            }
            for (int i = 0; i < nData; i++) {
                // The negated test also rejects NaN.
                if (!(pData[i] >= 0.0 && pData[i] <= 1.0)) {
                    return 3;
                }
            }
            Matrix<double> inv;
            return fitSigmoid(nData, mData, xData, pData, true, eps, iterMax, damping, coef, pEstim, ref iterNum, out inv);
        }

        /// <summary>
        /// ロジスティック回帰分析 (最尤法): yData は 0 か 1 で両方を含む (でなければ 3)。
        /// stdErr(j) = √[(XᵀWX)⁻¹]jj、logLikelihood = Σ[y ln p̂ + (1-y) ln(1-p̂)]。ほかは LSM と同じ
        /// </summary>
        public int execLogisticRegreAnalMLM(int nData, int mData, double[] xData, double[] yData, double eps, int iterMax,
                                            double damping, double[] coef, double[] stdErr, double[] pEstim,
                                            ref double logLikelihood, ref int iterNum) {
            if (mData <= 0 || nData < mData + 2 || !fits(xData, nData * mData) || !fits(yData, nData) ||
                !fits(coef, mData + 1) || !fits(stdErr, mData + 1) || !fits(pEstim, nData) || !(damping > 0.0)) {
                return -1;
            }
            int ones = 0;
            for (int i = 0; i < nData; i++) {
                // Only exact 0.0 or 1.0 pass; ones counts the 1s.
                if (yData[i] != 0.0 && yData[i] != 1.0) {
                    return 3;
                }
                ones += (int)yData[i];
            }
            // With a single class present the likelihood has no finite maximum.
            if (ones == 0 || ones == nData) {
                return 3;
            }
            Matrix<double> inv;
            int rv = fitSigmoid(nData, mData, xData, yData, false, eps, iterMax, damping, coef, pEstim, ref iterNum, out inv);
            if (rv != 0) {
                return rv;
            }
            logLikelihood = 0.0;
            for (int i = 0; i < nData; i++) {
                logLikelihood += Math.Log((yData[i] == 1.0) ? pEstim[i] : 1.0 - pEstim[i]);
            }
            for (int j = 0; j <= mData; j++) {
                // Unlike execRegreAnal there is no s² factor; inv comes from the coefficients
                // before the final step.
                stdErr[j] = Math.Sqrt(inv[j, j]);
            }
            return 0;
        }
    }
}
