/*
 * Drives four test dialogs end to end: the one-sample t test with its one-sided variants, the
 * paired t test, the Wilcoxon signed-rank test and Bartlett's test of three or more variances.
 * Each test pastes labelled tab-separated rows, calculates, reads result boxes as numbers or exact
 * texts, and opens the plot windows, each of which must be the single window that closes. The
 * refusal tests expect the same message both when pasting and when calculating, which shows that
 * the input is checked at both steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>
    /// MeanTesting1, MeanTesting4, SignRankTest and VarTesting2. The expected values were worked
    /// out with scipy 1.10 (ttest_1samp, ttest_rel, wilcoxon(correction=False, method='approx'),
    /// bartlett, and t / norm / chi2 quantiles).
    /// </summary>
    public class MeanVarianceTestTests
    {
        /// <summary>
        /// Pastes tab-separated lines, the first a label row, into the dialog's grid; returns the
        /// messages shown meanwhile.
        /// </summary>
        static List<string> Paste(Form form, params string[] lines)
        {
            UI.Get<CheckBox>(form, "checkBoxUseLabel").Checked = true;
            // Lines are joined with CRLF, and one more CRLF ends the last row.
            return UI.Paste(form, "button_ExcelData1Paste", string.Join("\r\n", lines) + "\r\n").ConvertAll(UI.Describe);
        }

        static double Num(Form form, string box)
        {
            return double.Parse(UI.Text(form, box));
        }

        static void Select(Form form, string radio)
        {
            UI.Get<RadioButton>(form, radio).Checked = true;
        }

        /// <summary>
        /// The eight weights sum to 43.8, so the mean is 5.475.
        /// </summary>
        static readonly string[] OneSample =
            { "ID\tweight", "a\t5.1", "b\t4.9", "c\t5.6", "d\t5.8", "e\t6.0", "f\t5.4", "g\t5.7", "h\t5.3" };

        [Fact]
        public void OneSampleTTestAgainstTheGivenValue()
        {
            var f = new MeanTesting1(new Form1());
            Assert.Empty(Paste(f, OneSample));
            UI.Set(f, "textBoxMu0", "5");
            UI.Click(f, "button_ExecCalc");
            Assert.Equal(5.475, Num(f, "textBoxSampleMean1"), 5);
            Assert.Equal(0.1364286, Num(f, "textBoxUnbiasedVariance1"), 5);
            Assert.Equal("7", UI.Text(f, "textBoxFreedom"));
            // t = 0.475/√(0.1364286/8) = 0.475/0.13059 = 3.637 with 7 degrees of freedom; p is
            // shown in percent.
            Assert.Equal(3.637357, Num(f, "textBoxTValue"), 5);
            Assert.Equal(0.8316, Num(f, "textBoxPValue"), 4);
            Assert.Equal(-2.364624, Num(f, "textBoxAcceptance1"), 5);
            Assert.Equal(2.364624, Num(f, "textBoxAcceptance2"), 5);
            // The effect size is 0.475/√0.1364286 = 1.286.
            Assert.Equal(1.285999, Num(f, "textBoxEffectSize"), 5);
            Assert.Equal("有意：帰無仮説(母平均値は指定値に等しい)を棄却する", UI.Text(f, "textBoxResult"));
            Assert.IsType<TDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(f, "buttonDrawDistribution"))));
            Assert.IsType<PlotDataGraphForm0>(Assert.Single(UI.Closing(() => UI.Click(f, "buttonDrawGraph1"))));
        }

        [Fact]
        public void OneSidedTestsHaveAnOpenSideAndTheirOwnTail()
        {
            var f = new MeanTesting1(new Form1());
            Assert.Empty(Paste(f, OneSample));
            UI.Set(f, "textBoxMu0", "5");

            // t = 3.64 lies in the left test's region [t(0.05), +inf): not significant, p = F(t).
            Select(f, "radioButtonLeftSide");
            UI.Click(f, "button_ExecCalc");
            Assert.Equal(-1.894579, Num(f, "textBoxAcceptance1"), 5);
            Assert.Equal("1E+30", UI.Text(f, "textBoxAcceptance2"));
            // In the left test, p is the lower tail at t = 3.64, so it is 99.58 %.
            Assert.Equal(99.58, Num(f, "textBoxPValue"), 2);
            Assert.Equal("有意でない：帰無仮説（母平均値は指定値に等しい)は棄却できない", UI.Text(f, "textBoxResult"));

            // Changing the side disables the plot until the next calculation.
            Select(f, "radioButtonRightSide");
            Assert.False(UI.Get<Button>(f, "buttonDrawDistribution").Enabled);
            UI.Click(f, "button_ExecCalc");
            Assert.Equal("-1E+30", UI.Text(f, "textBoxAcceptance1"));
            Assert.Equal(1.894579, Num(f, "textBoxAcceptance2"), 5);
            // The right-sided p is half the two-sided 0.8316 %.
            Assert.Equal(0.4158, Num(f, "textBoxPValue"), 4);
            Assert.Equal("有意：対立仮説(母平均値は指定値より大きい)を採択", UI.Text(f, "textBoxResult"));
            Assert.IsType<TDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(f, "buttonDrawDistribution"))));
        }

        [Fact]
        public void PairedTTestOnTheDifferences()
        {
            var f = new MeanTesting4(new Form1());
            // The differences 0.5 −0.1 0.8 0.7 0.1 0.4 have mean 0.4 and unbiased variance 0.6/5 =
            // 0.12.
            Assert.Empty(Paste(f, "ID\tbefore\tafter", "a\t12.1\t11.6", "b\t11.4\t11.5", "c\t13.0\t12.2",
                     "d\t12.7\t12.0", "e\t11.9\t11.8", "f\t12.5\t12.1"));
            UI.Click(f, "button_ExecCalc");
            Assert.Equal(12.26667, Num(f, "textBoxSampleMean1"), 4);
            Assert.Equal(11.86667, Num(f, "textBoxSampleMean2"), 4);
            Assert.Equal(0.4, Num(f, "textBoxMeanDiff"), 5);
            Assert.Equal(0.12, Num(f, "textBoxVarianceDiff"), 5);
            Assert.Equal("5", UI.Text(f, "textBoxFreedom"));
            // t = 0.4/√(0.12/6) = 2.828, and the effect size is 0.4/√0.12 = 1.1547.
            Assert.Equal(2.828427, Num(f, "textBoxTValue"), 5);
            Assert.Equal(3.674, Num(f, "textBoxPValue"), 3);
            Assert.Equal(2.570582, Num(f, "textBoxAcceptance2"), 5);
            Assert.Equal(1.154701, Num(f, "textBoxEffectSize"), 5);
            Assert.Equal("有意：帰無仮説(対応する２群の平均値は等しい)を棄却する", UI.Text(f, "textBoxResult"));
            Assert.IsType<TDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(f, "buttonDrawDistribution"))));
            Assert.IsType<PlotDataGraphForm4>(Assert.Single(UI.Closing(() => UI.Click(f, "buttonDrawGraph1"))));
        }

        [Fact]
        public void PairedDataNeedTwoPairsAndBothValuesOfEach()
        {
            var f = new MeanTesting4(new Form1());
            var tooFew = new[] { "|データ数が少なくてエラーです" };
            // One pair is too few, both when pasted and when calculating.
            Assert.Equal(tooFew, Paste(f, "ID\tx\ty", "a\t1\t2"));
            Assert.Equal(tooFew, UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            var unequal = new[] { "|第１群と第２群のデータ数が一致しません" };
            // Row b has no second value, so the columns hold 2 and 1 values.
            Assert.Equal(unequal, Paste(f, "ID\tx\ty", "a\t1\t2", "b\t3\t"));
            Assert.Equal(unequal, UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            // After the refusal, the t box stays empty.
            Assert.Equal("", UI.Text(f, "textBoxTValue"));
        }

        [Fact]
        public void SignedRankTestDropsZerosAndCorrectsForTies()
        {
            // d = 2 0 -1 3 2 3 -1 4 3 2: one zero dropped, ties of 2, 3 and 3 among |d|.
            var f = new SignRankTest(new Form1());
            Assert.Empty(Paste(f, "ID\tx\ty", "1\t10\t8", "2\t12\t12", "3\t9\t10", "4\t14\t11", "5\t11\t9",
                     "6\t13\t10", "7\t8\t9", "8\t15\t11", "9\t10\t7", "10\t12\t10"));
            UI.Click(f, "button_ExecCalc");
            // The nine nonzero |d| get ranks 1.5, 1.5, 4, 4, 4, 7, 7, 7, 9; the positive
            // differences sum to 42 and the negatives to 3.
            Assert.Equal(42, Num(f, "textBoxWValue"), 5);
            // The variance is 9·10·19/24 − (6+24+24)/48 = 70.125, so Z = (42 − 22.5)/8.374 =
            // 2.3286.
            Assert.Equal(2.328618, Num(f, "textBoxZValue"), 5);
            Assert.Equal(1.987933, Num(f, "textBoxPValue"), 4);
            Assert.Equal(-1.959964, Num(f, "textBoxAcceptance1"), 5);
            Assert.Equal("有意：帰無仮説(２群の分布に差がない)を棄却する", UI.Text(f, "textBoxResult"));
            Assert.IsType<NormalDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(f, "ButtonDrawDistribution"))));
            Assert.IsType<PlotDataGraphForm4>(Assert.Single(UI.Closing(() => UI.Click(f, "buttonDrawGraph1"))));

            // The same Z lies inside the 1% bounds.
            Select(f, "radioButton_1");
            // At the 1 % level the bound is 2.5758, which Z = 2.33 does not exceed.
            UI.Click(f, "button_ExecCalc");
            Assert.Equal(2.575829, Num(f, "textBoxAcceptance2"), 5);
            Assert.Equal("有意でない：帰無仮説（２群の分布に差がない)は棄却できない", UI.Text(f, "textBoxResult"));
        }

        [Fact]
        public void SignedRankTestNeedsTwoNonzeroDifferences()
        {
            var f = new SignRankTest(new Form1());
            // The differences are 0, −1 and 0, so only one is nonzero. The paste is accepted; the
            // refusal comes at calculation.
            Assert.Empty(Paste(f, "ID\tx\ty", "1\t5\t5", "2\t6\t7", "3\t4\t4"));
            Assert.Equal(new[] { "|差が０でないデータ数が少なくてエラーです" }, UI.Messages(() => UI.Click(f, "button_ExecCalc")));
        }

        /// <summary>Label row and one "ID, group, value" line for each "group:value".</summary>
        static string[] Groups(params string[] groupValues)
        {
            var lines = new string[groupValues.Length + 1];
            lines[0] = "ID\tgroup\tvalue";
            for (int i = 0; i < groupValues.Length; i++)
                lines[i + 1] = "id" + i.ToString("D2") + "\t" + groupValues[i].Replace(':', '\t');
            return lines;
        }

        [Fact]
        public void BartlettTestOfThreeGroups()
        {
            // Rows of the groups interleaved: the dialog collects them by label.
            var f = new VarTesting2(new Form1());
            // Group A has 5 values, B has 6 and C has 4. Table rows follow first appearance, so B
            // is row 1.
            Assert.Empty(Paste(f, Groups("A:8.1", "B:6.5", "C:8.0", "A:7.6", "B:9.8", "C:8.3", "A:9.0", "B:7.2", "C:8.1",
                           "A:8.4", "B:10.1", "C:7.8", "A:7.9", "B:8.8", "B:5.9")));
            UI.Click(f, "button_ExecCalc");
            var table = UI.Get<DataGridView>(f, "dataGridViewGroups");
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal("B", table[0, 1].Value);
            Assert.Equal("6", table[1, 1].Value);
            // B's unbiased variance is 15.575/5 = 3.115.
            Assert.Equal(3.115, double.Parse((string)table[3, 1].Value), 5);
            Assert.Equal("2", UI.Text(f, "textBoxFreedom"));
            // The degrees of freedom are the 3 groups minus 1; the bound is the 95 % point of
            // χ²(2), and p is in percent.
            Assert.Equal(11.48614, Num(f, "textBoxChi2Value"), 4);
            Assert.Equal(0.3205, Num(f, "textBoxPValue"), 4);
            Assert.Equal(5.991465, Num(f, "textBoxAcceptance2"), 5);
            Assert.Equal("有意：帰無仮説（各群の分散値は等しい)を棄却する", UI.Text(f, "textBoxResult"));
            Assert.IsType<ChiSquareDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(f, "buttonDrawDistribution"))));
            Assert.IsType<PlotDataGraphForm1>(Assert.Single(UI.Closing(() => UI.Click(f, "buttonDrawGraph1"))));
        }

        [Fact]
        public void BartlettTestNeedsThreeGroupsOfTwoAndAValidLevel()
        {
            var f = new VarTesting2(new Form1());
            var twoGroups = new[] { "|3群以上のデータが指定されていません" };
            // Only two groups is refused, at paste and at calculation.
            Assert.Equal(twoGroups, Paste(f, Groups("A:1", "A:2", "B:3", "B:5")));
            Assert.Equal(twoGroups, UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            var oneValue = new[] { "|群(C)のデータ数が少なくてエラーです" };
            // Group C has one value, and the message names the group.
            Assert.Equal(oneValue, Paste(f, Groups("A:1", "A:2", "B:3", "B:5", "C:4")));
            Assert.Equal(oneValue, UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            Assert.Empty(Paste(f, Groups("A:1", "A:2", "B:3", "B:5", "C:4", "C:6")));
            // The level must lie between 0.0 and 100.0; the message quotes the rejected 100.
            UI.Set(f, "textBoxSigLevel", "100");
            Assert.Equal(new[] { "|有意水準(0.0～100.0)が不正(100)です" }, UI.Messages(() => UI.Click(f, "button_ExecCalc")));
        }
    }
}
