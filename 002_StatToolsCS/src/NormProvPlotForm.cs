/*
 * Draws a normal probability plot of a sample on a panel, in one of three layouts picked with
 * radio buttons. SetData sorts the sample and gives each sorted value the plotting position
 * (i+1)/(n+1). DrawGraph turns those positions into standard normal scores, or in the cumulative
 * layout compares the sample with a normal curve built from the supplied mean and variance, and
 * draws axes, ticks, blue points and red reference lines. The sorted values, positions, mean,
 * variance, the layout in m_graph_kind and m_GDmacro are shared; m_GDmacro holds the
 * value-to-pixel mapping and the point size. SetData must run before the panel is first painted,
 * because DrawGraph indexes the arrays it fills.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ixneTec;

namespace StatToolsCS
{
    public partial class NormProvPlotForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Maps data values to panel pixels and stores the point diameter; each layout resets its
        /// ranges before drawing.
        /// </summary>
        private GDmacro m_GDmacro = null;               // 表示
        private int m_data_n;
        /// <summary>
        /// Sample values sorted in ascending order, so index 0 is the minimum and index m_data_n -
        /// 1 is the maximum.
        /// </summary>
        private double[] m_data_values;
        /// <summary>
        /// Plotting position for each sorted value, strictly between 0 and 1; it is used as the
        /// cumulative probability of that value.
        /// </summary>
        private double[] m_data_provs;
        private double m_data_mean;
        private double m_data_unviasedVariance;

        /// <summary>
        /// Selects the layout: 1 puts the quantile on the horizontal axis, 2 puts it on the
        /// vertical axis, and any other value draws the cumulative-curve layout. The initial 1
        /// matches the radio button that the designer checks.
        /// </summary>
        private int m_graph_kind = 1;

        public NormProvPlotForm()
        {
            // Must come first, because the GDmacro below reads panelGraph's size and panelGraph
            // only exists after InitializeComponent.
            InitializeComponent();

            // GDmacro
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height, 50,  370, 360, 40);
        }

        /// <summary>
        /// Replaces the designer's title, stops the fixed-size window from being maximized or
        /// minimized, and gives the plot area a white background.
        /// </summary>
        private void NormProvPlotForm_Load(object sender, EventArgs e)
        {
            this.Text = "正規確率表示";

            MaximizeBox = false;
            MinimizeBox = false;

            panelGraph.BackColor = Color.White;
        }

        /// <summary>
        /// Only the first n entries of value are read. The mean and variance are stored as given
        /// and are used only by the cumulative layout. var is read as an unbiased variance.
        /// </summary>
        public void SetData(int n, double[] value, double mean, double var)
        {
            LOG thelog = new LOG();

            m_data_mean = mean;
            m_data_unviasedVariance = var;
            {
                List<double> list = new List<double>(); 
                for (int i = 0; i < n; i++)
                {
                    list.Add(value[i]);
                }
                // Sorting ascending pairs the k-th smallest value with the k-th plotting position,
                // and lets the red lines join the extreme points.
                list.Sort();

                m_data_n = n;
                m_data_values = new double[m_data_n];
                for (int i = 0; i < m_data_n; i++)
                {
                    m_data_values[i] = list[i];
                }

                m_data_provs = new double[m_data_n];
                for (int i = 0; i < m_data_n; i++)
                {
                    // The (i+1)/(n+1) rule keeps every position away from 0 and 1, whose normal
                    // quantiles would be infinite. For n = 4 the positions are 0.2, 0.4, 0.6 and
                    // 0.8.
                    m_data_provs[i] = (i + 1) * 1.0 / (m_data_n + 1);
                }
            }
        }

        /// <summary>
        /// Draws the current layout onto the panel through a Graphics made from the panel handle,
        /// not the Paint event's Graphics. In every layout the axis range is set in m_GDmacro
        /// before any calcX/calcY call.
        /// </summary>
        private void DrawGraph()
        {
            LOG thelog = new LOG();
            int x0 = 0;
            int xn = 0;
            int y0 = 0;
            int yn = 0;
            // Receives the pixel ends of the axes. y0 is the pixel row of the horizontal axis and
            // x0 is the pixel column of the vertical axis; both axes start from the corner (x0,
            // y0).
            m_GDmacro.getXYStrEnd(ref x0, ref xn, ref y0, ref yn);

            int elipSize = m_GDmacro.getElipSize();

            Graphics g = Graphics.FromHwnd(this.panelGraph.Handle);
            Pen mypen = new Pen(Color.Black, 1);
            mypen.Width = 1;
            mypen.StartCap = mypen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;

            // X軸
            {
                Point pstart = new Point(x0,y0);
                Point pend = new Point(xn, y0);
                g.DrawLine(mypen, pstart, pend);
            }
            {
                Point pstart = new Point(x0, y0);
                Point pend = new Point(x0, yn);
                g.DrawLine(mypen, pstart, pend);
            }


            MathStatistics stats = new MathStatistics();
            MathMisc mymisc = new MathMisc();

            // Layout 1: the horizontal axis is the normal score of each plotting position and the
            // vertical axis is the sample value.
            if (m_graph_kind == 1)
            {
                // The ±1e30 starting values give way to the first real point, so the loop finds
                // the true extremes.
                double minx = 1.0e+30;
                double maxx = -1.0e+30;
                double miny = 1.0e+30;
                double maxy = -1.0e+30;

                for (int i = 0; i < m_data_n; i++)
                {
                    double p = 0;
                    // The result is used as the standard normal score of the plotting position.
                    // Because the positions rise with i, these scores come out in ascending order
                    // too.
                    stats.calcSNDist_CDP_z(m_data_provs[i], ref p);
                    if (minx > p)
                    {
                        minx = p;
                    }
                    if (maxx < p)
                    {
                        maxx = p;
                    }
                    if (miny > m_data_values[i])
                    {
                        miny = m_data_values[i];
                    }
                    if (maxy < m_data_values[i])
                    {
                        maxy = m_data_values[i];
                    }
                }
                double stepx = 0;
                int noStepx = 0;
                // Widens each range to rounded limits and returns the tick step and tick count,
                // which the tick loops below use.
                mymisc.calcMinMaxIncl(minx, maxx, 3, ref minx, ref maxx, ref stepx, ref noStepx);
                double stepy = 0;
                int noStepy = 0;
                mymisc.calcMinMaxIncl(miny, maxy, 3, ref miny, ref maxy, ref stepy, ref noStepy);

                // calcX and calcY give correct pixels only after these ranges are set, so this
                // must come before the ticks and points are drawn.
                m_GDmacro.setXYMinMax(minx, maxx, miny, maxy);
                m_GDmacro.setAxisXYMinMax(minx, maxx, miny, maxy);

                // 目盛り
                {
                    Font fontStr = new Font("MS Gothic", 8);
                    Point pointStr = new Point(0, 0);
                    SolidBrush sb1 = new SolidBrush(Color.Black);
                    Point pbox = new Point(0, 0);
                    Point pbox1 = new Point(0, 0);
                    for (int i = 0; i < noStepx; i++)
                    {
                        int xofs = m_GDmacro.calcX(stepx * i + minx);
                        pbox.X = xofs;
                        pbox.Y = y0 + 3;
                        pbox1.X = xofs;
                        pbox1.Y = y0 - 3;
                        g.DrawLine(mypen, pbox, pbox1);
                        // Offsets place each label below the axis and roughly centred on its tick.
                        // Normal scores get one decimal place.
                        pointStr.X = xofs - 10;
                        pointStr.Y = y0 + 10;
                        float xvalue = (float)(minx + stepx * i);
                        g.DrawString(xvalue.ToString("F1"), fontStr, sb1, pointStr);
                    }
                    for (int i = 0; i < noStepy; i++)
                    {
                        int yofs = m_GDmacro.calcY(stepy * i + miny);
                        pbox.X = x0 - 3;
                        pbox.Y = yofs;
                        pbox1.X = x0 + 3;
                        pbox1.Y = yofs;
                        g.DrawLine(mypen, pbox, pbox1);
                        pointStr.X = x0 - 40;
                        pointStr.Y = yofs - 4;
                        float yvalue = (float)(miny + stepy * i);
                        g.DrawString(yvalue.ToString("G"), fontStr, sb1, pointStr);
                    }
                    fontStr.Dispose();
                    sb1.Dispose();
                }

                Rectangle rect = new Rectangle(0, 0, elipSize, elipSize);
                SolidBrush sb = new SolidBrush(Color.Blue);
                for (int i = 0; i < m_data_n; i++)
                {
                    double p = 0;
                    stats.calcSNDist_CDP_z(m_data_provs[i], ref p);
                    int pX = m_GDmacro.calcX(p);
                    int pY = m_GDmacro.calcY(m_data_values[i]);

                    // Shifts the rectangle by half the diameter so each ellipse is centred on its
                    // point rather than having its corner there.
                    rect.X = pX - (int)((elipSize * 1.0) / 2.0);
                    rect.Y = pY - (int)((elipSize * 1.0) / 2.0);

                    g.FillEllipse(sb, rect);
                }
                // Red reference line from the first sorted point to the last. If the sample
                // follows a normal distribution, the points lie close to this line; when n is 1
                // the line has zero length.
                double pp = 0;
                stats.calcSNDist_CDP_z(m_data_provs[0], ref pp);
                int xxx1 = m_GDmacro.calcX(pp);
                int yyy1 = m_GDmacro.calcY(m_data_values[0]);
                Point pointS = new Point(xxx1, yyy1);
                stats.calcSNDist_CDP_z(m_data_provs[m_data_n - 1], ref pp);
                xxx1 = m_GDmacro.calcX(pp);
                yyy1 = m_GDmacro.calcY(m_data_values[m_data_n - 1]);
                Point pointE = new Point(xxx1, yyy1);
                mypen.Color = Color.Red;
                g.DrawLine(mypen, pointS, pointE);
                sb.Dispose();
            }
            else if (m_graph_kind == 2)
            {
                // Layout 2 mirrors layout 1: sample values run along the horizontal axis and
                // normal scores up the vertical axis.
                double minx = 1.0e+30;
                double maxx = -1.0e+30;
                double miny = 1.0e+30;
                double maxy = -1.0e+30;

                for (int i = 0; i < m_data_n; i++)
                {
                    if (minx > m_data_values[i])
                    {
                        minx = m_data_values[i];
                    }
                    if (maxx < m_data_values[i])
                    {
                        maxx = m_data_values[i];
                    }
                    double p = 0;
                    stats.calcSNDist_CDP_z(m_data_provs[i], ref p);
                    if (miny > p)
                    {
                        miny = p;
                    }
                    if (maxy < p)
                    {
                        maxy = p;
                    }
                }

                double stepx = 0;
                int noStepx = 0;
                mymisc.calcMinMaxIncl(minx, maxx, 3, ref minx, ref maxx, ref stepx, ref noStepx);
                double stepy = 0;
                int noStepy = 0;
                mymisc.calcMinMaxIncl(miny, maxy, 3, ref miny, ref maxy, ref stepy, ref noStepy);

                m_GDmacro.setXYMinMax(minx, maxx, miny, maxy);
                m_GDmacro.setAxisXYMinMax(minx, maxx, miny, maxy);

                // 目盛り
                {
                    Font fontStr = new Font("MS Gothic", 8);
                    Point pointStr = new Point(0, 0);
                    SolidBrush sb1 = new SolidBrush(Color.Black);
                    Point pbox = new Point(0, 0);
                    Point pbox1 = new Point(0, 0);
                    for (int i = 0; i < noStepx; i++)
                    {
                        int xofs = m_GDmacro.calcX(stepx * i + minx);
                        pbox.X = xofs;
                        pbox.Y = y0 + 3;
                        pbox1.X = xofs;
                        pbox1.Y = y0 - 3;
                        g.DrawLine(mypen, pbox, pbox1);
                        pointStr.X = xofs - 15;
                        pointStr.Y = y0 + 10;
                        // Every second label is pushed 10 pixels lower so that neighbouring value
                        // labels written in the "G" format do not overlap.
                        if (i % 2 == 1)
                        {
                            pointStr.Y = pointStr.Y + 10;
                        }
                        float xvalue = (float)(minx + stepx * i);
                        g.DrawString(xvalue.ToString("G"), fontStr, sb1, pointStr);
                    }
                    for (int i = 0; i < noStepy; i++)
                    {
                        int yofs = m_GDmacro.calcY(stepy * i + miny);
                        pbox.X = x0 - 3;
                        pbox.Y = yofs;
                        pbox1.X = x0 + 3;
                        pbox1.Y = yofs;
                        g.DrawLine(mypen, pbox, pbox1);
                        pointStr.X = x0 - 40;
                        pointStr.Y = yofs - 4;
                        float yvalue = (float)(miny + stepy * i);
                        g.DrawString(yvalue.ToString("F1"), fontStr, sb1, pointStr);
                    }
                    fontStr.Dispose();
                    sb1.Dispose();
                }

                Rectangle rect = new Rectangle(0, 0, elipSize, elipSize);
                SolidBrush sb = new SolidBrush(Color.Blue);
                for (int i = 0; i < m_data_n; i++)
                {
                    int pX = m_GDmacro.calcX(m_data_values[i]);
                    double p = 0;
                    stats.calcSNDist_CDP_z(m_data_provs[i], ref p);
                    int pY = m_GDmacro.calcY(p);

                    rect.X = pX - (int)((elipSize * 1.0) / 2.0);
                    rect.Y = pY - (int)((elipSize * 1.0) / 2.0);

                    g.FillEllipse(sb, rect);
                }
                // Same endpoints as in layout 1 with the coordinates swapped: the smallest value
                // with its score, then the largest value with its score.
                int xxx1 = m_GDmacro.calcX(m_data_values[0]);
                double pp = 0;
                stats.calcSNDist_CDP_z(m_data_provs[0], ref pp);
                int yyy1 = m_GDmacro.calcY(pp);
                Point pointS = new Point(xxx1, yyy1);
                xxx1 = m_GDmacro.calcX(m_data_values[m_data_n - 1]);
                stats.calcSNDist_CDP_z(m_data_provs[m_data_n - 1], ref pp);
                yyy1 = m_GDmacro.calcY(pp);
                Point pointE = new Point(xxx1, yyy1);
                mypen.Color = Color.Red;
                g.DrawLine(mypen, pointS, pointE);
                sb.Dispose();
            }
            else
            {
                // Layout 3: the horizontal axis is the sample value and the vertical axis is
                // cumulative probability from 0 to 1. In this branch the miny/maxy variables hold
                // the horizontal range and minx/maxx hold the vertical one.
                double sd = Math.Sqrt(m_data_unviasedVariance);

                double stdmin = -3;
                double stdmax = 3;

                double minx = 0;
                double maxx = 1;
                // Starts from mean ± 3 standard deviations and widens to the sorted sample's
                // extremes. For mean 10 and variance 4 this gives 4 to 16, which becomes 2 to 16
                // if the smallest value is 2.
                double miny = m_data_mean + sd * stdmin;
                double maxy = m_data_mean + sd * stdmax;
                if (miny > m_data_values[0])
                {
                    miny = m_data_values[0];
                }
                if (maxy < m_data_values[m_data_n - 1])
                {
                    maxy = m_data_values[m_data_n - 1];
                }

                double stepy = 0;
                int Ny = 0;
                mymisc.calcMinMaxIncl(miny, maxy, 3, ref miny, ref maxy, ref stepy, ref Ny);

                // The arguments are passed in the order horizontal range, then vertical range, so
                // the value range lands on X and 0–1 lands on Y.
                m_GDmacro.setXYMinMax(miny, maxy, minx, maxx);
                m_GDmacro.setAxisXYMinMax(miny, maxy, minx, maxx);


                Point pointS = new Point(0, 0);
                Point pointE = new Point(0, 0);
                // The red curve is the normal CDF for the supplied mean and sd, evaluated at 101
                // points and joined by 100 segments. For a range of -3 to 3 each step is 0.06.
                double yyy = miny;
                double stdz = (yyy - m_data_mean) / sd;
                double pp = 0;
                stats.calcSNDist_z_CDP(stdz, ref pp);
                int xxx1 = m_GDmacro.calcX(yyy);
                // minx is 0 here, so adding it leaves the probability unchanged.
                int yyy1 = m_GDmacro.calcY(pp + minx);
                pointS.X = xxx1;
                pointS.Y = yyy1;

                mypen.Color = Color.Red;
                for (int j = 1; j < 101; j++)
                {
                    yyy = (miny) + ((maxy - miny) * 1.0 / (100.0)) * j;
                    stdz = (yyy - m_data_mean) / sd;
                    stats.calcSNDist_z_CDP(stdz, ref pp);

                    xxx1 = m_GDmacro.calcX(yyy);
                    yyy1 = m_GDmacro.calcY(pp + minx);
                    pointE.X = xxx1;
                    pointE.Y = yyy1;

                    g.DrawLine(mypen, pointS, pointE);
                    pointS.X = pointE.X;
                    pointS.Y = pointE.Y;
                }

                // 目盛り
                {
                    Font fontStr = new Font("MS Gothic", 8);
                    Point pointStr = new Point(0, 0);
                    SolidBrush sb1 = new SolidBrush(Color.Black);
                    // The pen is still red from the curve, so the tick marks in this layout are
                    // drawn red. The value labels are staggered as in layout 2.
                    for (int i = 0; i < Ny; i++)
                    {
                        int xofs = m_GDmacro.calcX(stepy * i + miny);
                        pointS.X = xofs;
                        pointS.Y = y0 + 3;
                        pointE.X = xofs;
                        pointE.Y = y0 - 3;
                        g.DrawLine(mypen, pointS, pointE);
                        pointStr.X = xofs - 15;
                        pointStr.Y = y0 + 10;
                        if (i % 2 == 1)
                        {
                            pointStr.Y = pointStr.Y + 10;
                        }
                        float yvalue = (float)(miny + stepy * i);
                        g.DrawString(yvalue.ToString("G"), fontStr, sb1, pointStr);
                    }
                    double stepx = 0.1;
                    {
                        // Eleven fixed ticks label the probability axis 0.0, 0.1, … 1.0.
                        for (int i = 0, N = 11; i < N; i++)
                        {
                            int yofs = m_GDmacro.calcY(stepx * i + minx);
                            pointS.X = x0 - 3;
                            pointS.Y = yofs;
                            pointE.X = x0 + 3;
                            pointE.Y = yofs;
                            g.DrawLine(mypen, pointS, pointE);
                            pointStr.X = x0 - 40;
                            pointStr.Y = yofs - 4;
                            float xvalue = (float)(minx + stepx * i);
                            g.DrawString(xvalue.ToString("F1"), fontStr, sb1, pointStr);
                        }
                    }
                    fontStr.Dispose();
                    sb1.Dispose();
                }

                Rectangle rect = new Rectangle(0, 0, elipSize, elipSize);
                SolidBrush sb = new SolidBrush(Color.Blue);
                for (int i = 0; i < m_data_n; i++)
                {
                    int pX = m_GDmacro.calcX(m_data_values[i]);
                    int pY = y0;

                    rect.X = pX - (int)((elipSize * 1.0) / 2.0);
                    // Sample values appear as dots along the horizontal axis, placed 2 pixels
                    // below it, since pixel Y grows downward.
                    rect.Y = pY + 2;

                    g.FillEllipse(sb, rect);
                }
                mypen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                // Draws guides for about 20 of the points at most. With n = 50 the stride is 2,
                // giving 25 guides; with n below 20 the stride is forced up to 1 and every point
                // gets one.
                int ppp = m_data_n / 20;
                if (ppp <= 0)
                {
                    ppp = 1;
                }
                for (int i = 0; i < m_data_n; i += ppp)
                {
                    // Height of this point's plotting position on the probability axis.
                    int yyyx = m_GDmacro.calcY(m_data_provs[i] + minx);

                    double stdz1 = 0;
                    stats.calcSNDist_CDP_z(m_data_provs[i], ref stdz1);
                    // Value at which the fitted normal curve reaches that probability: the score
                    // scaled by sd and shifted by the mean.
                    double xxxx = m_data_mean + stdz1 * sd;

                    int xxxx1 = m_GDmacro.calcX(xxxx);
                    pointS.X = x0;
                    pointS.Y = yyyx;
                    pointE.X = xxxx1;
                    pointE.Y = yyyx;
                    g.DrawLine(mypen, pointS, pointE);
                    pointS.X = pointE.X;
                    pointS.Y = pointE.Y;

                    // The second dashed segment runs from the curve down to the observed value on
                    // the axis. How far it slants shows how far the observation lies from the
                    // value the normal model expects.
                    pointE.X = m_GDmacro.calcX(m_data_values[i]);
                    pointE.Y = y0;

                    g.DrawLine(mypen, pointS, pointE);
                }
                sb.Dispose();
            }

            mypen.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Every repaint, including the one caused by Refresh, redraws the whole graph.
        /// </summary>
        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            DrawGraph();
        }

        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            // Any button other than the left opens the point-size menu. It is placed at the form's
            // Location plus the click offset inside the panel.
            if (e.Button != MouseButtons.Left)
            {
                Point pt = this.Location;
                this.contextMenuStripGraphPlot.Show(pt.X + e.X, pt.Y + e.Y);
            }
        }

        /// <summary>
        /// CheckedChanged is raised both when a button becomes checked and when it becomes
        /// unchecked. The handler does not test Checked, so m_graph_kind ends up with the value
        /// from whichever handler runs last.
        /// </summary>
        private void radioButtonYokoQuantile_CheckedChanged(object sender, EventArgs e)
        {
            m_graph_kind = 1;

            // Refresh clears the panel and repaints it at once, which raises Paint and so calls
            // DrawGraph. DrawGraph is then called once more here.
            panelGraph.Refresh();
            DrawGraph();
        }

        /// <summary>
        /// Switches to layout 2. The same CheckedChanged behaviour as for layout 1 applies.
        /// </summary>
        private void radioButtonTateQuantile_CheckedChanged(object sender, EventArgs e)
        {
            m_graph_kind = 2;

            panelGraph.Refresh();
            DrawGraph();
        }

        /// <summary>
        /// Any kind other than 1 or 2 selects the cumulative layout in DrawGraph.
        /// </summary>
        private void radioButtonCumula_CheckedChanged(object sender, EventArgs e)
        {
            m_graph_kind = 3;

            panelGraph.Refresh();
            DrawGraph();
        }

        private void ToolStripMenuItemElipSize_Click(object sender, EventArgs e)
        {
            // The dialog is disposed on every path out of this handler, whether it was cancelled,
            // the text was rejected, or the size was accepted.
            SetElipSizeDlg dlg = new SetElipSizeDlg();

            Int32 size = m_GDmacro.getElipSize();

            dlg.textBoxSize.Text = size.ToString();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Parses the typed text as an integer into size. The label string is the name the
                // evaluator is given for this value.
                galroZa.evalInt eval = new galroZa.evalInt();
                eval.setValue("シンボルサイズ", dlg.textBoxSize.Text);
                // A nonzero result means the text was rejected. The old point size is then kept
                // and nothing is redrawn.
                if (eval.eval(ref size) != 0)
                {
                    dlg.Dispose();
                    return;
                }

                // The new diameter is used by every later DrawGraph call in all three layouts.
                m_GDmacro.setElipSize(size);

                panelGraph.Refresh();
                DrawGraph();
            }

            dlg.Dispose();
        }
    }
}
