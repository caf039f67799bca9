/*
 * Shows a histogram of a set of numbers in a fixed 400 by 400 window, with each bar's count above
 * it and a scaled curve drawn over the bars. SetData copies the values, works out their mean and
 * variances, lets the GDmacro object pick an X axis from the data range, sorts the values into
 * bins between its ticks and sets the Y axis from the largest count. DrawGraph reads that shared
 * state to paint axes, bars, labels and the curve on every Paint of the panel. Any click other
 * than a left click opens a menu where the user types a new X axis; the bins and Y axis are then
 * rebuilt and redrawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixneTec;
using galroZa;

namespace StatToolsCS
{
    public class HistogramForm : Form
    {
        /// <summary>
        /// Holds the axis ranges and maps data values to panel pixels through calcX and calcY;
        /// SetData, DrawGraph and the menu handler all read and change it.
        /// </summary>
        private GDmacro m_GDmacro;

        /// <summary>
        /// Number of bins, always one less than the X axis tick count, so each bin lies between two
        /// neighbouring ticks.
        /// </summary>
        private int m_numKosuu;
        private int[] m_kosuu;
        /// <summary>
        /// Largest bin count; it sets the Y axis range and the height the curve is scaled to.
        /// </summary>
        private int m_maxkosuu;

        private int m_data_n;
        /// <summary>
        /// Copy of the first m_data_n input values, kept so the menu handler can re-bin them
        /// without the caller.
        /// </summary>
        private double[] m_data_values;
        private double m_data_mean;
        private double m_data_sampleVariance;
        private double m_data_unbiasedVariance;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelGraph;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGraphPlot;
        private System.Windows.Forms.ToolStripMenuItem setAxisParametersToolStripMenuItem;

        public HistogramForm()
        {
            InitializeComponent();
            // Built after InitializeComponent because it needs the panel's size, which is 400 by
            // 400 as set there.
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height);

        }
        private void HistogramForm_Load(object sender, EventArgs e)
        {
            this.Text = "ヒストグラム";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // Overrides the designer's Control colour so the graph is drawn on white.
            this.panelGraph.BackColor = Color.White;
        }

        /// <summary>
        /// Must run before the panel is painted with data, since DrawGraph draws only from the
        /// fields filled here; value must hold at least n entries.
        /// </summary>
        public void SetData(int n ,double[] value)
        {
            LOG m_LOG = new LOG();
            this.m_data_n = n;
            this.m_data_values = new double[m_data_n];
            // Start values far outside any expected data so the first value replaces both.
            double tmp_value_min = 1.0E+30;
            double tmp_value_max = -1.0E+30;

            for (int i = 0; i < this.m_data_n; i++)
            {
                this.m_data_values[i] = value[i];
                if (tmp_value_min > this.m_data_values[i])
                {
                    tmp_value_min = this.m_data_values[i];
                }
                if (tmp_value_max < this.m_data_values[i])
                {
                    tmp_value_max = this.m_data_values[i];
                }
            }
            MathStatistics MathStat = new MathStatistics();
            MathStat.calcSampleMeanVariance(this.m_data_n, this.m_data_values, ref this.m_data_mean,
                ref this.m_data_sampleVariance, ref this.m_data_unbiasedVariance);


	        // Only the data range is given; the axis actually used, with its increment and tick
	        // count, is read back from GDmacro on the next call and may differ from the raw
	        // minimum and maximum.
	        this.m_GDmacro.setAxisXMinMax( tmp_value_min, tmp_value_max);

	        double x_axis_min = 0.0; double x_axis_max = 0.0;
	        double x_axis_scale_incl = 0.0; int x_axis_scale = 0;
	        this.m_GDmacro.getAxisXMinMax(ref x_axis_min, ref x_axis_max,
		        ref x_axis_scale_incl, ref x_axis_scale);

	        this.m_GDmacro.setXMinMax( x_axis_min, x_axis_max);
            // Example: if the axis comes back as 0 to 10 in steps of 2, it has 6 ticks and so 5
            // bins.
            this.m_numKosuu = x_axis_scale -1;
            this.m_kosuu = null;

	        this.m_kosuu = new int[this.m_numKosuu];
	        for ( int i = 0 ; i < this.m_numKosuu ; i++ )
	        {
		        this.m_kosuu[i] = 0;
	        }
	        for ( int i = 0 ; i < this.m_data_n ; i++ )
	        {
		        // The cast truncates, so with axis minimum 0 and step 2 a value of 3.7 gives
		        // (3.7-0)/2 = 1.85 and lands in bin 1.
		        int idx = (int)((this.m_data_values[i] - x_axis_min) /
			        x_axis_scale_incl);
                // Unlike the menu handler, which clamps, an index outside 0 to m_numKosuu-1 shows
                // a message and leaves the method, so the Y axis below is not set for this data.
                if (idx < 0 || idx >= this.m_numKosuu)
		        {
                    MessageBox.Show("HistogramForm::SetData; idx (" + idx.ToString() + ") error");
			        return;
		        }
		        this.m_kosuu[idx]++;
	        }
            this.m_maxkosuu = -10000;
	        for ( int i = 0 ; i < this.m_numKosuu ; i++ )
	        {
                if (this.m_maxkosuu < this.m_kosuu[i])
		        {
                    this.m_maxkosuu = this.m_kosuu[i];
		        }
	        }
	        this.m_GDmacro.setAxisYMinMax( 0, this.m_maxkosuu );

	        double y_axis_min = 0.0; double y_axis_max = 0.0;
	        double y_axis_scale_incl = 0.0; int y_axis_scale = 0;
	        this.m_GDmacro.getAxisYMinMax( ref y_axis_min, ref y_axis_max,
		        ref y_axis_scale_incl, ref y_axis_scale);
	        // The Y axis always starts at zero; only its top comes from GDmacro's adjusted axis
	        // for the largest count.
	        this.m_GDmacro.setYMinMax( 0, y_axis_max );            
        }

        /// <summary>
        /// Draws straight onto the panel through a Graphics made from its window handle rather than
        /// the Paint event's Graphics, so it can also be called from the menu handler.
        /// </summary>
        private void DrawGraph()
        {
            int wPixelXWidthStr = 0, wPixelXWidthEnd = 0;
            int wPixelYWidthStr = 0, wPixelYWidthEnd = 0;

            this.m_GDmacro.getXStrEnd(ref wPixelXWidthStr, ref wPixelXWidthEnd);
            this.m_GDmacro.getYStrEnd(ref wPixelYWidthStr, ref wPixelYWidthEnd);

            // Both axis lines start at the same corner: one runs along the X pixel range at the
            // first Y pixel, the other along the Y pixel range at the first X pixel.
            Point startPoint = new Point(wPixelXWidthStr, wPixelYWidthStr);
            Point endPoint = new Point(wPixelXWidthEnd, wPixelYWidthStr);
            Point startPoint2 = new Point(wPixelXWidthStr, wPixelYWidthStr);
            Point endPoint2 = new Point(wPixelXWidthStr, wPixelYWidthEnd);

            System.Drawing.Graphics grph;
            grph = System.Drawing.Graphics.FromHwnd(this.panelGraph.Handle);
            System.Drawing.Pen penB;
            penB = new System.Drawing.Pen(System.Drawing.Color.Black, 1f);
            penB.Width = 1;
            penB.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
            penB.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            grph.DrawLine(penB, startPoint, endPoint);
            grph.DrawLine(penB, startPoint2, endPoint2);
            // ヒストグラムの描画

            System.Drawing.Brush brush =
                      new System.Drawing.SolidBrush(System.Drawing.Color.LightBlue);
            System.Drawing.Pen penBlue =
                      new System.Drawing.Pen(System.Drawing.Color.Blue);
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, 0, 0);

            System.Drawing.Brush brushRed =
                      new System.Drawing.SolidBrush(System.Drawing.Color.Red);
            System.Drawing.Font fontRed = new System.Drawing.Font(
                       "MS Gothic", 8);
            System.Drawing.Point startPointStr = new System.Drawing.Point(0, 0);

            double x_axis_min = 0.0; double x_axis_max = 0.0;
            double x_axis_scale_incl = 0.0; int x_axis_scale = 0;
            this.m_GDmacro.getAxisXMinMax(ref x_axis_min, ref x_axis_max,
                ref x_axis_scale_incl, ref x_axis_scale);
            for (int i = 0; i < this.m_numKosuu; i++)
            {
                // Bin i spans from the axis minimum plus i steps to plus i+1 steps, the same
                // boundaries used when counting.
                double valueS = x_axis_min + x_axis_scale_incl * i;
                double valueE = x_axis_min + x_axis_scale_incl * (i + 1);
                double valueYS = 0;
                double valueYE = this.m_kosuu[i];

                int wPixelS = this.m_GDmacro.calcX(valueS);
                int wPixelE = this.m_GDmacro.calcX(valueE);

                int hPixelS = this.m_GDmacro.calcY(valueYS);
                int hPixelE = this.m_GDmacro.calcY(valueYE);

                rect.X = wPixelS;
                // The rectangle spans the pixel rows between calcY(count) and calcY(0), its top at
                // the count's row and its height the zero row minus the count row.
                rect.Y = hPixelE;
                rect.Width = wPixelE - wPixelS;
                rect.Height = hPixelS - hPixelE;

                grph.FillRectangle(brush, rect);
                grph.DrawRectangle(penBlue, rect);

                // Centres the count text over the bar, shifted 4 pixels left for the text width
                // and placed 10 pixels above the bar top.
                startPointStr.X = (wPixelS + wPixelE) / 2 - 4;
                startPointStr.Y = hPixelE - 10;

                grph.DrawString(this.m_kosuu[i].ToString(), fontRed, brushRed, startPointStr);
            }

            System.Drawing.Brush brushB =
                      new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            // One label per tick, so one more than the number of bins.
            for (int i = 0; i < this.m_numKosuu + 1; i++)
            {
                double valueS = x_axis_min + x_axis_scale_incl * i;
                int wPixelS = this.m_GDmacro.calcX(valueS);
                int hPixelS = this.m_GDmacro.calcY(0);

                startPointStr.X = wPixelS - 4;
                startPointStr.Y = hPixelS + 2;

                // Odd ticks are pushed 15 pixels lower so neighbouring labels alternate between
                // two rows and do not overlap.
                if (i % 2 == 1)
                {
                    startPointStr.Y += 15;
                }
                // Cast to float so the label prints with fewer digits than a double would.
                float valueSF = (float)(valueS);
                grph.DrawString(valueSF.ToString(), fontRed, brushB, startPointStr);
            }
            MathStatistics MathStat = new MathStatistics();
            int iPrevX = 0, iPrevY = 0;
            Pen penR = new System.Drawing.Pen(Color.Red, 1f);
            Point startPoint_G = new Point(0, 0);
            Point endPoint_G = new Point(0, 0);

            // The curve uses the square root of the sample variance, not of the unbiased one, as
            // its spread.
            double sd = Math.Sqrt(this.m_data_sampleVariance);
            double maxFx = -1.0E+30;
            // First pass over 101 evenly spaced points across the axis only finds the curve's
            // highest value, needed to scale it.
            for (int i = 0; i <= 100; i++)
            {
                double valueX = x_axis_min +
                    (x_axis_max - x_axis_min) / 100 * i;
                double valueF_x = 0;
                MathStat.calcNDist_x_P(this.m_data_mean, sd, valueX, ref valueF_x);
                if (maxFx < valueF_x)
                {
                    maxFx = valueF_x;
                }
            }
            // Example: a tallest bar of 12 and a peak value of 0.2 give a factor of 60, so the
            // curve's highest point is drawn at the height of the tallest bar.
            double maxkosuu_Scale = this.m_maxkosuu / maxFx;
            for (int i = 0; i <= 100; i++)
            {
                double valueX = x_axis_min +
                    (x_axis_max - x_axis_min) / 100 * i;
                double valueF_x = 0;

                MathStat.calcNDist_x_P(this.m_data_mean, sd, valueX, ref valueF_x);

                int wPixelS = this.m_GDmacro.calcX(valueX);
                int hPixelS = this.m_GDmacro.calcY(valueF_x * maxkosuu_Scale);

                // Each point after the first is joined to the previous one, giving 100 straight
                // segments.
                if (i > 0)
                {
                    startPoint_G.X = iPrevX;
                    endPoint_G.X = wPixelS;
                    startPoint_G.Y = iPrevY;
                    endPoint_G.Y = hPixelS;
                    grph.DrawLine(penR, startPoint_G, endPoint_G);

                }
                iPrevX = wPixelS;
                iPrevY = hPixelS;
            }
            // Every pen, brush, font and the Graphics are released at the end of each call, since
            // DrawGraph runs on every repaint.
            penB.Dispose();
            brush.Dispose();
            penBlue.Dispose();
            brushRed.Dispose();
            fontRed.Dispose();
            brushB.Dispose();
            penR.Dispose();
            grph.Dispose();
        }
        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            DrawGraph();
        }

        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                // Places the menu at the form's top-left corner plus the click's offset within the
                // panel.
                Point p = this.Location;
                contextMenuStripGraphPlot.Show(p.X + e.X, p.Y + e.Y);
            }
        }

        /// <summary>
        /// Lets the user set the X axis minimum, maximum and step, then rebuilds the bins from the
        /// stored values and redraws.
        /// </summary>
        private void setAxisParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetAxisParameterDlg dlg = new SetAxisParameterDlg();
            double x_axis_min = 0; double x_axis_max = 0;
            double x_axis_scale_incl = 0; int x_axis_scale = 0;
            this.m_GDmacro.getAxisXMinMax(ref x_axis_min, ref x_axis_max,
                ref x_axis_scale_incl, ref x_axis_scale);
            // Fills the dialog with the current axis so the user edits rather than retypes it.
            float valueF = (float)(x_axis_max);
            dlg.textBoxMax.Text = valueF.ToString();
            valueF = (float)(x_axis_min);
            dlg.textBoxMin.Text = valueF.ToString();
            valueF = (float)(x_axis_scale_incl);
            dlg.textBoxIncl.Text = valueF.ToString();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                double judge_value = 0; double value_Max = 0; double value_Incl = 0;
                evalDouble eval_value = new evalDouble();
                eval_value.setValue("最大値", dlg.textBoxMax.Text);
                // Each field is parsed by evalDouble with a label; a non-zero result ends the
                // handler with the axis unchanged.
                if (eval_value.eval(ref value_Max) != 0)
                {
                    dlg.Dispose();
                    return;
                }

                eval_value.setValue("最小値", dlg.textBoxMin.Text);
                if (eval_value.eval(ref judge_value) != 0)
                {
                    dlg.Dispose();
                    return;
                }

                eval_value.setValue("刻み幅", dlg.textBoxIncl.Text);
                if (eval_value.eval(ref value_Incl) != 0)
                {
                    dlg.Dispose();
                    return;
                }


                // The new axis must have maximum above minimum and a step greater than zero but no
                // wider than the whole range.
                if (value_Max <= judge_value)
                {
                    MessageBox.Show("最大値<=最小値　です");
                    dlg.Dispose();
                    return;
                }
                if (value_Incl <= 0 || value_Incl > value_Max - judge_value)
                {
                    MessageBox.Show("刻み幅が不正です");
                    dlg.Dispose();
                    return;
                }
                x_axis_min = judge_value;
                x_axis_max = value_Max;
                x_axis_scale_incl = value_Incl;
                // Example: 0 to 10 in steps of 3 gives (int)(10/3)+1 = 4 ticks and 3 bins; the
                // last tick sits at 9, short of the maximum.
                x_axis_scale = (int)((x_axis_max - x_axis_min) / x_axis_scale_incl) + 1;

                this.m_GDmacro.setAxisXMinMax(x_axis_min, x_axis_max, x_axis_scale_incl, x_axis_scale);

                this.m_numKosuu = x_axis_scale - 1;
                this.m_kosuu = null;

                this.m_kosuu = new int[m_numKosuu];
                for (int i = 0; i < this.m_numKosuu; i++)
                {
                    this.m_kosuu[i] = 0;
                }
                for (int i = 0; i < this.m_data_n; i++)
                {
                    int idx = (int)((this.m_data_values[i] - x_axis_min) /
                        x_axis_scale_incl);
                    // Values outside the new axis are clamped into the first or last bin, so every
                    // value is still counted.
                    if (idx < 0)
                    {
                        idx = 0;
                    }
                    if (idx >= this.m_numKosuu)
                    {
                        idx = this.m_numKosuu - 1;
                    }
                    this.m_kosuu[idx]++;
                }
                this.m_maxkosuu = -10000;
                for (int i = 0; i < this.m_numKosuu; i++)
                {
                    if (this.m_maxkosuu < this.m_kosuu[i])
                    {
                        this.m_maxkosuu = this.m_kosuu[i];
                    }
                }
                this.m_GDmacro.setAxisYMinMax(0, this.m_maxkosuu);

                double y_axis_min = 0; double y_axis_max = 0;
                double y_axis_scale_incl = 0; int y_axis_scale = 0;
                this.m_GDmacro.getAxisYMinMax( ref y_axis_min, ref y_axis_max, ref y_axis_scale_incl,
                    ref y_axis_scale);
                this.m_GDmacro.setYMinMax(0, y_axis_max);

                // Refresh repaints the panel through the Paint handler; DrawGraph is then called
                // once more directly.
                panelGraph.Refresh();
                /// 描画
                DrawGraph();
            }
            dlg.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's container, which owns the context menu, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel that fills the form, its single-item context menu and the fixed 400 by
        /// 400 form, and wires the Paint, MouseDown, menu Click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.contextMenuStripGraphPlot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setAxisParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripGraphPlot.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGraph
            // 
            this.panelGraph.AutoScroll = true;
            this.panelGraph.BackColor = System.Drawing.SystemColors.Control;
            this.panelGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraph.Location = new System.Drawing.Point(0, 0);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(400, 400);
            this.panelGraph.TabIndex = 0;
            this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGraph_Paint);
            this.panelGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseDown);
            // 
            // contextMenuStripGraphPlot
            // 
            this.contextMenuStripGraphPlot.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripGraphPlot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setAxisParametersToolStripMenuItem});
            this.contextMenuStripGraphPlot.Name = "contextMenuStrip1";
            this.contextMenuStripGraphPlot.Size = new System.Drawing.Size(133, 26);
            // 
            // setAxisParametersToolStripMenuItem
            // 
            this.setAxisParametersToolStripMenuItem.Name = "setAxisParametersToolStripMenuItem";
            this.setAxisParametersToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.setAxisParametersToolStripMenuItem.Text = "横軸の調整";
            this.setAxisParametersToolStripMenuItem.Click += new System.EventHandler(this.setAxisParametersToolStripMenuItem_Click);
            // 
            // HistogramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "HistogramForm";
            this.Text = "ヒストグラム";
            this.Load += new System.EventHandler(this.HistogramForm_Load);
            this.contextMenuStripGraphPlot.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
