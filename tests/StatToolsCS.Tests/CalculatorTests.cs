using System;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    public class CalculatorTests
    {
        [Fact]
        public void TCalculatorGivesTheProbabilityOfTheRangeAndDrawsIt()
        {
            var main = new Form1();
            CalcTDistForm form = null;
            UI.Closing(() => form = new CalcTDistForm(main));
            UI.Set(form, "textBoxFreedom", "10");
            UI.Set(form, "textBoxTMin", "-1");
            UI.Set(form, "textBoxTMax", "1");
            UI.Click(form, "buttonCalc");
            Assert.Equal("0.65911", UI.Text(form, "textBoxKakuritsu"));
            var windows = UI.Closing(() => UI.Click(form, "buttonDrawDist"));
            Assert.IsType<TDistFuncForm>(Assert.Single(windows));
        }
    }
}
