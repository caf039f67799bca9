using System;
using System.Runtime.CompilerServices;

namespace ixneTec {
    /// <summary>
    ///MathMVA wrapper class
    ///</summary>
    public class MathMVA : IDisposable {
        /// <summary>
        ///MathMVA wrapper class</summary>
        public MathMVA() {
        }
        
        protected virtual void Dispose(bool disposing) {
        }
        
        /// <summary>
        ///Releases unmanaged and - optionally - managed resources</summary>
        public void Dispose() {
            // Passing true marks an explicit call, so an override may release managed as well as
            // unmanaged resources.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
