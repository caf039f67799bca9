/*
 * Shows a list of values as a scatter plot in a fixed-size window, placing each value at an evenly
 * spaced X position in input order, coloured by its kind, with a line to the mean of its kind and
 * connecting lines between successive means. SetData copies the inputs and sets the axis ranges in
 * the shared GDmacro object, CalcPntLocation caches each point's pixel position, and DrawGraph
 * paints from that cache while recording where each mean segment was drawn. The mouse handlers use
 * the cached positions and recorded segments for click read-outs, and pass drags and wheel turns
 * to GDmacro before recomputing positions and repainting. The context-menu dialogs change the
 * symbol size or the Y axis settings by the same path. SetData must run before the panel is first
 * painted, since drawing reads its arrays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace StatToolsCS
{
    public class PlotDataGraphForm0 : Form
    {
        /// <summary>
        /// Receives the axis ranges, symbol size, mouse and modifier-key state set by the handlers
        /// below, and converts data values to the panel pixels used for drawing and hit testing.
        /// </summary>
        private GDmacro     m_GDmacro;

        private int m_data_n;
        private string m_valueName;
        private string[] m_data_ids;
        private double[] m_data_values;
        /// <summary>
        /// Data-space X of each point, spaced evenly by SetData; unlike the values, these come from
        /// the GDmacro X span and not from the input.
        /// </summary>
        private double[] m_data_Xs;
        /// <summary>
        /// Pixel positions cached by CalcPntLocation; both DrawGraph and click hit testing read
        /// them, so they go stale until CalcPntLocation runs again after any change to the GDmacro
        /// mapping.
        /// </summary>
        private Point[] m_data_locations;
        /// <summary>
        /// Kind of each point, used both as the colour index and as the index into m_mean_values,
        /// so each kind must be below the mean count.
        /// </summary>
        private int[] m_data_kinds;
        private int m_mean_n;
        private double[] m_mean_values;
        /// <summary>
        /// Start X, end X and Y of each mean-line segment, with one slot per run of consecutive
        /// points of the same kind; only DrawGraph fills them, and MouseDown tests clicks against
        /// them.
        /// </summary>
        private int[] m_mean_line_strXs;
        private int[] m_mean_line_endXs;
        private int[] m_mean_line_Ys;

        private System.ComponentModel.IContainer components;
        private Panel panelGraph;
        private TextBox textBoxData;
        private ContextMenuStrip contextMenuStripGraphPlot;
        private ToolStripMenuItem ToolStripMenuItemElipSize;
        private ToolStripMenuItem ToolStripMenuItemSetAxisParameters;
        private ToolTip toolTip1;

        public PlotDataGraphForm0()
        {
            InitializeComponent();
            // Built after InitializeComponent because it needs the panel size, which at this point
            // is the 400 by 400 designer size.
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height);
        }
        
        

        //============================================================
        // Form event
        //============================================================
        private void PlotDataGraphForm0_Load(object sender, EventArgs e)
        {
            // Overrides the designer's window title and panel colour at load time.
            this.Text = "データの散布図";
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            panelGraph.BackColor = Color.White;

            toolTip1.SetToolTip(panelGraph, "移動：Mouse\r\n伸縮：MouseWheel");
        }


        private void CalcPntLocation()
        {
            // Recomputes every cached pixel position from the data X and value through GDmacro;
            // callers run it after SetData and after each pan, zoom or axis change, before
            // drawing.
            for (int i = 0; i < m_data_n; i++)
            {
                m_data_locations[i].X = m_GDmacro.calcX(m_data_Xs[i]);
                m_data_locations[i].Y = m_GDmacro.calcY(m_data_values[i]);
            }
        }

        

        //============================================================
        // set handler
        //============================================================
        public void SetData(string valName, int n, string[] ids, double[] value, 
                            int[] kinds, int m_n, double[] m_vals)
        {
            // Preconditions: n is at least 1, since the first and last X are read below; ids,
            // value and kinds hold at least n items; m_vals holds at least m_n; and every kind is
            // below m_n.
            m_valueName = valName;
            m_data_n = n;
            m_mean_n = m_n;

            m_data_ids = null;
            m_data_values = null;
            m_data_Xs = null;
            m_data_locations = null;
            m_data_kinds = null;
            m_mean_values = null;

            // Fresh arrays are made on every call, so an earlier data set leaves nothing behind;
            // the mean segment arrays stay zero until DrawGraph fills them.
            m_data_ids = new string[m_data_n];
            m_data_values = new double[m_data_n];
            m_data_Xs = new double[m_data_n];
            m_data_locations = new Point[m_data_n];
            m_data_kinds = new int[m_data_n];
            m_mean_values = new double[m_mean_n];
            m_mean_line_strXs = new int[m_mean_n];
            m_mean_line_endXs = new int[m_mean_n];
            m_mean_line_Ys = new int[m_mean_n];

            //--------------------------------------------------
            // set data
            //-------------------------
            int startX = 0;
            int endX = 0;
            m_GDmacro.getXStrEnd(ref startX, ref endX);
            // Spreads the points evenly over the GDmacro X span, with the last one at endX. With
            // startX 0, endX 400 and n 4, the step is 100 and the points sit at 100, 200, 300 and
            // 400. The 1.0 factor keeps the step fractional.
            double incl = (endX - startX) * 1.0 / n;
            // Sentinels chosen so that the first value becomes both min and max.
            double min = 1e30;
            double max = -1e30;

            for (int i = 0; i < m_data_n; i++)
            {
                m_data_ids[i] = ids[i];
                m_data_values[i] = value[i];
                m_data_Xs[i] = startX + incl * (i + 1);
                m_data_kinds[i] = kinds[i];
                if (min > m_data_values[i])
                {
                    min = m_data_values[i];
                }
                if (max < m_data_values[i])
                {
                    max = m_data_values[i];
                }
            }
            // The raw data range goes into the Y axis settings. The range read back from GDmacro,
            // not the raw one, then sets the plot extent together with the first and last data X.
            m_GDmacro.setAxisYMinMax(min, max);
            double axisYincl = 0;
            int axisYnum = 0;
            m_GDmacro.getAxisYMinMax(ref min, ref max, ref axisYincl, ref axisYnum);
            m_GDmacro.setXYMinMax(m_data_Xs[0], m_data_Xs[m_data_n - 1], min, max);

            // Pixel positions depend on the ranges just set, so this call must follow setXYMinMax.
            CalcPntLocation();

            // Mean values are indexed by kind; only DrawGraph and MouseDown read them.
            for (int i = 0; i < m_mean_n; i++)
            {
                m_mean_values[i] = m_vals[i];
            }


        }

        /// <summary>
        /// Paints the axes, grid, points and mean lines directly on the panel handle rather than
        /// through PaintEventArgs, so handlers outside Paint can call it after Refresh has cleared
        /// the panel. It also rewrites the mean-segment arrays that MouseDown relies on, so clicks
        /// on mean lines only register after a draw.
        /// </summary>
        private void DrawGraph()
        {

            //--------------------------------------------------
            // Graphics ¥g
            //-------------------------
            Graphics g = Graphics.FromHwnd(panelGraph.Handle);

            //--------------------------------------------------
            // Pen ¥g
            //-------------------------
            Pen axisPen = new Pen(Color.Black, 1);
            axisPen.Width = 1;
            axisPen.StartCap = LineCap.Flat;
            axisPen.EndCap = LineCap.Flat;

            //--------------------------------------------------
            // 表示Ｘ位置
            //-------------------------
            int px = 10;

            //--------------------------------------------------
            // Ｙ軸の表示
            //-------------------------
            double min = 0;
            double max = 0;
            double incl = 0;
            int numInt = 0;
            m_GDmacro.getAxisYMinMax(ref min, ref max, ref incl, ref numInt);

            // Horizontal base line at the Y axis minimum, across the plotted X range.
            Point Y1 = new Point(m_GDmacro.calcX(m_data_Xs[0]) - px, m_GDmacro.calcY(min));
            Point Y2 = new Point(m_GDmacro.calcX(m_data_Xs[m_data_n - 1]) + px, m_GDmacro.calcY(min));
            g.DrawLine(axisPen, Y1, Y2);

            //--------------------------------------------------
            // Ｙ軸の目盛り
            //-------------------------
            Point X1 = new Point(m_GDmacro.calcX(m_data_Xs[0]) - px, m_GDmacro.calcY(min));
            Point X2 = new Point(m_GDmacro.calcX(m_data_Xs[0]) - px, m_GDmacro.calcY(max));
            g.DrawLine(axisPen, X1, X2);

            //--------------------------------------------------
            // 目盛り値の表示
            //-------------------------
            SolidBrush FontBrush = new SolidBrush(Color.DarkBlue);
            Font FontHira7 = new Font("MS Gothic", 8);
            Point yLabel1 = new Point(0, 0);
            Point yLabel2 = new Point(0, 0);
            Point yLabel = new Point(0, 0);

            Pen yAxisPen = new Pen(Color.Gray, 1);  // 水平線
            yAxisPen.Width = 1;
            yAxisPen.StartCap = LineCap.Flat;
            yAxisPen.EndCap = LineCap.Flat;
            yAxisPen.DashStyle = DashStyle.Dash;

            // Draws numInt dashed grid lines at min, min + incl and so on; with min 0, incl 10 and
            // numInt 6 they sit at 0 through 50. Each label is shifted 8 pixels per character to
            // the left of its line, so "12.5" starts 32 pixels left of it.
            for (int i = 0; i < numInt; i++)
            {
                double axisY = min + incl * i;
                yLabel1.X = m_GDmacro.calcX(m_data_Xs[0]) - px;
                yLabel1.Y = m_GDmacro.calcY(axisY);
                yLabel2.X = m_GDmacro.calcX(m_data_Xs[m_data_n - 1]) + px;
                yLabel2.Y = yLabel1.Y;
                g.DrawLine(yAxisPen, yLabel1, yLabel2);

                float val = (float)axisY;
                string str = val.ToString();
                yLabel.X = yLabel1.X - 8 * str.Length;
                yLabel.Y = yLabel1.Y - 4;
                g.DrawString(val.ToString(), FontHira7, FontBrush, yLabel);
            }

            //--------------------------------------------------
            // Plot データ
            //-------------------------
            int r = m_GDmacro.getElipSize();
            int prevY = 0;
            Point prepnt = new Point(0, 0);
            Point pnt = new Point(0, 0);

            // meanIdx counts runs of equal kinds and selects the mean-segment slot being written;
            // prevY carries the previous point's mean Y into the connecting line.
            int meanIdx = 0;
            SolidBrush FooP = new SolidBrush(Color.Black);
            Rectangle rctOfs = new Rectangle(0, 0, r, r);

            Pen pathPen = new Pen(Color.Black, 1);
            pathPen.Width = 1;
            pathPen.StartCap = LineCap.Flat;
            pathPen.EndCap = LineCap.ArrowAnchor;
            pathPen.DashStyle = DashStyle.DashDot;

            Pen OkLinePen = new Pen(Color.Blue, 1);
            OkLinePen.Width = 1;
            OkLinePen.StartCap = LineCap.Flat;
            OkLinePen.EndCap = LineCap.Flat;
            OkLinePen.DashStyle = DashStyle.Solid;

            Pen NgLinePen = new Pen(Color.Blue, 1);
            NgLinePen.Width = 1;
            NgLinePen.StartCap = LineCap.Flat;
            NgLinePen.EndCap = LineCap.Flat;
            NgLinePen.DashStyle = DashStyle.Dash;

            for (int i = 0; i < m_data_n; i++)
            {
                //--------------------------------------------------
                // plot
                //-------------------------
                rctOfs.X = m_data_locations[i].X - (int)(r / 2);
                rctOfs.Y = m_data_locations[i].Y - (int)(r / 2);

                FooP.Color = AttributeDefinition.getColorByIndex(m_data_kinds[i]);
                g.FillEllipse(FooP, rctOfs);

                //--------------------------------------------------
                // パス（決まりに満たない）
                //-------------------------
                int mean_x = m_data_locations[i].X;
                // Mean of this point's kind in pixels; the dash-dot arrow runs vertically from the
                // point to that mean at the same X.
                int mean_y = m_GDmacro.calcY(m_mean_values[m_data_kinds[i]]);

                prepnt.X = mean_x;
                prepnt.Y = m_data_locations[i].Y;
                pnt.X = mean_x;
                pnt.Y = mean_y;
                pathPen.Color = AttributeDefinition.getColorByIndex(m_data_kinds[i]);
                g.DrawLine(pathPen, prepnt, pnt);


                //--------------------------------------------------
                // 前の部分との接続線（平均線）
                //-------------------------
                if (i > 0)
                {
                    // Joins the previous point's mean to this one's. The line is solid when the
                    // kind is unchanged, and the current segment's end moves to this X. It is
                    // dashed when the kind changes, and a new segment opens at this X. With kinds
                    // 0, 0, 1, segment 0 spans the first two points and segment 1 starts at the
                    // third.
                    int px1 = m_data_locations[i - 1].X;
                    int px2 = m_data_locations[i].X;
                    prepnt.X = px1; prepnt.Y = prevY;
                    pnt.X = px2; pnt.Y = mean_y;

                    if (m_data_kinds[i - 1] == m_data_kinds[i])
                    {
                        OkLinePen.Color = AttributeDefinition.getColorByIndex(m_data_kinds[i]);
                        g.DrawLine(OkLinePen, prepnt, pnt);
                        m_mean_line_endXs[meanIdx] = px2;
                    }
                    else
                    {
                        NgLinePen.Color = AttributeDefinition.getColorByIndex(m_data_kinds[i]);
                        g.DrawLine(NgLinePen, prepnt, pnt);

                        meanIdx++;
                        m_mean_line_strXs[meanIdx] = mean_x;
                        m_mean_line_Ys[meanIdx] = mean_y;

                    }

                    prevY = mean_y;
                }
                else
                {
                    prevY = mean_y;

                    // The first point only opens segment 0, since nothing precedes it to connect
                    // to.
                    m_mean_line_strXs[meanIdx] = mean_x;
                    m_mean_line_Ys[meanIdx] = mean_y;

                }

            }

            // The pens, brushes, font and handle-based Graphics are created on every draw and
            // released here.
            axisPen.Dispose();
            FontBrush.Dispose();
            FontHira7.Dispose();
            yAxisPen.Dispose();
            FooP.Dispose();
            pathPen.Dispose();
            OkLinePen.Dispose();
            NgLinePen.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Repaints whenever the panel is invalidated, including by the Refresh calls in the
        /// handlers below.
        /// </summary>
        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            DrawGraph();
        }

        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            galroZa.miscellaneous miscellaneous = new galroZa.miscellaneous();

            if (e.Button == MouseButtons.Left)
            {
                // A left click reports the nearest point within 10 pixels by comparing squared
                // distances against 100: an offset of 6 and 8 gives exactly 100 and still counts
                // as a hit. A hit on a mean segment, within its X span and 2 pixels of its Y, is
                // checked afterwards and replaces any point text.
                double minVal = 1e30;
                int mx = e.X;
                int my = e.Y;
                int ind = -1;

                textBoxData.Text = "";

                for (int i = 0; i < m_data_n; i++)
                {
                    int dd = (mx - m_data_locations[i].X) * (mx - m_data_locations[i].X) + (my - m_data_locations[i].Y) * (my - m_data_locations[i].Y);
                    if (dd <= 100)
                        if (dd < minVal)
                        {
                            ind = i;
                            minVal = dd;
                            textBoxData.Text = m_data_ids[i] + "\r\n" + m_valueName + " ： " + m_data_values[i].ToString();
                            miscellaneous.CoordinateTextBox(ref textBoxData, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                        }
                }

                for (int i = 0; i < m_mean_n; i++)
                {
                    if (mx >= m_mean_line_strXs[i] && mx <= m_mean_line_endXs[i]
                        && my >= m_mean_line_Ys[i] - 2 && my <= m_mean_line_Ys[i] + 2)
                    {
                        // The read-out box is shown for any non-negative ind, so this assignment
                        // only needs to be non-negative.
                        ind = 9999999;
                        textBoxData.Text = "平均値" + "\r\n" + ((float)m_mean_values[i]).ToString();
                        miscellaneous.CoordinateTextBox(ref textBoxData, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                    }
                }


                if (ind >= 0)
                {
                    textBoxData.Visible = true;
                }

                // Sets both the previous and current mouse positions to the click point and flags
                // the button as held, which lets MouseMove start dragging.
                m_GDmacro.setMouseXYMae(mx, my);
                m_GDmacro.setMouseXYIma(mx, my);
                m_GDmacro.setButtonDownPressed(1);

            }
            else
            {
                // Other buttons open the context menu at the form location plus the click offset
                // within the panel, and record the click point that the dialogs later use for
                // placement.
                Point loc = this.Location;
                contextMenuStripGraphPlot.Show(loc.X + e.X, loc.Y + e.Y);
                m_GDmacro.setMouseXYIma(e.X, e.Y);
            }

        }

        private void panelGraph_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the left button hides the read-out and ends the drag.
                textBoxData.Visible = false;
                m_GDmacro.setButtonDownPressed(0);
            }
        }

        private void panelGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // Acts only while the button flag set by MouseDown is on; a negative stored previous
            // position also stops it.
            if (m_GDmacro.getLButtonDownPressed() == 0)
            {
                return;
            }

            int preX = 0;
            int preY = 0;
            m_GDmacro.getMouseXYMae(ref preX, ref preY);

            if (preX < 0 || preY < 0)
            {
                return;
            }

            // GDmacro shifts its mapping by the mouse movement; positions are then recomputed, the
            // panel is cleared by Refresh, and the graph is redrawn.
            m_GDmacro.moveMouse(e.X, e.Y);

            CalcPntLocation();
            panelGraph.Refresh();
            DrawGraph();
        }

        private void panelGraph_MouseWheel(object sender, MouseEventArgs e)
        {
            // GDmacro handles the zoom entirely from the wheel event; the steps after it are the
            // same as in the drag path.
            m_GDmacro.controlMouseWheel(e);

            CalcPntLocation();
            panelGraph.Refresh();
            DrawGraph();
        }

        private void ToolStripMenuItemElipSize_Click(object sender, EventArgs e)
        {
            // Pre-fills the dialog with the current symbol size and opens it where the context
            // menu was invoked.
            SetElipSizeDlg dlg = new SetElipSizeDlg();
            int ofs = m_GDmacro.getElipSize();
            dlg.textBoxSize.Text = ofs.ToString();

            Point pt = this.Location;
            int ssdsd = 0;
            int tttd = 0;
            m_GDmacro.getMouseXYIma(ref ssdsd, ref tttd);
            Point pt2 = new Point(pt.X + ssdsd, pt.Y + tttd);
            dlg.StartPosition = FormStartPosition.Manual;
            dlg.DesktopLocation = pt2;             //フォームの表示位置を指定

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                galroZa.evalInt evl = new galroZa.evalInt();
                evl.setValue("シンボルサイズ", dlg.textBoxSize.Text);
                // A non-zero result from the evaluator means the text was rejected; the size is
                // left unchanged and the dialog is disposed.
                if (evl.eval(ref ofs) != 0)
                {
                    dlg.Dispose();
                    return;
                }
                m_GDmacro.setElipSize(ofs);
                panelGraph.Refresh();
                DrawGraph();
            }

            dlg.Dispose();
        }

        private void ToolStripMenuItemSetAxisParameters_Click(object sender, EventArgs e)
        {
            SetAxisParameterDlg dlg = new SetAxisParameterDlg();
            double min = 0;
            double max = 0;
            double incl = 0;
            int num = 0;
            // Pre-fills the current axis maximum, minimum and step, shown as float.
            m_GDmacro.getAxisYMinMax(ref min, ref max, ref incl, ref num);
            float val = (float)max;
            dlg.textBoxMax.Text = val.ToString();
            val = (float)min;
            dlg.textBoxMin.Text = val.ToString();
            val = (float)incl;
            dlg.textBoxIncl.Text = val.ToString();

            Point pt = this.Location;
            int ssdsd = 0;
            int tttd = 0;
            m_GDmacro.getMouseXYIma(ref ssdsd, ref tttd);
            Point pt2 = new Point(pt.X + ssdsd, pt.Y + tttd);
            dlg.StartPosition = FormStartPosition.Manual;
            dlg.DesktopLocation = pt2;             //フォームの表示位置を指定

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                galroZa.evalDouble evlD = new galroZa.evalDouble();
                evlD.setValue("最大値", dlg.textBoxMax.Text);
                // Fields are evaluated in the order maximum, minimum, step; the first one that
                // fails ends the handler with no change.
                if (evlD.eval(ref max) != 0)
                {
                    dlg.Dispose();
                    return;
                }
                evlD.setValue("最小値", dlg.textBoxMin.Text);
                if (evlD.eval(ref min) != 0)
                {
                    dlg.Dispose();
                    return;
                }
                evlD.setValue("刻み幅", dlg.textBoxIncl.Text);
                if (evlD.eval(ref incl) != 0)
                {
                    dlg.Dispose();
                    return;
                }

                // Rejects an empty or reversed range and a step of zero or less before anything is
                // applied; the step check also keeps the division below away from zero.
                if (max <= min)
                {
                    MessageBox.Show("最大値<=最小値　です");
                    dlg.Dispose();
                    return;
                }

                if (incl <= 0)
                {
                    MessageBox.Show("刻み幅が不正です");
                    dlg.Dispose();
                    return;
                }

                // Number of grid lines, with truncation: min 0, max 100 and step 30 give 3 + 1 = 4
                // lines, at 0, 30, 60 and 90.
                num = (int)((max - min) / incl) + 1;
                // Both the axis settings and the plot Y range take the new values; this handler
                // leaves the X range unchanged.
                m_GDmacro.setAxisYMinMax(min, max, incl, num);
                m_GDmacro.setYMinMax(min, max);

                CalcPntLocation();
                panelGraph.Refresh();
                DrawGraph();
            }

            dlg.Dispose();
        }

        private void PlotDataGraphForm0_KeyDown(object sender, KeyEventArgs e)
        {
            // Mirrors the current Shift, Control and Alt state into GDmacro; KeyPreview lets the
            // form see keys before its child controls do.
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

        private void PlotDataGraphForm0_KeyUp(object sender, KeyEventArgs e)
        {
            // On release the flags report only the modifiers still held, so letting go of Shift
            // clears the Shift state.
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

        /// <summary>
        /// Releases the designer container, which owns the context menu and the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 400 by 400 fixed-border window filled by the graph panel, which hosts
        /// the hidden read-only read-out box and wires up the paint, mouse and wheel events; key
        /// events go to the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.contextMenuStripGraphPlot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemElipSize = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSetAxisParameters = new System.Windows.Forms.ToolStripMenuItem();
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
            this.textBoxData.Size = new System.Drawing.Size(100, 20);
            this.textBoxData.TabIndex = 0;
            this.textBoxData.Visible = false;
            // 
            // contextMenuStripGraphPlot
            // 
            this.contextMenuStripGraphPlot.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripGraphPlot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemElipSize,
            this.ToolStripMenuItemSetAxisParameters});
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
            // ToolStripMenuItemSetAxisParameters
            // 
            this.ToolStripMenuItemSetAxisParameters.Name = "ToolStripMenuItemSetAxisParameters";
            this.ToolStripMenuItemSetAxisParameters.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItemSetAxisParameters.Text = "縦軸の調整";
            this.ToolStripMenuItemSetAxisParameters.Click += new System.EventHandler(this.ToolStripMenuItemSetAxisParameters_Click);
            // 
            // PlotDataGraphForm0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "PlotDataGraphForm0";
            this.Text = "データ散布図";
            this.Load += new System.EventHandler(this.PlotDataGraphForm0_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphForm0_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphForm0_KeyUp);
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            this.contextMenuStripGraphPlot.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
