/*
 * Shows a chart of n items, where each item has an evenly spaced X position and two values. Each
 * value is drawn as a filled circle in its series color, a blue dashed line joins the two circles
 * of an item, and solid lines join consecutive items within a series. SetData must run before the
 * form is shown: it copies the data, works out the X positions and the Y axis through the shared
 * GDmacro instance, and fills m_data_locations through CalcPntLocation. GDmacro holds the scaling,
 * axis, symbol size, mouse and modifier-key state. The drag, wheel and both context-menu dialogs
 * change that state, then recompute pixel positions where needed and redraw with DrawGraph. A left
 * press near a circle shows its id and value in a small text box until the button is released, and
 * any other button opens the context menu.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using galroZa;

namespace StatToolsCS
{
    /// <summary>
    /// Window with one docked panel that the graph is drawn on, plus a hidden popup box and a
    /// two-item context menu for symbol size and Y axis settings.
    /// </summary>
    public class PlotDataGraphForm4 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared state used by every other method: converts data values to panel pixels, keeps
        /// axis ticks and symbol size, and stores mouse positions and modifier flags.
        /// </summary>
        private GDmacro m_GDmacro;
        private string m_title;
        /// <summary>
        /// Item count; SetData sizes every per-item array to it, and every loop over items stops at
        /// it.
        /// </summary>
        private int m_data_n;
        private string m_valueName0;
        private string m_valueName1;
        private string[] m_data_id;
        /// <summary>
        /// Row i holds item i's two values: column 0 is series 0, named by m_valueName0, and column
        /// 1 is series 1, named by m_valueName1.
        /// </summary>
        private double[,] m_data_values;
        /// <summary>
        /// X position of each item in GDmacro's data units; entries 0 and n - 1 give the X range
        /// handed to GDmacro.
        /// </summary>
        private double[] m_data_Xs;
        /// <summary>
        /// Pixel position per item and series, used as the top-left corner of the circle's bounding
        /// square rather than its center; CalcPntLocation rebuilds it whenever the GDmacro view
        /// changes.
        /// </summary>
        private Point[,] m_data_locations;
        private double[] m_data_mean;
        /// <summary>
        /// Index 0 colors series 0 and index 1 colors series 1, for both circles and connecting
        /// lines.
        /// </summary>
        private Color[] m_data_color;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelGraph;
        /// <summary>
        /// Hidden multiline box reused as the popup for the clicked point.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxData;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGraphPlot;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemElipSize;
        private System.Windows.Forms.ToolStripMenuItem setAxisParametersToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;

        public PlotDataGraphForm4()
        {
            // GDmacro is created after InitializeComponent because it takes panelGraph's size,
            // which is 400 by 400 in the designer settings.
            InitializeComponent();

            // 描画マクロの生成
            m_GDmacro = new GDmacro(panelGraph.Size.Width, panelGraph.Size.Height);
        }

        /// <summary>
        ///  plot data graph form を設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlotDataGraphForm4_Load(object sender, System.EventArgs e)
        {
            // m_title is filled by SetData, so SetData has to run before the form loads for the
            // caption to show it.
            this.Text = m_title;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimizeBox = false;

            // 表示色　白
            panelGraph.BackColor = Color.White;

            // ツールチップの設定 
            toolTip1.SetToolTip(panelGraph, "移動：Mouse\r\n伸縮：MouseWheel");
        }

        /// <summary>
        /// data points の位置を計算
        /// </summary>
        private void CalcPntLocation()
        {
            //  計算
            for (int d = 0; d < m_data_n; d++)
            {
                // Both circles of an item share one X pixel, so each pair lines up vertically and
                // only Y depends on the values.
                m_data_locations[d, 0].X = m_GDmacro.calcX(m_data_Xs[d]);
                m_data_locations[d, 1].X = m_GDmacro.calcX(m_data_Xs[d]);
                m_data_locations[d, 0].Y = m_GDmacro.calcY(m_data_values[d, 0]);
                m_data_locations[d, 1].Y = m_GDmacro.calcY(m_data_values[d, 1]);
            }
        }

        /// <summary>
        ///  　データ散布図のデータを設定する
        /// </summary>
        public void SetData(string title, string valName0, string valName1, int n, string[] ids, double[,] value)
        {
            ixneTec.LOG log = new ixneTec.LOG();

            //　タイトルの設定
            m_title = title;
            // Series names, used only as labels in the click popup.
            m_valueName0 = valName0;
            m_valueName1 = valName1;

            // データ数の設定
            m_data_n = n;

            // ここで直接設定している
            // データの設定
            m_data_id = null;
            // SetData can be called again; the previous arrays are dropped and replaced by new
            // ones of the new size.
            m_data_values = null;
            m_data_Xs = null;
            m_data_locations = null;
            m_data_mean = null;
            m_data_color = null;

            // ids and value must hold at least n entries, and n must be at least 1 because
            // m_data_Xs[0] and m_data_Xs[n - 1] are read below.
            m_data_id = new string[m_data_n];
            m_data_values = new double[m_data_n, 2];
            m_data_Xs = new double[m_data_n];
            m_data_locations = new Point[m_data_n, 2];
            m_data_mean = new double[2];
            m_data_color = new Color[2];

            // X軸の水平位置
            int t_XStr = 0;
            int t_XEnd = 0;
            m_GDmacro.getXStrEnd(ref t_XStr, ref t_XEnd);
            // Splits the GDmacro X span into n gaps and puts item i at the end of gap i + 1. For
            // example, XStr 0, XEnd 400 and n 4 give a gap of 100 and positions 100, 200, 300 and
            // 400, so the last item sits on XEnd and the first is one gap in from XStr.
            double t_gap_X = (t_XEnd - t_XStr) * 1.0 / n;
            // Extreme starting values are replaced by the first value read. Both columns feed one
            // shared range, so rows (3, 7) and (5, 1) give minY 1 and maxY 7.
            double minY = 1.0e+30;
            double maxY = -1.0e+30;
            for (int i = 0; i < m_data_n; i++)
            {
                m_data_id[i] = ids[i];
                m_data_values[i, 0] = value[i, 0];
                m_data_values[i, 1] = value[i, 1];
                m_data_Xs[i] = t_XStr + t_gap_X * (i + 1);
                // Only column 0 is zeroed here; CalcPntLocation below overwrites both columns
                // anyway.
                m_data_locations[i, 0].X = 0;
                m_data_locations[i, 0].Y = 0;
                if (minY > m_data_values[i, 0])
                {
                    minY = m_data_values[i, 0];
                }
                if (minY > m_data_values[i, 1])
                {
                    minY = m_data_values[i, 1];
                }
                if (maxY < m_data_values[i, 0])
                {
                    maxY = m_data_values[i, 0];
                }
                if (maxY < m_data_values[i, 1])
                {
                    maxY = m_data_values[i, 1];
                }
            }

            // Y軸の目盛りの刻みの設定
            m_GDmacro.setAxisYMinMax(minY, maxY);
            // Reads the axis minimum, maximum, step and count back from GDmacro into minY and
            // maxY, so the mapping range set next is the axis range GDmacro reports, not the raw
            // extremes.
            double t_inclY = 0.0;
            int t_amtY = 0;
            m_GDmacro.getAxisYMinMax(ref minY, ref maxY, ref t_inclY, ref t_amtY);

            // X, Y軸の最大値と最小値をGDmacroへ設定する
            m_GDmacro.setXYMinMax(m_data_Xs[0], m_data_Xs[m_data_n - 1], minY, maxY);

            // 各データの表示位置を計算　描画前の計算
            CalcPntLocation();

            // 散布図の色の設定
            m_data_color[0] = AttributeDefinition.getColorByIndex(0);
            m_data_color[1] = AttributeDefinition.getColorByIndex(1);
        }

        /// <summary>
        /// データ散布図
        /// X軸：　時系列
        /// Y軸：　データ値
        /// </summary>
        private void DrawGraph()
        {
            //------------------------ 軸
            Graphics gr = Graphics.FromHwnd(this.panelGraph.Handle);
            // The Graphics above draws straight onto the panel's window handle instead of the
            // Paint event's Graphics, so the mouse and menu handlers can call DrawGraph directly;
            // it is disposed at the end.
            Pen penAxis = new Pen(Color.Black, 1);
            penAxis.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
            penAxis.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            penAxis.Width = 1;
            // Pixel margin that puts the Y axis 10 pixels left of the first item and extends the X
            // axis 10 pixels past the last.
            int t_extraX = 10;
            double t_minY = 0.0;
            double t_maxY = 0.0;
            double t_inclY = 0.0;
            int t_amtY = 0;
            // Tick minimum, maximum, step and count as GDmacro currently holds them, set by
            // SetData or the axis dialog.
            m_GDmacro.getAxisYMinMax(ref t_minY, ref t_maxY, ref t_inclY, ref t_amtY);

            // X軸
            Point t_pnt0 = new Point(m_GDmacro.calcX(m_data_Xs[0]) - t_extraX, m_GDmacro.calcY(t_minY));
            // The X axis runs along the tick minimum, not along zero.
            Point t_pnt1 = new Point(m_GDmacro.calcX(m_data_Xs[m_data_n - 1]) + t_extraX, m_GDmacro.calcY(t_minY));
            gr.DrawLine(penAxis, t_pnt0, t_pnt1);

            // Y軸
            Point t_pntX0 = new Point(m_GDmacro.calcX(m_data_Xs[0]) - t_extraX, m_GDmacro.calcY(t_minY));
            Point t_pntX1 = new Point(m_GDmacro.calcX(m_data_Xs[0]) - t_extraX, m_GDmacro.calcY(t_maxY));
            gr.DrawLine(penAxis, t_pntX0, t_pntX1);

            SolidBrush brush = new SolidBrush(Color.DarkBlue);

            // Y軸の値の表示
            Font font1 = new Font("MS Gothic", 8);

            Point pnt0 = new Point(0, 0);
            Point pnt1 = new Point(0, 0);
            Point pnt2 = new Point(0, 0);

            // 横の点線
            Pen penDot = new Pen(Color.Gray, 1);
            penDot.StartCap = System.Drawing.Drawing2D.LineCap.Flat;
            penDot.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            penDot.Width = 1;
            penDot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            // Y-axis(縦)　数値化し表示
            for (int i = 0; i < t_amtY; i++)
            {
                // Tick i sits at min + step * i. For example, min 0, step 2.5 and count 5 give
                // gridlines at 0, 2.5, 5, 7.5 and 10.
                double t_val = t_minY + t_inclY * i;

                pnt0.X = m_GDmacro.calcX(m_data_Xs[0]) - t_extraX;
                pnt0.Y = m_GDmacro.calcY(t_val);
                pnt1.X = m_GDmacro.calcX(m_data_Xs[m_data_n - 1]) + t_extraX;
                pnt1.Y = pnt0.Y;
                gr.DrawLine(penDot, pnt0, pnt1);

                // The label is built from the float value, so it carries float precision only.
                float t_conv = (float)t_val;
                string t_txt = t_conv.ToString();
                int t_len = t_txt.Length;
                // Roughly right-aligns the label by allowing 8 pixels per character left of the
                // gridline start, and lifts it 4 pixels; "12.5" starts 32 pixels left of the axis.
                pnt2.X = pnt0.X - t_len * 8;
                pnt2.Y = pnt0.Y - 4;

                gr.DrawString(t_txt, font1, brush, pnt2);
            }

            // From here the dashed pen, now blue, draws the vertical link inside each item's pair.
            penDot.Color = Color.Blue;

            //-------------------  Graph　の描画
            int t_elipSize = m_GDmacro.getElipSize();
            // Solid pens in the series colors for the lines joining consecutive items.
            Pen penData1 = new Pen(m_data_color[0], 1);
            Pen penData2 = new Pen(m_data_color[1], 1);
            // Each pass draws both circles of item i and the dashed link between them, and from
            // the second item on, the solid segment back to item i - 1 in each series.
            for (int i = 0; i < m_data_n; i++)
            {
                // データ1
                Rectangle rect0 = new Rectangle(m_data_locations[i, 0].X, m_data_locations[i, 0].Y, t_elipSize, t_elipSize);
                // The bounding square starts at the stored location, so the circle extends
                // elipSize pixels right and down from it.
                SolidBrush brush0 = new SolidBrush(m_data_color[0]);
                gr.FillEllipse(brush0, rect0);
                brush0.Dispose();

                // データ2
                Rectangle rect1 = new Rectangle(m_data_locations[i, 1].X, m_data_locations[i, 1].Y, t_elipSize, t_elipSize);
                SolidBrush brush1 = new SolidBrush(m_data_color[1]);
                gr.FillEllipse(brush1, rect1);
                brush1.Dispose();

                // 2点間を点線　で結ぶ
                pnt0.X = m_data_locations[i, 0].X + t_elipSize / 2;
                // Adding half the symbol size moves from the square's corner to the circle's
                // center; integer division makes size 7 add 3, so corner (100, 50) gives center
                // (103, 53).
                pnt0.Y = m_data_locations[i, 0].Y + t_elipSize / 2;
                pnt1.X = m_data_locations[i, 1].X + t_elipSize / 2;
                pnt1.Y = m_data_locations[i, 1].Y + t_elipSize / 2;
                gr.DrawLine(penDot, pnt0, pnt1);

                // Item 0 has no predecessor, so the series lines start at item 1.
                if (i > 0)
                {
                    // 比較1　対象　KEY　比較　線
                    pnt0.X = m_data_locations[i - 1, 0].X + t_elipSize / 2;
                    pnt0.Y = m_data_locations[i - 1, 0].Y + t_elipSize / 2;
                    pnt1.X = m_data_locations[i, 0].X + t_elipSize / 2;
                    pnt1.Y = m_data_locations[i, 0].Y + t_elipSize / 2;
                    gr.DrawLine(penData1, pnt0, pnt1);

                    // 比較2　対象　KEY　比較　線
                    pnt0.X = m_data_locations[i - 1, 1].X + t_elipSize / 2;
                    pnt0.Y = m_data_locations[i - 1, 1].Y + t_elipSize / 2;
                    pnt1.X = m_data_locations[i, 1].X + t_elipSize / 2;
                    pnt1.Y = m_data_locations[i, 1].Y + t_elipSize / 2;
                    gr.DrawLine(penData2, pnt0, pnt1);
                }
            }

            // Every GDI object made in this method is released here; the per-circle brushes were
            // released inside the loop.
            penAxis.Dispose();
            brush.Dispose();
            font1.Dispose();
            penDot.Dispose();
            penData1.Dispose();
            penData2.Dispose();
            gr.Dispose();
        }

        /// <summary>
        ///「散布図」を描画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Paint comes from the system and from Refresh, so each Refresh in the handlers below
            // also runs DrawGraph once through here.
            this.DrawGraph();
        }

        /// <summary>
        ///　マウスでの操作　パネル  （　MouseDown() Event　）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelGraph_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            galroZa.miscellaneous misc = new galroZa.miscellaneous();

            if (e.Button == MouseButtons.Left)
            {
                // Squared pixel distances are compared, so the threshold 100 accepts circles
                // strictly closer than 10 pixels; the huge starting min lets the first hit in
                // range win.
                double min = 1.0e+30;
                int t_x = e.X;
                int t_y = e.Y;

                int t_i = -1;
                textBoxData.Text = "";
                for (int i = 0; i < m_data_n; i++)
                {
                    // 比較値１
                    int t_dst0 = (t_x - m_data_locations[i, 0].X) * (t_x - m_data_locations[i, 0].X) + (t_y - m_data_locations[i, 0].Y) * (t_y - m_data_locations[i, 0].Y);
                    // Distance is measured to the stored top-left corner, not the circle's center.
                    // Across all items and both series the nearest hit wins, and a tie keeps the
                    // earlier hit because the test is strict; each new nearest hit rewrites the
                    // text and moves the box near the cursor.
                    if (t_dst0 < 100 && t_dst0 < min)
                    {
                        t_i = i;
                        min = t_dst0;
                        textBoxData.Text = m_data_id[i] + "\r\n" + m_valueName0 + " ： " + ((float)m_data_values[i, 0]).ToString();
                        misc.CoordinateTextBox(ref textBoxData, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                    }

                    // 比較値２
                    int t_dst1 = (t_x - m_data_locations[i, 1].X) * (t_x - m_data_locations[i, 1].X) + (t_y - m_data_locations[i, 1].Y) * (t_y - m_data_locations[i, 1].Y);
                    // Series 1 is tested against the same running minimum, so a closer series-1
                    // circle replaces any earlier hit.
                    if (t_dst1 < 100 && t_dst1 < min)
                    {
                        t_i = i;
                        min = t_dst1;
                        textBoxData.Text = m_data_id[i] + "\r\n" + m_valueName1 + " ： " + ((float)m_data_values[i, 1]).ToString();
                        misc.CoordinateTextBox(ref textBoxData, e.Location.X, e.Location.Y, panelGraph.Size.Width);
                    }
                }
                // The box is shown only if some circle was in range; otherwise it stays hidden
                // from the last MouseUp.
                if (t_i >= 0)
                {
                    textBoxData.Visible = true;
                }

                // 描画マクロへのマウスの座標を送る処理
                m_GDmacro.setMouseXYMae(t_x, t_y);
                // Previous and current positions both start at the press point so the first drag
                // step measures from here, and the pressed flag lets MouseMove act.
                m_GDmacro.setMouseXYIma(t_x, t_y);
                m_GDmacro.setButtonDownPressed(1);

            }
            else
            {
                // コンテキストメニューを表示する位置を決定する
                Point t_pnt = this.Location;        // メインウインドウの位置

                // コンテキストメニューを表示する
                contextMenuStripGraphPlot.Show(t_pnt.X + e.X, t_pnt.Y + e.Y);
            }
        }

        /// <summary>
        ///　マウスでの操作　パネル  （　MouseUp() Event　）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelGraph_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the left button ends a drag and hides the popup; other buttons leave both as
            // they are.
            if (e.Button == MouseButtons.Left)
            {
                textBoxData.Visible = false;
                m_GDmacro.setButtonDownPressed(0);
            }
        }

        /// <summary>
        ///　マウスでの操作　パネル  （　MouseMove() Event　）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelGraph_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //注意！！
            //「GDMacro.cs」で設定した「m_LButtonDownPressed」を参照しているので、プロジェクトに「GDMacro.cs」を取り込むこと！！
            if (m_GDmacro.getLButtonDownPressed() == 0) return;

            //注意！！
            //Main()で「Application.VisualStyleState = VisualStyleState.NoneEnabled;」の1行を入れないと、
            //処理が戻らずにここで待っているように見える時がある

            // 描画マクロへの「前回のマウスの座標」を設定・処理
            int t_x = 0;
            int t_y = 0;
            // Reads the previous position stored in GDmacro; a negative coordinate stops the
            // handler before anything moves.
            m_GDmacro.getMouseXYMae(ref t_x, ref t_y);
            if (t_x < 0 || t_y < 0) return;               //ここで帰らないと、なぜか不正な移動で描画がおかしくなる

            // 描画マクロへの「現在のマウスの座標」を設定・処理
            m_GDmacro.moveMouse(e.X, e.Y);

            // Positions must be recomputed after moveMouse changes the view and before either
            // redraw, or the circles would be drawn at their old places.
            this.CalcPntLocation();

            // Refresh clears the panel and repaints it at once, which runs DrawGraph through
            // panelGraph_Paint; the next line then draws onto the panel once more.
            this.panelGraph.Refresh();

            this.DrawGraph();

        }

        /// <summary>
        ///　マウスでの操作　パネル  （　MouseWheel() Event　）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelGraph_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 描画マクロへのホイールの変化量を設定・処理
            m_GDmacro.controlMouseWheel(e);

            // Same order as a drag: update GDmacro, recompute the points, then clear and redraw.
            this.CalcPntLocation();

            // 体裁の設定
            this.panelGraph.Refresh();
            this.DrawGraph();
        }

        /// <summary>
        ///　＜表示・出力＞「表示サイズ」を設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItemElipSize_Click(object sender, System.EventArgs e)
        {
            // 入力フォームの表示
            SetElipSizeDlg dlg = new SetElipSizeDlg();

            // The dialog opens with the current size; cancelling changes nothing.
            int t_elipSize = m_GDmacro.getElipSize();
            dlg.textBoxSize.Text = t_elipSize.ToString();

            // 入力フォームの表示ループ
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // 入力値のチェック
                galroZa.evalInt et = new galroZa.evalInt();
                // evalInt parses the text into t_elipSize under the given label; a nonzero result
                // rejects it, and the dialog closes with the size unchanged.
                et.setValue("シンボルサイズ", dlg.textBoxSize.Text);
                if (et.eval(ref t_elipSize) != 0)
                {
                    dlg.Dispose();
                    return;
                }

                // 描画マクロへの表示サイズの設定
                m_GDmacro.setElipSize(t_elipSize);

                // 書式の設定・処理
                panelGraph.Refresh();
                // CalcPntLocation is not called, so the redraw reuses the stored corners and the
                // resized circles grow right and down from them.
                DrawGraph();
            }
            dlg.Dispose();
        }

        /// <summary>
        ///　＜表示・出力＞「縦軸の調整」を設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setAxisParametersToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // 入力フォームの表示
            SetAxisParameterDlg dlg = new SetAxisParameterDlg();

            //縦軸の最大・最小値と刻み間隔を取得
            double t_minY = 0.0, t_maxY = 0.0, t_inclY = 0.0;
            int t_amtY = 0;
            // The current axis values are shown after conversion to float, so the dialog text
            // carries float precision only.
            m_GDmacro.getAxisYMinMax(ref t_minY, ref t_maxY, ref t_inclY, ref t_amtY);

            //初期値の表示
            float t_conv = (float)t_maxY;
            dlg.textBoxMax.Text = t_conv.ToString();
            t_conv = (float)t_minY;
            dlg.textBoxMin.Text = t_conv.ToString();
            t_conv = (float)t_inclY;
            dlg.textBoxIncl.Text = t_conv.ToString();

            //入力フォームの表示ループ
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                //入力値のチェック
                galroZa.evalDouble ed = new galroZa.evalDouble();
                ed.setValue("最大値", dlg.textBoxMax.Text);
                // Fields are parsed as maximum, then minimum, then step; the first one that fails
                // closes the dialog and leaves the axis as it was, even if earlier fields parsed.
                if (ed.eval(ref t_maxY) != 0)
                {
                    dlg.Dispose();
                    return;
                }

                ed.setValue("最小値", dlg.textBoxMin.Text);
                if (ed.eval(ref t_minY) != 0)
                {
                    dlg.Dispose();
                    return;
                }

                ed.setValue("刻み幅", dlg.textBoxIncl.Text);
                if (ed.eval(ref t_inclY) != 0)
                {
                    dlg.Dispose();
                    return;
                }


                // Range and step are checked only after all three parse; an equal or inverted
                // range shows a message and keeps the old axis.
                if (t_maxY <= t_minY)
                {
                    MessageBox.Show("最大値<=最小値　です");
                    dlg.Dispose();
                    return;
                }
                // A positive step also keeps the tick count finite. The count is (max - min) /
                // step, truncated, plus one: 0 to 10 by 3 gives 4 ticks at 0, 3, 6 and 9, and by
                // 2.5 gives 5 ticks ending at 10.
                if (t_inclY <= 0.0)
                {
                    MessageBox.Show("刻み幅が不正です");
                    dlg.Dispose();
                    return;
                }

                // 分割数
                t_amtY = (int)((t_maxY - t_minY) / t_inclY) + 1;

                // 描画マクロへの縦軸の最大・最小値と刻み幅と分割数を設定
                m_GDmacro.setAxisYMinMax(t_minY, t_maxY, t_inclY, t_amtY);

                // 描画マクロへの縦軸の最大・最小値を設定 　最大値，最小値の設定
                m_GDmacro.setYMinMax(t_minY, t_maxY);

                // データの座標の計算
                CalcPntLocation();

                // 描画処理
                panelGraph.Refresh();
                DrawGraph();
            }
            // The dialog is disposed on every path that leaves after showing it, including cancel.
            dlg.Dispose();


        }

        /// <summary>
        /// 描画　キー押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlotDataGraphForm4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // With KeyPreview on, the form sees keys before the panel; each modifier flag is
            // written from the event, 1 when held and 0 otherwise.
            if (e.Shift) m_GDmacro.setShiftKeyPressState(1); else m_GDmacro.setShiftKeyPressState(0);
            if (e.Control) m_GDmacro.setControlKeyPressState(1); else m_GDmacro.setControlKeyPressState(0);
            if (e.Alt) m_GDmacro.setAltKeyPressState(1); else m_GDmacro.setAltKeyPressState(0);
        }

        /// <summary>
        /// 描画　キーを離す 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlotDataGraphForm4_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Release writes the same flags, so the stored state follows what the latest key event
            // reports.
            if (e.Shift) m_GDmacro.setShiftKeyPressState(1); else m_GDmacro.setShiftKeyPressState(0);
            if (e.Control) m_GDmacro.setControlKeyPressState(1); else m_GDmacro.setControlKeyPressState(0);
            if (e.Alt) m_GDmacro.setAltKeyPressState(1); else m_GDmacro.setAltKeyPressState(0);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container's components are disposed here; the drawing objects are
            // created and released inside DrawGraph.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelGraph = new System.Windows.Forms.Panel();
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
            this.panelGraph.Controls.Add(this.textBoxData);
            this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraph.Location = new System.Drawing.Point(0, 0);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(400, 400);
            this.panelGraph.TabIndex = 0;
            this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGraph_Paint);
            this.panelGraph.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseUp);
            this.panelGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseMove);
            this.panelGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseDown);
            this.panelGraph.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseWheel);
            // 
            // textBoxData
            // 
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
            // PlotDataGraphForm4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "PlotDataGraphForm4";
            this.Text = "データ散布図";
            this.Load += new System.EventHandler(this.PlotDataGraphForm4_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphForm4_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlotDataGraphForm4_KeyDown);
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            this.contextMenuStripGraphPlot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
