/*
 * Shows a scatter plot of the rows of a column-major matrix: SetData copies the data and gives
 * both axes the same range, symmetric around zero, and CalcPntLocation turns two chosen columns
 * into panel pixel positions through the GDmacro instance. DrawGraph paints filled circles for
 * ordinary points and thick rings for kinds of 10000 and above, then draws the axes, ticks, labels
 * and dashed grid. A drag pans the view and the mouse wheel zooms it; each of these, and each
 * change of the X/Y column spinners, recomputes the pixel positions and then redraws. A left click
 * shows a text box describing the nearest point. SetData must run before the form is shown,
 * because Load reads m_Title and every handler reads the arrays it fills.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ixneTec;
using galroZa;

namespace StatToolsCS
{
    public partial class PlotDataGraphForm6 : Form
    {
        /// <summary>
        /// Holds the world-to-pixel mapping, the axis ranges, the mouse and modifier-key state and
        /// the symbol size for this plot.
        /// </summary>
        private GDmacro m_GDmacro;
        private String m_Title;
        private int m_nData;
        private int m_mData;
        /// <summary>
        /// Column-major, nData rows by mData columns: the value of row i in column k is at i +
        /// m_nData * k.
        /// </summary>
        private double[] m_projMat;
        private String[] m_data_ids;
        /// <summary>
        /// Per-point kind; values of 10000 and above mark points drawn as rings, with colour and
        /// name index kind - 10000.
        /// </summary>
        private int[] m_data_kinds;
        /// <summary>
        /// Pixel centre of each point, rebuilt by CalcPntLocation; DrawGraph may move an entry by 3
        /// px when it avoids an overlap, and hit-testing on click uses these values.
        /// </summary>
        private Point[] m_data_location;
        private String m_NameID;
        private String m_NameKind;
        private String[] m_kindname;
        /// <summary>
        /// Zero-based columns shown on each axis; -1 until SetData sets them.
        /// </summary>
        private int m_X_idx = -1;
        private int m_Y_idx = -1;
        /// <summary>
        /// Stays 0 until SetData finishes, so the spinner handlers do nothing before any data
        /// exists.
        /// </summary>
        private int m_numericUpDownXY = 0;

        /// <summary>
        /// Occupancy grid indexed [x, y] in panel pixels; DrawGraph uses it to tell when a point's
        /// centre pixel is already taken.
        /// </summary>
        private int[,] m_bitmap;

        public PlotDataGraphForm6()
        {
            InitializeComponent();
            // GDmacro and the occupancy grid are both sized from the panel as it is right after
            // InitializeComponent.
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height);
            m_bitmap = new int[panelGraph.Size.Width, panelGraph.Size.Height];
            for (int j = 0; j < panelGraph.Size.Height; j++)
            {
                for (int i = 0; i < panelGraph.Size.Width; i++)
                {
                    m_bitmap[i, j] = 0;
                }
            }
        }

        private void PlotDataGraphForm6_Load(object sender, EventArgs e)
        {
            Text = m_Title;
            MaximizeBox = false;
            MinimizeBox = false;
            panelGraph.BackColor = Color.White;
            toolTip1.SetToolTip(
                panelGraph,
                "移動：Mouse" + "\r\n" +
                "伸縮：MouseWheel");
        }

        /// <summary>
        /// Maps row i to the pixels of (column m_X_idx, column m_Y_idx). With a single column, or
        /// the same column on both axes, y is forced to 0, so every point falls on the horizontal
        /// line where y = 0.
        /// </summary>
        private void CalcPntLocation()
        {
            m_data_location = null;
            // Reallocated on each call, so any overlap shifts applied by an earlier DrawGraph are
            // discarded.
            m_data_location = new Point[m_nData];

            for (int i = 0; i < m_nData; i++)
            {
                double x = m_projMat[i + m_nData * m_X_idx];
                double y = m_projMat[i + m_nData * m_Y_idx];

                if (m_mData == 1) y = 0.0;
                if (m_X_idx == m_Y_idx) y = 0.0;

                m_data_location[i].X = m_GDmacro.calcX(x);
                m_data_location[i].Y = m_GDmacro.calcY(y);
            }
        }

        /// <summary>
        /// Copies ids, kinds, the nData*mData projection values and kindnum kind names into fields,
        /// so the caller's arrays may change afterwards; ids, kinds and projMat must hold at least
        /// nData, nData and nData*mData entries.
        /// </summary>
        public void SetData(String title, int nData, int mData, double[] projMat, String[] ids, int[] kinds, 
            String nameID, String nameKind, int kindnum, String[] kindname)
        {
            m_nData = nData;
            m_mData = mData;
            m_projMat = null;
            m_data_ids = null;
            m_data_kinds = null;
            m_kindname = null;

            m_data_ids = new String[m_nData];
            m_data_kinds = new int[m_nData];
            m_projMat = new double[m_nData * m_mData];

            for (int i = 0; i < m_nData; i++)
            {
                m_data_ids[i] = ids[i];
                m_data_kinds[i] = kinds[i];
            }
            for (int i = 0; i < m_mData * m_nData; i++)
            {
                m_projMat[i] = projMat[i];
            }
            m_NameID = nameID;
            m_NameKind = nameKind;
            m_kindname = new String[kindnum];
            for (int i = 0; i < kindnum; i++)
            {
                m_kindname[i] = kindname[i];
            }
            m_X_idx = 0;
            m_Y_idx = 1;
            // With one column the Y axis reuses column 0, which CalcPntLocation turns into a
            // one-dimensional plot.
            if (m_mData == 1) m_Y_idx = 0;

            double xmin = 1e30;
            double xmax = -1e30;
            double ymin = 1e30;
            double ymax = -1e30;
            double maxabs = -1e30;

            // The largest absolute value over all columns sets the range, so switching columns
            // later does not change the scale.
            for (int i = 0; i < m_nData * m_mData; i++)
            {
                double tmp = Math.Abs(m_projMat[i]);
                if (maxabs < tmp) maxabs = tmp;
            }

            MathMisc mathMisc = new MathMisc();

            double zmin = 0, zmax = 0, step = 0;
            int count = 0;
            // Rounds the symmetric interval [-maxabs, maxabs] to tick-friendly limits, with 3 as
            // the tick-count argument; both axes get the same limits so distances look alike on X
            // and Y.
            mathMisc.calcMinMaxIncl(-maxabs, maxabs, 3, ref zmin, ref zmax, ref step, ref count);

            m_GDmacro.setAxisXYMinMax(zmin, zmax, zmin, zmax);

            double smin = 0, smax = 0;
            int incr1 = 0, incr2 = 0;
            // Reads back the rounded axis limits (plus step and tick count) and makes them the
            // visible window.
            m_GDmacro.getAxisXYMinMax(ref xmin, ref xmax, ref smin, ref incr1, ref ymin, ref ymax, ref smax, ref incr2);
            m_GDmacro.setXYMinMax(xmin, xmax, ymin, ymax);

            // Turns on the spinner handlers before the Maximum values are set below, so a spinner
            // value that Maximum clamps (such as Y = 2 when mData is 1) reaches its handler.
            m_numericUpDownXY = 1;
            
            m_Title = title;
            this.CalcPntLocation();
            numericUpDownX.Maximum = m_mData;
            numericUpDownY.Maximum = m_mData;
        }

        /// <summary>
        /// Draws straight onto the panel handle instead of using the Paint event's Graphics, so
        /// MouseMove and other callers can redraw outside Paint; every GDI object made here is
        /// disposed at the end.
        /// </summary>
        private void DrawGraph()
        {
            Graphics g = Graphics.FromHwnd(panelGraph.Handle);
            Pen pen = new Pen(Color.Black, 1.0F);
            pen.Width = (float)1.0;
            pen.StartCap = pen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            SolidBrush brush = new SolidBrush(Color.Black);
            Pen thickpen = new Pen(Color.Black);
            thickpen.Width = (float)2.0;

            // Filled circles are elipsize pixels across; rings are four times wider, e.g. elipsize
            // 4 gives a 16 px ring.
            int elipsize = m_GDmacro.getElipSize();
            Rectangle recta = new Rectangle(0, 0, elipsize, elipsize);
            int elipsize2 = elipsize * 4;
            Rectangle recta2 = new Rectangle(0, 0, elipsize2, elipsize2);

            // The form's font scaling (under Mono) can resize the panel after construction; the
            // occupancy map follows the panel's size.
            if (m_bitmap.GetLength(0) != panelGraph.Size.Width || m_bitmap.GetLength(1) != panelGraph.Size.Height)
            {
                m_bitmap = new int[panelGraph.Size.Width, panelGraph.Size.Height];
            }
            // Cleared on every draw, so overlaps are detected only among the points of the current
            // drawing.
            for (int j = 0; j < panelGraph.Size.Height; j++)
            {
                for (int i = 0; i < panelGraph.Size.Width; i++)
                {
                    m_bitmap[i, j] = 0;
                }
            }

            for (int i = 0; i < m_nData; i++)
            {
                if (m_data_kinds[i] < 10000)
                {
                    brush.Color = AttributeDefinition.getColorByIndex((int)m_data_kinds[i]);
                    // Centres the circle: elipsize / 2.0 is truncated, so size 5 moves the
                    // rectangle back by 2 px.
                    recta.X = m_data_location[i].X - (int)((float)(elipsize / 2.0));
                    recta.Y = m_data_location[i].Y - (int)((float)(elipsize / 2.0));
                    // Overlap avoidance applies only to a two-dimensional view; in one-dimensional
                    // mode every point is drawn at its computed place.
                    if (m_X_idx != m_Y_idx)
                    {
                        // yy holds the pixel X and xx the pixel Y, matching the grid's [x, y]
                        // indexing.
                        int incr = 3;
                        int yy = m_data_location[i].X;
                        int xx = m_data_location[i].Y;
                        // The 3 px margin keeps every neighbour probe below inside the grid;
                        // points nearer the edge skip the check.
                        if (yy >= incr && yy < (panelGraph.Size.Width - incr) &&
                            xx >= incr && xx < (panelGraph.Size.Height - incr))
                        {
                            // If the centre pixel is taken, the branches below try the eight spots
                            // 3 px away in turn: up, up-left, left, down-left, down, down-right,
                            // right, up-right. The first free one is marked, and both the drawn
                            // circle and m_data_location move there. If all nine spots are taken,
                            // no circle is drawn for this point.
                            if (m_bitmap[yy, xx] == 0)
                            {
                                m_bitmap[yy, xx] = 1;
                                g.FillEllipse(brush, recta);
                            }
                            else if (m_bitmap[yy, xx - incr] == 0)
                            {
                                m_bitmap[yy, xx - incr] = 1;
                                recta.Y -= incr; ;
                                m_data_location[i].Y -= incr;
                                g.FillEllipse(brush, recta);
                            }
                            else if (m_bitmap[yy - incr, xx - incr] == 0)
                            {
                                m_bitmap[yy - incr, xx - incr] = 1;
                                recta.X -= incr;
                                recta.Y -= incr;
                                m_data_location[i].X -= incr; ;
                                m_data_location[i].Y -= incr; ;
                                g.FillEllipse(brush, recta);
                            }
                            else if (m_bitmap[yy - incr, xx] == 0)
                            {
                                m_bitmap[yy - incr, xx] = 1;
                                recta.X -= incr;
                                m_data_location[i].X -= incr; ;
                                g.FillEllipse(brush, recta);
                            }
                            else if (m_bitmap[yy - incr, xx + incr] == 0)
                            {
                                m_bitmap[yy - incr, xx + incr] = 1;
                                recta.X -= incr;
                                recta.Y += incr;
                                m_data_location[i].X -= incr; ;
                                m_data_location[i].Y += incr; ;
                                g.FillEllipse(brush, recta);
                            }
                            else if (m_bitmap[yy, xx + incr] == 0)
                            {
                                m_bitmap[yy, xx + incr] = 1;
                                recta.Y += incr;
                                m_data_location[i].Y += incr; ;
                                g.FillEllipse(brush, recta);
                            }
                            else if (m_bitmap[yy + incr, xx + incr] == 0)
                            {
                                m_bitmap[yy + incr, xx + incr] = 1;
                                recta.X += incr;
                                recta.Y += incr;
                                m_data_location[i].X += incr; ;
                                m_data_location[i].Y += incr; ;
                                g.FillEllipse(brush, recta);
                            }
                            else if (m_bitmap[yy + incr, xx] == 0)
                            {
                                m_bitmap[yy + incr, xx] = 1;
                                recta.X += incr;
                                m_data_location[i].X += incr; ;
                                g.FillEllipse(brush, recta);
                            }
                            else if (m_bitmap[yy + incr, xx - incr] == 0)
                            {
                                m_bitmap[yy + incr, xx - incr] = 1;
                                recta.X += incr;
                                recta.Y -= incr;
                                m_data_location[i].X += incr; ;
                                m_data_location[i].Y -= incr; ;
                                g.FillEllipse(brush, recta);
                            }
                        }
                        else
                        { // 周囲incr以内に画面境界が存在し、空き場所がない場合
                            g.FillEllipse(brush, recta);
                        }
                    }
                    else
                    {
                        g.FillEllipse(brush, recta);
                    }
                }
                else
                {
                    // Ring points have no overlap check and are centred on their computed
                    // location, e.g. an elipsize2 of 16 is offset by 8.
                    thickpen.Color = AttributeDefinition.getColorByIndex(((int)m_data_kinds[i] - 10000));
                    recta2.X = (int)(m_data_location[i].X - (int)(float)(elipsize2 / 2.0));
                    recta2.Y = (int)(m_data_location[i].Y - (int)(float)(elipsize2 / 2.0));
                    g.DrawEllipse(thickpen, recta2);
                }
            }

            #region 座標線書き込み
            // 座標線の作成
            Pen pen2 = new Pen(Color.Blue, 1.0F);
            pen2.Width = (float)1.0;
            pen2.StartCap = pen2.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            pen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            Pen pengray = new Pen(Color.Gray, 1.0F);
            pengray.Width = (float)1.0;
            pengray.StartCap = pengray.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            pengray.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            SolidBrush brush3 = new SolidBrush(Color.DarkBlue);
            Font font = new Font("MS Gothic", 8.0F);
            Point pntPoint = new Point(0, 0);

            // 座標値の描画
            // X軸の描画
            double xmin = 0, xmax = 0, smin = 0;
            int incr1 = 0;
            double ymin = 0, ymax = 0, smax = 0;
            int incr2 = 0;
            // Reads the same axis limits and tick data that SetData stored; incr1 and incr2 are
            // tick counts, and smin and smax are the step sizes used for X and Y.
            m_GDmacro.getAxisXYMinMax(ref xmin, ref xmax, ref smin, ref incr1, ref ymin, ref ymax, ref smax, ref incr2);
            int xmivalue = m_GDmacro.calcX(xmin);
            int xmavalue = m_GDmacro.calcX(xmax);
            int yyy = m_GDmacro.calcY(ymin);
            int yyyy = m_GDmacro.calcY(ymax);

            // X軸
            int yvalue = 0;
            // The X axis is drawn at the pixel row of y = 0 and runs across the full axis range.
            yvalue = m_GDmacro.calcY(0);
            Point pntXr = new Point(xmivalue, yvalue); //始点
            Point pntXl = new Point(xmavalue, yvalue); //終点
            g.DrawLine(pen2, pntXr, pntXl);
            // 目盛
            for (int i = 0; i < incr1; i++)
            {
                // Tick i sits at xmin + i * step, so with limits -2..2 and step 1 the ticks fall
                // at -2, -1, 0, 1 and 2, if incr1 is 5.
                double val = xmin + smin * i;
                int tmpvalue = m_GDmacro.calcX(val);
                // 目盛り
                Point pntt = new Point(tmpvalue, yvalue - 2);
                Point pntb = new Point(tmpvalue, yvalue + 2);
                g.DrawLine(pen2, pntt, pntb);
                // 値
                String valstr = ((float)val).ToString("G");
                // Centres the label under the tick by allowing about 8 px per character.
                pntPoint.X = tmpvalue - (int)(((float)8.0) * valstr.Length / 2);
                pntPoint.Y = yvalue + 5;
                g.DrawString(valstr, font, brush3, pntPoint);
                // 格子
                Point pntTop2 = new Point(tmpvalue, yyy);
                Point pntBottom2 = new Point(tmpvalue, yyyy);
                g.DrawLine(pengray, pntTop2, pntBottom2);
            }

            // Y軸の描画
            int xvalue = 0;
            // The Y axis is drawn at the pixel column of x = 0, and its labels end 2 px left of
            // it.
            xvalue = m_GDmacro.calcX(0.0);
            Point pntTop = new Point(xvalue, yyy); //始点
            Point pntBottom = new Point(xvalue, yyyy); //終点
            g.DrawLine(pen2, pntTop, pntBottom);
            // 目盛
            for (int i = 0; i < incr2; i++)
            {
                double val = ymin + smax * i;
                int tmpvalue = m_GDmacro.calcY(val);
                // 目盛り
                Point pntl = new Point(xvalue - 2, tmpvalue);
                Point pntr = new Point(xvalue + 2, tmpvalue);
                g.DrawLine(pen2, pntl, pntr);
                // 値
                String valstr = ((float)val).ToString("G");
                // Right-aligns the label using the same 8 px per character estimate, so longer
                // values reach further left.
                pntPoint.X = xvalue - 2 - (int)(((float)8.0) * valstr.Length);
                pntPoint.Y = tmpvalue + 5;
                g.DrawString(valstr, font, brush3, pntPoint);
                // 格子線
                Point pntr2 = new Point(xmivalue, tmpvalue);
                Point pntl2 = new Point(xmavalue, tmpvalue);
                g.DrawLine(pengray, pntr2, pntl2);
            }
            #endregion
            pen.Dispose();
            brush.Dispose();
            thickpen.Dispose();
            pen2.Dispose();
            pengray.Dispose();
            brush3.Dispose();
            font.Dispose();
            g.Dispose();
        }

        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            // Paint only forwards to DrawGraph; all drawing state is held in the fields.
            this.DrawGraph();
        }

        /// <summary>
        /// A left press picks the nearest point within 10 px and starts a drag; any other button
        /// opens the context menu.
        /// </summary>
        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            miscellaneous automate = new miscellaneous();

            if (e.Button == MouseButtons.Left)
            {
                double mindist = 1e30;
                int X = e.X;
                int Y = e.Y;
                int idx = -1;
                textBoxData.Text = "";
                for (int i = 0; i < m_nData; i++)
                {
                    int dist = (X - m_data_location[i].X) * (X - m_data_location[i].X) 
                             + (Y - m_data_location[i].Y) * (Y - m_data_location[i].Y);
                    // Compares squared pixel distances, so 100 means a 10 px radius; the strictly
                    // smaller check keeps the first of two equally near points.
                    if (dist <= 1 * 10 * 10)
                    { // 10 pixsel
                        if (dist < mindist)
                        {
                            idx = i;
                            mindist = dist;
                            double x = m_projMat[i + m_nData * m_X_idx]; ;
                            double y = m_projMat[i + m_nData * m_Y_idx]; ;
                            int id = m_data_kinds[i];
                            // Ring kinds share the name table with ordinary kinds after taking off
                            // the 10000 offset.
                            if (id >= 10000) id -= 10000;
                            // The kind line is left out only when both the kind heading and this
                            // point's kind name are empty.
                            if (m_NameKind == "" && m_kindname[id] == "")
                            {
                                textBoxData.Text = m_NameID + " : " + m_data_ids[i] + "\r\n" +
                                    "(" + ((float)x).ToString() + "," + ((float)y).ToString() + ")";
                            }
                            else
                            {
                                textBoxData.Text = m_NameID + " : " + m_data_ids[i] + "\r\n" +
                                    m_NameKind + " : " + m_kindname[id] + "\r\n" +
                                    "(" + ((float)x).ToString() + "," + ((float)y).ToString() + ")";
                            }

                            // Moves the text box near the click, given the panel width.
                            automate.CoordinateTextBox(ref textBoxData,
                                e.Location.X, e.Location.Y, panelGraph.Size.Width);
                        }
                    }
                }
                if (idx >= 0)
                {
                    textBoxData.Visible = true;
                }
                // Saving the press position as both the previous and the current point gives
                // moveMouse its starting point for panning.
                m_GDmacro.setMouseXYMae(X, Y);
                m_GDmacro.setMouseXYIma(X, Y);// MouseUpでm_mouseXあたりの値が消えないようにするため追加。
                m_GDmacro.setButtonDownPressed(1);
            }
            else
            {
                Point pointTmp = this.Location;
                // The menu position is the form's Location plus the click offset inside the panel.
                contextMenuStripGraphPlot.Show(pointTmp.X + e.X, pointTmp.Y + e.Y);
            }
        }

        /// <summary>
        /// Releasing the left button hides the info box and ends the drag, so MouseMove stops
        /// panning.
        /// </summary>
        private void panelGraph_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                textBoxData.Visible = false;
                m_GDmacro.setButtonDownPressed(0);
            }
        }

        private void panelGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // Pans only while the left button is held and a valid press position was stored.
            if (m_GDmacro.getLButtonDownPressed() == 0) return;
            int X = 0, Y = 0;
            m_GDmacro.getMouseXYMae(ref X, ref Y);
            if (X < 0 || Y < 0) return;
            // moveMouse shifts the view by the drag, after which the pixel positions are
            // recomputed from the data.
            m_GDmacro.moveMouse((int)(e.X), (int)(e.Y));
            this.CalcPntLocation();
            ((Panel)sender).Refresh();
            DrawGraph();
        }

        private void panelGraph_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel changes the view scale through GDmacro; the redraw follows the same steps
            // as panning.
            m_GDmacro.controlMouseWheel(e);
            this.CalcPntLocation();
            ((Panel)sender).Refresh();
            DrawGraph();
        }

        /// <summary>
        /// Opens a dialog filled with the current symbol size and applies the new size only when
        /// the dialog returns OK and the text evaluates as an integer.
        /// </summary>
        private void ToolStripMenuItemElipSize_Click(object sender, EventArgs e)
        {
            SetElipSizeDlg dlg = new SetElipSizeDlg();
            dlg.textBoxSize.Text = m_GDmacro.getElipSize().ToString();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                evalInt evint = new evalInt();
                evint.setValue("シンボルサイズ", dlg.textBoxSize.Text);
                int tmp = 0;
                // A nonzero result from eval means the text was not accepted, so the size is left
                // as it was.
                if (evint.eval(ref tmp) != 0) { dlg.Dispose(); return; }
                m_GDmacro.setElipSize(tmp);
                panelGraph.Refresh();
                DrawGraph();
            }
            dlg.Dispose();
        }

        /// <summary>
        /// The spinner shows a 1-based column number, so a value of 1 selects column 0; the range
        /// 1..mData keeps the index inside projMat.
        /// </summary>
        private void numericUpDownX_ValueChanged(object sender, EventArgs e)
        {
            if (m_numericUpDownXY == 0) return;
            int tmp = int.Parse(numericUpDownX.Value.ToString());
            m_X_idx = tmp - 1;
            this.CalcPntLocation();
            panelGraph.Refresh();
            DrawGraph();
        }

        /// <summary>
        /// Same as the X spinner but for the vertical axis; picking the same column as X gives the
        /// one-dimensional view.
        /// </summary>
        private void numericUpDownY_ValueChanged(object sender, EventArgs e)
        {
            if (m_numericUpDownXY == 0) return;
            int tmp = int.Parse(numericUpDownY.Value.ToString());
            m_Y_idx = tmp - 1;
            this.CalcPntLocation();
            panelGraph.Refresh();
            DrawGraph();
        }

        /// <summary>
        /// Copies the Shift, Control and Alt states into GDmacro as 1 or 0; KeyPreview lets the
        /// form see keys even while a child control has focus.
        /// </summary>
        private void PlotDataGraphForm6_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// Records the modifier states again on release, so a key let go clears its flag in
        /// GDmacro.
        /// </summary>
        private void PlotDataGraphForm6_KeyUp(object sender, KeyEventArgs e)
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
    }
}
