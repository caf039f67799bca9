/*
 * Writes level-filtered log lines to a file in the current directory and allocates, zeroes and
 * frees a 384-byte native block for OpenGLMacro. Both log entry points go through write, which
 * compares the level with the shared s_level and appends under a lock. Native memory comes from
 * the unmanaged heap via @new and is returned by delete; releaseOpenGLMacro frees a block of the
 * struct's size and clears the pointer.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace ixneTec {
    /// <summary>
    /// ログのトレースレベル (LOG.LogKind と同じ整数値)
    /// </summary>
    internal enum evdazaLibLogTraceLevel {
    }

    /// <summary>
    /// OpenGL マクロのネイティブオブジェクト (384 バイト)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 384)]
    internal unsafe struct evdazaLibOpenGLMacro {
        internal void* m_context;
    }

    /// <summary>
    /// evdazaLib の本体: ログの書き出しとネイティブオブジェクトの確保、構築
    /// </summary>
    internal static unsafe class Module1 {
        /// <summary>ログファイル (カレントディレクトリ)</summary>
        internal const string LogFileName = "evdazaLib.log";

        /// <summary>
        /// Serializes file appends from concurrent callers.
        /// </summary>
        private static readonly object s_lock = new object();

        /// <summary>既定は TRACE (6)</summary>
        private static evdazaLibLogTraceLevel s_level = (evdazaLibLogTraceLevel)6;

        /// <summary>
        /// レベルが現在のレベル以下のときだけ、１行をログファイルに追記する
        /// </summary>
        private static void write(evdazaLibLogTraceLevel level, string stamp, sbyte* text) {
            // A line is written only when its number is at or below s_level; e.g. with the default
            // 6, level 7 is dropped and level 3 written.
            if (level > s_level) {
                return;
            }
            // Reads a null-terminated ANSI string; a null pointer gives an empty message.
            string message = Marshal.PtrToStringAnsi((IntPtr)text) ?? "";
            lock (s_lock) {
                // Trailing CR/LF is stripped so each call yields exactly one line; the file is
                // reopened on every call.
                File.AppendAllText(LogFileName,
                    stamp + "[" + ((int)level).ToString() + "] " + message.TrimEnd('\r', '\n') + Environment.NewLine,
                    Encoding.UTF8);
            }
        }

        internal static void evdazaLibLogTmstmp(evdazaLibLogTraceLevel level, sbyte* text) {
            write(level, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff "), text);
        }

        internal static void evdazaLibLogTrace(evdazaLibLogTraceLevel level, sbyte* text) {
            write(level, "", text);
        }

        internal static evdazaLibLogTraceLevel evdazaLibGetLogLevel() {
            return s_level;
        }

        internal static void evdazaLibSetLogLevel(evdazaLibLogTraceLevel level) {
            s_level = level;
        }

        internal static void* @new(uint size) {
            // The block is not zeroed and must be returned through delete.
            return Marshal.AllocHGlobal((int)size).ToPointer();
        }

        internal static void delete(void* p, uint size) {
            // size is not used; FreeHGlobal needs only the pointer.
            Marshal.FreeHGlobal((IntPtr)p);
        }

        /// <summary>
        /// evdazaLibOpenGLMacro のコンストラクタ: 全体を 0 で初期化して self を返す
        /// </summary>
        internal static evdazaLibOpenGLMacro* constructOpenGLMacro(evdazaLibOpenGLMacro* self) {
            byte* b = (byte*)self;
            // sizeof gives the 384 bytes fixed by StructLayout, so the whole block, padding
            // included, is cleared.
            for (int i = 0; i < sizeof(evdazaLibOpenGLMacro); i++) {
                b[i] = 0;
            }
            return self;
        }
    }

    public partial class OpenGLMacro {
        /// <summary>
        /// ネイティブオブジェクトを破棄して解放する
        /// </summary>
        private unsafe void releaseOpenGLMacro() {
            if (m_openGL != null) {
                Module1.delete((void*)m_openGL, 384u);
                // Clearing the pointer makes a repeated release a no-op.
                m_openGL = null;
            }
        }
    }
}
