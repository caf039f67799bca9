/*
 * Opens each probability calculator the way the main form's menu builds it, fills its text boxes,
 * presses calculate and compares the displayed result. Each check except the overflow test then
 * presses the draw button and expects exactly one distribution window of the matching type. Open
 * builds a fresh main form for every test. The overflow test checks that a value too large for a
 * field's number type is reported with the field name before the '|'.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>The calculators of 簡易確率計算, each built as Form1's menu builds it.</summary>
    public class CalculatorTests
    {
        static T Open<T>(Func<Form1, T> make) where T : Form
        {
            T form = null;
            var main = new Form1();
            // The constructor runs inside UI.Closing, and whatever windows that collects are
            // discarded, so only the calculator form is kept.
            UI.Closing(() => form = make(main));
            return form;
        }

        [Fact]
        public void BinomialCalculatorSumsTheRangeAndDrawsIt()
        {
            var form = Open(m => new CalcBiNomialDistForm(m));
            UI.Set(form, "textBoxSeikiKakuritsu", "0.3");
            UI.Set(form, "textBoxShikoKaisuu", "10");
            UI.Set(form, "textBoxKaisuuMin", "2");
            UI.Set(form, "textBoxKaisuuMax", "4");
            UI.Click(form, "buttonCalc");
            // This is P(2 ≤ X ≤ 4) for n = 10 and p = 0.3, that is P(X ≤ 4) − P(X ≤ 1) = 0.84973 −
            // 0.14931.
            Assert.Equal("0.70042", UI.Text(form, "textBoxKakuritsu"));
            Assert.IsType<BiNomialDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(form, "buttonDrawDist"))));
        }

        [Fact]
        public void BinomialCalculatorReportsANumberTooLargeForItsType()
        {
            var form = Open(m => new CalcBiNomialDistForm(m));
            // 1e400 is beyond the range of double, so parsing overflows rather than failing on the
            // format.
            UI.Set(form, "textBoxSeikiKakuritsu", "1e400");
            Assert.StartsWith("生起確率|", Assert.Single(UI.Messages(() => UI.Click(form, "buttonCalc"))));
            UI.Set(form, "textBoxSeikiKakuritsu", "0.3");
            // The probability is reset to a valid value first, so the only message left comes from
            // the trial count.
            UI.Set(form, "textBoxShikoKaisuu", "99999999999");
            Assert.StartsWith("試行回数|", Assert.Single(UI.Messages(() => UI.Click(form, "buttonCalc"))));
        }

        [Fact]
        public void PoissonCalculatorSumsTheRangeAndDrawsIt()
        {
            var form = Open(m => new CalcPoissonDistForm(m));
            UI.Set(form, "textBoxLambda", "2");
            UI.Set(form, "textBoxMaxKaisuu", "10");
            UI.Set(form, "textBoxKaisuuMin", "0");
            UI.Set(form, "textBoxKaisuuMax", "1");
            UI.Click(form, "buttonCalc");
            // P(0) + P(1) for λ = 2 is e⁻²(1 + 2) = 3e⁻² ≈ 0.40601.
            Assert.Equal("0.40601", UI.Text(form, "textBoxKakuritsu"));
            Assert.IsType<PoissonDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(form, "buttonDrawDist"))));
        }

        [Fact]
        public void NormalCalculatorGivesTwoSigmaAndDrawsIt()
        {
            var form = Open(m => new CalcNormalDistForm(m));
            UI.Set(form, "textBoxHeikin", "0");
            UI.Set(form, "textBoxHyojunhensa", "1");
            UI.Set(form, "textBoxXMin", "-2");
            UI.Set(form, "textBoxXMax", "2");
            UI.Click(form, "buttonCalc");
            Assert.Equal("0.9545", UI.Text(form, "textBoxKakuritsu"));
            Assert.IsType<NormalDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(form, "buttonDrawDist"))));
        }

        [Fact]
        public void TCalculatorGivesTheProbabilityOfTheRangeAndDrawsIt()
        {
            var form = Open(m => new CalcTDistForm(m));
            UI.Set(form, "textBoxFreedom", "10");
            UI.Set(form, "textBoxTMin", "-1");
            UI.Set(form, "textBoxTMax", "1");
            UI.Click(form, "buttonCalc");
            // This is P(−1 ≤ T ≤ 1) for Student's t with 10 degrees of freedom.
            Assert.Equal("0.65911", UI.Text(form, "textBoxKakuritsu"));
            Assert.IsType<TDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(form, "buttonDrawDist"))));
        }

        [Fact]
        public void ParentRatioUsesTheNormalLimitsForLargeSamplesAndFQuantilesForSmallOnes()
        {
            var form = Open(m => new CalcParentRatioEstimForm(m));
            UI.Set(form, "textBoxShikoKaisuu", "100");
            UI.Set(form, "textBoxSyutugenKaisuu", "20");
            UI.Set(form, "textBoxConfidenceLevel", "5");
            // With n = 100 and r = 20 the estimate is 0.2 with standard error √(0.2·0.8/100) =
            // 0.04. With 5 entered in the level box the limits are 20 ± 1.96·4 = 12.16% and
            // 27.84%.
            UI.Click(form, "buttonCalc");
            Assert.Equal("12.16", UI.Text(form, "textBoxRatio1"));
            Assert.Equal("27.84", UI.Text(form, "textBoxRatio2"));
            Assert.IsType<NormalDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(form, "buttonDrawDist"))));
            // n = 20, r = 5: the Clopper-Pearson limits
            UI.Set(form, "textBoxShikoKaisuu", "20");
            UI.Set(form, "textBoxSyutugenKaisuu", "5");
            // The smaller sample switches the method, and the limits 8.66 and 49.10 are not
            // symmetric about 25%.
            UI.Click(form, "buttonCalc");
            Assert.Equal("8.66", UI.Text(form, "textBoxRatio1"));
            Assert.Equal("49.10", UI.Text(form, "textBoxRatio2"));
        }
    }
}
