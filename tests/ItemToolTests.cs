/*
 * Covers per-item tools: Replace, Build From, Mirror, Manifest, the mini controls, offsets,
 * temporary UID replacement and item list editing. Tests select rows by name and answer each
 * dialog through a handler registered before the click that opens it. They then read results back
 * by ZoneItemID through Row. On a fresh driver fake UIDs are negative and start at -1.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraviBex.Properties;
using Xunit;

namespace BraviBex.Tests
{
    public class ItemToolTests
    {
        /// <summary>
        /// Indexing [0] throws if no row has the id.
        /// </summary>
        private static DataRow Row(Driver d, decimal zoneItemID)
        {
            return d.Get<DataTable>("dataTable1").Select("ZoneItemID = " + zoneItemID)[0];
        }

        [Fact]
        public void ReplaceTakesTheCrateItemOrAFakeUid()
        {
            using (Driver d = new Driver())
            {
                d.Select(0, "Bench, oak");
                // With cbRepUID the bench row takes the crated tile's UID 55327666, the new item
                // and its list name, and z 9 from TB_Z.
                d.When<ReplaceItems>(r => { r.ItemIdTB.Text = "2321080026"; r.cbRepUID.Checked = true; r.TB_Z.Text = "9"; r.DialogResult = DialogResult.OK; });
                d.Click("replBTN");
                DataRow replaced = Row(d, 55327666m);
                Assert.Equal(2321080026L, replaced["ItemID"]);
                Assert.Equal("Tile of Stone", replaced["ItemName"]);
                Assert.Equal(9m, replaced["zLoc"]);
                // The bench moves to the crate keeping its own UID 55327667, so the two rows have
                // swapped places.
                Assert.Equal("Bench, oak", d.Grid(1).Rows[0].Cells[1].Value);
                Assert.Equal(55327667m, d.Grid(1).Rows[0].Cells[11].Value);

                d.Select(0, "Tile of Stone");
                // "Tile of Stone" now matches two rows, the original and the replaced one, and
                // without cbRepUID both become Lamp with fake ids.
                d.When<ReplaceItems>(r => { r.ItemIdTB.Text = "5"; r.ItemNameTB.Text = "Lamp"; r.DialogResult = DialogResult.OK; });
                d.Click("replBTN");
                // The two Lamp rows take fake ids -1 and -2.
                Assert.Equal(2, d.Get<DataTable>("dataTable1").Select("ZoneItemID < 0").Length);
                Assert.Equal("Lamp", Row(d, -1m)["ItemName"]);

                // Column 13 on the crate row is checked before the next UID replacement.
                d.Grid(1).Rows[0].Cells[13].Value = true;
                d.Select(0, "Lamp");
                d.When<ReplaceItems>(r => { r.ItemIdTB.Text = "1111"; r.cbRepUID.Checked = true; r.DialogResult = DialogResult.OK; });
                d.Click("replBTN");
                // Two Warnings are recorded for the two Lamp rows, and the checked crate row keeps
                // its UID 55327667.
                Assert.Equal(new[] { "Warning", "Warning" }, d.Messages.ToArray());
                Assert.Equal(55327667m, d.Grid(1).Rows[0].Cells[11].Value);
            }
        }

        [Fact]
        public void BuildFromAddsACopyBesideTheItem()
        {
            using (Driver d = new Driver())
            {
                d.Select(0, "Bench, oak");
                // Size 2 on side "0" places the copy next to the bench, and the copy gets fake id
                // -1.
                d.When<BuildFrom>(b => { b.tbSizeX.Text = "2"; b.lblSide.Text = "0"; b.DialogResult = DialogResult.OK; });
                d.Click("buildFromToolStripMenuItem");
                DataRow built = Row(d, -1m);
                // The bench's y of 2 plus the size of 2 gives 4, while x stays at the bench's 4.
                Assert.Equal(4m, built["yLoc"]);
                Assert.Equal(4m, built["xLoc"]);
            }
        }

        [Fact]
        public void MirrorOnEachAxis()
        {
            using (Driver d = new Driver())
            {
                d.Select(0, "Bench, oak");
                d.Click("mirrorItemsToolStripMenuItem1");
                MirrorForm mirror = Application.OpenForms.OfType<MirrorForm>().Single();
                // Each axis adds a mirrored copy with the next fake id, -1 to -3, about the value
                // 10.
                foreach (string axis in new[] { "rbNS", "rbEW", "rbVert" })
                {
                    ((RadioButton)typeof(MirrorForm).GetField(axis, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(mirror)).Checked = true;
                    mirror.tbVal.Text = "10";
                    Driver.Press(mirror, "btnMirror");
                }
                Assert.Equal(14m, Row(d, -1m)["yLoc"]);
                // The x of 16 is 2 × 10 − 4, the bench's x of 4 reflected across 10.
                Assert.Equal(16m, Row(d, -2m)["xLoc"]);
                // The z of 15 is 2 × 10 − 5, the bench's z of 5 reflected across 10.
                Assert.Equal(15m, Row(d, -3m)["zLoc"]);
                mirror.Close();
            }
        }

        [Fact]
        public void ManifestCountsEachItemID()
        {
            using (Driver d = new Driver("house2.txt"))
            {
                // The returned grid is unused; the call is made for its effect on the window
                // before opening the manifest.
                d.Grid(1);
                d.Click("manifestToolStripMenuItem");
                Manifest manifest = Application.OpenForms.OfType<Manifest>().Single();
                // house2.txt gives two unique ItemIDs among two items.
                Assert.Equal("2", manifest.unqTB.Text);
                Assert.Equal("2", manifest.totalTB.Text);
                // Count is compared with an int, so the manifest column holds ints.
                Assert.Equal(1, manifest.dataTable2.Select("ItemID = 1111")[0]["Count"]);
                manifest.Close();
            }
        }

        [Fact]
        public void MiniControlsMoveTheSelection()
        {
            using (Driver d = new Driver())
            {
                DataGridView grid = d.Select(0, "Bench, oak");
                d.Click("miniControlsToolStripMenuItem");
                SmallOverlay mini = Application.OpenForms.OfType<SmallOverlay>().Single();
                // btnUp moves the selected bench's z from 5 to 6.
                Driver.Press(mini, "btnUp");
                Assert.Equal(6m, grid.Rows[1].Cells[3].Value);
                mini.Close();
            }
        }

        [Fact]
        public void OffsetsAreAppliedStoredAndOfferedOnReopen()
        {
            using (Driver d = new Driver())
            {
                d.Click("offsetsToolStripMenuItem");
                OffsetsForm offsets = Application.OpenForms.OfType<OffsetsForm>().Single();
                offsets.Xoffset_TB.Text = "10";
                offsets.Savetofile_CB.Checked = true;
                // Applying an x offset of 10 takes the bench's x from 4 to -6, and Savetofile_CB
                // stores the offset.
                Driver.Press(offsets, "btnApply");
                offsets.Close();
                Assert.Equal(-6m, Row(d, 55327667m)["xLoc"]);
                // The Yes answer accepts the Offsets prompt shown when the same house is reopened,
                // so the stored offset is applied again.
                d.MessageAnswer = DialogResult.Yes;
                d.Call("ResetForm");
                d.Open("house.txt");
                Assert.Equal(new[] { "Offsets" }, d.Messages.ToArray());
                Assert.Equal(-6m, Row(d, 55327667m)["xLoc"]);
                // The reapplied offset is kept in Settings.Default.CurrentXOffset.
                Assert.Equal(10m, Settings.Default.CurrentXOffset);
            }
        }

        [Fact]
        public void ReplaceTempUidsTakesCratedOnesOfTheChosenLayout()
        {
            using (Driver d = new Driver())
            {
                // The first duplicate gives the bench copy -1; the second Select matches both
                // bench rows, whose copies get -2 and -3.
                d.Select(0, "Bench, oak");
                d.Click("dupBTN");
                d.Select(0, "Bench, oak");
                d.Click("dupBTN");
                d.When<ReplaceUIDs>(r => { r.TbFile.Text = Driver.Data("house2.txt"); r.DialogResult = DialogResult.OK; });
                d.Click("replaceTmpUIDsToolStripMenuItem");
                // AND binds tighter than OR, so this counts the 1111 row with crated id 99 from
                // house2.txt plus the original 55327667.
                Assert.Equal(2, d.Get<DataTable>("dataTable1").Select("ItemID = 1111 AND ZoneItemID = 99 OR ZoneItemID = 55327667").Length);
                // Only one crated id is taken, so -2 and -3 stay while -1 becomes 99.
                Assert.Equal(2, d.Get<DataTable>("dataTable1").Select("ZoneItemID IN (-2, -3)").Length);
            }
        }

        /// <summary>Types text into the grid's current cell: the first key starts the edit, as a real key does.</summary>
        private static void TypeKeys(DataGridView grid, string text)
        {
            // 0x102 is WM_CHAR, which carries the first character to the grid as a typed key.
            Message key = Message.Create(grid.Handle, 0x102, (IntPtr)text[0], IntPtr.Zero);
            // Feeding the key through the grid's non-public key handler starts editing the current
            // cell, as a real keypress does.
            typeof(DataGridView).GetMethod("ProcessKeyEventArgs", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { key });
            // If editing did not start, EditingControl is null and this line throws.
            grid.EditingControl.Text = text;
        }

        [Fact]
        public void ItemListIsEditedAndSavedOnClose()
        {
            // The test writes the item list file, so its contents are kept here and written back
            // in the finally block.
            string saved = File.ReadAllText("Assets/ItemListData.xml");
            try
            {
                using (Driver d = new Driver(null))
                {
                    // The handler runs inside the item list that button1 opens, which must open
                    // for editing.
                    d.When<ItemListForm>(f =>
                    {
                        Assert.True(f.OpenForEdit);
                        DataGridView list = (DataGridView)f.Controls["dataGridView1"];
                        // The new-row line starts a new item in column 0.
                        list.CurrentCell = list.Rows[list.NewRowIndex].Cells[0];
                        TypeKeys(list, "42");
                        // 0x100 is WM_KEYDOWN; passing Tab through PreProcessMessage moves the
                        // edit to the next cell, so "Lamp" lands in the name column.
                        Message tab = Message.Create(list.EditingControl.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
                        list.EditingControl.PreProcessMessage(ref tab);
                        TypeKeys(list, "Lamp");
                        Driver.Press(f, "btnOK");
                    });
                    d.Click("button1");
                    // Closing the main form saves the edited list, so the file checks follow the
                    // close.
                    d.Form.Close();
                    Assert.Contains("<ItemID>42</ItemID>", File.ReadAllText("Assets/ItemListData.xml"));
                    Assert.Contains("<ItemName>Lamp</ItemName>", File.ReadAllText("Assets/ItemListData.xml"));
                    // The list now holds two items, the new one included.
                    Assert.Equal(2, d.Get<DataTable>("dtItemsList").Rows.Count);
                }
            }
            finally
            {
                // Restoring the file leaves the next test with the original item list.
                File.WriteAllText("Assets/ItemListData.xml", saved);
            }
        }
    }
}
