/*
 * Builds plotting data for a chi-square curve and passes it to SetData, which this form inherits
 * from GeneralDistFuncForm, through three makeDistData overloads that return 0 on success or -1
 * after showing a MessageBox. Each overload first checks its arguments and asks MathStatistics for
 * the ends of the axis. It then samples the curve at 201 evenly spaced points with
 * calcKaiDist_Kai_P and builds filled polygons for the regions to shade. The first overload adds a
 * vertical marker line and shades one right-hand region. The second shades a chosen range, and the
 * third redraws the curve on an axis of var*nn divided by the chi value and shades both tails
 * outside a confidence interval. No state is kept between calls: each call creates its own LOG and
 * MathStatistics.
 */
using System;
using System.Windows.Forms;   // MessageBox

using ixneTec;      // MathStatistics

namespace StatToolsCS
{
    /// <summary>
    /// Adds no fields of its own; all its work is done by the makeDistData overloads, which fill
    /// arrays and hand them to the inherited SetData.
    /// </summary>
    public class ChiSquareDistFuncForm : GeneralDistFuncForm
    {
        // constructor
        public ChiSquareDistFuncForm()
        {
        }

        /// <summary>
        /// Builds the test view: the curve, a marker line at TV, and a shaded region to the right
        /// of acptRight. acptLeft is used only in the argument check and alp only there and in the
        /// label. The right-end search runs only when acptRight is below 1e20, so a larger value
        /// leaves the axis end at the value returned for 0.999.
        /// </summary>
        public int makeDistData(int dFree, double alp, double acptLft, double acptRgt, double TV)
        {
            LOG log = new LOG();

            int degreeOfFreedom = dFree;
            log.trace((int)LOG.LogKind.TRACE, "ChiSquareDistFuncForm::makeDistData; degreeOfFreedom = " + degreeOfFreedom.ToString() + "\n");

            double alpha = alp;                // (両側)有意水準
            double acceptLeft = acptLft;       // 受容範囲左端
            double acceptRight = acptRgt;       // 受容範囲右端
            double TValue = TV;   // t検定統計量 T値

            // 引数チェック
            if (degreeOfFreedom == 0 || alpha == 0 || (acceptLeft < 0 && acceptRight < 0))
            {
                MessageBox.Show("描画用パラメータが不十分");
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; 描画用パラメータが不十分 \n");
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; degreeOfFreedom = " + degreeOfFreedom.ToString() + "\n");
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; alpha = " + alpha.ToString() + "\n");
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; acceptLeft = " + acceptLeft.ToString() + "\n");
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; acceptRight = " + acceptRight.ToString() + "\n");
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; TValue = " + TValue.ToString() + "\n");
                return -1;
            }

            // A fresh MathStatistics for this call; every axis end and curve height below comes
            // from it, and a nonzero return from any of its calls is treated as failure.
            MathStatistics math = new MathStatistics();

            // kaiMin, kaiMaxを決める
            double kaiMin = 0.0;
            double kaiMax = 0.0;
            kaiMin = 0.0;
            // With one degree of freedom the axis starts at 0.01 instead of 0, so the first sample
            // is not taken at zero.
            if (degreeOfFreedom == 1)
            {
                kaiMin = 0.01;
            }
            // kaiMax starts as the value the library returns for 0.999 and is the default right
            // end of the axis.
            if (math.calcKaiDist_CDP_Kai(degreeOfFreedom, 0.999, ref kaiMax) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_CDP_Kai() failed. \n");
                MessageBox.Show("MathStatistics::calcKaiDist_CDP_Kai() failed.");
                return -1;
            }
            // Narrows kaiMax so the region beyond acceptRight does not run on long after the curve
            // has flattened. The target is where the curve height falls to 1% of its height at
            // acceptRight, found by halving toward kaiMax or back toward acceptRight, with at most
            // 20 steps.
            if (acceptRight < 1e20)
            {
                double pValue1 = 0.0;
                if (math.calcKaiDist_Kai_P(degreeOfFreedom, acceptRight, ref pValue1) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                    MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                    return -1;
                }
                // The threshold is 1% of the height at acceptRight; for example, a height of 0.08
                // gives 0.0008.
                pValue1 *= 0.01;

                double kwari = (acceptRight + kaiMax) / 2.0;
                double pValue2 = 0.0;
                if (math.calcKaiDist_Kai_P(degreeOfFreedom, kwari, ref pValue2) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                    MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                    return -1;
                }

                // If the midpoint is still above the threshold, the end lies farther right. kwari
                // moves halfway to kaiMax each step (for acceptRight 5 and kaiMax 15: 10, 12.5,
                // 13.75, ...) until its height is at or below the threshold, and that kwari
                // becomes kaiMax. After 20 steps without reaching it, kwari is left just short of
                // the old kaiMax.
                if (pValue2 > pValue1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        kwari = (kwari + kaiMax) / 2.0;
                        if (math.calcKaiDist_Kai_P(degreeOfFreedom, kwari, ref pValue2) != 0)
                        {
                            log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                            MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                            return -1;
                        }
                        if (pValue2 <= pValue1)
                        {
                            break;
                        }
                    }
                    kaiMax = kwari;
                }
                else
                {
                    // Otherwise the end lies farther left. kaiMax is pulled in to the last point
                    // known to be at or below the threshold, and kwari halves toward acceptRight
                    // (10, 7.5, 6.25, ...). The loop stops once the height rises above the
                    // threshold, leaving kaiMax as the innermost point still under it.
                    for (int i = 0; i < 20; i++)
                    {
                        kaiMax = kwari;
                        kwari = (acceptRight + kaiMax) / 2.0;
                        if (math.calcKaiDist_Kai_P(degreeOfFreedom, kwari, ref pValue2) != 0)
                        {
                            log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                            MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                            return -1;
                        }
                        if (pValue2 > pValue1)
                        {
                            break;
                        }
                    }
                }
            }
            // Logs the final axis range, which bounds both the curve and the right-hand shading.
            log.trace((int)LOG.LogKind.TRACE, "ChiSquareDistFuncForm::makeDistData; kaimin = " + kaiMin.ToString() + ", kaimax = " + kaiMax.ToString() + "\n");

            // 通常グラフを作る。
            int maxDataCount = 201;
            // 201 samples give 200 equal steps; for example, kaiMin 0 and kaiMax 20 give a step of
            // 0.1. curveX and curveY stay index-aligned for SetData.
            double[] curveX = new double[maxDataCount];
            double[] curveY = new double[maxDataCount];
            for (int i = 0; i < maxDataCount; i++)
            {
                double pValue = 0.0;
                double Raw_kai = kaiMin + (kaiMax-kaiMin)/(maxDataCount-1) * i;
                if (math.calcKaiDist_Kai_P(degreeOfFreedom, Raw_kai, ref pValue) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                    MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                    return -1;
                }
                curveX[i] = Raw_kai;
                curveY[i] = pValue;
            }

            // PUT for confirmation
            double ppp = 0.0;
            // Right-endpoint rectangle sum of the sampled curve, kept only for the trace log as a
            // check of its area; it changes no data here.
            for (int i = 1; i < maxDataCount; i++)
            {
                double width = curveX[i] - curveX[i - 1];
                ppp = ppp + width * curveY[i];
            }
            log.trace((int)LOG.LogKind.TRACE, "ChiSquareDistFuncForm::makeDistData; ppp = " + ppp.ToString() + "\n");


            // T値のデータを作る。
            double[] TValueLineX = new double[2];
            double[] TValueLineY = new double[2];
            // The marker line at TValue is two points with the same X, running from height 0 up to
            // the curve height at TValue.
            TValueLineX[0] = TValue;
            TValueLineX[1] = TValue;
            TValueLineY[0] = 0.0;
            double pValueOfTValue = 0.0;
            if (math.calcKaiDist_Kai_P(degreeOfFreedom, TValue, ref pValueOfTValue) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                return -1;
            }
            TValueLineY[1] = pValueOfTValue;

            // 影つきデータを作る。
            int shadeCount = 0;
            // The first shade set stays null with count 0, so this view shades only the right-hand
            // region.
            double[] shadeX = null;
            double[] shadeY = null;
            int shadeCount2 = 0;
            double[] shadeX2 = null;
            double[] shadeY2 = null;
            // pValueOfTValue is reused here for the curve height at acceptRight; TValueLineY[1]
            // already holds the marker height, so overwriting it does not affect the marker.
            if (math.calcKaiDist_Kai_P(degreeOfFreedom, acceptRight, ref pValueOfTValue) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                return -1;
            }

            // 数式どおりにプロットすると、パソコンに表示されるとき、
            // 曲線が欠ける。
            shadeX2 = new double[101];
            shadeY2 = new double[101];
            int ix = 0; 
            int i2 = 0;
            // The outline runs (kaiMax,0), (acceptRight,0), (acceptRight,height), then along the
            // curve from just right of acceptRight out to kaiMax: along the axis, up the edge and
            // back along the curve.
            shadeX2[i2] = kaiMax;
            shadeY2[i2] = 0.0;
            i2++;
            shadeX2[i2] = acceptRight;
            shadeY2[i2] = 0.0;
            i2++;
            shadeX2[i2] = acceptRight;
            shadeY2[i2] = pValueOfTValue;
            i2++;

            // Fifty steps of (kaiMax-acceptRight)/50 end exactly at kaiMax when ix is 50. With the
            // three leading points this fills 53 of the 101 slots, and shadeCount2 records those
            // 53 filled entries.
            for (ix = 1; ix < 51; ix++)
            {
                double kaiaa = 0.0;
                double kaiii = acceptRight + (kaiMax - acceptRight) / 50.0 * ix;
                if (math.calcKaiDist_Kai_P(degreeOfFreedom, kaiii, ref kaiaa) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                    MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                    return -1;
                }
                shadeX2[i2] = kaiii;
                shadeY2[i2] = kaiaa;
                i2++;
            }
            shadeCount2 = i2;

            // The label shows the degree of freedom and alpha as a percent; for example, alpha
            // 0.05 gives 5％. The first shade set goes in as count 0 with null arrays.
            SetData("χ2乗分布",
                    "自由度：" + degreeOfFreedom.ToString()
                    + "\r\n有意水準：" + (alpha*100).ToString() + "％",
                    maxDataCount, curveX, curveY,
                    TValueLineX, TValueLineY,
                    shadeCount, shadeX, shadeY,
                    shadeCount2, shadeX2, shadeY2);

            return 0;

        }


        /////////////////////////////////////////////////////////////////////////////
        public int makeDistData(int dFree, double chi2_min, double chi2_max)
        {
            // Builds the range view: the curve over the library's axis and one shaded area from
            // chi2_min to chi2_max. Only a zero degree of freedom is rejected; out-of-range ends
            // are clamped with a message instead of failing.
            LOG log = new LOG();

            int degreeOfFreedom = dFree;

            // 引数チェック
            if (degreeOfFreedom == 0)
            {
                MessageBox.Show("描画用パラメータが不十分");
                return -1;
            }

            MathStatistics math = new MathStatistics();

            // 最小値、最大値の確認
            double kaiMin = 0.0;
            // Uses the same axis-end rule as the first overload: 0.01 for one degree of freedom
            // and 0 otherwise, with the upper end taken from the value for 0.999.
            if (degreeOfFreedom == 1)
            {
                kaiMin = 0.01;
            }
            double kaiMax = 0.0;
            if (math.calcKaiDist_CDP_Kai(degreeOfFreedom, 0.999, ref kaiMax) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_CDP_Kai() failed. \n");
                MessageBox.Show("MathStatistics::calcKaiDist_CDP_Kai() failed.");
                return -1;
            }

            // Clamps the requested range into kaiMin to kaiMax. Clamping moves only the shaded
            // range; the curve is sampled over kaiMin to kaiMax whatever range was asked for.
            if (chi2_min < kaiMin)
            {
                MessageBox.Show("最小値が不正\r\n最小値を " + kaiMin.ToString() + " に設定します");
                chi2_min = kaiMin;
            }

            if (chi2_max > kaiMax)
            {
                MessageBox.Show("最大値が不正\r\n最大値を " + kaiMax.ToString() + " に設定します");
                chi2_max = kaiMax;
            }
            // Logs the axis ends, not the clamped shading range.
            log.trace((int)LOG.LogKind.TRACE, "ChiSquareDistFuncForm::makeDistData; kaimin = " + kaiMin.ToString() + ", kaimax = " + kaiMax.ToString() + "\n");


            // 通常グラフを作る。
            int maxDataCount = 201;
            // Uses the same 201-point sampling as the first overload, followed by the same logged
            // area check.
            double[] curveX = new double[maxDataCount];
            double[] curveY = new double[maxDataCount];
            for (int i = 0; i < maxDataCount ; i ++)
            {
                double pValue = 0.0;
                double kai = kaiMin + (kaiMax - kaiMin) / (maxDataCount - 1) * i;
                if (math.calcKaiDist_Kai_P(degreeOfFreedom, kai, ref pValue) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                    MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                    return -1;
                }
                curveX[i] = kai;
                curveY[i] = pValue;
            }



            // PUT for confirmation
            double ppp = 0.0;
            for (int i = 1 ; i < maxDataCount; i ++)
            {
                double width = curveX[i] - curveX[i - 1];
                ppp = ppp + width * curveY[i] ;
            }
            log.trace((int)LOG.LogKind.TRACE, "ChiSquareDistFuncForm::makeDistData; ppp = " + ppp.ToString() + "\n");

            // 受容範囲の表示
            int shadeCount  = 0;
            double[] shadeX = null;
            double[] shadeY = null;
            // The shade is built only for a non-empty range. If chi2_min is not below chi2_max,
            // for example when both clamp to the same value, shadeCount stays 0 and the arrays
            // stay null.
            if (chi2_min < chi2_max)
            {
                shadeX = new double[101];
                shadeY = new double[101];
                int k = 0;
                // Outline order is (min,0), (max,0), (max,height), then 50 curve points stepping
                // from max back to min, then (min,0) again. This fills 54 of the 101 slots, so
                // shadeCount ends at 54.
                shadeX[k] = chi2_min;
                shadeY[k] = 0.0;
                k++;
                shadeX[k] = chi2_max;
                shadeY[k] = 0.0;
                k++;
                double pValue = 0.0;
                if (math.calcKaiDist_Kai_P(degreeOfFreedom, chi2_max, ref pValue) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                    MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                    return -1;
                }
                shadeX[k] = chi2_max;
                shadeY[k] = pValue;
                k++;
                for (int i = 1; i < 51; i++)
                {
                    // The step (chi2_min-chi2_max)/50 is negative, so the walk goes left; at i =
                    // 50, kai reaches chi2_min and the curve meets the closing point there.
                    double kai = chi2_max + (chi2_min - chi2_max) / 50.0 * i;
                    if (math.calcKaiDist_Kai_P(degreeOfFreedom, kai, ref pValue) != 0)
                    {
                        log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                        MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                        return -1;
                    }
                    shadeX[k] = kai;
                    shadeY[k] = pValue;
                    k++;
                }
                shadeX[k] = chi2_min;
                shadeY[k] = 0.0;
                k++;
                shadeCount = k;
            }

            // This shorter SetData call carries no marker line and only one shade set.
            SetData("χ2乗分布",
                     "自由度：" + degreeOfFreedom.ToString(),
                      maxDataCount, curveX, curveY,
                      shadeCount, shadeX, shadeY);

            return 0;
        }

        /////////////////////////////////////////////////////////////////////////////
        public int makeDistData(int freedom,   // 自由度
                                double var,    // 分散
                                int    nn,              // データ数
                                double ConfidenceLevel, // 信頼区間 0.05 or 0.01
                                double ConfIntvLeft,    // 信頼区間左端
                                double ConfIntvRigt)    // 信頼区間右端
        {
            // Builds the variance view. X values are var*nn divided by a chi value, so each X is
            // mapped back through kai = var*nn/X before the library is called, and a larger X
            // means a smaller chi value. Both tails outside ConfIntvLeft to ConfIntvRigt are
            // shaded and a marker is drawn at var; ConfidenceLevel is used only in the label.
            LOG log = new LOG();

            // 引数チェック
            if (freedom == 0 || Math.Abs(var) <= 1.0e-30)
            {
                MessageBox.Show("描画用パラメータが不十分");
                return -1;
            }

            MathStatistics math = new MathStatistics();

            // 最小値、最大値の確認
            double kaiMin = 0.0;
            // The axis limits come from the library values for 0.0 and 1.0 and are mapped onto X
            // by var*nn/kai, which swaps the ends: the largest chi value gives sig2min and the
            // smallest gives sig2max.
            if (math.calcKaiDist_CDP_Kai(freedom, 0.0, ref kaiMin) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_CDP_Kai() failed. \n");
                MessageBox.Show("MathStatistics::calcKaiDist_CDP_Kai() failed.");
                return -1;
            }

            double kaiMax = 0.0;
            if (math.calcKaiDist_CDP_Kai(freedom, 1.0, ref kaiMax) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_CDP_Kai() failed. \n");
                MessageBox.Show("MathStatistics::calcKaiDist_CDP_Kai() failed.");
                return -1;
            }
            double sig2min = var * nn / kaiMax;
            // sig2min is floored at 0, which matters only when var*nn/kaiMax is negative.
            if (sig2min < 0.0)
            {
                sig2min = 0.0;
            }
            
            double sig2max = var * nn / kaiMin;

            // kaimaxの値を求める
            // いわゆる二分法の応用です。
            
            double PP = 0.0;
            // The threshold for trimming sig2max is 1% of the curve height at chi = nn, which is
            // the chi value of X = var because var*nn/var equals nn.
            if (math.calcKaiDist_Kai_P(freedom, (double)nn, ref PP) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                return -1;
            }
            PP = PP * 0.01;

            // kai1 is the X position var and kai1_pair is the trial end. Each trial is converted
            // to its chi value kai2 before its height is compared with PP; the two branches mirror
            // the first overload's search, but in X units.
            double kai1 = var;
            double kai1_pair = (kai1 + sig2max) / 2.0;
            double kai2 = var * nn / kai1_pair;
            double PP2 = 0.0;
            if (math.calcKaiDist_Kai_P(freedom, kai2, ref PP2) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                return -1;
            }

            // While the trial height stays above PP, kai1_pair moves halfway toward sig2max each
            // step; the first trial at or below PP becomes sig2max.
            if (PP2 > PP)
            {
                // sig2maxは最大値より下側にあります
                for (int i = 0; i < 20; i++)
                {
                    kai1_pair = (kai1_pair + sig2max) / 2.0;
                    kai2 = var * nn / kai1_pair;
                    if (math.calcKaiDist_Kai_P(freedom, kai2, ref PP2) != 0)
                    {
                        log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                        MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                        return -1;
                    }
                    if (PP2 <= PP) break;
                }
                sig2max = kai1_pair;
            }
            else
            {
                // sig2maxは最大値より上側にあります
                for (int i = 0; i < 20; i++)
                {
                    // sig2max is pulled in to the last trial known to be at or below PP, and the
                    // trial halves toward var, stopping once its height exceeds PP.
                    sig2max = kai1_pair;
                    kai1_pair = (kai1 + kai1_pair) / 2.0;
                    kai2 = var * nn / kai1_pair;
                    if (math.calcKaiDist_Kai_P(freedom, kai2, ref PP2) != 0)
                    {
                        log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                        MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                        return -1;
                    }
                    if (PP2 > PP) break;
                }
            }
            // Logs the trimmed X range, which bounds the curve and both tail shadings.
            log.trace((int)LOG.LogKind.TRACE, "ChiSquareDistFuncForm::makeDistData; sig2min = " + sig2min.ToString() + ", sig2max = " + sig2max.ToString() + "\n");



            // 通常グラフを作る。
            int maxDataCount = 201;
            double[] curveX = new double[maxDataCount];
            double[] curveY = new double[maxDataCount];
            // Samples X evenly from sig2min to sig2max in 200 steps and stores, for each X, the
            // height at its chi value var*nn/X; X ascends while the chi value descends.
            for (int i = 0; i < maxDataCount; i++)
            {
                // 曲線をひくためのデータを作る。
                // これがX軸データ
                double sigCurv = sig2min + (sig2max - sig2min) / (maxDataCount - 1) * i;
                // X軸データに対応するP値...変換された結果を求める。
                double kaicurv = var * nn / sigCurv;
                double Pcurv = 0.0;
                if (math.calcKaiDist_Kai_P(freedom, kaicurv, ref Pcurv) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                    MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                    return -1;
                }
                curveX[i] = sigCurv;
                curveY[i] = Pcurv;
            }

            // PUT for confirmation
            double ppp = 0.0;
            for (int i = 1; i < maxDataCount; i++)
            {
                double width = curveX[i] - curveX[i - 1];
                ppp = ppp + width * curveY[i];
            }
            log.trace((int)LOG.LogKind.TRACE, "ChiSquareDistFuncForm::makeDistData; Ptotal = " + ppp.ToString() + "\n");


            // で、ずっと正規化してきたわけだが・・・・
            double Ptotal = ppp;
            for (int i = 0; i < maxDataCount; i++)
            {
                curveY[i] = curveY[i] / Ptotal;
            }

            // PUT for confirmation
            double pp = 0.0 ;
            // With the widths unchanged, this sum after scaling equals 1 up to rounding, and it is
            // logged as a check.
            for (int i = 1 ; i < maxDataCount; i++)
            {
                double width = curveX[i] - curveX[i - 1];
                pp = pp + width * curveY[i] ;
            }
            log.trace((int)LOG.LogKind.TRACE, "ChiSquareDistFuncForm::makeDistData; ppp = " + pp.ToString() + "\n");




            // V値を作る
            double[] VValueLineX = new double[2];
            double[] VValueLineY = new double[2];
            // The marker sits at X = var; its height is taken at chi = nn, the chi value of var,
            // and divided by Ptotal like the curve.
            VValueLineX[0] = var;
            VValueLineX[1] = var;
            VValueLineY[0] = 0.0;
            double PValueOfVValue = 0.0;
            if (math.calcKaiDist_Kai_P(freedom, (double)nn, ref PValueOfVValue) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                return -1;
            }

            VValueLineY[1] = PValueOfVValue / Ptotal;


            // 影つきデータを作る。
            int shadeCount = 0;
            double[] shadeX = null;
            double[] shadeY = null;

            int shadeCount2 = 0;
            double[] shadeX2 = null;
            double[] shadeY2 = null;

            // 信頼区間を同時に作る。

            // 左半分  _ → 
            shadeX = new double[101];
            shadeY = new double[101];
           
            // 数式どおりにプロットすると、パソコンに表示されるとき、
            // 曲線が欠ける。
            // 事実への対処としてコードが入り込んでいる。
            int k1 = 0;
            int k2 = 0;
            
            // Left tail outline: (sig2min,0), (ConfIntvLeft,0), (ConfIntvLeft,height), then 50
            // curve points from ConfIntvLeft down to sig2min, giving a shadeCount of 53. Every
            // height is divided by Ptotal so the shading matches the scaled curve.
            shadeX[k1] = sig2min;
            shadeY[k1] = 0.0;
            k1 ++;
            shadeX[k1] = ConfIntvLeft;
            shadeY[k1] = 0.0;
            k1 ++;

            // PP2 is reused here for the height at ConfIntvLeft, since the search above is
            // finished with it.
            double kai4 = var * nn / ConfIntvLeft;
            if (math.calcKaiDist_Kai_P(freedom, kai4, ref PP2) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                return -1;
            }
            shadeX[k1] = ConfIntvLeft;
            shadeY[k1] = PP2 / Ptotal;
            k1 ++;

            for (int i = 1; i < 50 + 1; i++)
            {
                // 分母が0にならないことはデータ数から判る。
                double sig = ConfIntvLeft - (ConfIntvLeft - sig2min) / 50.0 * i;
                double kai = var * nn / sig;
                double P = 0.0;
                if (math.calcKaiDist_Kai_P(freedom, kai, ref P) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                    MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                    return -1;
                }

                shadeX[k1] = sig;
                shadeY[k1] = P / Ptotal;
                k1 ++;
            }

            shadeCount = k1 ;

            shadeX2 = new double[101];
            shadeY2 = new double[101];
            // 右半分  _ = 
            k2 = 0;
            // The right tail mirrors the left: (sig2max,0), (ConfIntvRigt,0),
            // (ConfIntvRigt,height), then 50 points from ConfIntvRigt up to sig2max, so
            // shadeCount2 is also 53.
            shadeX2[k2] = sig2max;
            shadeY2[k2] = 0.0;
            k2 ++;

            shadeX2[k2] = ConfIntvRigt;
            shadeY2[k2] = 0.0;
            k2 ++;
            double kai5 = var * nn / ConfIntvRigt;
            if (math.calcKaiDist_Kai_P(freedom, kai5, ref PP2) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                return -1;
            }
            shadeX2[k2] = ConfIntvRigt;
            shadeY2[k2] = PP2 / Ptotal;
            k2 ++;

            for (int i = 1; i < 50 + 1; i++)
            {
                // 分母が0にならないことはデータ数から判る。
                double sig = ConfIntvRigt + (sig2max - ConfIntvRigt) / 50.0 * i;
                
                double kai = var * nn / sig;
                double P = 0.0;
                if (math.calcKaiDist_Kai_P(freedom, kai, ref P) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "ChiSquareDistFuncForm::makeDistData; math.calcKaiDist_Kai_P() failed. \n");
                    MessageBox.Show("MathStatistics::calcKaiDist_Kai_P() failed.");
                    return -1;
                }

                shadeX2[k2] = sig;
                shadeY2[k2] = P / Ptotal;
                k2 ++;

            }
            shadeCount2 = k2;


            // テキスト
            // 塗の入ったオブジェクトにはテキストをつける
            // ことにします。
            string text = "自由度:" + freedom.ToString()
                         + "\r\n信頼区間： " 
                         + (100.0 - ConfidenceLevel * 100.0).ToString()
                         + " %";


            // The label shows the interval as 100 minus ConfidenceLevel in percent; for example,
            // 0.05 gives 95 %. SetData receives the scaled curve, the marker and both tails.
            SetData("χ２乗分布",
                     text,
                     maxDataCount, curveX, curveY,
                     VValueLineX, VValueLineY,
                     shadeCount, shadeX, shadeY,
                     shadeCount2, shadeX2, shadeY2);
            return 0;

        }

    }
}
