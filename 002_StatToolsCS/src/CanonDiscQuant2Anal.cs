/*
 * Supplies the analysis step for Quant2Anal. It passes the item dummies and group labels to
 * MathMVA.execQuantificationIICanonDisc, and turns the returned eigenvalues into rows of
 * contribution ratios and canonical correlations. Wilks' Λ is kept in a field so that the χ² and F
 * buttons can test it later against the significance level typed in the text box. Both buttons
 * read whatever Λ the last Analyse call left.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ixneTec;
using static StatToolsCS.CanonDiscAnal;

namespace StatToolsCS
{
    /// <summary>
    /// 数量化２類ー＞正準判別分析
    /// Quant2Anal's input, results and windows, with the dummy variables (the first category of
    /// each item dropped) analysed by the canonical discriminant analysis: eigenvalues, canonical
    /// correlations and Wilks' Λ, whose χ² and F tests open in CanonDiscAnalTest2 and
    /// CanonDiscAnalTest1.
    /// </summary>
    public partial class CanonDiscQuant2Anal : Quant2Anal
    {
        private TextBox textBoxSigLevel;
        private Button button_KaiTest, button_FTest;
        /// <summary>
        /// Written by reference in the library call and read by both test handlers. It stays 0.0
        /// until Analyse has run.
        /// </summary>
        double m_wilksLambda;

        public CanonDiscQuant2Anal(Form1 pForm) : base(pForm, "数量化２類ー＞正準判別分析")
        {
            Controls.Add(new Label { Text = "有意水準α(％):", AutoSize = true, Location = new Point(190, 14) });
            // The default is 5 percent. The TextBox itself, not its parsed value, goes to
            // ShowWilksTest, so the text is read only when a test button is clicked.
            textBoxSigLevel = new TextBox { Name = "textBoxSigLevel", Text = "5", Location = new Point(280, 10), Size = new Size(40, 19) };
            Controls.Add(textBoxSigLevel);
            button_KaiTest = AddButton("χ２検定", 326, 64, button_KaiTest_Click);
            button_FTest = AddButton("Ｆ検定", 394, 64, button_FTest_Click);
        }

        private protected override List<string[]> Analyse(LOG log, int nData, Categories items, int groupNum, int[] groupIndex,
            int calcNum, double[] As, double[] scores)
        {
            double[] eigenVals = new double[calcNum];
            int iret = new MathMVA().execQuantificationIICanonDisc(nData, items.itemNumber, items.itemCategoryNum, items.cTotal, items.dummy,
                                                                  groupNum, groupIndex, calcNum, eigenVals, As, scores, ref m_wilksLambda);
            // When the library returns a nonzero code, Failed reports it and null is returned
            // instead of any result rows.
            if (iret != 0)
            {
                Failed("execQuantificationIICanonDisc", iret);
                return null;
            }
            for (int k = 0; k < calcNum; k++)
            {
                log.trace((int)LOG.LogKind.TRACE, "CanonDiscQuant2Anal::button_ExecCalc_Click; eigenVals[" + k.ToString() + "]=" + eigenVals[k].ToString() + "\n");
            }
            log.trace((int)LOG.LogKind.TRACE, "CanonDiscQuant2Anal::button_ExecCalc_Click; wilksLambda=" + m_wilksLambda.ToString() + "\n");
            // The total of all eigenvalues is needed first, because every ratio divides by it. If
            // every eigenvalue is 0, the ratios become NaN.
            double sum = 0.0, tmpSum = 0.0;
            string[] correl = new string[calcNum], ratio = new string[calcNum], cumulative = new string[calcNum];
            for (int k = 0; k < calcNum; k++)
            {
                sum += eigenVals[k];
            }
            // For example, eigenvalues 3 and 1 give a sum of 4, ratios of 75 and 25, and
            // cumulative values of 75 and 100. The canonical correlations are √(3/4) ≈ 0.866 and
            // √(1/2) ≈ 0.707.
            for (int k = 0; k < calcNum; k++)
            {
                tmpSum += eigenVals[k];
                correl[k] = F(Math.Sqrt(eigenVals[k] / (1.0 + eigenVals[k])));
                ratio[k] = F(eigenVals[k] / sum * 100);
                cumulative[k] = F(tmpSum / sum * 100);
            }
            return new List<string[]>
            {
                Row("-", "固有値", Cells(eigenVals, 0, 1, calcNum)),
                Row("-", "寄与率(%)", ratio),
                Row("-", "累積寄与率(%)", cumulative),
                Row("-", "正準相関係数", correl),
                Row("-", "ウィルクスのΛ", F(m_wilksLambda)),
            };
        }

        private void button_KaiTest_Click(object sender, EventArgs e)
        {
            // The second argument is cTotal − itemNumber: the total number of categories less one
            // per item, which is the count of dummies left once each item's first category is
            // dropped. The two handlers differ only in the leading flag.
            CanonDiscAnal.ShowWilksTest(true, textBoxSigLevel, ShowError, m_nData, m_items.cTotal - m_items.itemNumber, m_groupNum, m_wilksLambda);
        }

        private void button_FTest_Click(object sender, EventArgs e)
        {
            CanonDiscAnal.ShowWilksTest(false, textBoxSigLevel, ShowError, m_nData, m_items.cTotal - m_items.itemNumber, m_groupNum, m_wilksLambda);
        }
    }
}
