/*
 * Plots a distribution, as a curve or as vertical bars, on a single panel, and lets the user read
 * values off it with the mouse. A caller first fills the form through one of four SetData
 * overloads. Each one sets the x range and a zero-based y range on a shared GDmacro, converts the
 * series to panel pixel points and records a graph type: 1 for a curve with shaded tails and a
 * mean marker, 2 for a curve with one shaded region, 0 for bars with an optional red index range.
 * DrawGraph reads only those stored fields and runs on every panel Paint, so it shows whichever
 * SetData ran last. Mouse down shows a popup with the nearest point's values or the x-axis value
 * under the cursor, and mouse up hides it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using ixneTec;
using galroZa;

namespace StatToolsCS
{
    /// <summary>
    /// Keeps all plot state in fields so repaints need nothing from the caller; every SetData
    /// overload replaces the main series, but tail polygons, the shaded region and the red range
    /// are only replaced by the overload that owns them, and DrawGraph checks m_graph_type so stale
    /// ones are not drawn.
    /// </summary>
    public class GeneralDistFuncForm : Form
    {
        /// <summary>
        /// Shared scaler: each SetData sets its ranges here, and DrawGraph and the mouse handler
        /// read the same ranges back, so pixels and data values stay consistent between calls.
        /// </summary>
        private GDmacro m_GDmacro;

        /// <summary>
        /// Drawing mode: 0 bars, 1 curve with tails and mean, 2 curve with a shaded region; it also
        /// picks the probability wording in the mouse readout.
        /// </summary>
        private int m_graph_type = 1;

        private string m_GraphTitle;

        private string m_GraphMemo;

        private int m_dist_data_n;
        /// <summary>
        /// Pixel positions of the series, parallel to the raw X and Y values in the next two
        /// arrays; the raw values feed the mouse readout and the bar-chart tick labels.
        /// </summary>
        private Point[] m_dist_data_XY;
        private double[] m_dist_data_X;
        private double[] m_dist_data_P;

        /// <summary>
        /// X of the mean exactly as passed in Xcent[0], not clamped; DrawGraph compares it with the
        /// axis range to choose between a line and a dot.
        /// </summary>
        private double m_data_meanValue = 0.0;
        /// <summary>
        /// Two pixel points of the mean marker: index 0 from Xcent[0]/Pcent[0], index 1 from
        /// Xcent[1]/Pcent[1].
        /// </summary>
        private Point[] m_dist_data_meanXPValue;

        // 信頼区間外
        private double m_data_cnfdIntvLeft = 0;
        /// <summary>
        /// With the left value above, these are the x values printed beside each shaded tail, each
        /// taken from vertex 1 of its polygon.
        /// </summary>
        private double m_data_cnfdIntvRigt = 0;
        /// <summary>
        /// Vertex counts and pixel polygons of the two tails; a count of 0 means that side is
        /// neither rebuilt nor drawn.
        /// </summary>
        private int m_extCnfdLeft_n;
        private Point[] m_extCnfdLeft_XY;
        private int m_extCnfdRigt_n;
        private Point[] m_extCnfdRigt_XY;

        /// <summary>
        /// Vertex count and pixel polygon of the type-2 shaded region.
        /// </summary>
        private int m_shiteiKukan_n;
        private Point[] m_shiteiKukan_XY;

        // 異常値
        private int m_Kmin;
        /// <summary>
        /// With m_Kmin above, an inclusive range of series indices whose bars are drawn red.
        /// </summary>
        private int m_Kmax;

        private IContainer components = null;
        /// <summary>
        /// The two text boxes are hidden popups inside the panel for the mouse readout; labelMemo
        /// shows the memo string.
        /// </summary>
        private Panel panelGraph;
        private TextBox textBoxAxis;
        private TextBox textBoxData;
        private Label labelMemo;

        public GeneralDistFuncForm()
        {
            InitializeComponent();
            // The scaler is sized from the panel as laid out by InitializeComponent, so it has to
            // be created after that call.
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height, 50, 350, 350, 50);
        }

        /// <summary>
        /// Type 1 setup. Xarr must be ascending with n at least 1, since Xarr[0] and Xarr[n-1]
        /// become the x range; Xcent and Pcent need two entries, and each tail array needs at least
        /// two entries when its count is positive, because index 1 is read as the printed bound.
        /// </summary>
        public void SetData(string title, string memo, int n, double[] Xarr, double[] Yarr, double[] Xcent, double[] Pcent, int _extCnfdLeft_n_, double[] _extCnfdLeft_X_, double[] _extCnfdLeft_Y_, int _extCnfdRigt_n_, double[] _extCnfdRigt_X_, double[] _extCnfdRigt_Y_)
        {
            LOG LOG = new LOG(on: false);
            m_graph_type = 1;
            m_GraphTitle = title;
            m_GraphMemo = memo;
            m_dist_data_n = n;
            m_dist_data_XY = new Point[m_dist_data_n];
            m_dist_data_X = new double[m_dist_data_n];
            m_dist_data_P = new double[m_dist_data_n];

            // 座標変換
            m_dist_data_meanXPValue = new Point[2];
            // Only the first and last X set the range, so the axis spans exactly the data with no
            // padding, unlike the bar overloads.
            double xMin = Xarr[0];
            double xMax = Xarr[n - 1];
            m_GDmacro.setXMinMax(xMin, xMax);
            double maxYY = -1E+30; // 最大値をとりあえず十分小さな値に
            for (int k = 0; k < m_dist_data_n; k++)
            {
                if (maxYY < Yarr[k])
                {
                    maxYY = Yarr[k];
                }
            }
            // The y axis starts at 0. The scaler is given 0 and the largest Y, then getAxisYMinMax
            // returns the axis limits it settled on, and those replace yMin and maxYY before
            // setYMinMax, so the points share the scale of the grid lines DrawGraph draws.
            double yMin = 0;
            m_GDmacro.setAxisYMinMax(yMin, maxYY);
            double yStp = 0;
            int yCnt = 0;
            m_GDmacro.getAxisYMinMax(ref yMin, ref maxYY, ref yStp, ref yCnt);
            m_GDmacro.setYMinMax(yMin, maxYY);

            // Each point is kept twice: raw for the readout and converted to panel pixels for
            // drawing.
            for (int i = 0; i < m_dist_data_n; i++)
            {
                m_dist_data_X[i] = Xarr[i];
                m_dist_data_P[i] = Yarr[i];
                m_dist_data_XY[i].X = m_GDmacro.calcX(Xarr[i]);
                m_dist_data_XY[i].Y = m_GDmacro.calcY(Yarr[i]);
            }

            // A mean end outside the data range is pinned 10 px beyond the nearer axis end rather
            // than converted; e.g. with xMax=5 and Xcent[0]=5.2, X becomes calcX(5)+10, while Y is
            // still converted from Pcent.
            if (Xcent[0] < xMin)
            {
                m_dist_data_meanXPValue[0].X = m_GDmacro.calcX(xMin) - 10;
            }
            else if (Xcent[0] > xMax)
            {
                m_dist_data_meanXPValue[0].X = m_GDmacro.calcX(xMax) + 10;
            }
            else
            {
                m_dist_data_meanXPValue[0].X = m_GDmacro.calcX(Xcent[0]);
            }
            m_dist_data_meanXPValue[0].Y = m_GDmacro.calcY(Pcent[0]);
            // The second end of the mean marker is clamped the same way.
            if (Xcent[1] < xMin)
            {
                m_dist_data_meanXPValue[1].X = m_GDmacro.calcX(xMin) - 10;
            }
            else if (Xcent[1] > xMax)
            {
                m_dist_data_meanXPValue[1].X = m_GDmacro.calcX(xMax) + 10;
            }
            else
            {
                m_dist_data_meanXPValue[1].X = m_GDmacro.calcX(Xcent[1]);
            }
            m_dist_data_meanXPValue[1].Y = m_GDmacro.calcY(Pcent[1]);



            // Stored unclamped so DrawGraph can tell when the mean lies outside the axis range.
            m_data_meanValue = Xcent[0];

            m_extCnfdLeft_n = _extCnfdLeft_n_;
            // Tails are optional; with a count of 0 the old polygon and bound stay as they were,
            // but DrawGraph skips that side.
            if (m_extCnfdLeft_n > 0)
            {
                m_data_cnfdIntvLeft = _extCnfdLeft_X_[1];
                m_extCnfdLeft_XY = new Point[m_extCnfdLeft_n];
                for (int i = 0; i < m_extCnfdLeft_n; i++)
                {
                    m_extCnfdLeft_XY[i].X = m_GDmacro.calcX(_extCnfdLeft_X_[i]);
                    m_extCnfdLeft_XY[i].Y = m_GDmacro.calcY(_extCnfdLeft_Y_[i]) + 1;  // +1 は x軸との間を少し開けるため
                }
            }
            m_extCnfdRigt_n = _extCnfdRigt_n_;
            if (m_extCnfdRigt_n > 0)
            {
                m_data_cnfdIntvRigt = _extCnfdRigt_X_[1];
                m_extCnfdRigt_XY = new Point[m_extCnfdRigt_n];
                for (int j = 0; j < m_extCnfdRigt_n; j++)
                {
                    m_extCnfdRigt_XY[j].X = m_GDmacro.calcX(_extCnfdRigt_X_[j]);
                    m_extCnfdRigt_XY[j].Y = m_GDmacro.calcY(_extCnfdRigt_Y_[j]) + 1; // +1 は x軸との間を少し開けるため
                }
            }
        }

        /// <summary>
        /// Type 2 setup: same range and point conversion as type 1, plus one shaded polygon; no
        /// tails or mean marker are computed, and this polygon's Y gets no +1 offset.
        /// </summary>
        public void SetData(string title, string memo, int n, double[] Xarr, double[] Yarr, int _shiteiKukan_n_, double[] _shiteiKukan_X_, double[] _shiteiKukan_Y_)
        {
            LOG LOG = new LOG(on: false);
            m_graph_type = 2;
            m_GraphTitle = title;
            m_GraphMemo = memo;
            m_dist_data_n = n;
            m_dist_data_XY = new Point[m_dist_data_n];
            m_dist_data_X = new double[m_dist_data_n];
            m_dist_data_P = new double[m_dist_data_n];

            // 座標変換
            double xMin = Xarr[0];
            double xMax = Xarr[n - 1];
            m_GDmacro.setXMinMax(xMin, xMax);
            double maxYY = -1E+30; // 最大値をとりあえず最小値に
            for (int k = 0; k < m_dist_data_n; k++)
            {
                if (maxYY < Yarr[k])
                {
                    maxYY = Yarr[k];
                }
            }

            double yMin = 0;
            m_GDmacro.setAxisYMinMax(yMin, maxYY);  
            double yStp = 0;
            int yCnt = 0;
            m_GDmacro.getAxisYMinMax(ref yMin, ref maxYY, ref yStp, ref yCnt);
            m_GDmacro.setYMinMax(yMin,maxYY);

            for (int i = 0; i < m_dist_data_n; i++)
            {
                m_dist_data_X[i] = Xarr[i];
                m_dist_data_P[i] = Yarr[i];
                m_dist_data_XY[i].X = m_GDmacro.calcX(Xarr[i]);
                m_dist_data_XY[i].Y = m_GDmacro.calcY(Yarr[i]);
            }

            m_shiteiKukan_n = _shiteiKukan_n_;
            if (m_shiteiKukan_n > 0)
            {
                m_shiteiKukan_XY = new Point[m_shiteiKukan_n];
                for (int i = 0; i < m_shiteiKukan_n; i++)
                {
                    m_shiteiKukan_XY[i].X = m_GDmacro.calcX(_shiteiKukan_X_[i]);
                    m_shiteiKukan_XY[i].Y = m_GDmacro.calcY(_shiteiKukan_Y_[i]);
                }
            }
        }
      
        /// <summary>
        /// Type 0 bar setup without highlighting. The x range is widened by one unit on each side,
        /// e.g. X from 0 to 10 gives an axis from -1 to 11, so the end bars sit inside the axis.
        /// </summary>
        public void SetData(string title, string memo, int n, double[] Xarr, double[] Yarr)
        {
            LOG LOG = new LOG(on: false);
            m_graph_type = 0;
            m_GraphTitle = title;
            m_GraphMemo = memo;
            m_dist_data_n = n;
            m_dist_data_XY = new Point[m_dist_data_n];
            m_dist_data_X = new double[m_dist_data_n];
            m_dist_data_P = new double[m_dist_data_n];

            // 座標変換
            double xMin = Xarr[0];
            double xMax = Xarr[n - 1];
            m_GDmacro.setXMinMax(xMin - 1, xMax + 1);
            double maxYY = -1E+30; // 最大値をとりあえず最小値に
            for (int k = 0; k < m_dist_data_n; k++)
            {
                if (maxYY < Yarr[k])
                {
                    maxYY = Yarr[k];
                }
            }
            double yMin = 0;
            m_GDmacro.setAxisYMinMax(yMin, maxYY);
            double yStp = 0;
            int yCnt = 0;
            m_GDmacro.getAxisYMinMax(ref yMin, ref maxYY, ref yStp, ref yCnt);
            m_GDmacro.setYMinMax(yMin, maxYY);

            for (int i = 0; i < m_dist_data_n; i++)
            {
                m_dist_data_X[i] = Xarr[i];
                m_dist_data_P[i] = Yarr[i];
                m_dist_data_XY[i].X = m_GDmacro.calcX(Xarr[i]);
                m_dist_data_XY[i].Y = m_GDmacro.calcY(Yarr[i]);
            }

            // Kmin above Kmax makes the red range empty: no index satisfies i >= m_Kmin && i <=
            // m_Kmax in DrawGraph.
            m_Kmin = 1000000;
            m_Kmax = -1000000;
        }

        /// <summary>
        /// Same as the previous overload, but bars whose index lies in Kmin..Kmax inclusive are
        /// drawn red; the bounds are series indices, not X values.
        /// </summary>
        public void SetData(string title, string memo, int n, double[] Xarr, double[] Yarr, int Kmin, int Kmax)
        {
            LOG LOG = new LOG(on: false);
            m_graph_type = 0;
            m_GraphTitle = title;
            m_GraphMemo = memo;
            m_dist_data_n = n;
            m_dist_data_XY = new Point[m_dist_data_n];
            m_dist_data_X = new double[m_dist_data_n];
            m_dist_data_P = new double[m_dist_data_n];

            // 座標変換
            double xMin = Xarr[0];
            double xMax = Xarr[n - 1];
            m_GDmacro.setXMinMax(xMin - 1, xMax + 1);
            double maxYY = -1E+30; // 最大値をとりあえず最小値に
            for (int k = 0; k < m_dist_data_n; k++)
            {
                if (maxYY < Yarr[k])
                {
                    maxYY = Yarr[k];
                }
            }
            double yMin = 0;
            m_GDmacro.setAxisYMinMax(yMin, maxYY);
            double yStp = 0;
            int yCnt = 0;
            m_GDmacro.getAxisYMinMax(ref yMin, ref maxYY, ref yStp, ref yCnt);
            m_GDmacro.setYMinMax(yMin, maxYY);

            for (int i = 0; i < m_dist_data_n; i++)
            {
                m_dist_data_X[i] = Xarr[i];
                m_dist_data_P[i] = Yarr[i];
                m_dist_data_XY[i].X = m_GDmacro.calcX(Xarr[i]);
                m_dist_data_XY[i].Y = m_GDmacro.calcY(Yarr[i]);
            }

            m_Kmin = Kmin;
            m_Kmax = Kmax;
            LOG.trace((int)LOG.LogKind.TRACE, "m_Kmin = " + m_Kmin.ToString() + ", m_Kmax = " + m_Kmax.ToString() + "\n");
        }

        private void GeneralDistFuncForm_Load(object sender, EventArgs e)
        {
            // Placeholder caption only; DrawGraph sets Text to m_GraphTitle on every paint.
            Text = "＊＊＊＊分布＊＊＊＊";
            MaximizeBox = false;
            MinimizeBox = false;
            panelGraph.BackColor = Color.White;
        }

        /// <summary>
        /// Draws in layers: shaded regions first so axes and series paint over them, then the x
        /// axis and its labels, the series, the y axis with dashed grid lines, and for type 1 the
        /// mean marker last. It draws through a Graphics taken from the panel handle, so it can
        /// also be called directly, and it relies on a SetData overload having run first. The pens,
        /// brushes and fonts it creates are disposed at the end.
        /// </summary>
        public void DrawGraph()
        {
            LOG LOG = new LOG(on: false);
            Text = m_GraphTitle;
            labelMemo.Text = m_GraphMemo;

            Graphics graphics = Graphics.FromHwnd(panelGraph.Handle);
            // Created 10 wide and narrowed to 1 at once; this pen is reused for axes, series and
            // the mean line, with colour and width changed along the way.
            Pen pen = new Pen(Color.Black, 10f);
            pen.Width = 1f;
            pen.StartCap = (pen.EndCap = LineCap.Flat);
            Font font = new Font("MS Gothic", 8f);
            SolidBrush solidBrush = new SolidBrush(Color.DarkBlue);
            SolidBrush hatchBrush = new SolidBrush(Color.FromArgb(200, 200, 200));

            // Tick lengths and label gaps are scaled by this ratio; e.g. a ratio of 1.5 turns the
            // 4 px tick half-length into 6 px.
            double graphicRatio = m_GDmacro.getGraphicRatio();

            // 信頼区間データ
            if (m_graph_type == 1)
            {
                if (m_extCnfdLeft_n > 0)
                {
                    graphics.FillPolygon(hatchBrush, m_extCnfdLeft_XY);

                    // The bound label goes below vertex 1 of the polygon, 12 units left and 10
                    // down before scaling.
                    Point textPos = new Point(m_extCnfdLeft_XY[1].X - (int)(12.0 * graphicRatio), m_extCnfdLeft_XY[1].Y + (int)(10.0 * graphicRatio));
                    // Truncates toward zero to two decimals, e.g. 1.239 gives 1.23 and -1.239
                    // gives -1.23; every value label below uses the same pattern.
                    double value = (int)(m_data_cnfdIntvLeft * 100.0) / 100.0;
                    graphics.DrawString(((float)value).ToString(), font, solidBrush, textPos);
                }
                if (m_extCnfdRigt_n > 0)
                {
                    graphics.FillPolygon(hatchBrush, m_extCnfdRigt_XY);

                    Point textPos = new Point(m_extCnfdRigt_XY[1].X - (int)(12.0 * graphicRatio), m_extCnfdRigt_XY[1].Y + (int)(10.0 * graphicRatio));
                    double value = (int)(m_data_cnfdIntvRigt * 100.0) / 100.0;
                    graphics.DrawString(((float)value).ToString(), font, solidBrush, textPos);
                }
            }
            if (m_graph_type == 2 && (m_shiteiKukan_n > 0))
            {
                SolidBrush brush2 = new SolidBrush(Color.FromArgb(242, 158, 160)); //明るいピンク
                graphics.FillPolygon(brush2, m_shiteiKukan_XY);
                brush2.Dispose();
            }

            // X軸の描画
            double xMin = 0.0; 
            double xMax = 0.0;
            double xStp = 0.0;
            double xCnt = 0.0;
            m_GDmacro.getXYMinMax(ref xMin, ref xMax, ref xStp, ref xCnt);

            int xStrPos = 0;
            int yPos = 0;
            int xEndPos = 0;
            int yPos2 = 0;
            // As used below, xStrPos and xEndPos are the pixel ends of the x axis, yPos its pixel
            // row and yPos2 the top of the y axis.
            m_GDmacro.getXYStrEnd(ref xStrPos, ref xEndPos, ref yPos, ref yPos2); 

            Point point = new Point(xStrPos, yPos);
            Point point2 = new Point(xEndPos, yPos);
            graphics.DrawLine(pen, point, point2);

            // Curves get ticks and labels only at the two axis ends, showing the axis range; bar
            // charts label data positions instead.
            if ((m_graph_type == 1) || (m_graph_type == 2))
            {
                Point point31 = new Point(xStrPos, yPos + (int)(4.0 * graphicRatio));
                Point point32 = new Point(xStrPos, yPos - (int)(4.0 * graphicRatio));
                graphics.DrawLine(pen, point31, point32);
                string label = ((float)((int)(xMin * 100.0) / 100.0)).ToString();
                float fontSize = font.Size;
                int labelLength = label.Length;
                // Label width is estimated as font size times character count, and the label
                // shifts left by half of that to centre under the tick; e.g. "12.5" at size 8
                // gives 32 and a 16-unit shift before scaling.
                float labelWidth = fontSize * labelLength;
                Point point33 = new Point(xStrPos - (int)(labelWidth / 2f * graphicRatio), yPos + (int)(24.0 * graphicRatio));
                graphics.DrawString(label, font, solidBrush, point33);

                Point point41 = new Point(xEndPos, yPos + (int)(4.0 * graphicRatio));
                Point point42 = new Point(xEndPos, yPos - (int)(4.0 * graphicRatio));
                graphics.DrawLine(pen, point41, point42);
                label = ((float)((int)(xMax * 100.0) / 100.0)).ToString();
                labelLength = label.Length;
                labelWidth = fontSize * labelLength;
                Point point43 = new Point(xEndPos - (int)(labelWidth / 2f * graphicRatio), yPos + (int)(24.0 * graphicRatio));
                graphics.DrawString(label, font, solidBrush, point43);
            }
            else
            {
                Point point51 = new Point(m_dist_data_XY[0].X, yPos + (int)(4.0 * graphicRatio));
                Point point52 = new Point(m_dist_data_XY[0].X, yPos - (int)(4.0 * graphicRatio));
                graphics.DrawLine(pen, point51, point52);
                string label = ((float)((int)(m_dist_data_X[0] * 100.0) / 100.0)).ToString();
                float fontSize = font.Size;
                int labelLength = label.Length;
                float labelWidth = fontSize * labelLength;
                Point point53 = new Point(m_dist_data_XY[0].X - (int)(labelWidth / 2f * graphicRatio), yPos + (int)(12.0 * graphicRatio));
                graphics.DrawString(label, font, solidBrush, point53);

                // Aims at about ten interior ticks: n=25 gives step 2 and ticks at indices 2
                // through 22, while below 10 points the step is raised to 1. The first and last
                // points are labelled outside the loop, which stops before n-1.
                int tickStep = (int)(m_dist_data_n / 10.0);
                if (tickStep < 1)
                {
                    tickStep = 1;
                }
                for (int i = tickStep; i < m_dist_data_n - 1; i += tickStep)
                {
                    point51.X = m_dist_data_XY[i].X;
                    point51.Y = yPos + (int)(4.0 * graphicRatio);
                    point52.X = m_dist_data_XY[i].X;
                    point52.Y = yPos - (int)(4.0 * graphicRatio);
                    graphics.DrawLine(pen, point51, point52);

                    label = ((float)((int)(m_dist_data_X[i] * 100.0) / 100.0)).ToString();
                    labelLength = label.Length;
                    labelWidth = fontSize * labelLength;
                    Point point54 = new Point(m_dist_data_XY[i].X - (int)(labelWidth / 2f * graphicRatio), yPos + (int)(12.0 * graphicRatio));
                    graphics.DrawString(label, font, solidBrush, point54);
                }

                Point point61 = new Point(m_dist_data_XY[m_dist_data_n - 1].X, yPos + (int)(4.0 * graphicRatio));
                Point point62 = new Point(m_dist_data_XY[m_dist_data_n - 1].X, yPos - (int)(4.0 * graphicRatio));
                graphics.DrawLine(pen, point61, point62);
                label = ((float)((int)(m_dist_data_X[m_dist_data_n - 1] * 100.0) / 100.0)).ToString();
                labelLength = label.Length;
                labelWidth = fontSize * labelLength;
                Point point63 = new Point(m_dist_data_XY[m_dist_data_n - 1].X - (int)(labelWidth / 2.0 * graphicRatio), yPos + (int)(12.0 * graphicRatio));
                graphics.DrawString(label, font, solidBrush, point63);
            }

            Point pt = default(Point);
            Point pt2 = default(Point);
            // (m_graph_type == 1, or m_graph_type == 2) のときは小さな円のデータをつないでいる。
            if ((m_graph_type == 1) || (m_graph_type == 2))
            {
                // Consecutive points are joined in array order, so Xarr's order sets the curve's
                // path.
                for (int i = 1; i < m_dist_data_n; i++)
                {
                    pt.X = m_dist_data_XY[i - 1].X;
                    pt.Y = m_dist_data_XY[i - 1].Y;
                    pt2.X = m_dist_data_XY[i].X;
                    pt2.Y = m_dist_data_XY[i].Y;
                    graphics.DrawLine(pen, pt, pt2);
                }
            }
            else // 各データごとに縦線をひいている
            {
                SolidBrush brush1 = new SolidBrush(Color.FromArgb(0, 0, 255)); //描画する色
                for (int i = 0; i < m_dist_data_n; i++)
                {
                    // Each bar runs from the pixel row of Y=0 up to the data point, and a 5 px dot
                    // is placed just above its tip.
                    pt.X  = m_dist_data_XY[i].X;
                    pt.Y  = m_GDmacro.calcY(0);
                    pt2.X = m_dist_data_XY[i].X;
                    pt2.Y = m_dist_data_XY[i].Y;

                    // 異常値に該当するデータは色を変える（赤くする）
                    if ((i >= m_Kmin) && (i <= m_Kmax))
                    {
                        brush1.Color = Color.Red;
                        pen.Color = Color.Red;
                    }
                    else
                    {
                        brush1.Color = Color.Blue;
                        pen.Color = Color.Blue;
                    }
                    graphics.DrawLine(pen, pt, pt2);

                    Rectangle rect = new Rectangle(pt2.X - 2, pt2.Y - 5, 5, 5);
                    graphics.FillEllipse(brush1, rect);
                }
                brush1.Dispose();
            }
            // The bar loop leaves the pen red or blue, so black is restored before the y axis is
            // drawn.
            pen.Color = Color.Black;


            // Y軸の描画
            double yMin = 0.0;
            double yMax = 0.0;
            double yStp = 0.0;
            int yCnt = 0;
            // The same axis values used for scaling in SetData give the grid: yCnt dashed lines
            // from yMin in steps of yStp, each labelled 33 px left of the axis.
            m_GDmacro.getAxisYMinMax(ref yMin, ref yMax, ref yStp, ref yCnt);

            Point pt3 = new Point(xStrPos, yPos);
            Point pt4 = new Point(xStrPos, yPos2);
            graphics.DrawLine(pen, pt3, pt4);

            Point labelPoint = new Point(0, 0);
            Pen pen2 = new Pen(Color.Gray, 1f);
            pen2.Width = 1f;
            pen2.StartCap = (pen2.EndCap = LineCap.Flat);
            pen2.DashStyle = DashStyle.Dash;
            Font font2 = new Font("MS Gothic", 8f);
            for (int i = 0; i < yCnt; i++)
            {
                double yy = yMin + yStp * (double)i;

                pt3.X = xStrPos;
                pt3.Y = m_GDmacro.calcY(yy);
                pt4.X = xEndPos;
                pt4.Y = pt3.Y;
                graphics.DrawLine(pen2, pt3, pt4);
                labelPoint.X = pt3.X - 33;
                labelPoint.Y = pt3.Y - 4;
                graphics.DrawString(((float)yy).ToString("G"), font2, solidBrush, labelPoint);
            }


            // 平均値の描画
            if (m_graph_type == 1)
            {
                double dispValue = 0;
                // Above 2e+07 the value is shown as it is, which also keeps the times-100 product
                // within int.MaxValue (about 2.147e+09) in the truncating cast; 3e+07 times 100
                // would not fit.
                if (m_data_meanValue > 2e+07)
                {
                    dispValue = m_data_meanValue;   //あまりに大きな数字はそのまま
                }
                else
                {
                    dispValue = (int)(m_data_meanValue * 100.0) / 100.0;
                }
                string mText = ((float)dispValue).ToString();

                // A throwaway TextBox is passed to CoordinateTextBox with the marker position and
                // panel width, and only the Left it ends up with is used as the label's x; the
                // text itself is drawn with DrawString, not shown as a control.
                TextBox textBox = new TextBox();
                textBox.Text = mText;
                int x = m_dist_data_meanXPValue[0].X;
                int labelY = m_dist_data_meanXPValue[0].Y - (int)(20.0 * graphicRatio);
                miscellaneous miscellaneous = new miscellaneous();
                miscellaneous.CoordinateTextBox(ref textBox, x, labelY, panelGraph.Size.Width);
                x = textBox.Left;
                Point point31 = new Point(x, labelY);
                graphics.DrawString(mText, font, solidBrush, point31);

                pt.X = m_dist_data_meanXPValue[0].X;
                pt.Y = m_dist_data_meanXPValue[0].Y;
                pt2.X = m_dist_data_meanXPValue[1].X;
                pt2.Y = m_dist_data_meanXPValue[1].Y;
                // 平均値が信頼区間の外だったり，Y=0 と重なってしまう場合の処理
                // 信頼区間の外の場合：精度とかの問題でこの可能性はゼロではないらしい
                // Y=0と重なる場合：実質的に発生してしまう
                if ((m_data_meanValue < xMin) || (m_data_meanValue > xMax) || (Math.Abs(pt2.Y - pt.Y) < 10))
                {
                    // The fallback is a 10x10 red dot whose bottom edge sits on the x-axis row
                    // (point2.Y is yPos) at the marker's x; otherwise a 2 px red line joins the
                    // two mean points.
                    Color color = Color.FromArgb(255, 0, 0);
                    Rectangle rect = new Rectangle(pt.X, (point2.Y - 10), 10, 10);
                    SolidBrush brush1 = new SolidBrush(color);
                    graphics.FillEllipse(brush1, rect);
                    brush1.Dispose();
                }
                else
                {                
                    pen.Color = Color.Red;
                    pen.Width = 2f;
                    graphics.DrawLine(pen, pt, pt2);
                }
            }
            pen.Dispose();
            font.Dispose();
            solidBrush.Dispose();
            hatchBrush.Dispose();
            pen2.Dispose();
            font2.Dispose();

            graphics.Dispose();
        }

        /// <summary>
        /// Every repaint redraws from the stored fields through DrawGraph's own Graphics rather
        /// than e.Graphics.
        /// </summary>
        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            DrawGraph();
        }


        /// <summary>
        /// Left-button readout. It first hit-tests every point within a squared pixel distance of
        /// 40, about 6 px: a click 3 px right and 4 px below a point gives 25 and counts. When a
        /// point is hit, its X truncated to three decimals and its Y in exponent form are shown,
        /// and the axis check is skipped.
        /// </summary>
        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            miscellaneous miscellaneous = new miscellaneous();
            double minDist2 = 1E+30;
            int x = e.X;
            int y = e.Y;
            int nearest = -1;
            textBoxData.Text = "";
            // y値の描画
            for (int i = 0; i < m_dist_data_n; i++)
            {
                int dist2 = (x - m_dist_data_XY[i].X) * (x - m_dist_data_XY[i].X) + (y - m_dist_data_XY[i].Y) * (y - m_dist_data_XY[i].Y);
                // The comparison is strict, so on a tie the earlier point wins; the popup is
                // rewritten each time a closer point is found, so it ends on the nearest.
                if (dist2 <= 40 && dist2 < minDist2)
                {
                    nearest = i;
                    minDist2 = dist2;
                    double xValue = m_dist_data_X[i];
                    double pValue = m_dist_data_P[i];
                    xValue = (int)(xValue * 1000.0) / 1000.0;
                    string text = "確率密度 = ";
                    if (m_graph_type == 0)
                    {
                        text = "確率 = ";
                    }

                    textBoxData.Text = "Ｘ値＝" + ((float)xValue).ToString() + "\r\n" + text + ((float)pValue).ToString("e");
                    miscellaneous.CoordinateTextBox(ref textBoxData, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                }
            }
            if (nearest >= 0)
            {
                textBoxData.Visible = true;
                return;
            }

            // X軸に対応する値の描画
            double xMin = 0.0;
            double xMax = 0.0;
            double xStp = 0.0;
            double xCnt = 0.0;
            m_GDmacro.getXYMinMax(ref xMin, ref xMax, ref xStp, ref xCnt);

            int xStrPos = 0;
            int yPos = 0;
            int xEndPos = 0;
            int yPos2 = 0;
            m_GDmacro.getXYStrEnd(ref xStrPos, ref xEndPos, ref yPos, ref yPos2);

            // Otherwise a click within 3 px of the x-axis row maps linearly back to a data value:
            // with ends at 50 and 350 px, xMin 0 and xMax 10, a click at x=200 gives 0 +
            // 150*10/300 = 5.
            if (x >= xStrPos && x <= xEndPos && y >= yPos - 3 && y <= yPos + 3)
            {
                double axisValue = xMin + (x - xStrPos) * (xMax - xMin) / (xEndPos - xStrPos);
                axisValue = (int)(axisValue * 100.0) / 100.0;
                textBoxAxis.Text = ((float)axisValue).ToString();
                miscellaneous.CoordinateTextBox(ref textBoxAxis, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                textBoxAxis.Visible = true;
            }
        }

        /// <summary>
        /// Both popups vanish on release, so values are visible only while the button is held.
        /// </summary>
        private void panelGraph_MouseUp(object sender, MouseEventArgs e)
        {
            textBoxData.Visible = false;
            textBoxAxis.Visible = false;
        }

        /// <summary>
        /// Releases the designer container; the drawing objects are created and disposed inside
        /// DrawGraph.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the panel fills the 400x400 client area and owns the memo label and
        /// both popups, so their Location values are relative to the panel, and the popups start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelGraph = new System.Windows.Forms.Panel();
            this.labelMemo = new System.Windows.Forms.Label();
            this.textBoxAxis = new System.Windows.Forms.TextBox();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.panelGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGraph
            // 
            this.panelGraph.BackColor = System.Drawing.SystemColors.Control;
            this.panelGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGraph.Controls.Add(this.labelMemo);
            this.panelGraph.Controls.Add(this.textBoxAxis);
            this.panelGraph.Controls.Add(this.textBoxData);
            this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraph.Location = new System.Drawing.Point(0, 0);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(400, 400);
            this.panelGraph.TabIndex = 0;
            this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGraph_Paint);
            this.panelGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseDown);
            this.panelGraph.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseUp);
            // 
            // labelMemo
            // 
            this.labelMemo.Location = new System.Drawing.Point(260, 3);
            this.labelMemo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMemo.Name = "labelMemo";
            this.labelMemo.Size = new System.Drawing.Size(136, 46);
            this.labelMemo.TabIndex = 5;
            // 
            // textBoxAxis
            // 
            this.textBoxAxis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxAxis.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxAxis.ForeColor = System.Drawing.Color.Red;
            this.textBoxAxis.Location = new System.Drawing.Point(116, 34);
            this.textBoxAxis.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxAxis.Multiline = true;
            this.textBoxAxis.Name = "textBoxAxis";
            this.textBoxAxis.Size = new System.Drawing.Size(38, 24);
            this.textBoxAxis.TabIndex = 3;
            this.textBoxAxis.Visible = false;
            // 
            // textBoxData
            // 
            this.textBoxData.BackColor = System.Drawing.Color.White;
            this.textBoxData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxData.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxData.Location = new System.Drawing.Point(29, 91);
            this.textBoxData.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxData.Multiline = true;
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.Size = new System.Drawing.Size(147, 30);
            this.textBoxData.TabIndex = 2;
            this.textBoxData.Visible = false;
            // 
            // GeneralDistFuncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "GeneralDistFuncForm";
            this.Text = "分布関数";
            this.Load += new System.EventHandler(this.GeneralDistFuncForm_Load);
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
