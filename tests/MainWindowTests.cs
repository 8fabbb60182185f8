/*
 * Covers the main window: opening a layout fills the Main and Crate tabs, and saving is checked
 * byte for byte, after a reorder and for one group. Moves, duplicates, crating, deduplication,
 * header sorting, copying a location, settings and several menu items are covered as well. The
 * assembly attribute turns off xUnit's parallel runs for every test class, since they share
 * Settings.Default, files in Assets and Application.OpenForms. Each test builds its own Driver;
 * most start from house.txt with two main rows, a tile and the bench, and one crated tile.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using BraviBex.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BraviBex.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void OpenFillsMainAndCrate()
        {
            using (Driver d = new Driver(null))
            {
                // Tab titles carry their row count: "Main 0" before loading, "Main 2" after.
                Assert.Equal("Main 0", d.Get<TabPage>("tpMain").Text);
                d.Open("house.txt");
                // Counts subtract one for the grid's empty new-row line.
                Assert.Equal(2, d.Grid(0).Rows.Count - 1);
                Assert.Equal(1, d.Grid(1).Rows.Count - 1);
                Assert.Equal("4161917231,home_example_house ", d.Get<Label>("Header2lbl").Text);
                Assert.Equal("Main 2", d.Get<TabPage>("tpMain").Text);
                Assert.Equal("Bench, oak", d.Grid(0).Rows[1].Cells[1].Value);
            }
        }

        [Fact]
        public void SaveOfUnchangedLayoutIsByteForByte()
        {
            using (Driver d = new Driver())
            {
                // GetTempFileName creates the file; setting FileName and calling the FileOk
                // handler directly saves without showing the dialog.
                string copy = Path.GetTempFileName();
                d.Get<SaveFileDialog>("saveFileDialog1").FileName = copy;
                d.Call("saveFileDialog1_FileOk", null, null);
                // An unchanged layout must round-trip to identical bytes, so every number format
                // and header line is written back as read.
                Assert.Equal(File.ReadAllBytes(Driver.Data("house.txt")), File.ReadAllBytes(copy));
            }
        }

        [Fact]
        public void ReorderedBuildIsSavedHighestFirst()
        {
            using (Driver d = new Driver())
            {
                // With reordering on, the bench is moved 2 north before saving.
                d.Click("reOrderbuild");
                d.Select(0, "Bench, oak");
                d.Get<TextBox>("MoveAmtTB").Text = "2";
                d.Click("btnN");
                string copy = Path.GetTempFileName();
                d.Get<SaveFileDialog>("saveFileDialog1").FileName = copy;
                d.Call("saveFileDialog1_FileOk", null, null);
                string[] lines = File.ReadAllLines(copy);
                Assert.StartsWith("2321080026,55327665,", lines[3]);
                // The bench's third value is its y, 2 plus the move of 2.
                Assert.StartsWith("1111,55327667,4.00000000,5.00000000,4.00000000,", lines[4]);
                Assert.StartsWith("2321080026,55327666,", lines[5]);
            }
        }

        [Fact]
        public void SaveGroupWritesOnlyItsRowsToTheRememberedFile()
        {
            using (Driver d = new Driver())
            {
                string file = Path.GetTempFileName();
                // SaveGroupFilePath names the file the group save writes to when cbResave is
                // checked.
                Settings.Default.SaveGroupFilePath = file;
                d.Select(0, "Bench, oak");
                d.When<GroupDiag>(g => { g.tbGroupName.Text = "Bench"; g.DialogResult = DialogResult.OK; });
                d.Click("CreateGroupToolStripMenuItem");
                Assert.Equal("Save Group", d.Get<Button>("SaveBTN").Text);
                // With the groups tab shown after group creation, SaveBTN reads "Save Group" and
                // writes only the group's rows.
                d.Get<CheckBox>("cbResave").Checked = true;
                d.Click("SaveBTN");
                string[] lines = File.ReadAllLines(file);
                // Three header lines and the bench's single row.
                Assert.Equal(4, lines.Length);
                // The name is quoted because it contains a comma.
                Assert.EndsWith("1.00000000, false,\"Bench, oak\"", lines[3]);
            }
        }

        [Fact]
        public void MoveButtonsMoveTheSelectedRows()
        {
            using (Driver d = new Driver())
            {
                DataGridView grid = d.Select(0, "Bench, oak");
                d.Get<TextBox>("MoveAmtTB").Text = "2";
                d.Click("btnN");
                // The rotation step uses the same amount of 2 as the move, leaving the bench's
                // rotation at -2.
                d.Click("btnRotDown");
                d.Get<TextBox>("ScaleTB").Text = "0.5";
                // The scale step of 0.5 takes the bench from 1 to 1.5.
                d.Click("btnScaleUp");
                Assert.Equal(4m, grid.Rows[1].Cells[4].Value);
                Assert.Equal(-2m, grid.Rows[1].Cells[5].Value);
                Assert.Equal(1.5m, grid.Rows[1].Cells[8].Value);
                // The unselected tile keeps its scale of 1.75.
                Assert.Equal(1.75m, grid.Rows[0].Cells[8].Value);
            }
        }

        [Fact]
        public void DuplicateUsesFakeUidsOrTheCrate()
        {
            using (Driver d = new Driver())
            {
                d.Select(0, "Bench, oak");
                d.Click("dupBTN");
                Assert.Equal(3, d.Grid(0).Rows.Count - 1);
                // The copy gets fake id -1.
                Assert.Equal(-1m, d.Grid(0).Rows[2].Cells[11].Value);
                // Settings.Default.FakeUID then holds -2, the next fake id to hand out.
                Assert.Equal(-2m, Settings.Default.FakeUID);

                // With AutoReplaceUIDs on, a duplicate takes a crated row's UID instead of a fake
                // one.
                Settings.Default.AutoReplaceUIDs = true;
                d.Select(0, "Tile of Stone");
                d.Click("dupBTN");
                // The crated tile's UID is used up, so the crate tab is empty.
                Assert.Equal(0, d.Grid(1).Rows.Count - 1);
                DataGridView main = d.Grid(0);
                Assert.Equal(4, main.Rows.Count - 1);
                // The copy with the crated UID 55327666 shows at row 1 with the tile's x.
                Assert.Equal(55327666m, main.Rows[1].Cells[11].Value);
                Assert.Equal(-0.44999999m, main.Rows[1].Cells[2].Value);
                // No fake id was used, so FakeUID is still -2.
                Assert.Equal(-2m, Settings.Default.FakeUID);
            }
        }

        [Fact]
        public void MoveToCrateThenDeleteCrated()
        {
            using (Driver d = new Driver())
            {
                d.Select(0, "Bench, oak");
                d.Click("moveToCrateToolStripMenuItem");
                Assert.Equal(2, d.Grid(1).Rows.Count - 1);
                // Both tab titles follow the move: one main row, two crated rows.
                Assert.Equal("Main 1", d.Get<TabPage>("tpMain").Text);
                Assert.Equal("Crate 2", d.Get<TabPage>("tpCrate").Text);
                d.Click("delCrate");
                // delCrate deletes every crated row, leaving only the tile on the main tab.
                Assert.Single(d.Get<DataTable>("dataTable1").Select());
                Assert.Equal(0, d.Grid(1).Rows.Count - 1);
            }
        }

        [Fact]
        public void RemoveDuplicatesKeepsTheFirst()
        {
            using (Driver d = new Driver())
            {
                d.Select(0, "Bench, oak");
                d.Click("dupBTN");
                // The bench and its copy match, and only the first is kept.
                d.Click("removeDuplicatesToolStripMenuItem");
                DataTable table = d.Get<DataTable>("dataTable1");
                Assert.Equal(3, table.Rows.Count);
                // The original UID 55327667 remains at row 2.
                Assert.Equal(55327667m, table.Rows[2]["ZoneItemID"]);
            }
        }

        [Fact]
        public void HeaderClickSortsAndFlips()
        {
            using (Driver d = new Driver())
            {
                // Calls the header handler for column 0 directly; the first click sorts with the
                // bench first.
                DataGridView grid = d.Grid(0);
                d.Call("dataGridView1_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal("Bench, oak", grid.Rows[0].Cells[1].Value);
                Assert.Equal(0, grid.Rows[0].Cells[12].Value);
                // A second click on the same column reverses the order, putting a tile first.
                d.Call("dataGridView1_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal("Tile of Stone", grid.Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void CopyAndPasteLocation()
        {
            using (Driver d = new Driver())
            {
                d.Select(0, "Tile of Stone");
                d.Click("copyLocationInfoToolStripMenuItem");
                DataGridView grid = d.Select(0, "Bench, oak");
                // Pasting gives the bench the tile's x of -0.44999999.
                d.Click("pasteLocationInfoToolStripMenuItem");
                Assert.Equal(-0.44999999m, grid.Rows[1].Cells[2].Value);
                // The paste also carries the tile's scale of 1.75.
                Assert.Equal(1.75m, grid.Rows[1].Cells[8].Value);
            }
        }

        [Fact]
        public void SettingsAreSavedAndKeepTheWindowOnTop()
        {
            using (Driver d = new Driver(null))
            {
                d.Click("settingsToolStripMenuItem");
                Settings1 settings = System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<Settings1>(Application.OpenForms));
                Driver.Set(settings, "cbTopMost", true);
                Driver.Set(settings, "tbDiffFileOut", "out.txt");
                Driver.Press(settings, "btnSave");
                // Reload rereads the stored settings, so the asserts prove btnSave wrote them
                // rather than only setting them in memory.
                Settings.Default.Reload();
                Assert.True(Settings.Default.TopMost);
                Assert.Equal("out.txt", Settings.Default.DiffFileOut);
                // The main form's TopMost is applied at once as well.
                Assert.True(d.Form.TopMost);
            }
        }

        [Fact]
        public void TestButtonWarnsOnceAndHides()
        {
            using (Driver d = new Driver(null))
            {
                d.Click("btnTest");
                Assert.Equal(new[] { "Hex" }, d.Messages.ToArray());
                // After its single Hex message, btnTest is hidden.
                Assert.False(d.Get<Button>("btnTest").Visible);
            }
        }

        [Fact]
        public void AboutClosesOnOk()
        {
            using (Driver d = new Driver(null))
            {
                d.Click("aboutToolStripMenuItem");
                About about = System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<About>(Application.OpenForms));
                Driver.Press(about, "btnOK");
                // No About form is left open after OK.
                Assert.Empty(System.Linq.Enumerable.OfType<About>(Application.OpenForms));
            }
        }

        [Fact]
        public void UpdateCheckReadsTheStandIn()
        {
            using (Driver d = new Driver(null))
            {
                // The update check records one message, Version Check.
                d.Click("checkForUpdatesToolStripMenuItem");
                Assert.Equal(new[] { "Version Check" }, d.Messages.ToArray());
            }
        }
    }
}
