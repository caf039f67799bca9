/*
 * Checks the canonical discriminant and canonical correlation dialogs against precomputed values.
 * Data arrive as '|'-separated rows pasted through each dialog's paste buttons. After calculate,
 * fixed cells of the result grid are compared with Near. The test windows are read through the
 * callback of UI.Closing before they are gone. The refusal tests collect the single message from
 * each bad data set and look for a phrase in it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>
    /// Canonical discriminant and canonical correlation analysis. Expected values come from
    /// numpy/scipy: eig of W⁻¹B scaled to v'(W/(n-g))v = 1, and eig of R11⁻¹R12R22⁻¹R21.
    /// </summary>
    public class CanonicalTests
    {
        /// <summary>
        /// There are twelve samples in three groups of four, each with an ID, a group and three
        /// measurements.
        /// </summary>
        const string Groups3 =
            "s1 A 5.1 3.5 1.4|s2 A 4.9 3.0 1.6|s3 A 4.7 3.4 1.3|s4 A 5.4 3.9 1.9|" +
            "s5 B 6.4 3.2 4.5|s6 B 5.9 2.7 4.2|s7 B 6.1 3.0 4.9|s8 B 5.6 3.6 4.8|" +
            "s9 C 6.3 3.3 5.0|s10 C 6.9 2.8 5.4|s11 C 6.0 2.9 4.6|s12 C 7.2 3.1 5.9";

        /// <summary>Rows separated by '|', fields by spaces, pasted through the dialog's button.</summary>
        static void Paste(Form form, string button, string rows)
        {
            // Every row, the last included, ends in CRLF after its spaces become tabs.
            Assert.Empty(UI.Paste(form, button, string.Join("", rows.Split('|').Select(r => r.Replace(' ', '\t') + "\r\n"))));
        }

        static void Near(double expected, object cell)
        {
            // The tolerance is 1e-5 relative plus 1e-6 absolute, so an expected value near zero
            // still gets a small band. The cell's Value must be a string, or the cast fails.
            Assert.InRange(double.Parse((string)((DataGridViewCell)cell).Value), expected - 1e-5 * Math.Abs(expected) - 1e-6,
                           expected + 1e-5 * Math.Abs(expected) + 1e-6);
        }

        static CanonDiscAnal Discriminant(string rows)
        {
            var f = new CanonDiscAnal(new Form1());
            Paste(f, "button_ExcelDataPaste", rows);
            return f;
        }

        [Fact]
        public void CanonicalDiscriminantAnalysisShowsItsResultsAndOpensItsWindows()
        {
            var f = Discriminant(Groups3);
            Assert.Empty(UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            var g = UI.Get<DataGridView>(f, "dataGridView2");
            // Grid cells are addressed [column, row], and columns 2 and 3 hold the first and
            // second function.
            Near(34.4185809, g[2, 0]); Near(0.283661262, g[3, 0]);                  // eigenvalues
            // Each canonical correlation is √(λ/(1+λ)), e.g. √(34.4186/35.4186) ≈ 0.98578.
            Near(0.985782041, g[2, 3]); Near(0.470083273, g[3, 3]);                 // canonical correlations
            Near(1.33889775, g[2, 4]); Near(-13.1065386, g[3, 4]);                  // constants
            Near(-1.70552899, g[2, 5]); Near(3.65115752, g[2, 7]); Near(-1.24213996, g[3, 7]);
            Near(-7.13832904, g[2, 8]); Near(0.52400342, g[3, 10]);                 // centroids A, C
            // Wilks' Λ is the product of 1/(1+λ): 0.028234 · 0.77903 ≈ 0.021995.
            Near(0.0219947185, g[2, 11]);                                           // Wilks' Λ
            Assert.Equal(new[] { "0", "2", "2" }, new[] { 2, 3, 4 }.Select(col => (string)g[col, 15].Value)); // hits of C
            // 83.33% is 10 of 12 samples, which fits all of A and B plus the 2 C samples counted
            // in column 4.
            Near(83.3333333, g[2, 16]);
            Near(-7.89458746, g[2, 18]); Near(0.4864919, g[3, 18]);                 // s1's scores
            Assert.Equal("B", g[4, 26].Value);                                      // s9 is taken for B

            string chi = null, fTest = null;
            // The second delegate sees each window as it is collected, so the text boxes are read
            // there. The collection comes back in click order, which Assert.Collection relies on.
            var windows = UI.Closing(() =>
            {
                UI.Click(f, "button_KaiTest");
                UI.Click(f, "button_FTest");
                UI.Click(f, "button_Distribute");
            }, w =>
            {
                if (w is CanonDiscAnalTest2)
                    chi = string.Join(" ", new[] { "textBoxChi2Value", "textBoxFreedom", "textBoxPValue", "textBoxAcceptance2" }.Select(b => UI.Text(w, b)));
                if (w is CanonDiscAnalTest1)
                    fTest = string.Join(" ", new[] { "textBoxFValue", "textBoxFreedom1", "textBoxFreedom2", "textBoxPValue", "textBoxAcceptance2" }.Select(b => UI.Text(w, b)));
            });
            Assert.Collection(windows, w => Assert.IsType<CanonDiscAnalTest2>(w), w => Assert.IsType<CanonDiscAnalTest1>(w),
                              w => Assert.IsType<PlotDataGraphForm8>(w));
            var c = chi.Split(' ');
            // χ² = −(n − 1 − (p + g)/2)·ln Λ = −(11 − 3)·ln 0.021995 ≈ 30.536, with df p(g − 1) =
            // 3·2 = 6. 12.5916 is the 95% point of χ² with 6 df.
            Assert.Equal(30.5356234, double.Parse(c[0]), 6);
            Assert.Equal(new[] { "6", "0.003108" }, new[] { c[1], c[2] });
            Assert.Equal(12.5915872, double.Parse(c[3]), 6);
            var t = fTest.Split(' ');
            Assert.Equal(13.3998854, double.Parse(t[0]), 6);
            Assert.Equal(new[] { "6", "14", "0.004304" }, new[] { t[1], t[2], t[3] });
            Assert.Equal(2.84772600, double.Parse(t[4]), 6);
        }

        [Fact]
        public void OneDimensionIsPaddedToTwoForTheDistribution()
        {
            // Only the first eight rows are kept, giving two groups, A and B, and so a single
            // discriminant function.
            var f = Discriminant(string.Join("|", Groups3.Split('|').Take(8)));
            Assert.Empty(UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            int dims = 0;
            // Reads the plot window's member m_mData, which must be 2 even though there is one
            // function.
            var windows = UI.Closing(() => UI.Click(f, "button_Distribute"), w => dims = UI.Get<int>(w, "m_mData"));
            Assert.IsType<PlotDataGraphForm8>(Assert.Single(windows));
            Assert.Equal(2, dims);
        }

        [Fact]
        public void CanonicalDiscriminantAnalysisRefusesOneGroupTooFewSamplesAndASingularMatrix()
        {
            // The cases are: one group only; four samples in total; and a third column that equals
            // the sum of the first two, which makes the within-group matrix singular.
            string[] cases =
            {
                "a A 1 2 3|b A 2 1 4|c A 3 3 1|d A 4 2 2|e A 5 4 3",
                "a A 1 2 3|b A 2 1 4|c B 3 3 1|d B 4 2 2",
                "a A 1 2 3|b A 2 1 3|c A 3 3 6|d B 4 2 6|e B 5 4 9|f B 6 1 7",
            };
            var texts = cases.Select(rows =>
            {
                var f = Discriminant(rows);
                return Assert.Single(UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            }).ToArray();
            Assert.Contains("群が１つしかありません", texts[0]);
            Assert.Contains("データ件数(4)が足りません", texts[1]);
            Assert.Contains("iret = -2", texts[2]);
        }

        static CanonCorrel2 Correlation(string xRows, string yRows)
        {
            var f = new CanonCorrel2(new Form1());
            Paste(f, "button_ExcelData1Paste", xRows);
            Paste(f, "button_ExcelData2Paste", yRows);
            return f;
        }

        [Fact]
        public void CanonicalCorrelationAnalysisShowsCorrelationsTestsCoefficientsAndVariates()
        {
            // The first field of every row is an ID, so each side has two variables over ten
            // samples.
            var f = Correlation("1 3 5|2 4 6|3 2 4|4 5 7|5 6 5|6 7 9|7 5 6|8 8 8|9 6 9|10 4 3",
                                "1 2 7|2 4 6|3 1 5|4 5 8|5 4 4|6 8 9|7 4 5|8 7 7|9 7 9|10 3 4");
            Assert.Empty(UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            var g = UI.Get<DataGridView>(f, "dataGridView3");
            Near(0.9742235, g[2, 0]); Near(0.87446715, g[3, 0]);
            // Bartlett's χ² is −(n − 1 − (p + q + 1)/2)·ln Π(1 − r²). For the first function this
            // is −6.5·ln(0.05088·0.23531) ≈ 28.76, with df pq = 4. The second uses only (1 − r₂²)
            // and df (p − 1)(q − 1) = 1.
            Near(28.7623706, g[2, 2]); Near(9.40461176, g[3, 2]);
            Assert.Equal(new[] { "4", "1" }, new[] { (string)g[2, 3].Value, (string)g[3, 3].Value });
            Assert.Equal(new[] { "0.0008736", "0.2164" }, new[] { (string)g[2, 4].Value, (string)g[3, 4].Value });
            Near(0.46720366, g[2, 5]); Near(-1.37104306, g[3, 6]);                  // a
            Near(0.94396658, g[2, 7]); Near(-1.3897383, g[3, 8]);                   // b
            Near(-0.86541337, g[2, 9]); Near(-1.56456904, g[3, 19]);                // u and v of the first sample
        }

        [Fact]
        public void CanonicalCorrelationAnalysisRefusesUnmatchedTooFewOrSingularData()
        {
            // The cases are: six X rows against five Y rows; four samples; and a Y column that is
            // constantly 2, which gives a singular matrix.
            string x = "1 3 5|2 4 6|3 2 4|4 5 7|5 6 5|6 7 9";
            var texts = new[]
            {
                Correlation(x, "1 2|2 4|3 1|4 5|5 4"),
                Correlation("1 3 5|2 4 6|3 2 4|4 5 7", "1 2 7|2 4 6|3 1 5|4 5 8"),
                Correlation(x, "1 2|2 2|3 2|4 2|5 2|6 2"),
            }.Select(f => Assert.Single(UI.Messages(() => UI.Click(f, "button_ExecCalc")))).ToArray();
            Assert.Contains("データ件数が一致しません", texts[0]);
            Assert.Contains("データ件数(4)が足りません", texts[1]);
            Assert.Contains("iret = -2", texts[2]);
        }
    }
}
