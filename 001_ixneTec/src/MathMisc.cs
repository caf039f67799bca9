/*
 * Independent helpers. convertToCharPtr hands out a raw unmanaged ANSI pointer. calcMinMaxIncl
 * picks rounded axis bounds and a 1-2-5 tick step for plotting. getVersionNo copies the fixed
 * version triple. The only shared state is the read-only s_version.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ixneTec {
    /// <summary>
    ///MathMisc wrapper class
    ///</summary>
    public class MathMisc : IDisposable {
        /// <summary>
        ///MathMisc wrapper class</summary>
        public MathMisc() {
        }
        
        /// <summary>
        /// The buffer comes from StringToHGlobalAnsi and is not freed here. The caller owns the
        /// returned pointer and must release it with Marshal.FreeHGlobal.
        /// </summary>
        public unsafe SByte* convertToCharPtr(string text) {
            IntPtr unmanagedAddr = Marshal.StringToHGlobalAnsi(text);
            void* pointer = unmanagedAddr.ToPointer();
            GC.KeepAlive(this);
            return ((SByte*)pointer);
        }
        
        /// <summary>ライブラリのバージョン (major, minor, patch)</summary>
        private static readonly int[] s_version = { 1, 0, 0 };

        /// <summary>
        /// グラフ軸の目盛り: min 以下の axisMin から max より大きい axisMax までを、1, 2, 5 × 10^k の
        /// 刻み incl で５つ程度に分ける。nTicks は両端を含む目盛りの数。param は呼び出し形のために受ける
        /// </summary>
        public int calcMinMaxIncl(double min, double max, int param, ref double axisMin, ref double axisMax, ref double incl, ref int nTicks) {
            // Swapping lets callers pass the bounds in either order.
            if (max < min) {
                double w = min; min = max; max = w;
            }
            double range = max - min;
            // When min equals max, the span becomes |min|, or 1 when both are 0. For example,
            // min=max=3 gives range 3.
            if (range <= 0.0) {
                range = (min != 0.0) ? Math.Abs(min) : 1.0;
            }
            double raw = range / 5.0;
            // mag is the power of ten at or below raw. For example, raw 0.3 gives mag 0.1.
            double mag = Math.Pow(10.0, Math.Floor(Math.Log10(raw)));
            double step = 10.0 * mag;
            // The step is the first of 1, 2 or 5 times mag that reaches raw, with a tolerance that
            // absorbs rounding; otherwise it is 10 times mag. For example, raw 0.3 gives step 0.5.
            foreach (double f in new double[] { 1.0, 2.0, 5.0 }) {
                if (f * mag >= raw * (1.0 - 1e-9)) {
                    step = f * mag;
                    break;
                }
            }
            // lo is rounded down to a multiple of step. hi is one step past the multiple at or
            // below max, so a max that falls on a tick still gets headroom. For example, min 0.2
            // and max 1.7 give step 0.5, lo 0 and hi 2.0.
            double lo = Math.Floor(min / step + 1e-9) * step;
            double hi = (Math.Floor(max / step + 1e-9) + 1.0) * step;
            incl = step;
            // Round absorbs floating-point error in the quotient. In the example above,
            // (2.0-0)/0.5+1 gives 5 ticks.
            nTicks = (int)Math.Round((hi - lo) / step) + 1;
            axisMin = lo;
            axisMax = hi;
            return 0;
        }

        /// <summary>
        /// Exactly three entries are copied. Any extra entries in a longer array are left
        /// untouched.
        /// </summary>
        public int getVersionNo(int[] versionNo) {
            if (versionNo == null || versionNo.Length < 3) {
                return -1;
            }
            Array.Copy(s_version, versionNo, 3);
            return 0;
        }

        /// <summary>
        /// Nothing is held, so there is nothing to release.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
        }
        
        /// <summary>
        ///Releases unmanaged and - optionally - managed resources</summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
