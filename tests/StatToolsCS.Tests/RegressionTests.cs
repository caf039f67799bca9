/*
 * Checks the linear and logistic regression dialogs, and calls the two logistic fits of MathMVA
 * directly. Data lines go in through the same private import method the paste button calls, then
 * 計算 runs the fit. Tables, boxes and the windows opened by the plot buttons are compared with
 * fixed reference values. The last two tests cover each refusal message, and how the return codes
 * and iteration counts of the logistic fits depend on the data and the damping factor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ixneTec;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>
    /// The regression dialogs and their MathMVA members. Expected values were worked out with numpy
    /// (lstsq, a hand Newton-Raphson) and scipy (least_squares, t/F/chi2/norm distributions).
    /// </summary>
    public class RegressionTests
    {
        /// <summary>Puts the lines in as the paste button does, then presses 計算; returns the messages.</summary>
        static List<string> Calculate(RegreAnalBase form, params string[] lines)
        {
            // Messages from the import and from the run are gathered together, so an empty list
            // means both went through.
            return UI.Messages(() =>
            {
                // ImportLines is non-public on RegreAnalBase, so it is found by reflection and
                // given the lines as an ArrayList.
                typeof(RegreAnalBase).GetMethod("ImportLines", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { new ArrayList(lines) });
                UI.Click(form, "button_ExecCalc");
            });
        }

        static double Cell(Form form, int column, int row)
        {
            return double.Parse((string)UI.Get<DataGridView>(form, "dataGridView2")[column, row].Value);
        }

        /// <summary>The result table from its first value column on, row by row, to three decimals.</summary>
        static void AssertCells(Form form, double[,] expected)
        {
            for (int j = 0; j < expected.GetLength(0); j++)
            {
                for (int c = 0; c < expected.GetLength(1); c++)
                {
                    // c + 1 skips column 0, which holds the names.
                    Assert.Equal(expected[j, c], Cell(form, c + 1, j), 3);
                }
            }
        }

        /// <summary>The test boxes: statistic, p (%), upper end of the acceptance region, and a rejection.</summary>
        static void AssertSignificant(Form form, double statistic, double pPercent, double critical)
        {
            Assert.Equal(statistic, Box(form, "textBoxStatistic"), 3);
            Assert.Equal(pPercent, Box(form, "textBoxPValue"), 4);
            Assert.Equal(critical, Box(form, "textBoxAcceptance2"), 4);
            Assert.StartsWith("有意：", UI.Text(form, "textBoxResult"));
        }

        static double Box(Form form, string box)
        {
            return double.Parse(UI.Text(form, box));
        }

        /// <summary>
        /// The dialog is built inside UI.Closing so windows shown during construction are caught;
        /// the dialog itself is returned for use.
        /// </summary>
        static T Open<T>(Func<T> make) where T : Form
        {
            T form = null;
            UI.Closing(() => form = make());
            return form;
        }

        /// <summary>One line per target: ID, the target, and X1 = 1, 2, 3, …</summary>
        static string[] LogisticLines(string[] targets)
        {
            string[] lines = new string[targets.Length];
            for (int i = 0; i < targets.Length; i++)
            {
                // s0, target, 1, then s1, target, 2 and so on, so X1 runs from 1 to n.
                lines[i] = "s" + i + "\t" + targets[i] + "\t" + (i + 1);
            }
            return lines;
        }

        [Fact]
        public void RegressionGivesCoefficientsTestsAndFitAndDrawsThem()
        {
            var form = Open(() => new RegreAnal(new Form1()));
            UI.Get<CheckBox>(form, "checkBoxUseLabel").Checked = true;
            Assert.Empty(Calculate(form, "ID\t収量\t日照\t水",
                "a\t3.1\t1\t2.0", "b\t4.0\t2\t1.5", "c\t5.2\t3\t3.0", "d\t4.8\t4\t2.5",
                "e\t6.9\t5\t4.0", "f\t7.1\t6\t3.0", "g\t8.3\t7\t4.5", "h\t8.0\t8\t3.5"));
            // The rows are the intercept, 日照 and 水; the third column is coefficient/SE, e.g.
            // 1.5669463 / 0.4541527 = 3.4503.
            double[,] expected = { { 1.5669463, 0.4541527, 3.4502634, 1.8232466 },
                                   { 0.5604027, 0.0923691, 6.0669939, 0.1756544 },
                                   { 0.6120805, 0.2262571, 2.7052431, 4.2516943 } };
            AssertCells(form, expected);
            Assert.Equal("水", UI.Get<DataGridView>(form, "dataGridView2")[0, 2].Value);
            Assert.Equal(0.98669, Box(form, "textBoxR"), 5);
            Assert.Equal(0.97356, Box(form, "textBoxR2"), 5);
            // Adjusted R² = 1 − (1 − 0.97356) · 7/5 = 0.96298 for 8 data and 2 variables.
            Assert.Equal(0.96298, Box(form, "textBoxAdjustedR2"), 5);
            // F = 92.04 against the 95 % point of F(2, 5), 5.78614, with p = 0.01137 %.
            AssertSignificant(form, 92.04287, 0.01137, 5.78614);
            Assert.IsType<PlotDataGraphFormF>(Assert.Single(UI.Closing(() => UI.Click(form, "button_Scatter"))));
            Assert.IsType<FisherDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(form, "button_DrawDistribution"))));
        }

        [Fact]
        public void LeastSquaresLogisticFitsProbabilitiesAndEstimatesANewOne()
        {
            var form = Open(() => new LogisRegreAnalLSM(new Form1()));
            string[] p = { "0", "0.1", "0.15", "0.4", "0.35", "0.7", "0.9", "1" };
            Assert.Empty(Calculate(form, LogisticLines(p)));
            AssertCells(form, new double[,] { { -4.3900663 }, { 0.8727828 } });
            Assert.Equal(0.0423777, Box(form, "textBoxS"), 6);
            Assert.Equal(0.9574094, Box(form, "textBoxR2"), 5);
            Assert.IsType<PlotDataGraphFormC>(Assert.Single(UI.Closing(() => UI.Click(form, "button_Sigmoid"))));
            string probability = null;
            var windows = UI.Closing(() => UI.Click(form, "button_Estimation"), window =>
            {
                // X1 = 5.5 goes into the first row of the estimation grid.
                UI.Get<DataGridView>(window, "dataGridView1")[2, 0].Value = "5.5";
                UI.Click(window, "button_ExecCalc");
                probability = UI.Text(window, "textBoxKitaichi");
            });
            Assert.IsType<LogisRegreLSMEstim>(Assert.Single(windows));
            // 1/(1 + e^−(−4.39007 + 0.87278 · 5.5)) = 1/(1 + e^−0.41023) = 0.60115.
            Assert.Equal(0.6011452, double.Parse(probability), 5);
        }

        [Fact]
        public void MaximumLikelihoodLogisticGivesWaldAndLikelihoodRatioTests()
        {
            var form = Open(() => new LogisRegreAnalMLM(new Form1()));
            string[] y = { "0", "0", "1", "0", "0", "1", "0", "1", "1", "1" };
            Assert.Empty(Calculate(form, LogisticLines(y)));
            // The third column is z = coefficient/SE: −2.99033 / 2.00949 = −1.48810.
            double[,] expected = { { -2.9903319, 2.0094938, -1.4881021, 13.67 },
                                   { 0.5436967, 0.3361643, 1.6173541, 10.58 } };
            AssertCells(form, expected);
            Assert.Equal(9.88316, Box(form, "textBoxM2LogL"), 4);
            // The null model with 5 ones in 10 has −2logL = 20 ln 2 = 13.86294, and 13.86294 −
            // 9.88316 = 3.97978, which passes the χ²(1) point 3.84146.
            AssertSignificant(form, 3.97978, 4.605, 3.84146);
            Assert.IsType<PlotDataGraphFormC>(Assert.Single(UI.Closing(() => UI.Click(form, "button_Sigmoid"))));
        }

        [Fact]
        public void DialogsReportTooFewDataSingularDesignOutOfRangeTargetsAndNoConvergence()
        {
            var reg = Open(() => new RegreAnal(new Form1()));
            // 3 data with 2 variables, where at least 2 + 2 = 4 are needed.
            Assert.Equal("|データ数(3)が説明変数の数(2)+2 より少ないので計算できません",
                Assert.Single(Calculate(reg, "a\t1\t1\t2", "b\t2\t2\t1", "c\t4\t3\t5")));
            // 水 is exactly twice 日照 (2, 4, 6, 8), so the design is singular.
            Assert.Equal("|計算条件が不十分(多重共線性など)で計算できません",
                Assert.Single(Calculate(reg, "a\t1\t1\t2", "b\t2\t2\t4", "c\t4\t3\t6", "d\t3\t4\t8")));
            var lsm = Open(() => new LogisRegreAnalLSM(new Form1()));
            // 1.5 lies outside 0 to 1.
            Assert.Equal("|目的変数の確率値は0以上1以下でなければなりません",
                Assert.Single(Calculate(lsm, "a\t0.2\t1", "b\t1.5\t2", "c\t0.7\t3")));
            var main2 = new Form1();
            var mlm = Open(() => new LogisRegreAnalMLM(main2));
            // 2 is neither 0 nor 1.
            Assert.Equal("|目的変数は0か1でなければなりません(両方の値が必要です)",
                Assert.Single(Calculate(mlm, "a\t0\t1", "b\t2\t2", "c\t1\t3")));
            // The limit is set on this dialog's own main form; with 5 steps the fit of the four
            // mixed 0/1 targets stops unconverged, and the statistic box stays empty.
            main2.attrbDef.setMVAIterationMax(5);
            Assert.Equal("|収束しませんでした(反復回数の上限 5 回)",
                Assert.Single(Calculate(mlm, "a\t0\t1", "b\t1\t2", "c\t0\t3", "d\t1\t4")));
            Assert.Equal("", UI.Text(mlm, "textBoxStatistic"));
        }

        [Fact]
        public void SigmoidFitsTellASingularDesignFromSeparationAndStepByTheDamping()
        {
            var mva = new MathMVA();
            double[] x = { 1, 2, 3, 4, 5, 6 }, coef = new double[2], se = new double[2], pEstim = new double[6];
            double logL = 0;
            int iter = 0;
            // A constant X is the intercept again: singular from the first step.
            Assert.Equal(1, mva.execLogisticRegreAnalLSM(6, 1, new double[] { 3, 3, 3, 3, 3, 3 }, new double[] { 0.1, 0.2, 0.3, 0.4, 0.5, 0.6 },
                1e-10, 10000, 0.1, coef, pEstim, ref iter));
            // Completely separated 0/1 data: the coefficients grow without end.
            Assert.Equal(2, mva.execLogisticRegreAnalMLM(6, 1, x, new double[] { 0, 0, 0, 1, 1, 1 }, 1e-10, 10000, 0.1, coef, se, pEstim, ref logL, ref iter));
            // The damping scales each step: a full Newton step reaches the same fit in far fewer steps.
            double[] y = { 0, 1, 0, 0, 1, 1 };
            int iterFull = 0;
            // The same data are fitted with damping 0.1 and then 1.0; both return 0 and agree on
            // the slope to 8 decimals.
            Assert.Equal(0, mva.execLogisticRegreAnalMLM(6, 1, x, y, 1e-10, 10000, 0.1, coef, se, pEstim, ref logL, ref iter));
            double slope = coef[1];
            Assert.Equal(0, mva.execLogisticRegreAnalMLM(6, 1, x, y, 1e-10, 10000, 1.0, coef, se, pEstim, ref logL, ref iterFull));
            Assert.Equal(slope, coef[1], 8);
            // The damped run needs over 100 iterations and the full step fewer than 20; both
            // counts are shown if the check fails.
            Assert.True(iterFull < 20 && iter > 100, iterFull + " / " + iter);
        }
    }
}
