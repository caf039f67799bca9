using System;
using MathNet.Numerics.LinearAlgebra;

namespace ixneTec {
    /// <summary>
    /// 数量化１類・２類。項目 k のカテゴリは itemCategoryNum[k] 個で、全項目のカテゴリを項目順に並べた
    /// cTotal 個の 0/1 を dummy[i + n*c] に持つ (各サンプルは各項目のカテゴリのどれか１つが 1)。
    /// 係数 As は次元ごとに cTotal+1 個で、各ブロックの先頭が定数項、[1+c] がカテゴリ c のスコア
    /// </summary>
    public partial class MathMVA {
        /// <summary>
        /// 各項目の先頭カテゴリを除いた cTotal-K 列のダミー変数 [i + n*j] (除かないと列の和が項目ごとに 1 で特異)。
        /// 大きさが合わなければ null
        /// </summary>
        static double[] dropFirstCategories(int nData, int itemNumber, int[] itemCategoryNum, int cTotal, int[] dummy) {
            if (nData < 1 || itemNumber < 1 || itemCategoryNum == null || itemCategoryNum.Length < itemNumber ||
                dummy == null || dummy.Length < nData * cTotal) {
                return null;
            }
            int sum = 0;
            for (int k = 0; k < itemNumber; k++) {
                if (itemCategoryNum[k] < 1) {
                    return null;
                }
                sum += itemCategoryNum[k];
            }
            if (sum != cTotal) {
                return null;
            }
            double[] x = new double[nData * (cTotal - itemNumber)];
            for (int k = 0, c = 0, j = 0; k < itemNumber; k++) {
                for (int l = 0; l < itemCategoryNum[k]; l++, c++) {
                    if (l > 0) {
                        for (int i = 0; i < nData; i++) {
                            x[i + nData * j] = dummy[i + nData * c];
                        }
                        j++;
                    }
                }
            }
            return x;
        }

        /// <summary>
        /// 先頭カテゴリを除いた列の係数 coefs[from…] (定数項と cTotal-K 個) を As[to…] の cTotal+1 個に広げる。
        /// 除いたカテゴリのスコアは 0
        /// </summary>
        static void expandCoefs(int itemNumber, int[] itemCategoryNum, double[] coefs, int from, double[] As, int to) {
            As[to] = coefs[from];
            for (int k = 0, c = 0, j = 0; k < itemNumber; k++) {
                for (int l = 0; l < itemCategoryNum[k]; l++, c++) {
                    As[to + 1 + c] = (l == 0) ? 0.0 : coefs[from + 1 + j++];
                }
            }
        }

        /// <summary>
        /// As[top…] の各項目のスコアから度数で重みづけた平均 Σn_c b_c / n を引き、定数項に足す
        /// (サンプルの得点は変わらない)
        /// </summary>
        static void centreItems(int nData, int itemNumber, int[] itemCategoryNum, int[] dummy, double[] As, int top) {
            for (int k = 0, c = 0; k < itemNumber; c += itemCategoryNum[k++]) {
                double mean = 0.0;
                for (int l = 0; l < itemCategoryNum[k]; l++) {
                    for (int i = 0; i < nData; i++) {
                        mean += dummy[i + nData * (c + l)] * As[top + 1 + c + l] / nData;
                    }
                }
                for (int l = 0; l < itemCategoryNum[k]; l++) {
                    As[top + 1 + c + l] -= mean;
                }
                As[top] += mean;
            }
        }

        /// <summary>
        /// 数量化１類。y を先頭カテゴリを除いたダミー変数に最小２乗で回帰し (execRegreAnal、n ≥ cTotal-K+2 が必要)、
        /// 各項目のスコアの度数重み平均を 0 にそろえる (よって As[0] は y の平均)。yEstim は予測値、
        /// partialCorrel[k] は y と項目 k のスコアの、ほかの項目のスコアを除いた偏相関係数、multiCorrel は重相関係数。
        /// 戻り値は -1 引数の誤り、1 ダミー変数が一次従属 (カテゴリの組み合わせが偏っている)
        /// </summary>
        public int execQuantificationI(int nData, int itemNumber, int[] itemCategoryNum, int cTotal, int[] dummy, double[] y,
            double[] As, double[] yEstim, double[] partialCorrel, ref double multiCorrel) {
            double[] x = dropFirstCategories(nData, itemNumber, itemCategoryNum, cTotal, dummy);
            if (x == null || !fits(As, cTotal + 1) || !fits(partialCorrel, itemNumber)) {
                return -1;
            }
            int p = cTotal - itemNumber;
            double[] coef = new double[p + 1];
            int iret = execRegreAnal(nData, p, x, y, coef, new double[p + 1], yEstim);
            if (iret != 0) {
                return iret;
            }
            expandCoefs(itemNumber, itemCategoryNum, coef, 0, As, 0);
            centreItems(nData, itemNumber, itemCategoryNum, dummy, As, 0);
            // 列 0 が y、列 1+k が項目 k のスコア。相関行列の逆行列 P から偏相関 -P(0,k)/√(P(0,0)P(k,k))、
            // ŷ はスコアの和と定数なので重相関の２乗は 1 - 1/P(0,0)
            double[] z = new double[nData * (itemNumber + 1)];
            Array.Copy(y, z, nData);
            for (int k = 0, c = 0; k < itemNumber; c += itemCategoryNum[k++]) {
                for (int l = 0; l < itemCategoryNum[k]; l++) {
                    for (int i = 0; i < nData; i++) {
                        z[i + nData * (k + 1)] += dummy[i + nData * (c + l)] * As[1 + c + l];
                    }
                }
            }
            Matrix<double> s = standardize(nData, itemNumber + 1, z);
            Matrix<double> pinv = (s.TransposeThisAndMultiply(s) / (nData - 1)).Inverse();
            for (int k = 0; k < itemNumber; k++) {
                partialCorrel[k] = -pinv[0, k + 1] / Math.Sqrt(pinv[0, 0] * pinv[k + 1, k + 1]);
            }
            multiCorrel = Math.Sqrt(1.0 - 1.0 / pinv[0, 0]);
            return 0;
        }

        /// <summary>
        /// 数量化２類のダミー変数 (各項目の先頭カテゴリを除いた cTotal-K 列) の正準判別分析
        /// (execCanonicalDiscriminantAnalysis)。eigenVals は W⁻¹B の固有値 λ、As の次元 k のブロックは
        /// 定数項と係数を広げたもの (除いたカテゴリは 0)、metricData は判別得点 [i + n*k]、wilksLambda は Π 1/(1+λ)。
        /// 戻り値は -1 引数の誤り (n-g &lt; cTotal-K など)、-2 群内変動行列が特異
        /// </summary>
        public int execQuantificationIICanonDisc(int nData, int itemNumber, int[] itemCategoryNum, int cTotal, int[] dummy,
            int groupNum, int[] groupIndex, int calcNum, double[] eigenVals, double[] As, double[] metricData, ref double wilksLambda) {
            double[] x = dropFirstCategories(nData, itemNumber, itemCategoryNum, cTotal, dummy);
            if (x == null || groupNum < 2 || calcNum < 1 || !fits(As, (cTotal + 1) * calcNum)) {
                return -1;
            }
            int p = cTotal - itemNumber;
            double[] coefs = new double[(p + 1) * calcNum];
            int iret = execCanonicalDiscriminantAnalysis(nData, p, x, groupNum, groupIndex, calcNum, eigenVals, coefs,
                                                         metricData, new double[groupNum * calcNum], ref wilksLambda);
            if (iret != 0) {
                return iret;
            }
            for (int k = 0; k < calcNum; k++) {
                expandCoefs(itemNumber, itemCategoryNum, coefs, k * (p + 1), As, k * (cTotal + 1));
            }
            return 0;
        }

        /// <summary>
        /// 数量化２類。サンプルスコアの相関比 η² = S_B/S_T を最大にするカテゴリスコアは B a = η² T a の解で、
        /// W = T - B とすれば W⁻¹B a = λa (η² = λ/(1+λ)) と同じ向きなので、execQuantificationIICanonDisc の解を
        /// 次元ごとにサンプルスコアの分散 (n で割る) が 1 になるよう伸縮し、各項目のスコアの度数重み平均を 0 にする
        /// (サンプルスコアの平均も 0 なので定数項は 0)。eigenVals は η²、metricData はサンプルスコア [i + n*k]。
        /// 戻り値は execQuantificationIICanonDisc と同じ
        /// </summary>
        public int execQuantificationII(int nData, int itemNumber, int[] itemCategoryNum, int cTotal, int[] dummy,
            int groupNum, int[] groupIndex, int calcNum, double[] eigenVals, double[] As, double[] metricData) {
            double wilksLambda = 0.0;
            int iret = execQuantificationIICanonDisc(nData, itemNumber, itemCategoryNum, cTotal, dummy, groupNum, groupIndex,
                                                     calcNum, eigenVals, As, metricData, ref wilksLambda);
            if (iret != 0) {
                return iret;
            }
            for (int k = 0; k < calcNum; k++) {
                // 判別得点は v'(W/(n-g))v = 1 なので平方和は v'Tv = (1+λ)v'Wv = (1+λ)(n-g)
                double scale = Math.Sqrt(nData / ((1.0 + eigenVals[k]) * (nData - groupNum)));
                eigenVals[k] /= 1.0 + eigenVals[k];
                int top = k * (cTotal + 1);
                for (int c = 0; c <= cTotal; c++) {
                    As[top + c] *= scale;
                }
                centreItems(nData, itemNumber, itemCategoryNum, dummy, As, top);
                As[top] = 0.0;
                for (int i = 0; i < nData; i++) {
                    metricData[i + nData * k] *= scale;
                }
            }
            return 0;
        }
    }
}
