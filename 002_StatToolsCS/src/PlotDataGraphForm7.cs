/*
 * Draws a scree plot of eigenvalues with cumulative contribution percentages in a fixed-size
 * window. SetData copies the eigenvalues, sets both axis ranges on the shared m_GDmacro scaler and
 * precomputes marker positions. On every Paint of the panel, DrawGraph reads that stored state to
 * draw the gridlines, stems, connecting lines, markers and labels. SetData therefore has to run
 * before the panel first paints.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace StatToolsCS
{
	/// <summary>
	/// スクリープロット
	/// </summary>
	public class PlotDataGraphForm7 : System.Windows.Forms.Form
	{

		GDmacro m_GDmacro;
		int m_eigenNum;
		double[] m_eigenValues;
		/// <summary>
		/// Top-left corner of each eigenvalue's marker circle, in panel pixels; the marker's centre
		/// is this point plus half the ellipse size.
		/// </summary>
		Point[] m_data_location;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelGraph;
		private System.Windows.Forms.TextBox textBoxData;

		public PlotDataGraphForm7()
		{
			InitializeComponent();

			// The scaler is built once from the panel's 400 by 400 size, which stays fixed because
			// the border is FixedSingle and maximizing is turned off on load.
			m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height);
		}
		/// <summary>
		/// データのセットと，座標軸の決定
		/// </summary>
		/// <param name="eigenNum"></param>
		/// <param name="eigenValues"></param>
		public void SetData(int eigenNum, double[] eigenValues)
		{
			m_eigenNum = eigenNum;
			m_eigenValues = null;
			m_data_location = null;

			m_eigenValues = new double[m_eigenNum];
			m_data_location = new Point[m_eigenNum];

			double x_min = 0;
			// Eigenvalues sit at x = 1 to eigenNum with one unit of margin on each side; for 3
			// values the axis runs from 0 to 4 with 5 ticks.
			double x_max = m_eigenNum+1;
			double x_pitch = 1;
			int x_num = m_eigenNum + 2;//+2 : 最小と最大は枠に書くので，外側の目盛りはつぶれるから．

			double y_min = 0;
			double y_max = -1.0E30;
			for (int i = 0; i < m_eigenNum; ++i)
			{
				if (y_max < eigenValues[i])
				{
					y_max = eigenValues[i];
				}
			}
			double y_pitch=0;
			int y_num = 0;

			// Passes the range from 0 to the largest eigenvalue to the helper, which writes the y
			// limits, gridline pitch and gridline count back through the ref arguments.
			new ixneTec.MathMisc().calcMinMaxIncl(y_min, y_max, 3, ref y_min, ref y_max, ref y_pitch, ref y_num);

			m_GDmacro.setXYMinMax(x_min, x_max, y_min, y_max);
			m_GDmacro.setAxisXYMinMax(x_min, x_max, x_pitch, x_num, y_min, y_max, y_pitch, y_num);

			// Each marker position is offset by half the ellipse size so the circle is centred on
			// its data point.
			int ellip_size=m_GDmacro.getElipSize();
			for (int i = 0; i < m_eigenNum; ++i)
			{
				int x_loc = m_GDmacro.calcX(i + 1);
				m_data_location[i].X = x_loc - ellip_size / 2;

				m_eigenValues[i] = eigenValues[i];
				int y_loc = m_GDmacro.calcY(m_eigenValues[i]);
				m_data_location[i].Y = y_loc - ellip_size / 2;
			}
		}
		private void PlotDataForm7_Load(object sender, System.EventArgs e)
		{
			this.Text = "固有値のスクリープロット";
			this.MaximizeBox = false;
			this.MinimizeBox = false;

			panelGraph.BackColor=Color.White;	

		}
		private void DrawGraph()
		{
			Graphics g = panelGraph.CreateGraphics();

			//線の属性
			Pen pen = new Pen(Color.Black,(float)1.0);
			pen.StartCap = LineCap.Flat;
			pen.EndCap=LineCap.Flat;
			pen.DashStyle = DashStyle.Solid;

			//文字列の属性
			SolidBrush brush= new SolidBrush(Color.DarkBlue);
			Font font = new Font ("MS Gothic",(float)8.0);		
			Point point=new Point(0,0);
			//X軸・Y軸の設定値の取得
			double x_min=0;
			double x_max=0;
			double x_pitch=0;
			int x_num=0;
			double y_min=0;
			double y_max=0;
			double y_pitch=0;
			int y_num=0;
			m_GDmacro.getAxisXYMinMax(ref x_min, ref x_max, ref x_pitch, ref x_num, ref y_min, ref y_max, ref y_pitch, ref y_num);
		
			int x_max_loc=0;
			int x_min_loc=0;
			int y_max_loc=0;
			int y_min_loc=0;
			m_GDmacro.getXYStrEnd(ref x_min_loc, ref x_max_loc, ref y_min_loc, ref y_max_loc);

			int loc;	
			// The first gridline (i = 0) is drawn solid as the x axis and the rest dotted; each
			// label is moved 10 pixels left per character so that it ends near the y axis.
			for (int i=0;i<y_num;++i)
			{
				loc=m_GDmacro.calcY(y_pitch*i);
				Point p0=new Point(x_min_loc,loc);
				Point p1=new Point(x_max_loc,loc);
				if (i>0)
				{
		
					pen.DashStyle=DashStyle.Dot;
				}
				g.DrawLine(pen,p0,p1);

				string str=((float)(y_min+y_pitch*i)).ToString();
				int len=str.Length;
				point.X=x_min_loc - (10 * len);
				point.Y=loc;
				g.DrawString(str,font,brush,point);

			}

			pen.DashStyle = DashStyle.Solid;

			loc=x_min_loc;
			Point pm0=new Point(loc,y_min_loc);
			Point pm1=new Point(loc,y_max_loc);
	
			g.DrawLine(pen,pm0,pm1);

			//データ

			double eigenValueSum=0;
			for(int i=0;i<m_eigenNum;++i)
			{
				eigenValueSum +=m_eigenValues[i];
			}
			double cumulativeEigenValue=0;
			for (int i=0;i<m_eigenNum;++i)
			{
				int x_loc=m_GDmacro.calcX((x_pitch*(i+1)));
				Point p0=new Point(x_loc,y_min_loc);
				Point p1=new Point(x_loc,m_data_location[i].Y);

				// The pen stays red after this, so the dashed connecting lines drawn below are red
				// as well.
				pen.Color=Color.Red;
				g.DrawLine(pen,p0,p1);

				point.X = x_loc;
				point.Y = y_min_loc + 5;
				g.DrawString ((i+1).ToString(),font,brush,point);

				cumulativeEigenValue+=m_eigenValues[i];
				point.Y = y_min_loc + 20;
				g.DrawString ((cumulativeEigenValue/eigenValueSum*100).ToString("F0"),font,brush,point);

			}

			point.X=x_min_loc-30;
			point.Y=y_min_loc+10;
			g.DrawString("　累積　",font,brush,point);
			Point p_cumu=new Point(x_min_loc-30,y_min_loc+20);
			g.DrawString("寄与率(%)",font,brush,p_cumu);

			int ellipse_size=m_GDmacro.getElipSize();
			pen.DashStyle=DashStyle.Dash;
			// Starts at 1 so that each segment joins marker i-1 to marker i, turning the stored
			// corners back into centres.
			for(int i=1;i<m_eigenNum;++i)
			{
				int x0=m_data_location[i-1].X + ellipse_size/2;
				int y0=m_data_location[i-1].Y + ellipse_size/2;
				int x1=m_data_location[i].X + ellipse_size/2;
				int y1=m_data_location[i].Y + ellipse_size/2;
				Point pa0=new Point(x0,y0);
				Point pa1=new Point(x1,y1);
				g.DrawLine(pen,pa0,pa1);
			}
			pen.Color=Color.Black;
			Color color=Color.FromArgb(128,128,128);
		
			// Markers are filled after the lines so they sit on top; each value is printed 10
			// pixels up and left of its marker, with four significant digits.
			for (int i=0;i<m_eigenNum;++i)
			{
				Rectangle rect=new Rectangle(m_data_location[i].X,m_data_location[i].Y,ellipse_size,ellipse_size);
				SolidBrush brush_color=new SolidBrush(color);
				g.FillEllipse(brush_color,rect);
				brush_color.Dispose();

				point.X=(int)(m_data_location[i].X-10);
				point.Y=(int)(m_data_location[i].Y-10);
				g.DrawString(((float)m_eigenValues[i]).ToString("G4"),font,brush,point);
			}

			pen.Dispose();
			brush.Dispose();
			font.Dispose();
			g.Dispose();
		}

		/// <summary>
		/// Redraws the whole plot on every Paint of the panel, drawing through its own Graphics
		/// object rather than the one the event supplies.
		/// </summary>
		private void panelGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			DrawGraph();	
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer components, then lets the base form dispose its controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds a panel docked to fill the form with a hidden multiline text box inside it, and
		/// wires up the Paint and Load handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panelGraph = new System.Windows.Forms.Panel();
			this.textBoxData = new System.Windows.Forms.TextBox();
			this.panelGraph.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelGraph
			// 
			this.panelGraph.BackColor = System.Drawing.SystemColors.Control;
			this.panelGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelGraph.Controls.Add(this.textBoxData);
			this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGraph.Location = new System.Drawing.Point(0, 0);
			this.panelGraph.Name = "panelGraph";
			this.panelGraph.Size = new System.Drawing.Size(400, 400);
			this.panelGraph.TabIndex = 0;
			this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGraph_Paint);
			this.textBoxData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxData.Font = new System.Drawing.Font("MS Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.textBoxData.Location = new System.Drawing.Point(0, 0);
			this.textBoxData.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxData.Multiline = true;
			this.textBoxData.Name = "textBoxData";
			this.textBoxData.Size = new System.Drawing.Size(95, 45);
			this.textBoxData.TabIndex = 0;
			this.textBoxData.Visible = false;
			// 
			// PlotDataGraphForm7
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(400, 400);
			this.Controls.Add(this.panelGraph);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "PlotDataGraphForm7";
			this.Text = "固有値のスクリープロット";
			this.Load += new System.EventHandler(this.PlotDataForm7_Load);
			this.panelGraph.ResumeLayout(false);
			this.panelGraph.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
