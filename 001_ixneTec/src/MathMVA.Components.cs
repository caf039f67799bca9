/*
 * Provides principal component analysis, factor analysis with varimax rotation, and quantification
 * III (correspondence analysis) on column-major tables, reporting problems through the integer
 * codes listed on the class. The first two share standardize, which z-scores each column and forms
 * the correlation matrix R. PCA projects z onto R's eigenvectors. Factor analysis iterates
 * principal-factor extraction on R with communalities on the diagonal, then hands the loadings to
 * varimax, which rotates them in place. Quantification III instead works on the raw nonnegative
 * table and eigendecomposes a matrix with the trivial solution removed.
 */
using System;
using System.Linq;
using MathNet.Numerics.LinearAlgebra;

namespace ixneTec {
    /// <summary>
    /// 主成分分析、因子分析、数量化３類。data は n×m を列優先 [i + n*j] (サンプル i、変数 j) で受け取る。
    /// 戻り値: 0 成功、-1 大きさや配列の誤り、1 分散が 0 の変数がある、2 相関行列が特異、
    /// 3 繰り返しの上限までに収束しない、4 負の値がある、5 合計が 0 の行または列がある
    /// </summary>
    public partial class MathMVA {
        /// <summary>
        /// 各列を不偏標準偏差で標準化した z と、その相関行列 R = z'z/(n-1)。値がすべて等しい列があれば 1
        /// </summary>
        static int standardize(int n, int m, double[] data, out Matrix<double> z, out Matrix<double> r) {
            z = Matrix<double>.Build.DenseOfColumnMajor(n, m, data);
            // r stays null whenever code 1 is returned, so callers must check the code before
            // using it.
            r = null;
            for (int j = 0; j < m; j++) {
                Vector<double> x = z.Column(j);
                // A column whose maximum equals its minimum has zero variance and would be divided
                // by zero, so code 1 is returned before any scaling.
                if (x.Maximum() == x.Minimum()) {
                    return 1;
                }
                double mean = x.Average();
                // Example: column (2, 4, 6) with n = 3 has mean 4 and unbiased SD 2, giving (-1,
                // 0, 1).
                z.SetColumn(j, (x - mean) / Math.Sqrt((x - mean).DotProduct(x - mean) / (n - 1)));
            }
            r = z.TransposeThisAndMultiply(z) / (n - 1);
            return 0;
        }

        /// <summary>
        /// 主成分分析 (相関行列)。R の固有値を降順に eigenVals (m)、固有ベクトル k の成分 j を
        /// eigenVecs[j + k*m]、主成分得点 t(i,k) = Σ e(j,k)·z(i,j) を scores[i + k*n] に入れる
        /// </summary>
        public int execPrincipalComponentAnalysis(int nData, int mData, double[] data, double[] eigenVals, double[] eigenVecs, double[] scores) {
            if (nData < 2 || mData < 2 || data.Length < nData * mData || eigenVals.Length < mData ||
                eigenVecs.Length < mData * mData || scores.Length < nData * mData) {
                return -1;
            }
            Matrix<double> z, r;
            int iret = standardize(nData, mData, data, out z, out r);
            if (iret != 0) {
                return iret;
            }
            // eigenVecs is read back as an m×m column-major matrix, so column k is eigenvector k
            // and z·E gives every score at once. Its column-major array matches the scores layout
            // [i + k*n].
            symmetricEigen(mData, r, eigenVals, eigenVecs);
            (z * Matrix<double>.Build.DenseOfColumnMajor(mData, mData, eigenVecs)).ToColumnMajorArray().CopyTo(scores, 0);
            return 0;
        }

        /// <summary>
        /// 因子分析 (反復主因子法とバリマックス回転)。共通性の初期値は SMC = 1-1/(R^-1)jj、対角を共通性で
        /// 置き換えた R の上位 factorNum 個の固有対から負荷量 A = EΛ^(1/2) を作り、共通性の変化の最大が eps
        /// 未満になるまで繰り返す。続けて Kaiser の正規化をしたバリマックス回転 (各因子の負荷量の和が正の向き)
        /// を同じ eps、iterMax で行う。eigenVals は R の固有値 (m)、loadings[j + m*k] は回転後の負荷量、
        /// communality は共通性 (m)、scores[i + n*k] は回帰法の因子得点 F = Z R^-1 A、iterCount は
        /// 主因子法の繰り返し回数
        /// </summary>
        public int execFactorAnalysis(int nData, int mData, double[] data, int factorNum, double eps, int iterMax,
                double[] eigenVals, double[] loadings, double[] communality, double[] scores, ref int iterCount) {
            if (nData < 2 || mData < 2 || factorNum < 1 || factorNum >= mData || data.Length < nData * mData ||
                eigenVals.Length < mData || loadings.Length < mData * factorNum || communality.Length < mData ||
                scores.Length < nData * factorNum) {
                return -1;
            }
            Matrix<double> z, r;
            int iret = standardize(nData, mData, data, out z, out r);
            if (iret != 0) {
                return iret;
            }
            double[] vecs = new double[mData * mData];
            symmetricEigen(mData, r, eigenVals, vecs);
            // The last eigenvalue is taken as the smallest. If it is near 0, R cannot be inverted
            // for the SMC and the factor scores, so code 2 is returned.
            if (eigenVals[mData - 1] <= 1.0e-12) {
                return 2;
            }
            Matrix<double> rInv = r.Inverse();
            double[] h2 = new double[mData];
            for (int j = 0; j < mData; j++) {
                // SMC is variable j's squared multiple correlation with the others. Example: two
                // variables correlated at 0.6 give (R⁻¹)jj = 1/0.64 = 1.5625 and SMC = 1-0.64 =
                // 0.36.
                h2[j] = 1.0 - 1.0 / rInv[j, j];
            }
            Matrix<double> a = Matrix<double>.Build.Dense(mData, factorNum);
            double[] vals = new double[mData];
            // iterCount starts at 1 and code 3 is returned once it exceeds iterMax, so an iterMax
            // below 1 fails before any iteration.
            for (iterCount = 1; ; iterCount++) {
                if (iterCount > iterMax) {
                    return 3;
                }
                Matrix<double> rs = r.Clone();
                rs.SetDiagonal(h2);
                symmetricEigen(mData, rs, vals, vecs);
                for (int k = 0; k < factorNum; k++) {
                    for (int j = 0; j < mData; j++) {
                        // Once the diagonal is no longer 1, eigenvalues can fall below 0; they are
                        // clamped so the root stays real and that factor's loadings become 0.
                        a[j, k] = vecs[j + k * mData] * Math.Sqrt(Math.Max(vals[k], 0.0));
                    }
                }
                double diff = 0.0;
                for (int j = 0; j < mData; j++) {
                    double h = a.Row(j).DotProduct(a.Row(j));
                    diff = Math.Max(diff, Math.Abs(h - h2[j]));
                    // h2 is overwritten as it is compared, so after the loop it holds the
                    // communalities of the final loadings in a.
                    h2[j] = h;
                }
                if (diff < eps) {
                    break;
                }
            }
            // Varimax applies orthogonal rotations and restores the row lengths, so the
            // communalities in h2 remain valid after it.
            if (!varimax(a, eps, iterMax)) {
                return 3;
            }
            h2.CopyTo(communality, 0);
            a.ToColumnMajorArray().CopyTo(loadings, 0);
            (z * rInv * a).ToColumnMajorArray().CopyTo(scores, 0);
            return 0;
        }

        /// <summary>
        /// Kaiser の正規化をしたバリマックス回転を列の組ごとの回転で行う。回転角の最大が eps 未満で止め、
        /// iterMax 回の一巡で止まらなければ false
        /// </summary>
        static bool varimax(Matrix<double> a, double eps, int iterMax) {
            int m = a.RowCount, f = a.ColumnCount;
            Vector<double> h = a.RowNorms(2.0);
            // This is Kaiser normalisation: dividing each row by its length √h² lets every
            // variable weigh equally in the criterion. The lengths are kept in h so the scaling
            // can be undone at the end.
            a.MapIndexedInplace((j, k, x) => x / h[j]);
            for (int it = 0; ; it++) {
                if (it >= iterMax) {
                    return false;
                }
                double maxAngle = 0.0;
                // One sweep rotates every pair of columns once. With a single factor there are no
                // pairs, maxAngle stays 0, and the first sweep ends the loop.
                for (int p = 0; p < f - 1; p++) {
                    for (int q = p + 1; q < f; q++) {
                        double sa = 0.0, sb = 0.0, sc = 0.0, sd = 0.0;
                        for (int j = 0; j < m; j++) {
                            double u = a[j, p] * a[j, p] - a[j, q] * a[j, q];
                            double v = 2.0 * a[j, p] * a[j, q];
                            sa += u;
                            sb += v;
                            sc += u * u - v * v;
                            sd += 2.0 * u * v;
                        }
                        // phi is a quarter of the angle built from the sums of u = x²-y² and v =
                        // 2xy over rows; it is the rotation that maximises the varimax criterion
                        // for this column pair.
                        double phi = Math.Atan2(sd - 2.0 * sa * sb / m, sc - (sa * sa - sb * sb) / m) / 4.0;
                        double cos = Math.Cos(phi), sin = Math.Sin(phi);
                        for (int j = 0; j < m; j++) {
                            double x = a[j, p], y = a[j, q];
                            // Both new values come from the saved x and y, giving an orthogonal
                            // rotation that keeps each row's length.
                            a[j, p] = x * cos + y * sin;
                            a[j, q] = -x * sin + y * cos;
                        }
                        maxAngle = Math.Max(maxAngle, Math.Abs(phi));
                    }
                }
                if (maxAngle < eps) {
                    break;
                }
            }
            // Multiplying back by h restores the original row lengths, so the communalities match
            // those before rotation.
            a.MapIndexedInplace((j, k, x) => x * h[j]);
            for (int k = 0; k < f; k++) {
                if (a.Column(k).Sum() < 0.0) {
                    a.SetColumn(k, -a.Column(k));
                }
            }
            return true;
        }

        /// <summary>
        /// 数量化３類 (対応分析)。f(i,j) ≥ 0 の n×m 表から H = Dc^(-1/2) F' Dr^(-1) F Dc^(-1/2) を作り、
        /// 自明な解 (固有値 1、ベクトル ∝ √f.j) を引いて固有分解する。次元数 d = min(n,m)-1 で、
        /// eigenVals (d) は降順の固有値 (相関係数の２乗)、カテゴリ数量 x(j,k) = u(j,k)·√(N/f.j) を
        /// categoryScores[j + m*k]、サンプル数量 y(i,k) = Σj f(i,j)x(j,k)/(f(i.)·√λk) を sampleScores[i + n*k] に入れる
        /// </summary>
        public int execQuantificationIII(int nData, int mData, double[] data, double[] eigenVals, double[] sampleScores, double[] categoryScores) {
            // Example: a 5×3 table gives dims = 2; a table with only one row or one column gives 0
            // and returns -1.
            int dims = Math.Min(nData, mData) - 1;
            if (dims < 1 || data.Length < nData * mData || eigenVals.Length < dims ||
                sampleScores.Length < nData * dims || categoryScores.Length < mData * dims) {
                return -1;
            }
            Matrix<double> f = Matrix<double>.Build.DenseOfColumnMajor(nData, mData, data);
            if (data.Take(nData * mData).Any(x => x < 0.0)) {
                return 4;
            }
            Vector<double> rows = f.RowSums(), cols = f.ColumnSums();
            // A zero row or column total would divide by zero in Dr⁻¹ or Dc^(-1/2), hence code 5.
            if (rows.Minimum() <= 0.0 || cols.Minimum() <= 0.0) {
                return 5;
            }
            double total = rows.Sum();
            Matrix<double> g = f * Matrix<double>.Build.DiagonalOfDiagonalVector(cols.Map(c => 1.0 / Math.Sqrt(c)));
            // u0 = √(f.j/N) has unit length because Σ f.j/N = 1, and it is an eigenvector of
            // g'Dr⁻¹g with eigenvalue 1. Subtracting u0u0' moves that trivial eigenvalue to 0 and
            // leaves the other eigenpairs unchanged.
            Vector<double> u0 = cols.Map(c => Math.Sqrt(c / total));
            Matrix<double> h = g.TransposeThisAndMultiply(Matrix<double>.Build.DiagonalOfDiagonalVector(1.0 / rows) * g) - u0.OuterProduct(u0);
            double[] vals = new double[mData];
            double[] vecs = new double[mData * mData];
            symmetricEigen(mData, h, vals, vecs);
            for (int k = 0; k < dims; k++) {
                // Small negative rounding errors are clamped to 0 before the eigenvalue is used as
                // a divisor below.
                eigenVals[k] = Math.Max(vals[k], 0.0);
                for (int j = 0; j < mData; j++) {
                    // Example: N = 100 and f.j = 25 give the factor √4 = 2, so x(j,k) = 2u(j,k).
                    categoryScores[j + mData * k] = vecs[j + k * mData] * Math.Sqrt(total / cols[j]);
                }
                // For an eigenvalue of about 0 the factor is set to 0, which makes that
                // dimension's sample scores 0 instead of dividing by 0.
                double s = (eigenVals[k] > 1.0e-12) ? 1.0 / Math.Sqrt(eigenVals[k]) : 0.0;
                for (int i = 0; i < nData; i++) {
                    double sum = 0.0;
                    for (int j = 0; j < mData; j++) {
                        sum += f[i, j] * categoryScores[j + mData * k];
                    }
                    // sum/rows[i] is sample i's frequency-weighted mean of the category scores,
                    // before it is scaled by 1/√λ.
                    sampleScores[i + nData * k] = sum / rows[i] * s;
                }
            }
            return 0;
        }
    }
}
