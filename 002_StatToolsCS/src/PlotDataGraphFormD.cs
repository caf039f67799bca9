/*
 * Plots data indexed [replicate k, factor A level i, factor B level j] as dots on a panel, with
 * one line per B level joining the A-level cell means, so the title's interaction check is read
 * from whether those lines run parallel. SetData copies the arrays, places each A level in an
 * evenly spaced column, computes cell means and the y range, and passes the ranges to m_GDmacro.
 * CalcPntLocation then turns data coordinates into pixels, which DrawGraph and the click hit-test
 * read. Dragging, the wheel and the axis dialog change m_GDmacro's view state, then recompute
 * pixel locations and repaint. Until SetData runs, the counts are zero, so the drawing and
 * hit-test loops do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StatToolsCS
{
    public partial class PlotDataGraphFormD : Form
    {
        /// <summary>
        /// Holds the data-to-pixel conversion, the axis settings, mouse and modifier-key state and
        /// the symbol size that every handler here reads or changes.
        /// </summary>
        private GDmacro m_GDmacro;
        private string IDName, youinAName, youinBName, valueName;
        private int cell_n, A_n, B_n;
        /// <summary>
        /// The per-point arrays share one layout: [replicate within a cell, A level, B level],
        /// sized cell_n by A_n by B_n.
        /// </summary>
        private string[,,] data_id;
        private Double[,,] data_value;
        private Double[,,] data_Xs;
        /// <summary>
        /// Pixel positions, valid only after CalcPntLocation has run against the current m_GDmacro
        /// scaling.
        /// </summary>
        private Point[,,] data_locations;
        private string[,,] data_kindA;
        private string[,,] data_kindB;
        /// <summary>
        /// Mean of each cell's cell_n values, indexed [A level, B level]; drives the interaction
        /// lines.
        /// </summary>
        private Double[,] data_meanCell;
        /// <summary>
        /// X range in data units, taken from GDmacro's x start and end; the axes and grid span it
        /// plus a margin.
        /// </summary>
        private Double X_min;
        private Double X_max;

        public PlotDataGraphFormD()
        {
            // InitializeComponent must come first because the GDmacro is sized from panelGraph,
            // which it creates (400 by 400 in the designer).
            InitializeComponent();
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height);
        }

        private void PlotDataFormD_Load(object sender, EventArgs e)
        {
            this.Text = "データの散布図　(交互作用の確認)";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.panelGraph.BackColor = Color.White;
            this.toolTip1.SetToolTip(this.panelGraph, "移動：Mouse\r\n伸縮：MouseWheel");
        }

        /// <summary>
        /// Recomputes every point's pixel position from its column x and its value; call it after
        /// any change to GDmacro's scale or offset, because drawing and hit-testing use only
        /// data_locations.
        /// </summary>
        private void CalcPntLocation()
        {
            m_GDmacro.getElipSize();

            for (int j = 0; j < B_n; j++)
            {
                for (int i = 0; i < A_n; i++)
                {
                    for (int k = 0; k < (int)cell_n; k++)
                    {
                        data_locations[k, i, j].X = m_GDmacro.calcX(data_Xs[k, i, j]);
                        data_locations[k, i, j].Y = m_GDmacro.calcY(data_value[k, i, j]);

                    }
                }
            }
        }

        /// <summary>
        /// ids, value, kindA and kindB must each be at least [celln, An, Bn], so every cell is
        /// assumed to hold the same number of replicates; earlier data is replaced entirely.
        /// </summary>
        public void SetData(string idName, string youAName, string youBName, string valName, int celln, int An, int Bn,
            string[,,] ids, Double[,,] value, string[,,] kindA, string[,,] kindB)
        {
            ixneTec.LOG logObj = new ixneTec.LOG();

            this.IDName = idName;
            this.youinAName = youAName;
            this.youinBName = youBName;
            this.valueName = valName;
            this.cell_n = celln;
            this.A_n = An;
            this.B_n = Bn;
            this.data_id = null;
            this.data_value = null;
            this.data_Xs = null;
            this.data_locations = null;
            this.data_kindA = null;
            this.data_kindB = null;
            this.data_meanCell = null;

            this.data_id = new string[cell_n, A_n, B_n];
            this.data_value = new Double[cell_n, A_n, B_n];
            this.data_Xs = new Double[cell_n, A_n, B_n];
            this.data_locations = new Point[cell_n, A_n, B_n];
            this.data_kindA = new string[cell_n, A_n, B_n];
            this.data_kindB = new string[cell_n, A_n, B_n];
            this.data_meanCell = new Double[A_n, B_n];

            // Sentinels so the first value seen becomes both min and max.
            Double min = 1.0e+30;
            Double max = -1.0e+30;

            for (int l = 0; l < B_n; l++)
            {
                for (int i = 0; i < A_n; i++)
                {
                    data_meanCell[i, l] = 0;
                }
            }

            int xsta, xend;
            xsta = xend = 0;
            m_GDmacro.getXStrEnd(ref xsta, ref xend);
            // Splits the x range into An+1 gaps so columns sit one spacing in from each end; for
            // xsta 0, xend 100 and An 3, dx is 25 and the columns fall at 25, 50 and 75.
            Double dx = (xend - xsta) * 1.0 / (A_n + 1);

            // Dumps every input point to the trace log before it is copied.
            logObj.trace((int)ixneTec.LOG.LogKind.TRACE, "PlotDataGraphForm2::SetData; ###########################################################\n");
            for (int j = 0; j < B_n; j++)
            {
                for (int i = 0; i < A_n; i++)
                {
                    for (int k = 0; k < cell_n; k++)
                    {
                        logObj.trace((int)ixneTec.LOG.LogKind.TRACE, "PlotDataGraphFormD::SetData;[k,i,j]=[" + k.ToString() + "," + i.ToString() + "," + j.ToString() +
                            "]id=" + ids[k, i, j] + ",kindA=" + kindA[k, i, j] + ",kindB=" + kindB[k, i, j] +
                            ",value=" + value[k, i, j].ToString() + "\n");
                    }
                }
            }

            for (int j = 0; j < B_n; j++)
            {
                for (int i = 0; i < A_n; i++)
                {
                    for (int k = 0; k < (int)cell_n; k++)
                    {
                        this.data_id[k, i, j] = ids[k, i, j];
                        this.data_value[k, i, j] = value[k, i, j];

                        // Every replicate in a column shares the same x; points separate only by
                        // value.
                        this.data_Xs[k, i, j] = xsta + dx * (i + 1);
                        this.data_locations[k, i, j].X = 0;
                        this.data_locations[k, i, j].Y = 0;
                        this.data_kindA[k, i, j] = kindA[k, i, j];
                        this.data_kindB[k, i, j] = kindB[k, i, j];

                        // Adding value/cell_n per replicate leaves the cell mean once the k loop
                        // ends; values 2, 4 and 6 with cell_n 3 give 0.667+1.333+2 = 4.
                        this.data_meanCell[i, j] += data_value[k, i, j] / cell_n;

                        if (min > data_value[k, i, j])
                            min = data_value[k, i, j];
                        if (max < data_value[k, i, j])
                            max = data_value[k, i, j];
                    }
                }
            }
            // The data's raw min and max go to GDmacro, then min and max are overwritten with the
            // axis bounds it reports, and those bounds set the view's y range.
            m_GDmacro.setAxisYMinMax(min, max);
            Double Yincl = 0;
            int Ynum = 0;
            m_GDmacro.getAxisYMinMax(ref min, ref max, ref Yincl, ref Ynum);

            m_GDmacro.setXYMinMax(xsta, xend, min, max);

            this.X_min = xsta;
            this.X_max = xend;
           
            CalcPntLocation();
        }

        /// <summary>
        /// Draws straight onto the panel's window through Graphics.FromHwnd, so it can be called
        /// outside Paint; every pen, brush, font and the Graphics object are disposed at the end.
        /// </summary>
        private void DrawGraph()
        {
            Graphics g = Graphics.FromHwnd(panelGraph.Handle);

            Pen axisPen = new Pen(Color.Black, 1);
            axisPen.Width = 1;
            axisPen.StartCap =axisPen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;

            // Pixels by which the axes and grid lines reach past the first and last columns.
            int Ygap = 10;

            Double Ymin, Ymax, Yincl;
            Ymin = Ymax = Yincl = 0;
            int Ynum=0;
            m_GDmacro.getAxisYMinMax(ref Ymin, ref Ymax, ref Yincl, ref Ynum);

            //X軸を描く
            Point p1 = new Point(m_GDmacro.calcX(X_min)-Ygap, m_GDmacro.calcY(Ymin));
            Point p2 = new Point(m_GDmacro.calcX(X_max)+Ygap,m_GDmacro.calcY(Ymin));
            g.DrawLine(axisPen, p1, p2);

            //Y軸を描く
            p1 = new Point(m_GDmacro.calcX(X_min)-Ygap, m_GDmacro.calcY(Ymin));
            p2 = new Point(m_GDmacro.calcX(X_min)-Ygap,m_GDmacro.calcY(Ymax));
            g.DrawLine(axisPen, p1, p2);

            //Y軸の方眼を描く;

            Pen gdPen = new Pen(Color.Gray, 1);
            gdPen.Width = 1;
            gdPen.StartCap = gdPen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            gdPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            SolidBrush text_brush = new SolidBrush(Color.DarkBlue);

            Font axisFont = new Font("MS Gothic", 8);
            Point ps=new Point(0,0);
            Point pe=new Point(0,0);
            Point pt=new Point(0,0);
            // One dashed grid line per step from Ymin; the label's left edge is estimated at 8
            // pixels per character, so "12.5" starts 32 pixels left of the line.
            for (int i = 0; i < Ynum; i++)
            {
                Double yVal = Ymin + i * Yincl;
                ps.X = m_GDmacro.calcX(X_min) - Ygap;
                ps.Y = m_GDmacro.calcY(yVal);
                pe.X = m_GDmacro.calcX(X_max) + Ygap;
                pe.Y = m_GDmacro.calcY(yVal);
                g.DrawLine(gdPen, ps, pe);

                float fVal=(float)yVal;
                string valStr = fVal.ToString();
                pt.X = ps.X-8*valStr.Length;
                pt.Y = ps.Y - 4;
                g.DrawString(valStr, axisFont, text_brush, pt);
            }

            int elip_sz = m_GDmacro.getElipSize();

            Rectangle rect = new Rectangle(0, 0, elip_sz, elip_sz);
            SolidBrush brush = new SolidBrush(Color.Black);

            Pen linePen = new Pen(Color.Black, 1);
            linePen.Width = 2;
            linePen.StartCap = linePen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;

            // For each B level, a legend entry stacked 10 pixels apart at x 300, labelled from
            // data_kindB[0,0,j] and drawn in that level's colour.
            for (int j = 0; j < B_n; j++)
            {
                pt.X = 300;
                pt.Y = 8 + 10 * j;
                text_brush.Color = AttributeDefinition.getColorByIndex(j);
                g.DrawString(this.data_kindB[0, 0, j] + "：————————————————", axisFont, text_brush, pt);

                linePen.Color = AttributeDefinition.getColorByIndex(j);
                for (int i = 0; i < A_n; i++)
                {
                    for (int k = 0; k < cell_n; k++)
                    {
                        rect.X = data_locations[k, i, j].X - (int)((double)elip_sz * 0.5);
                        rect.Y = data_locations[k, i, j].Y - (int)((double)elip_sz * 0.5);

                        // All dots share colour index 14; only the mean lines carry the B-level
                        // colour.
                        int ci = 14;
                        brush.Color = AttributeDefinition.getColorByIndex(ci);
                        g.FillEllipse(brush, rect);
                    }
                    // From the second column on, joins the previous column's mean to this one at
                    // the columns' x positions, producing one polyline per B level.
                    if (i > 0)
                    {
                        ps.X = data_locations[0, i - 1, j].X;
                        ps.Y = m_GDmacro.calcY(data_meanCell[i - 1, j]);
                        pe.X = data_locations[0, i , j].X;
                        pe.Y = m_GDmacro.calcY(data_meanCell[i, j]);
                        g.DrawLine(linePen, ps, pe);
                    }
                }
            }
            // Reuses linePen, thinner and dotted in colour 14, for vertical guides through each A
            // column.
            linePen.Color = AttributeDefinition.getColorByIndex(14);
            linePen.Width = 1;
            linePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            for (int i = 0; i < A_n; i++)
            {
                ps.X = data_locations[0, i, 0].X;
                ps.Y = m_GDmacro.calcY(Ymin);
                pe.X = ps.X;
                pe.Y = m_GDmacro.calcY(Ymax);
                string xStr = data_kindA[0, i, 0];
                g.DrawLine(linePen, ps, pe);
                // Centres the A-level label under its guide, again assuming about 8 pixels per
                // character.
                pt.X = ps.X - (int)(((double)xStr.Length) * 0.5 * 8);
                pt.Y = ps.Y + 8;
                text_brush.Color = AttributeDefinition.getColorByIndex(14);
                g.DrawString(data_kindA[0, i, 0], axisFont, text_brush, pt);
            }

            axisPen.Dispose();
            gdPen.Dispose();
            text_brush.Dispose();
            axisFont.Dispose();
            brush.Dispose();
            linePen.Dispose();
            g.Dispose();
        }

        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            // Redraws the whole graph on each paint; nothing is cached between paints.
            DrawGraph();
        }

        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            galroZa.miscellaneous miscObj = new galroZa.miscellaneous();

            // A left press both picks the nearest point for display and starts a drag; any other
            // button opens the context menu.
            if (e.Button == MouseButtons.Left)
            {
                double minL = 1e30;
                int mx = e.X;
                int my = e.Y;
                String idx = "";
                this.textBoxData.Text = "";
                for (int j = 0; j < B_n; j++)
                {
                    for (int i = 0; i < A_n; i++)
                    {
                        for (int k = 0; k < cell_n; k++)
                        {
                            int delx = mx - data_locations[k, i, j].X;
                            int dely = my - data_locations[k, i, j].Y;
                            int wk=(delx * delx + dely * dely);
                            // Accepts only points within 10 pixels (squared distance 100); strict
                            // < keeps the first found in j, i, k order when distances tie.
                            if (wk <= 100 && wk < minL)
                            {
                                minL = wk;
                                idx = "[" + k.ToString() + "," + i.ToString() + "," + j.ToString() + "]";
                                this.textBoxData.Text =
                                    this.IDName + " : " + data_id[k, i, j] + "\r\n"
                                    + this.youinAName + " : " + data_kindA[k, i, j] + "\r\n"
                                    + this.youinBName + " : " + data_kindB[k, i, j] + "\r\n"
                                    + this.valueName + " ： " + data_value[k, i, j].ToString();
                                // Positions the info box near the cursor, given the panel width.
                                miscObj.CoordinateTextBox(ref this.textBoxData, e.Location.X, e.Location.Y,
                                    this.panelGraph.Size.Width);
                            }
                        }
                    }
                }
                if (idx != "")
                {
                    this.textBoxData.Visible = true;
                }
                // Previous and current mouse positions both start at the press point, and the
                // button flag lets MouseMove pan from there.
                m_GDmacro.setMouseXYMae(mx, my);
                m_GDmacro.setMouseXYIma(mx, my);
                m_GDmacro.setButtonDownPressed(1);
            }
            else
            {
                // The menu position adds the click offset to the form's own Location.
                var point = this.Location;
                this.contextMenuStripGraphPlot.Show(point.X + e.X, point.Y + e.Y);
            }
        }

        private void panelGraph_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The info box shows only while the left button is held.
                this.textBoxData.Visible = false;
                m_GDmacro.setButtonDownPressed(0);
            }
        }

        private void panelGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // Pans only while a left-button drag is in progress, and only once a valid previous
            // mouse position is stored.
            if (m_GDmacro.getLButtonDownPressed() == 0)
                return;

            int mx, my;
            mx = my = 0;
            m_GDmacro.getMouseXYMae(ref mx, ref my);
            if (mx < 0 || my < 0)
                return;

            // GDmacro shifts the view by the mouse movement, so point pixels must be recomputed
            // before redrawing.
            m_GDmacro.moveMouse(e.X, e.Y);
            CalcPntLocation();

            // Refresh repaints the panel, and DrawGraph then draws it again.
            this.panelGraph.Refresh();
            DrawGraph();
        }

        private void panelGraph_MouseWheel(object sender, MouseEventArgs e)
        {
            // GDmacro reads the wheel event and rescales the view; the same recompute-then-redraw
            // sequence follows.
            m_GDmacro.controlMouseWheel(e);

            CalcPntLocation();
            this.panelGraph.Refresh();
            DrawGraph();
        }

        private void ToolStripMenuItemElipSize_Click(object sender, EventArgs e)
        {
            // The dialog opens filled with the current symbol size.
            SetElipSizeDlg dlg = new SetElipSizeDlg();
            dlg.textBoxSize.Text = m_GDmacro.getElipSize().ToString();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                galroZa.evalInt evalI = new galroZa.evalInt();
                evalI.setValue("シンボルサイズ", dlg.textBoxSize.Text);
                int size = 0;
                // A nonzero result from eval means the text was rejected, so the size stays as it
                // was.
                if (evalI.eval(ref size) != 0)
                {
                    dlg.Dispose();
                    return;
                }
                // Only the circle size changes, not point centres, so no CalcPntLocation call is
                // needed.
                m_GDmacro.setElipSize(size);

                this.panelGraph.Refresh();
                DrawGraph();

            }
            dlg.Dispose();
        }

        private void setAxisParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetAxisParameterDlg dlg = new SetAxisParameterDlg();
            Double fMin, fMax, fIncl;
            fMin = fMax = fIncl = 0;
            int iNum = 0;
            m_GDmacro.getAxisYMinMax(ref fMin, ref fMax, ref fIncl, ref iNum);

            // Current axis values are shown through float to keep the text short.
            float fVal = (float)fMax;
            dlg.textBoxMax.Text = fVal.ToString();
            fVal = (float)fMin;
            dlg.textBoxMin.Text = fVal.ToString();
            fVal = (float)fIncl;
            dlg.textBoxIncl.Text = fVal.ToString();

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                galroZa.evalDouble evald = new galroZa.evalDouble();
                evald.setValue("最大値", dlg.textBoxMax.Text);
                // Each field is parsed in turn; the first failure ends the handler with the axis
                // left unchanged.
                if (evald.eval(ref fMax) != 0)
                {
                    dlg.Dispose();
                    return;
                }
                evald.setValue("最小値", dlg.textBoxMin.Text);
                if (evald.eval(ref fMin) != 0)
                {
                    dlg.Dispose();
                    return;
                }
                evald.setValue("刻み幅", dlg.textBoxIncl.Text);
                if (evald.eval(ref fIncl) != 0)
                {
                    dlg.Dispose();
                    return;
                }

                // Range and step are checked only after all three fields parse.
                if (fMax <= fMin)
                {
                    System.Windows.Forms.MessageBox.Show("最大値<=最小値　です");
                    dlg.Dispose();
                    return;
                }
                if (fIncl <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("刻み幅が不正です");
                    dlg.Dispose();
                    return;
                }

                // Grid line count truncates: min 0, max 10, step 2.5 gives 5 lines (0 to 10), but
                // step 3 gives 4 lines (0, 3, 6, 9), so max may fall between lines.
                iNum = (int)((fMax - fMin) / fIncl) + 1;
                m_GDmacro.setAxisYMinMax(fMin, fMax, fIncl, iNum);
                // Sets both the axis ticks and the y range used for conversion, then recomputes
                // point pixels before repainting.
                m_GDmacro.setYMinMax(fMin, fMax);
                CalcPntLocation();

                this.panelGraph.Refresh();
                DrawGraph();

            }
            dlg.Dispose();
        }

        /// <summary>
        /// Copies the current Shift, Control and Alt state into GDmacro on every key press;
        /// KeyPreview lets the form see keys while the panel has focus.
        /// </summary>
        private void PlotDataGraphForm2_KeyDown(object sender, KeyEventArgs e)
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
        /// On key release the modifier flags reflect the state after release, so letting go of
        /// Shift records 0.
        /// </summary>
        private void PlotDataGraphForm2_KeyUp(object sender, KeyEventArgs e)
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
