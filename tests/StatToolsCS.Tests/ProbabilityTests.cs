/*
 * Checks the probability tools in two ways: the χ² and F cumulative probabilities are called
 * directly on MathStatistics, and the range calculators, the sample size estimate and the
 * Kolmogorov–Smirnov normality check are driven through their dialogs. Each dialog is built on a
 * fresh Form1 and worked only through the UI helper: boxes are filled and buttons pressed by
 * control name. Windows and message boxes that a step opens are caught by UI.Closing or
 * UI.Messages and handed back for the asserts. The normality tests then read private fields of the
 * plot and distribution windows by name, to see exactly what the dialog passed them.
 */
using System.Reflection;
using System.Windows.Forms;
using ixneTec;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>
    /// The χ² and F calculators, the sample size and the normality check (menu 簡易確率計算 and
    /// 正規性の評価). Expected values come from scipy 1.10 (chi2, f, norm, kstest, kolmogorov).
    /// </summary>
    public class ProbabilityTests
    {
        [Fact]
        public void ChiSquareAndFCumulativeProbabilitiesMatchScipyAndStartAtZero()
        {
            // p starts at -1 so the exact 0.0 asserts below prove each call writes it; the methods
            // return 0 when they succeed.
            var m = new MathStatistics();
            double p = -1;
            // 3.841458820694124 is the 95 % point of χ² with one degree of freedom, so the
            // cumulative probability up to it is 0.95.
            Assert.Equal(0, m.calcKaiDist_Kai_CDP(1, 3.841458820694124, ref p));
            Assert.Equal(0.95, p, 12);
            Assert.Equal(0, m.calcFDist_F_CDP(20, 7, 0.3, ref p));
            Assert.Equal(0.01609968129736173, p, 12);
            // Below the support the cumulative probability is exactly 0: a negative χ² and an F of
            // 0 both give 0.0.
            m.calcKaiDist_Kai_CDP(4, -1, ref p);
            Assert.Equal(0.0, p);
            m.calcFDist_F_CDP(3, 10, 0, ref p);
            Assert.Equal(0.0, p);
            // A zero degree of freedom is refused with -1, the χ² one here and the F denominator
            // next.
            Assert.Equal(-1, m.calcKaiDist_Kai_CDP(0, 1, ref p));
            Assert.Equal(-1, m.calcFDist_F_CDP(3, 0, 1, ref p));
        }

        [Fact]
        public void ChiSquareCalculatorGivesTheProbabilityOfTheRangeAndDrawsIt()
        {
            var main = new Form1();
            CalcChiSquareDistForm form = null;
            // Construction runs inside UI.Closing, which catches any window opened meanwhile; the
            // dialog itself comes out through the captured variable.
            UI.Closing(() => form = new CalcChiSquareDistForm(main));
            UI.Set(form, "textBoxFreedom", "10");
            UI.Set(form, "textBoxChi2Min", "3");
            UI.Set(form, "textBoxChi2Max", "12");
            UI.Click(form, "buttonCalc");
            // With 10 degrees of freedom P(3 ≤ χ² ≤ 12) = 0.69637, shown to five decimals.
            Assert.Equal("0.69637", UI.Text(form, "textBoxKakuritsu"));
            // Drawing the range opens exactly one window, and it is the χ² curve.
            Assert.IsType<ChiSquareDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(form, "buttonDrawDist"))));
        }

        [Fact]
        public void FCalculatorGivesTheProbabilityOfTheRangeAndDrawsItOrTheWholeCurve()
        {
            var main = new Form1();
            CalcFDistForm form = null;
            UI.Closing(() => form = new CalcFDistForm(main));
            UI.Set(form, "textBoxFreedom1", "5");
            UI.Set(form, "textBoxFreedom2", "10");
            UI.Set(form, "textBoxFMin", "0.5");
            UI.Set(form, "textBoxFMax", "2");
            UI.Click(form, "buttonCalc");
            // P(0.5 ≤ F ≤ 2) with 5 and 10 degrees of freedom.
            Assert.Equal("0.60583", UI.Text(form, "textBoxKakuritsu"));
            Assert.IsType<FisherDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(form, "buttonDrawDist"))));
            // With both range boxes emptied the draw button still opens one F window, this time
            // for the whole curve.
            UI.Set(form, "textBoxFMin", "");
            UI.Set(form, "textBoxFMax", "");
            Assert.IsType<FisherDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(form, "buttonDrawDist"))));
        }

        [Fact]
        public void CalculatorsAnswerAnEmptyReversedOrInvalidEntryWithTheirMessage()
        {
            var main = new Form1();
            CalcChiSquareDistForm chi = null;
            CalcFDistForm f = null;
            UI.Closing(() => { chi = new CalcChiSquareDistForm(main); f = new CalcFDistForm(main); });
            UI.Set(chi, "textBoxChi2Min", "5");
            UI.Set(chi, "textBoxChi2Max", "1");
            // The freedom is checked before the range: with min 5 > max 1 and no freedom, the only
            // message is about the freedom.
            Assert.Equal(new[] { "|自由度が未定義です" }, UI.Messages(() => UI.Click(chi, "buttonCalc")));
            UI.Set(chi, "textBoxFreedom", "3");
            // Once the freedom is set, the reversed range 5 > 1 is what gets reported.
            Assert.Equal(new[] { "|計算範囲最小 > 計算範囲最大です" }, UI.Messages(() => UI.Click(chi, "buttonCalc")));
            UI.Set(chi, "textBoxChi2Max", "");
            // Drawing needs both ends of the range as well, and names the empty maximum.
            Assert.Equal(new[] { "|計算範囲最大が未定義です" }, UI.Messages(() => UI.Click(chi, "buttonDrawDist")));
            UI.Set(chi, "textBoxChi2Max", "9");
            UI.Click(chi, "buttonCalc");
            Assert.NotEqual("", UI.Text(chi, "textBoxKakuritsu"));
            UI.Set(chi, "textBoxFreedom", "0");
            // A freedom of 0 makes calcKaiDist_Kai_CDP return -1, as in the first test; the dialog
            // names that method and clears the probability left by the previous calculation.
            Assert.Equal(new[] { "|mathStat.calcKaiDist_Kai_CDP() failed" }, UI.Messages(() => UI.Click(chi, "buttonCalc")));
            Assert.Equal("", UI.Text(chi, "textBoxKakuritsu"));
            UI.Set(f, "textBoxFreedom1", "2");
            // In the F dialog only the first freedom is set, so the second one is reported as
            // missing.
            Assert.Equal(new[] { "|自由度２が未定義です" }, UI.Messages(() => UI.Click(f, "buttonDrawDist")));
        }

        [Fact]
        public void SampleSizeIsTheRoundedUpInverseOfTheRatioInterval()
        {
            var main = new Form1();
            CalcSampleSizeEstimForm form = null;
            UI.Closing(() => form = new CalcSampleSizeEstimForm(main));
            // Pressing calculate on an empty dialog reports the missing allowed error first.
            Assert.Equal(new[] { "|許容誤差が未定義です" }, UI.Messages(() => UI.Click(form, "buttonCalc")));
            // z(0.975)² · 0.5 · 0.5 / 0.03² = 1067.07
            UI.Set(form, "textBoxAllowError", "3");
            UI.Click(form, "buttonCalc");
            // 1067.07 is rounded up to the next whole sample, giving 1068, not 1067.
            Assert.Equal("1068", UI.Text(form, "textBoxSampleSize"));
            // A ratio of 100 % is refused, and the earlier 1068 is cleared from the sample size
            // box.
            UI.Set(form, "textBoxRatio", "100");
            Assert.Equal(new[] { "|想定される母比率(%)が不正です" }, UI.Messages(() => UI.Click(form, "buttonCalc")));
            Assert.Equal("", UI.Text(form, "textBoxSampleSize"));
        }

        /// <summary>Pastes the values, with an ID each, as a user would; returns the messages.</summary>
        static string[] Paste(VerifyNormal form, params string[] values)
        {
            // Each line is an ID (d0, d1, …), a tab and the value, ending in CRLF; UI.Describe
            // turns each window caught during the paste into text, so an empty array means no
            // message.
            string text = "";
            for (int i = 0; i < values.Length; i++) text += "d" + i + "\t" + values[i] + "\r\n";
            return UI.Paste(form, "button_ExcelDataPaste", text).ConvertAll(UI.Describe).ToArray();
        }

        static double Number(Form form, string box)
        {
            return double.Parse(UI.Text(form, box));
        }

        /// <summary>The Dmax point that the dialog hands to KSCDPPlotForm: x, Pmin, Pmax.</summary>
        static double[] DmaxOfPlot(Form form)
        {
            // The empirical-CDF plot window is opened and closed by the helper; its three private
            // fields give where the largest gap lies and the lower and upper ends of that gap.
            var plot = Assert.IsType<KSCDPPlotForm>(Assert.Single(UI.Closing(() => UI.Click(form, "buttonKSCDPPlot"))));
            return new[] { UI.Get<double>(plot, "m_KS_DmaxXval"), UI.Get<double>(plot, "m_KS_DmaxPmin"), UI.Get<double>(plot, "m_KS_DmaxPmax") };
        }

        static object Base(GeneralDistFuncForm form, string field)
        {
            // The fields are private members declared on GeneralDistFuncForm, so they are looked
            // up on that type and not on the subclass passed in.
            return typeof(GeneralDistFuncForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void NormalityCheckTestsTheDataAndOpensItsFourWindows()
        {
            var main = new Form1();
            var form = new VerifyNormal(main);
            Assert.Empty(Paste(form, "4.2", "5.1", "3.8", "4.9", "5.5", "4.4", "6.0", "4.7", "5.2", "3.9"));
            UI.Click(form, "button_ExecCalc");
            Assert.Equal("10", UI.Text(form, "textBoxNumData"));
            // The ten values sum to 47.7, so the mean is 4.77.
            Assert.Equal(4.77, Number(form, "textBoxSampleMean"), 5);
            Assert.Equal(0.5023333, Number(form, "textBoxUnbiasedVariance"), 6);
            Assert.Equal(0.0991796, Number(form, "textBoxDmax"), 6);
            // KS value = √10 · Dmax = 3.16228 · 0.0991796 = 0.31363.
            Assert.Equal(0.3136334, Number(form, "textBoxKSValue"), 6);
            // The p value is shown in percent and rounded to the nearest whole number here.
            Assert.Equal("100", UI.Text(form, "textBoxPValue"));          // 99.997 %
            Assert.Equal("0", UI.Text(form, "textBoxAcceptance1"));
            // The acceptance region runs from 0 to 1.358099; since 0.31363 lies inside it,
            // normality is kept.
            Assert.Equal(1.358099, Number(form, "textBoxAcceptance2"), 5);
            Assert.Equal("有意でない：帰無仮説（母集団は正規分布に従う)は棄却できない", UI.Text(form, "textBoxResult"));

            Assert.IsType<HistogramForm>(Assert.Single(UI.Closing(() => UI.Click(form, "buttonHistogram"))));
            Assert.IsType<NormProvPlotForm>(Assert.Single(UI.Closing(() => UI.Click(form, "buttonNormProvPlot"))));
            // D⁺ at 4.4, the fourth value: the step (0.4) above Φ = 0.30082.
            double[] dmax = DmaxOfPlot(form);
            // Sorted, the data begin 3.8, 3.9, 4.2, 4.4, so at 4.4 the step reaches 4/10 = 0.4
            // while Φ is only 0.30082. Pmin and Pmax are the lower and upper ends of the gap: here
            // Φ and then the step, and in the rejected case below the other way round.
            Assert.Equal(4.4, dmax[0]);
            Assert.Equal(0.3008204, dmax[1], 6);
            Assert.Equal(0.4, dmax[2], 12);
            // makeDistData(α, c, T): its label, the statistic and the start of the shaded tail
            var dist = Assert.IsType<KSDistFuncForm>(Assert.Single(UI.Closing(() => UI.Click(form, "buttonDrawDistribution"))));
            // The label reads 95 %, the complement of the 5 % level that the critical value
            // 1.358099 belongs to.
            Assert.Equal("信頼区間： 95 %", Base(dist, "m_GraphMemo"));
            // m_data_meanValue carries the KS statistic, and m_data_cnfdIntvRigt carries the
            // critical value where the shaded tail starts.
            Assert.Equal(0.3136334, (double)Base(dist, "m_data_meanValue"), 6);
            Assert.Equal(1.358099, (double)Base(dist, "m_data_cnfdIntvRigt"), 5);
        }

        [Fact]
        public void HistogramRefusesAStepWiderThanItsAxis()
        {
            var histogram = new HistogramForm();
            // Four values from 1 to 4 give an axis only a few units wide, so a step of 10 cannot
            // fit on it.
            histogram.SetData(4, new[] { 1.0, 2.0, 3.0, 4.0 });
            // The callback answers only the axis dialog, setting a step of 10 and accepting it;
            // any other window it is handed is left alone.
            var opened = UI.Closing(() => UI.Get<ToolStripMenuItem>(histogram, "setAxisParametersToolStripMenuItem").PerformClick(), f =>
            {
                var axis = f as SetAxisParameterDlg;
                if (axis == null) return;
                axis.textBoxIncl.Text = "10";
                axis.DialogResult = DialogResult.OK;
            });
            // The second window caught is the refusal message that follows the axis dialog.
            Assert.Equal("|刻み幅が不正です", UI.Describe(opened[1]));
        }

        [Fact]
        public void NormalityIsRejectedWhenTheStatisticPassesTheCriticalValue()
        {
            // One low value among nine equal ones: Dmax is the D⁻ gap at 10, Φ = 0.62409 above
            // the step 0.1; √10·0.52409 = 1.6573 > 1.3581.
            var form = new VerifyNormal(new Form1());
            // Mean 9 and unbiased variance 90/9 = 10, so at 10 z = 1/√10 = 0.316 and Φ = 0.624,
            // while the step just below 10 is only 1/10.
            Assert.Empty(Paste(form, "0", "10", "10", "10", "10", "10", "10", "10", "10", "10"));
            UI.Click(form, "button_ExecCalc");
            Assert.Equal(1.657303, Number(form, "textBoxKSValue"), 5);
            // p = 0.8228 %, which is under the 5 % level.
            Assert.Equal("0.8228", UI.Text(form, "textBoxPValue"));
            Assert.Equal("有意：帰無仮説（母集団は正規分布に従う)を棄却する", UI.Text(form, "textBoxResult"));
            double[] dmax = DmaxOfPlot(form);
            Assert.Equal(10.0, dmax[0]);
            // Here the step is the lower end and Φ the upper one, the reverse of the first case.
            Assert.Equal(0.1, dmax[1], 12);
            Assert.Equal(0.6240852, dmax[2], 6);
        }

        [Fact]
        public void NormalityCheckRefusesTooFewDataNoSpreadOrABadLevel()
        {
            var form = new VerifyNormal(new Form1());
            // A single value is refused at paste and none of it is kept, so the run that follows
            // finds no data.
            Assert.Equal(new[] { "|データ数が少なくてエラーです" }, Paste(form, "3.5"));
            Assert.Equal(new[] { "|観測データが入力されていません" }, UI.Messages(() => UI.Click(form, "button_ExecCalc")));
            Assert.Empty(Paste(form, "2", "2", "2"));
            // Three equal values give a variance of zero, so nothing can be tested.
            Assert.Equal(new[] { "|計算条件が不十分(分散が０など)で計算できません" }, UI.Messages(() => UI.Click(form, "button_ExecCalc")));
            Assert.Empty(Paste(form, "1", "2", "4"));
            UI.Set(form, "textBoxSigLevel", "100");
            // A level of 100 is refused; after the refusal the result stays empty and the
            // distribution button stays disabled.
            Assert.Equal(new[] { "|有意水準(0.0～100.0)が不正(100)です" }, UI.Messages(() => UI.Click(form, "button_ExecCalc")));
            Assert.Equal("", UI.Text(form, "textBoxResult"));
            Assert.False(UI.Get<Button>(form, "buttonDrawDistribution").Enabled);
        }
    }
}
