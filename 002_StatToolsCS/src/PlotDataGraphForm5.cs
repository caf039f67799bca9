/*
 * Shows a scatter plot of paired values in a fixed-size window and lets the user inspect points
 * and restyle them. SetData copies the caller's arrays, gives the value ranges to GDmacro for axis
 * scaling, and caches each point's pixel position. DrawGraph and the mouse hit test both read
 * those cached positions. A right click opens a menu for circle color or size, and the click
 * position saved in GDmacro places the size dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using galroZa;

namespace StatToolsCS
{
    public partial class PlotDataGraphForm5 : Form
    {
        /// <summary>
        /// Keeps the axis scaling, circle size and last right-click position that SetData,
        /// DrawGraph and the menu handlers set and read.
        /// </summary>
        GDmacro m_GDmacro;

        int m_data_n;
        string m_valueName1;
        string m_valueName2;
        string[] m_data_id;
        double[] m_data_value1;
        double[] m_data_value2;
        /// <summary>
        /// Pixel position of each point on panelGraph, filled by SetData; the index matches
        /// m_data_id and both value arrays.
        /// </summary>
        Point[] m_data_location;

        Color m_elipColor = Color.FromArgb(255, 0, 0);   // 円の色
                      
        public PlotDataGraphForm5()
        {
            InitializeComponent();
            // Created after InitializeComponent, which creates panelGraph; it receives the panel's
            // 400 x 400 designer size.
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height);
        }

        private void PlotDataForm5_Load(object sender, EventArgs e)
        {
            this.Text = "データの相関図";
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            panelGraph.BackColor = Color.White;
        }

        /// <summary>
        /// Copies the first n entries, so ids, value1 and value2 need at least n elements or an
        /// IndexOutOfRangeException is thrown. With n of 0 the sentinels reach the axis setup
        /// unchanged.
        /// </summary>
        public void SetData(string valName1, string valName2, int n, string[] ids, double[] value1, double[] value2 )
        {
            double min1, max1;
            double min2, max2;
            double low, high, step;
            int       div;
            int ii;

            m_valueName1 = valName1;
            m_valueName2 = valName2;

            m_data_n = n;
            m_data_id = new string[m_data_n];
            m_data_value1 = new double[m_data_n];
            m_data_value2 = new double[m_data_n];
            m_data_location = new Point[m_data_n];

            // Start min above and max below any expected value so the first point replaces both;
            // e.g. value1 of 3, 7, 5 gives min1 3 and max1 7.
            min1 = min2 = 1E+30;
            max1 = max2 = -1E+30;
            

            for (ii = 0; ii < m_data_n; ii++)
            {
                m_data_id[ii] = ids[ii];
                m_data_value1[ii] = value1[ii];
                m_data_value2[ii] = value2[ii];

                if (min1 > m_data_value1[ii])
                    min1 = m_data_value1[ii];
                if (max1 < m_data_value1[ii])
                    max1 = m_data_value1[ii];

                if (min2 > m_data_value2[ii])
                    min2 = m_data_value2[ii];
                if (max2 < m_data_value2[ii])
                    max2 = m_data_value2[ii];                    
            }

            m_GDmacro.setAxisXMinMax(min1, max1);
            m_GDmacro.setAxisYMinMax(min2, max2);

            low = high = 0;
            step = 0;
            div = 0;
            // Reads back the bounds GDmacro derived from the data range and makes them the
            // plotting range; only low and high are used here.
            m_GDmacro.getAxisXMinMax(ref low, ref high, ref step, ref div);
            m_GDmacro.setXMinMax(low, high);

            m_GDmacro.getAxisYMinMax(ref low, ref high, ref step, ref div);
            m_GDmacro.setYMinMax(low, high);

            // Runs after setXMinMax and setYMinMax so the cached pixels use the final ranges.
            for (ii = 0; ii < m_data_n; ii++)
            {
                m_data_location[ii].X = m_GDmacro.calcX(m_data_value1[ii]);
                m_data_location[ii].Y = m_GDmacro.calcY(m_data_value2[ii]);	           
            }
          
        }

        /// <summary>
        /// Draws on the panel's window handle rather than a PaintEventArgs Graphics, so the menu
        /// handlers can call it too; the GDI objects are disposed at the end.
        /// </summary>
        void DrawGraph()
        {
            Graphics g;

            g = Graphics.FromHwnd(this.panelGraph.Handle);

            Pen dotline_pen = new Pen(Color.Gray, 1);
            dotline_pen.StartCap = LineCap.Flat;
            dotline_pen.EndCap = LineCap.Flat;
            dotline_pen.DashStyle = DashStyle.Dot;

            double sizex, minx, maxx;
            int divx;
            double lowy, highy, sizey;
            int divy;
            Point yLocation, xLocation, strLocation;
            string str;
            Font drawFont = new Font("MS Gothic", 8);
            int ii;
            float fval;
            SolidBrush brush = new SolidBrush(Color.Black);

            sizex = 0;
            minx = maxx = 0;
            divx = 0;
            m_GDmacro.getAxisXMinMax(ref minx, ref maxx, ref sizex, ref divx);//横軸取得

            lowy = highy = sizey = 0;
            divy = 0;
            m_GDmacro.getAxisYMinMax(ref lowy, ref highy, ref sizey, ref divy);//縦軸取得

            xLocation = new Point(0, 0);
            yLocation = new Point(0, 0);
            strLocation = new Point(0, 0);

            // One vertical dotted line per x division, from lowy up to highy; e.g. minx 0, sizex
            // 2, divx 5 draws at 0, 2, 4, 6 and 8.
            for (ii = 0; ii < divx; ii++)
            {
                double xx = minx + sizex * ii;
                xLocation.X = m_GDmacro.calcX(xx);
                xLocation.Y = m_GDmacro.calcY(lowy);

                yLocation.X = xLocation.X;
                yLocation.Y = m_GDmacro.calcY(highy);
                g.DrawLine(dotline_pen, xLocation, yLocation);

                fval = (float)xx;
                str = fval.ToString();

                int len = str.Length;
                // Centers the label at about 4 pixels per character: "10" has len 2 and moves
                // 8*2/2 = 8 pixels left, 5 pixels below the axis.
                strLocation.X = xLocation.X - 8 * len / 2;
                strLocation.Y = xLocation.Y + 5;
                g.DrawString(str, drawFont, brush, strLocation);
            }
            //横軸
            strLocation.X = m_GDmacro.calcX((minx + maxx) / 2);
            strLocation.Y = m_GDmacro.calcY(lowy) + 20;
            g.DrawString(m_valueName1, drawFont, brush, strLocation);

            // Horizontal dotted lines from minx to maxx; each label starts len*8 pixels left of
            // the line so it ends near the axis.
            for (ii = 0; ii < divy; ii++)
            {
                double yy = lowy + sizey * ii;
                yLocation.X = m_GDmacro.calcX(minx);
                yLocation.Y = m_GDmacro.calcY(yy);

                xLocation.X = m_GDmacro.calcX(maxx);
                xLocation.Y = yLocation.Y;
                g.DrawLine(dotline_pen, yLocation, xLocation);

                fval = (float)yy;
                str = fval.ToString("G");

                int len = str.Length;
                strLocation.X = yLocation.X - len * 8;
                strLocation.Y = yLocation.Y - 4;
                g.DrawString(str, drawFont, brush, strLocation);
            }

            //縦軸
            strLocation.X = m_GDmacro.calcX(minx) - 20;
            strLocation.Y = m_GDmacro.calcY(highy) - 20;
            g.DrawString(m_valueName2, drawFont, brush, strLocation);

            // 円の表示サイズ（直径，ドット単位）
            int esize = m_GDmacro.getElipSize();

            // 円の描画矩形
            Rectangle rect = new Rectangle(0, 0, esize, esize);
            SolidBrush drawBrush = new System.Drawing.SolidBrush(m_elipColor);
          
            // Each cached location is the top-left corner of the circle's bounding square, so the
            // circle extends esize pixels right and down from the point.
            for (ii = 0; ii < m_data_n; ii++)
            {
                rect.X = m_data_location[ii].X;
                rect.Y = m_data_location[ii].Y;

                g.FillEllipse(drawBrush, rect);
            }

            dotline_pen.Dispose();
            drawFont.Dispose();
            brush.Dispose();
            drawBrush.Dispose();
            g.Dispose();
        }

        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            DrawGraph();
        }

        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            // Left button looks for the point nearest the click within 10 pixels, using squared
            // distances; a click 6 right and 8 down gives 36+64 = 100, still a hit.
            if (e.Button == MouseButtons.Left)
            {
                int i, distx, disty, diff2, min, mindata;
                int mx, my;
                miscellaneous dej = new miscellaneous();
               
                min = Int32.MaxValue;
                mx = e.X;
                my = e.Y;
                mindata = -1;

                textBoxData.Text = "";
                for (i = 0; i < m_data_n; i++)
                {
                    distx = mx - m_data_location[i].X;
                    disty = my - m_data_location[i].Y;
                    diff2 = distx * distx + disty * disty;

                    // Strict < keeps the earlier index on a tie; the text is rewritten for every
                    // closer point, so it ends on the nearest one.
                    if (diff2 <= 100 && diff2 < min)
                    {
                        mindata = i;
                        min = diff2;
                        textBoxData.Text = m_data_id[i].Replace("　", "") + "\r\n" + m_valueName1 + " = " + m_data_value1[i].ToString() +
                                "\r\n" + m_valueName2 + " = " + m_data_value2[i].ToString();
                        dej.CoordinateTextBox(ref textBoxData, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                    }
                }
                // Shown only on a hit; panelGraph_MouseUp hides it, so the details stay only while
                // the button is held.
                if (mindata >= 0)
                    textBoxData.Visible = true;
            }
            else
            {
                // Other buttons open the menu at the form location plus the panel coordinates and
                // store the click for ToolStripMenuItemElipSize_Click.
                Point frmPoint = this.Location;
                contextMenuStripGraphPlot.Show(frmPoint.X + e.X, frmPoint.Y + e.Y);
                m_GDmacro.setMouseXYIma(e.X, e.Y);
            }
        }

        private void panelGraph_MouseUp(object sender, MouseEventArgs e)
        {
            textBoxData.Visible = false;
        }

        private void ToolStripMenuItemColor_Click(object sender, EventArgs e)
        {
            ColorDialog clrDlg = new ColorDialog();

            clrDlg.Color = m_elipColor;

            // The color changes only on OK; Refresh repaints through panelGraph_Paint.
            if (clrDlg.ShowDialog() == DialogResult.OK)
            {
                m_elipColor = clrDlg.Color;

                panelGraph.Refresh();
                DrawGraph();
            }

            clrDlg.Dispose();
        }

        private void ToolStripMenuItemElipSize_Click(object sender, EventArgs e)
        {
            SetElipSizeDlg dlg = new SetElipSizeDlg();

            int esize = m_GDmacro.getElipSize();
            dlg.textBoxSize.Text = esize.ToString();

            Point frmPoint = this.Location;
            int locax=0, locay=0;
            m_GDmacro.getMouseXYIma(ref locax, ref locay);
            Point point = new Point(frmPoint.X + locax, frmPoint.Y + locay);
            dlg.StartPosition = FormStartPosition.Manual;
            dlg.DesktopLocation = point;

            // Applied only when the dialog returns OK and eval returns 0 after writing the parsed
            // value into esize; otherwise the old size stays.
            if (dlg.ShowDialog() == DialogResult.OK && new galroZa.evalInt("シンボルサイズ", dlg.textBoxSize.Text).eval(ref esize) == 0)
            {
                m_GDmacro.setElipSize(esize);

                panelGraph.Refresh();
                DrawGraph();
            }

            dlg.Dispose();
        }
       
    }
}
