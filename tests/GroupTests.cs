/*
 * Covers groups, stored in dtGroups as comma-separated ZoneItemID lists in GroupString. The tests
 * create groups with GroupDiag, add and remove members, and set colour, rename and removal. They
 * also save and import group and note data for the same house, read an older group XML keyed by
 * the house's zone ID, and check how Replace rewrites group strings. The GroupMovesForm move,
 * rotate and scale tools are covered too. bindingSourceGroups filters the groups tab to the
 * selected group's ids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using BraviBex.Properties;
using Xunit;

namespace BraviBex.Tests
{
    public class GroupTests
    {
        /// <summary>
        /// Selects the named rows on the main tab and answers the GroupDiag that the menu item
        /// opens with the given name.
        /// </summary>
        private static void CreateGroup(Driver d, string name, params string[] items)
        {
            d.Select(0, items);
            // Setting DialogResult on a modal form closes it with that result, so no button press
            // is needed.
            d.When<GroupDiag>(g => { g.tbGroupName.Text = name; g.DialogResult = DialogResult.OK; });
            d.Click("CreateGroupToolStripMenuItem");
        }

        [Fact]
        public void CreateAddAndRemoveFromGroup()
        {
            using (Driver d = new Driver())
            {
                CreateGroup(d, "Bench", "Bench, oak");
                Assert.Equal(2, d.Get<TabControl>("tabControl1").SelectedIndex);
                Assert.Equal(1, d.Grid(2).Rows.Count - 1);
                CreateGroup(d, "Tiles", "Tile of Stone");
                // Index 0 is the first group created, Bench.
                d.Get<ComboBox>("cbGroup").SelectedIndex = 0;
                d.Select(0, "Tile of Stone");
                // The tile's id 55327665 is appended after the bench's 55327667 in the first
                // group's string.
                d.When<AddToGrp>(g => { g.cbGroup.SelectedIndex = 0; g.DialogResult = DialogResult.OK; });
                d.Click("addToGroupToolStripMenuItem");
                Assert.Equal("55327667,55327665", d.Get<ComboBox>("cbGroup").SelectedValue);
                Assert.Equal(2, d.Grid(2).Rows.Count - 1);
                d.Select(2, "Bench, oak");
                d.Click("removeFromGroupToolStripMenuItem");
                // Removing the bench leaves only the tile's id in the group.
                Assert.Equal("55327665", d.Get<DataTable>("dtGroups").Rows[0]["GroupString"]);
                Assert.Equal("Tile of Stone", d.Grid(2).Rows[0].Cells[1].Value);
                d.Select(2, "Tile of Stone");
                d.Click("removeFromGroupToolStripMenuItem");
                // When the group's last member is removed, the filter becomes "ZoneItemID = 0",
                // which none of the loaded rows match.
                Assert.Equal("ZoneItemID = 0", d.Get<BindingSource>("bindingSourceGroups").Filter);
            }
        }

        [Fact]
        public void PickColourRenameAndRemoveGroup()
        {
            using (Driver d = new Driver())
            {
                // Handlers match forms of the non-public nested type CommonDialog.DialogForm,
                // found by reflection, and answer them with OK.
                Type dialog = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
                d.When(dialog, f => f.DialogResult = DialogResult.OK);
                // This first click is made before any group exists.
                d.Call("lblColor_Click", null, null);
                CreateGroup(d, "Bench", "Bench, oak");
                CreateGroup(d, "Tiles", "Tile of Stone");
                ComboBox groups = d.Get<ComboBox>("cbGroup");
                groups.SelectedIndex = 0;
                Assert.Equal("ZoneItemID in (55327667)", d.Get<BindingSource>("bindingSourceGroups").Filter);
                // Presetting the dialog's colour means answering OK returns red.
                d.Get<ColorDialog>("colorDialog1").Color = Color.Red;
                d.When(dialog, f => f.DialogResult = DialogResult.OK);
                d.Call("lblColor_Click", null, null);
                // The colour is stored as an ARGB int in the group row and shown in column 14 of
                // the group grid.
                Assert.Equal(Color.Red.ToArgb(), d.Get<DataTable>("dtGroups").Rows[0]["Color"]);
                Assert.Equal(Color.Red.ToArgb(), d.Grid(2).Rows[0].Cells[14].Value);
                // The member's row on the main tab, row 1 for the bench, takes the group colour as
                // its back colour.
                Assert.Equal(Color.Red.ToArgb(), d.Grid(0).Rows[1].DefaultCellStyle.BackColor.ToArgb());
                // Switching away and back checks that the label colour is reloaded from the stored
                // group.
                groups.SelectedIndex = 1;
                groups.SelectedIndex = 0;
                Assert.Equal(Color.Red.ToArgb(), d.Get<Label>("lblColor").BackColor.ToArgb());
                d.When<inputForm1>(f => { f.tb1.Text = "Seat"; f.DialogResult = DialogResult.OK; });
                d.Click("btnRenameGrp");
                Assert.Equal("Seat", d.Get<DataTable>("dtGroups").Rows[0]["GroupName"]);
                // The group list is then reduced with btnRemGrp after selecting the second group.
                d.Click("button2");
                groups.SelectedIndex = 1;
                d.Click("btnRemGrp");
                Assert.Single(d.Get<DataTable>("dtGroups").Rows);
                // Only the renamed first group remains, and it becomes the combo box's text.
                Assert.Equal("Seat", groups.Text);
            }
        }

        [Fact]
        public void GroupsAndNotesAreSavedAndImportedForTheSameHouse()
        {
            using (Driver d = new Driver())
            {
                CreateGroup(d, "Bench", "Bench, oak");
                // Row 2 is the bench; its note and the Bench group are what the next driver must
                // get back.
                d.Get<DataTable>("dataTable1").Rows[2]["Notes"] = "by the door";
                Settings.Default.AutoSaveExtNotes = true;
                d.Click("button2");
            }
            // clean: false keeps the files the first driver wrote, so the imports find this
            // house's groups and notes.
            using (Driver d = new Driver(clean: false))
            {
                d.Click("importExtGrpDataToolStripMenuItem");
                d.Click("importExtNotesDataToolStripMenuItem");
                Assert.Equal("55327667", d.Get<DataTable>("dtGroups").Rows[0]["GroupString"]);
                Assert.Equal("by the door", d.Get<DataTable>("dataTable1").Rows[2]["Notes"]);
                // The house's zone gets ZoneGUID 1 in dtZones.
                Assert.Equal(1, d.Get<DataTable>("dtZones").Rows[0]["ZoneGUID"]);
            }
        }

        [Fact]
        public void OldGroupDataIsFoundByTheHouseType()
        {
            // The zone id 4161917231 matches the loaded house's header value, so the older data is
            // found by the house type and its group Old is read.
            File.WriteAllText("Assets/GroupsData.xml", "<GroupsData><dtZones><ZoneID>4161917231</ZoneID><ZoneGUID>7</ZoneGUID></dtZones>"
                + "<dataTableGroups><ZoneGUID>7</ZoneGUID><GroupName>Old</GroupName><GroupString>55327665</GroupString></dataTableGroups></GroupsData>");
            using (Driver d = new Driver(clean: false))
            {
                d.Click("checkOldGrpDatdToolStripMenuItem");
                Assert.Equal("Old", d.Get<DataTable>("dtGroups").Rows[0]["GroupName"]);
            }
            File.Delete("Assets/GroupsData.xml");
        }

        [Fact]
        public void ReplaceInAGroupRenamesOnlyThatId()
        {
            using (Driver d = new Driver())
            {
                // Row 2 is the bench; its new id 5532766 is a leading part of the tile's 55327665,
                // so one id in the group string is a prefix of the other.
                d.Get<DataTable>("dataTable1").Rows[2]["ZoneItemID"] = 5532766m;
                CreateGroup(d, "Both", "Tile of Stone", "Bench, oak");
                d.Select(2, "Bench, oak");
                d.When<ReplaceItems>(r => { r.ItemIdTB.Text = "5"; r.DialogResult = DialogResult.OK; });
                d.Click("replBTN");
                // Only the whole id 5532766 is swapped for the new fake -1, and 55327665 stays
                // unchanged.
                Assert.Equal("55327665,-1", d.Get<DataTable>("dtGroups").Rows[0]["GroupString"]);
            }
        }

        [Fact]
        public void GroupScaleIsTakenFromTheLowestCorner()
        {
            using (Driver d = new Driver())
            {
                // Both main rows are selected and scaled with the form's default entries.
                DataGridView grid = d.Select(0, "Tile of Stone", "Bench, oak");
                d.Click("ModgrpBTN");
                Driver.Press(d.Form.GroupMoves, "btnScale");
                // The bench's x goes from 4 to 4.445 while its z stays at 5.
                Assert.Equal(4.445m, grid.Rows[1].Cells[2].Value);
                Assert.Equal(5m, grid.Rows[1].Cells[3].Value);
            }
        }

        [Fact]
        public void GroupMovesOnTheGroupsTab()
        {
            using (Driver d = new Driver())
            {
                CreateGroup(d, "Bench", "Bench, oak");
                d.Select(0);
                DataGridView grid = d.Select(2, "Bench, oak");
                // The helper boxes hold the bench's and the tile's ItemIDs, which btnFromHelper
                // and btnToHelper turn into the from and to points.
                d.Get<TextBox>("HelperString1").Text = "1111";
                d.Get<TextBox>("HelperString2").Text = "2321080026";
                d.Click("ModgrpBTN");
                GroupMovesForm moves = d.Form.GroupMoves;
                Driver.Press(moves, "btnFromHelper");
                Driver.Press(moves, "btnToHelper");
                // The to point's y is taken from the tile.
                Assert.Equal("108.44599915", moves.P2PyeTB.Text);
                Driver.Press(moves, "btnMove");
                // Moving by the from-to difference places the bench at the tile's x of -0.44999999
                // and y of 108.44599915.
                Assert.Equal(-0.44999999m, grid.Rows[0].Cells[2].Value);
                Assert.Equal(108.44599915m, grid.Rows[0].Cells[4].Value);
                moves.RgrpXTB.Text = "-0.44999999";
                moves.RgrpYTB.Text = "100.44599915";
                moves.RgrpAMTTB.Text = "90";
                Driver.Press(moves, "btnRotate");
                // The bench was 8 units above the centre in y; a 90-degree turn puts it 8 units to
                // the left in x, at -8.44999999, back at the centre's y, with rotation -90.
                Assert.Equal(-8.44999999m, grid.Rows[0].Cells[2].Value);
                Assert.Equal(100.44599915m, grid.Rows[0].Cells[4].Value);
                Assert.Equal(-90m, grid.Rows[0].Cells[5].Value);
                Driver.Press(moves, "btnScale");
                // Scaling with the form's defaults takes the bench's scale from 1 to 1.1.
                Assert.Equal(1.1m, grid.Rows[0].Cells[8].Value);
            }
        }
    }
}
