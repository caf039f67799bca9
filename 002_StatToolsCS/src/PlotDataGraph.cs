/*
 * Shows a set of values as a scatter plot on a panel, one point per item at evenly spaced X
 * positions and coloured by kind, with a line for each kind's mean and one for the overall mean.
 * SetData copies the caller's arrays into fields and sets up the axes on the m_GDmacro helper,
 * whose calcX and calcY turn data values into panel pixels. CalcPntLocation caches those pixels,
 * and DrawGraph paints from them and also stores the pixel ends of the mean lines, which the
 * left-click handler hit-tests to show details. Dragging, the mouse wheel and the context-menu
 * dialogs change the helper's mapping, then recompute the cached pixels and redraw. The comparer
 * sorts items by kind then id, which gives the contiguous, ascending runs of kind that DrawGraph's
 * mean lines assume.
 */
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System;
using System.Diagnostics;

namespace StatToolsCS
{
	/// <summary>
	/// One input record holding an identifier, a group label, an integer kind and a value; the
	/// constructor sets empty strings and zeros, so no field starts null.
	/// </summary>
	public class VarTesting2_DataItem
	{
		public string Id; //required
		public string Group; //required
		public int Kind; //required
		public double Value; //required

		public VarTesting2_DataItem()
		{
			Id = "";
			Group = "";
			Kind = 0;
			Value = 0.0;
		}
	}

	public class VarTesting2_DataItemComparer : IComparer
	{
		// Compare data1 and two based in Kind and ID order.
		//  0 if data1 equals data2,
		//  1 if data1 is greater than data2,
		// -1 if data1 is less than data2.
		public int Compare(Object data1, Object data2)
		{
			// Both arguments must be non-null VarTesting2_DataItem objects: another type makes the
			// cast throw InvalidCastException, and null makes the Kind access throw.
			VarTesting2_DataItem d1 = (VarTesting2_DataItem)data1;
			VarTesting2_DataItem d2 = (VarTesting2_DataItem)data2;
			if( d1.Kind < d2.Kind )
				return -1;
			if( d1.Kind > d2.Kind )
				return 1;
			// Ties on Kind are broken with string.CompareTo, a culture-sensitive comparison, so
			// items of one kind follow the current culture's text order.
			if( d1.Id.CompareTo( d2.Id ) < 0 )
				return -1;
			if( d1.Id.CompareTo( d2.Id ) > 0 )
				return 1;
			return 0;
		}
	}

	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public class PlotDataGraphForm1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the axis ranges, the data-to-pixel mapping, the symbol size and the mouse and key
		/// state; it is created in the constructor, and every other method relies on it existing.
		/// </summary>
		private GDmacro m_GDmacro;

		/// <summary>
		/// These flags choose the connector drawn for each point: mean_flag_A draws from the kind's
		/// mean to the overall mean, and mean_flag_Error draws from the point to its kind's mean.
		/// The radio button handlers set one flag to 1 and the other to 0.
		/// </summary>
		private int mean_flag_A = 1;
		private int mean_flag_Error = 0;

		private string IDName;
		private string youinName;
		private string valueName;
		/// <summary>
		/// data_n is the length of the parallel data arrays: ids, values, kinds and kind names hold
		/// the inputs, data_Xs the spaced X in data units, and data_locations the pixels from
		/// CalcPntLocation.
		/// </summary>
		private	int data_n;
		private string[] data_ids;
		private double[] data_values;
		private double[] data_Xs;
		private Point[] data_locations;
		private int[] data_kinds;
		private string[] data_kindNames;
		/// <summary>
		/// One entry per kind; DrawGraph indexes mean_values with data_kinds, so each kind must lie
		/// in 0..mean_n-1.
		/// </summary>
		private int mean_n;
		private string[] mean_kindNames;
		private double[] mean_values;
		/// <summary>
		/// Mean of all values, built in SetData by adding value/n for each item.
		/// </summary>
		private double data_meanAll;

		// A:値---->各データ点
		//   ↓
		//   I:全体平均値
		private int[] mean_line_strXs;
		/// <summary>
		/// Pixel start, end and height of each kind's mean line, one slot per run of equal kind;
		/// DrawGraph fills them and the click handler reads them.
		/// </summary>
		private int[] mean_line_endXs;
		private int[] mean_line_Ys;
		/// <summary>
		/// Pixel ends and height of the overall mean line, set on each DrawGraph call; a click
		/// before the first paint tests against zeros.
		/// </summary>
		private int meanAll_line_strX;
		private int meanAll_line_endX;
		private int meanAll_line_Y;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Panel panelGraph;
		private System.Windows.Forms.TextBox textBoxData;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripGraphPlot;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemElipSize;
		private System.Windows.Forms.ToolStripMenuItem setAxisParametersToolStripMenuItem;
		private System.Windows.Forms.RadioButton radioButtonError;
		private System.Windows.Forms.RadioButton radioButtonYouinA;
		private ToolTip toolTip1;
	public PlotDataGraphForm1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			this.InitializeComponent();

			// Must follow InitializeComponent, because panelGraph exists only afterwards; the
			// helper is sized from the panel's size at this point.
			this.m_GDmacro = new GDmacro( this.panelGraph.Size.Width, this.panelGraph.Size.Height );
		}

		private void PlotDataForm1_Load(object sender, System.EventArgs e)
		{
			// The title and panel colour set here replace the designer's values, so the panel is
			// white at run time.
			this.Text = "データの散布図";
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.panelGraph.BackColor = Color.White;

			this.toolTip1.SetToolTip( this.panelGraph, "移動：Mouse\r\n伸縮：MouseWheel" );
		}

		/// <summary>
		/// Converts every point to pixels through the helper's current mapping; it must run after
		/// each mapping change (pan, zoom, axis edit) and before DrawGraph or hit testing read
		/// data_locations.
		/// </summary>
		private void CalcPntLocation()
		{
			for(int i=0; i<data_n; i++)
			{
				data_locations[i].X = this.m_GDmacro.calcX( data_Xs[ i ] );
				data_locations[i].Y = this.m_GDmacro.calcY( data_values[i] );
			}
		}
		
		/// <summary>
		/// Expects n of at least 1, with ids, value, kinds and kindNames holding at least n entries
		/// and the mean arrays at least _m_n_; data_Xs[0] and data_Xs[n-1] are read below.
		/// </summary>
		public void SetData(
			string idName,
			string youName,
			string valName,
			int n,
			string[] ids,
			double[] value,
			int[] kinds,
			string[] kindNames,
			int _m_n_,
			string[] _m_kindNames_,
			double[] _m_vals_
			)
		{
			ixneTec.LOG logger = new ixneTec.LOG();

			this.data_ids = null;
			this.data_values = null;
			this.data_Xs = null;
			this.data_locations = null;
			this.data_kinds = null;
			this.data_kindNames = null;
			this.mean_kindNames = null;
			this.mean_values = null;
			
			this.IDName = idName;
			this.youinName = youName;
			this.valueName = valName;

			this.data_n = n;
			this.data_ids = new string[this.data_n];
			this.data_values = new double[this.data_n];
			this.data_Xs = new double[this.data_n];
			this.data_locations = new Point[this.data_n];
			this.data_kinds = new int[this.data_n];
			this.data_kindNames = new string[this.data_n];
			this.mean_n = _m_n_;
			this.mean_kindNames = new string[this.mean_n];
			this.mean_values = new double[this.mean_n];
			this.mean_line_strXs = new int[this.mean_n];
			this.mean_line_endXs = new int[this.mean_n];
			this.mean_line_Ys = new int[this.mean_n];
			int Xstr = 0;
			int Xend = 0;
			this.m_GDmacro.getXStrEnd(
				ref Xstr,
				ref Xend );
			// Spreads the points over the helper's X range, leaving one step before the first:
			// with Xstr 0, Xend 100 and n 4, dXData is 25 and the X values are 25, 50, 75 and 100.
			double dXData = (Xend - Xstr)*1.0/n;
			// The extremes start far outside any expected data, so the first item sets both.
			double valueMin = 1e+30;
			double valueMax = -1e+30;
			this.data_meanAll = 0.0;
				
			for(int i=0; i<this.data_n; i++)
			{
				this.data_ids[i] = ids[i];
				this.data_values[i] = value[i];
				this.data_Xs[i] = Xstr + dXData*(i+1);
				this.data_kinds[i] = kinds[i];
				this.data_kindNames[i] = kindNames[i];
				if( valueMin > this.data_values[i] )
					valueMin = this.data_values[i];
				if( valueMax < this.data_values[i] )
					valueMax = this.data_values[i];
				// Adds each value's share of the mean: values 2, 4 and 6 with n 3 give 2/3 + 4/3 +
				// 6/3 = 4.
				this.data_meanAll += this.data_values[i]*1.0/this.data_n;
			}

			// The helper builds a Y axis from the data extremes; the axis minimum and maximum it
			// reports back, not the raw extremes, then set the plot's vertical range.
			this.m_GDmacro.setAxisYMinMax( valueMin, valueMax );

			double incl = 0.0;
			int n1 = 0;
			this.m_GDmacro.getAxisYMinMax(
				ref valueMin,
				ref valueMax,
				ref incl,
				ref n1);


			// Maps the first and last item's X to the horizontal extent; CalcPntLocation must
			// follow so the cached pixels match the new mapping.
			this.m_GDmacro.setXYMinMax(
				data_Xs[0],
				data_Xs[data_n - 1],
				valueMin,
				valueMax);
			CalcPntLocation();

			for(int i=0; i<this.mean_n; i++)
			{
				this.mean_kindNames[i] = _m_kindNames_[i];
				this.mean_values[i] = _m_vals_[i];
			}
		}


	/// <summary>
	/// Draws straight onto the panel through a Graphics taken from its handle, so it works both
	/// inside the Paint event and when called directly. Besides drawing, it recomputes the
	/// mean-line pixel ends that the click handler tests.
	/// </summary>
	private void DrawGraph()
	{
		Debug.Assert( this.data_ids != null );
		Debug.Assert( this.data_values != null );
		Debug.Assert( this.data_Xs != null );
		Debug.Assert( this.data_locations != null );
		Debug.Assert( this.data_kinds != null );
		Debug.Assert( this.data_kindNames != null );
		Debug.Assert( this.mean_kindNames != null );
		Debug.Assert( this.mean_values != null );

		Graphics g = Graphics.FromHwnd( this.panelGraph.Handle );

		Pen Pen1 = new Pen( Color.Black, 1.0f );
		Pen1.Width = 1.0f;
		Pen1.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
		Pen1.EndCap = System.Drawing.Drawing2D.LineCap.Flat;

		// Axes and grid lines reach 10 pixels past the outer points.
		int ext = 10;

		double min = 0.0, max = 0.0;
		double incl = 0.0;
		int n1 = 0;
		this.m_GDmacro.getAxisYMinMax(
			ref min,
			ref max,
			ref incl,
			ref n1);

		// 横軸
		Point a1 = new Point(
			m_GDmacro.calcX( data_Xs[0] )-ext,
			m_GDmacro.calcY( min ));
		Point a2 = new Point(
			m_GDmacro.calcX( data_Xs[data_n-1])+ext,
			m_GDmacro.calcY( min ) );
		g.DrawLine( Pen1, a1, a2 );
		// 縦軸
		Point a3 = new Point(
			m_GDmacro.calcX( data_Xs[0] )-ext,
			m_GDmacro.calcY( min ));
		Point a4 = new Point(
			m_GDmacro.calcX( data_Xs[0] )-ext,
			m_GDmacro.calcY( max ));
		g.DrawLine( Pen1, a3, a4 );
		Pen Pen2 = new Pen(Color.Gray, 1.0f );
		Pen2.Width = 1.0f;
		Pen2.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
		Pen2.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
		Pen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

		SolidBrush b1 = new SolidBrush( Color.DarkBlue );
		System.Drawing.Font f1 = new System.Drawing.Font( "MS Gothic", 8F );

		Point b2 = new Point( 0, 0 );
		Point b3 = new Point( 0, 0 );
		Point b4 = new Point( 0, 0 );

		// One dashed grid line and label per tick, from min upward in steps of incl; each label is
		// shifted left 8 pixels per character, so min 0 with incl 2.5 labels 0, 2.5, 5 and so on.
		for( int i=0; i<n1; i++ )
		{
			double yVal = min + incl*i;
			b2.X = this.m_GDmacro.calcX( this.data_Xs[0] )- ext;
			b2.Y = this.m_GDmacro.calcY( yVal );
			b3.X = this.m_GDmacro.calcX( this.data_Xs[this.data_n - 1] ) + ext;
			b3.Y = b2.Y;
			g.DrawLine( Pen2, b2, b3 );
			float val = (float)yVal;
			string tate = val.ToString();
			b4.X = b2.X - 8*tate.Length;
			b4.Y = b2.Y - 4;
			g.DrawString( tate, f1, b1, b4 );
		}

		int elipSize = this.m_GDmacro.getElipSize();
		int v = 0;

		this.meanAll_line_Y = this.m_GDmacro.calcY( this.data_meanAll );
		this.meanAll_line_strX = this.data_locations[0].X - ext;
		this.meanAll_line_endX = this.data_locations[data_n-1].X + ext;

		Pen Pen = new Pen( Color.Black, 1f );
		Pen.Width = 1f;
		Pen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
		Pen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
		Pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;

		Rectangle r = new Rectangle( 0, 0, elipSize, elipSize );
		SolidBrush brush = new SolidBrush( Color.Black );

		for(int i=0; i<data_n; i++)
		{
			// Centres the symbol on the point; with a size of 7, integer halving moves the box 3
			// pixels up and left.
			r.X = data_locations[i].X - (int)(elipSize*1.0/2);
			r.Y = data_locations[i].Y - (int)(elipSize*1.0/2);
			brush.Color = AttributeDefinition.getColorByIndex( data_kinds[i] );
			g.FillEllipse( brush, r );

			int pen_startX=0, pen_endY=0;
			if( mean_flag_A == 1 )
			{
				// A:各要因点---->I:全体平均値
				pen_startX = data_locations[i].X;
				// Indexes mean_values by kind, so a kind of mean_n or more goes past the array.
				double avg = mean_values[ data_kinds[i] ];
				pen_endY = this.m_GDmacro.calcY( avg );
				// The line runs vertically at the point's X from the group mean to the overall mean.


				Point a = new Point( pen_startX, pen_endY );
				Point b = new Point( pen_startX, meanAll_line_Y );
				Pen.Color = AttributeDefinition.getColorByIndex( data_kinds[i] );
				g.DrawLine( Pen, a, b );
			}
			if( mean_flag_Error == 1 )
			{
				// A:値--->E:平均値
				pen_startX = data_locations[i].X;
				pen_endY = this.m_GDmacro.calcY( mean_values[ data_kinds[i] ] );


				Point a = new Point( pen_startX, data_locations[i].Y );
				Point b = new Point( pen_startX, pen_endY );
				Pen.Color = AttributeDefinition.getColorByIndex( data_kinds[i] );
				g.DrawLine( Pen, a, b );
			}
			

			// Builds one mean line per run of consecutive points with equal kind, from the run's
			// first point centre to the right edge of its last symbol, at that kind's mean height.
			// Kinds 0, 0, 1 at X 50, 100, 150 with size 8 give slot 0 from 50 to 104 and slot 1
			// from 150 to 154.
			if( i==0 )
			{
				//
				// Add Sep.14.2004
				//
				mean_line_strXs[ v ] = pen_startX;
				mean_line_Ys[ v ] = pen_endY;
				mean_line_endXs[ v ] = data_locations[i].X + (int)(elipSize*1.0/2);
			}
			else
			{
				int x2 = data_locations[i].X + (int)(elipSize*1.0/2);

				if( data_kinds[i-1] == data_kinds[i] )
				{
					mean_line_endXs[ v ] = x2;
				}
				else
				{
					// A change of kind opens the next slot, so there can be at most mean_n runs
					// and points must be grouped by kind; kinds 0, 1, 0 already need three slots.
					v++;
					//
					// Add Sep.14.2004
					//
					mean_line_strXs[ v ] = pen_startX;
					mean_line_Ys[ v ] = pen_endY;
					mean_line_endXs[ v ] = x2;
				}
			}
		}

		// I:全体平均値線

		Pen grayPen = new Pen( Color.Yellow, 1.0f );
		grayPen.Width = 2.0f;
		grayPen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
		grayPen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
		grayPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
		
		Point c = new Point( this.meanAll_line_strX, this.meanAll_line_Y );
		Point d = new Point( this.meanAll_line_endX, this.meanAll_line_Y );
		g.DrawLine( grayPen, c, d );

		//
		// 要因点---->E:平均値線
		//

		Point e = new Point( 0, 0 );
		Point f2 = new Point( 0, 0 );

		Pen grayPen2 = new Pen( Color.Black, 1.0f );
		grayPen2.Width = 2.0f;
		grayPen2.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
		grayPen2.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
		grayPen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
		for(int i=0; i<this.mean_n; i++)
		{
			int x1 = mean_line_strXs[ i];
			int x2 = mean_line_endXs[ i];
			int y1 = mean_line_Ys[ i ];
			int y2 = mean_line_Ys[ i ];

			Point a = new Point( x1,y1);
			Point b = new Point( x2, y2);
			// Slot i takes kind i's colour, so lines match their points only when the runs appear
			// in ascending kind order from 0.
			grayPen2.Color = AttributeDefinition.getColorByIndex( i );
			g.DrawLine( grayPen2, a, b );

			if( i>0 )
			{
				x1 = mean_line_endXs[ i-1 ];
				x2 = mean_line_strXs[ i ];
				y1 = mean_line_Ys[ i-1 ];
				y2 = mean_line_Ys[ i ];
				e.X = x1; e.Y = y1;
				f2.X = x2; f2.Y = y2;
			}
		}

		// Every pen, brush and font, and the Graphics, are created per call and released here.
		Pen1.Dispose();
		Pen2.Dispose();
		b1.Dispose();
		f1.Dispose();
		Pen.Dispose();
		brush.Dispose();
		grayPen.Dispose();
		grayPen2.Dispose();
		g.Dispose();
	}

		/// <summary>
		/// Runs whenever the panel is repainted, including through the Refresh calls in the other
		/// handlers.
		/// </summary>
		private void panelGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			DrawGraph();
		}

		private void panelGraph_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			System.Windows.Forms.MouseButtons btn = e.Button;
			galroZa.miscellaneous miscels = new galroZa.miscellaneous();
			if( btn == System.Windows.Forms.MouseButtons.Left )
			{
				double minDist = 1e+30;
				int mouse_x = e.X;
				int mouse_y = e.Y;
				int strId = -1;

				this.textBoxData.Text = "";

				// マウスに対応する各点の探索
				for ( int i=0; i<this.data_n; i++)
				{
					// The squared pixel distance is compared with 10*10, so a point within 10
					// pixels counts and the nearest one wins: cursor (105,200) and point (100,206)
					// give 25 + 36 = 61, a hit.
					int dist = (mouse_x - this.data_locations[i].X)*(mouse_x - this.data_locations[i].X)
						+ (mouse_y - this.data_locations[i].Y)*(mouse_y - this.data_locations[i].Y);
					if( dist <= 10*10 && dist < minDist )
					{
						strId = i;
						minDist = dist;
						this.textBoxData.Text = IDName+" : "+this.data_ids[i]+"\r\n"
							+ youinName+" : " + this.data_kindNames[i] + "\r\n"
							+ valueName+" : "+ this.data_values[i].ToString();
						miscels.CoordinateTextBox(
							ref this.textBoxData, e.Location.X, e.Location.Y,
							panelGraph.Size.Width);
					}
				}


				// マウスに対応する平均線の探索
				for ( int i=0; i<this.mean_n; i++)
				{
					// A mean line is hit between its ends and within 2 pixels of its height; a
					// line hit replaces any point text, and the overall mean test below replaces
					// both.
					if( mouse_x >= mean_line_strXs[ i ]
						&& mouse_x <= mean_line_endXs[ i ]
						&& mouse_y >= (mean_line_Ys[ i ]-2)
						&& mouse_y <= (mean_line_Ys[ i ]+2) )
					{
						strId = 9999999;
						this.textBoxData.Text = youinName+" : "+this.mean_kindNames[ i ]+"\r\n"
							+ "平均値" + " : " + mean_values[ i ].ToString();
						miscels.CoordinateTextBox(
							ref this.textBoxData, e.Location.X, e.Location.Y,
							panelGraph.Size.Width);
					}
				}

				// マウスに対応する全体平均線の探索
				if( mouse_x >= meanAll_line_strX
					&& mouse_x <= meanAll_line_endX
					&& mouse_y >= (meanAll_line_Y-2)
					&& mouse_y <= (meanAll_line_Y+2) )
				{
					strId = 9999999;
					this.textBoxData.Text = "全体平均値"+" : " + ((float)this.data_meanAll).ToString();
					miscels.CoordinateTextBox(
						ref this.textBoxData, e.Location.X, e.Location.Y,
						panelGraph.Size.Width);
				}
				
				if( strId >= 0 )
				{
					this.textBoxData.Visible = true;
				}
	
				// Stores the press position as both the previous and the current mouse position
				// and marks the button down, so a drag in MouseMove starts from here.
				this.m_GDmacro.setMouseXYMae( mouse_x, mouse_y );
				this.m_GDmacro.setMouseXYIma( mouse_x, mouse_y );
				this.m_GDmacro.setButtonDownPressed( 1 );
			}
			else
			{
				// Other buttons open the context menu by adding the click position in the panel to
				// the form's screen location.
				Point p = this.Location;
				this.contextMenuStripGraphPlot.Show( p.X + e.X, p.Y + e.Y );
			}
		}

		private void panelGraph_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			System.Windows.Forms.MouseButtons btn = e.Button;
			if( btn == System.Windows.Forms.MouseButtons.Left )
			{
				// Hides the details box and ends the drag.
				this.textBoxData.Visible = false;
				this.m_GDmacro.setButtonDownPressed( 0 );
			}
		}

		private void panelGraph_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Pans only while the left button is held, as set in MouseDown.
			if( this.m_GDmacro.getLButtonDownPressed() == 0 )
				return;

			int mae_x, mae_y;
			mae_x = mae_y = 0;
			this.m_GDmacro.getMouseXYMae(
				ref mae_x, ref mae_y );
			if( mae_x < 0 || mae_y < 0 )
				return;

            // Moves the view by the cursor's motion, then refreshes the cached pixels before
            // redrawing.
            this.m_GDmacro.moveMouse(e.X, e.Y);
            this.CalcPntLocation();

            this.panelGraph.Refresh();
            DrawGraph();
		}

		private void panelGraph_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The helper rescales from the wheel event; pixels are recomputed before the redraw,
			// as when panning.
			this.m_GDmacro.controlMouseWheel( e );
            this.CalcPntLocation();

            this.panelGraph.Refresh();
            DrawGraph();
		}

		private void ToolStripMenuItemElipSize_Click(object sender, System.EventArgs e)
		{
			SetElipSizeDlg dlg = new SetElipSizeDlg();
			dlg.textBoxSize.Text = this.m_GDmacro.getElipSize().ToString();

			if( dlg.ShowDialog( this ) == System.Windows.Forms.DialogResult.OK )
			{
				galroZa.evalInt ev = new galroZa.evalInt();

				ev.setValue( "シンボルサイズ", dlg.textBoxSize.Text );
				int val = 0;
				// A non-zero result from evalInt returns without changing the size.
				if( ev.eval(ref val) != 0 )
				{
					dlg.Dispose();
					return;
				}
				this.m_GDmacro.setElipSize( val );
				this.panelGraph.Refresh();
				DrawGraph();
			}
			dlg.Dispose();
		}

		private void setAxisParametersToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			SetAxisParameterDlg dlg = new SetAxisParameterDlg();


			double min=0.0;
			double max=0.0;
			double incl=0.0;
			int n=0;
			this.m_GDmacro.getAxisYMinMax(
				ref min,
				ref max,
				ref incl,
				ref n);

			float s1;
			// Current axis values are shown as float strings.
			s1 = (float)max; dlg.textBoxMax.Text = s1.ToString();
			s1 = (float)min; dlg.textBoxMin.Text = s1.ToString();
			s1 = (float)incl; dlg.textBoxIncl.Text = s1.ToString();
			if( dlg.ShowDialog() == DialogResult.OK )
			{
				galroZa.evalDouble ev = new galroZa.evalDouble();
				ev.setValue( "最大値", dlg.textBoxMax.Text );
				// Fields are parsed in turn, and the first non-zero result returns, leaving the
				// axis unchanged even if earlier fields parsed.
				if( ev.eval(ref max) != 0 )
				{
					dlg.Dispose();
					return;
				}
				ev.setValue( "最小値", dlg.textBoxMin.Text );
				if( ev.eval(ref min) != 0 )
				{
					dlg.Dispose();
					return;
				}
				ev.setValue( "刻み幅", dlg.textBoxIncl.Text );
				if( ev.eval(ref incl) != 0 )
				{
					dlg.Dispose();
					return;
				}

				if( max <= min )
				{
					MessageBox.Show( "最大値<=最小値　です" );
					dlg.Dispose();
					return;
				}
				if( incl <= 0.0 )
				{
					MessageBox.Show( "刻み幅が不正です" );
					dlg.Dispose();
					return;
				}
				
				// Counts whole steps from min to max plus the start tick: min 0, max 10 and incl 3
				// give (int)3.33 + 1 = 4 ticks, at 0, 3, 6 and 9.
				n = (int)((max-min)/incl) + 1;
				this.m_GDmacro.setAxisYMinMax( min, max, incl, n );
				// The axis and the plot's vertical mapping both take the new range, and pixels are
				// recomputed before redrawing.
				this.m_GDmacro.setYMinMax( min, max );
				CalcPntLocation();
				this.panelGraph.Refresh();
				DrawGraph();
			}
			dlg.Dispose();
		}

		//
		//　Try to display shift state of 
		//
		private void PlotDataGraphForm1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Copies the Shift, Control and Alt state into the helper; KeyPreview, set in
			// InitializeComponent, lets the form receive keys before its child controls.
			if(  e.Shift )
				this.m_GDmacro.setShiftKeyPressState( 1 );
			else
				this.m_GDmacro.setShiftKeyPressState( 0 );

			if(  e.Control )
				this.m_GDmacro.setControlKeyPressState( 1 );
			else
				this.m_GDmacro.setControlKeyPressState( 0 );

			if(  e.Alt )
				this.m_GDmacro.setAltKeyPressState( 1 );
			else
				this.m_GDmacro.setAltKeyPressState( 0 );
		}

		private void PlotDataGraphForm1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Repeats the same copy when a key is released.
			if(  e.Shift )
				this.m_GDmacro.setShiftKeyPressState( 1 );
			else
				this.m_GDmacro.setShiftKeyPressState( 0 );

			if(  e.Control )
				this.m_GDmacro.setControlKeyPressState( 1 );
			else
				this.m_GDmacro.setControlKeyPressState( 0 );

			if(  e.Alt )
				this.m_GDmacro.setAltKeyPressState( 1 );
			else
				this.m_GDmacro.setAltKeyPressState( 0 );
		}

		private void radioButtonYouinA_CheckedChanged(object sender, System.EventArgs e)
		{
			// Switches to drawing connectors from each kind's mean to the overall mean.
			this.mean_flag_A = 1;
			this.mean_flag_Error = 0;
			this.panelGraph.Refresh();
			this.DrawGraph();
		}

		private void radioButtonError_CheckedChanged(object sender, System.EventArgs e)
		{
			// Switches to drawing connectors from each point to its kind's mean.
			this.mean_flag_A = 0;
			this.mean_flag_Error = 1;
			this.panelGraph.Refresh();
			this.DrawGraph();
		}

		protected override void Dispose( bool disposing )
		{
			// The container releases the context menu and tooltip created with it.
			if( disposing && this.components != null )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout: the panel fills the form, hosts the radio buttons and the hidden
		/// details box, and has its paint and mouse events, including the wheel, wired to the
		/// handlers above; radioButtonYouinA starts checked, matching the initial flags.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panelGraph = new System.Windows.Forms.Panel();
			this.radioButtonError = new System.Windows.Forms.RadioButton();
			this.radioButtonYouinA = new System.Windows.Forms.RadioButton();
			this.textBoxData = new System.Windows.Forms.TextBox();
			this.contextMenuStripGraphPlot = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.ToolStripMenuItemElipSize = new System.Windows.Forms.ToolStripMenuItem();
			this.setAxisParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
			this.panelGraph.SuspendLayout();
			this.contextMenuStripGraphPlot.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelGraph
			// 
			this.panelGraph.AutoScroll = true;
			this.panelGraph.BackColor = System.Drawing.SystemColors.Control;
			this.panelGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelGraph.Controls.Add( this.radioButtonError );
			this.panelGraph.Controls.Add( this.radioButtonYouinA );
			this.panelGraph.Controls.Add( this.textBoxData );
			this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGraph.Location = new System.Drawing.Point( 0, 0 );
			this.panelGraph.Name = "panelGraph";
			this.panelGraph.Size = new System.Drawing.Size( 400, 400 );
			this.panelGraph.TabIndex = 0;
			this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler( this.panelGraph_Paint );
			this.panelGraph.MouseDown += new System.Windows.Forms.MouseEventHandler( this.panelGraph_MouseDown );
			this.panelGraph.MouseMove += new System.Windows.Forms.MouseEventHandler( this.panelGraph_MouseMove );
			this.panelGraph.MouseUp += new System.Windows.Forms.MouseEventHandler( this.panelGraph_MouseUp );
			this.panelGraph.MouseWheel += new System.Windows.Forms.MouseEventHandler( this.panelGraph_MouseWheel );
			// 
			// radioButtonError
			// 
			this.radioButtonError.AutoSize = true;
			this.radioButtonError.Location = new System.Drawing.Point( 335, 24 );
			this.radioButtonError.Name = "radioButtonError";
			this.radioButtonError.Size = new System.Drawing.Size( 47, 16 );
			this.radioButtonError.TabIndex = 7;
			this.radioButtonError.Text = "誤差";
			this.radioButtonError.UseVisualStyleBackColor = true;
			this.radioButtonError.CheckedChanged += new System.EventHandler( this.radioButtonError_CheckedChanged );
			// 
			// radioButtonYouinA
			// 
			this.radioButtonYouinA.AutoSize = true;
			this.radioButtonYouinA.Checked = true;
			this.radioButtonYouinA.Location = new System.Drawing.Point( 335, 5 );
			this.radioButtonYouinA.Name = "radioButtonYouinA";
			this.radioButtonYouinA.Size = new System.Drawing.Size( 56, 16 );
			this.radioButtonYouinA.TabIndex = 6;
			this.radioButtonYouinA.TabStop = true;
			this.radioButtonYouinA.Text = "要因Ａ";
			this.radioButtonYouinA.UseVisualStyleBackColor = true;
			this.radioButtonYouinA.CheckedChanged += new System.EventHandler( this.radioButtonYouinA_CheckedChanged );
			// 
			// textBoxData
			// 
			this.textBoxData.BackColor = System.Drawing.Color.White;
			this.textBoxData.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxData.Font = new System.Drawing.Font( "ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.textBoxData.Location = new System.Drawing.Point( 0, 0 );
			this.textBoxData.Margin = new System.Windows.Forms.Padding( 2 );
			this.textBoxData.Multiline = true;
			this.textBoxData.Name = "textBoxData";
			this.textBoxData.Size = new System.Drawing.Size( 80, 20 );
			this.textBoxData.TabIndex = 0;
			this.textBoxData.Visible = false;
			// 
			// contextMenuStripGraphPlot
			// 
			this.contextMenuStripGraphPlot.ImageScalingSize = new System.Drawing.Size( 20, 20 );
			this.contextMenuStripGraphPlot.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItemElipSize,
				this.setAxisParametersToolStripMenuItem} );
			this.contextMenuStripGraphPlot.Name = "contextMenuStrip1";
			this.contextMenuStripGraphPlot.Size = new System.Drawing.Size( 149, 48 );
			// 
			// ToolStripMenuItemElipSize
			// 
			this.ToolStripMenuItemElipSize.Name = "ToolStripMenuItemElipSize";
			this.ToolStripMenuItemElipSize.Size = new System.Drawing.Size( 148, 22 );
			this.ToolStripMenuItemElipSize.Text = "円の表示サイズ";
			this.ToolStripMenuItemElipSize.Click += new System.EventHandler( this.ToolStripMenuItemElipSize_Click );
			// 
			// setAxisParametersToolStripMenuItem
			// 
			this.setAxisParametersToolStripMenuItem.Name = "setAxisParametersToolStripMenuItem";
			this.setAxisParametersToolStripMenuItem.Size = new System.Drawing.Size( 148, 22 );
			this.setAxisParametersToolStripMenuItem.Text = "縦軸の調整";
			this.setAxisParametersToolStripMenuItem.Click += new System.EventHandler( this.setAxisParametersToolStripMenuItem_Click );
			// 
			// PlotDataGraphForm1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size( 400, 400 );
			this.Controls.Add( this.panelGraph );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Name = "PlotDataGraphForm1";
			this.Text = "データ散布図";
			this.Load += new System.EventHandler( this.PlotDataForm1_Load );
			this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.PlotDataGraphForm1_KeyDown );
			this.KeyUp += new System.Windows.Forms.KeyEventHandler( this.PlotDataGraphForm1_KeyUp );
			this.panelGraph.ResumeLayout( false );
			this.panelGraph.PerformLayout();
			this.contextMenuStripGraphPlot.ResumeLayout( false );
			this.ResumeLayout( false );
		}
	}
}
