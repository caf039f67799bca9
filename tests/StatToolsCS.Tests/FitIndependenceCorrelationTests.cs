/*
 * Drives four statistics dialogs through the UI helper, each with a fresh Form1 as owner. Data
 * enter either by typing rows into the grid or by pasting tab-separated lines. A test then clicks
 * calculate, reads the result boxes as numbers compared to a given number of decimal places, and
 * checks the kind of window a drawing button opens. The last test checks the single message each
 * dialog gives for too few data, a zero total or a zero variance.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>
    /// 適合性の検定, 独立性の検定, 相関係数 and 相関行列. The expected values come from scipy 1.10
    /// (chisquare, chi2_contingency(correction=False), chi2.ppf, pearsonr) and numpy corrcoef.
    /// Pasted text is ASCII: Mono's clipboard here does not carry other characters.
    /// </summary>
    public class FitIndependenceCorrelationTests
    {
        /// <summary>Types the rows into the grid's cells, as a user does in a directly editable grid.</summary>
        static void Type(Form form, params string[][] rows)
        {
            var grid = UI.Get<galroZa.advancedDataGridView>(form, "dataGridView1");
            // Each string array becomes one grid row, in the order row number, label, then the
            // values.
            foreach (string[] row in rows) grid.Rows.Add(row);
        }

        /// <summary>Copies the lines and presses 表データを貼り付け; returns the messages shown.</summary>
        static List<string> Paste(Form form, params string[] lines)
        {
            // The lines are joined with CRLF before pasting. Each window shown during the paste is
            // turned into a string by UI.Describe.
            return UI.Paste(form, "button_ExcelDataPaste", string.Join("\r\n", lines)).ConvertAll(UI.Describe);
        }

        static double Number(Form form, string box)
        {
            // Reads a result box as a double so the asserts can compare it to a chosen number of
            // decimal places.
            return double.Parse(UI.Text(form, box));
        }

        [Fact]
        public void GoodnessOfFitTestsTheCountsAgainstTheRatiosAndDrawsTheChiSquare()
        {
            var main = new Form1();
            var f = new GoodnessOfFitTesting(main);
            // The total is 120 and the ratios 1:1:2:3 give expected counts of 17.14, 17.14, 34.29
            // and 51.43. The deviations then give χ² ≈ 0.043 + 1.376 + 0.536 + 0.040 ≈ 1.994, with
            // 4 − 1 = 3 degrees of freedom.
            Type(f, new[] { "1", "A", "18", "1" }, new[] { "2", "B", "22", "1" },
                    new[] { "3", "C", "30", "2" }, new[] { "4", "D", "50", "3" });
            UI.Click(f, "button_ExecCalc");
            Assert.Equal("3", UI.Text(f, "textBoxFreedom"));
            Assert.Equal(1.9944444, Number(f, "textBoxChi2Value"), 5);
            Assert.Equal(7.8147279, Number(f, "textBoxAcceptance2"), 5);
            Assert.Equal(57.36, Number(f, "textBoxPValue"), 2);
            Assert.Equal("有意でない：帰無仮説（観測度数は期待度数に適合する)は棄却できない", UI.Text(f, "textBoxResult"));
            Assert.IsType<ChiSquareDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(f, "buttonDrawDistribution"))));
        }

        [Fact]
        public void IndependencyTestRejectsIndependenceOfAPastedTableAndShowsTheExpectedCounts()
        {
            var main = new Form1();
            var f = new IndependencyTest(main);
            UI.Get<CheckBox>(f, "checkBoxUseLabel").Checked = true;
            // The row totals are 40 and 60, the column totals 30, 40 and 30, and the grand total
            // is 100. So the expected count for m/yes is 40·30/100 = 12, which matches the
            // asserted table.
            Paste(f, "sex\tyes\tno\tundecided", "m\t20\t15\t5", "f\t10\t25\t25");
            UI.Click(f, "button_ExecCalc");
            Assert.Equal("2", UI.Text(f, "textBoxFreedom"));
            Assert.Equal(15.798611, Number(f, "textBoxChi2Value"), 4);
            Assert.Equal(5.9914645, Number(f, "textBoxAcceptance2"), 5);
            // The p box is in percent, so 0.0371 stands for p ≈ 0.000371.
            Assert.Equal(0.0371, Number(f, "textBoxPValue"), 4);
            Assert.Equal("有意：帰無仮説(２つの属性は独立である)を棄却する", UI.Text(f, "textBoxResult"));
            var expected = UI.Get<galroZa.advancedDataGridView>(f, "dataGridView2");
            // Column 4 carries the third value name because two columns come before the values.
            Assert.Equal("undecided", expected.Columns[4].HeaderText);
            Assert.Equal("f", expected[1, 1].Value);
            Assert.Equal(new object[] { "12", "16", "12", "18", "24", "18" },
                         new[] { expected[2, 0].Value, expected[3, 0].Value, expected[4, 0].Value,
                                 expected[2, 1].Value, expected[3, 1].Value, expected[4, 1].Value });
            Assert.IsType<ChiSquareDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(f, "buttonDrawDistribution"))));
        }

        [Fact]
        public void CorrelCoefGivesMeansVariancesAndRAndDrawsTheNamedScatter()
        {
            var main = new Form1();
            var f = new CorrelCoef(main);
            UI.Get<CheckBox>(f, "checkBoxUseLabel").Checked = true;
            // English is 1..6, so its mean and unbiased variance are both 3.5. Math has mean 27/6
            // = 4.5, and its squared deviations sum to 13.5, so 13.5/5 = 2.7. Correl2 is r², and
            // 0.878² ≈ 0.771.
            Paste(f, "name\tEnglish\tMath", "a\t1\t2", "b\t2\t4", "c\t3\t5", "d\t4\t4", "e\t5\t5", "f\t6\t7");
            UI.Click(f, "button_ExecCalc");
            Assert.Equal(new[] { "6", "3.5", "4.5", "3.5", "2.7" },
                         new[] { UI.Text(f, "textBoxNumData"), UI.Text(f, "textBoxMeanX"), UI.Text(f, "textBoxMeanY"),
                                 UI.Text(f, "textBoxVarianceX"), UI.Text(f, "textBoxVarianceY") });
            Assert.Equal(0.87831007, Number(f, "textBoxCorrel"), 6);
            Assert.Equal(0.77142857, Number(f, "textBoxCorrel2"), 6);
            var plot = Assert.IsType<PlotDataGraphForm5>(Assert.Single(UI.Closing(() => UI.Click(f, "buttonDrawGraph"))));
            Assert.Equal(new[] { "English", "Math" }, new[] { UI.Get<string>(plot, "m_valueName1"), UI.Get<string>(plot, "m_valueName2") });

            // A symbol size that is no number is reported under its name.
            var opened = UI.Closing(() => UI.Get<ToolStripMenuItem>(plot, "ToolStripMenuItemElipSize").PerformClick(), w =>
            {
                var size = w as SetElipSizeDlg;
                if (size == null) return;
                size.textBoxSize.Text = "abc";
                size.DialogResult = DialogResult.OK;
            });
            Assert.StartsWith("シンボルサイズ|", UI.Describe(opened[1]));
        }

        [Fact]
        public void CorrelMatrixFillsTheMatrixUnderTheVariableNamesAndDrawsTheChosenPair()
        {
            var main = new Form1();
            var f = new CorrelMatrix(main);
            UI.Get<CheckBox>(f, "checkBoxUseLabel").Checked = true;
            Paste(f, "ID\tA\tB\tC", "s1\t1\t2\t3", "s2\t2\t1\t5", "s3\t3\t5\t4", "s4\t4\t3\t8", "s5\t5\t6\t7");
            UI.Click(f, "button_ExecCalc");
            var matrix = UI.Get<galroZa.advancedDataGridView>(f, "dataGridView2");
            Assert.Equal(new object[] { "C", "C" }, new[] { matrix.Columns[4].HeaderText, matrix[1, 2].Value });
            double[] expected = { 1, 0.76249285, 0.83874214, 0.76249285, 1, 0.30232558, 0.83874214, 0.30232558, 1 };
            for (int k = 0; k < 9; k++)
                Assert.Equal(expected[k], double.Parse((string)matrix[k % 3 + 2, k / 3].Value), 6);
            // The selected cell in row 2 (C) and column 3 (B) picks the pair. The asserts expect C
            // as the first name and B's values as the second series.
            matrix.CurrentCell = matrix[3, 2];
            var plot = Assert.IsType<PlotDataGraphForm5>(Assert.Single(UI.Closing(() => UI.Click(f, "buttonDrawGraph"))));
            Assert.Equal("C", UI.Get<string>(plot, "m_valueName1"));
            Assert.Equal("B", UI.Get<string>(plot, "m_valueName2"));
            Assert.Equal(new double[] { 2, 1, 5, 3, 6 }, UI.Get<double[]>(plot, "m_data_value2"));
        }

        /// <summary>The one message the dialog shows when its calculation is pressed.</summary>
        static string Calculate(Form form)
        {
            // Assert.Single fails unless exactly one message appears.
            return Assert.Single(UI.Messages(() => UI.Click(form, "button_ExecCalc")));
        }

        [Fact]
        public void TooFewDataAZeroTotalOrAZeroVarianceGiveTheDialogsMessage()
        {
            var main = new Form1();
            const string tooFew = "|データ数が少なくてエラーです";

            var fit = new GoodnessOfFitTesting(main);
            Type(fit, new[] { "1", "A", "5", "1" });
            Assert.Equal(tooFew, Calculate(fit));
            Type(fit, new[] { "2", "B", "0", "1" });
            // The first count is set to 0 as well, so both counts are zero and their total is 0.
            UI.Get<galroZa.advancedDataGridView>(fit, "dataGridView1")[2, 0].Value = "0";
            Assert.Equal("|計算条件が不十分(度数の合計が０など)で計算できません", Calculate(fit));

            var independency = new IndependencyTest(main);
            Assert.Equal("|データ項目が足りません.少なくとも(ID,X1,X2)は必要です.",
                         Assert.Single(Paste(independency, "a\t1", "b\t2")));
            // The second column is all zeros, so its total is 0.
            Paste(independency, "a\t1\t0", "b\t2\t0");
            Assert.Equal("|計算条件が不十分(行または列の合計が０など)で計算できません", Calculate(independency));

            var coef = new CorrelCoef(main);
            Type(coef, new[] { "1", "a", "1", "2" }, new[] { "2", "b", "2", "3" });
            Assert.Equal(tooFew, Calculate(coef));
            Type(coef, new[] { "3", "c", "3", "3" });
            // The first row's Y becomes 3, so Y is 3, 3, 3 and its variance is 0.
            UI.Get<galroZa.advancedDataGridView>(coef, "dataGridView1")[3, 0].Value = "3";
            Assert.Equal("|計算条件が不十分(分散が０など)で計算できません", Calculate(coef));

            var matrix = new CorrelMatrix(main);
            Paste(matrix, "a\t1\t2", "b\t2\t2");
            Assert.Equal(tooFew, Calculate(matrix));
            // The second variable is constantly 2, so its variance is 0 while three rows are no
            // longer too few.
            Paste(matrix, "a\t1\t2", "b\t2\t2", "c\t3\t2");
            Assert.Equal("|計算条件が不十分(分散が０など)で計算できません", Calculate(matrix));
        }
    }
}
