/*
 * Draws two normal density curves on one shared scale, with each group's sample values as dots
 * below the axis, vertical lines at C1 and C2, and an optional evaluation point. makeDistData must
 * run first: it samples both curves, copies the samples and IDs, sets the plot range on m_GDmacro,
 * and converts every value into a pixel Point held in fields. DrawGraph runs on each Paint of
 * panelGraph and only reads those fields to draw them. A left click looks through the stored
 * points for the nearest one within about 6 pixels and shows its values in a pop-up text box; if
 * none is close, it shows the X value under the cursor when the cursor is on the X axis. Releasing
 * the button hides both boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ixneTec; // MathStatistics

namespace StatToolsCS
{
    /// <summary>
    /// Form that plots the two groups. All pixel positions are computed once in makeDistData and
    /// reused by every repaint and click, so new data needs a new makeDistData call.
    /// </summary>
    public class DupNormalDistFuncForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// グラフ変換クラス
        /// </summary>
        private GDmacro m_GDmacro;
        /// <summary>
        /// グラフのタイトル
        /// </summary>
        private string m_GraphTitle;
        /// <summary>
        /// グラフの説明
        /// </summary>
        private string m_GraphMemo;

        /// <summary>
        /// 第１群の平均値
        /// </summary>
        private double m_mean1;
        /// <summary>
        /// 第２群の平均値
        /// </summary>
        private double m_mean2;

        /// <summary>
        /// 第１群の分布プロットデータ数
        /// </summary>
        private int m_dist_data_n1;
        /// <summary>
        /// 第１群の分布プロットX
        /// </summary>
        private double[] m_dist_data_X1;
        /// <summary>
        /// 第１群の分布プロットP
        /// </summary>
        private double[] m_dist_data_P1;
        /// <summary>
        /// 第１群の分布プロットXY
        /// </summary>
        private Point[] m_dist_data_XY1;

        /// <summary>
        /// 第２群の分布プロットデータ数
        /// </summary>
        private int m_dist_data_n2;
        /// <summary>
        /// 第２群の分布プロットX
        /// </summary>
        private double[] m_dist_data_X2;
        /// <summary>
        /// 第２群の分布プロットP
        /// </summary>
        private double[] m_dist_data_P2;
        /// <summary>
        /// 第２群の分布プロットXY
        /// </summary>
        private Point[] m_dist_data_XY2;

        /// <summary>
        /// 第１群のデータ数
        /// </summary>
        private int m_n1;
        /// <summary>
        /// 第１群のデータ
        /// </summary>
        private double[] m_data1;
        /// <summary>
        /// 第１群のIDデータ
        /// </summary>
        private string[] m_ids1;
        /// <summary>
        /// 第１群のデータプロット位置
        /// </summary>
        private Point[] m_data1_Points;

        /// <summary>
        /// 第２群のデータ数
        /// </summary>
        private int m_n2;
        /// <summary>
        /// 第２群のデータ
        /// </summary>
        private double[] m_data2;
        /// <summary>
        /// 第２群のIDデータ
        /// </summary>
        private string[] m_ids2;
        /// <summary>
        /// 第２群のデータプロット位置
        /// </summary>
        private Point[] m_data2_Points;

        /// <summary>
        /// 評価値がある場合以内が
        /// </summary>
        private int m_eval_flag;
        /// <summary>
        /// 評価値
        /// </summary>
        private double m_data_evalValue;
        /// <summary>
        /// 評価点位置
        /// </summary>
        private Point m_data_evalPoint;

        /// <summary>
        /// C1の値
        /// </summary>
        private double m_data_c1;
        /// <summary>
        /// C2の値
        /// </summary>
        private double m_data_c2;
        /// <summary>
        /// C1の点の位置
        /// </summary>
        private Point[] m_data_c1Point;
        /// <summary>
        /// C2の点の位置
        /// </summary>
        private Point[] m_data_c2Point;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Drawing surface for the whole graph; it also holds the pop-up text boxes and the memo
        /// label as child controls.
        /// </summary>
        private System.Windows.Forms.Panel panelGraph;
        /// <summary>
        /// グラフの軸の値を表示させるテキストボックス
        /// </summary>
        private System.Windows.Forms.TextBox textBoxAxis;
        /// <summary>
        /// データの値を表示させるテキストボックス
        /// </summary>
        private System.Windows.Forms.TextBox textBoxData;
        /// <summary>
        /// グラフの説明
        /// </summary>
        private System.Windows.Forms.Label labelMemo;
        /// <summary>
        /// C1とC2の値を表示させるテキストボックス
        /// </summary>
        private System.Windows.Forms.TextBox textBoxC1C2;

        public DupNormalDistFuncForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Runs after InitializeComponent because it reads panelGraph's size, and panelGraph
            // does not exist before that call.
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height, 50, 350, 350, 50);
        }

        private void DupNormalProvPlotForm_Load(System.Object sender, System.EventArgs e)
        {
            // This caption lasts only until the first DrawGraph, which replaces Text with
            // m_GraphTitle.
            this.Text = "＊＊＊＊分布＊＊＊＊";

            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.panelGraph.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Builds every value DrawGraph and the mouse handlers read. data1/ids1 need at least n1
        /// entries and data2/ids2 at least n2. eval is used only when eval_flag is 1. Call it
        /// before the form is painted, because DrawGraph indexes the C1/C2 point arrays that are
        /// allocated here.
        /// </summary>
        public void makeDistData(String title, string memo,
            double mean1, double sigma1,  double mean2, double sigma2,
            int n1, double[] data1, String[] ids1, int n2, double[] data2, String[] ids2,
            double c1, double c2, int eval_flag, double eval)
        {
            MathStatistics mathc = new MathStatistics();

            m_GraphTitle = title;
            m_GraphMemo = memo;
            m_mean1 = mean1;
            m_mean2 = mean2;

            // Starts far below any density, so the first sample replaces it. It is shared by both
            // groups, so it ends as the highest density of either curve and becomes the common top
            // of the Y range.
            double maxP = -1e+30;

            // 第１群の正規分布を計算
            m_dist_data_n1 = 100;
            // Each curve is sampled at a fixed 100 points, and the X, density and pixel arrays
            // stay index-aligned.
            m_dist_data_XY1 = new Point[m_dist_data_n1];
            m_dist_data_X1 = new double[m_dist_data_n1];
            m_dist_data_P1 = new double[m_dist_data_n1];
            // The sampled span is mean ± 4 sigma, which holds nearly all of the curve's area.
            double m_X1min = mean1 - 4.0 * sigma1;
            double m_X1max = mean1 + 4.0 * sigma1;
            for (int kk = 0; kk < m_dist_data_n1; kk++)
            {
                // Evenly spaced samples that include both ends. For example, with mean 0 and sigma
                // 1 the span is −4..4, the step is 8/99 ≈ 0.0808, kk=0 gives −4 and kk=99 gives 4.
                double val = m_X1min + (m_X1max - m_X1min) / (m_dist_data_n1 - 1) * kk;

                double p = 0d;
                // Fills p through ref. The click handler later shows this value labeled as
                // probability density.
                mathc.calcNDist_x_P(mean1, sigma1, val, ref p);

                m_dist_data_X1[kk] = val;
                m_dist_data_P1[kk] = p;

                if (maxP < p)
                {
                    maxP = p;
                }
            }

            // 第２群の正規分布を計算
            m_dist_data_n2 = 100;
            m_dist_data_XY2 = new Point[m_dist_data_n2];
            m_dist_data_X2 = new double[m_dist_data_n2];
            m_dist_data_P2 = new double[m_dist_data_n2];
            // Same sampling for group 2, with its own ±4 sigma span. The two spans can differ in
            // both position and width.
            double m_X2min = mean2 - 4.0 * sigma2;
            double m_X2max = mean2 + 4.0 * sigma2;
            for (int kk = 0; kk < m_dist_data_n2; kk++)
            {
                double val = m_X2min + (m_X2max - m_X2min) / (m_dist_data_n2 - 1) * kk;

                double p = 0d;
                mathc.calcNDist_x_P(mean2, sigma2, val, ref p);

                m_dist_data_X2[kk] = val;
                m_dist_data_P2[kk] = p;

                if (maxP < p)
                {
                    maxP = p;
                }
            }

            // データ
            m_n1 = n1;
            // Copies into fields of exactly n1 entries, so later loops never read past what was
            // copied. An n1 of 0 leaves empty arrays and no dots.
            m_data1 = new double[m_n1];
            m_ids1 = new string[m_n1];
            for (int ii = 0; ii < m_n1; ii++)
            {
                m_data1[ii] = data1[ii];
                m_ids1[ii] = ids1[ii];
            }

            m_n2 = n2;
            m_data2 = new double[m_n2];
            m_ids2 = new string[m_n2];
            for (int ii = 0; ii < m_n2; ii++)
            {
                m_data2[ii] = data2[ii];
                m_ids2[ii] = ids2[ii];
            }

            // Only the value 1 turns on the evaluation marker, both here and in DrawGraph.
            m_eval_flag = eval_flag;
            m_data_evalValue = eval;

            // c1,c2
            m_data_c1 = c1;
            m_data_c2 = c2;

            // The X range covers both curves' spans.
            double maxX1X2 = Math.Max(m_X1max, m_X2max);
            double minX1X2 = Math.Min(m_X1min, m_X2min);
            double tempX = maxX1X2 - minX1X2;

            // Adds a margin of 1/20 of the combined span on each side. For example, spans −4..4
            // and 1..9 give −4..9, a span of 13 and margin 0.65, so the range is −4.65..9.65.
            double m_Xmin = minX1X2 - (tempX / 20.0);
            double m_Xmax = maxX1X2 + (tempX / 20.0);

            // 表示設定Ｘ min, max, Ｙ min, max
            m_GDmacro.setXYMinMax(m_Xmin, m_Xmax, 0.0, maxP);

            // Every calcX/calcY call comes after setXYMinMax above, so they all run with this
            // range in place.
            for (int ii = 0; ii < m_dist_data_n1; ii++)
            {
                // データの位置を計算
                m_dist_data_XY1[ii].X = m_GDmacro.calcX(m_dist_data_X1[ii]);
                m_dist_data_XY1[ii].Y = m_GDmacro.calcY(m_dist_data_P1[ii]);
            }

            for (int ii = 0; ii < m_dist_data_n2; ii++)
            {
                // データの位置を計算
                m_dist_data_XY2[ii].X = m_GDmacro.calcX(m_dist_data_X2[ii]);
                m_dist_data_XY2[ii].Y = m_GDmacro.calcY(m_dist_data_P2[ii]);
            }

            // The evaluation point sits on the zero-density line at its X value.
            if (m_eval_flag == 1)
            {
                // 評価値の位置を計算
                m_data_evalPoint.X = m_GDmacro.calcX(m_data_evalValue);
                m_data_evalPoint.Y = m_GDmacro.calcY(0.0);
            }

            // C1,C2の位置を計算
            m_data_c1Point = new Point[2];
            m_data_c2Point = new Point[2];
            double P1 = 0d;
            double P2 = 0d;

            mathc.calcNDist_x_P(mean1, sigma1, m_data_c1, ref P1);
            mathc.calcNDist_x_P(mean2, sigma2, m_data_c1, ref P2);

            // The C1 line runs from density 0 up to maxP, so it spans the full plot height of the
            // curves.
            m_data_c1Point[0].X = m_GDmacro.calcX(m_data_c1);
            m_data_c1Point[0].Y = m_GDmacro.calcY(0.0);
            m_data_c1Point[1].X = m_GDmacro.calcX(m_data_c1);
            m_data_c1Point[1].Y = m_GDmacro.calcY(maxP);

            mathc.calcNDist_x_P(mean1, sigma1, m_data_c2, ref P1);
            mathc.calcNDist_x_P(mean2, sigma2, m_data_c2, ref P2);

            // Same vertical line for C2. When C1 equals C2, both lines land on the same pixels.
            m_data_c2Point[0].X = m_GDmacro.calcX(m_data_c2);
            m_data_c2Point[0].Y = m_GDmacro.calcY(0.0);
            m_data_c2Point[1].X = m_GDmacro.calcX(m_data_c2);
            m_data_c2Point[1].Y = m_GDmacro.calcY(maxP);

            m_data1_Points = new Point[m_n1];
            for (int ii = 0; ii < m_n1; ii++)
            {
                // The −4 centers the 8-pixel dot DrawGraph draws here on the value's X. The +12
                // moves group 1's dots below the zero-density line.
                m_data1_Points[ii].X = m_GDmacro.calcX(m_data1[ii]) - 4;
                m_data1_Points[ii].Y = m_GDmacro.calcY(0.0) + 12;
            }

            m_data2_Points = new Point[m_n2];
            for (int ii = 0; ii < m_n2; ii++)
            {
                m_data2_Points[ii].X = m_GDmacro.calcX(m_data2[ii]) - 4;
                // The +16 puts group 2's dots 4 pixels lower than group 1's, so equal values in
                // the two groups stay apart.
                m_data2_Points[ii].Y = m_GDmacro.calcY(0.0) + 16;
            }
        }

        /// <summary>
        /// Redraws everything from the stored pixel positions. It draws on a Graphics taken from
        /// the panel handle and disposes every pen, brush, font and the Graphics before returning.
        /// </summary>
        public void DrawGraph(){
			// グラフィックストまっぷを作成
			Graphics gra = Graphics.FromHwnd(panelGraph.Handle);

			// ペンの作成、デフォルトカラーは黒
			Pen PenBlackB = new Pen(Color.Black);
			// The width that takes effect is the later 1.0, so all lines and outlines are 1 pixel
			// wide.
			PenBlackB.Width = 10;
			PenBlackB.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
			PenBlackB.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
			PenBlackB.Width = 1.0f;

			// 文字表示用フォント、ブラシ作成
			Font fnt = new Font("MS Gothic", 8);
			SolidBrush Cblue = new SolidBrush(Color.DarkBlue);
           
			// グラフのタイトルを表示
			Text = m_GraphTitle;
			// The title and memo are reapplied on every paint from the values makeDistData stored.
			labelMemo.Text = m_GraphMemo;

            // グラフ比率
            double ratio = m_GDmacro.getGraphicRatio();

			// XYの最大値、最小値
			double m_Xmin = 0;
			double m_Xmax = 0;
			double m_Ymin = 0;
			double m_Ymax = 0;

			// Reads back the range set in makeDistData so the axis end labels match the plotted
			// data.
			m_GDmacro.getXYMinMax(ref m_Xmin, ref m_Xmax, ref m_Ymin, ref m_Ymax);

			int m_Xmin_pos = 0;
			int m_Xmax_pos = 0;
			int m_Ymin_pos = 0;
			int m_Ymax_pos = 0;

			m_GDmacro.getXYStrEnd(ref m_Xmin_pos, ref m_Xmax_pos,
				ref m_Ymin_pos, ref m_Ymax_pos);

			// Ｘ軸を描く
			Point wkPointS = new Point(m_Xmin_pos, m_Ymin_pos);
			Point wkPointE = new Point(m_Xmax_pos, m_Ymin_pos);
			// The X axis is drawn at m_Ymin_pos, the bottom of the plot area.
			gra.DrawLine(PenBlackB, wkPointS, wkPointE);

			// Ｘ軸の目盛りを描く
			// min
            Point min1_P1 = new Point(m_Xmin_pos, m_Ymin_pos + (int)(4.0 * ratio));
            // Tick marks extend 4*ratio pixels above and below the axis.
            Point min1_P2 = new Point(m_Xmin_pos, m_Ymin_pos - (int)(4.0 * ratio));
			gra.DrawLine(PenBlackB, min1_P1, min1_P2);
            
            Point drawXminP = new Point(m_Xmin_pos - (int)(12.0 * ratio), m_Ymin_pos + (int)(12.0 * ratio));
			// Cuts to two decimals toward zero, e.g. 3.456 → 345 → 3.45 and −3.456 → −3.45.
			double min_X = ((int)(m_Xmin * 100.0)) / 100.0;
			gra.DrawString(((float)min_X).ToString(), fnt, Cblue, drawXminP);

			// max
			Point max1_P1 = new Point(m_Xmax_pos, m_Ymin_pos + (int)(4.0 * ratio));
			Point max1_P2 = new Point(m_Xmax_pos, m_Ymin_pos - (int)(4.0 * ratio));
            gra.DrawLine(PenBlackB, max1_P1, max1_P2);
            
			Point drawXmaxP = new Point(m_Xmax_pos - (int)(15.0 * ratio), m_Ymin_pos + (int)(12.0 * ratio));
			double max_X = ((int)(m_Xmax * 100.0)) / 100.0;
			gra.DrawString(((float)max_X).ToString(), fnt, Cblue, drawXmaxP);

            // 正規分布描画
			Point pp1 = new Point(0, 0);
			Point pp2 = new Point(0, 0);
            // Each curve gets its color from AttributeDefinition by group index, 0 and 1. The
            // sample dots further down use fixed red and green instead.
            PenBlackB.Color = AttributeDefinition.getColorByIndex(0);
			// Joins consecutive samples with 99 line segments, starting at 1 so index ii−1 is
			// always valid.
			for (int ii = 1; ii < m_dist_data_n1; ii++)
			{
                int x1 = m_dist_data_XY1[ii-1].X;
                int y1 = m_dist_data_XY1[ii-1].Y;
                int x2 = m_dist_data_XY1[ii].X;
                int y2 = m_dist_data_XY1[ii].Y;

                pp1.X = x1;
				pp1.Y = y1;
				pp2.X = x2;
				pp2.Y = y2;
				gra.DrawLine(PenBlackB, pp1, pp2);
			}

            PenBlackB.Color = AttributeDefinition.getColorByIndex(1);
            for (int ii = 1; ii < m_dist_data_n2; ii++)
            {
                int x1 = m_dist_data_XY2[ii - 1].X;
                int y1 = m_dist_data_XY2[ii - 1].Y;
                int x2 = m_dist_data_XY2[ii].X;
                int y2 = m_dist_data_XY2[ii].Y;

                pp1.X = x1;
                pp1.Y = y1;
                pp2.X = x2;
                pp2.Y = y2;
                gra.DrawLine(PenBlackB, pp1, pp2);
            }

			// 評価点を描く
			SolidBrush draw_brush = new SolidBrush(Color.FromArgb(0, 0, 0));

			Rectangle ell_rect = new Rectangle(0, 0, 8, 8);
			Point tempP = new Point(0, 0);
			// The marker is an 8×8 circle centered on the point: a black fill and an outline in
			// the pen's current color. Its value is printed 12*ratio pixels above the axis.
			if (m_eval_flag == 1)
			{
				ell_rect.X = m_data_evalPoint.X - 4;
				ell_rect.Y = m_data_evalPoint.Y - 4;
				ell_rect.Width = 8;
				ell_rect.Height = 8;
				gra.FillEllipse(draw_brush, ell_rect);
				gra.DrawEllipse(PenBlackB, ell_rect);

                // 評価値の値を表示
                tempP.X = ell_rect.X;
                tempP.Y = m_Ymin_pos - (int)(12.0 * ratio);
                gra.DrawString(((float)m_data_evalValue).ToString(), fnt, Cblue, tempP);
			}

            // 赤丸を描く
            SolidBrush brushR = new SolidBrush(Color.FromArgb(255, 0, 0));
            // ell_rect keeps the 8×8 size set above, and the stored points were already shifted by
            // −4, so each dot is centered on its value.
            for (int ii = 0; ii < m_n1; ii++)
            {
                ell_rect.X = m_data1_Points[ii].X;
                ell_rect.Y = m_data1_Points[ii].Y;
                gra.FillEllipse(brushR, ell_rect);
            }

            // 緑の丸を描く
            SolidBrush brushG = new SolidBrush(Color.FromArgb(0, 255, 0));
            for (int ii = 0; ii < m_n2; ii++)
            {
                ell_rect.X = m_data2_Points[ii].X;
                ell_rect.Y = m_data2_Points[ii].Y;
                gra.FillEllipse(brushG, ell_rect);
            }
            
			// C1,C2を描く
			pp1.X = m_data_c1Point[0].X;
			pp1.Y = m_data_c1Point[0].Y;
			pp2.X = m_data_c1Point[1].X;
			pp2.Y = m_data_c1Point[1].Y;
			// Both C lines are drawn in blue. Their labels are printed 3*ratio pixels below the
			// axis.
			PenBlackB.Color = Color.FromArgb(0, 0, 255);
            
            tempP.X = m_data_c1Point[0].X;
			tempP.Y = m_Ymin_pos + (int)(3.0 * ratio);
            ell_rect.X = m_data_c1Point[0].X - 5;
            ell_rect.Y = m_data_c1Point[0].Y - 5;
            ell_rect.Width = 10;
            ell_rect.Height = 10;
            draw_brush.Color = Color.FromArgb(0, 0, 255);

			gra.DrawLine(PenBlackB, pp1, pp2);
            // Equal C1 and C2 mean a single cut point, so only one "C" label is printed.
            if (m_data_c1 != m_data_c2)
            {
                gra.DrawString("C1", fnt, Cblue, tempP);
            }
            else
            {
                gra.DrawString("C", fnt, Cblue, tempP);
            }

			pp1.X = m_data_c2Point[0].X;
			pp1.Y = m_data_c2Point[0].Y;
			pp2.X = m_data_c2Point[1].X;
			pp2.Y = m_data_c2Point[1].Y;
			PenBlackB.Color = Color.FromArgb(0, 0, 255);

			tempP.X = m_data_c2Point[1].X;
			tempP.Y = m_Ymin_pos + (int)(3.0 * ratio);

            ell_rect.X = m_data_c2Point[0].X - 5;
            ell_rect.Y = m_data_c2Point[0].Y - 5;
            ell_rect.Width = 10;
            ell_rect.Height = 10;
            draw_brush.Color = Color.FromArgb(0, 0, 255);

			gra.DrawLine(PenBlackB, pp1, pp2);
            // The C2 line is always drawn, but its label appears only when it differs from C1, so
            // the single "C" label is not doubled.
            if (m_data_c1 != m_data_c2)
            {
                gra.DrawString("C2", fnt, Cblue, tempP);
            }

            // c1,c2の値を表示
            if (m_data_c1 != m_data_c2)
            {
                // The text box shows both values as floats on two lines, or one "C" line when they
                // are equal.
                this.textBoxC1C2.Text = "C1 = " + ((float)m_data_c1) + "\r\nC2 = " + ((float)m_data_c2);
            }
            else
            {
                this.textBoxC1C2.Text = "C = " + ((float)m_data_c1);
            }
            
            this.textBoxC1C2.Visible = true;

            brushG.Dispose();
            brushR.Dispose();
            draw_brush.Dispose();
            Cblue.Dispose();
            fnt.Dispose();
            PenBlackB.Dispose();
            gra.Dispose();
		}


        /// <summary>
        /// パネルをペイントした時に表示する内容
        /// </summary>
        private void panelGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Every repaint of the panel recomputes nothing; it redraws from the fields
            // makeDistData filled.
            DrawGraph();
        }

        /// <summary>
        /// パネルの上でマウスの左ボタンを押した時に表示する内容
        /// </summary>
        private void panelGraph_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the left button does anything. The four loops search curve samples of group 1,
            // then group 2, then group 1 dots, then group 2 dots.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Shared by all four loops, so the closest hit across every kind of point wins. A
                // later loop takes over only when it is strictly closer, so on a tie the earlier
                // match stays.
                double minDist = 1e+30;
                // Only its sign is used afterward, to tell whether any point was hit.
                int mouseMoveFlag = -1;	// -1:特に無し, ０以上：配列の添字

                int mx = e.X;
                int my = e.Y;

                this.textBoxData.Text = "";

                // １群の該当確率密度を表示
                for (int ii = 0; ii < m_dist_data_n1; ii++)
                {
                    // Squared pixel distance. Comparing it with 40 gives a pick radius of about
                    // 6.3 pixels without a square root.
                    double trs = (mx - m_dist_data_XY1[ii].X) * (mx - m_dist_data_XY1[ii].X) + (my - m_dist_data_XY1[ii].Y) * (my - m_dist_data_XY1[ii].Y);
                    if (trs <= 40.0)
                    {
                        if (trs < minDist)
                        {
                            mouseMoveFlag = ii;

                            minDist = trs;

                            double tx = m_dist_data_X1[ii];
                            double tp = m_dist_data_P1[ii];

                            // Cuts the X value to three decimals toward zero, e.g. 1.23456 →
                            // 1.234. The density is shown in exponent format.
                            tx = ((int)(tx * 1000.0)) / 1000.0;

                            this.textBoxData.Text = "第１群" + "\r\n" + 
                                "Ｘ値＝" + ((float)tx) + "\r\n" + 
                                "確率密度＝" + ((float)tp).ToString("e");
                            Point pkk = e.Location;
                            // Centers the box vertically on the cursor. If it would run past the
                            // panel's right edge, it is moved left to end at that edge.
                            Point pppk = new Point(pkk.X, pkk.Y - textBoxData.Size.Height / 2);

                            // 右に表示位置
                            int tw = pppk.X + textBoxData.Size.Width;
                            if (tw >= panelGraph.Size.Width)
                            {
                                pppk.X = panelGraph.Size.Width - textBoxData.Size.Width;
                            }

                            this.textBoxData.Location = pppk;
                        }
                    }
                }

                // ２群の該当確率密度を表示
                for (int ii = 0; ii < m_dist_data_n2; ii++)
                {
                    double trs = (mx - m_dist_data_XY2[ii].X) * (mx - m_dist_data_XY2[ii].X) + (my - m_dist_data_XY2[ii].Y) * (my - m_dist_data_XY2[ii].Y);
                    if (trs <= 40.0)
                    {
                        if (trs < minDist)
                        {
                            mouseMoveFlag = ii;

                            minDist = trs;

                            // Same lookup for the group 2 curve. A group 2 sample replaces a group
                            // 1 result only when it is strictly closer.
                            double tx = m_dist_data_X2[ii];
                            double tp = m_dist_data_P2[ii];

                            tx = ((int)(tx * 1000.0)) / 1000.0;

                            this.textBoxData.Text = "第２群" + "\r\n" +
                                "Ｘ値＝" + ((float)tx) + "\r\n" +
                                "確率密度＝" + ((float)tp).ToString("e");
                            Point pkk = e.Location;
                            Point pppk = new Point(pkk.X, pkk.Y - textBoxData.Size.Height / 2);

                            // 右に表示位置
                            int tw = pppk.X + textBoxData.Size.Width;
                            if (tw >= panelGraph.Size.Width)
                            {
                                pppk.X = panelGraph.Size.Width - textBoxData.Size.Width;
                            }

                            this.textBoxData.Location = pppk;
                        }
                    }
                }

                // 第１群
                for (int ii = 0; ii < m_n1; ii++)
                {
                    double trs = (mx - m_data1_Points[ii].X) * (mx - m_data1_Points[ii].X) + (my - m_data1_Points[ii].Y) * (my - m_data1_Points[ii].Y);
                    if (trs <= 40.0)
                    {
                        if (trs < minDist)
                        {
                            mouseMoveFlag = ii;

                            minDist = trs;

                            // Dots show only the group and the sample's ID, not its value.
                            this.textBoxData.Text = "第１群" + "\r\n" + 
                                "ID＝" + m_ids1[ii];
                            Point pkk = e.Location;
                            Point pppk = new Point(pkk.X, pkk.Y - textBoxData.Size.Height / 2);

                            // 右に表示位置
                            int tw = pppk.X + textBoxData.Size.Width;
                            if (tw >= panelGraph.Size.Width)
                            {
                                pppk.X = panelGraph.Size.Width - textBoxData.Size.Width;
                            }

                            this.textBoxData.Location = pppk;
                        }
                    }
                }

                // 第２群
                for (int ii = 0; ii < m_n2; ii++)
                {
                    double trs = (mx - m_data2_Points[ii].X) * (mx - m_data2_Points[ii].X) + (my - m_data2_Points[ii].Y) * (my - m_data2_Points[ii].Y);
                    if (trs <= 40.0)
                    {
                        if (trs < minDist)
                        {
                            mouseMoveFlag = ii;

                            minDist = trs;

                            this.textBoxData.Text = "第２群" + "\r\n" +
                                "ID＝" + m_ids2[ii];
                            Point pkk = e.Location;
                            Point pppk = new Point(pkk.X, pkk.Y - textBoxData.Size.Height / 2);

                            // 右に表示位置
                            int tw = pppk.X + textBoxData.Size.Width;
                            if (tw >= panelGraph.Size.Width)
                            {
                                pppk.X = panelGraph.Size.Width - textBoxData.Size.Width;
                            }

                            this.textBoxData.Location = pppk;
                        }
                    }
                }

                if (mouseMoveFlag >= 0)
                {
                    // データ点のいずれかに近い場合
                    textBoxData.Visible = true;
                    // Returning here keeps the axis readout hidden whenever a point was hit.
                    return;
                }

                // Ｘ軸の値を表示
                // XYの最大値、最小値
                double m_Xmin = 0;
                double m_Xmax = 0;
                double m_Ymin = 0;
                double m_Ymax = 0;

                // Reads the same range DrawGraph used, so the pixel-to-value mapping below matches
                // the drawn axis.
                m_GDmacro.getXYMinMax(ref m_Xmin, ref m_Xmax, ref m_Ymin, ref m_Ymax);

                int m_Xmin_pos = 0;
                int m_Xmax_pos = 0;
                int m_Ymin_pos = 0;
                int m_Ymax_pos = 0;

                m_GDmacro.getXYStrEnd(ref m_Xmin_pos, ref m_Xmax_pos,
                    ref m_Ymin_pos, ref m_Ymax_pos);

                // Responds only when the cursor is within the axis's horizontal extent and within
                // 3 pixels above or below it.
                if (mx >= m_Xmin_pos && mx <= m_Xmax_pos &&
                    my >= m_Ymin_pos - 3 && my <= m_Ymin_pos + 3)
                {
                    // Linear inverse of the axis mapping. For example, if the axis pixels are
                    // 50..350 and the range is −5..5, then mx=200 gives −5 + 150·10/300 = 0. The
                    // next line cuts the result to two decimals toward zero.
                    double px = m_Xmin + (mx - m_Xmin_pos) * (m_Xmax - m_Xmin) / (m_Xmax_pos - m_Xmin_pos);
                    px = ((int)(px * 100.0)) / 100.0;
                    this.textBoxAxis.Text = ((float)px).ToString();

                    double ratio = m_GDmacro.getGraphicRatio();
                    Point pkk = e.Location;
                    Point pppk = new Point(pkk.X, pkk.Y - (int)(12 * ratio));
                    int tw = pppk.X + textBoxAxis.Size.Width;

                    if (tw >= panelGraph.Size.Width)
                    {
                        // Near the right edge, this box moves a full box width to the left of the
                        // cursor instead of being pinned to the edge like textBoxData.
                        pppk.X = pppk.X - textBoxAxis.Size.Width;
                    }

                    this.textBoxAxis.Location = pppk;

                    this.textBoxAxis.Visible = true;
                }
            }
        }

        /// <summary>
        /// パネルの上でマウスの左ボタンが離れるたびに表示する内容
        /// </summary>
        private void panelGraph_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Fires for any button and hides both pop-ups, so a readout is visible only while the
            // button is held.
            this.textBoxData.Visible = false;
            this.textBoxAxis.Visible = false;
        }

        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit dispose, and the base class
            // always gets its call.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelGraph = new System.Windows.Forms.Panel();
            this.textBoxC1C2 = new System.Windows.Forms.TextBox();
            this.labelMemo = new System.Windows.Forms.Label();
            this.textBoxAxis = new System.Windows.Forms.TextBox();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.panelGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGraph
            // 
            this.panelGraph.BackColor = System.Drawing.SystemColors.Control;
            this.panelGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGraph.Controls.Add(this.textBoxC1C2);
            this.panelGraph.Controls.Add(this.labelMemo);
            this.panelGraph.Controls.Add(this.textBoxAxis);
            this.panelGraph.Controls.Add(this.textBoxData);
            this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraph.Location = new System.Drawing.Point(0, 0);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(400, 400);
            this.panelGraph.TabIndex = 0;
            this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGraph_Paint);
            this.panelGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseDown);
            this.panelGraph.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseUp);
            // 
            // textBoxC1C2
            // 
            this.textBoxC1C2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxC1C2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxC1C2.ForeColor = System.Drawing.Color.Red;
            this.textBoxC1C2.Location = new System.Drawing.Point(283, 376);
            this.textBoxC1C2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxC1C2.Multiline = true;
            this.textBoxC1C2.Name = "textBoxC1C2";
            this.textBoxC1C2.Size = new System.Drawing.Size(116, 23);
            this.textBoxC1C2.TabIndex = 6;
            this.textBoxC1C2.Visible = false;
            // 
            // labelMemo
            // 
            this.labelMemo.BackColor = System.Drawing.SystemColors.Window;
            this.labelMemo.Location = new System.Drawing.Point(2, 8);
            this.labelMemo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMemo.Name = "labelMemo";
            this.labelMemo.Size = new System.Drawing.Size(272, 35);
            this.labelMemo.TabIndex = 5;
            // 
            // textBoxAxis
            // 
            this.textBoxAxis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxAxis.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxAxis.ForeColor = System.Drawing.Color.Red;
            this.textBoxAxis.Location = new System.Drawing.Point(340, 10);
            this.textBoxAxis.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxAxis.Multiline = true;
            this.textBoxAxis.Name = "textBoxAxis";
            this.textBoxAxis.Size = new System.Drawing.Size(38, 24);
            this.textBoxAxis.TabIndex = 3;
            this.textBoxAxis.Visible = false;
            // 
            // textBoxData
            // 
            this.textBoxData.BackColor = System.Drawing.Color.White;
            this.textBoxData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxData.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxData.Location = new System.Drawing.Point(182, 62);
            this.textBoxData.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxData.Multiline = true;
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.Size = new System.Drawing.Size(147, 30);
            this.textBoxData.TabIndex = 2;
            this.textBoxData.Visible = false;
            // 
            // DupNormalDistFuncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DupNormalDistFuncForm";
            this.Text = "分布関数";
            this.Load += new System.EventHandler(this.DupNormalProvPlotForm_Load);
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
