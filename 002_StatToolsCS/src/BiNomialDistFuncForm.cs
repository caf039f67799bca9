/*
 * Computes the binomial distribution for n trials with success probability p and passes a thinned
 * set of (k, probability) points to the inherited SetData, along with a title and a two-line
 * caption giving p and n. Both overloads fill all n+1 probabilities through calcBiNomialDist and
 * then sample them with a step of at least one. The second overload also finds the sampled points
 * that bound [Kmin, Kmax]. If the calculation fails, a message box is shown and -1 is returned.
 */
namespace StatToolsCS
{
    public class BiNomialDistFuncForm : GeneralDistFuncForm
    {
        public BiNomialDistFuncForm()
        {
        }

        public int makeDistData(int n, double p)
        {
            ixneTec.LOG log = new ixneTec.LOG(false);

            double[] Kseq = new double[n + 1];
            for (int K = 0; K <= n; ++K)
            {
                Kseq[K] = K;
            }
            double[] d2 = new double[n + 1];
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            // d2 must have n+1 slots, one for each k from 0 to n. A nonzero result is treated as
            // failure.
            if (mathStat.calcBiNomialDist(n, p, d2) != 0)
            {
                System.Windows.Forms.MessageBox.Show("mathStat.calcBiNomialDist() failed");
                return -1;
            }

            int N = 100;  // 滑らかさのため
            double[] x = new double[N + 1];
            double[] y = new double[N + 1];
            // The step spreads about N samples over 0..n and is never below 1. For n=999, w=10
            // gives k=0,10,…,990, and then 999 is appended, so M=101. For n=50, w is clamped to 1
            // and every k is kept, so M=51.
            double w = (double)(n + 1) / (double)N;
            if (w < 1.0) w = 1.0;
            int M = 0;
            for (int J = 0; J <= N; ++J)
            {
                int K = (int)(w * J);
                if (K > n)
                {
                    // M is at least 1 here because J=0 always yields k=0. The last k=n is added
                    // only if it was not already sampled.
                    if (x[M - 1] < n)
                    {
                        x[M] = Kseq[n];
                        y[M] = d2[n];
                        ++M;
                    }
                    break;
                }
                x[M] = Kseq[K];
                y[M] = d2[K];
                ++M;
            }

            SetData("２項分布", "生起確率：" + p.ToString() + "\r\n"
                + "試行回数：" + n.ToString(), M, x, y);
            return 0;
        }

        public int makeDistData(int n, double p, int Kmin, int Kmax)
        {
            ixneTec.LOG log = new ixneTec.LOG(false);

            double[] Kseq = new double[n + 1];
            for (int K = 0; K <= n; ++K)
            {
                Kseq[K] = K;
            }
            double[] d2 = new double[n + 1];
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            if (mathStat.calcBiNomialDist(n, p, d2) != 0)
            {
                System.Windows.Forms.MessageBox.Show("mathStat.calcBiNomialDist() failed");
                return -1;
            }

            int N = 100;  // 滑らかさのため
            double[] x = new double[N + 1];
            double[] y = new double[N + 1];
            double w = (double)(n + 1) / (double)N;
            if (w < 1.0) w = 1.0;
            int M = 0;
            for (int J = 0; J <= N; ++J)
            {
                int K = (int)(w * J);
                if (K > n)
                {
                    if (x[M - 1] < n)
                    {
                        x[M] = Kseq[n];
                        y[M] = d2[n];
                        ++M;
                    }
                    break;
                }
                x[M] = Kseq[K];
                y[M] = d2[K];
                ++M;
            }


            // botK is the first sampled index with k at or above Kmin. topK is the last with k at
            // or below Kmax. Either one stays 0 if no point matches.
            int botK = 0;
            for (int I = 0; I < M; ++I)
            {
                if (x[I] >= (double)Kmin)
                {
                    botK = I;
                    break;
                }
            }
            int topK = 0;
            for (int I = M - 1; I >= 0; --I)
            {
                if (x[I] <= (double)Kmax)
                {
                    topK = I;
                    break;
                }
            }

            SetData("２項分布", "生起確率：" + p.ToString() + "\r\n"
                + "試行回数：" + n.ToString(), M, x, y, botK, topK);

            return 0;
        }

    }
}
