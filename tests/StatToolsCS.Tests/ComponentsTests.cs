/*
 * Runs principal component analysis, factor analysis and correspondence-style scaling on labelled
 * text pasted into each dialog. Row compares cells of the result grid from column 2 onward with an
 * absolute tolerance. Opens checks the plot windows each dialog produces. The final test feeds
 * data each method must reject, and caps the iteration count on the shared main form so that
 * factor analysis stops without converging.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>
    /// 主成分分析、因子分析、数量化３類: pasted data, the result grid against numpy (eigh; varimax by the SVD
    /// algorithm; correspondence analysis dropping the trivial solution), the windows, and the error messages.
    /// </summary>
    public class ComponentsTests
    {
        /// <summary>
        /// The first line of every constant is a label row, so Calc always ticks the label
        /// checkbox.
        /// </summary>
        const string Pca = "ID\tX1\tX2\tX3\r\na\t2.5\t2.4\t1.2\r\nb\t0.5\t0.7\t2.3\r\nc\t2.2\t2.9\t1.1\r\n" +
            "d\t1.9\t2.2\t1.8\r\ne\t3.1\t3.0\t0.4\r\nf\t2.3\t2.7\t1.5\r\n";

        const string Table = "ID\tA\tB\tC\tD\r\ns1\t3\t1\t0\t1\r\ns2\t2\t2\t1\t0\r\ns3\t0\t1\t3\t2\r\ns4\t1\t0\t2\t3\r\ns5\t2\t3\t1\t1\r\n";

        const string Fa = "ID\tX1\tX2\tX3\tX4\tX5\r\n1\t46\t44\t47\t44\t38\r\n2\t58\t52\t55\t41\t48\r\n3\t71\t66\t63\t69\t63\r\n" +
            "4\t42\t49\t47\t58\t52\r\n5\t62\t74\t52\t67\t70\r\n6\t41\t45\t43\t63\t48\r\n7\t69\t56\t50\t45\t47\r\n" +
            "8\t48\t61\t53\t52\t50\r\n9\t55\t57\t52\t54\t42\r\n10\t48\t51\t53\t54\t53\r\n11\t53\t52\t45\t53\t47\r\n12\t38\t44\t42\t51\t51\r\n";

        /// <summary>Pastes the text (with its label row) and presses the calculate button; returns the messages shown.</summary>
        static List<string> Calc(Form form, string text)
        {
            UI.Get<CheckBox>(form, "checkBoxUseLabel").Checked = true;
            // The paste result is not checked here; only the messages from the calculate click are
            // returned.
            UI.Paste(form, "button_ExcelDataPaste", text);
            return UI.Messages(() => UI.Click(form, "button_ExecCalc"));
        }

        static void Row(Form form, int row, params double[] expected)
        {
            var grid = UI.Get<DataGridView>(form, "dataGridView2");
            for (int k = 0; k < expected.Length; k++)
            {
                // The band is an absolute ±1e-4, not relative. Column k + 2 holds the k-th
                // expected value.
                Assert.InRange(double.Parse((string)grid[k + 2, row].Value), expected[k] - 1e-4, expected[k] + 1e-4);
            }
        }

        static void Opens<T>(Form form, string button)
        {
            Assert.IsType<T>(Assert.Single(UI.Closing(() => UI.Click(form, button))));
        }

        [Fact]
        public void PriCmpAnalGivesEigenvaluesLoadingsAndScores()
        {
            var main = new Form1();
            var f = new PriCmpAnal(main);
            Assert.Empty(Calc(f, Pca));
            // The eigenvalues sum to 3.0, the number of standardized variables.
            Row(f, 0, 2.8060102, 0.1505138, 0.043476);
            // These are cumulative percentages: 2.8060102 / 3 = 93.53%, and so on up to 100.
            Row(f, 2, 93.5336735, 98.5508009, 100.0);
            Row(f, 3, 0.5883003, 0.0625213, 0.8062219);
            Row(f, 8, -0.9550867, 0.2867308, 0.0747991);
            Row(f, 10, -2.9664761, -0.3500901, -0.058486);
            Opens<PlotDataGraphForm7>(f, "button_ScreePlot");
            Opens<PlotDataGraphForm6>(f, "button_Distribute");
        }

        [Fact]
        public void FactorAnalGivesVarimaxLoadingsCommunalitiesAndScores()
        {
            var main = new Form1();
            var f = new FactorAnal(main);
            Assert.Empty(Calc(f, Fa));
            Row(f, 0, 3.18246898, 1.16565194);
            Row(f, 1, 2.09920149, 1.80996193);
            // The third value is the communality, the sum of the squared loadings: 0.9289² +
            // 0.0923² ≈ 0.8714.
            Row(f, 4, 0.9289265, 0.09228426, 0.87142083);
            Row(f, 8, 0.33348983, 0.87422483, 0.87548453);
            Row(f, 9, -0.49169851, -1.31514678);
            Opens<PlotDataGraphForm7>(f, "button_ScreePlot");
            Opens<PlotDataGraphFormE>(f, "button_Distribute");
            Opens<PlotDataGraphFormE>(f, "button_Scores");
        }

        [Fact]
        public void Quant3AnalGivesCategoryAndSampleScores()
        {
            var main = new Form1();
            var f = new Quant3Anal(main);
            Assert.Empty(Calc(f, Table));
            Row(f, 0, 0.3529943, 0.118159, 0.0134556);
            // These are each eigenvalue's share of the total: 0.3529943 / 0.4846089 ≈ 72.84%.
            Row(f, 1, 72.8410801, 24.3823351, 2.7765848);
            Row(f, 3, 0.5941332, 0.3437426, 0.1159982);
            Row(f, 4, 1.0574583, -0.9653599, 0.7581966);
            Row(f, 8, 1.0144896, -1.5144051, 0.3990064);
            Opens<PlotDataGraphForm7>(f, "button_ScreePlot");
            Opens<PlotDataGraphForm6>(f, "button_Distribute");
        }

        [Fact]
        public void ZeroVarianceEmptyRowAndNoConvergenceAreReported()
        {
            var main = new Form1();
            // X2 is the constant 5, so its variance is zero.
            Assert.Equal(new[] { "|分散が0の変数があります" }, Calc(new PriCmpAnal(main), "ID\tX1\tX2\r\na\t1\t5\r\nb\t2\t5\r\nc\t3\t5\r\n"));
            // Replacing the s3 row with all zeros leaves a row whose sum is zero.
            Assert.Equal(new[] { "|合計が0の行または列があります" }, Calc(new Quant3Anal(main), Table.Replace("s3\t0\t1\t3\t2", "s3\t0\t0\t0\t0")));
            // The cap is set on the shared main form after the first two cases, so it affects only
            // the factor analysis run that follows. Three iterations are too few for the varimax
            // solution on Fa.
            main.attrbDef.setMVAIterationMax(3);
            Assert.Equal(new[] { "|収束しませんでした (繰り返し回数の上限に達しました)" }, Calc(new FactorAnal(main), Fa));
        }
    }
}
