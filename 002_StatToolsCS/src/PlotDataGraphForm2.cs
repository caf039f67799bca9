/*
 * Shows a two-factor data set as a scatter plot, with lines for factor means and deviations, on a
 * panel that can be panned, zoomed and clicked. SetData copies values indexed [k,i,j] (k within a
 * cell, i the level of A, j the level of B), gives each point an evenly spaced X and accumulates
 * the A, B, cell and grand means. CalcPntLocation turns X and value into pixel positions through
 * m_GDmacro. DrawGraph paints from those positions according to the four mean_flag fields and
 * records mean-line extents that MouseDown hit-tests. SetData must run before the panel is painted
 * or clicked, because drawing and hit-testing index the arrays it allocates.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using galroZa;
using ixneTec;

namespace StatToolsCS
{
	/// <summary>
	/// PlotDataGraphForm の概要の説明です。
	/// </summary>
	public class PlotDataGraphForm2 : System.Windows.Forms.Form
	{

        /// <summary>
        /// Receives this form's axis range, symbol size, mouse position and modifier-key state, and
        /// supplies the calcX/calcY conversions used for every point and line drawn.
        /// </summary>
        private GDmacro m_GDmacro;

      


		/// <summary>
		/// Starts at 1 to match radioButtonYouinA being Checked in the designer, so the first paint
		/// is in factor A mode; the other three flags default to 0.
		/// </summary>
		int mean_flag_A = 1;
		int mean_flag_B;
        int mean_flag_AxB;
        int mean_flag_Error;

		//データ情報
		string IDName;//idの名称
		string youinAName;
		string youinBName;
		string valueName;//値の名称
		int cell_n;//データの数
		int A_n;//水準
		int B_n;//水準
		/// <summary>
		/// All [k,i,j] arrays share the shape [cell_n, A_n, B_n] set in SetData; k runs over the
		/// cell_n values of the cell at A level i and B level j.
		/// </summary>
		string[,,] data_id;//データのid
        double[,,] data_value;
        /// <summary>
        /// data_Xs holds the logical X given in SetData; data_locations holds the pixel positions
        /// that CalcPntLocation recomputes after every axis, pan or zoom change.
        /// </summary>
        double[,,] data_Xs;
        Point[,,] data_locations;
		string[,,] data_kindA;
		string[,,] data_kindB;
		/// <summary>
		/// Means computed once in SetData: one per A level, one per B level, one per cell, and the
		/// grand mean in data_meanAll.
		/// </summary>
		double[] data_meanA;
		double[] data_meanB;
		double[,] data_meanCell;
		double data_meanAll;

		//平均値の線
		int[,] mean_line_strXs;
		int[,] mean_line_endXs;
		int[,] mean_line_Ys;
		/// <summary>
		/// Extent of the horizontal grand-mean line, also set by DrawGraph and tested by MouseDown.
		/// </summary>
		int meanAll_line_strX;
		int meanAll_line_endX;
		int meanAll_line_Y;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Panel panelGraph;
		private System.Windows.Forms.TextBox textBoxData;

		public PlotDataGraphForm2()
		{
			InitializeComponent();
		
            // Created after InitializeComponent because panelGraph does not exist before it; the
            // panel's size at this point is passed in.
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height);
 		}

        private System.Windows.Forms.ContextMenuStrip contextMenuStripGraphPlot;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemElipSize;
        private System.Windows.Forms.ToolStripMenuItem setAxisParametersToolStripMenuItem;
        private RadioButton radioButtonYouinA;
        private RadioButton radioButtonYouinB;
        private RadioButton radioButtonYouinAxB;
        private RadioButton radioButtonError;
        private ToolTip toolTip1;

		private void PlotDataForm2_Load(object sender, System.EventArgs e)
		{
			
			this.Text="データの散布図";
			MaximizeBox=false;
			MinimizeBox =false;
            panelGraph.BackColor = Color.White;

            // Left-drag and the mouse wheel on the panel feed m_GDmacro through the handlers
            // below; the tooltip text names these two controls.
            toolTip1.SetToolTip(this.panelGraph, "移動：Mouse\r\n伸縮：MouseWheel");

		}

		//Plot要素(x,y,flag)をy軸に対して正規化する計算
		private void CalcPntLocation()
		{
			m_GDmacro.getElipSize();

			// Recomputes the pixel position of every point from its stored X and value; it must
			// run after any change to the axis or view in m_GDmacro, because DrawGraph and
			// MouseDown read only data_locations.
			for (int j = 0; j < B_n; j++)
			{
				for (int i = 0; i < A_n; i++)
				{
					for (int k = 0; k < cell_n; k++)
					{
						data_locations[k,i,j].X = m_GDmacro.calcX(data_Xs[k,i,j]);
                        data_locations[k, i, j].Y = m_GDmacro.calcY(data_value[k, i, j]); 
                    }
				}
			}

		}

		/// <summary>
		/// Copies the input into fresh arrays sized cell_n × A_n × B_n, so the ids, value, kindA
		/// and kindB inputs must be at least that large on each dimension. If any count is zero,
		/// the arrays are empty and the read of data_Xs[0,0,0] below throws
		/// IndexOutOfRangeException. Any earlier data is replaced, and the method ends by
		/// recomputing pixel positions.
		/// </summary>
		public void SetData(string idName,string youAName,string youBName,string valName,int celln,int An,int Bn
         ,string[,,] ids,double[,,] value,string[,,] kindA,string[,,] kindB)
		{
			//データをコピー
            LOG log = new LOG();

			IDName = idName;
			youinAName = youAName;
			youinBName = youBName;
			valueName = valName;
			cell_n = celln;
			A_n = An;
			B_n = Bn;

            data_id = null;
            data_value = null;
            data_Xs = null;
            data_locations = null;
            data_kindA = null;
            data_kindB = null;
            data_meanA = null;
            data_meanB = null;
            data_meanCell = null;

			data_id = new string[cell_n,A_n,B_n];
			data_value = new double[cell_n,A_n,B_n];
            data_Xs = new double[cell_n, A_n, B_n];
			data_locations= new Point[cell_n,A_n,B_n];
			data_kindA = new string[cell_n,A_n,B_n];
			data_kindB = new string[cell_n,A_n,B_n];
            data_meanA = new double[A_n];
            data_meanB = new double[B_n];
            data_meanCell = new double[A_n,B_n];

			// Sentinels far outside normal data, so the first value replaces both the minimum and
			// the maximum.
			double minimam = 1e+30; 
			double maximam = -1e+30;
			
			for (int j = 0; j < B_n; j++)
			{
			    data_meanB[j] = 0.0;
			}
			for (int i = 0; i < A_n; i++)
			{
			    data_meanA[i] = 0.0;
			}
			for (int j = 0; j < B_n; j++)
			{
				for (int i = 0; i < A_n; i++)
				{
				    data_meanCell[i,j] = 0.0;
				}
			}
			//全体平均 
			data_meanAll = 0.0;

            // m_GDmacro fills these with the horizontal start and end from which point X values
            // are spaced.
            int data_X_str = 0;
            int data_X_end = 0;

            m_GDmacro.getXStrEnd(ref data_X_str,ref data_X_end);

            // The spacing divides the span by cell_n*A_n, not by all points. For example, span
            // 0..100 with cell_n=2, A_n=5 and B_n=2 gives X_len=10, so the 20 points get
            // X=10,20,…,200. setXYMinMax below then uses the first and last X as the range.
            double X_len = (data_X_end - data_X_str) * 1.0 / (cell_n*A_n);
            

            // Traces every input element before copying, in the same j, i, k order as the copy
            // loop.
            log.trace((int)LOG.LogKind.TRACE,"PlotDataGraphForm2::SetData; ###########################################################\n");

            for (int j = 0; j < B_n; j++)
            {
                for (int i = 0; i < A_n; i++)
                {
                    for (int k = 0; k < cell_n; k++)
                    {
                        log.trace((int)LOG.LogKind.TRACE, "PlotDataGraphForm2::SetData;[k,i,j]=[" + k.ToString() + "," + i.ToString() + "," + j.ToString() + "]id=" + ids[k, i, j] + ",kindA=" + kindA[k, i, j] + ",kindB=" + kindB[k, i, j]+ ",value=" + value[k, i, j].ToString()+ "\n");
                    }
                }
            }


			// cnt increases with k innermost, then i, then j, so points run left to right grouped
			// by B level and, within that, by A level. The values of one cell are therefore
			// adjacent on the X axis.
			int cnt = 0;
			
			for (int j = 0; j < B_n; j++)
			{
				for (int i = 0; i < A_n; i++)
				{
					for (int k = 0; k < cell_n; k++)
					{
						data_id[k,i,j] = ids[k,i,j];

						data_value[k,i,j] = value[k,i,j];
                        // The first point sits one spacing to the right of data_X_str because
                        // cnt+1 is used.
                        data_Xs[k, i, j] = data_X_str + X_len*(cnt+1);
                        cnt++;
						data_locations[k,i,j].X = 0;
						data_locations[k,i,j].Y = 0;
						data_kindA[k,i,j] = kindA[k,i,j];
						data_kindB[k,i,j] = kindB[k,i,j];
                        //最大最小の計算
				        if ( minimam>data_value[k,i,j]) minimam=data_value[k,i,j];
				        if ( maximam<data_value[k,i,j]) maximam=data_value[k,i,j];
				        //平均値
				        data_meanA[i] += data_value[k,i,j]/cell_n/B_n;
				        data_meanB[j] += data_value[k,i,j]/cell_n/A_n;
				        data_meanCell[i,j] += data_value[k,i,j]/cell_n;
				        data_meanAll  += data_value[k,i,j]/cell_n/A_n/B_n;
                    }
				}
			}
			
			// Hands the raw data extremes to m_GDmacro; the read-back below overwrites minimam and
			// maximam with whatever range, interval and division count m_GDmacro holds after that.
			m_GDmacro.setAxisYMinMax(minimam,maximam);
		
            //*** 情報の確認 ***
            double inter = 0.0;
            int division = 0;
            m_GDmacro.getAxisYMinMax(ref minimam, ref maximam,ref inter,ref division);

            // The plotting range uses the first and last X in cnt order and the read-back Y range,
            // not the raw data extremes.
            m_GDmacro.setXYMinMax(data_Xs[0, 0, 0], data_Xs[cell_n-1,A_n-1,B_n-1], minimam, maximam);

            //*** 座標位置の計算 ***
            CalcPntLocation();
		}

		/// <summary>
		/// Draws straight onto the panel through a Graphics from its handle, not the Paint event's
		/// Graphics. The order is axes, grid and labels, points with their per-point lines, the
		/// grand-mean line, then the mode's mean lines, so later lines overlay earlier ones. It
		/// also rebuilds the mean_line arrays that MouseDown hit-tests.
		/// </summary>
		private void DrawGraph()
		{
			//グラフィックスオブジェクトの作成
			Graphics myGraph = Graphics.FromHwnd(panelGraph.Handle);
			
			//ペン作成
			Pen myPen = new Pen(Color.Black,1.0f );
			myPen.Width = 1.0f;
			myPen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
			myPen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;

            // The axes and grid extend 10 pixels beyond the outermost points at each end.
            int Xmargin = 10;
            double minimam =0.0;
            double maximam =0.0;
            double inter=0.0;
            int division=0;
            m_GDmacro.getAxisYMinMax(ref minimam, ref maximam,ref inter, ref division);

            // The horizontal axis is drawn at the Y of the axis minimum, not at zero.
            Point pnt1 = new Point(m_GDmacro.calcX(data_Xs[0, 0, 0]) - Xmargin, m_GDmacro.calcY(minimam));
            Point pnt2 = new Point(m_GDmacro.calcX(data_Xs[cell_n - 1, A_n - 1, B_n - 1]) +Xmargin, m_GDmacro.calcY(minimam));
			myGraph.DrawLine(myPen,pnt1,pnt2);

           
            // The vertical axis stands 10 pixels left of the first point and spans the axis
            // minimum to maximum.
            Point pnt3 = new Point(m_GDmacro.calcX(data_Xs[0, 0, 0]) - Xmargin, m_GDmacro.calcY(minimam));
            Point pnt4 = new Point(m_GDmacro.calcX(data_Xs[0, 0, 0]) - Xmargin, m_GDmacro.calcY(maximam));

			myGraph.DrawLine(myPen,pnt3,pnt4);
			
			Pen pen3 = new Pen(Color.Gray,1.0f );
			pen3.Width = 1.0f;
			pen3.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
			pen3.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
			pen3.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

			SolidBrush blueBrush = new SolidBrush(Color.DarkBlue);
			Font vFont = new Font("MS Gothic", 8);

			Point pnt5 = new Point(0,0);
			Point pnt6 = new Point(0,0);
			Point pnt7 = new Point(0,0);
			// Draws division dashed grid lines at minimam + i*inter for i from 0 to division-1.
			// For example, min 0, inter 5 and division 5 give lines at 0, 5, 10, 15 and 20.
			for (int i = 0; i < division; i++)
            {
                double val = minimam + i * inter;
                pnt5.X = m_GDmacro.calcX(data_Xs[0,0,0])-Xmargin;
                pnt5.Y = m_GDmacro.calcY(val);
                pnt6.X = m_GDmacro.calcX(data_Xs[cell_n - 1, A_n - 1, B_n - 1]) + Xmargin;
                pnt6.Y = m_GDmacro.calcY(val);
				myGraph.DrawLine(pen3,pnt5,pnt6);
				// The cast to float shortens the printed label to float precision.
				string tmp = ((float)val).ToString();

				// The label is shifted left by 8 pixels per character so that it ends near the
				// axis, and raised 4 pixels to centre it on the line.
				pnt7.X = pnt5.X-8*(tmp.Length);
				pnt7.Y = pnt5.Y-4;
				myGraph.DrawString(tmp,vFont,blueBrush,pnt7);
				
			}

			// Symbol diameter in pixels; it is read on every draw, so a new size needs no
			// CalcPntLocation.
			int pixcelsize = m_GDmacro.getElipSize();
			
			//円描画（1要因水準の平均,2要因水準の平均)
		
            //描画領域計算
            meanAll_line_Y = m_GDmacro.calcY(data_meanAll);
            // Uses data_locations, so CalcPntLocation must have run since the last axis or view
            // change.
            meanAll_line_strX = data_locations[0,0,0].X - Xmargin;
			meanAll_line_endX = data_locations[cell_n-1,A_n-1,B_n-1].X+Xmargin;

			Pen datapointPen = new Pen(Color.Black,1.0f );
			datapointPen.Width = 1.0f;
			datapointPen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
			datapointPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
			datapointPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;

			// The rectangle is reused for every point, with only X and Y changed in the loop.
			Rectangle rect = new Rectangle(0,0,pixcelsize,pixcelsize);
			
			SolidBrush brushpntline = new SolidBrush(Color.Black);
			for (int j = 0; j < B_n; j++)
			{
			    for (int i = 0; i < A_n; i++)
			    {
			        for (int k = 0; k < cell_n; k++)
			        {
			            // Centres the symbol on the point; an odd size such as 7 gives an offset
			            // of 3 through integer truncation.
			            rect.X = data_locations[k,i,j].X-(int)(pixcelsize*1.0/2.0);
			            rect.Y = data_locations[k,i,j].Y-(int)(pixcelsize*1.0/2.0);
		            		
			            // In A mode points are coloured by A level and in B mode by B level; the
			            // AxB and error modes both use fixed colour index 14.
			            int colorindex = 0;
			            if (mean_flag_A == 1)
			            {
			                colorindex = i;
			            }
			            else if (mean_flag_B == 1)
			            {
			                colorindex = j;
			            }
			            else if (mean_flag_AxB == 1)
			            {
			                colorindex = 14;
			            }
			            else
			            {
			                colorindex = 14;
			            }
			            brushpntline.Color = AttributeDefinition.getColorByIndex(colorindex);
			            
			            myGraph.FillEllipse(brushpntline,rect);

			            // In A mode, draws a dash-dot line at the point's X from its A-level mean
			            // to the grand mean, with the arrowhead at the grand-mean end, showing
			            // that level's effect.
			            if ( mean_flag_A == 1)
			            {
			                pnt1.X = data_locations[k,i,j].X;
			                pnt1.Y = m_GDmacro.calcY(data_meanA[i]);
			                pnt2.X = data_locations[k,i,j].X;
			                pnt2.Y = meanAll_line_Y;

			                datapointPen.Color = AttributeDefinition.getColorByIndex(i);
			                myGraph.DrawLine(datapointPen,pnt1,pnt2);
			            }
			            if ( mean_flag_B == 1)
			            {
			                pnt1.X = data_locations[k,i,j].X;
			                pnt1.Y = m_GDmacro.calcY(data_meanB[j]);
			                pnt2.X = data_locations[k,i,j].X;
			                pnt2.Y = meanAll_line_Y;

			                datapointPen.Color = AttributeDefinition.getColorByIndex(j);
			                myGraph.DrawLine(datapointPen,pnt1,pnt2);
			            }
			            // In AxB mode, the line runs from the cell mean to the additive value
			            // meanA+meanB−meanAll, so its length is the interaction. For example,
			            // meanA 12, meanB 8 and grand mean 10 give 10, and a cell mean of 11
			            // leaves a 1-unit line.
			            if ( mean_flag_AxB == 1)
			            {
			                pnt1.X = data_locations[k,i,j].X;
			                pnt1.Y = m_GDmacro.calcY(data_meanCell[i,j]); 
			                pnt2.X = data_locations[k,i,j].X;
			                pnt2.Y = m_GDmacro.calcY(data_meanA[i]+data_meanB[j]-data_meanAll);
		            				
			                datapointPen.Color = Color.Black;
                            myGraph.DrawLine(datapointPen, pnt1, pnt2);
                        }
                        // In error mode, the line runs from the point itself to its cell mean,
                        // showing that value's deviation within its cell.
                        if( mean_flag_Error == 1)
			            {
                    		pnt1.X = data_locations[k,i,j].X;
			                pnt1.Y = data_locations[k,i,j].Y;
			                pnt2.X = data_locations[k,i,j].X;
			                pnt2.Y = m_GDmacro.calcY(data_meanCell[i,j]); 
		            				
			                datapointPen.Color = Color.Black;      
			                myGraph.DrawLine(datapointPen,pnt1,pnt2);
			            }
			        }
			    }
			}

			//位置情報を配列へ確保
			//全体平均
			Pen meanAllPen = new Pen(Color.Yellow,1.0f );
			// Drawn after the points so that the 2-pixel grand-mean line stays visible over them.
			meanAllPen.Width = 2.0f;
			meanAllPen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
			meanAllPen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
			meanAllPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

			pnt1.X = meanAll_line_strX;
			pnt1.Y = meanAll_line_Y;
			pnt2.X = meanAll_line_endX;
			pnt2.Y = meanAll_line_Y;
			myGraph.DrawLine(meanAllPen,pnt1,pnt2);

			Pen meanABPen = new Pen(Color.Blue,1.0f );
			meanABPen.Width = 2.0f;
			meanABPen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
			meanABPen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
			meanABPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			
			//Aの平均水準
			if (mean_flag_A == 1)
			{
			    // Reallocated in the shape for this mode on every draw; the radio handlers redraw
			    // at once so the arrays match the flag MouseDown tests.
			    mean_line_strXs = null;
			    mean_line_endXs = null;
			    mean_line_Ys = null;

			    mean_line_strXs = new int[A_n, 1];
			    mean_line_endXs = new int[A_n, 1];
			    mean_line_Ys = new int[A_n, 1];
		
			    for (int i = 0; i < A_n; i++)
			    {
			        // The A mean line runs from level i's first point in B level 0 to its last
			        // point in B level B_n-1. Because of the cnt ordering, it crosses the points
			        // of other A levels in between.
			        pnt1.X = data_locations[0,i,0].X;
			        pnt1.Y = m_GDmacro.calcY(data_meanA[i]);
			        pnt2.X = data_locations[cell_n-1,i,B_n-1].X; 
			        pnt2.Y = pnt1.Y;
			        meanABPen.Color = AttributeDefinition.getColorByIndex(i);
			        myGraph.DrawLine(meanABPen,pnt1,pnt2);
		        
			        mean_line_strXs[i, 0] = data_locations[0, i, 0].X;
			        mean_line_endXs[i, 0] = data_locations[cell_n - 1, i, B_n - 1].X;
			        mean_line_Ys[i, 0] = pnt1.Y;
			    }
			}
		//Bの平均水準
			if (mean_flag_B == 1)
			{
			    mean_line_strXs = null;
			    mean_line_endXs = null; 
			    mean_line_Ys = null;

			    mean_line_strXs = new int[1, B_n];
			    mean_line_endXs = new int[1, B_n];
			    mean_line_Ys = new int[1, B_n];
		
			    for (int j = 0; j < B_n; j++)
			    {
			        // The B mean line covers a contiguous block, because all points of one B level
			        // are adjacent.
			        pnt1.X = data_locations[0,0,j].X;
			        pnt1.Y = m_GDmacro.calcY(data_meanB[j]);
			        pnt2.X = data_locations[cell_n-1,A_n-1,j].X;
			        pnt2.Y = pnt1.Y;
			        meanABPen.Color = AttributeDefinition.getColorByIndex(j);
		        
			        myGraph.DrawLine(meanABPen,pnt1,pnt2);

			        mean_line_strXs[0, j] = data_locations[0, 0, j].X;
			        mean_line_endXs[0, j] = data_locations[cell_n - 1, A_n - 1, j].X;
			        mean_line_Ys[0, j] = pnt1.Y;
			    }
			}
			if (mean_flag_AxB == 1)
			{
			    mean_line_strXs = null;
			    mean_line_endXs = null;
			    mean_line_Ys = null;

			    mean_line_strXs = new int[A_n, B_n];
			    mean_line_endXs = new int[A_n, B_n];
			    mean_line_Ys = new int[A_n, B_n];

			    for (int j = 0; j < B_n; j++)
			    {
			        // Per B level, prex and prey remember the last point. With the k!=0 check,
			        // segments join only values inside one cell, giving a horizontal run at that
			        // cell's mean.
			        int prex = -1;
			        int prey = -1;
			        for (int i = 0; i < A_n; i++)
			        {
			            meanABPen.Color = AttributeDefinition.getColorByIndex(14);
			            for (int k = 0; k < cell_n; ++k)
			            {
			                int prevX = prex;
			                int presentX = data_locations[k,i,j].X;
			                if( prevX<0) prevX = presentX;

			                int prevY = prey;
			                int presentY = m_GDmacro.calcY(data_meanCell[ i ,j]);
		            		
			                if (prevY<0) prevY = presentY;
		            				
			                pnt1.X = prevX;
			                pnt1.Y = prevY;

			                pnt2.X = presentX;
			                pnt2.Y = presentY;
			                // Skips k=0 so that no segment joins the last point of one cell to the
			                // first point of the next.
			                if( k!=0)
			                {
			                    myGraph.DrawLine(meanABPen,pnt1,pnt2);
			                }
			                
		            			
			                prex = presentX;
			                prey = presentY;
			            }

			            // Stores each cell's run from its first to its last value for hit-testing.
			            mean_line_strXs[i, j] = data_locations[0, i, j].X;
			            mean_line_endXs[i, j] = data_locations[cell_n - 1, i, j].X;
			            mean_line_Ys[i, j] = m_GDmacro.calcY(data_meanCell[i, j]);
			        }
			    }
			}
			// Error mode draws and records the same cell-mean runs as AxB mode; only the per-point
			// lines drawn earlier differ.
			if (mean_flag_Error == 1)
			{
			    mean_line_strXs = null;
			    mean_line_endXs = null;
			    mean_line_Ys = null;

			    mean_line_strXs = new int[A_n, B_n];
			    mean_line_endXs = new int[A_n, B_n];
			    mean_line_Ys = new int[A_n, B_n];

			    for (int j = 0; j < B_n; j++)
			    {
			        int prex = -1;
			        int prey = -1;
			        for (int i = 0; i < A_n; i++)
			        {
			            meanABPen.Color = AttributeDefinition.getColorByIndex(14);
			            for (int k = 0; k < cell_n; ++k)
			            {
			                int prevX = prex;
			                int presentX = data_locations[k,i,j].X;
			                if( prevX<0) prevX = presentX;

			                int prevY = prey;
			                int presentY = m_GDmacro.calcY(data_meanCell[ i ,j]);
		            		
			                if (prevY<0) prevY = presentY;
		            				
			                pnt1.X = prevX;
			                pnt1.Y = prevY;

			                pnt2.X = presentX;
			                pnt2.Y = presentY;
			                if( k!=0)
			                {
			                    myGraph.DrawLine(meanABPen,pnt1,pnt2);
			                }
			                prex = presentX;
			                prey = presentY;
			            }

			            mean_line_strXs[i, j] = data_locations[0, i, j].X;
			            mean_line_endXs[i, j] = data_locations[cell_n - 1, i, j].X;
			            mean_line_Ys[i, j] = m_GDmacro.calcY(data_meanCell[ i ,j]);
			        }
			    }
			}
            // Every pen, brush and font created above is disposed here; the Graphics is disposed
            // last.
            myPen.Dispose();
            pen3.Dispose();
            blueBrush.Dispose();
            vFont.Dispose();
            datapointPen.Dispose();
            brushpntline.Dispose();
            meanAllPen.Dispose();
            meanABPen.Dispose();
		
			myGraph.Dispose();
		}



		

	
		/// <summary>
		/// Ignores e.Graphics; DrawGraph gets its own Graphics from the panel handle.
		/// </summary>
		private void panelGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

			DrawGraph();
		}

		/// <summary>
		/// A left click selects the nearest point within 10 pixels, then tests the mode's mean
		/// lines and the grand-mean line in that order. Each later hit overwrites the text, so the
		/// grand mean has the last word. The click also starts a drag; any other button opens the
		/// context menu.
		/// </summary>
		private void panelGraph_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
           
            miscellaneous misc = new miscellaneous();
		    
		    if(e.Button == MouseButtons.Left)
		    {
		        // Holds the smallest squared distance found so far, so a farther point in range
		        // cannot replace a nearer one.
		        double peri_min = 1e+30; //mouseのx,y座標と点の距離の中で最小の値を保持する。
		        int destx = e.X;
		        int desty = e.Y;
		    		
                string info = "";
                textBoxData.Text = ""; ;

		        for (int j = 0; j < B_n; j++)
		        {
		            for (int i = 0; i < A_n; i++)
			        {
			            for (int k = 0; k < cell_n; k++)
			            {
			                // Squared pixel distance, compared with 10*10 to avoid a square root.
			                // An offset of (6,8) gives 100 and is accepted; (8,8) gives 128 and is
			                // rejected.
			                int temp = ((destx-data_locations[k,i,j].X)*(destx-data_locations[k,i,j].X)+(desty-data_locations[k,i,j].Y)*(desty-data_locations[k,i,j].Y));
			                if ( temp <=10*10)
					        {
			                    if(temp<peri_min)
			                    {
			                        peri_min=temp;
			                        info = "["+k.ToString()+","+i.ToString()+","+j.ToString()+"]" ;
			                        textBoxData.Text=IDName+" : "+data_id[k,i,j] + "\r\n"+youinAName+" : "+data_kindA[k,i,j] + "\r\n"+youinBName+" : "+data_kindB[k,i,j]+ "\r\n"+valueName+" ： "+data_value[k,i,j].ToString();
			                        misc.CoordinateTextBox(ref textBoxData,e.Location.X,e.Location.Y,panelGraph.Size.Width);
			                    }
			                }
			            }
			        }
		        }
		        // Each branch indexes the mean_line arrays in the shape DrawGraph gave them for
		        // the same flag, so DrawGraph must have run before the click.
		        if (mean_flag_A == 1)
		        {
		            for (int i = 0; i < A_n; i++)
		            {
		                // The ±2 pixel band gives the click some vertical tolerance on the 2-pixel
		                // line; the level name is taken from the first element of that level.
		                if (destx >= mean_line_strXs[i, 0]  && destx <= mean_line_endXs[i, 0] && desty >= mean_line_Ys[i, 0] - 2 && desty <= mean_line_Ys[i, 0] + 2)//多少余裕を持たせる
		                {
		                    info = "(" + i.ToString() + ")";
		                    textBoxData.Text=youinAName+" : "+data_kindA[0,i,0] + "\r\n" +"平均値 : "+((float)data_meanA[i]).ToString();
		                    misc.CoordinateTextBox(ref textBoxData,e.Location.X,e.Location.Y,panelGraph.Size.Width);
				
		                }
		            }
		        }
		        if (mean_flag_B == 1)
		        {
		            for (int j = 0; j < B_n; j++)
		            {
		                if (destx >= mean_line_strXs[0, j]  && destx <= mean_line_endXs[0, j] && desty >= mean_line_Ys[0, j] - 2 && desty <= mean_line_Ys[0, j] + 2)//多少余裕を持たせる
		                {
		                    info = "(" + j.ToString() + ")";
		                    textBoxData.Text=youinBName+" : "+data_kindB[0,0,j] + "\r\n" +"平均値 : "+((float)data_meanB[j]).ToString();
		                    misc.CoordinateTextBox(ref textBoxData,e.Location.X,e.Location.Y,panelGraph.Size.Width);
				
		                }
		            }
		        }
		        if (mean_flag_AxB == 1)
		        {
		            for (int j = 0; j < B_n; j++)
		            {
		                for (int i = 0; i < A_n; i++)
		                {
		                    if (destx >= mean_line_strXs[i, j]  && destx <= mean_line_endXs[i, j] && desty >= mean_line_Ys[i, j] - 2 && desty <= mean_line_Ys[i, j] + 2)//多少余裕を持たせる
		                    {
		                        info = "(" + i.ToString() + "," + j.ToString() + ")";
		                        textBoxData.Text=youinAName+" : "+data_kindA[0,i,0] + "\r\n"+youinBName+" : "+data_kindB[0,0,j] + "\r\n"  +"平均値 : "+((float)data_meanCell[i,j]).ToString();
		                        misc.CoordinateTextBox(ref textBoxData,e.Location.X,e.Location.Y,panelGraph.Size.Width);
				
		                    }
		                }
		            }
		        }
		        if (mean_flag_Error == 1)
		        {
		            for (int j = 0; j < B_n; j++)
		            {
		                for (int i = 0; i < A_n; i++)
		                {
		                    if (destx >= mean_line_strXs[i, j]  && destx <= mean_line_endXs[i, j] && desty >= mean_line_Ys[i, j] - 2 && desty <= mean_line_Ys[i, j] + 2)//多少余裕を持たせる
		                    {
		                        info = "(" + i.ToString() + "," + j.ToString() + ")";
		                        textBoxData.Text=youinAName+" : "+data_kindA[0,i,0] + "\r\n"+youinBName+" : "+data_kindB[0,0,j] + "\r\n"  +"平均値 : "+((float)data_meanCell[i,j]).ToString();
		                        misc.CoordinateTextBox(ref textBoxData,e.Location.X,e.Location.Y,panelGraph.Size.Width);
				
		                    }
		                }
		            }
		        }

		        // Tested last, so a click on the grand-mean line replaces any point or mean text
		        // already set.
		        if (destx >= meanAll_line_strX  && destx <= meanAll_line_endX && desty >= meanAll_line_Y - 2 && desty <= meanAll_line_Y + 2)//多少余裕を持たせる
		        {
		            info = "allmean";
		            textBoxData.Text="全体平均値 : "+((float)data_meanAll).ToString();
		            misc.CoordinateTextBox(ref textBoxData,e.Location.X,e.Location.Y,panelGraph.Size.Width);
		        }

                // info stays empty when nothing was hit, and the box then stays hidden.
                if (info != "")
                {
                    textBoxData.Visible = true;
                }

                //マウスPoint座標の更新
                m_GDmacro.setMouseXYMae(destx, desty);
                m_GDmacro.setMouseXYIma(destx, desty);
                m_GDmacro.setButtonDownPressed(1);
            }
			else
			{
				//ショートカットメニュー表示
			    Point origin = Location;
			    // The menu is placed at the form's Location offset by the click position within
			    // the panel.
			    contextMenuStripGraphPlot.Show(origin.X + e.X, origin.Y + e.Y);
			}
		}

		/// <summary>
		/// Only releasing the left button hides the popup and ends the drag started in MouseDown.
		/// </summary>
		private void panelGraph_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            if (e.Button == MouseButtons.Left)
            {
                textBoxData.Visible = false;
                m_GDmacro.setButtonDownPressed(0);
            }
		}

        /// <summary>
        /// Pans only while a left-button drag is active.
        /// </summary>
        private void panelGraph_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_GDmacro.getLButtonDownPressed() == 0)
            {
                return;
            }
            int oldx=0;
            int oldy=0;

            m_GDmacro.getMouseXYMae(ref oldx, ref oldy);
            // A negative stored position is treated as having no drag anchor, and the move is
            // ignored.
            if (oldx < 0 || oldy < 0)
            {
                return;
            }

            //マウスの移動
            m_GDmacro.moveMouse(e.X, e.Y);
            
            //座標位置の計算
            CalcPntLocation();
            // Refresh repaints synchronously through the Paint handler, clearing the old frame,
            // and the explicit DrawGraph then draws again with the new positions.
            panelGraph.Refresh();
            //描画実行
            DrawGraph();
        }
        /// <summary>
        /// Passes the whole wheel event to m_GDmacro, then recomputes positions and redraws, in the
        /// same way as a drag.
        /// </summary>
        private void panelGraph_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_GDmacro.controlMouseWheel(e);
        
            //座標位置の計算
            CalcPntLocation();
            panelGraph.Refresh();
            //描画実行
            DrawGraph();
        }

        

		/// <summary>
		/// Shows the current symbol size; a non-zero result from eval means the text did not parse
		/// as an int, and the change is dropped.
		/// </summary>
		private void ToolStripMenuItemElipSize_Click(object sender, System.EventArgs e)
		{
           
		    //円サイズの変更
			SetElipSizeDlg elipdlg = new SetElipSizeDlg();
            elipdlg.textBoxSize.Text = m_GDmacro.getElipSize().ToString();
			if (elipdlg.ShowDialog(this)== DialogResult.OK )
			{
                evalInt eval = new evalInt();
                eval.setValue("シンボルサイズ",elipdlg.textBoxSize.Text);
				int n=0;
				// The dialog is disposed on both the failure and the normal path.
				if( eval.eval(ref n)!=0)
				{
					elipdlg.Dispose();
					return;
				}

                // Only the symbol size changes here, so positions are not recomputed before the
                // redraw.
                m_GDmacro.setElipSize(n);
                panelGraph.Refresh();

				//描画実行
				DrawGraph();
			}
			elipdlg.Dispose();
		}



        /// <summary>
        /// Edits the Y axis maximum, minimum and interval; each field is parsed in turn, and the
        /// first parse failure or invalid range aborts without changing the axis.
        /// </summary>
        private void setAxisParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetAxisParameterDlg dlg= new SetAxisParameterDlg();
            
            double maximam = 0;
            double minimam =0;
            double inter=0;
            int division=0;

            m_GDmacro.getAxisYMinMax(ref minimam, ref maximam, ref inter, ref division);

            // The values are shown through a float cast, so the text box shows float precision.
            float v = (float)maximam;
            dlg.textBoxMax.Text = v.ToString();
            v = (float)minimam;
            dlg.textBoxMin.Text = v.ToString();
            v = (float)inter;
            dlg.textBoxIncl.Text =v.ToString();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                evalDouble eval= new evalDouble();

                eval.setValue("最大値",dlg.textBoxMax.Text);
                if (eval.eval(ref maximam)!=0)
                {
                    dlg.Dispose();
                    return;
                }
                eval.setValue("最小値",dlg.textBoxMin.Text);
                if (eval.eval(ref minimam)!=0)
                {
                    dlg.Dispose();
                    return;
                }
                eval.setValue("刻み幅",dlg.textBoxIncl.Text);
                if (eval.eval(ref inter)!=0)
                {
                    dlg.Dispose();
                    return;
                }

                // Rejects an empty or reversed range; the interval check below rejects zero or
                // negative steps, which would make the division count undefined.
                if (maximam <= minimam)
                {
                    System.Windows.Forms.MessageBox.Show("最大値<=最小値　です");
                    dlg.Dispose();
                    return;
                }

                if (inter <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("刻み幅が不正です");
                    dlg.Dispose();
                    return;
                }

                
                // Counts grid lines including the minimum. For example, 0..20 step 5 gives 20/5+1
                // = 5 lines (0 to 20), while 0..22 step 5 truncates 4.4 and also gives 5 lines,
                // ending at 20.
                division = (int)((maximam - minimam) / inter) + 1;
                
                // Both the axis description and the plotting range are updated, then positions are
                // recomputed before the redraw.
                m_GDmacro.setAxisYMinMax(minimam, maximam, inter, division);
                m_GDmacro.setYMinMax(minimam, maximam);
                CalcPntLocation();
                panelGraph.Refresh();
                DrawGraph();
            }
            dlg.Dispose();
        }

        /// <summary>
        /// KeyPreview is true, so the form sees keys before its child controls; each modifier is
        /// stored in m_GDmacro as 1 or 0.
        /// </summary>
        private void PlotDataGraphForm2_KeyDown(object sender, KeyEventArgs e)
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
        /// Applies the same mapping as KeyDown, so the stored state follows the modifier flags of
        /// this event.
        /// </summary>
        private void PlotDataGraphForm2_KeyUp(object sender, KeyEventArgs e)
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
        /// Each radio handler sets its own mode flag to 1 and the other three to 0 without reading
        /// Checked, then redraws so that the mean_line arrays take the new mode's shape.
        /// </summary>
        private void radioButtonYouinA_CheckedChanged(object sender, EventArgs e)
        {
            mean_flag_A = 1;
            mean_flag_B = 0;
            mean_flag_AxB = 0;
            mean_flag_Error = 0;

            panelGraph.Refresh();
            //描画実行
            DrawGraph();
        }

        private void radioButtonYouinB_CheckedChanged(object sender, EventArgs e)
        {
            mean_flag_A = 0;
            mean_flag_B = 1;
            mean_flag_AxB = 0;
            mean_flag_Error = 0;

            panelGraph.Refresh();
            //描画実行
            DrawGraph();
        }

        private void radioButtonYouinAxB_CheckedChanged(object sender, EventArgs e)
        {
            mean_flag_A = 0;
            mean_flag_B = 0;
            mean_flag_AxB = 1;
            mean_flag_Error = 0;

            panelGraph.Refresh();
            //描画実行
            DrawGraph();
        }

        private void radioButtonError_CheckedChanged(object sender, EventArgs e)
        {
            mean_flag_A = 0;
            mean_flag_B = 0;
            mean_flag_AxB = 0;
            mean_flag_Error = 1;

            panelGraph.Refresh();
            //描画実行
            DrawGraph();
        }




		
        #region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer-owned components are disposed here; the pens and brushes in DrawGraph
			// are disposed where they are created.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.radioButtonError = new System.Windows.Forms.RadioButton();
            this.radioButtonYouinAxB = new System.Windows.Forms.RadioButton();
            this.radioButtonYouinB = new System.Windows.Forms.RadioButton();
            this.radioButtonYouinA = new System.Windows.Forms.RadioButton();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.contextMenuStripGraphPlot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemElipSize = new System.Windows.Forms.ToolStripMenuItem();
            this.setAxisParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.panelGraph.Controls.Add(this.radioButtonError);
            this.panelGraph.Controls.Add(this.radioButtonYouinAxB);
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
            // radioButtonError
            // 
            this.radioButtonError.AutoSize = true;
            this.radioButtonError.Location = new System.Drawing.Point(322, 67);
            this.radioButtonError.Name = "radioButtonError";
            this.radioButtonError.Size = new System.Drawing.Size(47, 16);
            this.radioButtonError.TabIndex = 5;
            this.radioButtonError.Text = "誤差";
            this.radioButtonError.UseVisualStyleBackColor = true;
            this.radioButtonError.CheckedChanged += new System.EventHandler(this.radioButtonError_CheckedChanged);
            // 
            // radioButtonYouinAxB
            // 
            this.radioButtonYouinAxB.AutoSize = true;
            this.radioButtonYouinAxB.Location = new System.Drawing.Point(322, 47);
            this.radioButtonYouinAxB.Name = "radioButtonYouinAxB";
            this.radioButtonYouinAxB.Size = new System.Drawing.Size(71, 16);
            this.radioButtonYouinAxB.TabIndex = 4;
            this.radioButtonYouinAxB.Text = "要因ＡｘＢ";
            this.radioButtonYouinAxB.UseVisualStyleBackColor = true;
            this.radioButtonYouinAxB.CheckedChanged += new System.EventHandler(this.radioButtonYouinAxB_CheckedChanged);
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
            // PlotDataGraphForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "PlotDataGraphForm2";
            this.Text = "データ散布図";
            this.Load += new System.EventHandler(this.PlotDataForm2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphForm2_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphForm2_KeyUp);
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            this.contextMenuStripGraphPlot.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

	

        #endregion
	}
}
