/*
 * Shows a scatter plot of (X, Y) points with the straight line y = a0 + a1·x on a WinForms panel,
 * and lets the user inspect, pan and zoom it and change the Y axis. SetData copies the points,
 * finds their extremes, lets the GDmacro object pick axis ranges and tick steps, clips the line to
 * the axis box and turns everything into pixel positions. All data-to-pixel conversion goes
 * through GDmacro's calcX/calcY, so every handler that changes the view calls CalcPntLocation and
 * then redraws. Mouse and key handlers pass press positions, drag, wheel and modifier state to
 * GDmacro. The context menu opens dialogs for the symbol size and the Y axis range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ixneTec;
using galroZa;

namespace StatToolsCS
{
    public class PlotDataGraphFormF : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panelGraph;

        private System.Windows.Forms.TextBox textBoxData;

        private System.Windows.Forms.ContextMenuStrip contextMenuStripGraphPlot;

        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemElipSize;

        private System.Windows.Forms.ToolStripMenuItem setAxisParametersToolStripMenuItem;

        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// The calls in this class use this object for axis ranges and ticks, the data-to-pixel
        /// mapping, mouse drag and wheel state, modifier key flags and the symbol size.
        /// </summary>
        private GDmacro m_GDmacro;

        private string m_title;

        /// <summary>
        /// Number of points; after SetData it is the length of the id, X, Y and location arrays.
        /// </summary>
        private int m_data_n;

        private string m_valueNameX;

        private string m_valueNameY;

        private string[] m_data_id;

        private double[] m_data_X;

        private double[] m_data_Y;

        /// <summary>
        /// Pixel position of each point. CalcPntLocation rebuilds it after every view change, and
        /// both drawing and the click hit test read it.
        /// </summary>
        private System.Drawing.Point[] m_data_locations;

        /// <summary>
        /// Intercept and slope of the line y = a0 + a1·x that CalcRegretLine clips.
        /// </summary>
        private double m_a0;
        private double m_a1;
        /// <summary>
        /// Clipped line endpoints in data units, with [0] = x and [1] = y. CalcRegretLine fills
        /// them and CalcPntLocation reads them.
        /// </summary>
        private double[] m_PS = new double[2];
        private double[] m_PE = new double[2];

        /// <summary>
        /// The same two endpoints in pixels, drawn as the green line.
        /// </summary>
        private System.Drawing.Point[] m_data_RegLine = new System.Drawing.Point[2];

        /// <summary>
        /// Raw extremes of the data from SetData, passed to GDmacro to choose the axes.
        /// </summary>
        private double m_Xmin;
        private double m_Xmax;
        private double m_Ymin;
        private double m_Ymax;

        /// <summary>
        /// Axis bounds used for clipping the line; the Y pair also changes when the axis dialog is
        /// accepted.
        /// </summary>
        private double m_AxisXmin;
        private double m_AxisXmax;
        private double m_AxisYmin;
        private double m_AxisYmax;

        /// <summary>
        /// GDmacro is built after InitializeComponent so panelGraph exists; its designer size is
        /// 400×400.
        /// </summary>
        public PlotDataGraphFormF()
        {
            InitializeComponent();

            m_GDmacro = new GDmacro(panelGraph.Size.Width , panelGraph.Size.Height );
        }

        /// <summary>
        /// The caption comes from the title given to SetData, and the tooltip tells the user the
        /// mouse controls for moving and scaling.
        /// </summary>
        private void PlotDataGraphFormF_Load(object sender, System.EventArgs e)
        {
            Text = m_title;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimizeBox = false;

            panelGraph.BackColor = System.Drawing.Color.White;
            toolTip1.SetToolTip(panelGraph, "移動：Mouse\r\n伸縮：MouseWheel");
        }

        /// <summary>
        /// Clips the line to the axis box: it evaluates y at AxisXmin and AxisXmax, and any end
        /// outside the Y range is moved to where the line meets that bound, x = (bound − a0) / a1.
        /// Example: a0 = 0, a1 = 2, X 0..10, Y 0..10 gives YS = 0 (inside) and YE = 20 (above), so
        /// PS = (0, 0) and PE = (5, 10). When a1 is 0, YS equals YE, so both ends fall in the same
        /// band and no branch divides by a1.
        /// </summary>
        private void CalcRegretLine()
        {
            double XS, YS, XE, YE;
            XS = m_AxisXmin;
            YS = m_a0 + m_a1 * XS;
            // Start lies below the box.
            if(YS < m_AxisYmin)
            {
                XE = m_AxisXmax;
                YE = m_a0 + m_a1 * XE;
                // Both ends below: the line misses the box and the unclipped ends are kept.
                if(YE < m_AxisYmin) {
                    m_PS[0] = XS;
                    m_PS[1] = YS;
                    m_PE[0] = XE;
                    m_PE[1] = YE;
                    return;
                }
                // The line rises through the whole box, so both ends are moved onto the Y bounds.
                if(YE > m_AxisYmax) {
                    m_PS[0] = (m_AxisYmin - m_a0) / m_a1;
                    m_PS[1] = m_AxisYmin;
                    m_PE[0] = (m_AxisYmax - m_a0) / m_a1;
                    m_PE[1] = m_AxisYmax;
                    return;
                }
                // Rises into the box: the start moves up to AxisYmin and the end stays.
                m_PS[0] = (m_AxisYmin - m_a0) / m_a1;
                m_PS[1] = m_AxisYmin;
                m_PE[0] = XE;
                m_PE[1] = YE;
                return;
            }
            // Start lies above the box; the cases mirror the ones above.
            if(YS > m_AxisYmax)
            {
                XE = m_AxisXmax;
                YE = m_a0 + m_a1 * XE;
                if(YE < m_AxisYmin) {
                    m_PS[0] = (m_AxisYmax - m_a0) / m_a1;
                    m_PS[1] = m_AxisYmax;
                    m_PE[0] = (m_AxisYmin - m_a0) / m_a1;
                    m_PE[1] = m_AxisYmin;
                    return;
                }
                if(YE > m_AxisYmax) {
                    m_PS[0] = XS;
                    m_PS[1] = YS;
                    m_PE[0] = XE;
                    m_PE[1] = YE;
                    return;
                }
                m_PS[0] = (m_AxisYmax - m_a0) / m_a1;
                m_PS[1] = m_AxisYmax;
                m_PE[0] = XE;
                m_PE[1] = YE;
                return;
            }
            // Start is inside the box, so only the end may need clipping.
            XE = m_AxisXmax;
            YE = m_a0 + m_a1 * XE;
            if(YE < m_AxisYmin) {
                m_PS[0] = XS;
                m_PS[1] = YS;
                m_PE[0] = (m_AxisYmin - m_a0) / m_a1;
                m_PE[1] = m_AxisYmin;
                return;
            }
            if(YE > m_AxisYmax) {
                m_PS[0] = XS;
                m_PS[1] = YS;
                m_PE[0] = (m_AxisYmax - m_a0) / m_a1;
                m_PE[1] = m_AxisYmax;
                return;
            }
            m_PS[0] = XS;
            m_PS[1] = YS;
            m_PE[0] = XE;
            m_PE[1] = YE;
        }

        /// <summary>
        /// Converts every point and both line endpoints to pixels with the current GDmacro mapping.
        /// When the axis changes, CalcRegretLine must run first because this reads m_PS and m_PE.
        /// </summary>
        private void CalcPntLocation()
        {
            for(int i = 0; i < m_data_n; ++i) {
                m_data_locations[i].X = m_GDmacro.calcX(m_data_X[i]);
                m_data_locations[i].Y = m_GDmacro.calcY(m_data_Y[i]);
            }
            m_data_RegLine[0].X = m_GDmacro.calcX(m_PS[0]);
            m_data_RegLine[0].Y = m_GDmacro.calcY(m_PS[1]);
            m_data_RegLine[1].X = m_GDmacro.calcX(m_PE[0]);
            m_data_RegLine[1].Y = m_GDmacro.calcY(m_PE[1]);
        }

        /// <summary>
        /// Loads new data and rebuilds the view state. ids, X and Y must hold at least n entries,
        /// or the copy loop throws IndexOutOfRangeException.
        /// </summary>
        public void SetData(string title , string valNameX , string valNameY , int n , string[] ids , double[] X ,
            double[] Y , double a0 , double a1)
        {
            new LOG();
            m_title = title;
            m_valueNameX = valNameX;
            m_valueNameY = valNameY;
            m_data_n = n;
            m_data_id = null;
            m_data_X = null;
            m_data_Y = null;
            m_data_locations = null;
            m_data_id = new string[m_data_n];
            m_data_X = new double[m_data_n];
            m_data_Y = new double[m_data_n];
            m_data_locations = new Point[m_data_n];
            m_a0 = a0;
            m_a1 = a1;
            int xStrBegin = 0, xStrEnd = 0;
            m_GDmacro.getXStrEnd(ref xStrBegin, ref xStrEnd);
            // Sentinels of ±1e30 let the first point replace both min and max; with n = 0 they are
            // passed on unchanged to GDmacro.
            m_Xmin = 1.0e30;
            m_Xmax = -1.0e30;
            m_Ymin = 1.0e30;
            m_Ymax = -1.0e30;
            for(int i = 0; i < m_data_n; ++i) {
                m_data_id[i] = ids[i];
                m_data_X[i] = X[i];
                m_data_Y[i] = Y[i];
                m_data_locations[i].X = 0;
                m_data_locations[i].Y = 0;
                if(m_Xmin > m_data_X[i]) {
                    m_Xmin = m_data_X[i];
                }
                if(m_Xmax < m_data_X[i]) {
                    m_Xmax = m_data_X[i];
                }
                if(m_Ymin > m_data_Y[i]) {
                    m_Ymin = m_data_Y[i];
                }
                if(m_Ymax < m_data_Y[i]) {
                    m_Ymax = m_data_Y[i];
                }
            }
            // GDmacro turns the raw extremes into axis ranges; the chosen bounds are read back and
            // installed as the plotting range for each axis.
            m_GDmacro.setAxisXMinMax(m_Xmin , m_Xmax);
            m_GDmacro.setAxisYMinMax(m_Ymin , m_Ymax);
            double xMin = 0.0, xMax = 0.0, xIncl = 0.0;
            int n0 = 0;
            m_GDmacro.getAxisXMinMax(ref xMin, ref xMax, ref xIncl, ref n0);
            m_GDmacro.setXMinMax(xMin, xMax);
            m_AxisXmin = xMin;
            m_AxisXmax = xMax;
            // The x-named locals are reused here to hold the Y axis values.
            m_GDmacro.getAxisYMinMax(ref xMin, ref xMax, ref xIncl, ref n0);
            m_GDmacro.setYMinMax(xMin, xMax);
            m_AxisYmin = xMin;
            m_AxisYmax = xMax;
            // The line is clipped against the new axis bounds before the pixel conversion reads
            // its endpoints.
            CalcRegretLine();
            CalcPntLocation();
        }

        /// <summary>
        /// Draws straight onto the panel through a Graphics from its window handle, not the one in
        /// the Paint event. It draws the axes at yMin and xMin, dashed grid lines with tick labels,
        /// axis names, red point circles and the green line, then disposes every pen, brush and
        /// font it made.
        /// </summary>
        private void DrawGraph()
        {
            Graphics Gr = Graphics.FromHwnd(this.panelGraph.Handle);
            System.Drawing.Pen AxisPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1f);
            AxisPen.Width = 1f;
            AxisPen.StartCap = AxisPen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            double xMin = 0.0, xMax = 0.0, xIncl = 0.0;
            int n = 0;
            m_GDmacro.getAxisXMinMax(ref xMin, ref xMax, ref xIncl, ref n);
            double yMin = 0.0, yMax = 0.0, yIncl = 0.0;
            int m = 0;
            m_GDmacro.getAxisYMinMax(ref yMin, ref yMax, ref yIncl, ref m);
            // The X axis runs horizontally at yMin and the Y axis vertically at xMin.
            System.Drawing.Point ptS = new System.Drawing.Point(m_GDmacro.calcX(xMin), m_GDmacro.calcY(yMin));
            System.Drawing.Point ptE = new System.Drawing.Point(m_GDmacro.calcX(xMax), m_GDmacro.calcY(yMin));
            Gr.DrawLine(AxisPen, ptS, ptE);
            ptS = new System.Drawing.Point(m_GDmacro.calcX(xMin), m_GDmacro.calcY(yMin));
            ptE = new System.Drawing.Point(m_GDmacro.calcX(xMin), m_GDmacro.calcY(yMax));
            Gr.DrawLine(AxisPen, ptS, ptE);
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.DarkBlue);
            System.Drawing.Font Font = new System.Drawing.Font("MS Gothic", 8f);
            System.Drawing.Point pt = new System.Drawing.Point(0, 0);
            System.Drawing.Point ptA = new System.Drawing.Point(0, 0);
            System.Drawing.Point ptB = new System.Drawing.Point(0, 0);
            System.Drawing.Pen DashPen = new System.Drawing.Pen(System.Drawing.Color.Gray, 1f);
            DashPen.Width = 1f;
            DashPen.StartCap = DashPen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            DashPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // Grid lines for tick indexes 1 to n−1; the line at xMin is skipped because the Y axis
            // is drawn there. Example: range 0..10, step 2, n = 6 gives dashed lines at 2, 4, 6, 8
            // and 10.
            for (int i = 1; i < n; i++)
			{
                double xGrid = xMin + xIncl * i;
                pt.X = m_GDmacro.calcX(xGrid);
                pt.Y = m_GDmacro.calcY(yMin);
                ptA.X = pt.X;
                ptA.Y = m_GDmacro.calcY(yMax);
                Gr.DrawLine(DashPen, pt, ptA);
                float xVal = (float)xGrid;
				string xStr = xVal.ToString();
				int size = xStr.Length;
                // The label is shifted 8 px left for each character and 4 px below the axis, so
                // "2.5" starts 24 px left of its grid line.
                ptB.X = pt.X - size * 8;
                ptB.Y = pt.Y + 4;
                Gr.DrawString(xStr, Font, brush, (System.Drawing.PointF)ptB);
			}
            // The X name starts at the middle of the axis, 20 px below it.
            ptB.X = m_GDmacro.calcX((xMin + xMax) / 2.0);
            ptB.Y = m_GDmacro.calcY(yMin) + 20;
            Gr.DrawString(m_valueNameX, Font, brush, (System.Drawing.PointF)ptB);
            System.Drawing.Brush brush2 = new System.Drawing.SolidBrush(System.Drawing.Color.DarkBlue);
            System.Drawing.Font Font2 = new System.Drawing.Font("MS Gothic", 8f);
            System.Drawing.Point pt2 = new System.Drawing.Point(0, 0);
            System.Drawing.Point ptA2 = new System.Drawing.Point(0, 0);
            System.Drawing.Point ptB2 = new System.Drawing.Point(0, 0);
            System.Drawing.Pen DashPen2 = new System.Drawing.Pen(System.Drawing.Color.Gray, 1f);
            DashPen2.Width = 1f;
            DashPen2.StartCap = DashPen2.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            DashPen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            for (int j = 1; j < m; j++)
			{
                double yGrid = yMin + yIncl * j;
                pt2.X = m_GDmacro.calcX(xMin);
                pt2.Y = m_GDmacro.calcY(yGrid);
                ptA2.X = m_GDmacro.calcX(xMax);
                ptA2.Y = pt2.Y;
                Gr.DrawLine(DashPen2, pt2, ptA2);
                float yVal = (float)yGrid;
				string yStr = yVal.ToString();
				int size2 = yStr.Length;
                // Y tick labels use the same 8 px per character shift and sit 4 px above their
                // grid line.
                ptB2.X = pt2.X - size2 * 8;
                ptB2.Y = pt2.Y - 4;
                Gr.DrawString(yStr, Font2, brush2, (System.Drawing.PointF)ptB2);
			}
            // The Y name goes 20 px left of and 20 px above the top of the Y axis.
            ptB2.X = m_GDmacro.calcX(xMin) - 20;
            ptB2.Y = m_GDmacro.calcY(yMax) - 20;
            Gr.DrawString(m_valueNameY, Font2, brush2, (System.Drawing.PointF)ptB2);
            System.Drawing.Pen pen6 = new System.Drawing.Pen(System.Drawing.Color.Gray, 1f);
            pen6.Width = 1f;
            pen6.StartCap = pen6.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            pen6.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            pen6.Color = System.Drawing.Color.Blue;
            // Circle diameter in pixels, set from the symbol-size dialog.
            int elipSize = m_GDmacro.getElipSize();
            for (int k = 0; k < m_data_n; k++)
			{
                // Centres an elipSize-pixel circle on the point. Example: X=100, size 7 gives left =
                // (int)96.5 = 96.
                Rectangle rect = new Rectangle(
                    (int)(m_data_locations[k].X - elipSize / 2.0), 
                    (int)(m_data_locations[k].Y - elipSize / 2.0), elipSize, elipSize);
				SolidBrush brush3 = new SolidBrush(System.Drawing.Color.Red);
                Gr.FillEllipse(brush3, rect);
                brush3.Dispose();
			}
            // AxisPen is reused in green for the line after the axes are finished with it.
            AxisPen.Color = System.Drawing.Color.Green;
            Gr.DrawLine(AxisPen, this.m_data_RegLine[0], m_data_RegLine[1]);
            AxisPen.Dispose();
            brush.Dispose();
            Font.Dispose();
            DashPen.Dispose();
            brush2.Dispose();
            Font2.Dispose();
            DashPen2.Dispose();
            pen6.Dispose();
            Gr.Dispose();
        }

        /// <summary>
        /// Every repaint redraws the whole plot through DrawGraph.
        /// </summary>
        private void panelGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            DrawGraph();
        }

        /// <summary>
        /// A left press picks the nearest point less than 10 px away (squared distance under 100),
        /// shows its id and values in textBoxData near the cursor, and records the press for
        /// dragging. Any other button opens the context menu at the form's Location plus the click
        /// offset.
        /// </summary>
        private void panelGraph_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            miscellaneous misc = new miscellaneous();
            if(e.Button == System.Windows.Forms.MouseButtons.Left) {
                double R = 1.0e30;
                int xData = e.X;
                int yData = e.Y;
                int id = -1;
                textBoxData.Text = "";
                for(int i = 0; i < m_data_n; i++) {
                    int L = (xData - this.m_data_locations[i].X) * (xData - this.m_data_locations[i].X)
                        + (yData - this.m_data_locations[i].Y) * (yData - this.m_data_locations[i].Y);
                    // Strict comparisons keep the earlier point on ties. Example: a click at
                    // (105,100) with points at (100,100) and (110,100) gives L = 25 for both, so
                    // the first one stays.
                    if(L < 100 && (double)L < R) {
                        id = i;
                        R = (double)L;
                        textBoxData.Text = (string)(m_data_id[i] + "\r\n" + 
                            this.m_valueNameX + " : " + ((float)this.m_data_X[i]).ToString() + "\r\n" + 
                            this.m_valueNameY + " : " + ((float)this.m_data_Y[i]).ToString());
                        // The box is repositioned each time a nearer point is found, so it ends
                        // beside the chosen one.
                        misc.CoordinateTextBox(ref textBoxData , e.Location.X , e.Location.Y , panelGraph.Size.Width);
                    }
                }
                if(id >= 0) {
                    textBoxData.Visible = true;
                }
                // Both stored mouse positions are set to the press point, so the first drag step
                // is measured from here.
                m_GDmacro.setMouseXYMae(xData , yData);
                m_GDmacro.setMouseXYIma(xData , yData);
                m_GDmacro.setButtonDownPressed(1);
                return;
            }
            Point location = this.Location;
            this.contextMenuStripGraphPlot.Show(location.X + e.X , location.Y + e.Y);
        }

        /// <summary>
        /// Releasing the left button hides the value box and clears the pressed flag, which ends
        /// dragging.
        /// </summary>
        private void panelGraph_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if(e.Button == System.Windows.Forms.MouseButtons.Left) {
                textBoxData.Visible = false;
                m_GDmacro.setButtonDownPressed(0);
            }
        }

        /// <summary>
        /// Pans only while the left-button flag is set and the stored press position is not
        /// negative. After GDmacro shifts the mapping, pixels are recomputed, Refresh erases the
        /// panel, and DrawGraph redraws it at once.
        /// </summary>
        private void panelGraph_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if(m_GDmacro.getLButtonDownPressed() == 0) {
                return;
            }
            int xMouse, yMouse;
            xMouse = yMouse = 0;
            m_GDmacro.getMouseXYMae(ref xMouse, ref yMouse);
            if(xMouse < 0 || yMouse < 0) {
                return;
            }
            m_GDmacro.moveMouse(e.X , e.Y);
            CalcPntLocation();
            panelGraph.Refresh();
            DrawGraph();
        }

        /// <summary>
        /// Zoom does not depend on button state; GDmacro reads the wheel event and the same
        /// recompute-and-redraw steps follow.
        /// </summary>
        private void panelGraph_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_GDmacro.controlMouseWheel(e);
            CalcPntLocation();
            panelGraph.Refresh();
            DrawGraph();
        }

        /// <summary>
        /// Opens the size dialog with the current size filled in. The entry is applied only when
        /// the dialog returns OK and evalInt.eval returns 0; otherwise the size stays as it was.
        /// </summary>
        private void ToolStripMenuItemElipSize_Click(object sender, System.EventArgs e)
        {
            SetElipSizeDlg dlgElipS = new SetElipSizeDlg();
            int elipS = m_GDmacro.getElipSize();
            dlgElipS.textBoxSize.Text = elipS.ToString();
            if(dlgElipS.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                evalInt integralValue = new evalInt();
                integralValue.setValue("シンボルサイズ" , dlgElipS.textBoxSize.Text);
                if(integralValue.eval(ref elipS) != 0) {
                    dlgElipS.Dispose();
                } else {
                    m_GDmacro.setElipSize(elipS);
                    panelGraph.Refresh();
                    DrawGraph();
                }
            }
            dlgElipS.Dispose();
        }

        /// <summary>
        /// Fills the dialog with the current Y axis as float strings, then parses maximum, minimum
        /// and step in that order, and the first parse failure stops the chain. Max ≤ min or a step
        /// ≤ 0 shows a message and changes nothing; the X axis is never touched.
        /// </summary>
        private void setAxisParametersToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            double YMin = 0.0, YMax = 0.0, YIncl = 0.0;
            int N = 0;
            m_GDmacro.getAxisYMinMax(ref YMin, ref YMax, ref YIncl, ref N);
            SetAxisParameterDlg dlgSetAxisParam = new SetAxisParameterDlg();
            dlgSetAxisParam.textBoxMax.Text = ((float)YMax).ToString();
            dlgSetAxisParam.textBoxMin.Text = ((float)YMin).ToString();
            dlgSetAxisParam.textBoxIncl.Text = ((float)YIncl).ToString();
            if(dlgSetAxisParam.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                evalDouble dvalue = new evalDouble();
                dvalue.setValue("最大値" , dlgSetAxisParam.textBoxMax.Text);
                if(dvalue.eval(ref YMax) != 0) {
                    dlgSetAxisParam.Dispose();
                } else {
                    dvalue.setValue("最小値" , dlgSetAxisParam.textBoxMin.Text);
                    if(dvalue.eval(ref YMin) != 0) {
                        dlgSetAxisParam.Dispose();
                    } else {
                        dvalue.setValue("刻み幅" , dlgSetAxisParam.textBoxIncl.Text);
                        if(dvalue.eval(ref YIncl) != 0) {
                            dlgSetAxisParam.Dispose();
                        } else {
                            if(YMax <= YMin) {
                                System.Windows.Forms.MessageBox.Show("最大値<=最小値　です");
                                dlgSetAxisParam.Dispose();
                            } else {
                                if(YIncl <= 0.0) {
                                    System.Windows.Forms.MessageBox.Show("刻み幅が不正です");
                                    dlgSetAxisParam.Dispose();
                                } else {
                                    // Tick count is the whole number of steps plus one. Example:
                                    // 0..10 with step 3 gives (int)3.33 + 1 = 4 ticks, at 0, 3, 6
                                    // and 9.
                                    N = (int)((YMax - YMin) / YIncl) + 1;
                                    m_GDmacro.setAxisYMinMax(YMin , YMax , YIncl , N);
                                    m_GDmacro.setYMinMax(YMin , YMax);
                                    m_AxisYmin = YMin;
                                    m_AxisYmax = YMax;
                                    // The new Y bounds can change where the line crosses the box,
                                    // so it is clipped again before the pixels are recomputed.
                                    CalcRegretLine();
                                    CalcPntLocation();
                                    panelGraph.Refresh();
                                    DrawGraph();
                                }
                            }
                        }
                    }
                }
            }
            dlgSetAxisParam.Dispose();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the panel; Shift, Control and Alt are
        /// copied into GDmacro as 1/0 flags.
        /// </summary>
        private void PlotDataGraphForm4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.Shift) {
                m_GDmacro.setShiftKeyPressState(1);
            } else {
                m_GDmacro.setShiftKeyPressState(0);
            }
            if(e.Control) {
                m_GDmacro.setControlKeyPressState(1);
            } else {
                m_GDmacro.setControlKeyPressState(0);
            }
            if(e.Alt) {
                m_GDmacro.setAltKeyPressState(1);
                return;
            }
            m_GDmacro.setAltKeyPressState(0);
        }

        /// <summary>
        /// Applies the same modifier mapping when a key is released, so the flags follow what the
        /// event reports.
        /// </summary>
        private void PlotDataGraphForm4_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.Shift) {
                m_GDmacro.setShiftKeyPressState(1);
            } else {
                m_GDmacro.setShiftKeyPressState(0);
            }
            if(e.Control) {
                m_GDmacro.setControlKeyPressState(1);
            } else {
                m_GDmacro.setControlKeyPressState(0);
            }
            if(e.Alt) {
                m_GDmacro.setAltKeyPressState(1);
                return;
            }
            m_GDmacro.setAltKeyPressState(0);
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu and the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 400×400 panel docked to fill the fixed-size form, with a hidden
        /// multiline value box inside it, a two-item context menu, and the paint, mouse and key
        /// handlers wired up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.contextMenuStripGraphPlot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemElipSize = new System.Windows.Forms.ToolStripMenuItem();
            this.setAxisParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelGraph.SuspendLayout();
            this.contextMenuStripGraphPlot.SuspendLayout();
            this.SuspendLayout();
            //
            //panelGraph
            //
            this.panelGraph.AutoScroll = true;
            this.panelGraph.BackColor = System.Drawing.SystemColors.Control;
            this.panelGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGraph.Controls.Add(this.textBoxData);
            this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraph.Location = new System.Drawing.Point(0, 0);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(400, 400);
            this.panelGraph.TabIndex = 0;
            this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGraph_Paint);
            this.panelGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseDown);
            this.panelGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseMove);
            this.panelGraph.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseUp);
            this.panelGraph.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseWheel);
            //
            //textBoxData
            //
            this.textBoxData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxData.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxData.Location = new System.Drawing.Point(0, 0);
            this.textBoxData.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxData.Multiline = true;
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.Size = new System.Drawing.Size(80, 20);
            this.textBoxData.TabIndex = 0;
            this.textBoxData.Visible = false;
            //
            //contextMenuStripGraphPlot
            //
            this.contextMenuStripGraphPlot.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripGraphPlot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemElipSize,
            this.setAxisParametersToolStripMenuItem});
            this.contextMenuStripGraphPlot.Name = "contextMenuStrip1";
            this.contextMenuStripGraphPlot.Size = new System.Drawing.Size(149, 48);
            //
            //ToolStripMenuItemElipSize
            //
            this.ToolStripMenuItemElipSize.Name = "ToolStripMenuItemElipSize";
            this.ToolStripMenuItemElipSize.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItemElipSize.Text = "円の表示サイズ";
            this.ToolStripMenuItemElipSize.Click += new System.EventHandler(this.ToolStripMenuItemElipSize_Click);
            //
            //setAxisParametersToolStripMenuItem
            //
            this.setAxisParametersToolStripMenuItem.Name = "setAxisParametersToolStripMenuItem";
            this.setAxisParametersToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.setAxisParametersToolStripMenuItem.Text = "縦軸の調整";
            this.setAxisParametersToolStripMenuItem.Click += new System.EventHandler(this.setAxisParametersToolStripMenuItem_Click);
            //
            //PlotDataGraphFormF
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "PlotDataGraphFormF";
            this.Text = "データ散布図";
            this.Load += new System.EventHandler(this.PlotDataGraphFormF_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphForm4_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphForm4_KeyUp);
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            this.contextMenuStripGraphPlot.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
