/*
 * Draws a one-dimensional dot plot of two sample groups along one chosen dimension, with a curve
 * for each group computed from that group's mean and standard deviation, and lets the user pan,
 * zoom and click points to read them. SetData copies the flattened data and computes per-dimension
 * mean and sigma. CalcMinMax then fixes the axis ranges and samples both curves, and
 * CalcPntLocation turns values into stacked pixel positions. DrawGraph paints everything from
 * those cached positions. All of these share m_disp_idx and the m_GDmacro mapping, so every change
 * of dimension, pan or zoom must rerun the steps that follow it before drawing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace StatToolsCS
{
    public partial class PlotDataGraphFormB : Form
    {
        // グラフ描画マクロ
        private GDmacro m_GDmacro;

        // データ
        int m_n1;    // サンプル数（アプリケーション固定）
        int m_n2;    // サンプル数（アプリケーション固定）
        int m_m;     // 次元数（アプリケーション固定）
        /// <summary>
        /// Flattened by dimension: sample i of dimension j sits at i + n1*j, so with n1 = 3 the
        /// third sample of the second dimension is index 2 + 3*1 = 5.
        /// </summary>
        double[] m_data1; // [n][m]
        double[] m_data2; // [n][m]
        string[] m_data1_ids; // [n1][m]
        string[] m_data2_ids; // [n2][m]
        /// <summary>
        /// Pixel centres of the drawn dots, filled by CalcPntLocation and reused by DrawGraph and
        /// the click hit test, so they must be recomputed whenever the mapping changes.
        /// </summary>
        Point[] m_data1_location; // [n1]
        Point[] m_data2_location; // [n2]
        string[] m_data_names; // [m]
        double[] m_mean1; // [m]
        double[] m_sgm1; // [m]
        double[] m_mean2; // [m]
        double[] m_sgm2; // [m]
        /// <summary>
        /// Zero-based, although the spinner shows it one-based; SetData must run before any paint
        /// or click because drawing and hit tests read the arrays it allocates.
        /// </summary>
        int m_disp_idx = -1; // 表示用 dimension index (range 1,m)
        /// <summary>
        /// Per-dimension extremes taken over both groups together, so both groups share one X axis.
        /// </summary>
        double[] m_Xmin; // [m]
        double[] m_Xmax; // [m]
        /// <summary>
        /// Y range per dimension: the minimum is always 0 and the maximum is the higher of the two
        /// curve peaks.
        /// </summary>
        double[] m_Pmin; // [m]
        double[] m_Pmax; // [m]
        // ２群に含まれる確率密度曲線情報
        ProvCurvData m_Curve1;
        ProvCurvData m_Curve2;

        public PlotDataGraphFormB()
        {
            InitializeComponent();

            // Must follow InitializeComponent because it reads the panel size, 400 by 400 from the
            // designer, to size the drawing macro.
            m_GDmacro = new GDmacro(panelGraph.Size.Width-0, panelGraph.Size.Height-0);
        }
        private void PlotDataGraphFormB_Load(object sender, EventArgs e)
        {
            this.Text = "データの散布図 (ＴＹＰＥ３)";

            // With the fixed-single border set in the designer, the window size stays at the one
            // the macro was built for.
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            panelGraph.BackColor = Color.White;
            // 吹出しヘルプ
            toolTip1.SetToolTip(this.panelGraph, "移動：Mouse" + "\r\n"
                                               + "伸縮：MouseWheel");


        }
        /// <summary>
        /// Converts each dot and each curve sample to pixels for the current dimension, using the
        /// mapping currently held by m_GDmacro.
        /// </summary>
        private void CalcPntLocation()
        {
            double Xvalue;
            int ip, jq;
            int pnt_ip_x, pnt_ip_y;
            int pnt_jq_x, pnt_jq_y;
            int elipsize, elipsize2;

            // Dots closer than one symbol size, compared as squared distances to avoid a square
            // root, count as overlapping.
            elipsize = m_GDmacro.getElipSize();
            elipsize2 = elipsize * elipsize;

            for (ip = 0; ip < m_n1; ip++)
            {
                // Column m_disp_idx of the flattened group-1 array.
                Xvalue = m_data1[ip + m_n1 * m_disp_idx];
                m_data1_location[ip].X = m_GDmacro.calcX(Xvalue);
                // Every dot starts on the Y = 0 baseline, so only X carries data.
                m_data1_location[ip].Y = m_GDmacro.calcY(0.0);
                pnt_ip_x = m_data1_location[ip].X;
                pnt_ip_y = m_data1_location[ip].Y;
                // 描いてある点と重ならないように
                for (jq = 0; jq < ip; jq++)
                {
                    pnt_jq_x = m_data1_location[jq].X;
                    pnt_jq_y = m_data1_location[jq].Y;
                    if ((pnt_jq_x - pnt_ip_x) * (pnt_jq_x - pnt_ip_x)
                        +
                             (pnt_jq_y - pnt_ip_y) * (pnt_jq_y - pnt_ip_y)
                        < elipsize2)
                    {
                        // Each overlap lifts the dot one symbol size; since panel Y grows downward
                        // this moves it up. Example: size 8, three equal values give Y offsets 0,
                        // -8 and -16, because the third dot meets the first at distance 0 and
                        // then, at -8, meets the second.
                        pnt_ip_y -= elipsize;
                    }
                }
                m_data1_location[ip].Y = pnt_ip_y;
            }
            for (ip = 0; ip < m_n2; ip++)
            {
                Xvalue = m_data2[ip + m_n2 * m_disp_idx];
                m_data2_location[ip].X = m_GDmacro.calcX(Xvalue);
                m_data2_location[ip].Y = m_GDmacro.calcY(0.0);
                pnt_ip_x = m_data2_location[ip].X;
                pnt_ip_y = m_data2_location[ip].Y;
                // 描いてある点と重ならないように
                for (jq = 0; jq < m_n1; jq++)
                {
                    // Group-2 dots are first stacked clear of all group-1 dots, then clear of
                    // earlier group-2 dots, so group 1 always sits on the baseline.
                    pnt_jq_x = m_data1_location[jq].X;
                    pnt_jq_y = m_data1_location[jq].Y;
                    if ((pnt_jq_x - pnt_ip_x) * (pnt_jq_x - pnt_ip_x)
                        +
                             (pnt_jq_y - pnt_ip_y) * (pnt_jq_y - pnt_ip_y)
                        < elipsize2)
                    {
                        pnt_ip_y -= elipsize;
                    }
                }
                // Stores the intermediate height; the second pass below continues from pnt_ip_y
                // and overwrites it.
                m_data2_location[ip].Y = pnt_ip_y;
                for (jq = 0; jq < ip; jq++)
                {
                    pnt_jq_x = m_data2_location[jq].X;
                    pnt_jq_y = m_data2_location[jq].Y;
                    if ((pnt_jq_x - pnt_ip_x) * (pnt_jq_x - pnt_ip_x)
                        +
                             (pnt_jq_y - pnt_ip_y) * (pnt_jq_y - pnt_ip_y)
                        < elipsize2)
                    {
                        pnt_ip_y -= elipsize;
                    }
                }

                m_data2_location[ip].Y = pnt_ip_y;
            }
            // Curve samples keep their data coordinates in m_dist_point_X and m_dist_point_P and
            // only their pixel copies are refreshed here.
            int nn = m_Curve1.m_dist_point_n;
            for (ip = 0; ip < nn; ip++)
            {
                double X = m_Curve1.m_dist_point_X[ip];
                double prob = m_Curve1.m_dist_point_P[ip];
                m_Curve1.m_dist_point_XY[ip].X = m_GDmacro.calcX(X);
                m_Curve1.m_dist_point_XY[ip].Y = m_GDmacro.calcY(prob);
            }
            nn = m_Curve2.m_dist_point_n;
            for (ip = 0; ip < nn; ip++)
            {
                double X = m_Curve2.m_dist_point_X[ip];
                double prob = m_Curve2.m_dist_point_P[ip];
                m_Curve2.m_dist_point_XY[ip].X = m_GDmacro.calcX(X);
                m_Curve2.m_dist_point_XY[ip].Y = m_GDmacro.calcY(prob);
            }
        }
        /// <summary>
        /// Derives axis ranges for the shown dimension and rebuilds both curves; it must run before
        /// CalcPntLocation because it replaces the location arrays and curve objects that method
        /// fills.
        /// </summary>
        private void CalcMinMax()
        {
            ixneTec.MathStatistics stat = new ixneTec.MathStatistics();

            m_Xmin = null; m_Xmin = new double[m_m];
            m_Xmax = null; m_Xmax = new double[m_m];
            double minval, maxval, val;
            int i;
            int j;

            for (j = 0; j < m_m; j++)
            {
                // Sentinels chosen so any real value replaces them; with no samples in either
                // group the range stays inverted at 1e30 and -1e30.
                minval = 1.0e+30;
                maxval = -1.0e+30;
                for (i = 0; i < m_n1; i++)
                {
                    val = m_data1[i + m_n1 * j];
                    if (minval > val) minval = val;
                    if (maxval < val) maxval = val;
                }
                for (i = 0; i < m_n2; i++)
                {
                    val = m_data2[i + m_n2 * j];
                    if (minval > val) minval = val;
                    if (maxval < val) maxval = val;
                }
                m_Xmin[j] = minval;
                m_Xmax[j] = maxval;
            }
            // 二つの正規密度曲線の最大値（平均位置での確率密度）
            m_Pmin = null; m_Pmin = new double[m_m];
            m_Pmax = null; m_Pmax = new double[m_m];

            double prob;
            int k;

            for (k = 0; k < m_m; k++)
            {
                m_Pmin[k] = 0.0;
                m_Pmax[k] = -1.0e+30;

                prob = 0.0;
                // The value at the mean is the curve's peak, so the larger of the two peaks
                // becomes the Y maximum; prob carries over into the second call only as its ref
                // output.
                stat.calcNDist_x_P(m_mean1[k], m_sgm1[k],
                    m_mean1[k], ref prob);
                if (m_Pmax[k] < prob) m_Pmax[k] = prob;

                stat.calcNDist_x_P(m_mean2[k], m_sgm2[k],
                    m_mean2[k], ref prob);
                if (m_Pmax[k] < prob) m_Pmax[k] = prob;

            }


            // The macro is given the raw data range and then reports its own axis range and tick
            // count, which becomes the plotted range so ticks and data share one scale.
            m_GDmacro.setAxisXMinMax(m_Xmin[m_disp_idx], m_Xmax[m_disp_idx]);
            double minval2 = 0, maxval2 = 0;
            double num_step_width2 = 0;
            int num_step2 = 0;
            m_GDmacro.getAxisXMinMax(ref minval2, ref maxval2,
                                     ref num_step_width2, ref num_step2);
            m_GDmacro.setXMinMax(minval2, maxval2);

            // Same two-step exchange for Y, from 0 to the higher peak.
            m_GDmacro.setAxisYMinMax(m_Pmin[m_disp_idx], m_Pmax[m_disp_idx]);
            double minval2_y = 0, maxval2_y = 0;
            double num_step_width2_y = 0;
            int num_step2_y = 0;
            m_GDmacro.getAxisYMinMax(ref minval2_y, ref maxval2_y,
                                     ref num_step_width2_y, ref num_step2_y);
            m_GDmacro.setYMinMax(minval2_y, maxval2_y);


            // Fresh arrays sized to the current group counts; positions are filled later by
            // CalcPntLocation.
            m_data1_location = null;
            m_data1_location = new Point[m_n1];
            m_data2_location = null;
            m_data2_location = new Point[m_n2];

            ////// 正規分布曲線計算
            m_Curve1 = new ProvCurvData();

            double xbar = m_mean1[m_disp_idx];
            double sgm = m_sgm1[m_disp_idx];
            // Curves span the mean plus and minus four sigma.
            double sgm4 = 4.0 * sgm;
            double x0 = xbar - sgm4;
            double x1 = xbar + sgm4;
            int nn = m_Curve1.m_dist_point_n;
            int nn1 = nn - 1;
            int ip;
            double x, f;

            for (ip = 0; ip < nn; ip++)
            {
                // Samples evenly with step (x1-x0)/(nn-1); if m_dist_point_n were 5, a mean of 10
                // and sigma of 2 would give x = 2, 6, 10, 14, 18.
                x = x0 + ((double)(x1 - x0) / nn1 * ip);
                f = 0.0;
                stat.calcNDist_x_P(xbar, sgm, x, ref f);
                m_Curve1.m_dist_point_X[ip] = x;
                m_Curve1.m_dist_point_P[ip] = f;
            }

            m_Curve2 = new ProvCurvData();

            double xbar2 = m_mean2[m_disp_idx];
            double sgm2 = m_sgm2[m_disp_idx];
            double sgm24 = 4.0 * sgm2;
            double x02 = xbar2 - sgm24;
            double x12 = xbar2 + sgm24;
            int nn2 = m_Curve2.m_dist_point_n;
            int nn21 = nn2 - 1;
            int ip2;
            double x2, f2;

            for (ip2 = 0; ip2 < nn2; ip2++)
            {
                x2 = x02 + ((double)(x12 - x02) / nn21 * ip2);
                f2 = 0.0;
                stat.calcNDist_x_P(xbar2, sgm2, x2, ref f2);
                m_Curve2.m_dist_point_X[ip2] = x2;
                m_Curve2.m_dist_point_P[ip2] = f2;
            }
        }
        /// <summary>
        /// Entry point: copies n1 and n2 samples of m dimensions for the two groups, computes means
        /// and sigmas, selects dimension 0, then lays out the plot. Returns 0 on success, or -1
        /// after a message box, in which case no ranges or positions are computed.
        /// </summary>
        public int SetData(int n1, int n2, int m,
            double[] data1, double[] data2,
            string[] data1_ids, string[] data2_ids,
            string[] data_names)
        {
            m_disp_idx = 0;
            m_n1 = n1;
            m_n2 = n2;
            m_m = m;

            /////////// ２群のデータ
            m_data1 = null;
            m_data1_ids = null;
            // Copies rather than keeps the caller's arrays, so later changes by the caller do not
            // reach the plot.
            m_data1 = new double[m_n1 * m_m];
            m_data1_ids = new string[m_n1];
            for (int ii = 0; ii < m_n1 * m_m; ii++) m_data1[ii] = data1[ii];
            for (int ii = 0; ii < m_n1; ii++) m_data1_ids[ii] = data1_ids[ii];

            m_data2 = null;
            m_data2_ids = null;
            m_data2 = new double[m_n2 * m_m];
            m_data2_ids = new string[m_n2];
            for (int ii = 0; ii < m_n2 * m_m; ii++) m_data2[ii] = data2[ii];
            for (int ii = 0; ii < m_n2; ii++) m_data2_ids[ii] = data2_ids[ii];

            ////////////////
            ixneTec.MathStatistics stat = new ixneTec.MathStatistics();
            m_mean1 = null; m_sgm1 = null;
            m_mean1 = new double[m_m];
            m_sgm1 = new double[m_m];
            double[] data1_vectr = new double[m_n1];
            for (int ii = 0; ii < m_m; ii++)
            {
                // Extracts one dimension as a contiguous vector, because calcSampleMeanVariance
                // takes a plain array of n1 values.
                for (int jj = 0; jj < m_n1; jj++) data1_vectr[jj] = m_data1[jj + ii * m_n1];
                double samplesize = 0, unbias_var = 0;
                stat.calcSampleMeanVariance(m_n1, data1_vectr,
                                            ref m_mean1[ii], ref samplesize, ref unbias_var);
                // The check is on the samplesize output; when it is below 1e-30 the method stops
                // and leaves earlier fields already replaced.
                if (samplesize<1.0e-30)
                {
                    MessageBox.Show("計算条件が不十分(分散値が０)で表示できません");
                    return -1;
                }
                // Sigma is the square root of the unbiased variance from the statistics helper.
                m_sgm1[ii] = Math.Sqrt(unbias_var);
            }
            m_mean2 = null; m_sgm2 = null;
            m_mean2 = new double[m_m];
            m_sgm2 = new double[m_m];
            double[] data2_vectr = new double[m_n2];
            for (int ii = 0; ii < m_m; ii++)
            {
                for (int jj = 0; jj < m_n2; jj++) data2_vectr[jj] = m_data2[jj + ii * m_n2];
                double samplesize = 0, unbias_var = 0;
                stat.calcSampleMeanVariance(m_n2, data2_vectr,
                                            ref m_mean2[ii], ref samplesize, ref unbias_var);
                if (samplesize < 1.0e-30)
                {
                    MessageBox.Show("計算条件が不十分(分散値が０)で表示できません");
                    return -1;
                }
                m_sgm2[ii] = Math.Sqrt(unbias_var);
            }

            m_data_names = null;
            m_data_names = new string[m_m];
            for (int ii = 0; ii < m_m; ii++) m_data_names[ii] = data_names[ii];


            // Keeps the auto-sized label's right edge fixed while its text changes: a label at X
            // 296 and width 41 ends at 337, so if the new text makes it 90 wide it moves to X 247.
            int loc_labelended_x = label1.Location.X + label1.Width;
            label1.Text = "表示軸( " + m_data_names[m_disp_idx] + " )";
            int label1width = label1.Width;
            Point label1loc = new Point(loc_labelended_x - label1width, label1.Location.Y);
            label1.Location = label1loc;


            // Order matters: ranges and curve samples first, pixel positions second.
            CalcMinMax();
            CalcPntLocation();

            // Together with the designer minimum of 1, this limits the spinner to 1..m, which maps
            // to indices 0..m-1.
            numericUpDown.Maximum = m_m; // コントロール表示

            return 0;

        }
        /// <summary>
        /// Paints axes, tick labels, grid lines, dots and both curves straight onto the panel's
        /// window through a Graphics from its handle, not the paint event's; all GDI objects are
        /// disposed at the end.
        /// </summary>
        private void DrawGraph()
        {
            // Graphicsオブジェクトを作成
            Graphics g = Graphics.FromHwnd(panelGraph.Handle);

            ////////////////////////////// 座標軸表示
            // Penオブジェクトを作成
            Pen pn_axis = new Pen(Color.Black, 1);
            // 線の太さを1に変更
            pn_axis.Width = 1;
            // 線の両端の形状をフラットに変更
            pn_axis.StartCap = LineCap.Flat;
            pn_axis.EndCap = LineCap.Flat;
            /////////////////////////////
            double minval_x = 0.0, maxval_x = 0.0;
            double num_step_width_x = 0.0;
            int num_step_x = 0;
            // Reads back the tick layout fixed in CalcMinMax so ticks line up with the plotted
            // range.
            m_GDmacro.getAxisXMinMax(ref minval_x, ref maxval_x,
                                       ref num_step_width_x, ref num_step_x);
            double minval_y = 0.0, maxval_y = 0.0;
            double num_step_width_y = 0.0;
            int num_step_y = 0;
            m_GDmacro.getAxisYMinMax(ref minval_y, ref maxval_y,
                                       ref num_step_width_y, ref num_step_y);
            // 横棒（０ｘ方向）
            Point p0h = new Point(m_GDmacro.calcX(minval_x), m_GDmacro.calcY(minval_y));
            // The horizontal axis runs along the Y minimum, which is 0 for this plot.
            Point pnh = new Point(m_GDmacro.calcX(maxval_x), m_GDmacro.calcY(minval_y));
            g.DrawLine(pn_axis, p0h, pnh);
            // 縦棒（ｙ0方向）
            Point p0v = new Point(m_GDmacro.calcX(minval_x), m_GDmacro.calcY(minval_y));
            Point pnv = new Point(m_GDmacro.calcX(minval_x), m_GDmacro.calcY(maxval_y));
            g.DrawLine(pn_axis, p0v, pnv);

            Point pt0 = new Point(0, 0);
            Point pt1 = new Point(0, 0);
            Point ptext = new Point(0, 0);


            // ペンを作成
            Pen pn_lattice = new Pen(Color.Gray, 1);
            // 線の太さを1に変更
            pn_lattice.Width = 1;
            // 線の両端の形状を変更
            pn_lattice.StartCap = LineCap.Flat;
            pn_lattice.EndCap = LineCap.Flat;
            // 破線を設定する
            pn_lattice.DashStyle = DashStyle.Dash;
            // ブラシや描画用フォントを用意する
            SolidBrush brushA = new SolidBrush(Color.DarkBlue);
            Font font = new Font("MS Gothic", 8);

            int length = 10;
            for (int ip = 0; ip < num_step_x; ip++)
            {
                double xx = minval_x + num_step_width_x * ip;
                pt0.X = m_GDmacro.calcX(xx);
                // X ticks are 20-pixel dashed marks centred on the Y = 0 line, with the label
                // placed just below.
                pt0.Y = m_GDmacro.calcY(0.0) - length;
                pt1.X = pt0.X;
                pt1.Y = m_GDmacro.calcY(0.0) + length;
                g.DrawLine(pn_lattice, pt0, pt1);

                float xx2 = (float)xx;
                String strTemp = xx2.ToString();
                // Centres the label assuming about 8 pixels per character: "2.5" moves 12 pixels
                // left of the tick.
                ptext.X = pt1.X - 8 * strTemp.Length / 2;
                ptext.Y = pt1.Y - 4 + length;
                g.DrawString(strTemp, font, brushA, ptext);
            }
            length = 0;
            for (int ip = 0; ip < num_step_y; ip++)
            {
                double yy = minval_y + num_step_width_y * ip;
                pt0.X = p0h.X - length;
                pt0.Y = m_GDmacro.calcY(yy);
                // With length 0 each Y grid line spans exactly from the left to the right end of
                // the X axis.
                pt1.X = pnh.X + length;
                pt1.Y = pt0.Y;
                g.DrawLine(pn_lattice, pt0, pt1);

                float yy2 = (float)yy;
                String strTemp = yy2.ToString();
                // Right-aligns the Y label against the axis at about 8 pixels per character.
                ptext.X = pt0.X - 8 * strTemp.Length;
                ptext.Y = pt0.Y - 4;
                g.DrawString(yy2.ToString("G"), font, brushA, ptext);
            }

            ////////////////

            // 全データを円で表示
            int elipse_size = m_GDmacro.getElipSize();
            // 塗りつぶす四角形を作成
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            Rectangle rect = new Rectangle(0, 0, elipse_size, elipse_size);
            for (int ip = 0; ip < m_n1; ip++)
            {
                // Cached positions are centres, so the rectangle is shifted back by half the
                // symbol size.
                rect.X = m_data1_location[ip].X - (int)(elipse_size * 0.5);
                rect.Y = m_data1_location[ip].Y - (int)(elipse_size * 0.5);
                // Groups are told apart only by colour indices 0 and 1, which the curves below
                // reuse.
                blackBrush.Color = AttributeDefinition.getColorByIndex(0);

                // 円などを描画
                g.FillEllipse(blackBrush, rect);
            }
            for (int ip = 0; ip < m_n2; ip++)
            {
                rect.X = m_data2_location[ip].X - (int)(elipse_size * 0.5);
                rect.Y = m_data2_location[ip].Y - (int)(elipse_size * 0.5);
                blackBrush.Color = AttributeDefinition.getColorByIndex(1);

                // 円などを描画
                g.FillEllipse(blackBrush, rect);
            }

            Pen pn_curve = new Pen(Color.Black, 1);
            pn_curve.Color = AttributeDefinition.getColorByIndex(0);
            // 第１群の曲線表示
            ProvCurvData a_Curve = m_Curve1;

            int nn = a_Curve.m_dist_point_n;
            // Curve segments are drawn between consecutive pixel samples.
            for (int ix = 1; ix < nn; ix++)
            {
                double X0 = a_Curve.m_dist_point_X[ix - 1];
                double X1 = a_Curve.m_dist_point_X[ix];
                // Segments starting left of the axis are skipped; since samples rise in X, the
                // first one ending past the right end stops the loop, so the curve is clipped to
                // the axis range.
                if (X0 < minval_x) continue;
                if (X1 > maxval_x) break;
                
                Point p0 = a_Curve.m_dist_point_XY[ix - 1];
                Point p1 = a_Curve.m_dist_point_XY[ix];
                // Line描画
                g.DrawLine(pn_curve, p0, p1);
            }
            pn_curve.Color = AttributeDefinition.getColorByIndex(1);
            // 第２群の曲線表示
            ProvCurvData a_Curve2 = m_Curve2;

            int nn2 = a_Curve2.m_dist_point_n;
            for (int ix = 1; ix < nn2; ix++)
            {
                double X0 = a_Curve2.m_dist_point_X[ix - 1];
                double X1 = a_Curve2.m_dist_point_X[ix];
                if (X0 < minval_x) continue;
                if (X1 > maxval_x) break;

                Point p0 = a_Curve2.m_dist_point_XY[ix - 1];
                Point p1 = a_Curve2.m_dist_point_XY[ix];
                // Line描画
                g.DrawLine(pn_curve, p0, p1);
            }

            pn_axis.Dispose();
            pn_lattice.Dispose();
            brushA.Dispose();
            font.Dispose();
            blackBrush.Dispose();
            pn_curve.Dispose();
            g.Dispose();
        }

        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {

            DrawGraph();
        }

        /// <summary>
        /// A left press does two things: it shows the value under the cursor in the floating text
        /// box and records the start of a drag for panning. Any other button opens the symbol-size
        /// menu.
        /// </summary>
        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            galroZa.miscellaneous misc = new galroZa.miscellaneous();

            if (e.Button == MouseButtons.Left)
            {
                int newX = e.X;
                int newY = e.Y;

                ////////////// 表示マーク選択
                int focusidx = -1;
                // mindist is shared by all four searches, so the candidate nearest to the cursor
                // across dots and curve samples wins; on equal distance the earlier search keeps
                // it.
                double mindist = 1.0e+30;
                textBoxData.Text = "";
                for (int ip = 0; ip < m_n1; ip++)
                {
                    int dist = (newX - m_data1_location[ip].X) * (newX - m_data1_location[ip].X)
                        + (newY - m_data1_location[ip].Y) * (newY - m_data1_location[ip].Y);
                    // Dots react within a squared distance of 100, that is a 10-pixel radius.
                    if (dist <= 100 && dist < mindist)
                    {
                        focusidx = ip;
                        mindist = dist;
                        double val = m_data1[ip + m_n1 * m_disp_idx];
                        textBoxData.Text = "id : " + m_data1_ids[ip] + "\r\n" + "(" + ((float)val).ToString() + ")";
                        // テキストボックスの位置を調整する
                        misc.CoordinateTextBox(ref textBoxData,
                            e.Location.X, e.Location.Y, panelGraph.Size.Width);
                    }
                }
                /////// 第２群のマークを表示するもう一つの表示
                for (int ip = 0; ip < m_n2; ip++)
                {
                    int dist = (newX - m_data2_location[ip].X) * (newX - m_data2_location[ip].X)
                        + (newY - m_data2_location[ip].Y) * (newY - m_data2_location[ip].Y);
                    if (dist <= 100 && dist < mindist)
                    {
                        focusidx = ip;
                        mindist = dist;
                        double val = m_data2[ip + m_n2 * m_disp_idx];
                        textBoxData.Text = "id : " + m_data2_ids[ip] + "\r\n" + "(" + ((float)val).ToString() + ")";
                        // テキストボックスの位置を調整する
                        misc.CoordinateTextBox(ref textBoxData,
                            e.Location.X, e.Location.Y, panelGraph.Size.Width);
                    }
                }
                ///////////////
                for (int ip = 0; ip < m_Curve1.m_dist_point_n; ip++)
                {
                    int dist = (newX - m_Curve1.m_dist_point_XY[ip].X) * (newX - m_Curve1.m_dist_point_XY[ip].X)
                        + (newY - m_Curve1.m_dist_point_XY[ip].Y) * (newY - m_Curve1.m_dist_point_XY[ip].Y);
                    // Curve samples use a tighter squared radius of 40, about 6 pixels, so nearby
                    // dots take precedence less often.
                    if (dist <= 40 && dist < mindist)
                    {
                        focusidx = ip;
                        mindist = dist;
                        double val_x = m_Curve1.m_dist_point_X[ip];
                        double val_p = m_Curve1.m_dist_point_P[ip];
                        // Truncates toward zero to three decimals: 12.34567 becomes 12.345 and
                        // -1.2349 becomes -1.234.
                        val_x = (int)(val_x * 1000.00) / 1000.0;
                        textBoxData.Text = "第 " + 1.ToString() + " 群 "
                                      + "\r\n"
                                      + "Ｘ値＝" + ((float)val_x).ToString()
                                      + "\r\n"
                                      + "確率密度＝" + ((float)val_p).ToString("e");
                        // テキストボックスの位置を調整する
                        misc.CoordinateTextBox(ref textBoxData,
                            e.Location.X, e.Location.Y, panelGraph.Size.Width);
                    }
                }
                for (int ip = 0; ip < m_Curve2.m_dist_point_n; ip++)
                {
                    int dist = (newX - m_Curve2.m_dist_point_XY[ip].X) * (newX - m_Curve2.m_dist_point_XY[ip].X)
                        + (newY - m_Curve2.m_dist_point_XY[ip].Y) * (newY - m_Curve2.m_dist_point_XY[ip].Y);
                    if (dist <= 40 && dist < mindist)
                    {
                        focusidx = ip;
                        mindist = dist;
                        double val_x = m_Curve2.m_dist_point_X[ip];
                        double val_p = m_Curve2.m_dist_point_P[ip];
                        val_x = (int)(val_x * 1000.00) / 1000.0;
                        textBoxData.Text = "第 " + 2.ToString() + " 群 "
                                      + "\r\n"
                                      + "Ｘ値＝" + ((float)val_x).ToString()
                                      + "\r\n"
                                      + "確率密度＝" + ((float)val_p).ToString("e");
                        // テキストボックスの位置を調整する
                        misc.CoordinateTextBox(ref textBoxData,
                            e.Location.X, e.Location.Y, panelGraph.Size.Width);
                    }
                }

                // focusidx is used only as a found flag; the box stays hidden when nothing was
                // hit.
                if (focusidx >= 0) textBoxData.Visible = true; // 表示開始

                // Both previous and current mouse positions start at the press point, so the first
                // move pans by the distance from there.
                m_GDmacro.setMouseXYMae(newX, newY);
                m_GDmacro.setMouseXYIma(newX, newY);
                m_GDmacro.setButtonDownPressed(1);
            }
            else
            {
                // Remark :: 本来ControlのTopLeft位置からのコンテクストメニューを表示してほしかったが
                // Formパネルで表示スクロールの解除ができない、そこでスクリーン上の表示位置
                // で表示(Show(x, y)メソッド)する
                Point p0 = this.Location;
                // Form location plus panel-relative coordinates approximates a screen point; it
                // does not account for the title bar or borders.
                contextMenuStripGraphPlot.Show(p0.X + e.X, p0.Y + e.Y);
            }
        }
        /// <summary>
        /// Releasing the left button hides the readout and ends panning.
        /// </summary>
        private void panelGraph_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                textBoxData.Visible = false; // 非表示
                m_GDmacro.setButtonDownPressed(0);
            }
        }
        /// <summary>
        /// While the left button is held, pans the view by handing the cursor to m_GDmacro, then
        /// recomputes positions and redraws.
        /// </summary>
        private void panelGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // ボタンが押されている時だけ、追加で表示する
            if (m_GDmacro.getLButtonDownPressed() == 0) return;

            // データの移動表示
            int xmae = 0, ymae = 0;
            m_GDmacro.getMouseXYMae(ref xmae, ref ymae);
            // A negative stored previous position makes the move be ignored.
            if (xmae < 0 || ymae < 0) return;

            // Only the mapping changes here, so CalcPntLocation is enough and CalcMinMax is not
            // rerun.
            m_GDmacro.moveMouse(e.X, e.Y);
            CalcPntLocation();
            panelGraph.Refresh();

            // DrawGraph
            DrawGraph();

        }
        /// <summary>
        /// Zooming works like panning: the macro adjusts its mapping from the wheel event, then
        /// positions are recomputed from the unchanged data.
        /// </summary>
        private void panelGraph_MouseWheel(object sender, MouseEventArgs e)
        {
            m_GDmacro.controlMouseWheel(e);
            CalcPntLocation();
            panelGraph.Refresh();

            // DrawGraph
            DrawGraph();

        }

        /// <summary>
        /// Lets the user set the dot diameter, which also serves as the overlap distance and
        /// stacking step in CalcPntLocation.
        /// </summary>
        private void ToolStripMenuItemElipSize_Click(object sender, EventArgs e)
        {
            SetElipSizeDlg dlg2 = new SetElipSizeDlg();
            dlg2.textBoxSize.Text = m_GDmacro.getElipSize().ToString();
            if (dlg2.ShowDialog(this) == DialogResult.OK)
            {
                galroZa.evalInt exam2 = new galroZa.evalInt();
                exam2.setValue("シンボルサイズ", dlg2.textBoxSize.Text);
                int intW2 = 0;
                // A nonzero result from the evalInt check leaves the size unchanged.
                if (exam2.eval(ref intW2) != 0)
                {
                    dlg2.Dispose();
                    return;
                }

                m_GDmacro.setElipSize(intW2);
                //
                panelGraph.Refresh();
                // DrawGraph
                DrawGraph();

            }
            dlg2.Dispose();
        }

        /// <summary>
        /// Switches the shown dimension and rebuilds everything, since both the axis ranges and the
        /// curves depend on it.
        /// </summary>
        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Parsing the decimal's text yields the one-based spinner value, which is then made
            // zero-based.
            int work = int.Parse(numericUpDown.Value.ToString());
            m_disp_idx = work - 1;

            // The same right-edge label alignment as in SetData.
            int loc_labelended_x = label1.Location.X + label1.Width;
            label1.Text = "表示軸( " + m_data_names[m_disp_idx] + " )";
            int label1width = label1.Width;
            Point label1loc = new Point(loc_labelended_x - label1width, label1.Location.Y);
            label1.Location = label1loc;


            CalcMinMax();
            CalcPntLocation();
            panelGraph.Refresh();

            // DrawGraph
            DrawGraph();


        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys even when a child control has focus; the Shift,
        /// Control and Alt states are mirrored into m_GDmacro as 1 or 0.
        /// </summary>
        private void PlotDataGraphFormB_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true)
            {
                m_GDmacro.setShiftKeyPressState(1);
            }
            else
            {
                m_GDmacro.setShiftKeyPressState(0);
            }
            if (e.Control == true)
            {
                m_GDmacro.setControlKeyPressState(1);
            }
            else
            {
                m_GDmacro.setControlKeyPressState(0);

            }
            if (e.Alt == true)
            {
                m_GDmacro.setAltKeyPressState(1);
            }
            else
            {
                m_GDmacro.setAltKeyPressState(0);
                    
                }
        }

        /// <summary>
        /// On release the modifier flags show what is still held, so releasing Shift alone stores 0
        /// for Shift while other held keys stay 1.
        /// </summary>
        private void PlotDataGraphFormB_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Shift == true)
            {
                m_GDmacro.setShiftKeyPressState(1);
            }
            else
            {
                m_GDmacro.setShiftKeyPressState(0);
            }
            if (e.Control == true)
            {
                m_GDmacro.setControlKeyPressState(1);
            }
            else
            {
                m_GDmacro.setControlKeyPressState(0);

            }
            if (e.Alt == true)
            {
                m_GDmacro.setAltKeyPressState(1);
            }
            else
            {
                m_GDmacro.setAltKeyPressState(0);

            }

        }
    }
}
