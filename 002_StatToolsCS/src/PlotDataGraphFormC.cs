/*
 * Draws a set of data points, each with an X value and a value between 0 and 1, over the logistic
 * curve 1/(1+e^-x), and lets the user pan, zoom, inspect points and change the vertical axis.
 * SetData copies the caller's arrays, samples the curve, sets world ranges and axes on the GDmacro
 * object, then CalcPntLocation turns every point into panel pixels. Mouse, wheel and menu handlers
 * change GDmacro state, recompute those pixels and redraw with DrawGraph. GDmacro holds the shared
 * state: ranges, drag position, button and modifier flags, and marker size. SetData must run
 * before the form loads or paints, since Load and DrawGraph read what it fills.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace StatToolsCS
{
    public partial class PlotDataGraphFormC : Form
    {
        /// <summary>
        /// Shared plotting state that converts world values to pixels and remembers ranges, drag
        /// position, key and button flags, and marker size; every handler reads or updates it.
        /// </summary>
        private GDmacro m_GDmacro;

        string m_title;

        /// <summary>
        /// Count of data points; the four m_data_ arrays below all have this length and share one
        /// index per point.
        /// </summary>
        int m_data_n;
        string m_valueName;
        string[] m_data_ids;
        double[] m_data_values;
        double[] m_data_Xs;
        /// <summary>
        /// Pixel positions cached from m_data_Xs and m_data_values; they must be recomputed by
        /// CalcPntLocation whenever GDmacro's ranges change, or markers and hit-testing drift from
        /// the axes.
        /// </summary>
        Point[] m_data_locations;
        /// <summary>
        /// Index 0 fills the data markers and index 1 colours the curve line.
        /// </summary>
        Color[] m_data_colors = new Color[2];

        /// <summary>
        /// Sample count of the logistic curve, fixed at 101 by SetData; the three m_sigmoid_ arrays
        /// are parallel and indexed together.
        /// </summary>
        int m_sigmoid_pointNum;
        double[] m_sigmoid_X;
        double[] m_sigmoid_P;
        Point[] m_sigmoid_localtions;

        //--------------------------------------------------
        public PlotDataGraphFormC()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because panelGraph does not exist before it;
            // GDmacro starts sized to the panel's 400x400 designer size.
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height);
        }
        //--------------------------------------------------
        private void PlotDataGraphFormC_Load(object sender, EventArgs e)
        {
            // m_title is only set by SetData, so SetData has to be called before the form is
            // shown.
            this.Text = m_title;

            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimizeBox = false;
            panelGraph.BackColor = Color.White;
            // The tooltip text tells the user that dragging pans and the wheel zooms, matching the
            // MouseMove and MouseWheel handlers.
            toolTip1.SetToolTip(panelGraph, "移動：Mouse\r\n伸縮：MouseWheel");
        }
        //--------------------------------------------------
        private void CalcPntLocation()
        {
            // Uses the current GDmacro mapping for both the data markers and the curve samples, so
            // both stay aligned after a pan, zoom or axis change.
            for (int d = 0; d < m_data_n; d++)
            {
                m_data_locations[d].X = m_GDmacro.calcX(m_data_Xs[d]);
                m_data_locations[d].Y = m_GDmacro.calcY(m_data_values[d]);
            }
            for (int d = 0; d < m_sigmoid_pointNum; d++)
            {
                m_sigmoid_localtions[d].X = m_GDmacro.calcX(m_sigmoid_X[d]);
                m_sigmoid_localtions[d].Y = m_GDmacro.calcY(m_sigmoid_P[d]);
            }
        }
        //--------------------------------------------------
        public void SetData(String title, String valName, int n, String[] ids, double[] xs, double[] values)
        {
            ixneTec.LOG log = new ixneTec.LOG();

            m_title = title;
            m_valueName = valName;
            m_data_n = n;
            m_data_ids = null;
            m_data_values = null;
            m_data_Xs = null;
            m_data_locations = null;

            // Fresh arrays are allocated for each call, so the caller's arrays are copied and not
            // kept; ids, xs and values must each hold at least n items or the copy loop throws.
            m_data_ids = new string[m_data_n];
            m_data_values = new double[m_data_n];
            m_data_Xs = new double[m_data_n];
            m_data_locations = new Point[m_data_n];
            for (int d = 0; d < m_data_n; d++)
            {
                m_data_ids[d] = ids[d];
                m_data_Xs[d] = xs[d];
                m_data_values[d] = values[d];
            }

            // With 101 samples from -6 to 6, the step d1 is 12/100 = 0.12; sample 50 gives x = 0
            // and p = 0.5, and sample 0 gives p = 1/(1+e^6), about 0.0025.
            m_sigmoid_pointNum = 101;
            m_sigmoid_X = new double[m_sigmoid_pointNum];
            m_sigmoid_P = new double[m_sigmoid_pointNum];
            m_sigmoid_localtions = new Point[m_sigmoid_pointNum];
            double x0 = -6;
            double x1 = 6;
            double min = 0;
            double max = 1;
            double d1 = (x1 - x0) / (m_sigmoid_pointNum - 1);
            for( int i=0;i<m_sigmoid_pointNum;i++){
                double x = x0 + i * d1;
                double p = 1 / (1 + Math.Exp(-x));
                m_sigmoid_X[i] = x;
                m_sigmoid_P[i] = p;
            }
            // The world window is exactly the curve's span, X from -6 to 6 and value from 0 to 1,
            // so data X values outside that span fall outside the plotted frame.
            m_GDmacro.setXYMinMax(x0, x1, min, max);

            // Tick counts follow the same rule as the axis dialog, span divided by step plus one:
            // 12/1+1 = 13 vertical lines and 1/0.1+1 = 11 horizontal lines.
            m_GDmacro.setAxisXYMinMax(x0, x1, 1, 13, min, max, 0.1, 11);

            // Has to come after the ranges are set, since the pixel positions depend on them.
            CalcPntLocation();

            m_data_colors[0] = AttributeDefinition.getColorByIndex(0);
            m_data_colors[1] = AttributeDefinition.getColorByIndex(1);
        }
        //--------------------------------------------------
        private void DrawGraph()
        {
            // Draws straight onto the panel's window handle rather than the Paint event's
            // Graphics, so it can also be called directly after pan, zoom and dialog changes.
            Graphics g = Graphics.FromHwnd(panelGraph.Handle);

            Pen penO = new Pen(Color.Black, 1);
            penO.Width = 1;
            penO.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
            penO.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            int tickOut = 5;

            //---------------------
            //
            // 横軸 表示
            //

            double xMin = 0, xMax = 0, unitTmpX = 0;
            int nLineX = 0;
            // Reads the vertical axis settings (minimum, maximum, step, line count); the
            // horizontal baseline sits at the axis minimum.
            m_GDmacro.getAxisYMinMax(ref xMin, ref xMax, ref unitTmpX, ref nLineX);

            // The baseline runs from the first to the last curve sample and reaches tickOut pixels
            // past each end.
            Point start1 = new Point(m_GDmacro.calcX(m_sigmoid_X[0]) - tickOut, m_GDmacro.calcY(xMin));
            Point end1 = new Point(m_GDmacro.calcX(m_sigmoid_X[m_sigmoid_pointNum - 1]) + tickOut, m_GDmacro.calcY(xMin));
            g.DrawLine(penO, start1, end1);

            //---------------------
            //
            // 縦軸 表示
            //

            Point start2 = new Point(m_GDmacro.calcX(m_sigmoid_X[0]), m_GDmacro.calcY(xMin));
            Point end2 = new Point(m_GDmacro.calcX(m_sigmoid_X[0]), m_GDmacro.calcY(xMax));
            g.DrawLine(penO, start2, end2);

            //---------------------
            //
            // 縦軸目盛 表示
            //

            SolidBrush colorForLetters = new SolidBrush(Color.DarkBlue);
            Font FontForLetters = new Font("MS Gothic", 8);
            Point locationForLetters = new Point(0, 0);
            Point locationForLettersTo = new Point(0, 0);
            Point locationForLettersForText = new Point(0, 0);

            Pen penG = new Pen(Color.Gray, 1);
            penG.Width = 1;
            penG.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
            penG.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            penG.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            // One dashed horizontal grid line per step from the axis minimum; with 0, 0.1 and 11
            // lines, labels run 0.0 to 1.0.
            for (int i = 0; i < nLineX; i++)
            {
                double x = xMin + unitTmpX * i;
                locationForLetters.X = m_GDmacro.calcX(m_sigmoid_X[0]);
                locationForLetters.Y = m_GDmacro.calcY(x);
                locationForLettersTo.X = m_GDmacro.calcX(m_sigmoid_X[m_sigmoid_pointNum - 1]);
                locationForLettersTo.Y = locationForLetters.Y;
                g.DrawLine(penG, locationForLetters, locationForLettersTo);

                //
                // データ値
                //
                float value = (float)x;
                string strValue = value.ToString("0.0");
                int strLen1 = strValue.Length;
                // Shifts the label left by an estimated 8 pixels per character of its "0.0" form,
                // so "0.5" (3 characters) starts 24 pixels left of the axis.
                locationForLettersForText.X = locationForLetters.X - strLen1 * 8;
                locationForLettersForText.Y = locationForLetters.Y - 4;
                g.DrawString(value.ToString(), FontForLetters, colorForLetters, locationForLettersForText);
            }

            //-------
            // X
            //

            for (int i = 0; i < 13; i++)
            {
                // The vertical grid lines are fixed at the integers -6 to 6 and span value 0 to 1,
                // independent of the adjustable vertical axis.
                double x = -6 + 1.0 * i;
                locationForLetters.X = m_GDmacro.calcX(x);
                locationForLetters.Y = m_GDmacro.calcY(0);
                locationForLettersTo.X = m_GDmacro.calcX(x);
                locationForLettersTo.Y = m_GDmacro.calcY(1);
                g.DrawLine(penG, locationForLetters, locationForLettersTo);

                //
                // データ値
                //
                float value = (float)x;
                string strValue = value.ToString("0.0");
                int strLen1 = strValue.Length;
                locationForLettersForText.X = locationForLetters.X - 8;
                locationForLettersForText.Y = locationForLetters.Y + 4;
                g.DrawString(value.ToString(), FontForLetters, colorForLetters, locationForLettersForText);
            }

            //------
            // グラフ表示
            //

            Pen penLine = new Pen(m_data_colors[1], 1);
            // Joins consecutive cached curve samples with straight segments, 100 segments for 101
            // points.
            for (int i = 1; i < m_sigmoid_pointNum; i++)
            {
                g.DrawLine(penLine, m_sigmoid_localtions[i - 1], m_sigmoid_localtions[i]);
            }

            //-------
            // 少標

            penG.Color = Color.Blue;

            int size = m_GDmacro.getElipSize();
            SolidBrush brush = new SolidBrush(m_data_colors[0]);
            for (int n = 0; n < m_data_n; n++)
            {
                // Centres each marker on its cached pixel position; size comes from GDmacro and
                // can be changed from the context menu.
                Rectangle rectangle = new Rectangle(m_data_locations[n].X - size / 2, m_data_locations[n].Y - size / 2, size, size);
                g.FillEllipse(brush, rectangle);
            }

            penO.Dispose();
            colorForLetters.Dispose();
            FontForLetters.Dispose();
            penG.Dispose();
            penLine.Dispose();
            brush.Dispose();
            g.Dispose();
        }
        //--------------------------------------------------
        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            // Every repaint redraws the whole plot from the cached pixel positions.
            DrawGraph();
        }
        //--------------------------------------------------
        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            galroZa.miscellaneous miscellaneous = new galroZa.miscellaneous();

            // Left button shows a tooltip-like box for the nearest point and starts a drag; any
            // other button opens the context menu.
            if (e.Button == MouseButtons.Left)
            {
                //--------------------------------------
                double min_dist_sq = 1e30;
                int x = e.X;
                int y = e.Y;
                int ind_min = -1;
                // Cleared first so the text box only shows a point found by this click.
                textBoxData.Text = "";

                for (int i = 0; i < m_data_n; i++)
                {
                    int d_sq = (x - m_data_locations[i].X) * (x - m_data_locations[i].X) + (y - m_data_locations[i].Y) * (y - m_data_locations[i].Y);
                    // Accepts only points with squared pixel distance under 100, within 10 pixels,
                    // and keeps the nearest one.
                    if (d_sq < 100 && d_sq < min_dist_sq)
                    {
                        ind_min = i;
                        min_dist_sq = d_sq;
                        textBoxData.Text = "データID : " + m_data_ids[i] + "\r\nX値 : " + m_data_Xs[i].ToString("F5") + "\r\n" + m_valueName + " ： " + ((float)m_data_values[i]).ToString();
                        // Hands the text box, the click point and the panel width to
                        // CoordinateTextBox, which repositions the box.
                        miscellaneous.CoordinateTextBox(ref textBoxData, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                    }
                }
                // Shares min_dist_sq with the data loop, so a curve sample replaces a data point
                // only if it is strictly closer.
                for (int i = 0; i < m_sigmoid_pointNum; i++)
                {
                    int d_sq = (x - m_sigmoid_localtions[i].X) * (x - m_sigmoid_localtions[i].X) + (y - m_sigmoid_localtions[i].Y) * (y - m_sigmoid_localtions[i].Y);
                    if (d_sq < 100 && d_sq < min_dist_sq)
                    {
                        ind_min = i;
                        min_dist_sq = d_sq;
                        textBoxData.Text = "シグモイド曲線\r\nX値 : " + m_sigmoid_X[i].ToString("F5") + "\r\n" + m_valueName + " ： " + ((float)m_sigmoid_P[i]).ToString();
                        miscellaneous.CoordinateTextBox(ref textBoxData, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                    }
                }
                // The box is only made visible when something was hit; MouseUp hides it again.
                if (ind_min >= 0)
                {
                    textBoxData.Visible = true;
                }
                //-------------------------------
                m_GDmacro.setMouseXYMae(x, y);
                m_GDmacro.setMouseXYIma(x, y);
                // Sets the flag that MouseMove checks before panning.
                m_GDmacro.setButtonDownPressed(1);
            }
            else
            {
                Point point = this.Location;
                // Places the menu at the form's screen location offset by the click point inside
                // the panel.
                contextMenuStripGraphPlot.Show(point.X + e.X, point.Y + e.Y);
            }
        }
        //--------------------------------------------------
        private void panelGraph_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                textBoxData.Visible = false;

                // Clearing the flag ends the drag so later mouse moves are ignored.
                m_GDmacro.setButtonDownPressed(0);
            }
        }
        //--------------------------------------------------
        private void panelGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // Pans only while the left button is held, as flagged by MouseDown.
            if (m_GDmacro.getLButtonDownPressed() == 0)
            {
                return;
            }

            int xPre, yPre;
            xPre = yPre = 0;

            m_GDmacro.getMouseXYMae(ref xPre, ref yPre);

            // A negative stored position means there is no valid starting point, so nothing moves.
            if (xPre < 0 || yPre < 0)
            {
                return;
            }

            m_GDmacro.moveMouse(e.X, e.Y);
            // Pixel positions must be refreshed after moveMouse changes the mapping, before
            // drawing and before the next hit test.
            CalcPntLocation();

            panelGraph.Refresh();
            this.DrawGraph();
        }
        //--------------------------------------------------
        private void panelGraph_MouseWheel(object sender, MouseEventArgs e)
        {
            // GDmacro applies the zoom from the wheel event; the same recompute-then-redraw order
            // as panning follows.
            m_GDmacro.controlMouseWheel(e);

            CalcPntLocation();

            panelGraph.Refresh();
            this.DrawGraph();
        }
        //--------------------------------------------------
        private void ToolStripMenuItemElipSize_Click(object sender, EventArgs e)
        {
            SetElipSizeDlg dlg = new SetElipSizeDlg();
            int elipSize = m_GDmacro.getElipSize();
            // The dialog opens filled with the current marker size.
            dlg.textBoxSize.Text = elipSize.ToString();

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                galroZa.evalInt evalInt = new galroZa.evalInt();
                evalInt.setValue("シンボルサイズ", dlg.textBoxSize.Text);
                // A non-zero result from eval means the text was rejected, so the old size is
                // kept.
                if (evalInt.eval(ref elipSize) != 0)
                {
                    dlg.Dispose();
                    return;
                }

                m_GDmacro.setElipSize(elipSize);

                panelGraph.Refresh();
                this.DrawGraph();
            }
            dlg.Dispose();
        }
        //--------------------------------------------------
        private void setAxisParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetAxisParameterDlg dlg = new SetAxisParameterDlg();

            double xMax, xMin;
            int nLineX;
            // All values start at 0 before getAxisYMinMax fills them with the current settings for
            // the dialog.
            int nulu = 0;
            double unitIncn = nulu;
            xMax = xMin = unitIncn;
            nLineX = 0;
            m_GDmacro.getAxisYMinMax(ref xMin, ref xMax, ref unitIncn, ref nLineX);
            float fVal = (float)xMax;
            dlg.textBoxMax.Text = fVal.ToString();
            fVal = (float)xMin;
            dlg.textBoxMin.Text = fVal.ToString();
            fVal = (float)unitIncn;
            dlg.textBoxIncl.Text = fVal.ToString();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                galroZa.evalDouble evalDbl = new galroZa.evalDouble();

                evalDbl.setValue("最大値", dlg.textBoxMax.Text);
                // Each field is parsed in turn and the first failure aborts, so GDmacro is left
                // unchanged.
                if (evalDbl.eval(ref xMax) != 0)
                {
                    dlg.Dispose();
                    return;
                }
                evalDbl.setValue("最小値", dlg.textBoxMin.Text);
                if (evalDbl.eval(ref xMin) != 0)
                {
                    dlg.Dispose();
                    return;
                }
                evalDbl.setValue("刻み幅", dlg.textBoxIncl.Text);
                if (evalDbl.eval(ref unitIncn) != 0)
                {
                    dlg.Dispose();
                    return;
                }
                // Range and step are checked only after all three parse, and before anything is
                // stored.
                if (xMax <= xMin)
                {
                    MessageBox.Show("最大値<=最小値　です");
                    dlg.Dispose();
                    return;
                }
                if (unitIncn <= 0.0)
                {
                    MessageBox.Show("刻み幅が不正です");
                    dlg.Dispose();
                    return;
                }

                // Line count is span divided by step plus one, truncated: 0 to 1 with step 0.1
                // gives 11, and 0 to 1 with step 0.3 gives 3 + 1 = 4.
                nLineX = (int)((xMax - xMin) / unitIncn) + 1;
                m_GDmacro.setAxisYMinMax(xMin, xMax, unitIncn, nLineX);
                // Sets both the axis ticks and the world range, so the curve and data are rescaled
                // to the new vertical span.
                m_GDmacro.setYMinMax(xMin, xMax);

                CalcPntLocation();

                panelGraph.Refresh();
                this.DrawGraph();
            }
            dlg.Dispose();
        }
        //--------------------------------------------------
        private void PlotDataGraphForm4_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so modifier state reaches here whichever control has
            // focus; each flag is rewritten on every key event.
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
        //--------------------------------------------------
        private void PlotDataGraphForm4_KeyUp(object sender, KeyEventArgs e)
        {
            // On release, the event's modifier flags report what is still held, so the same
            // mapping clears a modifier once its key is released.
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
