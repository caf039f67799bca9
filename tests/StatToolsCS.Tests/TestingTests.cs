/*
 * Runs the two-sample and single-sample test dialogs on data pasted as tab-separated text with an
 * ID column. Each test pastes both groups with checkBoxUseLabel on, presses the calculate button
 * and compares the result text boxes with fixed strings. It then presses each plot button and
 * checks the window type it opens. Two tests check what stays in a grid or text box after a paste
 * that is declined, holds only the label row, or replaces earlier data.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>The two-group tests, with data pasted as a user pastes it.</summary>
    public class TestingTests
    {
        /// <summary>
        /// Group1 has six values with mean 33.5 / 6 ≈ 5.5833, and Group2 has five values with mean
        /// 22.6 / 5 = 4.52.
        /// </summary>
        const string Group1 = "ID\tValue\r\na\t5.1\r\nb\t4.9\r\nc\t6.2\r\nd\t5.8\r\ne\t6.0\r\nf\t5.5\r\n";
        const string Group2 = "ID\tValue\r\ng\t4.1\r\nh\t4.5\r\ni\t5.0\r\nj\t4.8\r\nk\t4.2\r\n";

        /// <summary>
        /// checkBoxUseLabel is checked before pasting because every data string here begins with an
        /// "ID\tValue" label row and an ID column.
        /// </summary>
        static void PasteBoth(Form form, string paste1, string paste2, string g1 = Group1, string g2 = Group2)
        {
            UI.Get<CheckBox>(form, "checkBoxUseLabel").Checked = true;
            UI.Paste(form, paste1, g1);
            UI.Paste(form, paste2, g2);
        }

        /// <summary>
        /// Each button must open exactly one window, and the window types come back in the order of
        /// the buttons given.
        /// </summary>
        static Type[] Opened(Form form, params string[] buttons)
        {
            return Array.ConvertAll(buttons, b => Assert.Single(UI.Closing(() => UI.Click(form, b))).GetType());
        }

        [Fact]
        public void StudentTestRejectsEqualMeansAndOpensItsWindows()
        {
            var form = new MeanTesting2(new Form1());
            PasteBoth(form, "button_ExcelData1Paste", "button_ExcelData2Paste");
            UI.Click(form, "button_ExecCalc");
            // Pooled degrees of freedom are n1 + n2 − 2 = 6 + 5 − 2 = 9.
            Assert.Equal("9", UI.Text(form, "textBoxFreedom"));
            Assert.Equal("3.825583", UI.Text(form, "textBoxTValue"));
            Assert.Equal("0.4055", UI.Text(form, "textBoxPValue"));
            // Only the prefix of the verdict text is checked, so the wording after it can change.
            Assert.StartsWith("有意：", UI.Text(form, "textBoxResult"));
            Assert.Equal(new[] { typeof(PlotDataGraphForm0), typeof(PlotDataGraphForm9), typeof(TDistFuncForm) },
                Opened(form, "buttonDrawGraph1", "buttonDrawGraph2", "buttonDrawDistribution"));
        }

        [Fact]
        public void WelchTestUsesItsOwnStatisticAndOpensItsWindows()
        {
            var form = new MeanTesting3(new Form1());
            // The three extra values give Group2 eight values in all, which is the source of the
            // pooled df of 12 in the comment below.
            PasteBoth(form, "button_ExcelData1Paste", "button_ExcelData2Paste", Group1, Group2 + "l\t3.0\r\nm\t6.5\r\nn\t2.9\r\n");
            UI.Click(form, "button_ExecCalc");
            Assert.Equal("10", UI.Text(form, "textBoxFreedom"));   // 10.18; the pooled df would be 12
            Assert.Equal("2.641608", UI.Text(form, "textBoxTValue"));
            Assert.Equal(new[] { typeof(PlotDataGraphForm0), typeof(PlotDataGraphForm9), typeof(TDistFuncForm) },
                Opened(form, "buttonDrawGraph1", "buttonDrawGraph2", "buttonDrawDistribution"));
            // Opening the plot windows must leave the calculated result unchanged.
            Assert.Equal("10", UI.Text(form, "textBoxFreedom"));

            // New data in the second group blanks the result of the old data.
            UI.Paste(form, "button_ExcelData2Paste", Group2);
            Assert.Equal("", UI.Text(form, "textBoxTValue"));
            Assert.False(UI.Get<Button>(form, "buttonDrawDistribution").Enabled);
        }

        [Fact]
        public void APasteDeclinedOrOfTheLabelAloneKeepsTheGridsData()
        {
            // Each case names a dialog factory, the paste button to press and the grid that button
            // fills.
            var cases = new (Func<Form1, Form> Dialog, string Paste, string Grid)[] {
                (m => new MeanTesting1(m), "button_ExcelData1Paste", "dataGridView1"),
                (m => new MeanTesting2(m), "button_ExcelData1Paste", "dataGridView1"),
                (m => new MeanTesting2(m), "button_ExcelData2Paste", "dataGridView2"),
                (m => new MeanTesting3(m), "button_ExcelData1Paste", "dataGridView1"),
                (m => new MeanTesting3(m), "button_ExcelData2Paste", "dataGridView2"),
                (m => new VarTesting1(m), "button_ExcelData1Paste", "dataGridView1"),
                (m => new VarTesting1(m), "button_ExcelData2Paste", "dataGridView2"),
                (m => new WilcoxonRankSumTest(m), "button_ExcelData1Paste", "dataGridView1"),
                (m => new WilcoxonRankSumTest(m), "button_ExcelData2Paste", "dataGridView2"),
                (m => new IntervalEstimation1(m), "button_ExcelDataPaste", "dataGridView1"),
                (m => new VerifyNormal(m), "button_ExcelDataPaste", "dataGridView1"),
                (m => new GoodnessOfFitTesting(m), "button_ExcelDataPaste", "dataGridView1") };
            foreach (var c in cases)
            {
                var form = c.Dialog(new Form1());
                UI.Get<CheckBox>(form, "checkBoxUseLabel").Checked = true;
                // GoodnessOfFitTesting takes an extra column, so every row, the label row
                // included, gets "\t1" appended.
                string more = form is GoodnessOfFitTesting ? "\t1" : "";
                UI.Paste(form, c.Paste, "ID\tValue" + more + "\r\na\t7" + more + "\r\nb\t8" + more + "\r\nc\t9" + more + "\r\n");
                UI.Paste(form, c.Paste, "Value\r\n5\r\n6\r\n");   // a field short: the offer of serial IDs, declined
                UI.Paste(form, c.Paste, "ID\tValue\r\n");          // the label row alone
                // The form name and paste button are put on both sides, so a failing case names
                // itself in the assertion message; column 2 of row 0 must still hold 7 from the
                // first paste.
                Assert.Equal(form.Name + c.Paste + " 7", form.Name + c.Paste + " " + UI.Get<DataGridView>(form, c.Grid)[2, 0].Value);
            }
        }

        [Fact]
        public void FTestOfTwoVariancesKeepsEqualVariancesAndOpensItsWindows()
        {
            var form = new VarTesting1(new Form1());
            PasteBoth(form, "button_ExcelData1Paste", "button_ExcelData2Paste");
            UI.Click(form, "button_ExecCalc");
            // F is the ratio of the unbiased variances: Group1 gives 1.3083 / 5 ≈ 0.26167 and
            // Group2 gives 0.588 / 4 = 0.147, so 0.26167 / 0.147 ≈ 1.780.
            Assert.Equal("1.780045", UI.Text(form, "textBoxＦValue"));
            // The lower acceptance bound shows as "0", which fits the one-sided bound noted below.
            Assert.Equal(new[] { "0", "29.81" }, new[] { UI.Text(form, "textBoxAcceptance1"), UI.Text(form, "textBoxPValue") });
            Assert.Equal(6.256057, double.Parse(UI.Text(form, "textBoxAcceptance2")), 5);   // one-sided: F(5, 4; 0.95)
            Assert.StartsWith("有意でない", UI.Text(form, "textBoxResult"));
            Assert.Equal(new[] { typeof(PlotDataGraphForm0), typeof(PlotDataGraphForm9), typeof(FisherDistFuncForm) },
                Opened(form, "buttonDrawGraph1", "buttonDrawGraph2", "buttonDrawDistribution"));
        }

        [Fact]
        public void WilcoxonDataPlotReportsAnEmptyValueCellByName()
        {
            var form = new WilcoxonRankSumTest(new Form1());
            PasteBoth(form, "button_ExcelData1Paste", "button_ExcelData2Paste");
            // Clearing row 0's value cell makes the plot button report the empty cell, named by
            // its column, instead of drawing.
            UI.Get<DataGridView>(form, "dataGridView1")[2, 0].Value = null;
            // The message box title is empty, so its description starts with "|".
            Assert.Equal(new[] { "|Valueが指定されていません" }, UI.Messages(() => UI.Click(form, "buttonDrawGraph1")));
        }

        [Fact]
        public void WilcoxonRankSumTestRanksTiesAndOpensItsWindows()
        {
            var form = new WilcoxonRankSumTest(new Form1());
            // The eleven pooled values are 1, 2, 2, 2, 3, 4, 4, 5, 6, 7, 8, so each tied value
            // takes the mean of its ranks: the 2s rank 3 and the 4s rank 6.5.
            PasteBoth(form, "button_ExcelData1Paste", "button_ExcelData2Paste",
                "ID\tValue\r\na\t1\r\nb\t2\r\nc\t2\r\nd\t3\r\ne\t5\r\n", "ID\tValue\r\nf\t2\r\ng\t4\r\nh\t4\r\ni\t6\r\nj\t7\r\nk\t8\r\n");
            UI.Click(form, "button_ExecCalc");
            // W is the first group's rank sum, 1 + 3 + 3 + 5 + 8 = 20; the second group's sum is
            // 46, and together they give 11·12/2 = 66.
            Assert.Equal("20", UI.Text(form, "textBoxWValue"));
            Assert.StartsWith("6.4768", UI.Text(form, "textBoxPValue"));
            Assert.StartsWith("有意でない", UI.Text(form, "textBoxResult"));
            // The distribution button's field name starts with a capital B, unlike the others.
            Assert.Equal(new[] { typeof(NormalDistFuncForm), typeof(PlotDataGraphForm0) },
                Opened(form, "ButtonDrawDistribution", "buttonDrawGraph1"));
        }
    }
}
