/*
 * Editing operations for the main form's item grids. Most actions use GetGrid to pick the grid on
 * the active tab and work on its selected rows. In those rows, columns 0 to 8 hold an item ID, a
 * name, three location values, three rotation values and a scale. Duplicating and mirroring first
 * copy the selection into the Compare2 table, then add new rows either through NewFromCrate or
 * straight into dataTable1, using a UID taken from the persisted FakeUID setting and decremented
 * after each use. Move and rotate actions change cells in place, and copy and paste carry one
 * row's seven numeric cells through CopiedLocs. The remaining handlers keep the four grids' column
 * widths in step, sort through helper column 12, colour rows after binding and adjust layout and
 * save-button text when the tab changes.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraviBex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Adds a reflected copy of each selected row and leaves the originals untouched. Axis 0
        /// reflects yLoc, axis 1 reflects xLoc and axis 2 reflects zLoc about the plane at AVal,
        /// and each axis also adjusts rotations so the copy faces the mirrored way. Any other Axis
        /// value adds an unmirrored copy. useRot chooses between two rotation rules for axes 0 and
        /// 1; axis 2 ignores it.
        /// </summary>
        public void mirrorItems(int Axis, decimal AVal, bool useRot)
        {
            decimal newAVal;
            // Compare2 is a staging buffer: it is emptied here and again at the end, so it only
            // ever holds the current selection while the method runs.
            Compare2.Clear();
            DataGridView gridToUse = GetGrid();
            // The selection is copied out first, so the loop that adds rows does not walk the
            // grid's row collection while those additions may be changing it.
            foreach (DataGridViewRow currentRow in gridToUse.Rows)
            {

                if (currentRow.Selected == true)
                {
                    // Rows with no item ID, such as the grid's new-row line, are skipped.
                    if (currentRow.Cells[0].Value != null)
                    {
                        Compare2.Rows.Add(new object[] { currentRow.Cells[0].Value, currentRow.Cells[1].Value, currentRow.Cells[2].Value, currentRow.Cells[3].Value, currentRow.Cells[4].Value, currentRow.Cells[5].Value, currentRow.Cells[6].Value, currentRow.Cells[7].Value, currentRow.Cells[8].Value, currentRow.Cells[9].Value });
                    }
                }
            }
            foreach (DataRow rowItem in Compare2.Rows)
            {
                decimal newUID = Properties.Settings.Default.FakeUID;
                // ItemArray holds 0 ID, 1 name, 2 xLoc, 3 zLoc, 4 yLoc, 5 xRot, 6 zRot, 7 yRot and
                // 8 scale. Each value is parsed from its text, so every one of these cells must
                // hold a number decimal.Parse accepts under the current culture.
                decimal newXloc = decimal.Parse(rowItem.ItemArray[2].ToString());
                decimal newZloc = decimal.Parse(rowItem.ItemArray[3].ToString());
                decimal newYloc = decimal.Parse(rowItem.ItemArray[4].ToString());
                decimal newXrot = decimal.Parse(rowItem.ItemArray[5].ToString());
                decimal newZrot = decimal.Parse(rowItem.ItemArray[6].ToString());
                decimal newYrot = decimal.Parse(rowItem.ItemArray[7].ToString());
                if (Axis == 0)
                {
                    //North and South =0
                    newAVal = AVal - newYloc;
                    // Adding twice the distance to the plane gives 2*AVal minus the old value. For
                    // example, AVal 10 and yLoc 4 give a distance of 6 and a new yLoc of 16.
                    newYloc += (newAVal * 2);
                    if (useRot)
                    {
                        // With useRot, xRot and zRot are both negated. A zero xRot stays zero
                        // either way.
                        if (newXrot != 0)
                        {
                            newXrot *= -1;
                        }
                        newZrot *= -1;
                    }
                    else
                    {
                        newZrot *= -1;
                        // Without useRot, xRot is reflected about 90, which works out to 180 minus
                        // xRot. For example, 30 becomes 150, and 90 stays 90.
                        if (newXrot != 90) { newXrot = ((newXrot - 90) * -1) + 90; }
                    }
                }
                if (Axis == 1)
                {
                    //East and West =1
                    newAVal = AVal - newXloc;
                    // Same reflection on xLoc. For example, AVal 0 and xLoc 25 give -25.
                    newXloc += (newAVal * 2);
                    if (useRot)
                    {
                        // A zero xRot becomes CheckAngle(180), which is 180.
                        if (newXrot == 0)
                        {
                            newXrot = CheckAngle(newXrot + 180);
                        }
                        else
                        {
                            // A nonzero xRot becomes 180 minus xRot. For example, 30 becomes 150
                            // and 200 becomes -20; the result is not wrapped.
                            newXrot = (newXrot - 180) * -1;
                        }
                        newZrot *= -1;
                    }
                    else
                    {
                        // Without useRot only yRot is negated on this axis; xRot and zRot stay as
                        // they were.
                        newYrot *= -1;
                    }
                }
                if (Axis == 2)
                {
                    //Vertical=2
                    newAVal = AVal - newZloc;
                    // Vertical mirroring reflects zLoc about AVal, negates zRot and turns yRot
                    // into 180 minus yRot. For example, 30 becomes 150.
                    newZloc += (newAVal * 2);
                    newZrot *= -1;

                    newYrot = ((newYrot) * -1) + 180;
                }
                // With AutoReplaceUIDs the new item is created through NewFromCrate, and the UID
                // it returns is used. Otherwise the row goes straight into dataTable1 with the
                // current FakeUID.
                if (Properties.Settings.Default.AutoReplaceUIDs)
                {
                    newUID = NewFromCrate(rowItem.ItemArray[0].ToString(), rowItem.ItemArray[1].ToString(), newXloc, newZloc, newYloc, newXrot, newZrot, newYrot, decimal.Parse(rowItem.ItemArray[8].ToString()), "");
                    // Only on the Groups grid (dataGridView3) is the new UID also added to the
                    // current group.
                    if (gridToUse.Name == "dataGridView3")
                    {
                        AddUIDtoCurrentGroup(newUID);
                    }
                }
                else
                {
                    // The twelve values are the nine item fields, then false, the note "Added By
                    // Duplicate" and the UID.
                    dataTable1.Rows.Add(new object[] { rowItem.ItemArray[0].ToString(), rowItem.ItemArray[1].ToString(), newXloc, newZloc, newYloc, newXrot, newZrot, newYrot, decimal.Parse(rowItem.ItemArray[8].ToString()), false, "Added By Duplicate", newUID });
                    if (gridToUse.Name == "dataGridView3")
                    {
                        AddUIDtoCurrentGroup(newUID);
                    }
                    // The prefix decrement stores the next lower value, so successive rows get
                    // consecutive descending UIDs. For example, 100, 99, 98. Saving after each row
                    // keeps the counter across sessions.
                    Properties.Settings.Default.FakeUID = --newUID;
                    Properties.Settings.Default.Save();
                }
            }
            Compare2.Clear();
        }
        /// <summary>
        /// Adds an unchanged copy of every selected row, using the same staging in Compare2 and the
        /// same two UID paths as mirrorItems. With nothing selected it only shows a message.
        /// </summary>
        private void DupRows()
        {
            Compare2.Clear();
            DataGridView gridToUse = GetGrid();
            if (gridToUse.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow currentRow in gridToUse.Rows)
                {

                    if (currentRow.Selected == true)
                    {
                        if (currentRow.Cells[0].Value != null)
                        {
                            Compare2.Rows.Add(new object[] { currentRow.Cells[0].Value, currentRow.Cells[1].Value, currentRow.Cells[2].Value, currentRow.Cells[3].Value, currentRow.Cells[4].Value, currentRow.Cells[5].Value, currentRow.Cells[6].Value, currentRow.Cells[7].Value, currentRow.Cells[8].Value, currentRow.Cells[9].Value });
                        }
                    }
                }
                foreach (DataRow rowItem in Compare2.Rows)
                {
                    decimal newUID = Properties.Settings.Default.FakeUID;
                    if (Properties.Settings.Default.AutoReplaceUIDs)
                    {
                        // NewFromCrate receives the nine fields parsed back from text, with an
                        // empty string as the last argument.
                        newUID = NewFromCrate(rowItem.ItemArray[0].ToString(), rowItem.ItemArray[1].ToString(), decimal.Parse(rowItem.ItemArray[2].ToString()), decimal.Parse(rowItem.ItemArray[3].ToString()), decimal.Parse(rowItem.ItemArray[4].ToString()), decimal.Parse(rowItem.ItemArray[5].ToString()), decimal.Parse(rowItem.ItemArray[6].ToString()), decimal.Parse(rowItem.ItemArray[7].ToString()), decimal.Parse(rowItem.ItemArray[8].ToString()), "");
                        if (gridToUse.Name == "dataGridView3")
                        {
                            AddUIDtoCurrentGroup(newUID);
                        }
                    }
                    else
                    {
                        // The copy keeps location, rotation and scale exactly and is marked "Added
                        // By Duplicate" with the current FakeUID.
                        dataTable1.Rows.Add(new object[] { rowItem.ItemArray[0].ToString(), rowItem.ItemArray[1].ToString(), decimal.Parse(rowItem.ItemArray[2].ToString()), decimal.Parse(rowItem.ItemArray[3].ToString()), decimal.Parse(rowItem.ItemArray[4].ToString()), decimal.Parse(rowItem.ItemArray[5].ToString()), decimal.Parse(rowItem.ItemArray[6].ToString()), decimal.Parse(rowItem.ItemArray[7].ToString()), decimal.Parse(rowItem.ItemArray[8].ToString()), false, "Added By Duplicate", newUID });
                        if (gridToUse.Name == "dataGridView3")
                        {
                            AddUIDtoCurrentGroup(newUID);
                        }
                        // Decrements and persists the counter, so the next copy gets a UID one
                        // lower.
                        Properties.Settings.Default.FakeUID = --newUID;
                        Properties.Settings.Default.Save();
                    }
                }
                Compare2.Clear();
            }
            else
            {
                MessageBox.Show("Please select one or more rows", "Duplicate Item(s)");
            }
        }
        /// <summary>
        /// Stores the seven numeric cells (columns 2 to 8: location, rotation and scale) of exactly
        /// one selected row as text in CopiedLocs. It then enables both paste menu items. Zero or
        /// several selected rows only show an error, and CopiedLocs keeps its earlier contents.
        /// </summary>
        private void CopyLoc()
        {
            DataGridView gridToUse = GetGrid();
            if (gridToUse.SelectedRows.Count > 0)
            {
                if (gridToUse.SelectedRows.Count == 1)
                {
                    foreach (DataGridViewRow currentRow in gridToUse.SelectedRows)
                    {
                        // The loop runs once, because exactly one row is selected. A null cell
                        // here would throw on ToString.
                        CopiedLocs[0] = currentRow.Cells[2].Value.ToString();
                        CopiedLocs[1] = currentRow.Cells[3].Value.ToString();
                        CopiedLocs[2] = currentRow.Cells[4].Value.ToString();
                        CopiedLocs[3] = currentRow.Cells[5].Value.ToString();
                        CopiedLocs[4] = currentRow.Cells[6].Value.ToString();
                        CopiedLocs[5] = currentRow.Cells[7].Value.ToString();
                        CopiedLocs[6] = currentRow.Cells[8].Value.ToString();
                    }
                    pasteLocationInfoToolStripMenuItem.Enabled = true;
                    pasteLocationInfoToolStripMenuItem1.Enabled = true;
                }
                else
                {
                    MessageBox.Show("More than one row selected. Please select only one row", "Error", MessageBoxButtons.OK);
                }
            }
            else
            {
                MessageBox.Show("No row selected. Please select a row", "Error", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Writes the stored seven values into columns 2 to 8 of every selected row, so one copy
        /// can be pasted onto many rows at once.
        /// </summary>
        private void PasteLoc()
        {
            DataGridView gridToUse = GetGrid();
            if (gridToUse.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow currentRow in gridToUse.SelectedRows)
                {
                    // The values are parsed back to decimal, so the cells get numbers rather than
                    // strings, as the Move methods' casts require.
                    currentRow.Cells[2].Value = decimal.Parse(CopiedLocs[0]);
                    currentRow.Cells[3].Value = decimal.Parse(CopiedLocs[1]);
                    currentRow.Cells[4].Value = decimal.Parse(CopiedLocs[2]);
                    currentRow.Cells[5].Value = decimal.Parse(CopiedLocs[3]);
                    currentRow.Cells[6].Value = decimal.Parse(CopiedLocs[4]);
                    currentRow.Cells[7].Value = decimal.Parse(CopiedLocs[5]);
                    currentRow.Cells[8].Value = decimal.Parse(CopiedLocs[6]);
                }
            }
            else
            {
                MessageBox.Show("No row selected. Please select a row", "Error");
            }
        }

        /// <summary>
        /// Leaves any angle strictly between -360 and 360 as it is. Anything else is reduced with
        /// decimal remainder, which keeps the sign of the input. For example, 370 gives 10, -450
        /// gives -90 and 360 gives 0.
        /// </summary>
        private decimal CheckAngle(decimal NumIn)
        {
            if (NumIn < 360 && NumIn > -360)
            {
                return NumIn;
            }
            else
            {
                return NumIn % 360;
            }
        }
        /// <summary>
        /// Removes every row of dataTable1 that repeats an earlier row's ItemID, location and
        /// rotation. Name, scale and the other columns are not compared, and the first occurrence
        /// is the one kept.
        /// </summary>
        private void CheckDupItems()
        {
            DataColumn[] keyColumn;
            keyColumn = new DataColumn[]{dataTable1.Columns["ItemID"], dataTable1.Columns["xLoc"], dataTable1.Columns["zLoc"] , dataTable1.Columns["yLoc"], dataTable1.Columns["xRot"], dataTable1.Columns["zRot"], dataTable1.Columns["yRot"] };
            int i = 0;
            // The last row has no later rows to compare, so the loop stops one short of it.
            while (i < dataTable1.Rows.Count - 1)
            {
                // After removals, i is not advanced. The same row is checked again against the
                // shortened table before moving on. For example, with rows A, B and A2 (A2
                // matching A), the pass at 0 removes A2, the second pass at 0 finds nothing, and
                // then i becomes 1.
                DataRow[] dupRows = FindDups(dataTable1, i, keyColumn);
                if (dupRows.Length > 0)
                {
                    foreach (DataRow dup in dupRows)
                        dataTable1.Rows.Remove(dup);
                }
                else
                    i += 1;
            }
        }
        /// <summary>
        /// Parses text to decimal and returns -9999 on any failure, including null input. Callers
        /// must treat -9999 as "not a number", so a real input of -9999 looks the same as a
        /// failure.
        /// </summary>
        private decimal TBparser(string strIn)
        {

            try
            {
                decimal NumIn = decimal.Parse(strIn);
                return NumIn;
            }
            catch
            {
                return -9999;
            }
        }


        /// <summary>
        /// Returns the rows after sourceindx that match the source row on every key column. Earlier
        /// rows are not checked, because CheckDupItems has already handled them. The result is an
        /// empty array when nothing matches.
        /// </summary>
        private static DataRow[] FindDups(DataTable srctable, int sourceindx, DataColumn[] keyColumns)
        {
            ArrayList drArray = new ArrayList();
            DataRow sourceRow = srctable.Rows[sourceindx];
            for (int i = sourceindx + 1; i < srctable.Rows.Count; i++)
            {
                DataRow targetRow = srctable.Rows[i];
                if (IsDup(sourceRow, targetRow, keyColumns))
                    drArray.Add(targetRow);
            }
            // ToArray with the element type turns the untyped ArrayList into a typed DataRow
            // array.
            return (DataRow[])drArray.ToArray(typeof(DataRow));
        }


        /// <summary>
        /// True only when the two rows are equal in every key column. The check stops at the first
        /// difference, and an empty key list counts as a match.
        /// </summary>
        private static bool IsDup(DataRow sourceRow, DataRow targetRow, DataColumn[] keyColumns)
        {
            bool isDup = true;
            foreach (DataColumn column in keyColumns)
            {
                // Equals compares the boxed values. Decimals compare by numeric value, so 1.0 and
                // 1.00 match, and two DBNull values also match.
                isDup = isDup && sourceRow[column].Equals(targetRow[column]);
                if (!isDup)
                    break;
            }
            return isDup;
        }
        /// <summary>
        /// Builds a text summary of the rows whose ItemID equals a helper text box. It gives fields
        /// 0 to 5 (ID, name, three locations and xRot) joined by commas. Mode 1 keeps only the last
        /// matching row for HelperString1. Mode 2 joins every match for HelperString2 with "|". Any
        /// other mode, or no match, returns an empty string.
        /// </summary>
        public string Helpers(int NumNeeded)
        {
            string helpers = "";

            if (NumNeeded == 1)
            {
                foreach (DataRow itemRow in dataTable1.Rows)
                {
                    // Later matches overwrite earlier ones, so only the last matching row in table
                    // order is returned.
                    if (itemRow.ItemArray[0].ToString() == HelperString1.Text)
                    {
                        helpers = itemRow.ItemArray[0] + "," + itemRow.ItemArray[1] + "," + itemRow.ItemArray[2] + "," + itemRow.ItemArray[3] + "," + itemRow.ItemArray[4] + "," + itemRow.ItemArray[5];
                    }
                }
            }
            if (NumNeeded == 2)
            {
                // FNHEX counts matches so far; the first match starts the string without a leading
                // "|".
                int FNHEX = 0;
                foreach (DataRow itemRow in dataTable1.Rows)
                {
                    if (itemRow.ItemArray[0].ToString() == HelperString2.Text)
                    {
                        if (FNHEX == 0) //first name
                        {
                            helpers = itemRow.ItemArray[0] + "," + itemRow.ItemArray[1] + "," + itemRow.ItemArray[2] + "," + itemRow.ItemArray[3] + "," + itemRow.ItemArray[4] + "," + itemRow.ItemArray[5];
                            FNHEX++;
                        }
                        else
                        {
                            // For example, two matches give "id,name,x,z,y,rot|id,name,x,z,y,rot".
                            helpers = helpers + "|" + itemRow.ItemArray[0] + "," + itemRow.ItemArray[1] + "," + itemRow.ItemArray[2] + "," + itemRow.ItemArray[3] + "," + itemRow.ItemArray[4] + "," + itemRow.ItemArray[5];
                        }
                    }
                }
            }
            return helpers;
        }
        private void panel4_Paint_1(object sender, PaintEventArgs e)
        {
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {
        }
        private void CreateCB1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void createObjectsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Opens the CobjSpiral window with this form as its argument. This form drops TopMost so
        /// the new window is not kept behind it, and the new window then takes the TopMost value
        /// from settings.
        /// </summary>
        private void createShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var f2 = new CobjSpiral(this);
            TopMost = false;
            f2.Show();
            f2.TopMost = Properties.Settings.Default.TopMost;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Rotates the point (Xin, Yin) by Ain degrees with the standard 2D rotation,
        /// counterclockwise for positive angles. Worked in double, then rounded to 8 decimal
        /// places.
        /// </summary>
        private void rotcalc(decimal Xin, decimal Yin, decimal Ain, out decimal Xout, out decimal Yout)
        {
            double Xout2, Yout2;
            // The decimal values are passed to double through their text form, so both conversions
            // use the same current culture.
            double Ang = double.Parse(Ain.ToString());
            Ang = (Ang * Math.PI) / 180;
            double Xin2 = double.Parse(Xin.ToString());
            double Yin2 = double.Parse(Yin.ToString());
            double Sin = Math.Sin(Ang);
            double Cos = Math.Cos(Ang);

            // For example, rotating (1, 0) by 90 degrees gives roughly (6e-17, 1) before rounding.
            Xout2 = (Xin2 * Cos) - (Yin2 * Sin);
            Yout2 = (Xin2 * Sin) + (Yin2 * Cos);
            // Rounding to 8 places removes that floating-point residue, so the example above
            // returns exactly (0, 1).
            Xout = (decimal)Math.Round(Xout2, 8);
            Yout = (decimal)Math.Round(Yout2, 8);
        }
        /// <summary>
        /// Deletes every row of dataTable1 whose ItemID value is empty or null, then commits the
        /// table so the deleted rows are gone from the data. Any failure inside the main block,
        /// such as an empty grid with no row 0, silently ends the cleanup early.
        /// </summary>
        public void clearblankrow()
        {
            // BeginLoadData turns off notifications, index upkeep and constraints while rows are
            // removed. The first AcceptChanges commits pending edits, so the deletes below mark
            // rows as Deleted rather than undoing additions.
            dataTable1.BeginLoadData();
            dataSet1.AcceptChanges();
            dataGridView1.Update();

            try
            {
                // Moves the current cell to the top-left cell and clears the selection before any
                // deletes.
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                dataGridView1.ClearSelection();
                dataGridView1.Refresh();

                // Walking backwards means a row that drops out of the collection does not shift
                // the indexes still to be visited.
                for (int i = dataTable1.Rows.Count - 1; i >= 0; i--)
                {
                    string _itemID = dataTable1.Rows[i][ItemID].ToString();
                    // ToString of a DBNull value is empty, so both missing and blank IDs count as
                    // blank.
                    if (_itemID == "")
                    {
                        try
                        {
                            dataTable1.Rows[i].Delete();
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
            // EndLoadData restores constraints and notifications, and the second AcceptChanges
            // removes the rows marked Deleted.
            dataTable1.EndLoadData();
            dataSet1.AcceptChanges();
            dataGridView1.Update();
        }
        /// <summary>
        /// Removes every row of dataGridView1 that is currently hidden, so only the visible rows
        /// remain. It goes from last to first because RemoveAt shifts the indexes of later rows.
        /// </summary>
        public void deletefiltered()
        {
            for (int i = dataGridView1.Rows.Count - 1; i >= 0; i--)
            {
                bool visible = dataGridView1.Rows[i].Visible;
                if (!visible)
                {
                    dataGridView1.Rows.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// SortBy needs the previous sort column to decide between ascending and descending, so the
        /// setting is updated only after the call. The other three grids follow the same pattern,
        /// each with its own setting.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortBy(e.ColumnIndex, Properties.Settings.Default.DataSortCol_main, dataGridView1);
            Properties.Settings.Default.DataSortCol_main = e.ColumnIndex;
        }
        private void dataGridView2_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortBy(e.ColumnIndex, Properties.Settings.Default.DataSortCol_crate, dataGridView2);
            Properties.Settings.Default.DataSortCol_crate = e.ColumnIndex;
        }
        private void dataGridView3_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortBy(e.ColumnIndex, Properties.Settings.Default.DataSortCol_group, dataGridView3);
            Properties.Settings.Default.DataSortCol_group = e.ColumnIndex;
        }
        private void dataGridView4_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortBy(e.ColumnIndex, Properties.Settings.Default.DataSortCol_diff, dataGridView4);
            Properties.Settings.Default.DataSortCol_diff = e.ColumnIndex;
        }

        /// <summary>
        /// Copies a column's new width to the column at the same index in the other grids. The try
        /// blocks ignore grids that have no such index.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            int i;
            i = e.Column.Index;
            int wc = e.Column.Width;
            // If setting grid 2 throws, grid 3 is skipped too. Grid 4 has its own try, so it is
            // still updated.
            try
            {
                dataGridView2.Columns[i].Width = wc;
                dataGridView3.Columns[i].Width = wc;
            }
            catch
            { }
            try { dataGridView4.Columns[i].Width = wc; } catch { }
        }
        private void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            int i;
            i = e.Column.Index;
            int wc = e.Column.Width;
            try
            {
                dataGridView1.Columns[i].Width = wc;
                dataGridView3.Columns[i].Width = wc;
            }
            catch
            { }
            try { dataGridView4.Columns[i].Width = wc; } catch { }
        }

        private void dataGridView3_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            int i;
            i = e.Column.Index;
            int wc = e.Column.Width;
            try
            {
                dataGridView1.Columns[i].Width = wc;
                dataGridView2.Columns[i].Width = wc;
            }
            catch { }

            try { dataGridView4.Columns[i].Width = wc; }
            catch { }
        }

        private void dataGridView4_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            int i;
            i = e.Column.Index;
            int wc = e.Column.Width;
            try
            {
                dataGridView1.Columns[i].Width = wc;
                dataGridView2.Columns[i].Width = wc;
                dataGridView3.Columns[i].Width = wc;
            }
            catch { }
        }



        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }
        private void dataGridView1_Sorted(object sender, EventArgs e)
        {

        }

        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {

        }
        /// <summary>
        /// Restores fixed default widths for the item columns.
        /// </summary>
        public void resetcols()
        {
            itemIDDataGridViewTextBoxColumn.Width = 95;
            itemNameDataGridViewTextBoxColumn.Width = 180;
            xLocDataGridViewTextBoxColumn.Width = 80;
            zLocDataGridViewTextBoxColumn.Width = 80;
            yLocDataGridViewTextBoxColumn.Width = 80;
            zRotDataGridViewTextBoxColumn.Width = 55;
            xRotDataGridViewTextBoxColumn.Width = 55;
            yRotDataGridViewTextBoxColumn.Width = 55;
            scaleDataGridViewTextBoxColumn.Width = 55;
            crateDataGridViewCheckBoxColumn.Width = 57;
            dataGridViewTextBoxColumn2.Width = 150;
            dataGridViewTextBoxColumn1.Width = 75;
        }

        /// <summary>
        /// Sorts dgv by column idx and then bakes that order into helper column 12. SortCol is the
        /// column sorted last time, and the value 12 means no user sort yet. Clicking the same
        /// column again while it shows ascending sorts descending; any other click sorts ascending
        /// and clears the old column's arrow.
        /// </summary>
        public void SortBy(int idx, int SortCol, DataGridView dgv)
        {
            DataGridViewColumn newColumn = dgv.Columns[idx];

            DataGridViewColumn oldColumn = dgv.Columns[SortCol];

            System.ComponentModel.ListSortDirection direction;
            // When the previous sort was only on helper column 12, no user arrow needs clearing,
            // and the sort is always ascending.
            if (SortCol != 12)
            {
                // For example, the first click on xLoc sorts ascending, a second click sorts
                // descending, a third ascending again, and a click on yLoc sorts ascending and
                // clears xLoc's arrow.
                if (oldColumn == newColumn && oldColumn.HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                {
                    direction = System.ComponentModel.ListSortDirection.Descending;
                }
                else
                {
                    direction = System.ComponentModel.ListSortDirection.Ascending;
                    oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            else
            {
                direction = System.ComponentModel.ListSortDirection.Ascending;
            }

            dgv.Sort(newColumn, direction);
            int i;
            // Each row's current display position (0, 1, 2, and so on) is written into column 12.
            // The loop stops at the new-row line, which has no data to hold a value.
            for (i = 0; i < dgv.RowCount && !dgv.Rows[i].IsNewRow; i++)
            {
                dgv.Rows[i].Cells[12].Value = i;
            }

            // Sorting on column 12 keeps the same visible order, but the order is now held as data
            // in column 12. AcceptChanges commits those writes.
            DataGridViewColumn sortItemIDDESC = dgv.Columns[12];
            dgv.Sort(sortItemIDDESC, System.ComponentModel.ListSortDirection.Ascending);
            dataSet1.AcceptChanges();
            dgv.Update();


            // Set after the second sort so the clicked column, not column 12, shows the arrow. The
            // next call reads this arrow to decide whether to toggle.
            newColumn.HeaderCell.SortGlyphDirection = direction == System.ComponentModel.ListSortDirection.Ascending ?
                SortOrder.Ascending : SortOrder.Descending;
        }

        /// <summary>
        /// After binding, colours each row of the main grid and shows the row count on the Main
        /// tab.
        /// </summary>
        private void dataGridView1_DataBindingComplete_1(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                try
                {
                    // A true flag in column 13 gives red text, and false gives black. If the cast
                    // fails, for example on DBNull, the row's catch also skips the group colour
                    // below.
                    if ((bool)r.Cells[13].Value == true) { r.DefaultCellStyle.ForeColor = Color.Red; } else { r.DefaultCellStyle.ForeColor = Color.Black; }

                    string grpId = r.Cells[14].Value.ToString();
                    if (grpId != "")
                    {
                        // A group ID in column 14 is parsed to int and passed to getcolor for the
                        // row's background.
                        r.DefaultCellStyle.BackColor = getcolor(int.Parse(grpId));
                    }
                }
                catch { }
            }
            // The count is one less than Rows.Count, leaving out the grid's new-row line.
            try { tpMain.Text = "Main " + (dataGridView1.Rows.Count - 1).ToString(); } catch { }
        }

        private void dataGridView2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow r in dataGridView2.Rows)
            {
                try
                {
                    // Unlike the main grid, a false flag leaves the text colour as it was.
                    if ((bool)r.Cells[13].Value == true) { r.DefaultCellStyle.ForeColor = Color.Red; }

                    string grpId = r.Cells[14].Value.ToString();
                    if (grpId != "")
                    {
                        r.DefaultCellStyle.BackColor = getcolor(int.Parse(grpId));
                    }
                }
                catch { }
            }
            try { tpCrate.Text = "Crate " + (dataGridView2.Rows.Count - 1).ToString(); } catch { }
        }

        private void dataGridView3_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow r in dataGridView3.Rows)
            {
                // The Groups grid gets only the red-text flag and no group background.
                try { if ((bool)r.Cells[13].Value == true) { r.DefaultCellStyle.ForeColor = Color.Red; } } catch { }
            }
            try { tpGroups.Text = "Groups " + (dataGridView3.RowCount - 1); } catch { }
        }

        private void dataGridView4_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try { tpDiff.Text = "Diff " + (dataGridView4.RowCount - 1); } catch { }
        }
        /// <summary>
        /// Maps the active tab (0 to 3) to its grid. Any other index shows a message and falls back
        /// to dataGridView1, so callers always receive a grid.
        /// </summary>
        public DataGridView GetGrid()
        {
            if (tabControl1.SelectedIndex == 0)
            {
                return dataGridView1;
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                return dataGridView2;
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                return dataGridView3;
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                return dataGridView4;
            }
            else
            {
                MessageBox.Show("error selecting grid");
                return dataGridView1;
            }
        }

        /// <summary>
        /// Resumes layout and shows scrollbars on the grid of the new tab and suspends layout on
        /// the other three. It also sets the save button's label for that tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex >= 2)
            {
                if (tabControl1.SelectedIndex == 2)
                {
                    SaveBTN.Text = "Save Group"; dataGridView3.ResumeLayout();
                    dataGridView3.ScrollBars = ScrollBars.Both;
                    dataGridView1.SuspendLayout(); dataGridView2.SuspendLayout(); dataGridView4.SuspendLayout();
                }
                if (tabControl1.SelectedIndex == 3)
                {
                    SaveBTN.Text = "Save Diff"; dataGridView4.ResumeLayout();
                    dataGridView4.ScrollBars = ScrollBars.Both;
                    dataGridView1.SuspendLayout(); dataGridView2.SuspendLayout(); dataGridView3.SuspendLayout();
                }

                // On the Groups and Diff tabs, cbResave is shown when a group save path is stored.
                // With no path it keeps its previous visibility.
                if (Properties.Settings.Default.SaveGroupFilePath != "")
                {
                    cbResave.Visible = true;
                }
            }
            else
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    dataGridView1.ResumeLayout();
                    dataGridView1.ScrollBars = ScrollBars.Both;
                    dataGridView1.Refresh();
                    dataGridView2.SuspendLayout(); dataGridView3.SuspendLayout(); dataGridView4.SuspendLayout();
                }
                if (tabControl1.SelectedIndex == 1)
                {
                    dataGridView2.ResumeLayout();
                    dataGridView2.ScrollBars = ScrollBars.Both;
                    dataGridView2.Refresh();
                    dataGridView1.SuspendLayout(); dataGridView3.SuspendLayout(); dataGridView4.SuspendLayout();
                }
                // The Main and Crate tabs both save everything, so the button resets to "Save All"
                // and cbResave is hidden.
                SaveBTN.Text = "Save All"; cbResave.Visible = false;
            }
        }
        /// <summary>
        /// North subtracts amt from column 4 (yLoc) in each selected row, and South adds it. West
        /// adds to column 2 (xLoc) and East subtracts. Up and Down add to and subtract from column
        /// 3 (zLoc).
        /// </summary>
        public void MoveNorth(decimal amt)
        {
            DataGridView gridToUse = GetGrid();
            foreach (DataGridViewRow currentRow in gridToUse.Rows)
            {
                if (currentRow.Selected == true)
                {
                    // Rows without an item ID, such as the new-row line, are skipped.
                    if (currentRow.Cells[0].Value != null)
                    {
                        // The direct cast requires the cell to hold a boxed decimal; any other
                        // type throws InvalidCastException.
                        decimal T = (decimal)currentRow.Cells[4].Value;
                        decimal T2 = T - amt;
                        currentRow.Cells[4].Value = T2;
                    }
                }
            }
        }
        public void MoveSouth(decimal amt)
        {
            DataGridView gridToUse = GetGrid();
            foreach (DataGridViewRow currentRow in gridToUse.Rows)
            {
                if (currentRow.Selected == true)
                {
                    if (currentRow.Cells[0].Value != null)
                    {
                        decimal T = (decimal)currentRow.Cells[4].Value;
                        decimal T2 = T + amt;
                        currentRow.Cells[4].Value = T2;
                    }
                }
            }
        }

        public void MoveWest(decimal amt)
        {
            DataGridView gridToUse = GetGrid();
            foreach (DataGridViewRow currentRow in gridToUse.Rows)
            {
                if (currentRow.Selected == true)
                {
                    if (currentRow.Cells[0].Value != null)
                    {
                        decimal T = (decimal)currentRow.Cells[2].Value;
                        decimal T2 = T + amt;
                        currentRow.Cells[2].Value = T2;
                    }
                }
            }
        }
        public void MoveEast(decimal amt)
        {
            DataGridView gridToUse = GetGrid();
            foreach (DataGridViewRow currentRow in gridToUse.Rows)
            {
                if (currentRow.Selected == true)
                {
                    if (currentRow.Cells[0].Value != null)
                    {
                        decimal T = (decimal)currentRow.Cells[2].Value;
                        decimal T2 = T - amt;
                        currentRow.Cells[2].Value = T2;
                    }
                }
            }
        }

        /// <summary>
        /// Diagonal moves shift both axes by amt times 0.7071 (about 1 divided by the square root
        /// of 2), so the total distance is close to amt. For example, 10 moves 7.071 on each axis.
        /// </summary>
        public void MoveNorthWest(decimal amt)
        {
            double amt2 = (double)amt;
            // The scaling is done in double and rounded to 8 places before returning to decimal,
            // so the same rounded step is applied to every row.
            amt2 = amt2 * .7071;
            amt = (decimal)Math.Round(amt2, 8);
            DataGridView gridToUse = GetGrid();
            foreach (DataGridViewRow currentRow in gridToUse.Rows)
            {
                if (currentRow.Selected == true)
                {
                    if (currentRow.Cells[0].Value != null)
                    {
                        decimal T = (decimal)currentRow.Cells[4].Value;//north
                        decimal T2 = T - amt;
                        currentRow.Cells[4].Value = T2;
                        T = (decimal)currentRow.Cells[2].Value;//west
                        T2 = T + amt;
                        currentRow.Cells[2].Value = T2;
                    }
                }
            }
        }
        /// <summary>
        /// Northeast subtracts the scaled amount from both yLoc and xLoc.
        /// </summary>
        public void MoveNorthEast(decimal amt)
        {
            double amt2 = (double)amt;
            amt2 = amt2 * .7071;
            amt = (decimal)Math.Round(amt2, 8);
            DataGridView gridToUse = GetGrid();
            foreach (DataGridViewRow currentRow in gridToUse.Rows)
            {
                if (currentRow.Selected == true)
                {
                    if (currentRow.Cells[0].Value != null)
                    {
                        decimal T = (decimal)currentRow.Cells[4].Value;//north
                        decimal T2 = T - amt;
                        currentRow.Cells[4].Value = T2;
                        T = (decimal)currentRow.Cells[2].Value;//EAST
                        T2 = T - amt;
                        currentRow.Cells[2].Value = T2;
                    }
                }
            }
        }
        /// <summary>
        /// Southwest adds the scaled amount to both yLoc and xLoc.
        /// </summary>
        public void MoveSouthWest(decimal amt)
        {
            double amt2 = (double)amt;
            amt2 = amt2 * .7071;
            amt = (decimal)Math.Round(amt2, 8);
            DataGridView gridToUse = GetGrid();
            foreach (DataGridViewRow currentRow in gridToUse.Rows)
            {
                if (currentRow.Selected == true)
                {
                    if (currentRow.Cells[0].Value != null)
                    {
                        decimal T = (decimal)currentRow.Cells[4].Value;//south
                        decimal T2 = T + amt;
                        currentRow.Cells[4].Value = T2;
                        T = (decimal)currentRow.Cells[2].Value;//WEST
                        T2 = T + amt;
                        currentRow.Cells[2].Value = T2;
                    }
                }
            }
        }
        /// <summary>
        /// Southeast adds the scaled amount to yLoc and subtracts it from xLoc.
        /// </summary>
        public void MoveSouthEast(decimal amt)
        {
            double amt2 = (double)amt;
            amt2 = amt2 * .7071;
            amt = (decimal)Math.Round(amt2, 8);
            DataGridView gridToUse = GetGrid();
            foreach (DataGridViewRow currentRow in gridToUse.Rows)
            {
                if (currentRow.Selected == true)
                {
                    if (currentRow.Cells[0].Value != null)
                    {
                        decimal T = (decimal)currentRow.Cells[4].Value;//south
                        decimal T2 = T + amt;
                        currentRow.Cells[4].Value = T2;
                        T = (decimal)currentRow.Cells[2].Value;//EAST
                        T2 = T - amt;
                        currentRow.Cells[2].Value = T2;
                    }
                }
            }
        }
        public void MoveUp(decimal amt)
        {
            DataGridView gridToUse = GetGrid();
            foreach (DataGridViewRow currentRow in gridToUse.Rows)
            {
                if (currentRow.Selected == true)
                {
                    if (currentRow.Cells[0].Value != null)
                    {
                        decimal T = (decimal)currentRow.Cells[3].Value;
                        decimal T2 = T + amt;
                        currentRow.Cells[3].Value = T2;
                    }
                }
            }
        }
        public void MoveDown(decimal amt)
        {
            DataGridView gridToUse = GetGrid();
            foreach (DataGridViewRow currentRow in gridToUse.Rows)
            {
                if (currentRow.Selected == true)
                {
                    if (currentRow.Cells[0].Value != null)
                    {
                        decimal T = (decimal)currentRow.Cells[3].Value;
                        decimal T2 = T - amt;
                        currentRow.Cells[3].Value = T2;
                    }
                }
            }
        }
        /// <summary>
        /// Adds amt to column 5 of each selected row, the value mirrorItems treats as xRot.
        /// </summary>
        public void MoveRotate(decimal amt)
        {
            DataGridView gridToUse = GetGrid();
            foreach (DataGridViewRow currentRow in gridToUse.Rows)
            {
                if (currentRow.Selected == true)
                {
                    if (currentRow.Cells[0].Value != null)
                    {

                        decimal T = (decimal)currentRow.Cells[5].Value;
                        decimal T2 = T + amt;
                        // CheckAngle wraps results of 360 degrees or more. For example, 350 plus
                        // 20 is stored as 10, while 300 plus 40 stays 340.
                        currentRow.Cells[5].Value = CheckAngle(T2);
                    }
                }
            }
        }
    }
}
