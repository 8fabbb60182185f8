/*
 * Exercises the shape and text generators through the main window. Each test opens a generator
 * form from a menu item, fills its fields through Driver and presses btnCreate. It then reads the
 * new rows back from dataTable1 and dtGroups. New items get negative ZoneItemIDs that count down
 * from -1 across runs, so a test can name the rows a run produces. Positions are compared as
 * "x,z,y" strings built by Where.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BraviBex.Tests
{
    public class CreateTests
    {
        /// <summary>
        /// Single throws unless exactly one form of type T is open after the click, so the menu
        /// item must open exactly one generator.
        /// </summary>
        private static T Open<T>(Driver d, string menu) where T : Form
        {
            d.Click(menu);
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// Indexing [0] throws if no row has the id; "0.##" keeps at most two decimals and drops
        /// trailing zeros, so 15.00000000 prints as "15" and 4.445 as "4.45".
        /// </summary>
        private static string Where(Driver d, decimal zoneItemID)
        {
            DataRow row = d.Get<DataTable>("dataTable1").Select("ZoneItemID = " + zoneItemID)[0];
            // The order is x, then z, then y, which every expected string in this file follows.
            return decimal.Parse(row["xLoc"].ToString()).ToString("0.##") + "," + decimal.Parse(row["zLoc"].ToString()).ToString("0.##") + "," + decimal.Parse(row["yLoc"].ToString()).ToString("0.##");
        }

        [Fact]
        public void SpiralInEachPlane()
        {
            using (Driver d = new Driver())
            {
                // Driver.Set fills the controls by name; the rest of the run uses the form's
                // defaults for every field not set here.
                CobjSpiral spiral = Open<CobjSpiral>(d, "circleOrSpiralToolStripMenuItem");
                Driver.Set(spiral, "tbItemID", "1111");
                Driver.Set(spiral, "tbItemName", "Bench, oak");
                Driver.Set(spiral, "tbCentX", "10");
                Driver.Set(spiral, "tbCentY", "20");
                Driver.Set(spiral, "tbNumSteps", "4");
                // Each pair holds the first two items of one plane, 5 units from the centre
                // (10,20) and a quarter turn apart as four steps give: on the floor x and y
                // change, on the XZ plane x and z, on the YZ plane y and z.
                string[] expected = { "15,0,20", "10,0,25", "15,0,20", "10,5,20", "10,0,25", "10,5,20" };
                // Each run adds four items, so run p's first two ids are -1-4p and -2-4p; for p =
                // 2 that is -9 and -10.
                for (int plane = 0; plane < 3; plane++)
                {
                    // The combo box is set by its display text, so these strings must match the
                    // form's items exactly.
                    Driver.Set(spiral, "cbPlane", new[] { "XY Plane (floor)", "XZ Plane (East/West)", "YZ Plane (North/South)" }[plane]);
                    Driver.Press(spiral, "btnCreate");
                    Assert.Equal(expected[2 * plane], Where(d, -1 - 4 * plane));
                    Assert.Equal(expected[2 * plane + 1], Where(d, -2 - 4 * plane));
                }
                // The expected value is a decimal literal, and Assert.Equal on a boxed value also
                // compares type, so xRot must hold a decimal.
                Assert.Equal(-90m, d.Get<DataTable>("dataTable1").Select("ZoneItemID = -2")[0]["xRot"]);
                // Three runs of four add 12 rows to the 3 the loaded layout already holds.
                Assert.Equal(15, d.Get<DataTable>("dataTable1").Rows.Count);
                spiral.Close();
            }
        }

        [Fact]
        public void SpiralWithCrateUidsAndAGroupFromAPickedItem()
        {
            using (Driver d = new Driver())
            {
                CobjSpiral spiral = Open<CobjSpiral>(d, "createShapesToolStripMenuItem");
                // The handler is registered before btnPick so it is in place when the item list
                // opens; pressing OK takes the list's current item, which later shows as Tile of
                // Stone.
                d.When<ItemListForm>(f => Driver.Press(f, "btnOK"));
                Driver.Press(spiral, "btnPick");
                Driver.Set(spiral, "tbNumSteps", "3");
                // With crate UIDs and a group requested, the group string shows the first item
                // took the crate's 55327666 and the other two got fake ids -1 and -2, while one
                // Warning message is recorded.
                Driver.Set(spiral, "cbRepUID", true);
                Driver.Set(spiral, "cbCreateGroup", true);
                Driver.Set(spiral, "tbName", "Ring");
                Driver.Press(spiral, "btnCreate");
                Assert.Equal(new[] { "Warning" }, d.Messages.ToArray());
                Assert.Equal("55327666,-1,-2", d.Get<DataTable>("dtGroups").Rows[0]["GroupString"]);
                // Grid row counts include the empty new-row line, hence the -1: the group tab
                // shows the three created items.
                Assert.Equal(3, d.Grid(2).Rows.Count - 1);
                Assert.Equal("Tile of Stone", d.Grid(2).Rows[2].Cells[1].Value);
                spiral.Close();
            }
        }

        [Fact]
        public void TilesInEachPlane()
        {
            using (Driver d = new Driver())
            {
                CobjTiles tiles = Open<CobjTiles>(d, "tileAreaToolStripMenuItem");
                Driver.Set(tiles, "tbItemID", "1111");
                Driver.Set(tiles, "tbSRotX", "10");
                Driver.Set(tiles, "tbSRotY", "20");
                // Expected x,z,y of the second and third tile of each run: on the floor they step
                // 1 along y then x, on the XZ wall along z then x, on the YZ wall along z then y.
                string[] expected = { "0,0,1", "1,0,0", "0,1,0", "1,0,0", "0,1,0", "0,0,1" };
                for (int plane = 0; plane < 3; plane++)
                {
                    // These labels differ from the spiral form's, where North/South and East/West
                    // sit on the other planes, so each form needs its own strings.
                    Driver.Set(tiles, "cbPlane", new[] { "XY Plane (floor)", "XZ Plane (North/South wall)", "YZ Plane (East/West wall)" }[plane]);
                    Driver.Press(tiles, "btnCreate");
                    // Each run uses four ids, so the second and third tiles of run p are -2-4p and
                    // -3-4p.
                    Assert.Equal(expected[2 * plane], Where(d, -2 - 4 * plane));
                    Assert.Equal(expected[2 * plane + 1], Where(d, -3 - 4 * plane));
                    DataRow row = d.Get<DataTable>("dataTable1").Select("ZoneItemID = " + (-2 - 4 * plane))[0];
                    // tbSRotX and tbSRotY land in zRot and yRot, so the form's X and Y rotation
                    // fields map to the layout's z and y rotation columns.
                    Assert.Equal("10,20", row["zRot"] + "," + row["yRot"]);
                }
                tiles.Close();
            }
        }

        [Fact]
        public void TextOnTheSouthWallWithANewLineAndAGroup()
        {
            using (Driver d = new Driver())
            {
                EnterText text = Open<EnterText>(d, "textCreatorToolStripMenuItem");
                // The character shapes, and so every count and position below, depend on the font
                // at index 0.
                text.CB_Font.SelectedIndex = 0;
                // The CRLF starts a second line of text, so "1" is placed below "ab".
                Driver.Set(text, "tbText", "ab\r\n1");
                Driver.Set(text, "tbGroup", "Sign");
                Driver.Press(text, "btnCreate");
                DataTable table = d.Get<DataTable>("dataTable1");
                // The * in LIKE is a DataTable wildcard; the same 28 rows, one per block added for
                // the three characters, are listed in the new group's string.
                Assert.Equal(28, table.Select("Notes LIKE 'Added by Font*'").Length);
                Assert.Equal(28, d.Get<DataTable>("dtGroups").Rows[0]["GroupString"].ToString().Split(',').Length);
                // Without setting cbWall, "b" sits at x 4 and "1" starts the second line at z -6,
                // so letters advance along x and a new line drops 6 in z.
                Assert.Single(table.Select("xLoc = 4 AND zLoc = 4 AND Notes = 'Added by Font - b'"));
                Assert.Single(table.Select("xLoc = 0 AND zLoc = -6 AND Notes = 'Added by Font - 1'"));
                text.Close();
            }
        }

        [Fact]
        public void TextOnTheOtherWallsRunsAlongThem()
        {
            // Driver(null) starts with no layout loaded, so the table holds only what each run
            // creates.
            using (Driver d = new Driver(null))
            {
                EnterText text = Open<EnterText>(d, "textCreatorToolStripMenuItem");
                text.CB_Font.SelectedIndex = 0;
                Driver.Set(text, "tbText", "ii");
                DataTable table = d.Get<DataTable>("dataTable1");
                foreach (string wall in new[] { "North Wall", "East Wall", "West Wall" })
                {
                    // Clearing between walls keeps the row count and extents to one run, which
                    // gives 18 rows for "ii" each time.
                    table.Clear();
                    Driver.Set(text, "cbWall", wall);
                    Driver.Press(text, "btnCreate");
                    Assert.Equal(18, table.Rows.Count);
                    // Compute returns objects whose text is concatenated; the tuple is Min(xLoc),
                    // Max(yLoc), Min(yLoc) for the run just made.
                    string extent = table.Compute("Min(xLoc)", "") + "," + table.Compute("Max(yLoc)", "") + "," + table.Compute("Min(yLoc)", "");
                    // The expected extent is chosen by the wall's index in the same order as the
                    // loop: North runs to x -6, East to y 6, West to y -6.
                    Assert.Equal(new[] { "-6,0,0", "0,6,0", "0,0,-6" }[System.Array.IndexOf(new[] { "North Wall", "East Wall", "West Wall" }, wall)], extent);
                }
                text.Close();
            }
        }
    }
}
