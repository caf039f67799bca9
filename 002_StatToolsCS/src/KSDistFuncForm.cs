/*
 * Samples a curve of one minus calcKSDist_z_CDP over the range that calcKSDist_CDP_z gives for 0
 * and 1. It hands the curve to the inherited SetData along with a vertical marker at tokeiryo and
 * a filled region from ConfIntvRigt to DAMax. The class keeps no state, and makeDistData always
 * returns 0.
 */
using System.Windows.Forms;
using ixneTec;

namespace StatToolsCS
{
    public class KSDistFuncForm : GeneralDistFuncForm
    {
        public KSDistFuncForm()
        {
        }

        public int makeDistData(double ConfidenceLevel,
             double ConfIntvRigt, double tokeiryo)
        {
            MathStatistics clsMathStat = new MathStatistics();
            double[] XVal;
            double[] YVal;
            // 201 points give 200 equal steps, so point i sits at DAMin + i*(DAMax-DAMin)/200.
            int Ndat = 201;
            XVal = new double[Ndat];
            YVal = new double[Ndat];
            double DAMin = 0.0, DAMax = 0.0;
            clsMathStat.calcKSDist_CDP_z(0.0, ref DAMin);
            clsMathStat.calcKSDist_CDP_z(1.0, ref DAMax);

            for (int i = 0; i < Ndat; i++)
            {
                double DA = (DAMax - DAMin) / (Ndat - 1) * i + DAMin;
                double ZVal = 0.0;
                clsMathStat.calcKSDist_z_CDP(DA, ref ZVal);
                XVal[i] = DA;
                YVal[i] = 1.0 - ZVal;
            }

            // t-value
            double[] XValT;
            double[] YValT;

            XValT = new double[2];
            YValT = new double[2];
            XValT[0] = tokeiryo;
            XValT[1] = tokeiryo;

            // The marker runs straight up from y=0 to the curve's height at tokeiryo.
            YValT[0] = 0.0;
            double ZVal0 = 0.0;
            clsMathStat.calcKSDist_z_CDP(tokeiryo, ref ZVal0);
            YValT[1] = 1.0 - ZVal0;

            // ColorFill用

            double[] XValCol;
            double[] YValCol;
            int NCol;
            NCol = 0;

            XValCol = new double[101];
            YValCol = new double[101];

            // The fill outline starts on the axis at DAMax, moves to ConfIntvRigt, climbs to the
            // curve, and then follows the curve back to DAMax.
            int NCount = 0;
            XValCol[NCount] = DAMax;
            YValCol[NCount] = 0;
            NCount = NCount + 1;

            XValCol[NCount] = ConfIntvRigt;
            YValCol[NCount] = 0;
            NCount = NCount + 1;

            clsMathStat.calcKSDist_z_CDP(ConfIntvRigt, ref ZVal0);
            ZVal0 = 1.0 - ZVal0;

            XValCol[NCount] = ConfIntvRigt;
            YValCol[NCount] = ZVal0;
            NCount = NCount + 1;
            // The step is (DAMax-ConfIntvRigt)/50, so i=50 lands exactly on DAMax. With the three
            // corner points, 53 of the 101 slots are used, and NCol passes that count.
            for (int i = 1; i < 51; i++)
            {
                double DA;
                double ZVal;
                DA = ConfIntvRigt + (DAMax - ConfIntvRigt) / (51 - 1) * i;
                ZVal = 0;
                clsMathStat.calcKSDist_z_CDP(DA, ref ZVal);
                XValCol[NCount] = DA;
                YValCol[NCount] = 1.0 - ZVal;
                NCount = NCount + 1;
            }

            NCol = NCount;

            string DiscribeString;
            // A ConfidenceLevel of 0.05 gives the label 95 %.
            DiscribeString = "信頼区間： " + (100.0 - ConfidenceLevel * 100.0).ToString() + " %";
            SetData("コルモゴルフ・スミルノフ有意確率分布",
                DiscribeString, Ndat, XVal, YVal, XValT, YValT, 0, null, null, NCol, XValCol, YValCol);

            return 0;
        }
    }

}
