/*
 * Shows a two-factor data table as a scatter plot on a panel, with level means, the grand mean and
 * residuals drawn as lines. SetData copies an A_n by B_n table, gives each cell its own x slot,
 * builds the factor-A, factor-B and grand means, and passes the value range to GDmacro. GDmacro
 * holds the axis, the scale, the symbol size, and the mouse and modifier-key state.
 * CalcPntLocation converts every cell to pixel points through GDmacro and must be rerun after any
 * scale change, before DrawGraph paints axes, grid, points and the lines for the current mode.
 * DrawGraph also records where the mean lines lie, so mouse clicks can hit-test points and lines;
 * left drags pan, the wheel rescales, and the context menu edits symbol size and vertical axis.
 */
namespace StatToolsCS
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.ComponentModel;
    using ixneTec;

    /// <summary>
    /// The panel is both the drawing surface and the host of the mode buttons and the popup text
    /// box. SetData must run before the panel is first painted, since DrawGraph indexes the data
    /// arrays directly.
    /// </summary>
    public class PlotDataGraphForm3 : Form
    {
        /// <summary>
        /// Owns the mapping between data and panel pixels, plus the drag, wheel, symbol-size and
        /// modifier-key state that the handlers below share.
        /// </summary>
        private GDmacro m_GDmacro;
        /// <summary>
        /// Display mode flags: A shows factor-A means and effects, B shows factor-B means and
        /// effects, Error shows residual lines; each radio handler sets one of them to 1 and the
        /// others to 0.
        /// </summary>
        private int mean_flag_B;
        private int mean_flag_Error;
        /// <summary>
        /// Starts at 1 to match radioButtonYouinA being checked when the form is built.
        /// </summary>
        private int mean_flag_A = 1;
        private string IDName;
        private string youinAName;
        private string youinBName;
        private string valueName;
        /// <summary>
        /// Number of factor-A levels (first array index) and factor-B levels (second array index).
        /// </summary>
        private int A_n;
        private int B_n;
        private string[,] data_id;
        private double[,] data_value;
        /// <summary>
        /// World x of each cell, assigned in SetData: the cell visited k-th (j outer, i inner, k
        /// from 0) sits at xMin + (k+1)·xIncl.
        /// </summary>
        private double[,] data_Xs;
        /// <summary>
        /// Pixel position of each cell, used as the top-left corner of its ellipse and as the
        /// reference for click hit-testing; refreshed by CalcPntLocation.
        /// </summary>
        private Point[,] data_locations;
        private string[,] data_kindA;
        private string[,] data_kindB;
        /// <summary>
        /// Mean over factor B for each A level, mean over factor A for each B level, then the grand
        /// mean of all cells.
        /// </summary>
        private double[] data_meanA;
        private double[] data_meanB;
        private double data_meanAll;
        /// <summary>
        /// Pixel spans and heights of the blue mean lines from the last DrawGraph, shaped [A_n,1]
        /// in mode A and [1,B_n] in mode B, read back by the click hit-test.
        /// </summary>
        private int[,] mean_line_strXs;
        private int[,] mean_line_endXs;
        private int[,] mean_line_Ys;
        /// <summary>
        /// Pixel span and height of the yellow grand-mean line, stored by DrawGraph so clicks can
        /// be tested against it.
        /// </summary>
        private int meanAll_line_strX;
        private int meanAll_line_endX;
        private int meanAll_line_Y;
        private IContainer components = null;
        private Panel panelGraph;
        private TextBox textBoxData;
        private ContextMenuStrip contextMenuStripGraphPlot;
        private ToolStripMenuItem ToolStripMenuItemElipSize;
        private ToolStripMenuItem setAxisParametersToolStripMenuItem;
        private RadioButton radioButtonYouinA;
        private RadioButton radioButtonYouinB;
        private ToolTip toolTip1;
        private RadioButton radioButtonError;
        
        public PlotDataGraphForm3()
        {
            this.InitializeComponent();
            // InitializeComponent must run first because panelGraph is created there; GDmacro is
            // sized to the panel as built, 400 by 400.
            this.m_GDmacro = new GDmacro(this.panelGraph.Size.Width, this.panelGraph.Size.Height);
        }

        private void PlotDataForm3_Load(object sender, EventArgs e)
        {
            this.Text = "データの散布図";
            this.MaximizeBox = false; this.MinimizeBox = false;
            this.panelGraph.BackColor = Color.White;
            this.toolTip1.SetToolTip(this.panelGraph, "移動：Mouse\r\n伸縮：MouseWheel");
        }

        /// <summary>
        /// Maps each cell's world x and value to pixels through GDmacro. Pan, zoom and axis changes
        /// must be followed by a call here, because DrawGraph and the hit-test only read the cached
        /// data_locations.
        /// </summary>
        private void CalcPntLocation()
        {
            this.m_GDmacro.getElipSize();
            for (int j = 0; j < this.B_n; j++)
            {
                for (int i = 0; i < this.A_n; i++)
                {
                    this.data_locations[i, j].X = this.m_GDmacro.calcX(this.data_Xs[i, j]);
                    this.data_locations[i, j].Y = this.m_GDmacro.calcY(this.data_value[i, j]);
                }
            }
        }

        /// <summary>
        /// Replaces the whole data set: arrays are reallocated to An by Bn, so ids, value, kindA
        /// and kindB must each be at least that size. With values 1 and 5 for A level 0 and 5 and 7
        /// for A level 1, meanA becomes 3 and 6, meanB 3 and 6, and the grand mean 4.5.
        /// </summary>
        public void SetData(string idName, string youAName, string youBName, string valName, int An, int Bn, string[,] ids, double[,] value, string[,] kindA, string[,] kindB)
        {
			//##DEBUG
			LOG libLog = new LOG();

			this.IDName = idName;
            this.youinAName = youAName;
            this.youinBName = youBName;
            this.valueName = valName;
            this.A_n = An;
            this.B_n = Bn;
            this.data_id = null;
            this.data_value = null;
            this.data_Xs = null;
            this.data_kindA = null;
            this.data_kindB = null;
            this.data_locations = null;
            this.data_meanA = null;
            this.data_meanB = null;
            this.data_id = new string[this.A_n, this.B_n];
            this.data_value = new double[this.A_n, this.B_n];
            this.data_Xs = new double[this.A_n, this.B_n];
            this.data_locations = new Point[this.A_n, this.B_n];
            this.data_kindA = new string[this.A_n, this.B_n];
            this.data_kindB = new string[this.A_n, this.B_n];
            this.data_meanA = new double[this.A_n];
            this.data_meanB = new double[this.B_n];
            // Seeds that the first value overwrites in both comparisons.
            double yMin = 1e+30;
            double yMax = -1e+30;
            for (int j = 0; j < this.B_n; j++)
            {
                this.data_meanB[j] = 0.0;
            }
            for (int k = 0; k < this.A_n; k++)
            {
                this.data_meanA[k] = 0.0;
            }
            this.data_meanAll = 0.0;
            int xMin = 0;
            int xMax = 0;
            this.m_GDmacro.getXStrEnd(ref xMin, ref xMax);
            // The slot width divides the x range by A_n only: with xMin 0, xMax 100, A_n 4 and B_n
            // 2, slots are 25 apart and the eight cells land at 25 through 200.
            double xIncl = (xMax - xMin) * 1.0 / this.A_n;
            
            //##DEBUG
            libLog.trace((int)LOG.LogKind.TRACE, "PlotDataGraphForm3::SetData; ###########################################################" +"\n");
            // Logs every incoming cell before anything is copied.
            for (int j = 0; j < this.B_n; j++)
			{
				for ( int i = 0; i < this.A_n; i++ )
				{
					libLog.trace((int)LOG.LogKind.TRACE, "PlotDataGraphForm3::SetData;[i,j]=[" + i.ToString() + "," + j.ToString() + "]" +
						"id=" + ids[i, j] + ",kindA=" + kindA[ i, j ] + ",kindB=" + kindB[ i, j ] + ",value=" + value[ i, j ].ToString() + "\n" ); 
				}
			}
							
			// cnt numbers the cells in visiting order so each gets its own slot; block j holds B
			// level j, with the A levels side by side inside it.
			int cnt =0;
			for (int j = 0; j < this.B_n; j++)
            {
                for (int i = 0; i < this.A_n; i++)
                {
                    this.data_id[i, j] = ids[i, j];
                    this.data_value[i, j] = value[i, j];
                    this.data_Xs[i, j] = xMin + xIncl * (cnt+1);
                    cnt++;
                    this.data_locations[i, j].X = 0;
                    this.data_locations[i, j].Y = 0;
                    this.data_kindA[i, j] = kindA[i, j];
                    this.data_kindB[i, j] = kindB[i, j];
                    if (yMin > this.data_value[i, j])
                    {
                        yMin = this.data_value[i, j];
                    }
                    if (yMax < this.data_value[i, j])
                    {
                        yMax = this.data_value[i, j];
                    }
                    // Each value adds its share to its row, column and grand mean, so the means
                    // are complete after this one pass.
                    this.data_meanA[i] = this.data_meanA[i] + (this.data_value[i, j] / ((double)this.B_n));
                    this.data_meanB[j] = this.data_meanB[j] + (this.data_value[i, j] / ((double)this.A_n));
                    this.data_meanAll = this.data_meanAll + (this.data_value[i, j] / ((double)this.A_n) / ((double)this.B_n));
                }
            }
            // The raw value range goes to GDmacro. The axis bounds are then read back and used for
            // the plot range, so whatever GDmacro does to the axis carries into the scale.
            this.m_GDmacro.setAxisYMinMax(yMin, yMax);
            double yIncl = 0.0;
            int ySonf = 0;
            this.m_GDmacro.getAxisYMinMax(ref yMin, ref yMax, ref yIncl, ref ySonf);
            // The x range runs from the first to the last cell, which hold the smallest and
            // largest slots because cnt only grows.
            this.m_GDmacro.setXYMinMax(this.data_Xs[0, 0], this.data_Xs[this.A_n - 1, this.B_n - 1], yMin, yMax);
            // Pixel points must exist before the first paint, since DrawGraph reads them.
            this.CalcPntLocation();
        }

        /// <summary>
        /// Paints straight onto the panel through a Graphics taken from its handle, not from the
        /// Paint event. Handlers also call it directly after a Refresh. Every pen, brush, font and
        /// the Graphics are disposed at the end.
        /// </summary>
        private void DrawGraph()
        {
            Graphics gMae = Graphics.FromHwnd(this.panelGraph.Handle);
            Pen penBx = new Pen(Color.Black, 1f)
            {
                Width=1
            };
            penBx.StartCap = penBx.EndCap = LineCap.Flat;
            // Axes and grid lines overhang the first and last points by this many pixels on each
            // side.
            int Xmicro = 10;
            double Yb = 0.0;
            double Yj = 0.0;
            double JikuIncl = 0.0;
            int AxisNum = 0;
            this.m_GDmacro.getAxisYMinMax(ref Yb, ref Yj, ref JikuIncl, ref AxisNum);
            // Horizontal axis at the axis minimum Yb, from the first point's x minus the overhang
            // to the last point's x plus it.
            Point curloc = new Point(this.m_GDmacro.calcX(this.data_Xs[0, 0]) - Xmicro, this.m_GDmacro.calcY(Yb));
            Point curloc2 = new Point(this.m_GDmacro.calcX(this.data_Xs[this.A_n - 1, this.B_n - 1]) + Xmicro, this.m_GDmacro.calcY(Yb));
            gMae.DrawLine(penBx, curloc, curloc2);
            // Vertical axis at the left overhang, from Yb up to Yj.
            Point curloc3 = new Point(this.m_GDmacro.calcX(this.data_Xs[0, 0]) - Xmicro, this.m_GDmacro.calcY(Yb));
            Point curloc4 = new Point(this.m_GDmacro.calcX(this.data_Xs[0, 0]) - Xmicro, this.m_GDmacro.calcY(Yj));
            gMae.DrawLine(penBx, curloc3, curloc4);
            Pen gridPen = new Pen(Color.Gray, 1f)
            {
                Width = 1
            };
            gridPen.StartCap = LineCap.Flat;
            gridPen.DashStyle = DashStyle.Dash;
            SolidBrush brJi = new SolidBrush(Color.DarkBlue);
            Font fontPnt = new Font("MS Gothic", 8f);
            Point pntS = new Point(0, 0);
            Point pntE = new Point(0, 0);
            Point pnt = new Point(0, 0);
            // One dashed grid line and label per tick at Yb + i·JikuIncl; with Yb 0, increment 2.5
            // and AxisNum 5 the ticks are 0, 2.5, 5, 7.5 and 10.
            for (int i = 0; i < AxisNum; i++)
            {
                double rr = Yb+(i*JikuIncl);
                pntS.X=this.m_GDmacro.calcX(this.data_Xs[0,0])-Xmicro;
                pntS.Y = this.m_GDmacro.calcY(rr);
                pntE.X = this.m_GDmacro.calcX(this.data_Xs[this.A_n - 1, this.B_n - 1]) + Xmicro;
                pntE.Y = this.m_GDmacro.calcY(rr);
                gMae.DrawLine(gridPen, pntS, pntE);

                // The tick value is printed in its float form.
                float v = (float)rr;
                string s = v.ToString();
                // Labels are right-aligned against the axis using an estimate of 8 pixels per
                // character, so a four-character label such as 12.5 starts 32 pixels to its left.
                pnt.X = pntS.X - (8 * s.Length);
                pnt.Y = pntS.Y - 4;
                
                gMae.DrawString(s, fontPnt, brJi, pnt);
            }

            int elipSize = this.m_GDmacro.getElipSize();
            // Grand-mean line geometry comes from the current point positions and is kept in
            // fields for the mouse handler.
            this.meanAll_line_Y = this.m_GDmacro.calcY(this.data_meanAll);
            this.meanAll_line_strX = this.data_locations[0, 0].X - Xmicro;
            this.meanAll_line_endX = this.data_locations[this.A_n - 1, this.B_n - 1].X + Xmicro;
            Pen penAg = new Pen(Color.Black, 1f)
            {
                Width = 1,
                StartCap = LineCap.Flat,
                EndCap = LineCap.ArrowAnchor,
                DashStyle = DashStyle.DashDot
            };
            for (int j = 0; j < this.B_n; j++)
            {
                for (int i = 0; i < this.A_n; i++)
                {
                    // The point's pixel location is the ellipse's top-left corner, so the symbol
                    // extends elipSize pixels right and down from it.
                    Rectangle rectangle = new Rectangle(this.data_locations[i, j].X, this.data_locations[i, j].Y, elipSize, elipSize);
                    // Colour index follows the mode: the A level in mode A, the B level in mode B,
                    // and the fixed index 14 in error mode.
                    int n = 0;
                    if(mean_flag_A==1)
                    {
                        n=i;
                    }
                    else if(mean_flag_B==1)
                    {
                        n=j;
                    }
                    else
                    {
                        n=14;
                    }
                    SolidBrush brAg = new SolidBrush(AttributeDefinition.getColorByIndex(n));
                    gMae.FillEllipse(brAg, rectangle);
                    brAg.Dispose();

                    // In mode A each point gets a dash-dot arrow at its own x, from its A level's
                    // mean to the grand mean, showing that level's effect.
                    if(mean_flag_A==1)
                    {
                        pntS.X = this.data_locations[ i, j ].X; 
                        pntS.Y = this.m_GDmacro.calcY(this.data_meanA[i]);
                        pntE.X = this.data_locations[ i, j ].X; 
                        pntE.Y = this.meanAll_line_Y;
                        penAg.Color = AttributeDefinition.getColorByIndex(n);
                        gMae.DrawLine(penAg, pntS, pntE);
                    }
                    // Mode B draws the same arrow from the point's B-level mean to the grand mean.
                    if(mean_flag_B==1)
                    {
                        pntS.X = this.data_locations[ i, j ].X; 
                        pntS.Y = this.m_GDmacro.calcY(this.data_meanB[j]);
                        pntE.X = this.data_locations[ i, j ].X; 
                        pntE.Y = this.meanAll_line_Y;
                        penAg.Color = AttributeDefinition.getColorByIndex(n);
                        gMae.DrawLine(penAg, pntS, pntE);
					}
                    
					// Error mode draws from the point to its additive fit meanA[i] + meanB[j] −
					// meanAll. With SetData's example, cell [0,0] of value 1 fits at 3 + 3 − 4.5 =
					// 1.5, so the line spans a residual of −0.5.
					if(mean_flag_Error==1)
                    {
                        pntS.X = this.data_locations[ i, j ].X; 
                        pntS.Y = this.data_locations[ i, j ].Y;
                        pntE.X = this.data_locations[ i, j ].X; 
                        pntE.Y = this.m_GDmacro.calcY(this.data_meanA[i]+this.data_meanB[j]-this.data_meanAll);
                        penAg.Color = AttributeDefinition.getColorByIndex(14);
                        gMae.DrawLine(penAg, pntS, pntE);
                    }
                }
            }
            // The grand-mean line is drawn after the points, so it lies over them.
            Pen penY = new Pen(Color.Yellow, 1f)
            {
                Width = 2,
                StartCap = LineCap.Flat,
                EndCap = LineCap.Flat,
                DashStyle = DashStyle.Solid
            };
            pntS.X = this.meanAll_line_strX; 
            pntS.Y = this.meanAll_line_Y;
            pntE.X = this.meanAll_line_endX; 
            pntE.Y = this.meanAll_line_Y;
            gMae.DrawLine(penY, pntS, pntE);

            Pen penAo = new Pen(Color.Blue, 1f)
            {
                Width = 2,
                StartCap = LineCap.Flat,
                EndCap = LineCap.Flat,
                DashStyle = DashStyle.Solid
            };
            Pen penAoDot = new Pen(Color.Blue, 1f)
            {
                Width = 1,
                StartCap = LineCap.Flat,
                EndCap = LineCap.Flat,
                DashStyle = DashStyle.Dash
            };
            // Mode A draws one solid mean line per A level, in the same colour index as its
            // points, from that level's j=0 point to its j=B_n−1 point. It rebuilds the hit-test
            // arrays in the [A_n,1] shape.
            if(this.mean_flag_A==1)
            {
                this.mean_line_strXs = null; 
                this.mean_line_endXs = null; 
                this.mean_line_Ys = null; 
                this.mean_line_strXs = new int[A_n,1]; 
                this.mean_line_endXs = new int[A_n,1]; 
                this.mean_line_Ys = new int[A_n,1]; 
                for (int j = 0; j < this.A_n; j++)
                {
                    pntS.X = this.data_locations[j,0].X; 
                    pntS.Y = this.m_GDmacro.calcY(this.data_meanA[j]);
                    pntE.X = this.data_locations[j,this.B_n-1].X; 
                    pntE.Y = this.m_GDmacro.calcY(this.data_meanA[j]);
                    penAo.Color = AttributeDefinition.getColorByIndex(j);
                    gMae.DrawLine(penAo, pntS, pntE);
                    this.mean_line_strXs[j,0] = this.data_locations[j,0].X;
                    this.mean_line_endXs[j,0] = this.data_locations[j,this.B_n-1].X;
                    this.mean_line_Ys[j,0] = this.m_GDmacro.calcY(this.data_meanA[j]);
                }
            }
            // Mode B does the same per B level across that level's block of points, with arrays
            // shaped [1,B_n]. In error mode neither block runs, so the arrays keep what the last A
            // or B drawing stored.
            if(this.mean_flag_B==1)
            {
                this.mean_line_strXs = null; 
                this.mean_line_endXs = null; 
                this.mean_line_Ys = null; 
                this.mean_line_strXs = new int[1,B_n]; 
                this.mean_line_endXs = new int[1,B_n]; 
                this.mean_line_Ys = new int[1,B_n]; 
                for (int j = 0; j < this.B_n; j++)
                {
                    pntS.X = this.data_locations[0,j].X; 
                    pntS.Y = this.m_GDmacro.calcY(this.data_meanB[j]);
                    pntE.X = this.data_locations[this.A_n-1,j].X; 
                    pntE.Y = this.m_GDmacro.calcY(this.data_meanB[j]);
                    penAo.Color = AttributeDefinition.getColorByIndex(j);
                    gMae.DrawLine(penAo, pntS, pntE);
                    this.mean_line_strXs[0,j] = this.data_locations[0,j].X;
                    this.mean_line_endXs[0,j] = this.data_locations[this.A_n-1,j].X;
                    this.mean_line_Ys[0,j] = this.m_GDmacro.calcY(this.data_meanB[j]);
                }
            }
            gridPen.Dispose();
            brJi.Dispose();
            fontPnt.Dispose();
            penAg.Dispose();
            penY.Dispose();
            penAo.Dispose();
            penAoDot.Dispose();
            penBx.Dispose(); gMae.Dispose();
        }

        /// <summary>
        /// Each repaint, including those caused by Refresh, rebuilds the whole picture from the
        /// cached pixel locations.
        /// </summary>
        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            this.DrawGraph();
        }

        /// <summary>
        /// The left button shows details of what was clicked and starts a drag; any other button
        /// opens the context menu.
        /// </summary>
        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            galroZa.miscellaneous misc = new galroZa.miscellaneous();
            if (e.Button == MouseButtons.Left)
            {
                // Best squared distance so far: a point counts only within 100 squared pixels (10
                // pixels) of its stored location, and the closest one wins.
                double pachikura=1e+30;
                int px = e.X;
                int py = e.Y;

                string memo = "";

                this.textBoxData.Text = "";
                for (int j = 0; j < this.B_n; j++)
                {
                    for (int i = 0; i < this.A_n; i++)
                    {
                        // A click at (105,203) against a point at (100,200) gives 25 + 9 = 34,
                        // inside the radius.
                        int r2 = (px - this.data_locations[i, j].X) * (px - this.data_locations[i, j].X) + (py - this.data_locations[i, j].Y) * (py - this.data_locations[i, j].Y);
                        if (r2 <= 100 && r2 < pachikura)
                        {
                            pachikura = r2; 
                            memo = "[" + i.ToString() + "," + j.ToString() + "]";

                            this.textBoxData.Text = this.IDName + " : " + this.data_id[i, j] + "\r\n" + 
                                                    this.youinAName + " : " + this.data_kindA[i, j] + "\r\n" + 
                                                    this.youinBName + " : " + this.data_kindB[i, j] + "\r\n" +
                                                    this.valueName  + " ： " + this.data_value[i,j].ToString();
                            misc.CoordinateTextBox(ref this.textBoxData, e.Location.X, e.Location.Y, this.panelGraph.Size.Width);
                        }
                    }
                }
                // Mean-line tests run after the point search and overwrite its text, using a band
                // of ±2 pixels around each line. They read the arrays DrawGraph filled for the
                // current mode.
                if ( this.mean_flag_A == 1 )
                {
                    for ( int ii = 0; ii < this.A_n; ii++ )
                    {
                        if ( e.X >= this.mean_line_strXs[ ii, 0 ] && e.X <= this.mean_line_endXs[ ii, 0 ] &&
                              e.Y >= this.mean_line_Ys[ ii, 0 ] - 2 && e.Y <= this.mean_line_Ys[ ii, 0 ] + 2 )
                        {
                            memo = "(" + ii.ToString() + ")";
                            this.textBoxData.Text = this.youinAName + " : " + this.data_kindA[ii, 0] + "\r\n" +
                                                          "平均値 : " + ((float)this.data_meanA[ii]).ToString();
                            misc.CoordinateTextBox(ref this.textBoxData, e.Location.X, e.Location.Y, this.panelGraph.Size.Width);
                        }
                    }
                }
                if ( this.mean_flag_B == 1 )
                {
                    for ( int jj = 0; jj < this.B_n; jj++ )
                    {
                        if ( e.X >= this.mean_line_strXs[ 0, jj ] && e.X <= this.mean_line_endXs[ 0, jj ] &&
                             e.Y >= this.mean_line_Ys[ 0, jj ] - 2 && e.Y <= this.mean_line_Ys[ 0, jj ] + 2 )
                        {
                            memo = "(" + jj.ToString() + ")";
                            this.textBoxData.Text = this.youinBName + " : " + this.data_kindB[0, jj ] + "\r\n" +
                                                         "平均値 : " + ( ( float )this.data_meanB[ jj ] ).ToString();
                            misc.CoordinateTextBox( ref this.textBoxData, e.Location.X, e.Location.Y, this.panelGraph.Size.Width );
                        }
                    }
                }
				// The grand mean is tested last, so where lines overlap its text is what remains.
				if(e.X >= this.meanAll_line_strX && e.X <= this.meanAll_line_endX &&
						e.Y >= this.meanAll_line_Y - 2 && e.Y <= this.meanAll_line_Y + 2 )
                {
						memo = "allmean";
                        this.textBoxData.Text = "全体平均値 : " + ((float)this.data_meanAll).ToString();
                        misc.CoordinateTextBox(ref this.textBoxData, e.Location.X, e.Location.Y, this.panelGraph.Size.Width);
                }
                // memo only marks that something was hit; the box is shown only then and is hidden
                // again on button release.
                if (memo != "")
                {
                    this.textBoxData.Visible = true;
                }
                // Previous and current mouse positions both start at the press point, and the
                // pressed flag lets MouseMove pan.
                this.m_GDmacro.setMouseXYMae(px, py);
                this.m_GDmacro.setMouseXYIma(px, py);
                this.m_GDmacro.setButtonDownPressed(1);
            }
            else
            {
                Point ptScreen = this.Location;
                // The menu position adds the form's screen location to the panel-relative click
                // position.
                this.contextMenuStripGraphPlot.Show(ptScreen.X + e.X, ptScreen.Y + e.Y);
            }
        }

        /// <summary>
        /// Releasing the left button hides the detail box and ends the drag started in MouseDown.
        /// </summary>
        private void panelGraph_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.textBoxData.Visible = false;
                this.m_GDmacro.setButtonDownPressed(0);
            }
        }

        /// <summary>
        /// Pans only while the left button is held and a non-negative press position is recorded;
        /// after moveMouse changes the scale, points are recomputed before painting.
        /// </summary>
        private void panelGraph_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.m_GDmacro.getLButtonDownPressed() != 0)
            {
                int xmae, ymae;
                xmae = ymae = 0;
                this.m_GDmacro.getMouseXYMae(ref xmae, ref ymae);
                if (xmae >= 0 && ymae >= 0)
                {
                    this.m_GDmacro.moveMouse(e.X, e.Y);
                    this.CalcPntLocation();
                    // Refresh repaints synchronously through panelGraph_Paint, then DrawGraph
                    // draws once more on top.
                    this.panelGraph.Refresh();
                    this.DrawGraph();
                }
            }
        }

        /// <summary>
        /// GDmacro applies the wheel change to the scale, and points are recomputed before
        /// redrawing.
        /// </summary>
        private void panelGraph_MouseWheel(object sender, MouseEventArgs e)
        {
            this.m_GDmacro.controlMouseWheel(e);
            this.CalcPntLocation();
            this.panelGraph.Refresh();
            this.DrawGraph();
        }

        /// <summary>
        /// The dialog shows the current symbol size. A new value is applied only when evalInt
        /// parses it and returns 0; otherwise the size stays as it was.
        /// </summary>
        private void ToolStripMenuItemElipSize_Click(object sender, EventArgs e)
        {
            SetElipSizeDlg dlg = new SetElipSizeDlg();
            dlg.textBoxSize.Text = this.m_GDmacro.getElipSize().ToString();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                galroZa.evalInt ei = new galroZa.evalInt();
                ei.setValue("シンボルサイズ", dlg.textBoxSize.Text);
                int num = 0;
                if (ei.eval(ref num) == 0)
                {
                    this.m_GDmacro.setElipSize(num);
                    this.panelGraph.Refresh();
                    this.DrawGraph();
                }
            }
            dlg.Dispose();
        }

        private void setAxisParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetAxisParameterDlg axisPara = new SetAxisParameterDlg();
                            
            double Yb, Yj, JikuIncl;
            int AxisNum;
            Yj=Yb=0.0;JikuIncl=0.0;
            AxisNum=0;
            
            this.m_GDmacro.getAxisYMinMax(ref Yb, ref Yj, ref JikuIncl, ref AxisNum);
            // Current bounds and increment are shown as float text.
            float v = (float)Yj; axisPara.textBoxMax.Text = v.ToString();
            v = (float)Yb; axisPara.textBoxMin.Text = v.ToString();
            v = (float)JikuIncl; axisPara.textBoxIncl.Text = v.ToString();
            
            if (axisPara.ShowDialog() == DialogResult.OK)
            {
                galroZa.evalDouble ed = new galroZa.evalDouble();

                ed.setValue("最大値",axisPara.textBoxMax.Text);
                // Fields are parsed in turn, and the first failure leaves the axis unchanged.
                if(ed.eval(ref Yj)!=0){ axisPara.Dispose(); return; }

                ed.setValue("最小値",axisPara.textBoxMin.Text);
                if(ed.eval(ref Yb)!=0){ axisPara.Dispose(); return; }

                ed.setValue("刻み幅",axisPara.textBoxIncl.Text);
                if(ed.eval(ref JikuIncl)!=0){ axisPara.Dispose(); return; }
                
                // A maximum not above the minimum, or a non-positive increment, is reported and
                // leaves the axis unchanged.
                if(Yj<=Yb)
                {
                    MessageBox.Show("最大値<=最小値\u3000です");
                    axisPara.Dispose(); return; 
				}
				if(JikuIncl<=0)
				{
					MessageBox.Show("刻み幅が不正です");
					axisPara.Dispose(); return;
				}
				// Ticks run from Yb while they fit: Yb 0, Yj 10 and increment 3 give 10/3 = 3.33,
				// truncated to 3, plus 1, so ticks at 0, 3, 6 and 9.
				AxisNum=(int)((Yj-Yb)/JikuIncl) + 1;
                this.m_GDmacro.setAxisYMinMax(Yb, Yj, JikuIncl, AxisNum);
                // Both the axis and the y scale are set, then points are recomputed before
                // redrawing.
                this.m_GDmacro.setYMinMax(Yb, Yj);
                this.CalcPntLocation();
                this.panelGraph.Refresh();
                this.DrawGraph();
            }
            axisPara.Dispose();
        }

        /// <summary>
        /// Copies the Shift, Control and Alt state into GDmacro on every key press; KeyPreview lets
        /// the form see keys before its child controls.
        /// </summary>
        private void PlotDataGraphForm3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                this.m_GDmacro.setShiftKeyPressState(1);
            }
            else
            {
                this.m_GDmacro.setShiftKeyPressState(0);
            }
            if (e.Control)
            {
                this.m_GDmacro.setControlKeyPressState(1);
            }
            else
            {
                this.m_GDmacro.setControlKeyPressState(0);
            }
            if (e.Alt)
            {
                this.m_GDmacro.setAltKeyPressState(1);
            }
            else
            {
                this.m_GDmacro.setAltKeyPressState(0);
            }
        }

        /// <summary>
        /// Uses the same mapping as KeyDown, reading the modifier flags carried by the release
        /// event.
        /// </summary>
        private void PlotDataGraphForm3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                this.m_GDmacro.setShiftKeyPressState(1);
            }
            else
            {
                this.m_GDmacro.setShiftKeyPressState(0);
            }
            if (e.Control)
            {
                this.m_GDmacro.setControlKeyPressState(1);
            }
            else
            {
                this.m_GDmacro.setControlKeyPressState(0);
            }
            if (e.Alt)
            {
                this.m_GDmacro.setAltKeyPressState(1);
            }
            else
            {
                this.m_GDmacro.setAltKeyPressState(0);
            }
        }

        /// <summary>
        /// Switches to mode A and redraws; DrawGraph then rebuilds the mean-line arrays in the
        /// [A_n,1] shape the click test reads.
        /// </summary>
        private void radioButtonYouinA_CheckedChanged(object sender, EventArgs e)
        {
                mean_flag_A = 1; mean_flag_B = 0; mean_flag_Error =0;
                this.panelGraph.Refresh();
                this.DrawGraph();
        }

        /// <summary>
        /// Switches to mode B; the redraw rebuilds the arrays in the [1,B_n] shape.
        /// </summary>
        private void radioButtonYouinB_CheckedChanged(object sender, EventArgs e)
        {
                mean_flag_A = 0; mean_flag_B = 1; mean_flag_Error =0;
                this.panelGraph.Refresh();
                this.DrawGraph();
        }

        /// <summary>
        /// Switches to residual lines; the mean-line arrays are not rebuilt in this mode.
        /// </summary>
        private void radioButtonError_CheckedChanged(object sender, EventArgs e)
        {
                mean_flag_A = 0; mean_flag_B = 0; mean_flag_Error =1;
                this.panelGraph.Refresh();
                this.DrawGraph();
        }
       
				/// <summary>
				/// Disposes the component container, which holds the context menu and tool tip,
				/// before the base form.
				/// </summary>
				protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the panel fills the 400 by 400 client area and hosts the three mode
        /// buttons and the hidden data box. The panel's paint, mouse and wheel events, and the
        /// form's load and key events, are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.radioButtonYouinB = new System.Windows.Forms.RadioButton();
            this.radioButtonYouinA = new System.Windows.Forms.RadioButton();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.contextMenuStripGraphPlot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemElipSize = new System.Windows.Forms.ToolStripMenuItem();
            this.setAxisParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.radioButtonError = new System.Windows.Forms.RadioButton();
            this.panelGraph.SuspendLayout();
            this.contextMenuStripGraphPlot.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGraph
            // 
            this.panelGraph.AutoScroll = true;
            this.panelGraph.BackColor = System.Drawing.SystemColors.Control;
            this.panelGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGraph.Controls.Add(this.radioButtonError);
            this.panelGraph.Controls.Add(this.radioButtonYouinB);
            this.panelGraph.Controls.Add(this.radioButtonYouinA);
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
            // radioButtonYouinB
            // 
            this.radioButtonYouinB.AutoSize = true;
            this.radioButtonYouinB.Location = new System.Drawing.Point(322, 27);
            this.radioButtonYouinB.Name = "radioButtonYouinB";
            this.radioButtonYouinB.Size = new System.Drawing.Size(56, 16);
            this.radioButtonYouinB.TabIndex = 3;
            this.radioButtonYouinB.Text = "要因Ｂ";
            this.radioButtonYouinB.UseVisualStyleBackColor = true;
            this.radioButtonYouinB.CheckedChanged += new System.EventHandler(this.radioButtonYouinB_CheckedChanged);
            // 
            // radioButtonYouinA
            // 
            this.radioButtonYouinA.AutoSize = true;
            this.radioButtonYouinA.Checked = true;
            this.radioButtonYouinA.Location = new System.Drawing.Point(322, 7);
            this.radioButtonYouinA.Name = "radioButtonYouinA";
            this.radioButtonYouinA.Size = new System.Drawing.Size(56, 16);
            this.radioButtonYouinA.TabIndex = 2;
            this.radioButtonYouinA.TabStop = true;
            this.radioButtonYouinA.Text = "要因Ａ";
            this.radioButtonYouinA.UseVisualStyleBackColor = true;
            this.radioButtonYouinA.CheckedChanged += new System.EventHandler(this.radioButtonYouinA_CheckedChanged);
            // 
            // textBoxData
            // 
            this.textBoxData.BackColor = System.Drawing.Color.White;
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
            // radioButtonError
            // 
            this.radioButtonError.AutoSize = true;
            this.radioButtonError.Location = new System.Drawing.Point(322, 48);
            this.radioButtonError.Name = "radioButtonError";
            this.radioButtonError.Size = new System.Drawing.Size(47, 16);
            this.radioButtonError.TabIndex = 6;
            this.radioButtonError.Text = "誤差";
            this.radioButtonError.UseVisualStyleBackColor = true;
            this.radioButtonError.CheckedChanged += new System.EventHandler(this.radioButtonError_CheckedChanged);
            // 
            // PlotDataGraphForm3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "PlotDataGraphForm3";
            this.Text = "データ散布図";
            this.Load += new System.EventHandler(this.PlotDataForm3_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphForm3_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphForm3_KeyUp);
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            this.contextMenuStripGraphPlot.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
