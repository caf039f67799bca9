/*
 * Shows a scatter plot of multi-dimensional records on a panel, one chosen dimension per axis.
 * Points are colored by kind, and the plot can add a line given by coefficients and a single
 * evaluation point. SetData copies the caller's arrays and works out value ranges through
 * m_GDmacro, and it fills the arrays every other method reads. Each change of view (drag, wheel or
 * axis spinners) follows the same path: update m_GDmacro, recompute the line's data-space end
 * points in CalcLDFLine, convert everything to pixels in CalcPntLocation, then redraw with
 * DrawGraph. A left click near a point shows its ID and kind name in a floating text box, and
 * other buttons open a menu for the symbol size.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using System.Drawing.Drawing2D;

namespace StatToolsCS
{
    public partial class PlotDataGraphForm8 : Form
    {
        /// <summary>
        /// Holds the state that turns data values into panel pixels and tracks mouse, key and
        /// symbol-size settings. It is created once in the constructor and shared by every method
        /// here.
        /// </summary>
        GDmacro m_GDmacro;
        /// <summary>
        /// m_nData is the number of records and m_mData the number of dimensions per record;
        /// SetData sets both.
        /// </summary>
        int m_nData, m_mData;
        /// <summary>
        /// Column-major copy of the data: the value of dimension d for record i sits at i + m_nData
        /// * d. With 3 records and 2 dimensions, record 1 has X at index 1 and Y at index 4.
        /// </summary>
        double[] m_dataArray;
        string[] m_data_ids;
        /// <summary>
        /// One kind per record. The kind modulo AttributeDefinition.symbolColorThresholdValue
        /// chooses the color and name, and kinds at or above that threshold are drawn as large
        /// rings instead of dots.
        /// </summary>
        int[] m_data_kinds;
        /// <summary>
        /// Pixel position of each record for the current axes; CalcPntLocation rebuilds it, and
        /// DrawGraph and the click hit test read it.
        /// </summary>
        Point[] m_data_location;
        string m_NameID;
        string m_NameKind;
        /// <summary>
        /// Kind names, indexed by the kind reduced modulo the color threshold.
        /// </summary>
        string[] m_kindname;
        /// <summary>
        /// A value of 1 turns on the line described by m_LDF_Coef; CalcLDFLine sets it back to 0
        /// when the line cannot be clipped to two edge points.
        /// </summary>
        int m_LDFFlag;
        /// <summary>
        /// Line coefficients: index 0 is the constant term and index d + 1 is the coefficient of
        /// dimension d, so the line is m_LDF_Coef[0] + a*x + b*y = 0.
        /// </summary>
        double[] m_LDF_Coef;
        /// <summary>
        /// m_LDF_Ps and m_LDF_Pe are the line's start and end points in data units, each stored as
        /// {x, y}.
        /// </summary>
        double[] m_LDF_Ps = new double[2];
        double[] m_LDF_Pe = new double[2];
        /// <summary>
        /// The same two end points converted to pixels by CalcPntLocation.
        /// </summary>
        Point[] m_LDF_Points = new Point[2];
        int m_EvalFlag;
        /// <summary>
        /// One value per dimension for the single evaluation point drawn when m_EvalFlag is 1;
        /// m_data_evalPoint holds its pixel position.
        /// </summary>
        double[] m_data_evalValues;
        Point m_data_evalPoint = new Point(0, 0);
        /// <summary>
        /// Zero-based dimension indexes shown on the X and Y axes. They stay -1 until SetData sets
        /// them to 0 and 1, and the spinners, which count from 1, change them later.
        /// </summary>
        int m_X_idx = -1, m_Y_idx = -1;

        public PlotDataGraphForm8()
        {
            // InitializeComponent must run first, because m_GDmacro is sized from panelGraph and
            // InitializeComponent creates it (400 by 400 in the designer).
            InitializeComponent();

            // 描画領域サイズの設定
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height);

        }

        /// <summary>
        /// Only hides the axis spinners and their labels; passing true leaves them as they are, so
        /// this method cannot show them again.
        /// </summary>
        public void setVisibleNumericUpDown(bool on_off)
        {
            if (on_off == false)
            {
                labelNumericUpDownX.Visible = false;
                numericUpDownX.Visible = false;
                labelNumericUpDownY.Visible = false;
                numericUpDownY.Visible = false;

            }
        }
        /// <summary>
        /// Sets the title, removes the maximize and minimize buttons, makes the panel white and
        /// adds a tooltip describing mouse drag to move and the wheel to zoom.
        /// </summary>
        private void PlotDataGraphForm8_Load(object sender, EventArgs e)
        {
            // Dlgのタイトル
            this.Text = "データの散布図";

            // 最大化ボタン，最小化ボタンのdisable化
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            // 背景色の設定
            panelGraph.BackColor = Color.White;

            // 描画操作に関する説明
            toolTip1.SetToolTip(panelGraph, "移動：Mouse" + "\r\n" + "伸縮：MouseWheel");

        }

        //
        // 各データの描画座標値を求める関数
        //
        private void CalcPntLocation()
        {
            // Rebuilds the pixel positions of all records, the line end points and the evaluation
            // point from data values through m_GDmacro.calcX and calcY. Callers run it after any
            // change to the view or axes, and after CalcLDFLine so that fresh end points get
            // converted.
            m_data_location = null;
            m_data_location = new Point[m_nData];

            for (int i = 0; i < m_nData; i++)
            {

                // Reads the two chosen columns of the column-major array for record i.
                double x = m_dataArray[i + m_nData * m_X_idx];
                double y = m_dataArray[i + m_nData * m_Y_idx];

                m_data_location[i].X = m_GDmacro.calcX(x);
                m_data_location[i].Y = m_GDmacro.calcY(y);
            }
            if (m_LDFFlag == 1)
            {
                // The end points are converted even when CalcLDFLine returned early because both
                // axes show the same dimension; DrawGraph then skips the line, so those old points
                // are not drawn.
                if (m_mData == 2)
                {
                    // 予測値直線の描画座標値の計算
                    double x = m_LDF_Ps[0];
                    double y = m_LDF_Ps[1];
                    m_LDF_Points[0].X = m_GDmacro.calcX(x);
                    m_LDF_Points[0].Y = m_GDmacro.calcY(y);

                    x = m_LDF_Pe[0];
                    y = m_LDF_Pe[1];
                    m_LDF_Points[1].X = m_GDmacro.calcX(x);
                    m_LDF_Points[1].Y = m_GDmacro.calcY(y);
                }
            }
            if (m_EvalFlag == 1)
            {
                // 評価値の描画座標値の計算
                double x = m_data_evalValues[m_X_idx];
                // The evaluation point uses the same two dimension indexes as the records.
                double y = m_data_evalValues[m_Y_idx];
                m_data_evalPoint.X = m_GDmacro.calcX(x);
                m_data_evalPoint.Y = m_GDmacro.calcY(y);
            }
        }
        //
        // 予測直線の描画用座標数値を求める関数
        //
        private void CalcLDFLine()
        {
            // Computes the data-space end points of the line by clipping it to the current X and Y
            // dimension ranges. It does nothing unless the line is on, there are exactly two
            // dimensions and the two axes differ.
            ixneTec.LOG aLOG = new ixneTec.LOG();

            if (m_LDFFlag != 1)
            {
                return;
            }

            if (m_mData != 2)
            {
                return;
            }
            int x_axis = m_X_idx;
            int y_axis = m_Y_idx;

            if (x_axis == y_axis)
            {
                return;
            }

            // The ranges are the per-dimension limits SetData stored through setMdimMinMax, looked
            // up by the current axis indexes.
            double xmin = 0.0, xmax = 0.0, ymin = 0.0, ymax = 0.0;
            m_GDmacro.getMdimMinMax(x_axis, ref xmin, ref xmax);
            m_GDmacro.getMdimMinMax(y_axis, ref ymin, ref ymax);

            // pnt_s, pnt_eを求める
            // 
            // 予測式 : 
            //    LDF_Coef[0] + 
            //    LDF_Coef[x_axis + 1] * x +
            //   LDF_Coef[y_axis + 1] * y = 0
            //

            double intercept = m_LDF_Coef[0];
            // With exactly two dimensions and different axes these indexes are 1 and 2 in some
            // order, so the line is intercept + xcoef * x + ycoef * y = 0.
            double xcoef = m_LDF_Coef[x_axis + 1];
            double ycoef = m_LDF_Coef[y_axis + 1];

            double det;

            // y = ax+b の形に
            //
            // (xcoef * x + ycoef * y + intercept = 0)

            det = xcoef * 0.0 - 1.0 * ycoef;
            // The first determinant works out to -ycoef. When ycoef is near zero the line is taken
            // as vertical at x = -intercept / xcoef, spanning the full Y range.
            double cy, cx;
            if (Math.Abs(det) < 1.0E-5)
            {
                // y = ax + b でa = ∞　（ほぼx軸に垂直な直線)の場合
                m_LDF_Ps[0] = -intercept / xcoef;
                m_LDF_Ps[1] = ymin;

                m_LDF_Pe[0] = -intercept / xcoef;
                m_LDF_Pe[1] = ymax;
                return;

            }

            // The second determinant is xcoef; when it is near zero the line is horizontal at y =
            // -intercept / ycoef across the full X range.
            det = xcoef * 1.0 - 0.0 * ycoef;
            if (Math.Abs(det) < 1.0E-5)
            {
                // y = 0　（ほぼx軸に水平な直線)の場合

                m_LDF_Ps[0] = xmin;
                m_LDF_Ps[1] = -intercept / ycoef;

                m_LDF_Pe[0] = xmax;
                m_LDF_Pe[1] = -intercept / ycoef;
                return;
            }
            // Otherwise the line is crossed with each of the four range edges. Row 0 of cp stores
            // the X and row 1 the Y of each crossing that lies within the other range, with room
            // for four crossings.
            double[,] cp = new double[2, 4];

            int cp_num = 0;

            // x = xmin
            det = xcoef * 0.0 - 1.0 * ycoef;
            // Here cy works out to xmin and cx to the line's Y at xmin, -(intercept + xcoef *
            // xmin) / ycoef; in all four blocks cy holds the X and cx the Y of the crossing.
            cy = (0.0 * -intercept + -ycoef * xmin) / det;
            cx = (-1.0 * -intercept + xcoef * xmin) / det;
            // A crossing is kept only when it lies inside the Y range, inclusive at both ends.
            if (cx >= ymin && cx <= ymax)
            {
                cp[0, cp_num] = cy;
                cp[1, cp_num] = cx;
                cp_num++;
            }

            // x = xmax
            det = xcoef * 0.0 - 1.0 * ycoef;
            cy = (0.0 * -intercept + -ycoef * xmax) / det;
            cx = (-1.0 * -intercept + xcoef * xmax) / det;
            if (cx >= ymin && cx <= ymax)
            {
                cp[0, cp_num] = cy;
                cp[1, cp_num] = cx;
                cp_num++;
            }

            // y = ymin
            det = xcoef * 1.0 - 0.0 * ycoef;
            // On the horizontal edges cy is the line's X at ymin, (-intercept - ycoef * ymin) /
            // xcoef, and cx is ymin itself; the crossing is kept when that X falls in the X range.
            cy = (1.0 * -intercept + -ycoef * ymin) / det;
            cx = (0.0 * -intercept + xcoef * ymin) / det;
            if (cy >= xmin && cy <= xmax)
            {
                cp[0, cp_num] = cy;
                cp[1, cp_num] = cx;
                cp_num++;
            }

            // y = ymax
            det = xcoef * 1.0 - 0.0 * ycoef;
            cy = (1.0 * -intercept + -ycoef * ymax) / det;
            cx = (0.0 * -intercept + xcoef * ymax) / det;
            if (cy >= xmin && cy <= xmax)
            {
                cp[0, cp_num] = cy;
                cp[1, cp_num] = cx;
                cp_num++;
            }

            // A line that misses the box gives fewer than two crossings, and one through a corner
            // can give more, because the inclusive tests count a corner on two edges. Either way
            // the line is turned off, which also stops later view changes from recomputing or
            // drawing it.
            if (cp_num != 2)
            {
                m_LDFFlag = 0;
                return;
            }

            // Example: coefficients {-1, 1, 1} with both ranges 0 to 2 give crossings (0, 1) at x
            // = xmin and (1, 0) at y = ymin, which become the start and end points.
            m_LDF_Ps[0] = cp[0, 0];
            m_LDF_Ps[1] = cp[1, 0];

            m_LDF_Pe[0] = cp[0, 1];
            m_LDF_Pe[1] = cp[1, 1];

        }
        /// <summary>
        /// Copies mData + 1 coefficients into m_LDF_Coef, but only for two-dimensional data whose
        /// count matches the stored m_mData; in any other case m_LDF_Coef keeps its old contents.
        /// It reads m_mData, so SetData must set that first.
        /// </summary>
        void SetLDFData(int mData, double[] coefs)
        {
            //--------------------------
            // 念のためのチェック
            //--------------------------
            if (m_mData != 2)
            {
                return;
            }

            if (mData != m_mData)
            {
                return;
            }

            m_LDF_Coef = new double[mData + 1];

            for (int i = 0; i <= mData; i++)
            {
                m_LDF_Coef[i] = coefs[i];
            }
        }

        /// <summary>
        /// 表示データを設定する
        /// </summary>
        /// <param name="nData">データ件数</param>
        /// <param name="mData">次元数</param>
        /// <param name="ids">処理対象ID</param>
        /// <param name="kinds">表示区分</param>
        /// <param name="dataArray">データ値</param>
        /// <param name="LDFFlag">判別分析予測式の有効無効フラグ</param>
        /// <param name="LDFCoefs">判別分析予測式の係数</param>
        /// <param name="nameID">処理対象IDのタイトル</param>
        /// <param name="nameKind">表示区分のタイトル</param>
        /// <param name="kindnum">表示区分数</param>
        /// <param name="kindname">表示区分名称</param>
        /// <param name="EvalFlag">検査記録評価値の有効無効フラグ</param>
        /// <param name="EvalValues">検査記録評価値</param>
        public void SetData(int nData, int mData,
                                     string[] ids, int[] kinds, double[] dataArray,
                                     int LDFFlag, double[] LDFCoefs,
                                     string nameID, string nameKind,
                                     int kindnum,
                                     string[] kindname
                                     , int EvalFlag, double[] EvalValues
            )
        {
            // Replaces all displayed data with copies of the caller's arrays, then finds the
            // overall and per-dimension ranges, prepares the line and converts everything to
            // pixels. The caller must supply nData ids and kinds, nData * mData values and kindnum
            // names. It must also supply mData + 1 coefficients when the line is on and mData
            // evaluation values when the evaluation point is on.
            m_NameID = nameID;
            m_NameKind = nameKind;
            m_nData = nData;
            m_mData = mData;

            m_data_ids = null;
            m_data_kinds = null;
            m_dataArray = null;
            m_kindname = null;
            m_data_ids = new string[m_nData];
            m_data_kinds = new int[m_nData];
            // New arrays are allocated on each call and filled element by element, so later
            // changes to the caller's arrays do not reach the plot.
            m_dataArray = new double[m_nData * m_mData];

            m_kindname = new string[kindnum];

            // 表示データのコピー

            for (int i = 0; i < m_nData; i++)
            {
                m_data_ids[i] = ids[i];
                m_data_kinds[i] = kinds[i];
            }

            for (int i = 0; i < m_mData * m_nData; i++)
            {
                m_dataArray[i] = dataArray[i];
            }

            for (int i = 0; i < kindnum; i++)
            {
                m_kindname[i] = kindname[i];
            }

            m_EvalFlag = EvalFlag;
            if (m_EvalFlag == 1)
            {
                m_data_evalValues = new double[m_mData];
                for (int i = 0; i < m_mData; i++)
                {
                    m_data_evalValues[i] = EvalValues[i];
                }
            }


            //---------------------------------------
            // wminx, wmax, wminyを求めたり
            // AxisMin, AxisMax類とかを求めたり
            // m_scaleX類を求める関数を呼び出す
            //---------------------------------------

            double xmin = 1.0E+30;
            // Sentinels far outside normal data, so the first value replaces them.
            double xmax = -1.0E+30;
            double ymin = 1.0E+30;
            double ymax = -1.0E+30;

            // Each new data set starts on the first two dimensions, which needs mData to be at
            // least 2 for the Y column to exist.
            m_X_idx = 0;
            m_Y_idx = 1;

            for (int i = 0; i < m_nData; i++)
            {
                double x = m_dataArray[i + m_nData * m_X_idx];
                double y = m_dataArray[i + m_nData * m_Y_idx];

                if (xmin > x)
                {
                    xmin = x;
                }
                if (xmax < x)
                {
                    xmax = x;
                }

                if (ymin > y)
                {
                    ymin = y;
                }
                if (ymax < y)
                {
                    ymax = y;
                }
            }
            // The evaluation point widens the range so it stays inside the plot.
            if (m_EvalFlag == 1)
            {
                double x = m_data_evalValues[m_X_idx];
                double y = m_data_evalValues[m_Y_idx];
                if (xmin > x)
                {
                    xmin = x;
                }
                if (xmax < x)
                {
                    xmax = x;
                }

                if (ymin > y)
                {
                    ymin = y;
                }
                if (ymax < y)
                {
                    ymax = y;
                }

            }
            // A flat Y range is replaced by one centered on zero with the X range's width; X from
            // 2 to 6 gives Y from -2 to 2.
            if (Math.Abs(ymin - ymax) < 1.0E-10)
            {
                ymin = -(xmax - xmin) / 2.0;
                ymax = (xmax - xmin) / 2.0;
            }

            // axisX, axisYを無視すると決定
            m_GDmacro.setAxisXYMinMax(xmin, xmax, ymin, ymax);

            double scalestepX, scalestepY;
            scalestepX = scalestepY = 0.0;
            int axisXnum, axisYnum;
            axisXnum = axisYnum = 0;

            // The limits passed to setAxisXYMinMax are read back into xmin..ymax along with a tick
            // step and count, and setXYMinMax stores those read-back limits. DrawGraph reads the
            // same step and count again to draw the axes.
            m_GDmacro.getAxisXYMinMax(ref xmin, ref xmax,
                                         ref scalestepX, ref axisXnum,
                                        ref ymin, ref ymax,
                                        ref scalestepY, ref axisYnum
                );

            m_GDmacro.setXYMinMax(xmin, xmax, ymin, ymax);

            // Repeats the range search for every dimension, evaluation value included, so that
            // switching axes with the spinners finds its limits already stored.
            m_GDmacro.setMdimNum(mData);
            for (int i = 0; i < mData; i++)
            {
                double m_xmin = 1.0E+30;
                double m_xmax = -1.0E+30;

                for (int j = 0; j < m_nData; j++)
                {
                    double x = m_dataArray[j + m_nData * i];

                    if (m_xmin > x)
                    {
                        m_xmin = x;
                    }
                    if (m_xmax < x)
                    {
                        m_xmax = x;
                    }
                }
                if (m_EvalFlag == 1)
                {
                    double x = m_data_evalValues[i];
                    if (m_xmin > x)
                    {
                        m_xmin = x;
                    }
                    if (m_xmax < x)
                    {
                        m_xmax = x;
                    }

                }
                m_GDmacro.setMdimMinMaxAxisMixMax(i, m_xmin, m_xmax);

                double m_axisMin, m_axisMax, m_scaleX;
                m_axisMin = m_axisMax = m_scaleX = 0.0;
                int m_axisXnum;
                m_axisXnum = 0;

                // The raw limits go in and the axis limits read back are stored with
                // setMdimMinMax; these are the ranges CalcLDFLine clips the line to.
                m_GDmacro.getMdimMinMaxAxisMixMax(i, ref m_xmin, ref m_xmax,
                                     ref m_axisMin, ref m_axisMax,
                                     ref m_scaleX, ref m_axisXnum);

                m_GDmacro.setMdimMinMax(i, m_axisMin, m_axisMax);
            }

            // 山の予測直線
            m_LDFFlag = LDFFlag;
            // The line is prepared only for exactly two dimensions. With more, m_LDFFlag can stay
            // 1, but CalcLDFLine, CalcPntLocation and DrawGraph all skip the line.
            if (m_LDFFlag == 1)
            {
                if (m_mData == 2)
                {
                    // データをm_LDF_Coefへ格納
                    SetLDFData(mData, LDFCoefs);

                    // 描画用予測直線端点座標値の計算
                    CalcLDFLine();
                }
            }

            // 各データの描画座標値を求める
            CalcPntLocation();

            // NumericUpDownの設定
            numericUpDownX.Maximum = m_mData;
            // Both spinners count from 1, so a maximum of m_mData lets each reach the last
            // dimension.
            numericUpDownY.Maximum = m_mData;

        }

        /// <summary>
        /// Draws the records, the axes with ticks, labels and grid lines, the line and the
        /// evaluation point directly onto the panel window. It uses a Graphics made from the
        /// panel's handle and the pixel positions CalcPntLocation last computed.
        /// </summary>
        private void DrawGraph()
        {
            ixneTec.LOG aLOG = new ixneTec.LOG();

            Graphics rGrph = Graphics.FromHwnd(panelGraph.Handle);

            // 軸の描画を行う
            Pen pen = new Pen(Color.Black, 1.0f);
            pen.Width = 1.0f;
            pen.StartCap = LineCap.Flat; pen.EndCap = LineCap.Flat;

            SolidBrush blackBrush = new SolidBrush(Color.Black);
            Pen blackPen = new Pen(Color.Black);
            blackPen.Width = 2.0f;

            // Ordinary records are filled dots elipSize pixels wide, and records whose kind
            // reaches the threshold get rings four times as wide; a size of 6 gives 6-pixel dots
            // and 24-pixel rings.
            int elipSize = m_GDmacro.getElipSize();
            Rectangle drawRect = new Rectangle(0, 0, elipSize, elipSize);
            int elipSizeM = elipSize * 4;
            Rectangle drawRectM = new Rectangle(0, 0, elipSizeM, elipSizeM);
            for (int i = 0; i < m_nData; i++)
            {
                int kind = m_data_kinds[i];
                // Color depends on the kind modulo the threshold, so kind k and kind k + threshold
                // share a color and differ only in shape.
                blackBrush.Color = AttributeDefinition.getColorByIndex(kind % AttributeDefinition.symbolColorThresholdValue);
                blackPen.Color = AttributeDefinition.getColorByIndex(kind % AttributeDefinition.symbolColorThresholdValue);

                if (kind < AttributeDefinition.symbolColorThresholdValue)
                {
                    // Subtracting half the size centers the shape on the point; with size 6 the
                    // rectangle starts 3 pixels up and left.
                    drawRect.X = m_data_location[i].X - (int)(elipSize / 2.0);
                    drawRect.Y = m_data_location[i].Y - (int)(elipSize / 2.0);
                    rGrph.FillEllipse(blackBrush, drawRect);
                    continue;
                }

                drawRectM.X = m_data_location[i].X - (int)(elipSizeM / 2.0);
                drawRectM.Y = m_data_location[i].Y - (int)(elipSizeM / 2.0);
                rGrph.DrawEllipse(blackPen, drawRectM);
            }

            // dashPen draws the solid blue axis lines, ticks and the coefficient line; zeroPen
            // draws the dashed gray grid.
            Pen dashPen = new Pen(Color.Blue, 1.0f);
            dashPen.Width = 1.0f;
            dashPen.StartCap = LineCap.Flat; dashPen.EndCap = LineCap.Flat;
            dashPen.DashStyle = DashStyle.Solid;
            Pen zeroPen = new Pen(Color.Gray, 1.0f);
            zeroPen.Width = 1.0f;
            zeroPen.StartCap = LineCap.Flat; zeroPen.EndCap = LineCap.Flat;
            zeroPen.DashStyle = DashStyle.Dash;

            SolidBrush blueBrush = new SolidBrush(Color.DarkBlue);
            Font font8 = new Font("MS Gothic", 8.0f);
            Point point = new Point(0, 0);

            //-------------------------------
            // X軸,Y軸を描画
            //-------------------------------
            double ax, bx, scalestepx;
            ax = bx = scalestepx = 0.0;
            int scalex = 0;
            double ay, by, scalestepy;
            ay = by = scalestepy = 0.0;
            int scaley = 0;
            // ax..bx and ay..by are the axis limits stored by SetData, with scalex and scaley
            // ticks spaced scalestepx and scalestepy apart.
            m_GDmacro.getAxisXYMinMax(ref ax, ref bx, ref scalestepx, ref scalex,
                ref ay, ref by, ref scalestepy, ref scaley);
            int screenx;
            screenx = m_GDmacro.calcX(ax);
            int screenxx = m_GDmacro.calcX(bx);
            int screenya = m_GDmacro.calcY(ay);
            int screenyb = m_GDmacro.calcY(by);
            int screeny = 0;

            // The X axis runs along the bottom of the Y range at ay, and the Y axis along the left
            // edge at ax.
            screeny = m_GDmacro.calcY(ay);
            Point pnt_a = new Point(screenx, screeny);
            Point pnt_b = new Point(screenxx, screeny);
            rGrph.DrawLine(dashPen, pnt_a, pnt_b);
            // Tick i sits at ax + scalestepx * i, and each gets a short mark, a label below it and
            // a grid line up to the top of the Y range.
            for (int i = 0; i < scalex; i++)
            {
                double val = ax + scalestepx * i;
                int x = m_GDmacro.calcX(val);
                Point p_a = new Point(x, screeny - 2);
                Point p_b = new Point(x, screeny + 2);
                rGrph.DrawLine(dashPen, p_a, p_b);

                // 目盛り文字列の描画
                string i_str = ((float)val).ToString("G");
                // Casting to float before formatting with G limits how many digits the label
                // shows.
                int str_len = i_str.Length;
                // Centers the label by assuming about 8 pixels per character, so a 4-character
                // label such as 12.5 starts 16 pixels left of the tick.
                point.X = x - 4 * 2 * str_len / 2;
                point.Y = screeny + 5;
                rGrph.DrawString(i_str, font8, blueBrush, point);

                // 割り線の描画
                int yy = m_GDmacro.calcY(by);
                Point p_za = new Point(x, screeny);
                Point p_zb = new Point(x, yy);
                rGrph.DrawLine(zeroPen, p_za, p_zb);
            }

            screenx = 0;
            screenx = m_GDmacro.calcX(ax);
            Point p_ya = new Point(screenx, screenya);
            Point p_yb = new Point(screenx, screenyb);
            rGrph.DrawLine(dashPen, p_ya, p_yb);
            for (int i = 0; i < scaley; i++)
            {
                double val = ay + scalestepy * i;
                int y = m_GDmacro.calcY(val);
                Point p_a = new Point(screenx - 2, y);
                Point p_b = new Point(screenx + 2, y);
                rGrph.DrawLine(dashPen, p_a, p_b);

                // 目盛り文字列の描画
                string i_str = ((float)val).ToString("G");
                int str_len = i_str.Length;
                // Y labels end just left of the axis at the same 8 pixels per character, so 12.5
                // starts 34 pixels left of it.
                point.X = screenx - 2 - (8) * str_len;
                point.Y = y - 5;
                rGrph.DrawString(i_str, font8,
                                    blueBrush, point
                                );

                // 割り線の描画
                int xx = m_GDmacro.calcX(bx);
                Point p_za = new Point(screenx, y);
                Point p_zb = new Point(xx, y);
                rGrph.DrawLine(zeroPen, p_za, p_zb);
            }


            // 判別予測式の描画
            if (m_LDFFlag == 1)
            {
                // The line is drawn only with two dimensions on different axes, because
                // CalcLDFLine leaves the old end points in place when both axes show the same
                // dimension.
                if (m_mData == 2)
                {
                    if (m_X_idx != m_Y_idx)
                    {
                        rGrph.DrawLine(dashPen, m_LDF_Points[0], m_LDF_Points[1]);
                    }
                }
            }

            // 評価値の描画
            if (m_EvalFlag == 1)
            {
                Pen evalPen = new Pen(Color.Black);
                evalPen.Width = 2.0f;
                // The evaluation ring is five thirds of the dot size, for example 10 pixels for
                // size 6, and is drawn with a 2-pixel black pen.
                double drawRectMM = elipSize * 5.0 / 3.0;
                int leftX = m_data_evalPoint.X - (int)(drawRectMM / 2.0);
                int topY = m_data_evalPoint.Y - (int)(drawRectMM / 2.0);
                Rectangle drawRectMMM = new Rectangle(leftX, topY, (int)drawRectMM, (int)drawRectMM);
                rGrph.DrawEllipse(evalPen, drawRectMMM);
                evalPen.Dispose();
            }

            // Every pen, brush and font and the Graphics object are created on each call and
            // released here.
            pen.Dispose();
            blackBrush.Dispose();
            blackPen.Dispose();
            dashPen.Dispose();
            zeroPen.Dispose();
            blueBrush.Dispose();
            font8.Dispose();
            rGrph.Dispose();
        }

        /// <summary>
        /// Every repaint, including those caused by Refresh in the other handlers, goes through
        /// DrawGraph.
        /// </summary>
        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            DrawGraph();
        }

        private void panelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            galroZa.miscellaneous aMisc = new galroZa.miscellaneous();

            // A left press runs a hit test and starts a drag; any other button opens the
            // symbol-size menu.
            if (e.Button == MouseButtons.Left)
            {
                // Finds the nearest record within 10 pixels by comparing squared distances with
                // 100; a click at (105, 203) hits a point at (100, 200) because 25 + 9 = 34. Each
                // closer hit overwrites the text, so it ends with the nearest record, and a tie
                // keeps the earlier index.
                uint orgdist = 1000000;
                int nd = -1;
                int x = e.X;
                int y = e.Y;
                textBoxData.Text = "";
                Point workPnt = new Point(0, 0);
                for (int i = 0; i < m_nData; i++)
                {
                    int dist =
                        (x - m_data_location[i].X) * (x - m_data_location[i].X) +
                        (y - m_data_location[i].Y) * (y - m_data_location[i].Y);

                    if (dist <= 100 && dist < orgdist)
                    {
                        nd = i;
                        orgdist = (uint)dist;

                        // The kind is reduced modulo the threshold, the same way DrawGraph picks
                        // colors, before it indexes m_kindname.
                        int kind = m_data_kinds[i] % AttributeDefinition.symbolColorThresholdValue;

                        textBoxData.Text =
                            m_NameID + " : " + m_data_ids[i] + "\r\n" +
                            m_NameKind + " : " + m_kindname[kind];
                        aMisc.CoordinateTextBox(ref textBoxData, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                    }
                }

                // When nothing was hit the box stays hidden, though its text was cleared.
                if (nd >= 0)
                {
                    textBoxData.Visible = true;
                }
                // Both stored mouse positions start at the press point and the button flag turns
                // on, which lets MouseMove pass moves to m_GDmacro until MouseUp clears the flag.
                m_GDmacro.setMouseXYMae(x, y);
                m_GDmacro.setMouseXYIma(x, y);
                m_GDmacro.setButtonDownPressed(1);
            }
            else
            {

                // The menu is placed at the form's location plus the click offset within the
                // panel.
                Point pt = this.Location;
                contextMenuStripGraphPlot.Show(pt.X + e.X, pt.Y + e.Y);
            }


        }

        private void panelGraph_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the left button hides the info box and ends the drag.
            if (e.Button == MouseButtons.Left)
            {
                textBoxData.Visible = false;
                m_GDmacro.setButtonDownPressed(0);
            }
        }

        private void panelGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // Movement is ignored unless a left-button drag is active.
            if (m_GDmacro.getLButtonDownPressed() == 0)
            {
                return;
            }

            int MaeX = 0, MaeY = 0;
            m_GDmacro.getMouseXYMae(ref MaeX, ref MaeY);
            if (MaeX < 0 || MaeY < 0)
            {
                return;
            }

            // After m_GDmacro takes the move, the line end points are recomputed before the pixel
            // conversion that reads them, and then the panel is redrawn.
            m_GDmacro.moveMouse(e.X, e.Y);
            if (m_LDFFlag == 1)
            {
                CalcLDFLine();
            }
            CalcPntLocation();
            panelGraph.Refresh();
            DrawGraph();

        }

        private void panelGraph_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel event goes to m_GDmacro, followed by the same recompute and redraw
            // sequence as a drag.
            m_GDmacro.controlMouseWheel(e);
            if (m_LDFFlag == 1)
            {
                CalcLDFLine();
            }
            CalcPntLocation();
            panelGraph.Refresh();
            DrawGraph();

        }

        /// <summary>
        /// Lets the user edit the symbol size in a dialog prefilled with the current value. A
        /// nonzero result from eval leaves the size unchanged, and the dialog is disposed on every
        /// path.
        /// </summary>
        private void ToolStripMenuItemElipSize_Click(object sender, EventArgs e)
        {
            SetElipSizeDlg Dialog = new SetElipSizeDlg();

            Dialog.textBoxSize.Text = m_GDmacro.getElipSize().ToString();
            int elipsize = 0;

            if (Dialog.ShowDialog(this) == DialogResult.OK)
            {
                galroZa.evalInt aEvalInt = new galroZa.evalInt();
                aEvalInt.setValue("シンボルサイズ", Dialog.textBoxSize.Text);
                if (aEvalInt.eval(ref elipsize) != 0)
                {
                    Dialog.Dispose();
                    return;
                }
                m_GDmacro.setElipSize(elipsize);

                panelGraph.Refresh();
                DrawGraph();
            }

            Dialog.Dispose();
        }

        /// <summary>
        /// Spinner values start at 1, so the value minus one becomes m_X_idx; for example, 3
        /// selects column index 2. m_GDmacro learns the new axis before the line and points are
        /// recomputed and redrawn.
        /// </summary>
        private void numericUpDownX_ValueChanged(object sender, EventArgs e)
        {
            int value = int.Parse(numericUpDownX.Value.ToString());
            m_X_idx = value - 1;

            m_GDmacro.setMdimAxisToX(m_X_idx);
            if (m_LDFFlag == 1)
            {
                CalcLDFLine();
            }
            CalcPntLocation();
            panelGraph.Refresh();
            DrawGraph();

        }

        private void numericUpDownY_ValueChanged(object sender, EventArgs e)
        {

            // Works the same way as the X handler, for the vertical axis.
            int value = int.Parse(numericUpDownY.Value.ToString());

            m_Y_idx = value - 1;

            m_GDmacro.setMdimAxisToY(m_Y_idx);
            if (m_LDFFlag == 1)
            {
                CalcLDFLine();
            }
            CalcPntLocation();
            panelGraph.Refresh();
            DrawGraph();

        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys first. Each key press records in m_GDmacro, as 1
        /// or 0, whether Shift, Control and Alt are held.
        /// </summary>
        private void PlotDataGraphForm8_KeyDown(object sender, KeyEventArgs e)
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
        /// The same recording runs on release, so letting go of Shift sets its state to 0 while
        /// other modifiers still held stay at 1.
        /// </summary>
        private void PlotDataGraphForm8_KeyUp(object sender, KeyEventArgs e)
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
