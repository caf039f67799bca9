/*
 * Compares two groups of values pasted into two grids. The button handler reads the Value column
 * of each grid, passes both groups to MathMVA.execRCDROCCurve, and stores the returned thresholds,
 * per-group RCD levels and cut-off index in fields that the two Paint handlers read. m_nPoint is
 * the shared switch: ClearResult sets it to 0 so both panels paint nothing, and the handler sets
 * it only after every output is filled. The RCD x range follows each run's thresholds, while the
 * other axis ranges are set once in the constructor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ixneTec;

namespace StatToolsCS
{
    /// <summary>
    /// RCD曲線、ROC曲線
    /// Two groups of values, one grid each (NO / ID / Value); group 1 is the positive group and a
    /// value x ≥ t is judged positive. Over every threshold t the form shows each group's reverse
    /// cumulative distribution RCD(t) = #{x ≥ t}/n and the ROC curve (1-特異度, 感度), with the
    /// area under it and the cut-off C of the largest sensitivity + specificity - 1. The curves
    /// are drawn on the form's own two panels.
    /// </summary>
    public partial class RCD_ROC_Curve : Form
    {
        Form1 myOwnerForm;

        /// <summary>
        /// Map data values to pixel positions on panelRCD and panelROC respectively; every drawing
        /// call converts through calcX and calcY.
        /// </summary>
        GDmacro m_gdRCD, m_gdROC;

        // The last calculation; m_nPoint is 0 when there is none.
        int m_nPoint, m_cutIndex;
        /// <summary>
        /// Filled by execRCDROCCurve: entry k holds a threshold and the RCD levels of group 1 and
        /// group 2 there, and m_cutIndex selects the cut-off entry.
        /// </summary>
        double[] m_threshold, m_rcd1, m_rcd2;

        private void OwnerFormPutMessageBox(string message)
        {
            // Messages are dropped when no owner form was given.
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        public RCD_ROC_Curve(Form1 pForm)
        {
            myOwnerForm = pForm;
            InitializeComponent();
            string[] headers = { "ID", "Value" };
            CanonDiscAnal.SetColumns(dataGridView1, new string[] { "NO", "ID", "Value" });
            CanonDiscAnal.SetColumns(dataGridView2, new string[] { "NO", "ID", "Value" });
            // Both grids share one label check box and one message sink, and ClearResult is handed
            // to ANOVAData.Attach as a callback that drops the shown result.
            ANOVAData.Attach(dataGridView1, headers, button_ExcelData1Paste, button_Clear1, checkBoxUseLabel, OwnerFormPutMessageBox, ClearResult);
            ANOVAData.Attach(dataGridView2, headers, button_ExcelData2Paste, button_Clear2, checkBoxUseLabel, OwnerFormPutMessageBox, ClearResult);
            CanonDiscAnal.SetColumns(dataGridView3, new string[] { "NO", "閾値", "第１群のRCD(感度)", "第２群のRCD(1-特異度)" });
            // The panels keep their size, so the pixel mapping is taken once; the ROC axes are fixed.
            m_gdRCD = new GDmacro(panelRCD.Width, panelRCD.Height);
            m_gdROC = new GDmacro(panelROC.Width, panelROC.Height);
            // Only the RCD y range is fixed here, since both levels are shares between 0 and 1;
            // its x range is set on each run from the thresholds.
            m_gdRCD.setYMinMax(0.0, 1.0);
            m_gdRCD.setAxisYMinMax(0.0, 1.0, 0.2, 6);
            m_gdROC.setXYMinMax(0.0, 1.0, 0.0, 1.0);
            m_gdROC.setAxisXYMinMax(0.0, 1.0, 0.2, 6, 0.0, 1.0, 0.2, 6);
            OwnerFormPutMessageBox("RCD曲線、ROC曲線\r\n");
        }

        private void ClearResult()
        {
            m_nPoint = 0;
            dataGridView3.Clear();
            textBoxAUC.Text = "";
            textBoxCutOff.Text = "";
            textBoxSensitivity.Text = "";
            textBoxSpecificity.Text = "";
            panelRCD.Invalidate();
            panelROC.Invalidate();
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            LOG log = new LOG();
            // Clearing first means any early return below leaves empty boxes and blank panels
            // rather than the previous run's result.
            ClearResult();
            if (dataGridView1.GetRowCount() <= 0)
            {
                ANOVAData.Fail(OwnerFormPutMessageBox, "第１群のデータが入力されていません");
                return;
            }
            if (dataGridView2.GetRowCount() <= 0)
            {
                ANOVAData.Fail(OwnerFormPutMessageBox, "第２群のデータが入力されていません");
                return;
            }
            int n1 = 0, n2 = 0;
            double[] data1 = null, data2 = null;
            // Column 2 is Value in the NO / ID / Value layout; because of ||, the second grid is
            // not read once the first one fails.
            if (0 != dataGridView1.GetDataFromGrid1(2, ref n1, ref data1) || 0 != dataGridView2.GetDataFromGrid1(2, ref n2, ref data2))
            {
                ANOVAData.Fail(OwnerFormPutMessageBox, "データが正しく設定されていません");
                return;
            }
            m_threshold = new double[n1 + n2];
            m_rcd1 = new double[n1 + n2];
            m_rcd2 = new double[n1 + n2];
            int nPoint = 0;
            double auc = 0.0;
            MathMVA mva = new MathMVA();
            int iret = mva.execRCDROCCurve(n1, data1, n2, data2, ref nPoint, m_threshold, m_rcd1, m_rcd2, ref auc, ref m_cutIndex);
            if (iret != 0)
            {
                ANOVAData.Fail(OwnerFormPutMessageBox, "mva.execRCDROCCurve()がエラー. iret = " + iret.ToString());
                return;
            }
            log.trace((int)LOG.LogKind.TRACE, "RCD_ROC_Curve::button_ExecCalc_Click;n1 = " + n1.ToString() + ", n2 = " + n2.ToString() + ", nPoint = " + nPoint.ToString() + ", auc = " + auc.ToString() + "\n");

            dataGridView3.SetRowCount(nPoint);
            for (int k = 0; k < nPoint; k++)
            {
                CanonDiscAnal.PutRow(dataGridView3, k, (k + 1).ToString(), CanonDiscAnal.F(m_threshold[k]), CanonDiscAnal.F(m_rcd1[k]), CanonDiscAnal.F(m_rcd2[k]));
            }
            textBoxAUC.Text = CanonDiscAnal.F(auc);
            // Specificity is 1 minus group 2's RCD at the cut-off, e.g. rcd1 = 0.8 and rcd2 = 0.3
            // show sensitivity 0.8 and specificity 0.7.
            textBoxCutOff.Text = CanonDiscAnal.F(m_threshold[m_cutIndex]);
            textBoxSensitivity.Text = CanonDiscAnal.F(m_rcd1[m_cutIndex]);
            textBoxSpecificity.Text = CanonDiscAnal.F(1.0 - m_rcd2[m_cutIndex]);

            double lo = 0, hi = 0, step = 0;
            int nd = 0;
            // The axis is fitted to the first and last thresholds, then the rounded range it
            // reports is read back and used as the plot range, so the steps line up with the grid
            // ticks.
            m_gdRCD.setAxisXMinMax(m_threshold[0], m_threshold[nPoint - 1]);
            m_gdRCD.getAxisXMinMax(ref lo, ref hi, ref step, ref nd);
            m_gdRCD.setXMinMax(lo, hi);
            // Set last so that the panels repaint only with the complete new result.
            m_nPoint = nPoint;
            panelRCD.Invalidate();
            panelROC.Invalidate();
            // An AUC under 0.5 means the rule x ≥ t ranks group 2 higher; the result stays on
            // screen and only a warning is added.
            if (auc < 0.5)
            {
                OwnerFormPutMessageBox("AUCが0.5未満です\r\n");
                MessageBox.Show("AUCが0.5未満です.第１群の値の方が小さい傾向にあり、判定(値が閾値以上を陽性)の向きが逆です");
            }
        }

        /// <summary>
        /// The dotted grid of the macro's axes with their values and the axis names, as
        /// PlotDataGraphForm5 draws them.
        /// </summary>
        private static void DrawAxes(Graphics g, GDmacro gd, string xName, string yName)
        {
            double xmin = 0, xmax = 0, xstep = 0, ymin = 0, ymax = 0, ystep = 0;
            int nx = 0, ny = 0;
            gd.getAxisXYMinMax(ref xmin, ref xmax, ref xstep, ref nx, ref ymin, ref ymax, ref ystep, ref ny);
            // Label placement assumes about 8 pixels per character: an x label such as "0.2" moves
            // 12 px left to centre under its line, and a y label moves 24 px left so that it ends
            // at the axis.
            Pen dotline_pen = new Pen(Color.Gray, 1);
            dotline_pen.DashStyle = DashStyle.Dot;
            Font drawFont = new Font("MS Gothic", 8);
            for (int ii = 0; ii < nx; ii++)
            {
                double xx = xmin + xstep * ii;
                g.DrawLine(dotline_pen, gd.calcX(xx), gd.calcY(ymin), gd.calcX(xx), gd.calcY(ymax));
                string str = ((float)xx).ToString();
                g.DrawString(str, drawFont, Brushes.Black, gd.calcX(xx) - 8 * str.Length / 2, gd.calcY(ymin) + 5);
            }
            for (int ii = 0; ii < ny; ii++)
            {
                double yy = ymin + ystep * ii;
                g.DrawLine(dotline_pen, gd.calcX(xmin), gd.calcY(yy), gd.calcX(xmax), gd.calcY(yy));
                string str = ((float)yy).ToString();
                g.DrawString(str, drawFont, Brushes.Black, gd.calcX(xmin) - 8 * str.Length, gd.calcY(yy) - 4);
            }
            g.DrawString(xName, drawFont, Brushes.Black, gd.calcX((xmin + xmax) / 2), gd.calcY(ymin) + 20);
            g.DrawString(yName, drawFont, Brushes.Black, gd.calcX(xmin) - 20, gd.calcY(ymax) - 20);
            dotline_pen.Dispose();
            drawFont.Dispose();
        }

        /// <summary>
        /// Each group's RCD as steps, group 1 red and group 2 green: the level rcd[k] holds up to
        /// threshold[k] and drops there to the next level (0 after the last).
        /// </summary>
        private void panelRCD_Paint(object sender, PaintEventArgs e)
        {
            if (m_nPoint == 0)
            {
                return;
            }
            DrawAxes(e.Graphics, m_gdRCD, "閾値", "RCD");
            for (int grp = 0; grp < 2; grp++)
            {
                double[] rcd = (grp == 0) ? m_rcd1 : m_rcd2;
                // Two points per threshold make a vertical drop at x = threshold[k]. E.g. rcd =
                // {1, 0.6, 0.2} gives (t0,1), (t0,0.6), (t1,0.6), (t1,0.2), (t2,0.2), (t2,0), and
                // DrawLines joins these into flat steps.
                Point[] pts = new Point[2 * m_nPoint];
                for (int k = 0; k < m_nPoint; k++)
                {
                    int x = m_gdRCD.calcX(m_threshold[k]);
                    pts[2 * k] = new Point(x, m_gdRCD.calcY(rcd[k]));
                    pts[2 * k + 1] = new Point(x, m_gdRCD.calcY((k + 1 < m_nPoint) ? rcd[k + 1] : 0.0));
                }
                using (Pen pen = new Pen(AttributeDefinition.getColorByIndex(grp), 2))
                {
                    e.Graphics.DrawLines(pen, pts);
                }
            }
        }

        /// <summary>
        /// The ROC curve from (1,1) through every threshold to (0,0), the chance diagonal, and a
        /// ring at the cut-off.
        /// </summary>
        private void panelROC_Paint(object sender, PaintEventArgs e)
        {
            if (m_nPoint == 0)
            {
                return;
            }
            DrawAxes(e.Graphics, m_gdROC, "1-特異度", "感度");
            // One extra slot holds the origin, so the polyline ends at (0,0) after the last
            // threshold's point.
            Point[] pts = new Point[m_nPoint + 1];
            for (int k = 0; k < m_nPoint; k++)
            {
                // x is group 2's RCD (1 - specificity) and y is group 1's RCD (sensitivity).
                pts[k] = new Point(m_gdROC.calcX(m_rcd2[k]), m_gdROC.calcY(m_rcd1[k]));
            }
            pts[m_nPoint] = new Point(m_gdROC.calcX(0.0), m_gdROC.calcY(0.0));
            // The chance diagonal from (0,0) to (1,1) is drawn before the curve, so the curve lies
            // on top of it.
            e.Graphics.DrawLine(Pens.Gray, pts[m_nPoint], new Point(m_gdROC.calcX(1.0), m_gdROC.calcY(1.0)));
            using (Pen pen = new Pen(AttributeDefinition.getColorByIndex(0), 2))
            {
                e.Graphics.DrawLines(pen, pts);
            }
            // A 10 px circle centred on the cut-off point, with its label above and to the right.
            e.Graphics.DrawEllipse(Pens.Blue, pts[m_cutIndex].X - 5, pts[m_cutIndex].Y - 5, 10, 10);
            e.Graphics.DrawString("C", Font, Brushes.Blue, pts[m_cutIndex].X + 6, pts[m_cutIndex].Y - 14);
        }
    }
}
