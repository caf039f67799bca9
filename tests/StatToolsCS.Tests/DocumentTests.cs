/*
 * Checks that the program finds its documents: a calculator dialog loads its theory text into a
 * rich text box without messages, and the help menu hands Documents/Introduction.pdf to xdg-open.
 * The second test puts a shell script named xdg-open first on PATH; the script writes its argument
 * to a file, and the test reads that file back. PATH and the temporary directory are restored in
 * finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>The theory panes and help documents of Documents/, copied beside the program.</summary>
    public class DocumentTests
    {
        [Fact]
        public void CalculatorShowsItsTheoryText()
        {
            CalcTDistForm form = null;
            // The dialog is constructed inside the message capture because the theory text is
            // loaded while the form is built.
            var messages = UI.Messages(() => form = new CalcTDistForm(new Form1()));
            Assert.Empty(messages);
            string text = UI.Get<RichTextBox>(form, "richTextBox1").Text;
            Assert.StartsWith("ｔ分布\n", text);
            Assert.Contains("自由度", text);
        }

        [Fact]
        public void HelpMenuOpensItsPdfThroughXdgOpen()
        {
            // A stand-in xdg-open first on PATH writes down the document it was asked to open.
            string dir = Path.Combine(Path.GetTempPath(), "xdg-open-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string opened = Path.Combine(dir, "opened");
            // printf '%s' writes the argument with no trailing newline, so the file content can be
            // compared to the path exactly.
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\nprintf '%s' \"$1\" > '" + opened + "'\n");
            // The script must be executable, or the menu's launch of xdg-open would fail.
            Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending the directory makes this script win over any system xdg-open.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                var main = new Form1();
                var messages = UI.Messages(() =>
                    UI.Get<ToolStripMenuItem>(main, "IntroductionToolStripMenuItem").PerformClick());
                Assert.DoesNotContain(messages, m => m.Contains("が見つからない"));
                // The launch may return before the script has written its file, so the loop polls
                // every 50 ms for up to 5 s until the file exists and is non-empty.
                for (int i = 0; i < 100 && !(File.Exists(opened) && new FileInfo(opened).Length > 0); i++) Thread.Sleep(50);
                string pdf = Path.Combine(Environment.CurrentDirectory, "Documents", "Introduction.pdf");
                Assert.True(File.Exists(pdf));
                Assert.Equal(pdf, File.ReadAllText(opened));
            }
            finally
            {
                // Restoring PATH and deleting the directory in finally keeps a failed assertion
                // from leaving the script in place for later tests.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }
    }
}
