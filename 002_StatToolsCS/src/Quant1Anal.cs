/*
 * Runs quantification type I. The response column and the category items are read from the grid,
 * MathMVA.execQuantificationI fits the item dummies, and the results are collected as rows for
 * ShowRows. The rows hold the constant, each item's range and partial correlation, each category's
 * count and score, the multiple correlation with its square, and the observed and predicted value
 * with the residual for each sample. The base form enables its result buttons only when this
 * returns true.
 */
using System;
using System.Collections.Generic;
using ixneTec;
using static StatToolsCS.CanonDiscAnal;

namespace StatToolsCS
{
    /// <summary>
    /// 数量化１類
    /// Input grid: NO / ID / Y / Item1…ItemK, the items as category names. The result grid shows
    /// the constant, per item its range and partial correlation and per category its count and
    /// score, the multiple correlation, and the observed and predicted values.
    /// </summary>
    public partial class Quant1Anal : QuantAnalBase
    {
        public Quant1Anal(Form1 pForm) : base(pForm, "数量化１類", "Y")
        {
        }

        protected override bool Calculate(LOG log, int nData)
        {
            // Items start at column 3, after NO, ID and Y.
            Categories items = ReadCategories(3);
            if (items == null)
            {
                return false;
            }
            double[] y = new double[nData];
            for (int i = 0; i < nData; i++)
            {
                // Any Y cell that does not parse stops the run; the message counts rows from 1.
                if (!double.TryParse(Convert.ToString(dataGridView1[2, i].Value), out y[i]))
                {
                    ShowError(dataGridView1.Columns[2].HeaderText + "の" + (i + 1).ToString() + "件目が数値ではありません");
                    return false;
                }
            }
            // The dummy count left once each item loses one category; e.g. items of 3 and 2
            // categories give cTotal 5 and p 3, so at least 5 samples are needed.
            int p = items.cTotal - items.itemNumber;
            log.trace((int)LOG.LogKind.TRACE, "Quant1Anal::button_ExecCalc_Click;nData = " + nData.ToString() + ", CTotal = " + items.cTotal.ToString() +
                         ", itemNumber = " + items.itemNumber.ToString() + "\n");
            // Least squares on the CTotal-K dummy variables and the constant leaves n-(CTotal-K)-1
            // degrees of freedom, which must be at least one.
            if (nData < p + 2)
            {
                ShowError("データ件数(" + nData.ToString() + ")が足りません.カテゴリ数から項目数を引いて２を足した数(" + (p + 2).ToString() + ")以上必要です");
                return false;
            }
            // As[0] is the constant and As[1..cTotal] are the category scores in item order.
            double[] As = new double[items.cTotal + 1];
            double[] yEstim = new double[nData];
            double[] partialCorrel = new double[items.itemNumber];
            double multiCorrel = 0.0;
            int iret = new MathMVA().execQuantificationI(nData, items.itemNumber, items.itemCategoryNum, items.cTotal, items.dummy, y,
                                                        As, yEstim, partialCorrel, ref multiCorrel);
            if (iret != 0)
            {
                Failed("execQuantificationI", iret);
                return false;
            }
            for (int c = 0; c <= items.cTotal; c++)
            {
                log.trace((int)LOG.LogKind.TRACE, "Quant1Anal::button_ExecCalc_Click; As[" + c.ToString() + "]=" + As[c].ToString() + "\n");
            }

            List<string[]> rows = new List<string[]> { Row("-", "定数項", "", F(As[0])) };
            // c is the As index of item k's first category; the update adds item k's category
            // count and then advances k.
            for (int k = 0, c = 1; k < items.itemNumber; c += items.itemCategoryNum[k++])
            {
                // The item row leaves the count and score columns blank and puts the range and the
                // partial correlation in the last two columns.
                rows.Add(Row((k + 1).ToString(), items.itemHeaders[k], "", "", F(Range(As, c, items.itemCategoryNum[k])), F(partialCorrel[k])));
                for (int l = 0; l < items.itemCategoryNum[k]; l++)
                {
                    int count = 0;
                    for (int i = 0; i < nData; i++)
                    {
                        // The dummy matrix has no constant column, so As index c+l maps to dummy
                        // column c-1+l.
                        count += items.dummy[i + nData * (c - 1 + l)];
                    }
                    rows.Add(Row("", items.itemCategoryName[l, k], count.ToString(), F(As[c + l])));
                }
            }
            rows.Add(Row("-", "重相関係数", "", F(multiCorrel)));
            rows.Add(Row("-", "決定係数", "", F(multiCorrel * multiCorrel)));
            rows.Add(Row("-", "ID", "実測値", "予測値", "残差"));
            string[] ids = Ids(nData);
            for (int i = 0; i < nData; i++)
            {
                rows.Add(Row((i + 1).ToString(), ids[i], F(y[i]), F(yEstim[i]), F(y[i] - yEstim[i])));
            }
            ShowRows(new[] { "NO", "―", "度数", "カテゴリスコア", "レンジ", "偏相関係数" }, rows);
            return true;
        }
    }
}
