/*
 * Multivariate-analysis routines built on MathNet.Numerics. Quantification type IV builds a
 * zero-row-sum matrix from similarities, shifts and centers it, and passes it to symmetricEigen.
 * symmetricEigen orders and sign-normalises the decomposition into flat arrays the caller
 * supplies. The two estimation methods are plain linear scorers, and the logistic one passes its
 * score through a sigmoid. Public methods return 0 on success and -1 on rejected input. The caller
 * sizes the output arrays: eigenValues needs m entries and eigenVectors m*m, and neither size is
 * checked.
 */
using System;
using System.Runtime.CompilerServices;
using MathNet.Numerics.LinearAlgebra;

namespace ixneTec {
    /// <summary>
    ///MathMVA wrapper class
    ///</summary>
    public partial class MathMVA : IDisposable {
        /// <summary>
        ///MathMVA wrapper class</summary>
        public MathMVA() {
        }
        
        /// <summary>
        /// 対称行列の固有値を降順に、固有ベクトル i の成分 j を [j + i*m] に入れる。
        /// 各固有ベクトルは絶対値最大の成分が正になる向きにそろえる
        /// </summary>
        internal static void symmetricEigen(int m, Matrix<double> a, double[] eigenValues, double[] eigenVectors) {
            // The loop reads index m-1-i, so that on the ascending ordering of the symmetric
            // decomposition, output slot 0 gets the largest eigenvalue.
            var evd = a.Evd(Symmetricity.Symmetric);
            for (int i = 0; i < m; i++) {
                int src = m - 1 - i;
                eigenValues[i] = evd.EigenValues[src].Real;
                Vector<double> v = evd.EigenVectors.Column(src);
                // An eigenvector is fixed only up to its sign. Flipping it so that its
                // largest-magnitude entry is positive makes the direction repeatable. On ties,
                // AbsoluteMaximumIndex picks the first such entry.
                double sign = (v[v.AbsoluteMaximumIndex()] < 0.0) ? -1.0 : 1.0;
                for (int j = 0; j < m; j++) {
                    // Eigenvector i fills eigenVectors[i*m .. i*m+m-1]. For example, with m=3,
                    // component 2 of vector 1 is at index 5.
                    eigenVectors[j + i * m] = sign * v[j];
                }
            }
        }

        /// <summary>
        /// 数量化４類。sim は非負の類似度 e(i,j) の上三角 (0,1),(0,2),…,(m-2,m-1)。
        /// Q = -ΣΣ e(i,j)(x(i)-x(j))² を最大にする x は H = E - D (D は e の行和の対角) の固有ベクトル。
        /// H の固有値は [-c, 0] (c = 2·max D) にあるので c だけずらして非負にし、自明な解
        /// (定数ベクトル) は中心化で固有値 0 として最後に置く
        /// </summary>
        public int execQuantificationIV(int m, double[] sim, double[] eigenValues, double[] eigenVectors) {
            // Needs m(m-1)/2 upper-triangle values. For m=4 that is 6 values, in the order
            // (0,1),(0,2),(0,3),(1,2),(1,3),(2,3). Any values past that are ignored.
            if (m < 2 || sim == null || sim.Length < m * (m - 1) / 2) {
                return -1;
            }
            Matrix<double> h = Matrix<double>.Build.Dense(m, m);
            int cnt = 0;
            for (int i = 0; i < m; i++) {
                for (int j = i + 1; j < m; j++) {
                    // A negative similarity rejects the whole call before any output is written.
                    if (sim[cnt] < 0.0) {
                        return -1;
                    }
                    h[i, j] = sim[cnt];
                    h[j, i] = sim[cnt];
                    cnt++;
                }
            }
            double c = 0.0;
            for (int i = 0; i < m; i++) {
                // The diagonal is still 0 here, so d is the sum of the off-diagonal similarities
                // of row i. Setting the diagonal to -d makes each row sum to zero, so the constant
                // vector has eigenvalue 0.
                double d = h.Row(i).Sum();
                h[i, i] = -d;
                // Eigenvalues of h lie in [-2·max d, 0], so adding c = 2·max d makes them
                // non-negative. For example, row sums 3 and 5 give c = 10.
                c = Math.Max(c, 2.0 * d);
            }
            // The centering matrix I - J/m removes the constant direction. In a = C(h+cI)C the
            // trivial solution therefore gets eigenvalue 0 and sorts last.
            Matrix<double> center = Matrix<double>.Build.DenseIdentity(m) - Matrix<double>.Build.Dense(m, m, 1.0 / m);
            Matrix<double> a = center * (h + c * Matrix<double>.Build.DenseIdentity(m)) * center;
            symmetricEigen(m, a, eigenValues, eigenVectors);
            for (int i = 0; i < m; i++) {
                // Clamps small negative rounding errors to 0. The reported eigenvalues keep the
                // shift c; it is not subtracted back.
                eigenValues[i] = Math.Max(0.0, eigenValues[i]);
            }
            return 0;
        }

        /// <summary>
        /// 数量化２類の推定。coefs は次元ごとに cTotal+1 個 (各ブロックの先頭が定数項)、
        /// dummy は各カテゴリの 0/1 で、estimates に各次元のサンプルスコアを入れる
        /// </summary>
        public int execQuantificationIIEstimation(int cTotal, int[] dummy, int calcNum, double[] coefs, double[] estimates) {
            // The entries of dummy are not checked to be 0 or 1; any int value acts as a
            // multiplier.
            if (cTotal <= 0 || calcNum <= 0 || dummy == null || dummy.Length < cTotal ||
                coefs == null || coefs.Length < (cTotal + 1) * calcNum || estimates == null || estimates.Length < calcNum) {
                return -1;
            }
            for (int d = 0; d < calcNum; d++) {
                // Dimension d's block starts at d*(cTotal+1). For example, with cTotal=3 and d=1,
                // the constant is coefs[4] and the category weights are coefs[5..7].
                int top = d * (cTotal + 1);
                double score = coefs[top];
                for (int k = 0; k < cTotal; k++) {
                    score += dummy[k] * coefs[top + 1 + k];
                }
                estimates[d] = score;
            }
            return 0;
        }

        /// <summary>
        /// ロジスティック回帰 (最小２乗法) の推定確率 1/(1+exp(-(a0+Σa(j)x(j)))); coef[0] が定数項
        /// </summary>
        public int execLogisticRegreAnalLSMEstimation(int m, double[] x, double[] coef, ref double prob) {
            if (m <= 0 || x == null || x.Length < m || coef == null || coef.Length < m + 1) {
                return -1;
            }
            double z = coef[0];
            for (int j = 0; j < m; j++) {
                z += coef[j + 1] * x[j];
            }
            // For z=0, prob is 0.5. For a very negative z, Exp overflows to infinity and prob
            // becomes 0. For a very positive z, prob tends to 1. No NaN comes from overflow.
            prob = 1.0 / (1.0 + Math.Exp(-z));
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
