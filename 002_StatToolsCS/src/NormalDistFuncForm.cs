/*
 * Builds the point data for a normal-distribution chart and passes it to the inherited SetData.
 * Every overload rejects a sigma below 1e-30 by logging a warning, showing a message box and
 * returning -1; otherwise it returns 0. Each overload samples calcNDist_x_P at 201 evenly spaced
 * points over mean ± 4 sigma to form the main curve. Some overloads also build a vertical marker
 * segment (A1) and closed outlines (A2, A3), with counts k2/k3 telling SetData how many array
 * entries are filled. The overloads differ only in which extra shapes they build and in the title
 * and memo text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ixneTec;

namespace StatToolsCS
{
    public class NormalDistFuncForm : GeneralDistFuncForm
    {
        public NormalDistFuncForm()
        {
        }
        /// <summary>
        /// Draws a marker at sampleMean, a left region from X_min to ConfIntvLeft and a right
        /// region from ConfIntvRigt to X_max.
        /// </summary>
        public int makeDistData(double ConfidenceLevel,
                                 double ConfIntvLeft, double ConfIntvRigt,
                                  double sampleMean, double sigma)
        {
            LOG cLog = new LOG();
            // Any sigma under 1e-30, including zero or negative values, stops here before any
            // arrays are built, so SetData is not called.
            if (sigma < 1.0e-30)
            {
                cLog.trace((int)LOG.LogKind.WARNING, "標準偏差がほぼ 0\n");
                MessageBox.Show("標準偏差が 0 なので　表示できません");
                return -1;
            }
            MathStatistics cMathStatis = new MathStatistics();
            double[] X, Y;
            // 201 samples give 200 equal intervals across the plotted range.
            int n = 201;
            X = new double[n];
            Y = new double[n];


            // The plotted range is fixed at four sigma either side of the mean, whatever interval
            // bounds the caller passes.
            double X_min = sampleMean - 4.0 * sigma;
            double X_max = sampleMean + 4.0 * sigma;


            int i;
            double x, f;
            for (i = 0; i < n; i++)
            {
                // Step is 8*sigma/200; with mean 0 and sigma 1, x runs -4, -3.96, … and i = 100
                // lands exactly on the mean.
                x = X_min + ((X_max - X_min) / (n - 1)) * i;
                f = 0.0;
                cMathStatis.calcNDist_x_P(sampleMean, sigma, x, ref f);
                X[i] = x;
                Y[i] = f;
            }

            double SS = 0.0;
            for (int j = 1; j < n; j++)
            {
                double dx = X[j] - X[j - 1];
                SS += dx * (Y[j]);
            }





            double[] A1x, A1y;
            // Two points at the same x make a vertical segment from the baseline up to the curve
            // value at the mean.
            A1x = new double[2] { sampleMean, sampleMean };
            A1y = new double[2];
            A1y[0] = 0.0;
            double f1 = 0.0;
            cMathStatis.calcNDist_x_P(sampleMean, sigma, sampleMean, ref f1);
            A1y[1] = f1;


            double[] A2x, A2y;
            A2x = new double[101];
            A2y = new double[101];
            int k2 = 0;
            int j2 = 0;
            // The left outline starts on the baseline at X_min, runs along the baseline to
            // ConfIntvLeft, rises to the curve, then follows the curve back toward X_min.
            A2x[j2] = X_min; A2y[j2] = 0.0; j2++;
            A2x[j2] = ConfIntvLeft; A2y[j2] = 0.0; j2++;
            cMathStatis.calcNDist_x_P(sampleMean, sigma, ConfIntvLeft, ref f1);
            A2x[j2] = ConfIntvLeft; A2y[j2] = f1; j2++;
            for (int i2 = 1; i2 < 51; i2++)
            {
                // At i2 = 50 x reaches X_min, so the outline holds 53 points and the rest of the
                // 101-entry array stays unused.
                x = ConfIntvLeft - ((ConfIntvLeft - X_min) / 50.0) * i2;
                cMathStatis.calcNDist_x_P(sampleMean, sigma, x, ref f1);
                A2x[j2] = x; A2y[j2] = f1; j2++;
            }
            // k2 is the filled point count SetData should read, not the array length.
            k2 = j2;

            double[] A3x, A3y;
            A3x = new double[101];
            A3y = new double[101];
            int k3 = 0;
            int j3 = 0;
            // Mirror of the left outline, starting at X_max and walking the curve outward from
            // ConfIntvRigt to X_max in 50 steps, 53 points in all.
            A3x[j3] = X_max; A3y[j3] = 0.0; j3++;
            A3x[j3] = ConfIntvRigt; A3y[j3] = 0.0; j3++;
            cMathStatis.calcNDist_x_P(sampleMean, sigma, ConfIntvRigt, ref f1);
            A3x[j3] = ConfIntvRigt; A3y[j3] = f1; j3++;
            for (int i3 = 1; i3 < 51; i3++)
            {
                x = ConfIntvRigt + ((X_max - ConfIntvRigt) / 50.0) * i3;
                cMathStatis.calcNDist_x_P(sampleMean, sigma, x, ref f1);
                A3x[j3] = x; A3y[j3] = f1; j3++;
            }
            k3 = j3;


            // ConfidenceLevel is taken as a fraction; 0.05 gives 100 - 5 = 95 in the memo.
            string memo = "信頼区間： " + ( 100.0 - ConfidenceLevel*100.0 ).ToString() + " %";
            SetData("正規分布", memo, n, X, Y,
                      A1x, A1y, k2, A2x, A2y, k3, A3x, A3y);
            
            return 0;
        }


        /// <summary>
        /// Plots only the curve with the caller's memo; the shorter SetData form gets count 0 and
        /// null arrays, so no region is drawn.
        /// </summary>
        public int makeDistData(
                                double sampleMean, double sigma,
                                 string memo
                                )
        {
            LOG cLog = new LOG();
            if (sigma < 1.0e-30)
            {
                cLog.trace((int)LOG.LogKind.WARNING, "標準偏差がほぼ 0\n");
                MessageBox.Show("標準偏差が 0 なので　表示できません");
                return -1;
            }
            MathStatistics cMathStatis = new MathStatistics();
            double[] X, Y;
            int n = 201;
            X = new double[n];
            Y = new double[n];


            double X_min = sampleMean - 4.0 * sigma;
            double X_max = sampleMean + 4.0 * sigma;


            int i;
            double x, f;
            for (i = 0; i < n; i++)
            {
                x = X_min + ((X_max - X_min) / (n - 1)) * i;
                f = 0.0;
                cMathStatis.calcNDist_x_P(sampleMean, sigma, x, ref f);
                X[i] = x;
                Y[i] = f;
            }


            double SS = 0.0;
            for (int j = 1; j < n; j++)
            {
                double dx = X[j] - X[j - 1];
                SS += dx * (Y[j]);
            }



            SetData("正規分布", memo, n, X, Y, 0, null, null);
            return 0;
        }


        /// <summary>
        /// Outlines the region under the curve between the caller's X_min and X_max, clipped to the
        /// plotted range.
        /// </summary>
        public int makeDistData(
                                double sampleMean, double sigma,
                                double X_min, double X_max)
        {
            LOG cLog = new LOG();
            if (sigma < 1.0e-30)
            {
                cLog.trace((int)LOG.LogKind.WARNING, "標準偏差がほぼ 0\n");
                MessageBox.Show("標準偏差が 0 なので　表示できません");
                return -1;
            }
            MathStatistics cMathStatis = new MathStatistics();
            double[] X, Y;
            int n = 201;
            X = new double[n];
            Y = new double[n];


            // The dX_ names hold the fixed ±4 sigma plot range, kept separate from the caller's
            // X_min and X_max bounds.
            double dX_min = sampleMean - 4.0 * sigma;
            double dX_max = sampleMean + 4.0 * sigma;


            int i;
            double x, f;
            for (i = 0; i < n; i++)
            {
                x = dX_min + ((dX_max - dX_min) / (n - 1)) * i;
                f = 0.0;
                cMathStatis.calcNDist_x_P(sampleMean, sigma, x, ref f);
                X[i] = x;
                Y[i] = f;
            }

            double SS = 0.0;
            for (int j = 1; j < n; j++)
            {
                double dx = X[j] - X[j - 1];
                SS += dx * (Y[j]);
            }


            double[] A2x, A2y;
            A2x = new double[201];
            A2y = new double[201];
            int k2 = 0;
            int j2 = 0;

            // Clipping keeps the region inside the plotted curve; with mean 0, sigma 1, X_min -10
            // and X_max 1, the region runs from -4 to 1.
            double Ax_min = Math.Max(X_min, dX_min);
            double Ax_max = Math.Min(X_max, dX_max);

            // The outline starts with the baseline from Ax_min to Ax_max, then rises to the curve
            // at Ax_max.
            A2x[j2] = Ax_min; A2y[j2] = 0.0; j2++;
            A2x[j2] = Ax_max; A2y[j2] = 0.0; j2++;
            double f1 = 0.0;
            cMathStatis.calcNDist_x_P(sampleMean, sigma, Ax_max, ref f1);
            A2x[j2] = Ax_max; A2y[j2] = f1; j2++;
            for (int i2 = 1; i2 < 100; i2++)
            {
                // Steps of (Ax_max - Ax_min)/100 for i2 = 1..99 stop at Ax_min plus one hundredth
                // of the width; the point below closes the outline straight down to the baseline.
                x = Ax_max - ((Ax_max - Ax_min) / 100.0) * i2;
                cMathStatis.calcNDist_x_P(sampleMean, sigma, x, ref f1);
                A2x[j2] = x; A2y[j2] = f1; j2++;
            }

            A2x[j2] = Ax_min; A2y[j2] = 0.0; j2++;
            // 3 + 99 + 1 = 103 points are used out of the 201-entry arrays.
            k2 = j2;



            // The memo shows the mean and sigma on two lines, separated by CRLF.
            string memo = "平均 ： " + sampleMean.ToString()
                            + "\r\n標準偏差 : " + sigma.ToString();

            SetData("正規分布", memo, n, X, Y, k2, A2x, A2y);

            return 0;
        }



        /// <summary>
        /// Like the first overload, but the marker is at XValue, and flag can hide one of the two
        /// regions.
        /// </summary>
        public int makeDistData(double XValue, int flag,
                                double ConfIntvLeft, double ConfIntvRigt,
                                double sampleMean, double sigma)
        {
            LOG cLog = new LOG();
            if (sigma < 1.0e-30)
            {
                cLog.trace((int)LOG.LogKind.WARNING, "標準偏差がほぼ 0\n");
                MessageBox.Show("標準偏差が 0 なので　表示できません");
                return -1;
            }
            MathStatistics cMathStatis = new MathStatistics();
            double[] X, Y;
            int n = 201;
            X = new double[n];
            Y = new double[n];


            double X_min = sampleMean - 4.0 * sigma;
            double X_max = sampleMean + 4.0 * sigma;


            int i;
            double x, f;
            for (i = 0; i < n; i++)
            {
                x = X_min + ((X_max - X_min) / (n - 1)) * i;
                f = 0.0;
                cMathStatis.calcNDist_x_P(sampleMean, sigma, x, ref f);
                X[i] = x;
                Y[i] = f;
            }

            double SS = 0.0;
            for (int j = 1; j < n; j++)
            {
                double dx = X[j] - X[j - 1];
                SS += dx * (Y[j]);
            }


            double[] A1x, A1y;
            // The marker segment is at XValue rather than at the mean, rising to the curve value
            // there.
            A1x = new double[2] { XValue,XValue };
            A1y = new double[2];
            A1y[0] = 0.0;
            double f1 = 0.0;
            cMathStatis.calcNDist_x_P(sampleMean, sigma, XValue, ref f1);
            A1y[1] = f1;


            double[] A2x, A2y;
            A2x = new double[101];
            A2y = new double[101];
            int k2 = 0;
            int j2 = 0;
            A2x[j2] = X_min; A2y[j2] = 0.0; j2++;
            A2x[j2] = ConfIntvLeft; A2y[j2] = 0.0; j2++;
            cMathStatis.calcNDist_x_P(sampleMean, sigma, ConfIntvLeft, ref f1);
            A2x[j2] = ConfIntvLeft; A2y[j2] = f1; j2++;
            for (int i2 = 1; i2 < 51; i2++)
            {
                x = ConfIntvLeft - ((ConfIntvLeft - X_min) / 50.0) * i2;
                cMathStatis.calcNDist_x_P(sampleMean, sigma, x, ref f1);
                A2x[j2] = x; A2y[j2] = f1; j2++;
            }
            k2 = j2;
            // flag == 1 hides the left region by reporting zero points; the array is still filled.
            if (flag == 1) { k2 = 0; }

            double[] A3x, A3y;
            A3x = new double[101];
            A3y = new double[101];
            int k3 = 0;
            int j3 = 0;
            A3x[j3] = X_max; A3y[j3] = 0.0; j3++;
            A3x[j3] = ConfIntvRigt; A3y[j3] = 0.0; j3++;
            cMathStatis.calcNDist_x_P(sampleMean, sigma, ConfIntvRigt, ref f1);
            A3x[j3] = ConfIntvRigt; A3y[j3] = f1; j3++;
            for (int i3 = 1; i3 < 51; i3++)
            {
                x = ConfIntvRigt + ((X_max - ConfIntvRigt) / 50.0) * i3;
                cMathStatis.calcNDist_x_P(sampleMean, sigma, x, ref f1);
                A3x[j3] = x; A3y[j3] = f1; j3++;
            }
            k3 = j3;
            // flag == -1 hides the right region; any other flag value keeps both regions.
            if (flag == -1) { k3 = 0; }

            string memo = "正規分布";
            // The first SetData argument is an empty string here, while the distribution label
            // goes into memo instead.
            SetData("", memo, n, X, Y,
                      A1x, A1y, k2, A2x, A2y, k3, A3x, A3y);

            return 0;
        }




    }
}
