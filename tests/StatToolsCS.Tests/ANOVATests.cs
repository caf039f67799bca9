/*
 * Drives the one-way and both two-way analysis-of-variance dialogs through their controls and
 * checks the result grid and text boxes. Enter turns a compact ';'-separated string into the
 * tab-and-CRLF text that the paste button takes. Each test then clicks calculate and reads the
 * table through Row, which uses Near for the numeric cells. Opens checks that a graph button
 * produces exactly one window. The last test feeds designs the dialogs must refuse and checks the
 * single message each one shows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>
    /// The three analysis-of-variance dialogs, on data typed into their grids. The expected tables
    /// were worked out with numpy (sums of squares by the textbook formulas), scipy.stats.f_oneway
    /// and scipy.stats.f (p = sf, critical value = ppf(0.95)).
    /// </summary>
    public class ANOVATests
    {
        /// <summary>
        /// Pastes the rows ("ID factor... value", separated by ';') into the data grid, after the
        /// label row when one is given.
        /// </summary>
        static void Enter(Form form, string rows, string labels = null)
        {
            // The label checkbox has to match the pasted text; otherwise the label row would be
            // read as data, or the first data row as labels.
            UI.Get<CheckBox>(form, "checkBoxUseLabel").Checked = labels != null;
            // Example: row "s01 B 6.2" with labels "ID Variety Yield" becomes
            // "ID\tVariety\tYield\r\ns01\tB\t6.2\r\n..." after the split, trim and replace below,
            // and the text always ends with a CRLF.
            string text = (labels == null ? "" : labels + ";") + rows;
            Assert.Empty(UI.Paste(form, "button_ExcelDataPaste", string.Join("\r\n", text.Split(';').Select(r => r.Trim().Replace(' ', '\t'))) + "\r\n"));
        }

        static void Near(double expected, object shown)
        {
            // The tolerance is relative, ±0.1% of the expected value, so 24.04863 accepts 24.0246
            // to 24.0727. An expected value of 0 would allow only an exact 0.
            Assert.InRange(double.Parse(shown.ToString()), expected - 1e-3 * Math.Abs(expected), expected + 1e-3 * Math.Abs(expected));
        }

        /// <summary>One row of the table: name, sum of squares, df, then F, p(%), critical F and verdict.</summary>
        static void Row(Form form, int row, string name, double ss, int df, double f = 0, double p = 0, double fCrit = 0, string verdict = null)
        {
            var table = UI.Get<DataGridView>(form, "dataGridView2");
            Assert.Equal(name, table[0, row].Value);
            Near(ss, table[1, row].Value);
            Assert.Equal(df.ToString(), table[2, row].Value);
            // The error and total rows have no F or verdict cells, so they pass no verdict and
            // only name, SS and df are compared.
            if (verdict == null) return;
            Near(f, table[4, row].Value);
            Near(p, table[5, row].Value);
            Near(fCrit, table[6, row].Value);
            Assert.Equal(verdict, table[7, row].Value);
        }

        static Type Opens(Form form, string button)
        {
            // The button must produce exactly one window; Assert.Single fails on zero or on
            // several.
            return Assert.Single(UI.Closing(() => UI.Click(form, button))).GetType();
        }

        [Fact]
        public void OneWayShowsTheTableAndVerdictAndOpensItsWindows()
        {
            var main = new Form1();
            var f = new ANOVA1(main);
            Enter(f, "s01 B 6.2; s02 A 5.1; s03 C 4.5; s04 A 4.9; s05 B 6.8; s06 C 4.2;" +
                     "s07 A 5.6; s08 C 4.9; s09 B 6.0; s10 A 5.8; s11 C 4.4; s12 C 4.0", "ID Variety Yield");
            UI.Click(f, "button_ExecCalc");

            // Three varieties with twelve values give df 2 for the factor, 12 − 3 = 9 for error
            // and 11 in total. The sums of squares add up: 7.143333 + 1.336667 = 8.48.
            Row(f, 0, "要因(Variety)", 7.143333, 2, 24.04863, 0.02450884, 4.256495, "有意");
            Row(f, 1, "誤差", 1.336667, 9);
            Row(f, 2, "全体", 8.48, 11);
            Assert.Equal("2", UI.Text(f, "textBoxFreedom1"));
            Assert.Equal("9", UI.Text(f, "textBoxFreedom2"));
            Near(24.04863, UI.Text(f, "textBoxFValue"));
            Near(0.02450884, UI.Text(f, "textBoxPValue"));
            Near(4.256495, UI.Text(f, "textBoxAcceptance2"));
            Assert.Equal("有意：帰無仮説（各群の平均値は等しい)を棄却する", UI.Text(f, "textBoxResult"));
            Assert.Equal(typeof(PlotDataGraphForm1), Opens(f, "buttonDrawGraph1"));
            Assert.Equal(typeof(FisherDistFuncForm), Opens(f, "buttonDrawDistribution"));
        }

        [Fact]
        public void TwoWayWithoutRepetitionTestsBothFactorsAndOpensItsWindows()
        {
            var main = new Form1();
            var f = new ANOVA2NoRep(main);
            Enter(f, "d01 a2 b3 12.8; d02 a1 b1 12.0; d03 a3 b2 15.2; d04 a1 b4 15.8; d05 a2 b1 10.9; d06 a3 b4 17.3;" +
                     "d07 a1 b2 14.1; d08 a2 b2 12.5; d09 a3 b1 13.5; d10 a1 b3 13.2; d11 a2 b4 14.0; d12 a3 b3 14.1", "ID Fertilizer Variety Yield");
            UI.Click(f, "button_ExecCalc");

            // Three fertilizers by four varieties with one value per cell give df 2 and 3, error
            // (3−1)(4−1) = 6 and total 11. The sums of squares are 12.25167 + 19.77667 + 1.188333
            // = 33.21667.
            Row(f, 0, "Fertilizer", 12.25167, 2, 30.92987, 0.06912212, 5.143253, "有意");
            Row(f, 1, "Variety", 19.77667, 3, 33.28471, 0.03897966, 4.757063, "有意");
            Row(f, 2, "誤差", 1.188333, 6);
            Row(f, 3, "全体", 33.21667, 11);
            Assert.Equal(typeof(PlotDataGraphForm3), Opens(f, "buttonDrawGraph1"));
            Assert.Equal(typeof(FisherDistFuncForm), Opens(f, "buttonDrawDistributionB"));
        }

        [Fact]
        public void TwoWayWithRepetitionTestsTheInteractionAndOpensItsWindows()
        {
            var main = new Form1();
            var f = new ANOVA2Rep(main);
            // Cells a1/a2 x b1..b3, three values each, in no particular order.
            Enter(f, "r01 a1 b1 20.1; r02 a2 b3 21.3; r03 a1 b2 22.4; r04 a2 b1 18.2; r05 a1 b3 25.0; r06 a2 b2 24.9;" +
                     "r07 a1 b1 21.5; r08 a1 b2 23.0; r09 a1 b3 26.2; r10 a2 b1 17.9; r11 a2 b2 25.6; r12 a2 b3 22.8;" +
                     "r13 a2 b3 21.9; r14 a2 b2 26.1; r15 a2 b1 19.0; r16 a1 b3 24.1; r17 a1 b2 21.7; r18 a1 b1 19.8");
            // No labels were passed, so Enter unchecks the label checkbox and every row is data.
            UI.Click(f, "button_ExecCalc");

            // Two levels of A and three of B with three repeats give df 1, 2 and 2 for the
            // interaction, error 2·3·(3−1) = 12 and total 17. The four sums of squares add up to
            // 118.8894.
            Row(f, 0, "要因A", 2.067222, 1, 3.432657, 8.866160, 4.747225, "有意でない");
            Row(f, 1, "要因B", 75.59111, 2, 62.76015, 4.414553e-05, 3.885294, "有意");
            Row(f, 2, "交互作用要因A×要因B", 34.00444, 2, 28.23247, 0.002899198, 3.885294, "有意");
            Row(f, 3, "誤差", 7.226667, 12);
            Row(f, 4, "全体", 118.8894, 17);
            Assert.Equal(typeof(PlotDataGraphForm2), Opens(f, "buttonDrawGraph1"));
            Assert.Equal(typeof(PlotDataGraphFormD), Opens(f, "buttonDrawGraph2"));
            Assert.Equal(typeof(FisherDistFuncForm), Opens(f, "buttonDrawDistributionAB"));
        }

        [Fact]
        public void DesignsThatCannotBeAnalysedGiveTheirMessages()
        {
            var main = new Form1();
            // Each case is pasted without labels. After a refusal the graph button must stay
            // disabled, and exactly one message must appear.
            Func<Form, string, string> run = (f, rows) =>
            {
                Enter(f, rows);
                var shown = UI.Messages(() => UI.Click(f, "button_ExecCalc"));
                Assert.False(UI.Get<Button>(f, "buttonDrawGraph1").Enabled);
                return Assert.Single(shown);
            };
            // The cases, in order: a non-numeric value "x"; a single group A; group C with one
            // value; groups with no spread inside, so the error sum of squares is zero; a two-way
            // layout with cell a2/b1 doubled and a2/b2 empty; cell a2/b2 holding one value where
            // the others hold two; and every cell holding one value.
            Assert.Equal("|データが正しく設定されていません", run(new ANOVA1(main), "1 A 1.0; 2 B x"));
            Assert.Equal("|「群」の水準数が２未満です", run(new ANOVA1(main), "1 A 1.0; 2 A 2.0; 3 A 3.0"));
            Assert.Equal("|群「C」のデータが２件未満です", run(new ANOVA1(main), "1 A 1.0; 2 A 2.0; 3 B 3.0; 4 B 5.0; 5 C 4.0"));
            Assert.Equal("|誤差の平方和が０なので検定できません", run(new ANOVA1(main), "1 A 1.0; 2 A 1.0; 3 B 3.0; 4 B 3.0"));
            Assert.Equal("|「要因A」と「要因B」の各組のデータは１件ずつ必要です",
                run(new ANOVA2NoRep(main), "1 a1 b1 1.0; 2 a1 b2 2.0; 3 a2 b1 3.0; 4 a2 b1 4.0"));
            Assert.Equal("|「要因A」と「要因B」の各組のデータ数が揃っていません",
                run(new ANOVA2Rep(main), "1 a1 b1 1.0; 2 a1 b1 2.0; 3 a1 b2 2.0; 4 a1 b2 3.0; 5 a2 b1 3.0; 6 a2 b1 4.0; 7 a2 b2 4.0"));
            Assert.Equal("|各組のデータが１件です。繰り返しのない二元配置分散分析を使ってください",
                run(new ANOVA2Rep(main), "1 a1 b1 1.0; 2 a1 b2 2.0; 3 a2 b1 3.0; 4 a2 b2 5.0"));
        }
    }
}
