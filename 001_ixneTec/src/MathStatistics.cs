using System;
using System.Runtime.CompilerServices;

namespace ixneTec {
    /// <summary>
    ///MathStatistics wrapper class
    ///</summary>
    public class MathStatistics : IDisposable {
        /// <summary>
        ///MathStatistics wrapper class</summary>
        public MathStatistics() {
        }
        
        /// <summary>
        /// Override point for derived classes; true means an explicit Dispose call rather than
        /// finalization.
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
