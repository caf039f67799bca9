/*
 * Builds Poisson probability data for a chart form. Each overload checks λ and maxN, computes
 * P(X=k) for every k from 0 to maxN through MathStatistics, and thins those values to about 100
 * plot points. It then passes them to the inherited SetData. The second overload also finds the
 * first and last thinned points inside Kmin..Kmax and passes those indices along. Failures are
 * reported by message box and return -1; success returns 0.
 */
using System.Windows.Forms;
using ixneTec;

namespace StatToolsCS
{
    /// <summary>
    /// ポアソン分布関数グラフの作成・表示フォーム
    /// </summary>
    public class PoissonDistFuncForm : GeneralDistFuncForm
    {
        /// <summary>
        /// コンストラクタ 
        /// </summary>
        public PoissonDistFuncForm()
        {

        }

        /// <summary>
        /// 分布関数データ作成
        /// </summary>
        /// <param name="lambda"> λ </param>
        /// <param name="maxN"> 差大回数上限 </param>
        /// <returns> 0正常, -1異常</returns>
        public int makeDistData(double lambda, int maxN)
        {
            LOG log = new LOG(false);

            // Both inputs are rejected before any allocation. maxN must be positive because it
            // sizes the arrays and is used as a divisor below.
            if (lambda <= 0)
            {
                log.trace((int)LOG.LogKind.WARNING, "λ <= 0\n");
                MessageBox.Show("λ <= 0");
                return -1;
            }

            if (maxN <= 0)
            {
                log.trace((int)LOG.LogKind.WARNING, "maxN <= 0\n");
                MessageBox.Show("maxN <= 0");
                return -1;
            }

            MathStatistics x = new MathStatistics();

            //各回数の計算
            double[] numberArray = new double[maxN + 1];
            double[] probArray = new double[maxN + 1];
            double Xmin = 0;
            double Xmax = maxN;
            for (int i = 0; i <= maxN; ++i)
            {
                // Because Xmin is 0 and Xmax is maxN, rate reduces to i, so numberArray holds 0,
                // 1, ..., maxN as doubles.
                double rate = Xmin + (Xmax - Xmin) / (double)maxN * i;
                double prob = 0;
                int errCode = x.calcPoissonDist_X_P(lambda, i, ref prob);  // ポアソン分布 P(X)値計算
                // Any nonzero code aborts the whole build, so no partial table reaches SetData.
                if (errCode != 0)
                {
                    MessageBox.Show("計算不可. エラーコード = " + errCode.ToString());
                    return -1;
                }
                numberArray[i] = rate;
                probArray[i] = prob;
            }

            //チャート描画用データ作成準備
            //  全てを用意すると、細かくなり過ぎるので間引く
            int nPoint = 100;  //プロット数（概数）
            double[] numberArrayForChart = new double[nPoint + 1];
            double[] probArrayForChart = new double[nPoint + 1];
            // This is the step between sampled counts. For example, maxN=250 gives 251/100=2.51,
            // so samples fall at counts 0, 2, 5, 7, ..., 248.
            double rateDelta_for_chart = (double)(maxN + 1) / (double)nPoint;
            if (rateDelta_for_chart < 1)    //(maxN+1) < nPoint となる場合
            {
                // With maxN=50 the step 0.51 becomes 1, so each count 0..50 is taken once instead
                // of repeating truncated indices.
                rateDelta_for_chart = 1;
            }

            // Only the first chartPointCount slots of the chart arrays get filled; the remaining
            // slots keep their default 0.
            int chartPointCount = 0;
            // There are at most nPoint+1 iterations, each adding at most one point, so
            // chartPointCount never exceeds the 101-slot arrays.
            for (int i = 0; i <= nPoint; ++i)
            {
                int index = (int)(rateDelta_for_chart * i);

                // Index is 0 when i=0 and never exceeds maxN there, so at least one point exists
                // whenever this branch runs. That keeps the chartPointCount-1 lookback in range.
                if (index > maxN)       //終了
                {
                    // This keeps maxN as the last plotted point. For maxN=250, i=100 yields 251
                    // while the last stored count is 248, so 250 is appended. For maxN=50, i=51
                    // finds 50 already stored and just stops.
                    if (numberArrayForChart[chartPointCount - 1] >= maxN)   //最大値のデータは既に有り
                    {
                        break;
                    }
                    else  //最大値のデータ未だ無し
                    {
                        index = maxN;       //最大値のデータを用意
                    }

                    //チャートデータ作成
                    numberArrayForChart[chartPointCount] = numberArray[index];
                    probArrayForChart[chartPointCount] = probArray[index];
                    ++chartPointCount;
                    break;
                }

                //通常作成
                //チャートデータ作成
                numberArrayForChart[chartPointCount] = numberArray[index];
                probArrayForChart[chartPointCount] = probArray[index];
                ++chartPointCount;
            }

            //描画用データセット
            SetData("ポアソン分布", "λ ： " + lambda.ToString() + "\r\n差大回数： " + maxN.ToString(),
                chartPointCount, numberArrayForChart, probArrayForChart);
            return 0;
        }

        /// <summary>
        /// 分布関数データ作成
        /// </summary>
        /// <param name="lambda"> λ </param>
        /// <param name="maxN"> 差大回数上限 </param>
        /// <param name="Kmin"> 回数表示最小数 </param>
        /// <param name="Kmax"> 回数表示最大数 </param>
        /// <returns> 0正常, -1異常</returns>
        public int makeDistData(double lambda, int maxN, int Kmin, int Kmax)
        {
            // Validation, the probability table and the thinning steps match the two-argument
            // overload; the Kmin/Kmax window search after thinning is what differs.
            LOG log = new LOG(false);

            if (lambda <= 0)
            {
                log.trace((int)LOG.LogKind.WARNING, "λ <= 0\n");
                MessageBox.Show("λ <= 0");
                return -1;
            }

            if (maxN <= 0)
            {
                log.trace((int)LOG.LogKind.WARNING, "maxN <= 0\n");
                MessageBox.Show("maxN <= 0");
                return -1;
            }

            MathStatistics x = new MathStatistics();

            //各回数の計算
            double[] numberArray = new double[maxN + 1];
            double[] probArray = new double[maxN + 1];
            double Xmin = 0;
            double Xmax = maxN;
            for (int i = 0; i <= maxN; ++i)
            {
                double rate = Xmin + (Xmax - Xmin) / (double)maxN * i;
                double prob = 0;
                int errCode = x.calcPoissonDist_X_P(lambda, i, ref prob);  // ポアソン分布 P(X)値計算
                if (errCode != 0)
                {
                    MessageBox.Show("計算不可. エラーコード = " + errCode.ToString());
                    return -1;
                }
                numberArray[i] = rate;
                probArray[i] = prob;
            }

            //チャート描画用データ作成準備
            //  全てを用意すると、細かくなり過ぎるので間引く
            int nPoint = 100;  //プロット数（概数）
            double[] numberArrayForChart = new double[nPoint + 1];
            double[] probArrayForChart = new double[nPoint + 1];
            double rateDelta_for_chart = (double)(maxN + 1) / (double)nPoint;
            if (rateDelta_for_chart < 1)    //(maxN+1) < nPoint となる場合
            {
                rateDelta_for_chart = 1;
            }

            int chartPointCount = 0;
            for (int i = 0; i <= nPoint; ++i)
            {
                int index = (int)(rateDelta_for_chart * i);

                if (index > maxN)       //終了
                {
                    if (numberArrayForChart[chartPointCount - 1] >= maxN)   //最大値のデータは既に有り
                    {
                        break;
                    }
                    else  //最大値のデータ未だ無し
                    {
                        index = maxN;       //最大値のデータを用意
                    }

                    //チャートデータ作成
                    numberArrayForChart[chartPointCount] = numberArray[index];
                    probArrayForChart[chartPointCount] = probArray[index];
                    ++chartPointCount;
                    break;
                }

                //通常作成
                //チャートデータ作成
                numberArrayForChart[chartPointCount] = numberArray[index];
                probArrayForChart[chartPointCount] = probArray[index];
                ++chartPointCount;
            }

            //チャート表示最小/最大数
            int chartPointArrayStartIndex = 0;    //チャート表示開始番目
            // Thinned counts ascend, so the first point at or above Kmin starts the visible
            // window. If no point qualifies, the start stays 0.
            for (int i = 0; i < chartPointCount; ++i)
            {
                // For example, with thinned counts 0, 2, 5, 7, ... and Kmin=4, position 2 (count
                // 5) becomes the start.
                if (numberArrayForChart[i] >= Kmin)
                {
                    chartPointArrayStartIndex = i;
                    break;
                }
            }
            int chartPointArrayEndIndex = 0;    //チャート表示終了番目
            // Scanning backward finds the last point at or below Kmax. For counts 0..50 with
            // Kmax=20 the end index is 20. If every count exceeds Kmax, the end stays 0.
            for (int i = chartPointCount-1; i >= 0; --i)
            {
                if (numberArrayForChart[i] <= Kmax)
                {
                    chartPointArrayEndIndex = i;
                    break;
                }
            }
            //描画用データセット
            SetData("ポアソン分布", "λ ： " + lambda.ToString() + "\r\n表示最大数： " + maxN.ToString(),
                chartPointCount, numberArrayForChart, probArrayForChart,
                chartPointArrayStartIndex, chartPointArrayEndIndex);
            return 0;

        }
    }
}
