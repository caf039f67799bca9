/*
 * Draws a plot that compares the sorted sample's empirical step function with a normal cumulative
 * curve built from the supplied mean and variance, and marks the Kolmogorov-Smirnov maximum gap in
 * red. SetData stores the sorted sample and the gap's position. Every Paint of the panel then
 * calls DrawGraph, which reads that state. DrawGraph indexes the first and last sorted values, so
 * SetData must have run with n of at least 1 before the panel first paints. A non-left click opens
 * a menu that changes the dot size kept in m_GDmacro and redraws the plot.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using galroZa;
using ixneTec;

namespace StatToolsCS
{
    public partial class KSCDPPlotForm : Form
    {
        /// <summary>
        /// Holds the value-to-pixel mapping and the dot size, and is shared by DrawGraph and the
        /// size menu handler.
        /// </summary>
        private GDmacro m_GDmacro = null;

        private int m_data_n;
        /// <summary>
        /// Ascending copy of the sample; DrawGraph takes its first and last entries as the x range.
        /// </summary>
        private double[] m_data_values = null;
        private double[] m_data_provs = null;
        private double m_data_mean = 0;
        private double m_data_unviasedVariance = 0;

        /// <summary>
        /// X value of the largest gap, with the two probabilities at that x that bound the red
        /// segment.
        /// </summary>
        private double m_KS_DmaxXval = 0;
        private double m_KS_DmaxPmin = 0;
        private double m_KS_DmaxPmax = 0;

        public KSCDPPlotForm()
        {
            InitializeComponent();

            // Must follow InitializeComponent, since panelGraph only exists after it; uses the
            // panel's 400 by 400 design size.
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height);
        }

        private void KSCDPPlotForm_Load(object sender, EventArgs e)
        {
            Text = "経験分布関数と累積確率分布";
            MaximizeBox = false;
            MinimizeBox = false;

            panelGraph.BackColor = Color.White;
        }

        /// <summary>
        /// Only the first n entries of value are read, so value must hold at least n items.
        /// </summary>
        public void SetData(int n, double[] value, double mean, double var, 
             double DmaxXval, double DmaxPmin, double DmaxPmax)
        {
            LOG theLOG = new LOG();

            m_data_mean = mean;
            m_data_unviasedVariance = var;

            List<double> valueList = new List<double>();
            for (int i = 0; i < n; i++) valueList.Add(value[i]);
            // Sorting lets DrawGraph read the range from the array ends and walk the step function
            // from left to right.
            valueList.Sort();

            m_data_n = n;
            m_data_values = new double[m_data_n];
            for (int i = 0; i < m_data_n; i++) m_data_values[i] = valueList[i];

            m_data_provs = new double[m_data_n];
            // Step heights (i+1)/n, so n = 4 gives 0.25, 0.5, 0.75, 1.0.
            for (int i = 0; i < m_data_n; i++) m_data_provs[i] = (i + 1) * 1.0 / m_data_n;

            m_KS_DmaxXval = DmaxXval;
            m_KS_DmaxPmin = DmaxPmin;
            m_KS_DmaxPmax = DmaxPmax;
        }

        private void DrawGraph()
        {
            LOG theLOG = new LOG();

            // Draws through a Graphics opened on the panel's handle, so the method also works when
            // called outside Paint, as the size menu does; it is disposed at the end.
            Graphics graphics = Graphics.FromHwnd(panelGraph.Handle);

            Pen myPen;
            myPen = new Pen(Color.Black, 1);
            myPen.Width = 1;
            myPen.StartCap = LineCap.Flat;
            myPen.EndCap = LineCap.Flat;

            int XFrom, XTo, YFrom, YTo;
            XFrom = 0;
            XTo = 0;
            YFrom = 0;
            YTo = 0;

            // 横軸
            m_GDmacro.getXStrEnd(ref XFrom, ref XTo);
            // The horizontal axis lies at height YFrom and the vertical axis at XFrom, so they
            // meet at (XFrom, YFrom).
            m_GDmacro.getYStrEnd(ref YFrom, ref YTo);
            Point pFrom = new Point(XFrom, YFrom);
            Point pTo = new Point(XTo, YFrom);
            graphics.DrawLine(myPen, pFrom, pTo);

            // 縦軸
            pFrom.X = XFrom;
            pFrom.Y = YFrom;
            pTo.X = XFrom;
            pTo.Y = YTo;
            graphics.DrawLine(myPen, pFrom, pTo);

            MathStatistics theMathStatistics = new MathStatistics();
            MathMisc theMathMisc = new MathMisc();

            double sigma = Math.Sqrt(m_data_unviasedVariance);

            double XMin = m_data_values[0];
            double XMax = m_data_values[m_data_n - 1];
            m_GDmacro.setAxisXMinMax(XMin, XMax);

            double XInterval = 0;
            int nXInterval = 0;
            // XMin and XMax are passed by ref and overwritten with the axis range, together with
            // its tick step and count, before setXMinMax fixes the x mapping.
            m_GDmacro.getAxisXMinMax(ref XMin, ref XMax, ref XInterval, ref nXInterval);
            m_GDmacro.setXMinMax(XMin, XMax);
            // The y axis is fixed to the probability range 0 to 1.
            m_GDmacro.setYMinMax(0, 1);

            Font fontLabel = new Font("MS Gothic", 8.0f);
            Point pLabel = new Point(0, 0);
            SolidBrush myBrushLabel = new SolidBrush(Color.Black);

            Point pCoordFrom = new Point(0, 0);
            Point pCoordTo = new Point(0, 0);

            // 横軸目盛
            for (int i = 0; i < nXInterval; i++)
            {
                double value = XMin + XInterval * i;

                int nXx = m_GDmacro.calcX(value);
                pCoordFrom.X = nXx;
                pCoordFrom.Y = YFrom + 3;
                pCoordTo.X = nXx;
                pCoordTo.Y = YFrom - 3;
                graphics.DrawLine(myPen, pCoordFrom, pCoordTo);

                pLabel.X = nXx - 10;
                pLabel.Y = YFrom + 10;
                // Labels of odd ticks drop a further 10 pixels, which staggers the labels on two
                // rows.
                if (i % 2 == 1) pLabel.Y += 10;
                string strValue = ((float)value).ToString("G");
                graphics.DrawString(strValue, fontLabel, myBrushLabel, pLabel);
            }

            // 累積確率分布略線

            double YMin = 0.0;
            // Ticks and labels at 0.2, 0.4, 0.6, 0.8 and 1.0; each label sits 30 pixels left of
            // the vertical axis.
            for (int i = 1; i <= 5; i++)
            {
                double avalue = 0.2 * i;

                int nXy = m_GDmacro.calcY(avalue);
                pCoordFrom.X = XFrom - 3;
                pCoordFrom.Y = nXy;
                pCoordTo.X = XFrom + 3;
                pCoordTo.Y = nXy;
                graphics.DrawLine(myPen, pCoordFrom, pCoordTo);

                pLabel.X = XFrom - 30;
                pLabel.Y = nXy - 4;
                string strValue = ((float)(YMin + 0.2 * i)).ToString("G");
                graphics.DrawString(strValue, fontLabel, myBrushLabel, pLabel);
            }

            // 経験分布関数

            int nElipSize = m_GDmacro.getElipSize();
            Rectangle myElipRect = new Rectangle(0, 0, nElipSize, nElipSize);
            SolidBrush myBrush = new SolidBrush(Color.Blue);

            // Each sample is a blue dot centred on the horizontal axis; with size 6 its box starts
            // 3 pixels left of and above the point.
            for (int i = 0; i < m_data_n; i++)
            {
                double value = m_data_values[i];

                int nX = m_GDmacro.calcX(value);
                int nY = YFrom;

                myElipRect.X = nX - (int)(nElipSize * 1.0 / 2);
                myElipRect.Y = nY - (int)(nElipSize * 1.0 / 2);

                graphics.FillEllipse(myBrush, myElipRect);
            }

            // 累積正規分布

            myPen.Color = Color.Brown;
            myPen.Width = 1;
            myPen.DashStyle = DashStyle.Dash;
            // Draws 100 segments across [XMin, XMax]. On i == 1 the start point is first set at
            // XMin. Each x is standardised as z = (x - mean) / sigma, and the probability returned
            // through dPg becomes the y. For example, with XMin 0 and XMax 10, i = 1 ends the
            // first segment at x = 0.1.
            for (int i = 1; i < 100 + 1; i++)
            {
                double dValueX = 0;
                if (i == 1)
                {
                    dValueX = XMin;
                    double dXz = (dValueX - m_data_mean) / sigma;
                    double dPg = 0;
                    double dPx = theMathStatistics.calcSNDist_z_CDP(dXz, ref dPg);

                    int nXx = m_GDmacro.calcX(dValueX);
                    int nXy = m_GDmacro.calcY(dPg);

                    pFrom.X = nXx;
                    pFrom.Y = nXy;
                }

                dValueX = XMin + (XMax - XMin) * 1.0 / 100 * i;
                double dXz2 = (dValueX - m_data_mean) / sigma;
                double dPg2 = 0;
                double dPx2 = theMathStatistics.calcSNDist_z_CDP(dXz2, ref dPg2);
                int nXx2 = m_GDmacro.calcX(dValueX);
                int nXy2 = m_GDmacro.calcY(dPg2);
                pTo.X = nXx2;
                pTo.Y = nXy2;

                graphics.DrawLine(myPen, pFrom, pTo);

                pFrom.X = pTo.X;
                pFrom.Y = pTo.Y;
            }

            // 累積確率分布　片側

            myPen.Color = Color.Blue;
            myPen.Width = 1;
            myPen.DashStyle = DashStyle.Solid;
            // Starts at (XMin, 0). Each sorted value gets a line to (x_i, i/n) and then a vertical
            // rise at the same x to (i+1)/n. For n = 4 this is a line to (x_0, 0) and a rise to
            // 0.25, then a line to (x_1, 0.25) and a rise to 0.5. After the last value, the line
            // runs to (XMax, 1).
            for (int i = 0; i < m_data_n; i++)
            {
                if (i == 0)
                {
                    double dStartValueX = XMin;
                    double dStartProv = 0;

                    int nStartXx = m_GDmacro.calcX(dStartValueX);
                    int nStartXy = m_GDmacro.calcY(dStartProv);

                    pFrom.X = nStartXx;
                    pFrom.Y = nStartXy;
                }

                double dValueX = m_data_values[i];
                double dProv = 1.0 * 1 / m_data_n * i;
                int nXx = m_GDmacro.calcX(dValueX);
                int nXy = m_GDmacro.calcY(dProv);

                pTo.X = nXx;
                pTo.Y = nXy;

                graphics.DrawLine(myPen, pFrom, pTo);

                pFrom.X = pTo.X;
                pFrom.Y = pTo.Y;

                // 累積確率分布　片側

                double dNextProv = 1.0 / m_data_n * (i + 1);

                int nNextXx = nXx;
                int nNextXy = m_GDmacro.calcY(dNextProv);

                pTo.X = nNextXx;
                pTo.Y = nNextXy;

                graphics.DrawLine(myPen, pFrom, pTo);

                pFrom.X = pTo.X;
                pFrom.Y = pTo.Y;

                if (i == m_data_n - 1)
                {
                    double dEndValueX = XMax;
                    double dEndProv = 1;

                    int nEndXx = m_GDmacro.calcX(dEndValueX);
                    int nEndXy = m_GDmacro.calcY(dEndProv);

                    pTo.X = nEndXx;
                    pTo.Y = nEndXy;

                    graphics.DrawLine(myPen, pFrom, pTo);
                }
            }

            // Kolmogolov-Smirnovの最大差

            myPen.Color = Color.Red;
            myPen.Width = 3;
            pFrom.X = m_GDmacro.calcX(m_KS_DmaxXval);
            pFrom.Y = m_GDmacro.calcY(m_KS_DmaxPmin);
            pTo.X = pFrom.X;
            pTo.Y = m_GDmacro.calcY(m_KS_DmaxPmax);
            // When the gap spans fewer than 2 pixels, a red dot is drawn in place of the thick
            // line, so the gap still shows.
            if (Math.Abs(pTo.Y - pFrom.Y) < 2)
            {
                myElipRect.X = pTo.X - (int)(nElipSize * 1.0 / 2);
                myElipRect.Y = pTo.Y - (int)(nElipSize * 1.0 / 2);
                SolidBrush myBrush2 = new SolidBrush(Color.FromArgb(255, 0, 0));

                graphics.FillEllipse(myBrush2, myElipRect);
                myBrush2.Dispose();
            }
            else
            {
                graphics.DrawLine(myPen, pFrom, pTo);
            }

            // Dashed line from the gap's lower-probability end down to the horizontal axis,
            // marking its x position.
            pTo.Y = YFrom + 0;
            myPen.Width = 1;
            myPen.DashStyle = DashStyle.Dash;
            graphics.DrawLine(myPen, pFrom, pTo);

            // 説明
            Font fontLabel2 = new Font("MS Gothic", 8.0f);
            SolidBrush myBrushLabel2 = new SolidBrush(Color.Black);
            Point pLabel2 = new Point(0, 0);

            // Legend in the top-left corner: a dashed brown line for the normal curve and a solid
            // blue line for the empirical function.
            pFrom.X = 10;
            pFrom.Y = 8;
            pTo.X = 40;
            pTo.Y = 8;
            myPen.Color = Color.Brown;
            myPen.Width = 1;
            myPen.DashStyle = DashStyle.Dash;
            graphics.DrawLine(myPen, pFrom, pTo);
            pLabel2.X = pTo.X + 10;
            pLabel2.Y = pTo.Y - 4;
            graphics.DrawString("累積確率分布", fontLabel2, myBrushLabel2, pLabel2);

            pFrom.X = 10;
            pFrom.Y = 20;
            pTo.X = 40;
            pTo.Y = 20;
            myPen.Color = Color.Blue;
            myPen.DashStyle = DashStyle.Solid;
            graphics.DrawLine(myPen, pFrom, pTo);
            pLabel2.X = pTo.X + 10;
            pLabel2.Y = pTo.Y - 4;
            graphics.DrawString("経験分布関数", fontLabel2, myBrushLabel2, pLabel2);

            myPen.Dispose();
            fontLabel.Dispose();
            myBrushLabel.Dispose();
            myBrush.Dispose();
            fontLabel2.Dispose();
            myBrushLabel2.Dispose();
            graphics.Dispose();
        }

        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            DrawGraph();
        }

        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            // Any button other than the left one opens the menu, placed at the form's Location
            // offset by the mouse position inside the panel.
            if (e.Button != MouseButtons.Left)
            {
                Point p = this.Location;
                contextMenuStripGraphPlot.Show(p.X + e.X, p.Y + e.Y);
            }
        }

        private void ToolStripMenuItemElipSize_Click(object sender, EventArgs e)
        {
            SetElipSizeDlg theDlg = new SetElipSizeDlg();

            int nElipSize = m_GDmacro.getElipSize();
            // The dialog opens with the current dot size filled in.
            theDlg.textBoxSize.Text = nElipSize.ToString();

            if (theDlg.ShowDialog(this) == DialogResult.OK)
            {
                evalInt theEvalInt = new evalInt();
                theEvalInt.setValue("シンボルサイズ", theDlg.textBoxSize.Text);
                // A nonzero result from eval returns early, so the stored size stays unchanged.
                if (theEvalInt.eval(ref nElipSize) != 0)
                {
                    theDlg.Dispose();
                    return;
                }

                m_GDmacro.setElipSize(nElipSize);

                // Refresh repaints the panel, which runs DrawGraph through Paint, and DrawGraph is
                // then called once more directly.
                panelGraph.Refresh();
                DrawGraph();
            }
            theDlg.Dispose();
        }
    }
}
