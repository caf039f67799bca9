/*
 * Owns one native evdazaLibOpenGLMacro object through m_openGL. The constructor allocates 384
 * bytes with Module1.@new and runs constructOpenGLMacro on them. If that throws, the block is
 * deleted. An explicit Dispose calls releaseOpenGLMacro.
 */
using System;
using System.Runtime.CompilerServices;

namespace ixneTec {
    /// <summary>
    ///OpenGLMacro wrapper class
    ///</summary>
    public partial class OpenGLMacro : IDisposable {
        private unsafe evdazaLibOpenGLMacro * m_openGL;
        
        /// <summary>
        ///OpenGLMacro wrapper class</summary>
        public unsafe OpenGLMacro() {
            evdazaLibOpenGLMacro* local;
            local = ((evdazaLibOpenGLMacro*)(Module1.@new(384u)));
            // Becomes true only after construction completes. Until then the finally block owns
            // the raw block and must free it; afterwards ownership passes to m_openGL.
            bool constructed = false;
            evdazaLibOpenGLMacro* value;
            try {
                if ((local != null)) {
                    value = Module1.constructOpenGLMacro(local);
                }
                else {
                    value = null;
                }
                constructed = true;
            }
            finally {
                if ((constructed == false)) {
                    // The size passed here must match the 384 given to @new.
                    Module1.delete((void*)(local), 384u);
                }
            }
            m_openGL = value;
            GC.KeepAlive(this);
        }
        
        protected virtual void Dispose(bool disposing) {
            // The native object is released only on the disposing=true path. Dispose(false)
            // releases nothing.
            if ((disposing == true)) {
                releaseOpenGLMacro();
            }
        }
        
        /// <summary>
        ///Releases unmanaged and - optionally - managed resources</summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps this wrapper reachable until Dispose has finished.
            GC.KeepAlive(this);
        }
    }
}
