/*
 * Runs the four interval-estimation dialogs on one eight-value sample: mean with known variance,
 * mean with unknown variance, variance with known mean, and variance with unknown mean.
 * CalcAndDraw pastes, calculates, checks the two limits to five decimals and returns the single
 * distribution window that the draw button opens. The last test walks the refusal messages for too
 * few data, an empty or non-positive known variance, an undefined known mean and a bad level.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>
    /// The four 区間推定 dialogs on one sample; expected limits from scipy
    /// (norm.ppf, t.ppf and chi2.ppf).
    /// </summary>
    public class IntervalEstimationTests
    {
        /// <summary>
        /// Sum 84.5, so the mean is 10.5625. The squared deviations total 5.33875, so the unbiased
        /// variance is 5.33875/7 = 0.7626786.
        /// </summary>
        static readonly string[] Sample = { "10.2", "9.8", "11.5", "10.9", "9.4", "10.1", "12.0", "10.6" };

        /// <summary>Pastes the values under a label row, with an ID each; returns the messages.</summary>
        static string[] Paste(Form form, params string[] values)
        {
            // With labels on, the first pasted line is taken as a header and the first column as
            // IDs, so each row is sent as "dN<TAB>value".
            UI.Get<CheckBox>(form, "checkBoxUseLabel").Checked = true;
            string text = "ID\tValue\r\n";
            for (int i = 0; i < values.Length; i++) text += "d" + i + "\t" + values[i] + "\r\n";
            return UI.Paste(form, "button_ExcelDataPaste", text).ConvertAll(UI.Describe).ToArray();
        }

        /// <summary>Calculates, checks the limits and draws; returns the window that opened.</summary>
        static Form CalcAndDraw(Form form, double lower, double upper)
        {
            Assert.Empty(Paste(form, Sample));
            Assert.Empty(UI.Messages(() => UI.Click(form, "button_ExecCalc")));
            Assert.Equal("8", UI.Text(form, "textBoxDataNum"));
            Assert.Equal(lower, double.Parse(UI.Text(form, "textBoxInterval1")), 5);
            Assert.Equal(upper, double.Parse(UI.Text(form, "textBoxInterval2")), 5);
            // The draw button must open exactly one window, which the caller checks for the right
            // distribution type.
            return Assert.Single(UI.Closing(() => UI.Click(form, "buttonDrawDistribution")));
        }

        [Fact]
        public void MeanWithKnownVarianceUsesTheNormalQuantile()
        {
            var main = new Form1();
            var f = new IntervalEstimation1(main);
            UI.Set(f, "textBoxKnownValue", "1.5");
            // σ² = 1.5 gives σ/√8 = 0.4330. With z = 1.96 the half-width is 0.8487, so the limits
            // are 10.5625 ± 0.8487.
            Assert.IsType<NormalDistFuncForm>(CalcAndDraw(f, 9.71381069944287, 11.41118930055713));
            Assert.Equal("10.5625", UI.Text(f, "textBoxSampleMean"));
        }

        [Fact]
        public void MeanWithUnknownVarianceUsesTheTQuantile()
        {
            var main = new Form1();
            var f = new IntervalEstimation2(main);
            // With 10 in this box, the limits use t(7) = 1.8946: s/√8 = 0.30877 gives a half-width
            // of 0.585, a 90 % interval.
            UI.Set(f, "textBoxConfidenceLevel", "10");
            Assert.IsType<TDistFuncForm>(CalcAndDraw(f, 9.977523516658213, 11.147476483341787));
            Assert.Equal("7", UI.Text(f, "textBoxFreedom"));
        }

        [Fact]
        public void VarianceWithKnownMeanUsesChiSquareWithNDegrees()
        {
            var main = new Form1();
            var f = new IntervalEstimation3(main);
            UI.Set(f, "textBoxKnownValue", "10");
            // With μ = 10 the variance is Σ(x−10)²/8 = 0.98375. The lower limit 8·0.98375/17.53
            // uses the χ²(8) 0.975 quantile.
            Assert.IsType<ChiSquareDistFuncForm>(CalcAndDraw(f, 0.44882826948558274, 3.6105376821974047));
            Assert.Equal(0.98375, double.Parse(UI.Text(f, "textBoxVariance")), 5);
        }

        [Fact]
        public void VarianceWithUnknownMeanUsesChiSquareWithNMinusOneDegrees()
        {
            var main = new Form1();
            var f = new IntervalEstimation4(main);
            // With 1 in this box, the upper quantile is χ²(7) ≈ 20.28: 7·0.7626786/20.28 = 0.2633,
            // a 99 % interval.
            UI.Set(f, "textBoxConfidenceLevel", "1");
            var window = Assert.IsType<ChiSquareDistFuncForm>(CalcAndDraw(f, 0.2632813140379552, 5.396734222534157));
            Assert.Equal(0.7626786, double.Parse(UI.Text(f, "textBoxVariance")), 6);
            Assert.Equal(0.7626786, UI.Get<double>(window, "m_data_meanValue"), 6);   // the window marks the estimate shown
        }

        [Fact]
        public void TooFewDataEmptyKnownValueAndBadLevelAreRefused()
        {
            var main = new Form1();
            var f = new IntervalEstimation1(main);
            UI.Set(f, "textBoxKnownValue", "1.5");
            // A single value is refused once when pasted and again when the calculation is
            // attempted.
            Assert.Equal(new[] { "|データ数が少なくてエラーです" }, Paste(f, "10.2"));
            Assert.Equal(new[] { "|データ数が少なくてエラーです" }, UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            Paste(f, "10.2", "9.8");
            UI.Set(f, "textBoxKnownValue", "");
            // An empty known variance and a zero one raise different messages, so both checks are
            // reached in turn.
            Assert.Equal(new[] { "|母分散値 σ²が未定義です" }, UI.Messages(() => UI.Click(f, "button_ExecCalc")));
            UI.Set(f, "textBoxKnownValue", "0");
            Assert.Equal(new[] { "|母分散値 σ² が ０ 以下です" }, UI.Messages(() => UI.Click(f, "button_ExecCalc")));

            var g = new IntervalEstimation3(main);
            Paste(g, Sample);
            Assert.Equal(new[] { "|母平均値 μが未定義です" }, UI.Messages(() => UI.Click(g, "button_ExecCalc")));
            UI.Set(g, "textBoxKnownValue", "10");
            // A level of 100 is rejected, and the draw button stays disabled after the refused
            // calculation.
            UI.Set(g, "textBoxConfidenceLevel", "100");
            Assert.Equal(new[] { "|信頼水準(%)が不正です" }, UI.Messages(() => UI.Click(g, "button_ExecCalc")));
            Assert.False(UI.Get<Button>(g, "buttonDrawDistribution").Enabled);
        }
    }
}
