using System;
using System.Collections.Generic;
using MathNet.Numerics.LinearAlgebra;

namespace ixneTec {
    public partial class MathMVA {
        /// <summary>
        /// ２群の線形判別分析。data1 は n1×m、data2 は n2×m (標本 i、変数 j を [i + n*j])。
        /// 併合した分散共分散行列 S = ((n1-1)S1 + (n2-1)S2)/(n1+n2-2) から a = S⁻¹(x̄1-x̄2)、
        /// a0 = -a'(x̄1+x̄2)/2。coef は [0] が a0、[j+1] が a(j)。判別得点 z = a0 + a'x は正なら第１群、
        /// score1, score2 に各群の z を入れる。mahalanobisD2 = (x̄1-x̄2)'S⁻¹(x̄1-x̄2)。
        /// 戻り値 -1 は引数の誤り (n1+n2-2 ≤ m、空の群など)、-2 は S が特異
        /// </summary>
        public int execDiscriminantAnalysis(int n1, double[] data1, int n2, double[] data2, int mData,
            double[] coef, double[] score1, double[] score2, ref double mahalanobisD2) {
            if (mData < 1 || n1 < 1 || n2 < 1 || n1 + n2 - 2 <= mData || !fits(data1, n1 * mData) || !fits(data2, n2 * mData) ||
                !fits(coef, mData + 1) || !fits(score1, n1) || !fits(score2, n2)) {
                return -1;
            }
            Matrix<double> x1 = Matrix<double>.Build.Dense(n1, mData, (i, j) => data1[i + n1 * j]);
            Matrix<double> x2 = Matrix<double>.Build.Dense(n2, mData, (i, j) => data2[i + n2 * j]);
            Vector<double> mean1 = x1.ColumnSums() / n1;
            Vector<double> mean2 = x2.ColumnSums() / n2;
            Matrix<double> d1 = x1 - Matrix<double>.Build.Dense(n1, mData, (i, j) => mean1[j]);
            Matrix<double> d2 = x2 - Matrix<double>.Build.Dense(n2, mData, (i, j) => mean2[j]);
            Matrix<double> inv = inverseOrNull((d1.TransposeThisAndMultiply(d1) + d2.TransposeThisAndMultiply(d2)) / (n1 + n2 - 2));
            if (inv == null) {
                return -2;
            }
            Vector<double> a = inv * (mean1 - mean2);
            mahalanobisD2 = a.DotProduct(mean1 - mean2);
            coef[0] = -a.DotProduct(mean1 + mean2) / 2.0;
            for (int j = 0; j < mData; j++) {
                coef[j + 1] = a[j];
            }
            Array.Copy((x1 * a + coef[0]).ToArray(), score1, n1);
            Array.Copy((x2 * a + coef[0]).ToArray(), score2, n2);
            return 0;
        }

        /// <summary>
        /// ２群の RCD 曲線 (逆累積分布) と ROC 曲線。閾値 threshold[k] は両群の値を重複なく小さい順に
        /// 並べたもの (nPoint 個)、rcd1[k] と rcd2[k] は各群で threshold[k] 以上の値の割合。第１群を陽性、
        /// x ≥ t を陽性の判定として rcd1 は感度、rcd2 は 1-特異度で、ROC 曲線は (rcd2, rcd1) を (1,1) から
        /// 閾値の順に結び、(0,0) で終わる折れ線。auc はその下の面積 (台形則、P(X1&gt;X2) + P(X1=X2)/2)。
        /// cutIndex は Youden の J = rcd1 - rcd2 を最大にする最初の k。threshold, rcd1, rcd2 は n1+n2 個以上。
        /// 戻り値 -1 は引数の誤り (空の群など)
        /// </summary>
        public int execRCDROCCurve(int n1, double[] data1, int n2, double[] data2, ref int nPoint,
            double[] threshold, double[] rcd1, double[] rcd2, ref double auc, ref int cutIndex) {
            if (n1 < 1 || n2 < 1 || !fits(data1, n1) || !fits(data2, n2) || !fits(threshold, n1 + n2) ||
                !fits(rcd1, n1 + n2) || !fits(rcd2, n1 + n2)) {
                return -1;
            }
            SortedSet<double> values = new SortedSet<double>();
            for (int i = 0; i < n1; i++) {
                values.Add(data1[i]);
            }
            for (int i = 0; i < n2; i++) {
                values.Add(data2[i]);
            }
            nPoint = 0;
            auc = 0.0;
            foreach (double t in values) {
                int k = nPoint++;
                threshold[k] = t;
                rcd1[k] = rcd(n1, data1, t);
                rcd2[k] = rcd(n2, data2, t);
                if (k == 0 || rcd1[k] - rcd2[k] > rcd1[cutIndex] - rcd2[cutIndex]) {
                    cutIndex = k;
                }
                if (k > 0) {
                    auc += (rcd2[k - 1] - rcd2[k]) * (rcd1[k - 1] + rcd1[k]) / 2.0;
                }
            }
            auc += rcd2[nPoint - 1] * rcd1[nPoint - 1] / 2.0;
            return 0;
        }

        /// <summary>data の n 個のうち t 以上の値の割合</summary>
        static double rcd(int n, double[] data, double t) {
            int count = 0;
            for (int i = 0; i < n; i++) {
                if (data[i] >= t) {
                    count++;
                }
            }
            return (double)count / n;
        }
    }
}
