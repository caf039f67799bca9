/*
 * Shows a scatter plot of a table of rows by columns, plotting one chosen column against another.
 * SetData copies the caller's arrays, sets per-column scales in m_GDmacro and chooses columns 0
 * and 1, so it must run before the panel is painted or clicked. CalcPntLocation turns the two
 * chosen columns into pixel positions through m_GDmacro. Each view change (drag, wheel, axis
 * selectors) recomputes those positions and redraws the panel. DrawGraph draws the points, an
 * ellipse over the current range, and the axes with ticks, labels and dashed grid lines. A left
 * click finds the nearest point and shows its details in a small text box; a right click opens the
 * symbol-size menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StatToolsCS
{
    public class PlotDataGraphFormE : Form
    {
        /// <summary>
        /// Holds the mapping from data values to panel pixels, the view state changed by dragging
        /// and the wheel, mouse and modifier-key flags, and the symbol size.
        /// </summary>
        private GDmacro m_GDmacro;
        /// <summary>
        /// Zero selects the fixed -1..1 scaling in SetData; any other value selects a symmetric
        /// range taken from the data.
        /// </summary>
        int m_flag;
        int m_nData;
        int m_mData;
        /// <summary>
        /// Column-major: the value for row ix in column j is at ix + m_nData * j, so the array
        /// holds m_nData * m_mData values.
        /// </summary>
        double[] m_dataArray;
        string[] m_data_ids;
        /// <summary>
        /// A kind of 10000 or more is drawn as a larger hollow circle; kind % 10000 picks the
        /// colour and the entry in m_kindname.
        /// </summary>
        int[] m_data_kinds;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Pixel positions of the points for the current axes and view; the click hit test reads
        /// these, so they must be current.
        /// </summary>
        System.Drawing.Point[] m_data_location;
        private System.Windows.Forms.Panel panelGraph;
        private System.Windows.Forms.TextBox textBoxData;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGraphPlot;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemElipSize;
        private System.Windows.Forms.Label labelNumericUpDownY;
        private System.Windows.Forms.Label labelNumericUpDownX;
        private System.Windows.Forms.NumericUpDown numericUpDownY;
        private System.Windows.Forms.NumericUpDown numericUpDownX;
        private System.Windows.Forms.ToolTip toolTip1;
        string m_NameID;
        string m_NameKind;
        int m_KindNum;
        string[] m_kindname;
        /// <summary>
        /// Zero-based column shown on each axis; -1 until SetData sets them.
        /// </summary>
        int m_X_idx = -1;
        int m_Y_idx = -1;
        public PlotDataGraphFormE()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because panelGraph exists only after that call; its
            // designer size is 400 by 400.
            m_GDmacro = new GDmacro(this.panelGraph.Size.Width, this.panelGraph.Size.Height);
        }
        public void setVisibleNumericUpDown(bool on_off)
        {
            // Can only hide the axis selectors; passing true leaves them as they are.
            if (on_off == false)
            {
                labelNumericUpDownX.Visible = false;
                numericUpDownX.Visible = false;
                labelNumericUpDownY.Visible = false;
                numericUpDownY.Visible = false;
            }
        }
        private void PlotDataGraphFormE_Load(object sender, EventArgs e)
        {
            // Replaces the title set in the designer.
            this.Text = "因子分析におけるデータの散布図";

            this.MaximizeBox = false;
            this.MinimizeBox = false;
            panelGraph.BackColor = Color.White;
            toolTip1.SetToolTip(panelGraph, "移動：Mouse\r\n" + "伸縮：MouseWheel");
        }
        private void CalcPntLocation()
        {
            // A new array is built on each call, sized from m_nData, so it follows the latest
            // SetData. Example: with 5 rows, X column 0 and Y column 1, row 2 reads x from index 2
            // and y from index 7.
            m_data_location = null;
            m_data_location = new System.Drawing.Point[m_nData];

            for (int ix = 0; ix < m_nData; ix++)
            {
                double xVal = m_dataArray[ix + m_nData * m_X_idx];
                double yVal = m_dataArray[ix + m_nData * m_Y_idx];

                m_data_location[ix].X = m_GDmacro.calcX(xVal);
                m_data_location[ix].Y = m_GDmacro.calcY(yVal);
            }
        }
        /// <summary>
        /// Preconditions: ids and kinds hold at least nData items, dataArray at least nData *
        /// mData, kindname at least kindnum. The arrays are copied, so the caller may change its
        /// own arrays afterwards.
        /// </summary>
        public void SetData(int flag, int nData, int mData,
            string[] ids, int[] kinds, double[] dataArray,
            string nameID, string nameKind,
            int kindnum, string[] kindname)
        {
            m_flag = flag;
            m_NameID = nameID;
            m_NameKind = nameKind;

            m_nData = nData;
            m_mData = mData;
            m_KindNum = kindnum;

            m_data_ids = null;
            m_data_kinds = null;
            m_dataArray = null;
            m_kindname = null;

            m_data_ids   = new string[m_nData];
            m_data_kinds = new int[m_nData];

            m_dataArray  = new double[m_nData * m_mData];
            m_kindname   = new string[m_KindNum];

            for (int ix = 0; ix < m_nData; ix++)
            {
                m_data_ids[ix] = ids[ix];
                m_data_kinds[ix] = kinds[ix];
            }
            for (int ix = 0; ix < m_mData * m_nData; ix++)
            {
                m_dataArray[ix] = dataArray[ix];
            }
            for (int ix = 0; ix < m_KindNum; ix++)
            {
                m_kindname[ix] = kindname[ix];
            }
            if (flag == 0)
            {
                // With flag 0 each column and both screen axes are fixed to -1..1, with ticks
                // every 0.2 and 11 tick marks.
                m_GDmacro.setMdimNum(m_mData);
                for (int ix = 0; ix < m_mData; ix++)
                {
                    m_GDmacro.setMdimMinMax_Manual(ix, -1.0, 1.0);
                    m_GDmacro.setMdimAxisMixMax_Manual(ix, -1.0, 1.0, 0.2, 11);
                }
                m_GDmacro.setXYMinMax(-1.0, 1.0, -1.0, 1.0);
                m_GDmacro.setAxisXYMinMax(-1.0, 1.0, 0.2, 11, -1.0, 1.0, 0.2, 11);
            }
            else
            {
                // Sentinels for the scan. If there are no values they survive, and the range below
                // becomes ±1.0e+30.
                double minval = 1.0e+30;
                double maxval = -1.0e+30;
                for (int ix = 0; ix < m_nData * m_mData; ix++)
                {
                    double val = m_dataArray[ix];
                    if (minval > val)
                    {
                        minval = val;
                    }
                    if (maxval < val)
                    {
                        maxval = val;
                    }
                }
                // Makes the range symmetric about zero from the larger magnitude. Example: values
                // from -3 to 2 give |−3| not less than |2|, so the range becomes -3..3; equal
                // magnitudes take the else branch with the same result.
                if (Math.Abs(minval) < Math.Abs(maxval))
                {
                    maxval = Math.Abs(maxval);
                    minval = -(maxval);
                }
                else
                {
                    maxval = Math.Abs(minval);
                    minval = -(maxval);
                }
                m_GDmacro.setMdimNum(m_mData);
                for (int ix = 0; ix < m_mData; ix++)
                {
                    // m_GDmacro derives axis bounds, step and tick count from the range; those
                    // axis bounds are read back and stored as the column's range, so the column
                    // spans the whole axis.
                    m_GDmacro.setMdimMinMaxAxisMixMax(ix, minval, maxval);
                    double xmin = 0.0; /** 変数xの最小値 */
                    double xmax = 0.0; /** 変数xの最大値 */
                    double amin = 0.0; /** 軸方向の最小値 */
                    double amax = 0.0; /** 軸方向の最大値 */
                    double damin = 0.0;/** 軸方向の目盛りの刻 */
                    int idivnum = 0;  /** 軸方向の目盛りの数 */
                    m_GDmacro.getMdimMinMaxAxisMixMax(ix, ref xmin, ref xmax,
                        ref amin, ref amax, ref damin, ref idivnum);
                    m_GDmacro.setMdimMinMax_Manual(ix, amin, amax);
                }
            }
            m_X_idx = 0;
            m_Y_idx = 1;
            // With a single column both axes show column 0, so the points fall on a diagonal.
            if (m_mData == 1)
            {
                m_Y_idx = 0;
            }
            m_GDmacro.setMdimAxisToX(m_X_idx);
            m_GDmacro.setMdimAxisToY(m_Y_idx);

            CalcPntLocation();

            // The selectors are one-based with a minimum of 1. If mData is 1, lowering the Y
            // maximum below its initial value of 2 makes WinForms clamp it, which raises
            // ValueChanged and sets m_Y_idx to 0 again.
            numericUpDownX.Maximum = (decimal)m_mData;
            numericUpDownY.Maximum = (decimal)m_mData;
        }
        private void DrawGraph()
        {
            ixneTec.LOG cLog = new ixneTec.LOG();

            // Draws onto the panel's window directly rather than through the paint arguments, so
            // this method can also be called outside Paint.
            System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(panelGraph.Handle);
            System.Drawing.Pen myPen = new Pen(System.Drawing.Color.Black, 1);
            myPen.Width = 1;

            myPen.StartCap = myPen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;

            System.Drawing.SolidBrush b0 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.Pen h0 = new System.Drawing.Pen(System.Drawing.Color.Black);
            h0.Width = 2.0f;

            // The filled dot is iSize pixels wide; the hollow mark for kinds of 10000 or more is
            // four times as wide.
            int iSize = m_GDmacro.getElipSize();
            Rectangle r1 = new System.Drawing.Rectangle(0, 0, iSize, iSize);
            int iSize4 = iSize * 4;
            Rectangle r2 = new System.Drawing.Rectangle(0, 0, iSize4, iSize4);

            for (int ix = 0; ix < m_nData; ix++)
            {
                int kind = m_data_kinds[ix];
                // Using kind % 10000 gives both forms of the same kind one colour.
                b0.Color = AttributeDefinition.getColorByIndex(kind % 10000);
                h0.Color = AttributeDefinition.getColorByIndex(kind % 10000);

                //  kind >= 10000  : 縮小データ
                if (kind < 10000)
                {
                    // Centres the dot on the point. Example: iSize 6 at (100, 50) puts the 6 by 6
                    // rectangle at (97, 47).
                    r1.X = (int)(m_data_location[ix].X-(int)(iSize/2.0));
                    r1.Y = (int)(m_data_location[ix].Y-(int)(iSize/2.0));
                    g.FillEllipse(b0, r1);
                }
                else
                {
                    // Centres the larger ring. Example: iSize 6 gives 24, so a point at (100, 50)
                    // gets its ring at (88, 38).
                    r2.X = (int)(m_data_location[ix].X - (int)((int)iSize4 / 2.0));
                    r2.Y = (int)(m_data_location[ix].Y - (int)((int)iSize4 / 2.0));
                    g.DrawEllipse(h0, r2);
                }
            }
            double xInImageMin = 0.0; /* 表示データのxの最小値 */
            double xInImageMax = 0.0; /* 表示データのxの最大値 */
            double inImageMin = 0.0;  /* 表示データの最小値 */
            double inImageMax = 0.0;  /* 表示データの最大値 */
            if (m_flag == 0)
            {
                m_GDmacro.getMdimMinMax(m_X_idx, ref xInImageMin, ref xInImageMax);
                m_GDmacro.getMdimMinMax(m_Y_idx, ref inImageMin, ref inImageMax);
            }
            else
            {
                m_GDmacro.getMdimMinMax(m_X_idx, ref xInImageMin, ref xInImageMax);
                m_GDmacro.getMdimMinMax(m_Y_idx, ref inImageMin, ref inImageMax);
            }
            // The ellipse fills the rectangle between the mapped minimum and maximum of the two
            // chosen columns.
            int ixs = m_GDmacro.calcX(xInImageMin);
            int ixe = m_GDmacro.calcX(xInImageMax);
            int iys = m_GDmacro.calcY(inImageMin);
            int iye = m_GDmacro.calcY(inImageMax);

            Rectangle r = new System.Drawing.Rectangle(ixs, iys, ixe - ixs, iye - iys);

            System.Drawing.Pen h35 = new System.Drawing.Pen(System.Drawing.Color.DarkBlue);
            h35.Width = 1.0f;
            g.DrawEllipse(h35, r);

            /**
             *  図形の描画
             **/
            System.Drawing.Pen h1 = new System.Drawing.Pen(System.Drawing.Color.Blue, 1.0f);
            h1.Width = 1;
            h1.StartCap = h1.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            h1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid; //実線
            System.Drawing.Pen h2 = new System.Drawing.Pen(System.Drawing.Color.Gray, 1.0f);
            h2.Width = 1;
            h2.StartCap = h2.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            h2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash; //点線

            System.Drawing.SolidBrush h3 = new System.Drawing.SolidBrush(System.Drawing.Color.DarkBlue);
            System.Drawing.Font drawFont = new System.Drawing.Font("MS Gothic", 8);
            System.Drawing.Point TPnt = new System.Drawing.Point(0, 0);

            double xmin, xmax, xamin, xamax, dxamin;
            xmin = xmax = xamin = xamax = dxamin = 0.0;
            int ixndiv = 0;
            double ymin, ymax, yamin, yamax, dyamin;
            ymin = ymax = yamin = yamax = dyamin = 0.0;
            int iyndiv = 0;
            // Axis bounds, tick step and tick count for each chosen column, as stored by SetData
            // or changed since in m_GDmacro.
            m_GDmacro.getMdimMinMaxAxisMixMax(m_X_idx, ref xmin, ref xmax, ref xamin, ref xamax, ref dxamin, ref ixndiv);
            m_GDmacro.getMdimMinMaxAxisMixMax(m_Y_idx, ref ymin, ref ymax, ref yamin, ref yamax, ref dyamin, ref iyndiv);
            int ixas = m_GDmacro.calcX(xamin);
            int ixae = m_GDmacro.calcX(xamax);

            int iyas = m_GDmacro.calcY(yamin);
            int iyae = m_GDmacro.calcY(yamax);
            cLog.trace((int)ixneTec.LOG.LogKind.TRACE, "PlotDataGraphFormE::DrawGraph; ixs = " + ixas + ",ixe = " + ixae + ",diffX = " + (ixae - ixas) + "\n");
            cLog.trace((int)ixneTec.LOG.LogKind.TRACE, "PlotDataGraphFormE::DrawGraph; iys = " + iyas + ",iye = " + iyae + ",diffY = " + (iyas - iyae) + "\n");

            // The X axis runs along the bottom of the Y axis range, not through zero.
            int iy0 = 0;
            iy0 = m_GDmacro.calcY(yamin);
            System.Drawing.Point pnt1 = new System.Drawing.Point(ixas, iy0);
            System.Drawing.Point pnt2 = new System.Drawing.Point(ixae, iy0);
            g.DrawLine(h1, pnt1, pnt2);
            // Ticks run from xamin in steps of dxamin. Example with the flag 0 settings: 11 ticks
            // at -1.0, -0.8, …, 1.0.
            for (int ix = 0; ix < ixndiv; ix++)
            {
                double x = xamin + dxamin * ix;
                int ixp = m_GDmacro.calcX(x);

                System.Drawing.Point pnt01 = new System.Drawing.Point(ixp, iy0 - 2);
                System.Drawing.Point pnt02 = new System.Drawing.Point(ixp, iy0 + 2);
                g.DrawLine(h1, pnt01, pnt02);

                // Narrowing to float before formatting drops double rounding noise. For example,
                // -1 + 0.2 * 3 computes as -0.3999999999999999 but prints as -0.4.
                float d = (float)x;
                string dd = d.ToString("G");
                int len = dd.Length;
                // Centres the label under the tick, assuming 8 pixels per character. For "-0.4"
                // that is 16 pixels to the left, and 5 pixels below the axis.
                TPnt.X = (ixp - 8 * len / 2);
                TPnt.Y = (iy0 + 5);

                g.DrawString(d.ToString("G"), drawFont, h3, TPnt);

                // Dashed grid line from the X axis up to the top of the Y axis range.
                int iymax = m_GDmacro.calcY(yamax);
                System.Drawing.Point pnt03 = new System.Drawing.Point(ixp, iy0);
                System.Drawing.Point pnt04 = new System.Drawing.Point(ixp, iymax);
                g.DrawLine(h2, pnt03, pnt04);
            }
            // The Y axis runs along the left end of the X axis range.
            int ix0 = m_GDmacro.calcX(xamin);
            System.Drawing.Point pntx1 = new System.Drawing.Point(ix0, iyas);
            System.Drawing.Point pntx2 = new System.Drawing.Point(ix0, iyae);
            g.DrawLine(h1, pntx1, pntx2);
            for (int ix = 0; ix < iyndiv; ix++)
            {
                double y = yamin + dyamin * ix;
                int iyp = m_GDmacro.calcY(y);

                System.Drawing.Point pnt01 = new System.Drawing.Point(ix0-2, iyp);
                System.Drawing.Point pnt02 = new System.Drawing.Point(ix0+2, iyp);
                g.DrawLine(h1, pnt01, pnt02);

                float d = (float)y;
                string dd = d.ToString("G");
                int len = dd.Length;
                // Right-aligns the label 2 pixels left of the tick at 8 pixels per character, and
                // 5 pixels above the tick line.
                TPnt.X = (ix0-2) - 8 * len;
                TPnt.Y = (iyp - 5);
                g.DrawString(dd, drawFont, h3, TPnt);

                int nXaxis = m_GDmacro.calcX(xamax);
                System.Drawing.Point pnt03 = new System.Drawing.Point(ix0, iyp);
                System.Drawing.Point pnt04 = new System.Drawing.Point(nXaxis, iyp);
                g.DrawLine(h2, pnt03, pnt04);
            }
            // Every GDI object created in this method is released here, because a new set is built
            // on each redraw.
            b0.Dispose();
            h0.Dispose();
            h35.Dispose();
            h1.Dispose();
            h2.Dispose();
            h3.Dispose();
            drawFont.Dispose();
            myPen.Dispose();
            g.Dispose();
        }
        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            DrawGraph();
        }
        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            galroZa.miscellaneous cMiscellaneous = new galroZa.miscellaneous();

            if (e.Button == MouseButtons.Left)
            {
                // Squared distance of the best hit so far; it starts far above the hit limit.
                double dmin = 1.0e+30;

                int mx = e.X;
                int my = e.Y;

                //  マウスから最も近い点を見つける
                int ix0 = -1;

                textBoxData.Text = "";
                for (int ix = 0; ix < m_nData; ix++)
                {
                    //  データ点がマウス付近にあるかを判定
                    int dist2 = (mx - m_data_location[ix].X) * (mx - m_data_location[ix].X)
                        + (my - m_data_location[ix].Y) * (my - m_data_location[ix].Y);
                    // A squared distance of at most 100 means within 10 pixels. Among those, the
                    // strictly closest wins, so on a tie the earlier row stays. The text is
                    // rewritten for each better hit.
                    if (dist2 <= 100)
                    {
                        if (dist2 < dmin)
                        {
                            ix0 = ix;
                            dmin = dist2;

                            int kind = m_data_kinds[ix] % 10000;
                            double xValue = m_dataArray[ix + m_nData * m_X_idx];
                            double yValue = m_dataArray[ix + m_nData * m_Y_idx];

                            // The kind line is left out only when both the kind heading and this
                            // kind's name are empty. kind must be below m_KindNum.
                            if (m_NameKind == "" && m_kindname[kind] == "")
                            {
                                textBoxData.Text = m_NameID + " : " + m_data_ids[ix] + "\r\n" + xValue.ToString("G") + ", " + yValue.ToString("G");
                            }
                            else
                            {
                                textBoxData.Text = m_NameID + " : " + m_data_ids[ix] + "\r\n"
                                    + m_NameKind + " : " + m_kindname[kind] + "\r\n"
                                    + xValue.ToString("G") + ", " + yValue.ToString("G");
                            }

                            cMiscellaneous.CoordinateTextBox(ref textBoxData, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                        }
                    }
                }
                // Shows the box only when a point was hit; mouse-up hides it again.
                if (ix0 >= 0)
                {
                    textBoxData.Visible = true;
                }

                //  マウスが押されたときのマウス座標を保存（記録）する
                m_GDmacro.setMouseXYMae(mx, my);
                // Every left press, hit or not, starts a drag by setting the previous and current
                // mouse positions to the same point and setting the flag that MouseMove checks.
                m_GDmacro.setMouseXYIma(mx, my);
                //  左ボタンが押されたことをフラグする
                m_GDmacro.setButtonDownPressed(1);
            }
            else
            {
                Point p = this.Location;
                // Places the menu at the form's screen position offset by the click point.
                contextMenuStripGraphPlot.Show(p.X + e.X, p.Y + e.Y);
            }
        }

        private void panelGraph_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Ends the drag started in MouseDown and hides the point details.
                textBoxData.Visible = false;
                m_GDmacro.setButtonDownPressed(0);
            }
        }
        private void panelGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // Does nothing unless a left-button drag is active.
            if (m_GDmacro.getLButtonDownPressed() == 0)//左ボタンが押されていない
            {
                return;
            }
            int ixp = 0;
            int iyp = 0;
            m_GDmacro.getMouseXYMae(ref ixp, ref iyp);
            if (ixp < 0 || iyp < 0)
            {
                return;
            }
            // Lets m_GDmacro shift the view by the mouse motion. The points are then remapped and
            // redrawn, because m_data_location would otherwise keep the old view.
            m_GDmacro.moveMouse(e.X, e.Y);

            CalcPntLocation();

            panelGraph.Refresh();

            DrawGraph();
        }
        private void panelGraph_MouseWheel(object sender, MouseEventArgs e)
        {
            // Zoom is handled inside m_GDmacro from the wheel event. Pixel positions then follow
            // as after a drag.
            m_GDmacro.controlMouseWheel(e);

            CalcPntLocation();

            panelGraph.Refresh();

            DrawGraph();
        }
        private void ToolStripMenuItemElipSize_Click(object sender, EventArgs e)
        {
            SetElipSizeDlg d = new SetElipSizeDlg();

            // Pre-fills the dialog with the current size.
            d.textBoxSize.Text = m_GDmacro.getElipSize().ToString();
            if (d.ShowDialog(this) == DialogResult.OK)
            {
                galroZa.evalInt cEvalInt = new galroZa.evalInt();

                cEvalInt.setValue("シンボルサイズ", d.textBoxSize.Text);
                int size = 0;

                // A nonzero result means the text was not accepted; the size stays unchanged and
                // the dialog is still disposed.
                if (cEvalInt.eval(ref size) != 0)
                {
                    d.Dispose();

                    return;
                }
                m_GDmacro.setElipSize(size);
               
                panelGraph.Refresh();
                DrawGraph();
            }
            // Dialogs shown with ShowDialog are not disposed when closed, so the dialog is
            // released here.
            d.Dispose();
        }
        private void numericUpDownX_ValueChanged(object sender, EventArgs e)
        {
            // Value has no decimal places, so its text parses as an integer. Example: 3 selects
            // zero-based column 2, read from index nData * 2 onward.
            int ix = int.Parse(numericUpDownX.Value.ToString());
            m_X_idx = ix - 1;
            m_GDmacro.setMdimAxisToX(m_X_idx);

            CalcPntLocation();
 
            panelGraph.Refresh();
            DrawGraph();
        }
        private void numericUpDownY_ValueChanged(object sender, EventArgs e)
        {
            int ix = int.Parse(numericUpDownY.Value.ToString());
            m_Y_idx = ix - 1;
            m_GDmacro.setMdimAxisToY(m_Y_idx);

            CalcPntLocation();

            panelGraph.Refresh();
            DrawGraph();
        }


        private void PlotDataGraphFormE_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys first. Each modifier's current state is
            // copied into m_GDmacro as 1 or 0.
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

        private void PlotDataGraphFormE_KeyUp(object sender, KeyEventArgs e)
        {
            // The same copy as KeyDown; after a modifier is released its flag reads 0.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 400 by 400 panel fills a fixed-border form. The selectors and the hidden details box
        /// are children of the panel, so they sit over the plot. The selectors start at 1 and 2,
        /// matching the columns SetData selects.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.labelNumericUpDownY = new System.Windows.Forms.Label();
            this.labelNumericUpDownX = new System.Windows.Forms.Label();
            this.numericUpDownY = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownX = new System.Windows.Forms.NumericUpDown();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.contextMenuStripGraphPlot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemElipSize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX)).BeginInit();
            this.contextMenuStripGraphPlot.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGraph
            // 
            this.panelGraph.AutoScroll = true;
            this.panelGraph.BackColor = System.Drawing.SystemColors.Control;
            this.panelGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGraph.Controls.Add(this.labelNumericUpDownY);
            this.panelGraph.Controls.Add(this.labelNumericUpDownX);
            this.panelGraph.Controls.Add(this.numericUpDownY);
            this.panelGraph.Controls.Add(this.numericUpDownX);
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
            // labelNumericUpDownY
            // 
            this.labelNumericUpDownY.AutoSize = true;
            this.labelNumericUpDownY.Location = new System.Drawing.Point(312, 39);
            this.labelNumericUpDownY.Name = "labelNumericUpDownY";
            this.labelNumericUpDownY.Size = new System.Drawing.Size(29, 12);
            this.labelNumericUpDownY.TabIndex = 4;
            this.labelNumericUpDownY.Text = "縦軸";
            // 
            // labelNumericUpDownX
            // 
            this.labelNumericUpDownX.AutoSize = true;
            this.labelNumericUpDownX.Location = new System.Drawing.Point(312, 9);
            this.labelNumericUpDownX.Name = "labelNumericUpDownX";
            this.labelNumericUpDownX.Size = new System.Drawing.Size(29, 12);
            this.labelNumericUpDownX.TabIndex = 3;
            this.labelNumericUpDownX.Text = "横軸";
            // 
            // numericUpDownY
            // 
            this.numericUpDownY.Location = new System.Drawing.Point(347, 35);
            this.numericUpDownY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownY.Name = "numericUpDownY";
            this.numericUpDownY.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownY.TabIndex = 2;
            this.numericUpDownY.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownY.ValueChanged += new System.EventHandler(this.numericUpDownY_ValueChanged);
            // 
            // numericUpDownX
            // 
            this.numericUpDownX.Location = new System.Drawing.Point(347, 6);
            this.numericUpDownX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownX.Name = "numericUpDownX";
            this.numericUpDownX.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownX.TabIndex = 1;
            this.numericUpDownX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownX.ValueChanged += new System.EventHandler(this.numericUpDownX_ValueChanged);
            // 
            // textBoxData
            // 
            this.textBoxData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxData.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxData.Location = new System.Drawing.Point(0, 0);
            this.textBoxData.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxData.Multiline = true;
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.Size = new System.Drawing.Size(79, 20);
            this.textBoxData.TabIndex = 0;
            this.textBoxData.Visible = false;
            // 
            // contextMenuStripGraphPlot
            // 
            this.contextMenuStripGraphPlot.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripGraphPlot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemElipSize});
            this.contextMenuStripGraphPlot.Name = "contextMenuStrip1";
            this.contextMenuStripGraphPlot.Size = new System.Drawing.Size(149, 26);
            // 
            // ToolStripMenuItemElipSize
            // 
            this.ToolStripMenuItemElipSize.Name = "ToolStripMenuItemElipSize";
            this.ToolStripMenuItemElipSize.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItemElipSize.Text = "円の表示サイズ";
            this.ToolStripMenuItemElipSize.Click += new System.EventHandler(this.ToolStripMenuItemElipSize_Click);
            // 
            // PlotDataGraphFormE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "PlotDataGraphFormE";
            this.Text = "データ散布図";
            this.Load += new System.EventHandler(this.PlotDataGraphFormE_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphFormE_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphFormE_KeyUp);
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX)).EndInit();
            this.contextMenuStripGraphPlot.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
