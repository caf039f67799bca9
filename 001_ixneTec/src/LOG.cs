/*
 * Routes log messages and the log level to native functions on Module1, passing levels as plain
 * ints cast to the native level type. trace copies the managed string into an unmanaged ANSI
 * buffer, passes it as a signed-byte pointer, and frees it afterwards. The constructor flag
 * chooses timestamped or plain output. Dispose releases nothing here.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ixneTec {
    /// <summary>
    ///LOG wrapper class
    ///</summary>
    public class LOG : IDisposable {
        /// <summary>
        /// ログの種類 (レベル); 現在のレベル以下のものが書かれる
        /// </summary>
        public enum LogKind {
            /// <summary>
            /// Values 3 and 4 are unused. trace and setLogLevel cast any int straight to the native
            /// level type, so these numbers must match that type's values.
            /// </summary>
            ERROR_ = 0,
            WARNING = 1,
            MESSAGE = 2,
            VARIANCE = 5,
            TRACE = 6,
            DEBUG = 7
        }

        /// <summary>
        /// 1 makes trace use the timestamped native call and 0 the plain one. It starts at 1, so
        /// the parameterless constructor logs timestamps.
        /// </summary>
        private int m_timestampFlag = 1;
        
        /// <summary>
        ///LOG wrapper class
        ///@param on timestamp flag true to log timestamp
        ///</summary>
        public LOG(bool on) {
            if (on) {
                m_timestampFlag = 1;
            }
            else {
                m_timestampFlag = 0;
            }
        }
        
        /// <summary>
        ///LOG wrapper class</summary>
        public LOG() {
        }
        
        public unsafe void trace(int level, string message) {
            SByte* text;
            // StringToHGlobalAnsi may replace characters outside the ANSI code page. The buffer
            // must go back through FreeHGlobal, which the finally block does even if the native
            // call throws.
            IntPtr unmanagedAddr = Marshal.StringToHGlobalAnsi(message);
            try {
                text = ((SByte*)unmanagedAddr.ToPointer());
                if ((this.m_timestampFlag == 1)) {
                    Module1.evdazaLibLogTmstmp(((evdazaLibLogTraceLevel)(level)), text);
                }
                else {
                    Module1.evdazaLibLogTrace(((evdazaLibLogTraceLevel)(level)), text);
                }
            }
            finally {
                Marshal.FreeHGlobal(unmanagedAddr);
            }
        }
        
        public int getLogLevel() {
            evdazaLibLogTraceLevel logLevel = Module1.evdazaLibGetLogLevel();
            // KeepAlive keeps this wrapper reachable until the native call has returned.
            GC.KeepAlive(this);
            return ((int)(logLevel));
        }
        
        /// <summary>
        /// No range check is made: the int is cast as is, so 3 or 4 reach the native side
        /// unchanged.
        /// </summary>
        public void setLogLevel(int level) {
            Module1.evdazaLibSetLogLevel(((evdazaLibLogTraceLevel)(level)));
        }
        
        /// <summary>
        ///Releases unmanaged and - optionally - managed resources</summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing) {
        }
    }
}
