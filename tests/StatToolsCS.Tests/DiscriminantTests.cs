/*
 * Checks the two-group discriminant dialog and the RCD / ROC curve dialog against precomputed
 * numbers. Each test builds the dialog on a new Form1, pastes both groups through their paste
 * buttons, clicks the calculate button, and reads grid cells, text boxes or fields of the windows
 * the other buttons open. The error tests instead expect exactly one message and match part of its
 * text. Near is the shared tolerance check.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>
    /// Two-group discriminant analysis and the RCD / ROC curves. Expected values come from
    /// numpy/scipy: a = S⁻¹(x̄1-x̄2) with the pooled covariance, scipy.stats.f for the score
    /// variances, numpy.roots for the crossing points of the score densities; and counts of
    /// x ≥ t over the sorted distinct values for the RCD and ROC.
    /// </summary>
    public class DiscriminantTests
    {
        /// <summary>
        /// Group 1 has eight samples and group 2 seven, each with two variables, so the result grid
        /// lists fifteen scores.
        /// </summary>
        const string Group1 = "a1 5.1 3.5|a2 4.9 3.0|a3 6.2 3.4|a4 5.4 3.9|a5 4.6 3.6|a6 5.0 3.4|a7 5.7 4.4|a8 4.4 2.9";
        const string Group2 = "b1 6.4 3.2|b2 6.3 3.1|b3 6.1 3.0|b4 6.2 3.0|b5 6.3 3.3|b6 6.5 3.1|b7 6.0 3.1";

        /// <summary>Rows separated by '|', fields by spaces, pasted through the dialog's button.</summary>
        static void Paste(Form form, string button, string rows)
        {
            // Each row becomes tab-separated fields ending in CRLF, which is the layout of a
            // spreadsheet copy; Assert.Empty requires the paste to raise no message.
            Assert.Empty(UI.Paste(form, button, string.Join("", rows.Split('|').Select(r => r.Replace(' ', '\t') + "\r\n"))));
        }

        /// <summary>
        /// Takes either a grid cell, whose Value is read as a string, or a plain string. The
        /// tolerance is relative 1e-5 plus absolute 1e-6, so 22.7081057 allows about ±0.000228 and
        /// an expected 0 allows ±1e-6.
        /// </summary>
        static void Near(double expected, object cell)
        {
            string text = cell is DataGridViewCell ? (string)((DataGridViewCell)cell).Value : (string)cell;
            Assert.InRange(double.Parse(text), expected - 1e-5 * Math.Abs(expected) - 1e-6, expected + 1e-5 * Math.Abs(expected) + 1e-6);
        }

        /// <summary>The dialog built as Form1 builds it, with the two groups pasted.</summary>
        static T Pasted<T>(Func<Form1, T> dialog, string rows1, string rows2) where T : Form
        {
            // The factory gets the new Form1, so each test's dialog has its own main form and no
            // state carries over between tests.
            var f = dialog(new Form1());
            Paste(f, "button_ExcelData1Paste", rows1);
            Paste(f, "button_ExcelData2Paste", rows2);
            return f;
        }

        static DiscriminantAnal Discriminant(string rows1, string rows2)
        {
            return Pasted(main => new DiscriminantAnal(main), rows1, rows2);
        }

        [Fact]
        public void DiscriminantAnalysisShowsTheFunctionHitsAndScoresAndOpensItsWindows()
        {
            var f = Discriminant(Group1, Group2);
            // The hit table in rows 6 and 7 reads 7 right and 1 wrong for group 1 and 0 wrong and
            // 7 right for group 2, so the rate in row 8 is 14 of 15, or 93.33 %.
            Assert.Empty(UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            var g = UI.Get<DataGridView>(f, "dataGridView3");
            Near(22.7081057, g[2, 0]); Near(-9.1483943, g[2, 1]); Near(8.91158803, g[2, 2]);   // a0, a1, a2
            // D² = 13.5629 gives D/2 = 1.8414, and Φ(-1.8414) is about 0.0328, shown in percent.
            Near(13.5629461, g[2, 3]); Near(3.27818278, g[2, 4]);                               // D², Φ(-D/2) %
            Assert.Equal(new[] { "7", "1", "0", "7" }, new[] { g[2, 6], g[3, 6], g[2, 7], g[3, 7] }.Select(c => (string)c.Value));
            Near(93.3333333, g[2, 8]);
            // Score rows start at row 10 with a1, so a3 is row 12 and b7, the fifteenth sample, is
            // row 24.
            Near(-3.71253967, g[2, 12]); Assert.Equal("第２群", g[3, 12].Value);                // a3 is taken for group 2
            Near(-4.55633722, g[2, 24]);                                                         // b7

            string test = null;
            double c1 = 0, c2 = 0;
            int ldf = 0;
            // The four buttons are clicked in one action. The callback reads values from each
            // window before it closes and keeps only those of the three window types checked
            // below.
            var windows = UI.Closing(() =>
            {
                UI.Click(f, "button_VarTest");
                UI.Click(f, "button_ScoreDist");
                UI.Click(f, "button_VarDist");
                UI.Click(f, "button_Scatter");
            }, w =>
            {
                if (w is DiscriminantAnalVarTest1)
                    test = string.Join(" ", new[] { "textBoxFValue", "textBoxPValue", "textBoxAcceptance1", "textBoxAcceptance2", "textBoxUnbiasedVariance2" }.Select(b => UI.Text(w, b)));
                if (w is DupNormalDistFuncForm)
                {
                    c1 = UI.Get<double>(w, "m_data_c1");
                    c2 = UI.Get<double>(w, "m_data_c2");
                }
                if (w is PlotDataGraphForm8)
                    ldf = UI.Get<int>(w, "m_LDFFlag");
            });
            // The windows must arrive in click order: variance test, score densities, variable
            // distributions, scatter plot.
            Assert.Collection(windows, w => Assert.IsType<DiscriminantAnalVarTest1>(w), w => Assert.IsType<DupNormalDistFuncForm>(w),
                              w => Assert.IsType<PlotDataGraphFormB>(w), w => Assert.IsType<PlotDataGraphForm8>(w));
            var t = test.Split(' ');
            Near(10.7233464, t[0]);
            // Only four digits are asserted because the box shows p rounded.
            Assert.InRange(double.Parse(t[1]), 1.015, 1.016);                                   // p = 1.0154997 % to four digits
            Near(0.19536605, t[2]); Near(5.69547047, t[3]); Near(2.175066, t[4]);
            // c1 and c2 are the two points where the score densities of the groups cross; they are
            // compared to six decimals.
            Assert.Equal(-13.3295435, c1, 6);
            Assert.Equal(-3.0231718, c2, 6);
            Assert.Equal(1, ldf);
        }
    
        [Fact]
        public void EqualScoreVariancesGiveTheSingleCutPointZero()
        {
            // Group 2 is altered so that the F test of the score variances does not reject
            // equality. The densities then have equal spread, and both crossing points come back
            // as 0.
            var f = Discriminant(Group1, "b1 6.4 3.2|b2 5.9 2.7|b3 6.1 3.0|b4 5.6 2.9|b5 6.3 3.3|b6 6.9 3.1|b7 6.0 2.8");
            Assert.Empty(UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            double[] c = null;
            UI.Closing(() => UI.Click(f, "button_ScoreDist"), w => c = new[] { UI.Get<double>(w, "m_data_c1"), UI.Get<double>(w, "m_data_c2") });
            Assert.Equal(new[] { 0.0, 0.0 }, c);                                                 // F = 3.0401, p = 19.67 %
        }

        [Fact]
        public void DiscriminantAnalysisRefusesUnequalVariablesTooFewDataAndASingularCovariance()
        {
            // Three bad inputs: the groups have two and three variables; each group has only two
            // rows; and in every row the second variable is twice the first, which makes the
            // pooled covariance singular.
            var texts = new[]
            {
                Discriminant("a 1 2|b 2 1|c 3 3|d 4 2", "e 1 2 3|f 2 1 4|g 3 3 1|h 4 2 2"),
                Discriminant("a 1 2|b 2 1", "e 3 3|f 4 2"),
                Discriminant("a 1 2|b 2 4|c 3 6", "e 4 8|f 5 10|g 7 14"),
            }.Select(f => Assert.Single(UI.Messages(() => UI.Click(f, "button_ExecCalc")))).ToArray();
            Assert.Contains("変数の数が一致しません", texts[0]);
            Assert.Contains("データ件数(第１群2件,第２群2件)が足りません", texts[1]);
            // A singular covariance is reported only through the return code -2 in the message.
            Assert.Contains("iret = -2", texts[2]);
        }

        static RCD_ROC_Curve Curves(string rows1, string rows2)
        {
            return Pasted(main => new RCD_ROC_Curve(main), rows1, rows2);
        }

        [Fact]
        public void RCDAndROCCurvesShowTheAreaTheCutOffAndDrawOnTheirPanels()
        {
            // The ten distinct values, sorted, are 3.9 4.1 4.8 5.2 5.5 5.9 6.0 6.8 7.1 8.3; 7.1 is
            // duplicated within group 1, and 5.2 and 6.0 appear in both groups.
            var f = Curves("p1 5.2|p2 6.8|p3 7.1|p4 6.0|p5 8.3|p6 5.9|p7 7.1", "q1 4.1|q2 5.2|q3 4.8|q4 6.0|q5 3.9|q6 5.5");
            Assert.Empty(UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            // AUC counts the 42 pairs with X1 > X2 and adds half of each tie: 3.5+6+6+5.5+6+5+6 =
            // 38, and 38/42 = 0.9048.
            Near(0.904761905, UI.Text(f, "textBoxAUC"));
            // At 5.9, six of seven group-1 values are ≥ 5.9 (sensitivity 6/7) and five of six
            // group-2 values are below it (specificity 5/6).
            Near(5.9, UI.Text(f, "textBoxCutOff"));
            Near(0.857142857, UI.Text(f, "textBoxSensitivity"));
            Near(0.833333333, UI.Text(f, "textBoxSpecificity"));
            var g = UI.Get<DataGridView>(f, "dataGridView3");
            Assert.Equal(10, g.RowCount);
            Near(3.9, g[1, 0]); Near(1.0, g[2, 0]); Near(1.0, g[3, 0]);
            // Row 6 is t = 6.0: 5 of 7 group-1 values and 1 of 6 group-2 values are ≥ 6.0.
            Near(6.0, g[1, 6]); Near(0.714285714, g[2, 6]); Near(0.166666667, g[3, 6]);
            Near(8.3, g[1, 9]); Near(0.142857143, g[2, 9]); Near(0.0, g[3, 9]);
            // Showing the dialog modally makes its panels paint. Exactly one window, the dialog
            // itself, must be seen closing.
            Assert.Same(f, Assert.Single(UI.Closing(() => f.ShowDialog())));                   // it paints without a fault
        }

        [Fact]
        public void RCDAndROCCurvesRefuseAnEmptyGroupAndWarnOfAReversedDirection()
        {
            // Only group 1 is pasted, so the calculation must stop with the message about group 2
            // having no data.
            var f = new RCD_ROC_Curve(new Form1());
            Paste(f, "button_ExcelData1Paste", "p1 5.2|p2 6.8");
            Assert.Contains("第２群のデータが入力されていません", Assert.Single(UI.Messages(() => UI.Click(f, "button_ExecCalc"))));
            // Here group 2 tends to be larger: of the nine pairs, only 4 > 3 has X1 > X2. The AUC
            // is computed and shown, but a warning is raised.
            f = Curves("p1 1|p2 2|p3 4", "q1 3|q2 5|q3 6");
            Assert.Contains("AUCが0.5未満です", Assert.Single(UI.Messages(() => UI.Click(f, "button_ExecCalc"))));
            Near(0.111111111, UI.Text(f, "textBoxAUC"));                                          // P(X1 > X2) = 1/9
        }
    }
}
