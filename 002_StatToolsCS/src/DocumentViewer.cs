using System;

namespace StatToolsCS
{
    /// <summary>
    /// Opens a help document in its viewer. Windows' shell opens the file:/// URL; under Mono the
    /// shell execution runs no handler for a document, so xdg-open is started with the path.
    /// </summary>
    internal static class DocumentViewer
    {
        public static void Open(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                System.Diagnostics.Process.Start("xdg-open", "\"" + path.Replace('\\', '/') + "\"");
            }
            else
            {
                System.Diagnostics.Process.Start("file:///" + path);
            }
        }
    }
}
