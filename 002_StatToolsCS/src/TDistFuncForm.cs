/*
 * Builds the plot data for a t-distribution chart and passes it to the inherited SetData, using
 * curve values from MathStatistics.calcTDist_t_P. Each public makeDistData variant first gets a
 * symmetric horizontal range from calcTminTmax. It then samples 201 points of the curve across
 * that range and, depending on the overload, adds a vertical marker line and one or two filled
 * polygons (tail regions or a band). m_IterationMax is the only state shared between calls, and it
 * limits the range search. Each failing step shows a MessageBox and returns -1; success returns 0.
 */
using System;
using System.Windows.Forms;

using ixneTec;

namespace StatToolsCS
{
	/// <summary>
	/// Ｔ分布表示用追加フォーム
	/// </summary>
	public class TDistFuncForm : StatToolsCS.GeneralDistFuncForm
	{
        /// <summary>
        /// Passed as the chart title by every SetData call in this class. Because it is a public
        /// field, a caller can change it before calling a makeDistData method.
        /// </summary>
        public string HeaderTitle = "Ｔ分布";
        /// <summary>
        /// Upper limit on the iterations of each search loop in calcTminTmax. It is not the number
        /// of plotted points.
        /// </summary>
        int m_IterationMax = 200;

		public TDistFuncForm()
			: base()
		{
		}

        // <summary>
        // 変動の回数を戻す
        // </summary>
        public int getIterationMax()
        {
            return m_IterationMax;
        }
        // <summary>
        // 変動の回数を設定する
        // </summary>
        public void setIterationMax(int max)
        {
            // The value is not checked. With 0 or a negative value, both search loops in
            // calcTminTmax are skipped and the range becomes ±(x2CDP / 2).
            m_IterationMax = max;
        }

        /// <summary>
        /// グラフ用最小/最大を求める
        /// </summary>
        private int calcTminTmax(int dFree, ref double tmin, ref double tmax)
        {
            LOG log = new LOG();

            MathStatistics mathStat = new MathStatistics();

            // Searches for a left edge where the curve has fallen to about 1% of its height at t =
            // 0. The right edge is then that edge mirrored about zero. The search starts from the
            // t that calcTDist_CDP_t returns for probability 0 and moves between that point and
            // zero by repeated halving.
            double x2CDP = 0;
            // This result is the anchor for the search. The starting point and the first branch's
            // steps are both derived from it.
            if (mathStat.calcTDist_CDP_t(dFree, 0, ref x2CDP) != 0)
            {
                MessageBox.Show("MathStatistics::calcTDist_CDP_t() failed.");
                return -1;
            }

            //  p(0) の値を使って、Tmin を求める
            double prob = 0;
            // The curve value at t = 0 is the reference height. The cut-off is derived from it on
            // the next line.
            if (mathStat.calcTDist_t_P(dFree, 0, ref prob) != 0)
            {
                MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                return -1;
            }
            // The cut-off is 1% of the value at zero. For example, a value of 0.4 at t = 0 gives a
            // cut-off of 0.004.
            double p0_10000th = prob * 0.01;       //  「100分の一」程度
            // The search starts halfway between zero and x2CDP.
            double Tmin = x2CDP / 2;
            double p_Tmin = 0;
            if (mathStat.calcTDist_t_P(dFree, Tmin, ref p_Tmin) != 0)
            {
                MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                return -1;
            }
            tmin = Tmin;
            // If the curve at the start point is still above the cut-off, the edge lies further
            // out and the search moves toward x2CDP. Otherwise the search moves inward toward
            // zero.
            if (p_Tmin > p0_10000th)
            {
                for (int l = 0; l < m_IterationMax; l++)
                {
                    // Each step halves the gap to x2CDP. With x2CDP = -8, the points are -4, -6,
                    // -7, -7.5, and so on.
                    Tmin = (x2CDP + Tmin) / 2;
                    if (mathStat.calcTDist_t_P(dFree, Tmin, ref p_Tmin) != 0)
                    {
                        MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                        return -1;
                    }
                    if (p_Tmin <= p0_10000th)   { break; }
                    // tmin is updated only after the check. It therefore keeps the last point
                    // whose value was still above the cut-off, not the first point that fell below
                    // it.
                    tmin = Tmin;
                }
            }
            else
            {
                for (int l = 0; l < m_IterationMax; l++)
                {
                    // Each step halves the distance to zero. From -4 the points are -2, -1, -0.5,
                    // and so on, until the curve rises above the cut-off.
                    Tmin = Tmin / 2;
                    if (mathStat.calcTDist_t_P(dFree, Tmin, ref p_Tmin) != 0)
                    {
                        MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                        return -1;
                    }
                    if (p_Tmin > p0_10000th)    { break; }
                    // In this branch tmin keeps the last point at or below the cut-off.
                    tmin = Tmin;
                }
            }
            // The range is symmetric about zero. For example, tmin = -4.5 gives tmax = 4.5.
            tmax = -tmin;

            return 0;
        }

        /// <summary>
        /// Draws the curve with a marker at the test statistic TV and shades the rejection region
        /// or regions outside acptLft and acptRgt. A bound of ±1e20 means that side is open, and
        /// then only the other side is shaded.
        /// </summary>
        public int makeDistData(int dFree, double alp, double acptLft, double acptRgt, double TV)
        {
            LOG log = new LOG();

            //	以下が指定されていないときは、例外定数で比較する
            double exC = -10.0E+19;

            // ±1e20 are the "not specified" markers. A bound at or beyond them selects the one-sided
            // branches below.
            double acptLftNot = exC;
            double acptRgtNot = 10.0E+19;

            int dFree_not = dFree;
            double alp_not   = alp;
            double acptLft_not_  = acptLft;
            double acptRgt_not_   = acptRgt;
            double Tv_not   = TV;

            // The inputs are rejected when the degrees of freedom are 0, when alp is 0, or when
            // both bounds are negative.
            if ((dFree_not == 0) || (alp_not == 0)
                || ((acptLft_not_ < 0) && (acptRgt_not_ < 0)))
            {
                MessageBox.Show("描画用パラメータが不十分");
                return -1;
            }

            MathStatistics mathStat = new MathStatistics();

            //		描画対象データを作成する

            //  グラフ全体の最大と最小
            double Tmin = 0;
            double Tmax = 0;
            // The plotting range comes from the 1% search in calcTminTmax, not from the inputs.
            if (calcTminTmax(dFree_not, ref Tmin, ref Tmax) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; calcTminTmax() failed.\n");
                MessageBox.Show("calcTminTmax() failed.");
                return -1;
            }

            //	分布曲線用のデータ(グラフ用)
            int dotNoF_ = 201;
            double[] X0curve = new double[dotNoF_];
            double[] Xcurve = new double[dotNoF_];

            for (int p = 0; p < dotNoF_; p++)
            {
                double pressP = 0;
                // There are 200 equal steps from Tmin to Tmax. For a range of -5 to 5, each step
                // is 0.05.
                double curT = Tmin + (Tmax - Tmin) / (dotNoF_ - 1) * p;
                if (mathStat.calcTDist_t_P(dFree_not, curT, ref pressP) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                    MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                    return -1;
                }
                X0curve[p] = curT;
                Xcurve[p] = pressP;
            }
            // ppp is a right-endpoint sum of step width times height, which estimates the area
            // under the sampled curve. This overload only logs it and does not normalize the
            // curve.
            double ppp = 0;
            for (int i = 1; i < dotNoF_; i++)
            {
                double oldX0 = X0curve[i] - X0curve[i - 1];
                ppp += oldX0 * Xcurve[i];
            }

            log.trace((int)LOG.LogKind.TRACE, "TDistFuncForm::makeDistData; ppp = " + ppp + "\n");

            //	分布曲線用のデータ計算終わり(グラフ用)

            //	検定統計量位置取得
            double prob = 0;
            // The curve height at TV sets the top of the vertical test-statistic marker.
            if (mathStat.calcTDist_t_P(dFree_not, Tv_not, ref prob) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                return -1;
            }

            // 検定統計量
            double[] Tcal1X;
            double[] Tcal1Y;

            Tcal1X = new double[2];
            Tcal1Y = new double[2];

            Tcal1X[0] = Tv_not;
            Tcal1X[1] = Tv_not;

            Tcal1Y[0] = 0;
            // Tcal1Y stores prob's value at this point. The shading code below reuses prob, and
            // that does not change the marker.
            Tcal1Y[1] = prob;

            int drawNo_rgt = 0;
            double[] X0rgt = null;
            double[] Xrgt = null;
            int drawNo_lft = 0;
            double[] X0lft = null;
            double[] Xlft = null;

            // 右外側斜線用
            if (acptRgt_not_ >= acptRgtNot)
            {
                // When the right bound is open, only the region left of acptLft is filled. It is
                // stored in the "rgt" arrays. This check runs before the open-left check, so it
                // takes priority.
                X0rgt = new double[101];
                Xrgt = new double[101];

                int jj = 0;
                X0rgt[jj] = Tmin;
                Xrgt[jj] = 0;
                jj++;
                // The polygon starts along the axis from Tmin to acptLft, then rises to the curve
                // at acptLft. The following points then trace the curve back toward Tmin.
                X0rgt[jj] = acptLft_not_;
                Xrgt[jj] = 0;
                jj++;

                if (mathStat.calcTDist_t_P(dFree_not, acptLft_not_, ref prob) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                    MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                    return -1;
                }
                X0rgt[jj] = acptLft_not_;
                Xrgt[jj] = prob;
                jj++;

                for (int l = 1; l < 51; l++)
                {
                    double press = 0;
                    // The span from acptLft to Tmin is split into 50 steps, and l = 50 lands
                    // exactly on Tmin. For acptLft = -2 and Tmin = -5, each step is 0.06.
                    double curX0 = acptLft_not_ - (acptLft_not_ - Tmin) / 50 * l;
                    if (mathStat.calcTDist_t_P(dFree_not, curX0, ref press) != 0)
                    {
                        log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                        MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                        return -1;
                    }
                    X0rgt[jj] = curX0; Xrgt[jj] = press;
                    jj++;
                }
                // The count is 3 fixed points plus 50 curve points, which is 53 of the 101 slots.
                drawNo_rgt = jj;
            }

            // 左外側斜線用
            else if (acptLft_not_ <= acptLftNot)
            {
                // When the left bound is open, only the region right of acptRgt is filled. It is
                // built like the left-tail polygon above, starting from Tmax.
                X0lft = new double[101];
                Xlft = new double[101];

                int jj = 0;
                X0lft[jj] = Tmax;
                Xlft[jj] = 0;
                jj++;
                X0lft[jj] = acptRgt_not_;
                Xlft[jj] = 0;
                jj++;

                if (mathStat.calcTDist_t_P(dFree_not, acptRgt_not_, ref prob) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                    MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                    return -1;
                }
                X0lft[jj] = acptRgt_not_;
                Xlft[jj] = prob;
                jj++;

                for (int l = 1; l < 51; l++)
                {
                    double press = 0;
                    // The points step outward from acptRgt in 50 equal parts and reach Tmax at l =
                    // 50.
                    double curX0 = acptRgt_not_ + (Tmax - acptRgt_not_) / 50 * l;
                    if (mathStat.calcTDist_t_P(dFree_not, curX0, ref press) != 0)
                    {
                        log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                        MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                        return -1;
                    }
                    X0lft[jj] = curX0; Xlft[jj] = press;
                    jj++;
                }
                drawNo_lft = jj;
            }

            // 左右対称外側斜線用
            else
            {
                // When both bounds are given, both tails are filled. The left tail goes into the
                // "rgt" arrays and the right tail into the "lft" arrays, the same layout as the
                // one-sided cases.
                X0rgt = new double[101];
                Xrgt = new double[101];

                int jj = 0;
                X0rgt[jj] = Tmin;
                Xrgt[jj] = 0;
                jj++;
                X0rgt[jj] = acptLft_not_;
                Xrgt[jj] = 0;
                jj++;

                if (mathStat.calcTDist_t_P(dFree_not, acptLft_not_, ref prob) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                    MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                    return -1;
                }
                X0rgt[jj] = acptLft_not_;
                Xrgt[jj] = prob;
                jj++;

                for (int l = 1; l < 51; l++)
                {
                    double press = 0;
                    double curX0 = acptLft_not_ - (acptLft_not_ - Tmin) / 50 * l;
                    if (mathStat.calcTDist_t_P(dFree_not, curX0, ref press) != 0)
                    {
                        log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                        MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                        return -1;
                    }
                    X0rgt[jj] = curX0; Xrgt[jj] = press;
                    jj++;
                }
                drawNo_rgt = jj;

                // The second polygon reuses jj and prob after the first polygon's count has been
                // saved in drawNo_rgt.
                X0lft = new double[101];
                Xlft = new double[101];

                jj = 0;
                X0lft[jj] = Tmax;
                Xlft[jj] = 0;
                jj++;
                X0lft[jj] = acptRgt_not_;
                Xlft[jj] = 0;
                jj++;

                if (mathStat.calcTDist_t_P(dFree_not, acptRgt_not_, ref prob) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                    MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                    return -1;
                }
                X0lft[jj] = acptRgt_not_;
                Xlft[jj] = prob;
                jj++;

                for (int l = 1; l < 51; l++)
                {
                    double press = 0;
                    double curX0 = acptRgt_not_ + (Tmax - acptRgt_not_) / 50 * l;
                    if (mathStat.calcTDist_t_P(dFree_not, curX0, ref press) != 0)
                    {
                        log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                        MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                        return -1;
                    }
                    X0lft[jj] = curX0; Xlft[jj] = press;
                    jj++;
                }
                drawNo_lft = jj;
            }

            // The subtitle shows the degrees of freedom and alp multiplied by 100, so a fraction
            // is displayed as a percentage.
            SetData(HeaderTitle, ("自由度：" + ((int)dFree_not) + "\r\n有意水準：" + (alp_not * 100).ToString() + "％"),
                dotNoF_, X0curve, Xcurve, Tcal1X, Tcal1Y, drawNo_rgt, X0rgt, Xrgt, drawNo_lft, X0lft, Xlft);

            return 0;
        }

        /// <summary>
        /// Plots the curve on an x axis whose centre is X0, with the critical t values mapped onto
        /// acptLft and on the mirrored side. Both bounds must be finite. The curve and all polygon
        /// heights are divided by the estimated area ppp.
        /// </summary>
        public int makeDistData2(int dFree, double alp, double acptLft, double acptRgt, double X0)
        {
            LOG log = new LOG();

            int dFree_not = (int)dFree;
            if (dFree_not == 0)
            {
                MessageBox.Show("自由度が不正");
                return -1;
            }
            double alp_not = (double)alp;
            if (alp_not == 0)
            {
                MessageBox.Show("信頼区間の確率が不正");
                return -1;
            }
            double acptLft_not = (double)acptLft;
            // Unlike makeDistData, this overload accepts no open bound: a value at or beyond ±1e20
            // is rejected.
            if (acptLft_not <= -10.0E+19)
            {
                MessageBox.Show("左側境界が不正");
                return -1;
            }
            double acptRgt_not = (double)acptRgt;
            if (acptRgt_not >= 10.0E+19)
            {
                MessageBox.Show("右側境界が不正");
                return -1;
            }

            double destLft = (acptLft_not - X0) >= 0 ? (acptLft_not - X0) : -(acptLft_not - X0);
            double destRgt = (acptRgt_not - X0) >= 0 ? (acptRgt_not - X0) : -(acptRgt_not - X0);

            MathStatistics mathStat = new MathStatistics();

            //		描画対象データを作成する

            double x2CDP = 0;
            // The critical t is computed for alp / 2, with the significance level split between
            // the two tails.
            if (mathStat.calcTDist_CDP_t(dFree_not, alp_not / 2d, ref x2CDP) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData2; mathStat.calcTDist_CDP_t() failed.\n");
                MessageBox.Show("MathStatistics::calcTDist_CDP_t() failed.");
                return -1;
            }

            // Tmin is the critical t mirrored about zero and is used for the opposite tail.
            double Tmin = -x2CDP;

            // destT converts t into x units, so that x = X0 + t * destT and t = x2CDP lands
            // exactly on acptLft. For example, with acptLft = 8, X0 = 10 and x2CDP = -2, destT is
            // 1, so t = -2 maps to 8 and t = 2 maps to 12.
            double destT = (acptLft_not - X0) / x2CDP;

            int dotNoF = 201;
            double[] X0curve = new double[dotNoF];
            double[] Xcurve = new double[dotNoF];

            //  グラフ全体の最大と最小
            double mmin = 0;
            double mmax = 0;
            // The curve is still sampled in t over the 1% range and only mapped to x afterwards.
            if (calcTminTmax(dFree_not, ref mmin, ref mmax) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData2; calcTminTmax() failed.\n");
                MessageBox.Show("calcTminTmax() failed.");
                return -1;
            }

            for (int p = 0; p < dotNoF; p++)
            {
                double pressP = 0;
                double curT = mmin + (mmax - mmin) / (dotNoF - 1) * p;
                if (mathStat.calcTDist_t_P(dFree_not, curT, ref pressP) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData2; mathStat.calcTDist_t_P() failed.\n");
                    MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                    return -1;
                }

                // Heights stay in t units while positions are mapped to x units.
                X0curve[p] = X0 + curT * destT;
                Xcurve[p] = pressP;
            }
            double ppp = 0;
            for (int i = 1; i < dotNoF; i++)
            {
                double oldX0 = X0curve[i] - X0curve[i - 1];
                ppp += oldX0 * Xcurve[i];
            }
            log.trace((int)LOG.LogKind.TRACE, "TDistFuncForm::makeDistData2;(1) Ptotal = " + ppp + "\n");
            // Dividing by the area sum makes the plotted curve enclose roughly unit area in x
            // units. If destT is 3, for example, ppp is about three times the area found in t
            // units.
            for (int o = 0; o < dotNoF; o++)
            {
                Xcurve[o] = Xcurve[o] / ppp;
            }

            // The area is recomputed after scaling. It is only traced, and it should come out
            // close to 1.
            double ppp2 = 0;
            for (int i = 1; i < dotNoF; i++)
            {
                double oldX0 = X0curve[i] - X0curve[i - 1];
                ppp2 += oldX0 * Xcurve[i];
            }

            log.trace((int)LOG.LogKind.TRACE, "TDistFuncForm::makeDistData2;(1) ppp = " + ppp2 + "\n");

            //	検定統計量位置取得
            double prob = 0;
            // The marker at X0 uses the curve value at t = 0, the centre that X0 corresponds to,
            // scaled by the same ppp as the curve.
            if (mathStat.calcTDist_t_P(dFree_not, 0, ref prob) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData2; mathStat.calcTDist_t_P() failed.\n");
                MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                return -1;
            }

            // 検定統計量
            double[] Tcal1X;
            double[] Tcal1Y;
            Tcal1X = new double[2];
            Tcal1Y = new double[2];
            Tcal1X[0] = X0;
            Tcal1X[1] = X0;
            Tcal1Y[0] = 0;
            Tcal1Y[1] = prob / ppp;

            int drawNo_rgt = 0;
            double[] X0rgt_ = null;
            double[] Xrgt_ = null;
            int drawNo_lft = 0;
            double[] X0lft_ = null;
            double[] Xlft_ = null;

            // 右外側斜線用
            {
                // This tail runs in t from mmin up to x2CDP and is then mapped through X0 and
                // destT. It is always built in this overload.
                X0rgt_ = new double[101];
                Xrgt_ = new double[101];

                int jj = 0;
                X0rgt_[jj] = X0 + mmin * destT;
                Xrgt_[jj] = 0;
                jj++;
                X0rgt_[jj] = X0 + x2CDP * destT;
                Xrgt_[jj] = 0;
                jj++;

                if (mathStat.calcTDist_t_P(dFree_not, x2CDP, ref prob) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData2; mathStat.calcTDist_t_P() failed.\n");
                    MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                    return -1;
                }
                X0rgt_[jj] = X0 + x2CDP * destT;
                Xrgt_[jj] = prob / ppp;
                jj++;

                for (int l = 1; l < 51; l++)
                {
                    double press = 0;
                    // 50 equal steps go from x2CDP back to mmin. Each point is mapped to x and
                    // scaled by 1 / ppp, so it stays on the normalized curve.
                    double curX0 = x2CDP - (x2CDP - mmin) / 50 * l;
                    if (mathStat.calcTDist_t_P(dFree_not, curX0, ref press) != 0)
                    {
                        log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData2; mathStat.calcTDist_t_P() failed.\n");
                        MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                        return -1;
                    }
                    X0rgt_[jj] = X0 + curX0 * destT; Xrgt_[jj] = press / ppp;
                    jj++;
                }
                drawNo_rgt = jj;
            }

            // 左外側斜線用
            {
                // The mirrored tail runs from Tmin (= -x2CDP) out to mmax. It uses 53 of the 201
                // slots allocated.
                X0lft_ = new double[201];
                Xlft_ = new double[201];

                int jj = 0;
                X0lft_[jj] = X0 + mmax * destT;
                Xlft_[jj] = 0;
                jj++;
                X0lft_[jj] = X0 + Tmin * destT;
                Xlft_[jj] = 0;
                jj++;

                if (mathStat.calcTDist_t_P(dFree_not, Tmin, ref prob) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData2; mathStat.calcTDist_t_P() failed.\n");
                    MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                    return -1;
                }
                X0lft_[jj] = X0 + Tmin * destT;
                Xlft_[jj] = prob / ppp;
                jj++;

                for (int l = 1; l < 51; l++)
                {
                    double press = 0;
                    // The steps go outward from Tmin and reach mmax at l = 50.
                    double curX0 = Tmin + (mmax - Tmin) / 50 * l;
                    if (mathStat.calcTDist_t_P(dFree_not, curX0, ref press) != 0)
                    {
                        log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData2; mathStat.calcTDist_t_P() failed.\n");
                        MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                        return -1;
                    }
                    X0lft_[jj] = X0 + curX0 * destT; Xlft_[jj] = press / ppp;
                    jj++;
                }
                drawNo_lft = jj;
            }

            // Both tail polygons are passed every time. Their point counts are 53 each.
            SetData(HeaderTitle, ("自由度：" + ((int)dFree_not) + "\r\n有意水準：" + (alp_not * 100).ToString() + "％"),
                dotNoF, X0curve, Xcurve, Tcal1X, Tcal1Y, drawNo_rgt, X0rgt_, Xrgt_, drawNo_lft, X0lft_, Xlft_);

            return 0;
        }

        /// <summary>
        /// Draws only the sampled curve for the given degrees of freedom, with no marker and no
        /// shading. It uses the SetData overload that takes a polygon count of 0 and null arrays.
        /// </summary>
        public int makeDistData(int dFree)
        {
            LOG log = new LOG();

            int dFree_not = dFree;
            //  自由度がないと、グラフが描けない
            if (dFree_not == 0)
            {
                MessageBox.Show("描画用パラメータが不十分");
                return -1;
            }

            MathStatistics mathStat = new MathStatistics();

            //		描画対象データを作成する

            //  グラフ全体の最大と最小
            double Tmin = 0;
            double Tmax = 0;
            if (calcTminTmax(dFree_not, ref Tmin, ref Tmax) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; calcTminTmax() failed.\n");
                MessageBox.Show("calcTminTmax() failed.");
                return -1;
            }

            //	分布曲線用のデータ(グラフ用)
            int dotNoF_ = 201;
            double[] X0curve = new double[dotNoF_];
            double[] Xcurve = new double[dotNoF_];

            for (int p = 0; p < dotNoF_; p++)
            {
                double pressP = 0;
                double curT = Tmin + (Tmax - Tmin) / (dotNoF_ - 1) * p;
                if (mathStat.calcTDist_t_P(dFree_not, curT, ref pressP) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                    MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                    return -1;
                }
                X0curve[p] = curT;
                Xcurve[p] = pressP;
            }
            double ppp = 0;
            for (int i = 1; i < dotNoF_; i++)
            {
                double oldX0 = X0curve[i] - X0curve[i - 1];
                ppp += oldX0 * Xcurve[i];
            }

            // As in the other overloads, ppp is only traced and the curve keeps its raw heights.
            log.trace((int)LOG.LogKind.TRACE, "TDistFuncForm::makeDistData; ppp = " + ppp + "\n");

            //	分布曲線用のデータ計算終わり(グラフ用)

            SetData(HeaderTitle, ("自由度：" + ((int)dFree_not)),
                dotNoF_, X0curve, Xcurve, 0, (double[])null, (double[])null);

            return 0;
        }

        /// <summary>
        /// Draws the curve and fills the band between Tmin and Tmax. The band is first clipped to
        /// the automatic plotting range, so a band wider than the chart is cut at its edges.
        /// </summary>
        public int makeDistData(int dFree, double Tmin, double Tmax)
        {
            LOG log = new LOG();

            int dFree_not = dFree;
            //  自由度がないと、グラフが描けない
            if (dFree_not == 0)
            {
                MessageBox.Show("描画用パラメータが不十分");
                return -1;
            }

            MathStatistics mathStat = new MathStatistics();

            //		描画対象データを作成する

            //  グラフ全体の最大と最小
            double mmin = 0;
            double mmax = 0;
            if (calcTminTmax(dFree_not, ref mmin, ref mmax) != 0)
            {
                MessageBox.Show("calcTminTmax() failed.");
                return -1;
            }

            //	分布曲線用のデータ(グラフ用)
            int dotNoF_ = 201;
            double[] X0curve = new double[dotNoF_];
            double[] Xcurve = new double[dotNoF_];

            for (int p = 0; p < dotNoF_; p++)
            {
                double pressP = 0;
                double curT = mmin + (mmax - mmin) / (dotNoF_ - 1) * p;
                if (mathStat.calcTDist_t_P(dFree_not, curT, ref pressP) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                    MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                    return -1;
                }
                X0curve[p] = curT;
                Xcurve[p] = pressP;
            }
            double ppp = 0;
            for (int i = 1; i < dotNoF_; i++)
            {
                double oldX0 = X0curve[i] - X0curve[i - 1];
                ppp += oldX0 * Xcurve[i];
            }

            log.trace((int)LOG.LogKind.TRACE, "TDistFuncForm::makeDistData; ppp = " + ppp + "\n");

            //	分布曲線用のデータ計算終わり(グラフ用)

            //	ダミーデータセット作成開始
            int dotDummy = 201;
            double[] Xdummy;
            double[] Ydummy;

            Xdummy = new double[dotDummy];
            Ydummy = new double[dotDummy];

            // With a range of -5 to 5 and inputs -1 and 2, the band runs from -1 to 2. With inputs
            // -9 and 9, it runs from -5 to 5.
            double tLft = Math.Max(mmin, Tmin);
            double tRgt = Math.Min(mmax, Tmax);

            int drawNo_rgt = 0;
            int drawNo_lft = 0;

            // The polygon goes along the axis from tLft to tRgt, up to the curve at tRgt, back
            // along the curve, and down to (tLft, 0).
            Xdummy[drawNo_lft] = tLft; Ydummy[drawNo_lft] = 0;
            drawNo_lft++;
            Xdummy[drawNo_lft] = tRgt; Ydummy[drawNo_lft] = 0;
            drawNo_lft++;

            double og = 0;
            if (mathStat.calcTDist_t_P(dFree_not, tRgt, ref og) != 0)
            {
                log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                return -1;
            }
            Xdummy[drawNo_lft] = tRgt; Ydummy[drawNo_lft] = og;
            drawNo_lft++;
            // The band width is cut into 100 steps, and points 1 to 99 are taken. The last point
            // is one step short of tLft, and the polygon then closes on the axis at tLft. For a
            // band from -1 to 2, each step is 0.03.
            for (int jj = 1; jj < 100; jj++)
            {
                double curX0 = tRgt - (tRgt - tLft) / 100 * jj;
                if (mathStat.calcTDist_t_P(dFree_not, curX0, ref og) != 0)
                {
                    log.trace((int)LOG.LogKind.ERROR_, "TDistFuncForm::makeDistData; mathStat.calcTDist_t_P() failed.\n");
                    MessageBox.Show("MathStatistics::calcTDist_t_P() failed.");
                    return -1;
                }

                Xdummy[drawNo_lft] = curX0; Ydummy[drawNo_lft] = og;
                drawNo_lft++;
            }
            Xdummy[drawNo_lft] = tLft; Ydummy[drawNo_lft] = 0;
            drawNo_lft++;

            // The count is 3 + 99 + 1 = 103 points out of 201. It is passed as the count for the
            // single polygon.
            drawNo_rgt = drawNo_lft;

            SetData(HeaderTitle, ("自由度：" + ((int)dFree_not)),
                dotNoF_, X0curve, Xcurve, drawNo_rgt, Xdummy, Ydummy);

            return 0;
        } 

	}
}
