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
        /// A null text yields a null pointer; otherwise the ANSI copy stays in unmanaged memory
        /// until freed with Marshal.FreeHGlobal.
        /// </summary>
        public unsafe SByte* convertToCharPtr(string text) {
            IntPtr unmanagedAddr = Marshal.StringToHGlobalAnsi(text);
            void* pointer = unmanagedAddr.ToPointer();
            GC.KeepAlive(this);
            return ((SByte*)pointer);
        }
        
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
