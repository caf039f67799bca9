/*
 * Checks quantification I, which has a numeric target, and quantification II, which has a group
 * target, the latter both on its own and through canonical discriminant analysis. Each test pastes
 * tab-separated rows into a dialog, presses 計算 and compares fixed cells of dataGridView2 with
 * reference values within a tolerance. It then opens the plot and estimation windows inside
 * UI.Closing, whose callback works each window while it is still open and reads what it shows. The
 * last test runs one faulty data set per dialog and checks the wording of the single message each
 * one produces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>
    /// Quantification I and II and quantification II through canonical discriminant analysis.
    /// Expected values come from numpy/scipy: lstsq on the dummy variables (partial correlations
    /// from the residuals of the other items' scores), scipy.linalg.eigh(B, T) for the correlation
    /// ratios and eigh(B, W) for the canonical discriminant analysis, scipy.stats for the tests.
    /// </summary>
    public class QuantificationTests
    {
        /// <summary>
        /// Twelve samples in three groups of four, each with a three-category item and a
        /// two-category item; there is no header row, so the items keep default names.
        /// </summary>
        const string Groups =
            "s1 G1 a1 b1|s2 G1 a1 b2|s3 G1 a2 b1|s4 G1 a1 b1|s5 G2 a2 b2|s6 G2 a3 b2|" +
            "s7 G2 a2 b1|s8 G2 a3 b2|s9 G3 a3 b1|s10 G3 a3 b2|s11 G3 a2 b1|s12 G3 a3 b1";

        /// <summary>Rows separated by '|', fields by spaces, pasted through the dialog's button.</summary>
        static T Pasted<T>(T form, string rows, bool useLabel = false) where T : Form
        {
            // The label checkbox is set before the paste, so the first row is read as names only
            // when the caller asks for it.
            UI.Get<CheckBox>(form, "checkBoxUseLabel").Checked = useLabel;
            // Each row becomes a CRLF line and each space a tab, so two spaces in a row leave an
            // empty cell; the paste must raise no message.
            Assert.Empty(UI.Paste(form, "button_ExcelDataPaste", string.Join("", rows.Split('|').Select(r => r.Replace(' ', '\t') + "\r\n"))));
            return form;
        }

        static void Near(double expected, DataGridView grid, int col, int row)
        {
            // The tolerance is 1e-5 relative plus 1e-6 absolute, so an expected 0 still matches a
            // shown value within 1e-6 of it.
            Assert.InRange(double.Parse((string)grid[col, row].Value), expected - 1e-5 * Math.Abs(expected) - 1e-6,
                           expected + 1e-5 * Math.Abs(expected) + 1e-6);
        }

        static void Row(DataGridView grid, int row, params string[] cells)
        {
            // The cells are compared as text from column 2 on, for as many columns as cells are
            // given.
            Assert.Equal(cells, Enumerable.Range(2, cells.Length).Select(col => (string)grid[col, row].Value));
        }

        static void Values(string shown, params double[] expected)
        {
            // The caller joins the box texts with spaces, so each word parses as one value.
            var values = shown.Split(' ').Select(double.Parse).ToArray();
            Assert.Equal(expected.Length, values.Length);
            for (int j = 0; j < values.Length; j++)
            {
                Assert.InRange(values[j], expected[j] * (1 - 1e-4), expected[j] * (1 + 1e-4));
            }
        }

        /// <summary>Chooses the categories in Quant2Estim, estimates, and returns the shown values.</summary>
        static string Estimate(Form window, params string[] categories)
        {
            var grid = UI.Get<DataGridView>(window, "dataGridView1");
            for (int k = 0; k < categories.Length; k++)
            {
                // Row k, column 2 takes the category chosen for item k, in item order.
                grid[2, k].Value = categories[k];
            }
            UI.Click(window, "button_ExecCalc");
            // The combo box holds one line per dimension, and the lines are joined with ';'.
            return string.Join(";", UI.Get<ComboBox>(window, "comboBoxValues").Items.Cast<string>());
        }

        [Fact]
        public void QuantificationIShowsScoresRangesCorrelationsAndPredictions()
        {
            var f = Pasted(new Quant1Anal(new Form1()), "ID Sales Area Size|s1 12.0 a1 b1|s2 15.5 a2 b1|s3 9.0 a1 b2|s4 20.0 a3 b1|" +
                "s5 14.0 a2 b2|s6 18.5 a3 b2|s7 11.0 a1 b1|s8 16.0 a2 b1|s9 21.5 a3 b1|s10 13.0 a2 b2", true);
            Assert.Empty(UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            var g = UI.Get<DataGridView>(f, "dataGridView2");
            // The sales add up to 150.5 over 10 samples, and the constant is their mean, 15.05.
            Near(15.05, g, 3, 0);                                                   // constant = mean of y
            Assert.Equal("Area", g[1, 1].Value);
            // The range is the highest minus the lowest category score: 4.79524 − (−4.53810) =
            // 9.33333.
            Near(9.33333333, g, 4, 1); Near(0.99140459, g, 5, 1);                   // range, partial correlation
            // The counts of a1, a2 and a3 are 3, 4 and 3.
            Assert.Equal(new[] { "3", "4", "3" }, new[] { 2, 3, 4 }.Select(r => (string)g[2, r].Value));
            Near(-4.53809524, g, 3, 2); Near(-0.19285714, g, 3, 3); Near(4.79523810, g, 3, 4);
            // For Size the range is 0.92857 − (−1.39286) = 2.32143.
            Near(2.32142857, g, 4, 5); Near(0.92203114, g, 5, 5);
            Near(0.92857143, g, 3, 6); Near(-1.39285714, g, 3, 7);
            Near(0.99220076, g, 3, 8); Near(0.98446235, g, 3, 9);                   // R, R²
            // s1 is a1 and b1: 15.05 − 4.53810 + 0.92857 = 11.44048, and 12.0 − 11.44048 gives the
            // residual 0.55952.
            Near(11.44047619, g, 3, 11); Near(0.55952381, g, 4, 11);                // s1: ŷ, residual
            // Row 20 is s10 (a2, b2): 15.05 − 0.19286 − 1.39286 = 13.46429.
            Near(13.46428571, g, 3, 20);
        }

        [Fact]
        public void QuantificationIIShowsScoresCentroidsHitsAndEstimatesANewPattern()
        {
            var f = Pasted(new Quant2Anal(new Form1()), Groups);
            Assert.Empty(UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            var g = UI.Get<DataGridView>(f, "dataGridView2");
            // There are two dimensions, one per column, and the first has the larger correlation
            // ratio.
            Near(0.727781634, g, 2, 0); Near(0.319989066, g, 3, 0);                 // η²
            Row(g, 1, "0", "0");                                                    // constant
            Near(2.43155961, g, 2, 2); Near(1.64371621, g, 3, 2);                   // ranges of Item1
            Near(-1.639238356, g, 2, 3); Near(0.128606447, g, 3, 3);                // a1
            Near(0.792321257, g, 2, 5); Near(-0.773409352, g, 3, 5);                // a3
            Near(0.22010940, g, 2, 6); Near(1.94912226, g, 3, 6);                   // ranges of Item2
            Near(-0.091712251, g, 2, 7); Near(1.136987983, g, 3, 8);                // b1, b2
            Near(-1.206356868, g, 2, 9); Near(-0.68733401, g, 3, 11);               // centroids G1, G3
            // The four G3 samples were assigned none to G1, two to G2 and two to G3.
            Row(g, 15, "0", "2", "2");                                              // hits of G3
            // 75 % is 9 of the 12 samples assigned to their own group.
            Near(75, g, 2, 16);
            Near(-1.730950607, g, 2, 18); Near(-0.683527827, g, 3, 18);             // s1
            // The sample rows start at 18, so row 29 is s12; column 4 holds its assigned group.
            Assert.Equal("G3", g[4, 29].Value);

            int dims = 0, points = 0;
            string estimate = null;
            var windows = UI.Closing(() =>
            {
                // Both buttons are pressed inside one UI.Closing, and the callback handles each
                // window in the order it opens.
                UI.Click(f, "button_Distribute");
                UI.Click(f, "button_Estimate");
            }, w =>
            {
                if (w is PlotDataGraphForm8)
                {
                    // m_mData is the number of dimensions and m_nData the number of points: 12
                    // samples plus 3 centroids make 15.
                    dims = UI.Get<int>(w, "m_mData");
                    points = UI.Get<int>(w, "m_nData");
                }
                if (w is Quant2Estim)
                    estimate = Estimate(w, "a3", "b1");
            });
            Assert.Collection(windows, w => Assert.IsType<PlotDataGraphForm8>(w), w => Assert.IsType<Quant2Estim>(w));
            Assert.Equal(new[] { 2, 15 }, new[] { dims, points });
            // Dimension 1 for a3 and b1 is the sum of their scores: 0.792321 − 0.091712 =
            // 0.700609.
            Assert.Equal(" 1  :  0.700609; 2  :  -1.585544", estimate);
        }

        [Fact]
        public void CanonicalDiscriminantQuantificationIIShowsTestsAndPadsOneDimension()
        {
            // Only the first eight rows are used, which leaves only G1 and G2 and so a single
            // discriminant dimension.
            var f = Pasted(new CanonDiscQuant2Anal(new Form1()), string.Join("|", Groups.Split('|').Take(8)));
            Assert.Empty(UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            var g = UI.Get<DataGridView>(f, "dataGridView2");
            // The canonical correlation is √(λ/(1+λ)) = √(2.428571/3.428571) = 0.841625.
            Near(2.428571429, g, 2, 0); Near(0.841625412, g, 2, 3);                 // λ, canonical correlation
            // Wilks' Λ = 1/(1+λ) = 1/3.428571 = 0.291667.
            Near(0.291666667, g, 2, 4); Near(-2.222875721, g, 2, 5);                // Wilks' Λ, constant
            Row(g, 7, "0");                                                         // a1 dropped
            Near(2.540429395, g, 2, 8); Near(3.175536744, g, 2, 9); Near(0.952661023, g, 2, 12);
            Near(-1.349603117, g, 2, 13);                                           // centroid G1
            Row(g, 16, "3", "1");
            // 87.5 % is 7 of the 8 samples.
            Near(87.5, g, 2, 18);
            Near(-2.222875721, g, 2, 20);                                           // s1

            string chi = null, fTest = null, estimate = null;
            int dims = 0;
            List<Form> inner = null;
            var windows = UI.Closing(() =>
            {
                UI.Click(f, "button_KaiTest");
                UI.Click(f, "button_FTest");
                UI.Click(f, "button_Distribute");
                UI.Click(f, "button_Estimate");
            }, w =>
            {
                if (w is CanonDiscAnalTest2)
                    chi = string.Join(" ", new[] { "textBoxChi2Value", "textBoxFreedom", "textBoxPValue", "textBoxAcceptance2" }.Select(b => UI.Text(w, b)));
                if (w is CanonDiscAnalTest1)
                    fTest = string.Join(" ", new[] { "textBoxFValue", "textBoxFreedom1", "textBoxFreedom2", "textBoxPValue", "textBoxAcceptance2" }.Select(b => UI.Text(w, b)));
                if (w is PlotDataGraphForm8)
                    dims = UI.Get<int>(w, "m_mData");
                if (w is Quant2Estim)
                {
                    estimate = Estimate(w, "a2", "b2");
                    // DispQuantification opens windows of its own, which are caught separately in
                    // inner.
                    inner = UI.Closing(() => UI.Click(w, "Button_DispQuantification"));
                }
            });
            Assert.Collection(windows, w => Assert.IsType<CanonDiscAnalTest2>(w), w => Assert.IsType<CanonDiscAnalTest1>(w),
                              w => Assert.IsType<PlotDataGraphForm8>(w), w => Assert.IsType<Quant2Estim>(w));
            Assert.Contains(inner, w => w is PlotDataGraphForm8);
            // With one dimension the plot still gets two; the second is padded and its estimate
            // below shows 0.
            Assert.Equal(2, dims);
            Assert.Equal(" 1  :  1.270215; 2  :  0", estimate);
            // χ² = −(n − 1 − (p + g)/2) · ln Λ = −(7 − 2.5) · ln 0.291667 = 4.5 · 1.232144 =
            // 5.5446, with p(g − 1) = 3 · 1 = 3 degrees of freedom for 3 dummies and 2 groups.
            Values(chi, 5.54464657, 3, 13.6, 7.81472790);            // p (%) shown to 3 digits: 13.5993
            // F = (1 − Λ)/Λ · (n − p − 1)/p = 2.428571 · 4/3 = 3.238095 on 3 and 4 degrees of
            // freedom.
            Values(fTest, 3.23809524, 3, 4, 14.3, 6.59138212);        // 14.3032
        }

        [Fact]
        public void QuantificationRefusesEmptyCellsOneCategoryTooFewSamplesAndConfoundedItems()
        {
            string[] quant2 =
            {
                "s1 G1 a1 b1|s2 G1  b2|s3 G2 a2 b1|s4 G2 a1 b2",
                "s1 G1 a1 b1|s2 G1 a2 b1|s3 G2 a2 b1|s4 G2 a1 b1",
                "s1 G1 a1 b1|s2 G1 a2 b2|s3 G1 a1 b1|s4 G1 a2 b2",
                "s1 G1 a1 b1|s2 G1 a2 b2|s3 G2 a3 b1|s4 G2 a1 b2",
                "s1 G1 a1 b1|s2 G1 a2 b2|s3 G2 a1 b1|s4 G2 a2 b2|s5 G1 a1 b1|s6 G2 a2 b2",
            };
            // Each data set gets its own Quant2Anal, and Zip pairs it with its rows and keeps the
            // single message its run gives.
            var texts = quant2.Select(rows => new Quant2Anal(new Form1()))
                .Zip(quant2, (f, rows) => Assert.Single(UI.Messages(() => UI.Click(Pasted(f, rows), "button_ExecCalc")))).ToList();
            var canon = Pasted(new CanonDiscQuant2Anal(new Form1()), quant2[4]);
            texts.Add(Assert.Single(UI.Messages(() => UI.Click(canon, "button_ExecCalc"))));
            string[] quant1 = { "s1 1 a1 b1|s2 2 a2 b1|s3 3 a3 b2|s4 4 a1 b2", "s1 1 a1 b1|s2 2 a2 b2|s3 3 a1 b1|s4 5 a2 b2", "s1 x a1 b1|s2 2 a2 b2" };
            texts.AddRange(quant1.Select(rows => Assert.Single(UI.Messages(() => UI.Click(Pasted(new Quant1Anal(new Form1()), rows), "button_ExecCalc")))));
            // Case 1: the double space leaves s2 without an Item1 value.
            Assert.Contains("Item1の2件目のデータがありません", texts[0]);
            // Case 2: every sample has b1.
            Assert.Contains("項目(Item2)のカテゴリが１つしかありません", texts[1]);
            // Case 3: every sample is in G1.
            Assert.Contains("群が１つしかありません", texts[2]);
            Assert.Contains("データ件数(4)が足りません", texts[3]);
            // Case 5: a1 always comes with b1 and a2 with b2, so the two items are confounded; the
            // method returns −2, and the canonical version refuses the same data with −2 as well.
            Assert.Contains("mva.execQuantificationII()がエラー. iret = -2", texts[4]);
            Assert.Contains("mva.execQuantificationIICanonDisc()がエラー. iret = -2", texts[5]);
            Assert.Contains("データ件数(4)が足りません", texts[6]);
            // The same confounding in quantification I (a1 with b1, a2 with b2) gives iret 1
            // there.
            Assert.Contains("mva.execQuantificationI()がエラー. iret = 1", texts[7]);
            // "x" as the first target is not a number.
            Assert.Contains("Yの1件目が数値ではありません", texts[8]);
        }
    }
}
