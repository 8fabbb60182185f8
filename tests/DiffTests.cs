/*
 * Checks the diff features against the loaded house.txt. One test picks a compare file in
 * CreateDiffForm, and a second reruns the diff against Settings.Default.NewDiffFile with
 * ReDiffBTN. A third builds a new layout from two files named in settings and saves it, and the
 * last calls getDifferentRecords by name on hand-built tables. Results are read from dtGroups,
 * bindingSourceDiff, the grid tabs and the saved file.
 */
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BraviBex.Properties;
using Xunit;

namespace BraviBex.Tests
{
    public class DiffTests
    {
        [Fact]
        public void DiffWithAChangedCopyMakesADiffGroup()
        {
            using (Driver d = new Driver())
            {
                Assert.Equal("Diff", d.Get<Button>("btnDiff").Text);
                // The handler fills the path and presses OK in the dialog that the next click
                // opens.
                d.When<CreateDiffForm>(f => { f.ComparefileTB.Text = Driver.Data("house2.txt"); Driver.Press(f, "btnOK"); });
                d.Click("btnDiff");
                // The chosen path is stored in Settings.Default.NewDiffFile, which ReDiff below
                // sets directly instead of using the dialog.
                Assert.Equal(Driver.Data("house2.txt"), Settings.Default.NewDiffFile);
                Assert.Equal("Diff group 1", d.Get<ComboBox>("cbGroup").Text);
                // Against house2.txt one row, id 55327667, differs, and it is put into a new group
                // named "Diff group 1".
                Assert.Equal("55327667", d.Get<DataTable>("dtGroups").Rows[0]["GroupString"]);
                Assert.Equal(1, d.Grid(2).Rows.Count - 1);
                // Diffing against the layout's own file checks that binding on the main source is
                // resumed afterwards.
                d.When<CreateDiffForm>(f => { f.ComparefileTB.Text = Driver.Data("house.txt"); Driver.Press(f, "btnOK"); });
                d.Click("btnDiff");
                Assert.False(d.Get<BindingSource>("bindingSourceMain").IsBindingSuspended);
            }
        }

        /// <summary>
        /// Waits up to 200 rounds of 10 ms (about two seconds) for the main form to be enabled
        /// again, pumping messages between checks; if the re-diff takes longer, it returns anyway
        /// and the asserts run on an unfinished state.
        /// </summary>
        private static void ReDiff(Driver d, string file)
        {
            Settings.Default.NewDiffFile = Driver.Data(file);
            d.Click("ReDiffBTN");
            for (int i = 0; i < 200 && !d.Form.Enabled; i++)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
        }

        [Fact]
        public void ReDiffFiltersTheDiffTab()
        {
            using (Driver d = new Driver())
            {
                // The handler flags any ListChanged raised on a thread other than this UI thread,
                // so the re-diff must update bindingSourceDiff on the UI thread.
                int ui = Thread.CurrentThread.ManagedThreadId;
                bool offThread = false;
                d.Get<BindingSource>("bindingSourceDiff").ListChanged += (s, e) => offThread |= Thread.CurrentThread.ManagedThreadId != ui;
                ReDiff(d, "house2.txt");
                // The diff tab is filtered to the differing ids, here the single 55327667.
                Assert.Equal("ZoneItemID in (55327667)", d.Get<BindingSource>("bindingSourceDiff").Filter);
                Assert.False(offThread);
                // Grid(3) is the diff tab, whose first row is the bench.
                Assert.Equal("Bench, oak", d.Grid(3).Rows[0].Cells[1].Value);
                ReDiff(d, "house.txt");
                Assert.False(d.Get<BindingSource>("bindingSourceDiff").IsBindingSuspended);
            }
        }

        [Fact]
        public void TwoFileModeBuildsALayoutOfDifferencesAndSavesIt()
        {
            // With no layout loaded and DiffFile1, DiffFile2 and DiffFileOut set, clicking Diff
            // loads a result layout named after the output path.
            using (Driver d = new Driver(null))
            {
                string output = Path.GetTempFileName();
                Settings.Default.DiffFile1 = Driver.Data("house2.txt");
                Settings.Default.DiffFile2 = Driver.Data("house.txt");
                Settings.Default.DiffFileOut = output;
                d.Click("btnDiff");
                Assert.Equal(output, d.Get<Label>("LoadedFileLbl").Text);
                // The result holds one main row and one crate row.
                Assert.Equal(1, d.Grid(0).Rows.Count - 1);
                Assert.Equal(1, d.Grid(1).Rows.Count - 1);
                // The returned grid is unused; the call is made for its effect on the window
                // before saving.
                d.Grid(0);
                d.Click("SaveBTN");
                string[] lines = File.ReadAllLines(output);
                // Five lines: two header lines, the house ID line, then one line each for the main
                // row with id 55327667 and the crate row with id 99, with values written to eight
                // decimals.
                Assert.Equal(5, lines.Length);
                Assert.Equal("145658888, Unique House ID. ", lines[2]);
                Assert.StartsWith("1111,55327667,7.00000000", lines[3]);
                Assert.StartsWith("1111,99,", lines[4]);
            }
        }

        [Fact]
        public void DifferentRecordsCompareTheTwelveColumnsAsText()
        {
            using (Driver d = new Driver(null))
            {
                // Clone copies only the schema, so both tables start empty with Compare1's twelve
                // columns.
                DataTable first = d.Get<DataTable>("Compare1").Clone();
                DataTable second = first.Clone();
                // Rows.Add copies the array's values, so later edits to row affect only rows added
                // after them.
                object[] row = { 1L, "a", 1m, 2m, 3m, 0m, 0m, 0m, 1m, false, "", 7m };
                first.Rows.Add(row);
                second.Rows.Add(row);
                // first now holds the base row and two identical "note" rows, while second gets
                // the base row and one "note" row.
                row[10] = "note";
                first.Rows.Add(row);
                first.Rows.Add(row);
                // 1.0m equals 1m as a number but prints as "1.0" rather than "1", so under a text
                // comparison second's note row no longer matches first's.
                row[2] = 1.0m;
                second.Rows.Add(row);
                DataTable diff = (DataTable)d.Call("getDifferentRecords", first, second);
                Assert.Equal(2, diff.Rows.Count);
                Assert.Equal("note", diff.Rows[1][10]);
                // The result keeps the input schema.
                Assert.Equal(first.Columns.Count, diff.Columns.Count);
            }
        }
    }
}
