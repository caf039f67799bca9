/*
 * Draws one-dimensional data values as a dot plot along the horizontal axis, grouped by an integer
 * kind, with a normal density curve for each group laid over the dots. SetData copies the values,
 * computes each group's mean and standard deviation with MathStatistics, sets the axis ranges in
 * m_GDmacro, samples every group's curve, and converts everything to pixels through
 * CalcPntLocation. DrawGraph redraws axes, grid, dots and curves from those cached pixel
 * positions, so any change to the mapping (drag, wheel, axis dialog) calls CalcPntLocation before
 * drawing. The mouse handlers share m_GDmacro's button and mouse-position state: a left click
 * shows the nearest dot or curve point, and a right click opens the context menu.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using galroZa;
using ixneTec;

namespace StatToolsCS
{
    public class PlotDataGraphForm9 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the value-to-pixel mapping, axis ranges, symbol size and the mouse and
        /// modifier-key state that the drawing, mouse and menu handlers all read and update.
        /// </summary>
        private GDmacro m_GDmacro;
        private string m_valueName;
        /// <summary>
        /// Number of groups; only values whose kind lies in 0..m_mean_n-1 feed a group's
        /// statistics, but every value is still plotted.
        /// </summary>
        private int m_mean_n;
        private int m_data_n;
        private string[] m_data_ids;
        private double[] m_data_values;
        /// <summary>
        /// Group index of each value; it picks which group's statistics the value joins and the dot
        /// colour through AttributeDefinition.getColorByIndex.
        /// </summary>
        private int[] m_data_kinds;
        /// <summary>
        /// Pixel centres of the dots, valid only for the mapping in force at the last
        /// CalcPntLocation call; MouseDown also uses them for hit testing.
        /// </summary>
        private Point[] m_data_locations;
        private double[] m_means;
        private double[] m_sigmas;
        /// <summary>
        /// One sampled normal curve per group, index-aligned with m_means and m_sigmas.
        /// </summary>
        private ProvCurvData[] m_Curves;

        public PlotDataGraphForm9()
        {
            InitializeComponent();
            // Built after InitializeComponent so the mapping is sized to the panel's initial
            // client size.
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height);
        }

        private void PlotDataGraphForm9_Load(object sender, EventArgs e)
        {
            this.Text = "データの散布図 (ＴＹＰＥ２)";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.panelGraph.BackColor = System.Drawing.Color.White;
            this.toolTip1.SetToolTip(this.panelGraph, "移動：Mouse\r\n伸縮：MouseWheel");
        }

        /// <summary>
        /// Places each value's dot at the pixel for data y = 0 and stacks overlapping dots upward.
        /// A dot is compared once with each earlier dot in index order, and its y moves up by one
        /// symbol size per overlap, so the result depends on input order. Example with size 6,
        /// three equal values at baseline Y 300: dot 0 stays at 300; dot 1 hits dot 0 and moves to
        /// 294; dot 2 hits dot 0 (to 294), then dot 1 (to 288).
        /// </summary>
        private void CalcPntLocation()
        {
            int elipSize = m_GDmacro.getElipSize();
            int elipSize2 = elipSize * elipSize;

            for (int i = 0; i < m_data_n; i++)
            {
                m_data_locations[i].X = m_GDmacro.calcX(m_data_values[i]);
                m_data_locations[i].Y = m_GDmacro.calcY(0);

                int x = m_data_locations[i].X;
                int y = m_data_locations[i].Y;

                for (int j = 0; j < i; j++)
                {
                    int x1 = m_data_locations[j].X;
                    int y1 = m_data_locations[j].Y;

                    // Squared distance is compared with size squared to avoid a square root;
                    // subtracting moves the dot up, since screen Y grows downward.
                    if ((x1 - x) * (x1 - x) + (y1 - y) * (y1 - y) < elipSize2) y -= elipSize;

                }
                m_data_locations[i].Y = y;

            }

            // Second pass maps every curve sample (x, density) to pixels, so the curves move and
            // zoom together with the dots.
            for (int k = 0; k < m_mean_n; k++)
            {
                int curv_n = m_Curves[k].m_dist_point_n;
                for (int m = 0; m < curv_n; m++)
                {
                    double x = m_Curves[k].m_dist_point_X[m];
                    double p = m_Curves[k].m_dist_point_P[m];
                    m_Curves[k].m_dist_point_XY[m].X = m_GDmacro.calcX(x);
                    m_Curves[k].m_dist_point_XY[m].Y = m_GDmacro.calcY(p);
                }
            }
        }

        /// <summary>
        /// Loads n values split into m groups; ids, values and kinds need at least n entries.
        /// Returns 0 on success, or -1 after a message box when a group's variance is below 1e-30
        /// (for example, a group whose values are all equal). On -1 it stops before the axes and
        /// pixel positions are set.
        /// </summary>
        public int SetData(string valName,int m,int n, string[] ids, double[] values, int[] kinds)
        {
            // Every array is replaced rather than reused, so a second call fully resets the plot
            // for the new data set.
            m_data_ids = null;
            m_data_values = null;
            m_data_kinds = null;
            m_means = null;
            m_sigmas = null;
            m_data_locations = null;

            m_valueName = valName;
            m_mean_n = m;
            m_data_n = n;

            m_data_ids = new string[m_data_n];
            m_data_values = new double[m_data_n];
            m_data_kinds = new int[m_data_n];

            // Sentinels that the first value overwrites; the resulting range becomes the requested
            // x axis range.
            double xmax = -1e30;
            double xmin = 1e30;

            for (int i = 0; i < m_data_n; i++)
            {
                m_data_ids[i] = ids[i];
                m_data_values[i] = values[i];
                m_data_kinds[i] = kinds[i];
                if (xmin > m_data_values[i]) xmin = m_data_values[i];
                if (xmax < m_data_values[i]) xmax = m_data_values[i];
            }

            m_means = new double[m_mean_n];
            m_sigmas = new double[m_mean_n];

            var math_s = new MathStatistics();

            // Scratch buffer sized for the whole data set, large enough for any group; for each
            // group only its first temp_n entries are refilled and passed on.
            double[] temp_1 = new double[m_data_n];

            double ymax = -1e30;
            for (int k = 0; k < m_mean_n; k++)
            {
                int temp_n = 0;
                for (int i = 0; i < m_data_n; i++)
                {
                    if (m_data_kinds[i]==k)
                    {
                        temp_1[temp_n] = m_data_values[i];                        
                        temp_n++;
                    }
                }

                double var = 0;
                double uvar = 0;
                // var only gates the zero check below; the plotted sigma comes from the square
                // root of uvar.
                math_s.calcSampleMeanVariance(temp_n, temp_1, ref m_means[k], ref var, ref uvar);
                if ((var<1e-30))
                {
                    System.Windows.Forms.MessageBox.Show("計算条件が不十分(分散値が０)で表示できません");
                    return (-1);
                }

                m_sigmas[k] = Math.Sqrt(uvar);

                double xmax1 = 0;
                // A normal density peaks at its mean, at 1/(sigma·sqrt(2π)), e.g. about 0.1995 for
                // sigma 2, so the largest peak over all groups becomes ymax and the tallest curve
                // fits.
                math_s.calcNDist_x_P(m_means[k], m_sigmas[k], m_means[k], ref xmax1);
                if (ymax < xmax1) ymax = xmax1;

            }

            // The axis limits are read back and used as the plotting range, so setXMinMax receives
            // what getAxisXMinMax returns instead of the raw data minimum and maximum.
            m_GDmacro.setAxisXMinMax(xmin, xmax);
            double axx_incl = 0;
            int axx_n = 0;
            m_GDmacro.getAxisXMinMax(ref xmin, ref xmax, ref axx_incl, ref axx_n);
            m_GDmacro.setXMinMax(xmin, xmax);

            // Densities are never negative, so the y axis starts at 0.
            double ymin = 0;
            m_GDmacro.setAxisYMinMax(ymin, ymax);
            double axy_incl = 0;
            int axy_n = 0;
            m_GDmacro.getAxisYMinMax(ref ymin, ref ymax, ref axy_incl, ref axy_n);
            m_GDmacro.setYMinMax(ymin, ymax);

            m_data_locations = new Point[m_data_n];
            m_Curves = new ProvCurvData[m_mean_n];

            for (int i = 0; i < m_mean_n; i++)
            {
                m_Curves[i] = new ProvCurvData();
                // Each curve spans mean ± 4 sigma in curv_n evenly spaced samples; with mean 10,
                // sigma 2 and 100 samples, x runs from 2 to 18 in steps of 16/99 ≈ 0.1616.
                double x1 = m_means[i] - 4.0 * m_sigmas[i];
                double x2 = m_means[i] + 4.0 * m_sigmas[i];
                int curv_n = m_Curves[i].m_dist_point_n;
                for (int j = 0; j < curv_n; j++)
                {
                    double x = x1 + (x2 - x1) / (curv_n - 1) * (double)j;
                    double p = 0;
                    math_s.calcNDist_x_P(m_means[i], m_sigmas[i], x, ref p);
                    m_Curves[i].m_dist_point_X[j] = x;
                    m_Curves[i].m_dist_point_P[j] = p;
                }
            }

            // Runs last because calcX and calcY depend on the axis ranges set above.
            CalcPntLocation();

            return (0);
        }

        /// <summary>
        /// Draws straight onto the panel through a Graphics made from its handle instead of the
        /// Paint event's Graphics, so callers first Refresh the panel to clear it and then call
        /// this again.
        /// </summary>
        private void DrawGraph()
        {
            Graphics myGraph = Graphics.FromHwnd(panelGraph.Handle);

            Pen blackpen = new Pen(System.Drawing.Color.Black, 1);

            blackpen.Width = 1;
            blackpen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
            blackpen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;

            double x1 = 0;
            double x2 = 0;
            double xincl = 0;
            int xn = 0;
            m_GDmacro.getAxisXMinMax(ref x1, ref x2, ref xincl, ref xn);


            double y1 = 0;
            double y2 = 0;
            double yincl = 0;
            int yn = 0;
            m_GDmacro.getAxisYMinMax(ref y1, ref y2, ref yincl, ref yn);


            // The x axis lies at the bottom of the y range and the y axis at the left of the x
            // range, both taken from the current axis settings.
            Point p_x11 = new Point(m_GDmacro.calcX(x1), m_GDmacro.calcY(y1));
            Point p_x12 = new Point(m_GDmacro.calcX(x2), m_GDmacro.calcY(y1));

            myGraph.DrawLine(blackpen, p_x11, p_x12);

            Point p_y11 = new Point(m_GDmacro.calcX(x1), m_GDmacro.calcY(y1));
            Point p_y12 = new Point(m_GDmacro.calcX(x1), m_GDmacro.calcY(y2));
            myGraph.DrawLine(blackpen, p_y11, p_y12);

            Point spoint1 = new Point(0, 0);
            Point spoint2 = new Point(0, 0);
            Point npoint = new Point(0, 0);

            Pen greypen = new Pen(System.Drawing.Color.Gray, 1);
            greypen.Width = 1;
            greypen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
            greypen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            greypen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            SolidBrush brush = new SolidBrush(System.Drawing.Color.DarkBlue);
            Font font = new System.Drawing.Font("MS Gothic", 8);

            const int MV2STR_OFFSET = 8;
            int Y_POINTLENGTH = 10;

            // Tick marks straddle data y = 0, 10 px each way, which meets the x axis only while
            // the y axis minimum is 0. Labels are centred assuming 8 px per character: "12.5"
            // shifts left by 16 px.
            for (int i = 0; i < xn; i++)
            {
                double x = x1 + xincl * (double)i;

                spoint1.X = m_GDmacro.calcX(x);
                spoint1.Y = m_GDmacro.calcY(0) - Y_POINTLENGTH;
                spoint2.X = spoint1.X;
                spoint2.Y = m_GDmacro.calcY(0) + Y_POINTLENGTH;

                myGraph.DrawLine(greypen, spoint1, spoint2);
                float temp_7 = (float)x;
                string temp_s = temp_7.ToString();

                npoint.X = spoint2.X - MV2STR_OFFSET * temp_s.Length / 2;
                npoint.Y = spoint2.Y - MV2STR_OFFSET / 2 + Y_POINTLENGTH;
                myGraph.DrawString(temp_s, font, brush, npoint);
            }

            // Zero overhang, so each dashed grid line runs exactly from the y axis to the right
            // end of the x axis, with its label placed to the left at 8 px per character.
            int X_POINTLENGTH = 0;

            for (int i = 0; i < yn; i++)
            {
                double y = y1 + yincl * (double)i;

                spoint1.X = p_y11.X - X_POINTLENGTH;
                spoint1.Y = m_GDmacro.calcY(y);
                spoint2.X = p_x12.X + X_POINTLENGTH;
                spoint2.Y = spoint1.Y;
                myGraph.DrawLine(greypen, spoint1, spoint2);

                float temp_7 = (float)y;
                string temp_s = temp_7.ToString("G");

                npoint.X = spoint1.X - MV2STR_OFFSET * temp_s.Length;
                npoint.Y = spoint1.Y - MV2STR_OFFSET / 2;
                myGraph.DrawString(temp_s, font, brush, npoint);

            }

            int elipSize = m_GDmacro.getElipSize();

            SolidBrush pblackbrush = new SolidBrush(System.Drawing.Color.Black);

            Rectangle rect = new Rectangle(0, 0, elipSize, elipSize);

            for (int i = 0; i < m_data_n; i++)
            {

                // Centres the circle on the cached location; the half size is truncated, so size 7
                // gives an offset of 3.
                rect.X = m_data_locations[i].X - (int)((double)elipSize * 1.0 / 2.0);
                rect.Y = m_data_locations[i].Y - (int)((double)elipSize * 1.0 / 2.0);


                pblackbrush.Color = AttributeDefinition.getColorByIndex(m_data_kinds[i]);
                myGraph.FillEllipse(pblackbrush, rect);
            }

            Pen blackpen1 = new Pen(System.Drawing.Color.Black, 1);
            for (int i = 0; i < m_mean_n; i++)
            {
                blackpen1.Color = AttributeDefinition.getColorByIndex(i);

                ProvCurvData curv = m_Curves[i];
                int curv_n = curv.m_dist_point_n;

                // A segment is drawn only while it stays inside the x axis range: segments
                // starting left of x1 are skipped, and the loop stops at the first one whose right
                // end passes x2.
                for (int j = 1; j < curv_n; j++)
                {
                    double x2_1 = curv.m_dist_point_X[j - 1];
                    double x2_2 = curv.m_dist_point_X[j];

                    if (x2_1 < x1) continue;
                    if (x2_2 > x2) break;

                    Point? tempP = curv.m_dist_point_XY[j - 1];
                    Point? tempP1 = curv.m_dist_point_XY[j];

                    myGraph.DrawLine(blackpen1, tempP.Value, tempP1.Value);
                }
            }

            // Every GDI object here is created on each call, and this runs on every paint, drag
            // step and wheel step, so each one is disposed before returning.
            blackpen.Dispose();
            greypen.Dispose();
            brush.Dispose();
            font.Dispose();
            pblackbrush.Dispose();
            blackpen1.Dispose();
            myGraph.Dispose();

        }

        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            DrawGraph();
        }

        /// <summary>
        /// A left click looks for the nearest dot within 10 px (squared distance up to 100) and
        /// then the nearest curve sample within about 6.3 px (up to 40). Both share dpr, so a curve
        /// sample replaces a dot only when it is closer. The popup text box is shown only on a hit.
        /// The click also starts dragging.
        /// </summary>
        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            galroZa.miscellaneous disp = new miscellaneous();
            if (e.Button == MouseButtons.Left)
            {

                double dpr = 1e30;
                int x = e.X;
                int y = e.Y;

                int idx = -1;
                this.textBoxData.Text = "";

                for (int i = 0; i < m_data_n; i++)
                {
                    int dp = (x - m_data_locations[i].X) * (x - m_data_locations[i].X) + (y - m_data_locations[i].Y) * (y - m_data_locations[i].Y);

                    if (dp <= 100 && dp < dpr)
                    {
                        idx = i;
                        dpr = dp;

                        // Group numbers are shown 1-based, so kind 0 appears as group 1.
                        this.textBoxData.Text = "第 " + (m_data_kinds[i] + 1).ToString() + " 群 \r\n" + m_data_ids[i] + "\r\n" + m_valueName + " ： " + m_data_values[i].ToString();
                        disp.CoordinateTextBox(ref this.textBoxData, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                    }

                }
                for (int j = 0; j < m_mean_n; j++)
                {
                    for (int i = 0; i < m_Curves[j].m_dist_point_n; i++)
                    {
                        int dp = (x - m_Curves[j].m_dist_point_XY[i].X) * (x - m_Curves[j].m_dist_point_XY[i].X) + (y - m_Curves[j].m_dist_point_XY[i].Y) * (y - m_Curves[j].m_dist_point_XY[i].Y);

                        if (dp <= 40 && dp < dpr)
                        {
                            idx = i;
                            dpr = dp;

                            double dst_x = m_Curves[j].m_dist_point_X[i];
                            double dst_p = m_Curves[j].m_dist_point_P[i];

                            // Truncates toward zero to three decimals: 2.34567 becomes 2.345, and
                            // -1.2345 becomes -1.234.
                            dst_x = (int)(dst_x * 1000) / (double)1000;


                            this.textBoxData.Text = "第 " + (j + 1).ToString() + " 群 \r\nＸ値＝" + ((float)dst_x).ToString() + "\r\n確率密度＝" + ((float)dst_p).ToString("e");
                            disp.CoordinateTextBox(ref this.textBoxData, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                        }
                    }
                }

                if (idx >= 0) this.textBoxData.Visible = true;

                // Both the previous and current mouse positions start at the press point, so the
                // first move is measured from here.
                m_GDmacro.setMouseXYMae(x, y);
                m_GDmacro.setMouseXYIma(x, y);
                m_GDmacro.setButtonDownPressed(1);
            }
            else
            {
                // Opens the menu at the form's screen location plus the click offset; storing the
                // position lets both dialogs open near the click.
                Point p;
                p = this.Location;
                contextMenuStripGraphPlot.Show(p.X + e.X, p.Y + e.Y);
                m_GDmacro.setMouseXYIma(e.X, e.Y);
            }

        }

        private void panelGraph_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the left button hides the popup and ends dragging.
                this.textBoxData.Visible = false;
                m_GDmacro.setButtonDownPressed(0);
            }
        }

        private void panelGraph_MouseMove(object sender, MouseEventArgs e)
        {

            // Dragging acts only while the left button flag is set and a nonnegative previous
            // position is stored; moveMouse updates the mapping, then pixels are recomputed and
            // the graph redrawn.
            if (m_GDmacro.getLButtonDownPressed() != 0)
            {
                int xm = 0;
                int ym = 0;
                xm = ym = 0;
                m_GDmacro.getMouseXYMae(ref xm, ref ym);

                if ((xm >= 0 && ym >= 0))
                {

                    m_GDmacro.moveMouse(e.X, e.Y);
                    CalcPntLocation();
                    panelGraph.Refresh();
                    DrawGraph();
                }
            }
        }

        private void panelGraph_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel changes the mapping, so pixels are recomputed before redrawing, as in
            // dragging.
            m_GDmacro.controlMouseWheel(e);
            CalcPntLocation();
            panelGraph.Refresh();
            DrawGraph();
        }

        /// <summary>
        /// Lets the user change the dot size; if evalInt cannot parse the text (nonzero result) the
        /// size stays unchanged and the dialog is disposed on every exit path.
        /// </summary>
        private void ToolStripMenuItemElipSize_Click(object sender, EventArgs e)
        {
            var dlg1 = new SetElipSizeDlg();

            int size = m_GDmacro.getElipSize();
            dlg1.textBoxSize.Text = size.ToString();
            Point p;
            p = this.Location;

            int mx = 0;
            int my = 0;
            m_GDmacro.getMouseXYIma(ref mx, ref my);

            Point newP = new Point(p.X + mx, p.Y + my);
            dlg1.StartPosition = FormStartPosition.Manual;
            dlg1.DesktopLocation = newP;

            if (dlg1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                galroZa.evalInt eval = new galroZa.evalInt();
                eval.setValue("シンボルサイズ", dlg1.textBoxSize.Text);
                if (eval.eval(ref size) != 0)
                {
                    dlg1.Dispose();
                    return;
                }
                m_GDmacro.setElipSize(size);
                panelGraph.Refresh();
                DrawGraph();
            }
            dlg1.Dispose();
        }

        /// <summary>
        /// Edits only the y axis: it fills the dialog from the current y axis and rejects max ≤ min
        /// and a step ≤ 0.
        /// </summary>
        private void setAxisParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dlg1 = new SetAxisParameterDlg();
            double t = 0;
            double r, l, i;
            // r holds the maximum, l the minimum and i the tick step, in the order getAxisYMinMax
            // fills them.
            r = l = i = t;
            int n = 0;
            m_GDmacro.getAxisYMinMax(ref l, ref r, ref i, ref n);

            float m = (float)r;
            dlg1.textBoxMax.Text = m.ToString();
            m = (float)l;
            dlg1.textBoxMin.Text = m.ToString();
            m = (float)i;
            dlg1.textBoxIncl.Text = m.ToString();

            Point p;
            p = this.Location;
            int mx = 0;
            int my = 0;
            m_GDmacro.getMouseXYIma(ref mx, ref my);

            Point newP = new Point(p.X + mx, p.Y + my);
            dlg1.StartPosition = FormStartPosition.Manual;
            dlg1.DesktopLocation = newP;

            if (dlg1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                galroZa.evalDouble eval = new galroZa.evalDouble();
                eval.setValue("最大値", dlg1.textBoxMax.Text);
                if (eval.eval(ref r) != 0)
                {
                    dlg1.Dispose();
                    return;
                }
                eval.setValue("最小値", dlg1.textBoxMin.Text);
                if (eval.eval(ref l) != 0)
                {
                    dlg1.Dispose();
                    return;
                }
                eval.setValue("刻み幅", dlg1.textBoxIncl.Text);
                if (eval.eval(ref i) != 0)
                {
                    dlg1.Dispose();
                    return;
                }

                if (r <= l)
                {
                    System.Windows.Forms.MessageBox.Show("最大値<=最小値　です");
                    dlg1.Dispose();
                    return;
                }

                if (i <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("刻み幅が不正です");
                    dlg1.Dispose();
                    return;
                }

                // Tick count includes both ends: min 0, max 0.5, step 0.1 gives 5 + 1 = 6 ticks at
                // 0, 0.1 … 0.5.
                n = (int)((r - l) / i) + 1;
                m_GDmacro.setAxisYMinMax(l, r, i, n);
                m_GDmacro.setYMinMax(l, r);
                CalcPntLocation();
                panelGraph.Refresh();
                DrawGraph();
            }
            dlg1.Dispose();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its child controls; KeyDown and KeyUp
        /// both copy the current modifier states, so after a release the state shows only the keys
        /// still held.
        /// </summary>
        private void PlotDataGraphForm9_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Shift)
            {
                m_GDmacro.setShiftKeyPressState(1);
            }
            else
            {
                m_GDmacro.setShiftKeyPressState(0);
            }

            if (e.Control)
            {
                m_GDmacro.setControlKeyPressState(1);
            }
            else
            {
                m_GDmacro.setControlKeyPressState(0);
            }

            if (e.Alt)
            {
                m_GDmacro.setAltKeyPressState(1);
            }
            else
            {
                m_GDmacro.setAltKeyPressState(0);
            }
        }

        private void PlotDataGraphForm9_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                m_GDmacro.setShiftKeyPressState(1);
            }
            else
            {
                m_GDmacro.setShiftKeyPressState(0);
            }

            if (e.Control)
            {
                m_GDmacro.setControlKeyPressState(1);
            }
            else
            {
                m_GDmacro.setControlKeyPressState(0);
            }

            if (e.Alt)
            {
                m_GDmacro.setAltKeyPressState(1);
            }
            else
            {
                m_GDmacro.setAltKeyPressState(0);
            }

        }


        private System.Windows.Forms.Panel panelGraph;
        private System.Windows.Forms.TextBox textBoxData;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGraphPlot;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemElipSize;
        private System.Windows.Forms.ToolStripMenuItem setAxisParametersToolStripMenuItem;
        #region コード
        /// <summary>
        /// Disposes the designer container, which owns the context menu and the tooltip.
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
        /// Builds the layout: the panel fills the 400×400 client area, the read-only popup text box
        /// is a hidden child of the panel, and the context menu has the two items handled above;
        /// every event handler is wired here.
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
            // panelGraph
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
            // textBoxData
            // 
            this.textBoxData.BackColor = System.Drawing.Color.White;
            this.textBoxData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxData.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxData.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxData.Location = new System.Drawing.Point(0, 0);
            this.textBoxData.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxData.Multiline = true;
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.ReadOnly = true;
            this.textBoxData.Size = new System.Drawing.Size(80, 20);
            this.textBoxData.TabIndex = 0;
            this.textBoxData.Visible = false;
            // 
            // contextMenuStripGraphPlot
            // 
            this.contextMenuStripGraphPlot.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripGraphPlot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemElipSize,
            this.setAxisParametersToolStripMenuItem});
            this.contextMenuStripGraphPlot.Name = "contextMenuStrip1";
            this.contextMenuStripGraphPlot.Size = new System.Drawing.Size(149, 48);
            // 
            // ToolStripMenuItemElipSize
            // 
            this.ToolStripMenuItemElipSize.Name = "ToolStripMenuItemElipSize";
            this.ToolStripMenuItemElipSize.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItemElipSize.Text = "円の表示サイズ";
            this.ToolStripMenuItemElipSize.Click += new System.EventHandler(this.ToolStripMenuItemElipSize_Click);
            // 
            // setAxisParametersToolStripMenuItem
            // 
            this.setAxisParametersToolStripMenuItem.Name = "setAxisParametersToolStripMenuItem";
            this.setAxisParametersToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.setAxisParametersToolStripMenuItem.Text = "縦軸の調整";
            this.setAxisParametersToolStripMenuItem.Click += new System.EventHandler(this.setAxisParametersToolStripMenuItem_Click);
            // 
            // PlotDataGraphForm9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "PlotDataGraphForm9";
            this.Text = "データ散布図";
            this.Load += new System.EventHandler(this.PlotDataGraphForm9_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphForm9_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphForm9_KeyUp);
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            this.contextMenuStripGraphPlot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;

        #endregion
    }


    /// <summary>
    /// One sampled density curve with a fixed 100 points; X, P and XY are parallel arrays, and XY
    /// is filled by CalcPntLocation.
    /// </summary>
    public class ProvCurvData
    {
        public int m_dist_point_n;
        public double[] m_dist_point_X;
        public double[] m_dist_point_P;
        public System.Drawing.Point[] m_dist_point_XY;

        public ProvCurvData()
        {
            m_dist_point_n = 100;
            m_dist_point_X = new double[m_dist_point_n];
            m_dist_point_P = new double[m_dist_point_n];
            m_dist_point_XY = new System.Drawing.Point[m_dist_point_n];
        }


    }

}
