/*
 * Exercises the Quantification IV dialog and the main window's menus through the UI helper, which
 * sets controls by field name, presses buttons and closes every modal window that opens. The
 * Quant4Anal tests paste a symmetric matrix with its labels and check the eigenvalue grid, the
 * component count and the windows the result buttons open. The other tests walk the analysis
 * menus, save settings to profile.xml and read them back, and check the version box and the Exit
 * item.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    /// <summary>Quantification IV and the main window's own menu items.</summary>
    public class ProgramTests
    {
        /// <summary>
        /// Menu items are found by their private field name on Form1, so renaming a field in the
        /// designer breaks these tests.
        /// </summary>
        static void Menu(Form1 main, string item)
        {
            UI.Get<ToolStripMenuItem>(main, item).PerformClick();
        }

        [Fact]
        public void QuantificationIVShowsEigenvaluesAndOpensScreeAndDistribution()
        {
            // The pasted matrix is symmetric with a zero diagonal, and its first row and first
            // column carry the names A, B and C.
            var form = new Quant4Anal(new Form1());
            UI.Get<CheckBox>(form, "checkBoxUseLabel").Checked = true;
            UI.Paste(form, "button_ExcelDataPaste", "ID\tA\tB\tC\r\nA\t0\t10\t1\r\nB\t10\t0\t1\r\nC\t1\t1\t0\r\n");
            UI.Click(form, "button_ExecCalc");
            var grid = UI.Get<DataGridView>(form, "dataGridView2");
            // These values pin the current output of dataGridView2, column 2 rows 0 and 1 and
            // column 3 row 1.
            Assert.Equal("19", grid[2, 0].Value);
            Assert.Equal("95", grid[2, 1].Value);
            Assert.Equal("5", grid[3, 1].Value);
            // Assert.Single requires each button to open exactly one window: a PlotDataGraphForm7
            // for the scree plot and a PlotDataGraphForm6 for the distribution.
            Assert.Equal(new[] { typeof(PlotDataGraphForm7), typeof(PlotDataGraphForm6) }, new[] {
                Assert.Single(UI.Closing(() => UI.Click(form, "button_ScreePlot"))).GetType(),
                Assert.Single(UI.Closing(() => UI.Click(form, "button_Distribute"))).GetType() });

            // A new matrix waits for its own calculation before its distribution.
            UI.Paste(form, "button_ExcelDataPaste", "ID\tA\tB\r\nA\t0\t3\r\nB\t3\t0\r\n");
            // The two-item paste is the same matrix used in
            // QuantificationIVOffersOneComponentForTwoItems.
            Assert.False(UI.Get<Button>(form, "button_Distribute").Enabled);
        }

        [Fact]
        public void EveryAnalysisMenuItemOpensItsDialog()
        {
            var main = new Form1();
            // Only leaf items are kept, since an item with a submenu opens nothing when clicked.
            var leaves = new System.Collections.Generic.List<ToolStripMenuItem>();
            Action<ToolStripItemCollection> walk = null;
            walk = items =>
            {
                foreach (ToolStripItem item in items)
                {
                    var menu = item as ToolStripMenuItem;
                    // Items that are not ToolStripMenuItem, such as separators, are skipped.
                    if (menu == null) continue;
                    if (menu.DropDownItems.Count > 0) walk(menu.DropDownItems); else leaves.Add(menu);
                }
            };
            walk(UI.Get<ToolStripMenuItem>(main, "statToolStripMenuItem").DropDownItems);
            walk(UI.Get<ToolStripMenuItem>(main, "MVAToolStripMenuItem").DropDownItems);
            // The count is pinned so that a menu item added or removed without a matching test
            // makes this fail.
            Assert.Equal(42, leaves.Count);
            foreach (var leaf in leaves)
            {
                // A click passes if at least one window of the program's own namespace opens;
                // Closing closes it, so the next leaf starts clean.
                Assert.Contains(UI.Closing(leaf.PerformClick), w => w.GetType().Namespace == "StatToolsCS");
            }
        }

        [Fact]
        public void QuantificationIVOffersOneComponentForTwoItems()
        {
            var form = new Quant4Anal(new Form1());
            UI.Get<CheckBox>(form, "checkBoxUseLabel").Checked = true;
            UI.Paste(form, "button_ExcelDataPaste", "ID\tA\tB\r\nA\t0\t3\r\nB\t3\t0\r\n");
            // With two items, the number-of-components box must settle on 1.
            Assert.Equal(1, UI.Get<NumericUpDown>(form, "numericUpDownNumEign").Value);
        }

        [Fact]
        public void SettingsAreSavedToTheProfileAndReadBackAtTheNextStart()
        {
            var log = new ixneTec.LOG();
            int level = log.getLogLevel();
            // Any existing profile.xml is kept in memory and restored in the finally block, so the
            // test leaves the working directory as it found it.
            string saved = File.Exists("profile.xml") ? File.ReadAllText("profile.xml") : null;
            try
            {
                var main = new Form1();
                // Closing hands the environment dialog to the callback and closes it afterwards
                // only if its DialogResult is still None.
                UI.Closing(() => Menu(main, "environmentToolStripMenuItem"), dialog =>
                {
                    UI.Set(dialog, "textBoxEps", "1e-8");
                    UI.Set(dialog, "textBoxIterMax", "500");
                    UI.Get<ComboBox>(dialog, "comboBoxLogLevel").SelectedItem = "WARNING";
                    UI.Click(dialog, "buttonOK");
                });
                Assert.Contains("<LogLevel>WARNING</LogLevel>", File.ReadAllText("profile.xml"));
                // The log level is reset before the second Form1 is built, so the WARNING check
                // below shows that startup read it back from the profile.
                log.setLogLevel(level);
                var next = new Form1();
                // The precision of 15 decimal places compares the epsilon parsed back from the
                // profile with 1e-8.
                Assert.Equal(1e-8, next.attrbDef.getMVAAnalCnvEpsiron(), 15);
                Assert.Equal(500, next.attrbDef.getMVAIterationMax());
                Assert.Equal((int)ixneTec.LOG.LogKind.WARNING, log.getLogLevel());
            }
            finally
            {
                log.setLogLevel(level);
                if (saved != null) File.WriteAllText("profile.xml", saved); else File.Delete("profile.xml");
            }
        }

        [Fact]
        public void VersionBoxShowsTheLibraryVersionAndExitClosesTheWindow()
        {
            var main = new Form1();
            main.Show();
            // Messages returns each opened window as "title|message", and the version box must be
            // the only window opened.
            var box = UI.Messages(() => Menu(main, "VersionStringToolStripMenuItem"));
            Assert.Contains("Library ： 0001.00.00", Assert.Single(box));
            Menu(main, "ExittoolStripMenuItem");
            Assert.True(main.IsDisposed);
        }
    }
}
