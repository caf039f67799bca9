using System;
using System.Runtime.CompilerServices;

namespace ixneTec {
    /// <summary>
    ///Datetime wrapper class
    ///</summary>
    public class Datetime : IDisposable {
        /// <summary>
        ///Datetime wrapper class</summary>
        public Datetime() {
        }
        
        protected virtual void Dispose(bool disposing) {
        }
        
        /// <summary>
        ///Releases unmanaged and - optionally - managed resources</summary>
        public void Dispose() {
            Dispose(true);
            // Called after Dispose(true), so a derived finalizer is skipped only once cleanup has
            // actually run.
            GC.SuppressFinalize(this);
        }
    }
}
