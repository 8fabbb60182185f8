/*
 * Builds new placed items in bulk and merges or highlights the rows that differ between two
 * comparison tables. The bulk builders are a spiral around a centre, a flat grid of tiles, and
 * shifted copies of selected rows. Each builder computes a position and angles and then takes one
 * of two paths. It either hands them to NewFromCrate, counting a negative return as a failure, or
 * adds a row to dataTable1 under a temporary ID read from the FakeUID setting, which is
 * decremented and saved after every row. Spirals and tiles can then record the produced IDs as a
 * named group in dtGroups and filter bindingSourceGroups to them. The diff paths pass Compare1 and
 * Compare2 through getDifferentRecords, then either append the differing rows or turn their
 * column-11 IDs into a filter, and clear both tables at the end.
 */
namespace BraviBex
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Places Spiral1.NumSteps copies of one item around the centre (CentX, CentY, CentZ) in
        /// the chosen plane, turning StepRot further each step and optionally moving along the
        /// plane's normal axis per step.
        /// </summary>
        public void createSpirals()
        {
            // Layout is held on all three grids while rows are added and resumed just before the
            // final refresh, so the grids do not relayout on every added row.
            dataGridView1.SuspendLayout();
            dataGridView2.SuspendLayout();
            dataGridView3.SuspendLayout();

            DataGridView dataGridView = this.GetGrid();

            dataGridView.ClearSelection();
            dataGridView.Refresh();

            decimal StepRot = Convert.ToDecimal(0);
            decimal ItemHeading = Spiral1.Sangle;
            decimal X = Convert.ToDecimal(0);
            decimal Y = Convert.ToDecimal(0);
            decimal Z = Convert.ToDecimal(0);
            decimal RInc = Convert.ToDecimal(0);
            decimal X1 = Convert.ToDecimal(0);
            decimal Z1 = Convert.ToDecimal(0);
            decimal Y1 = Convert.ToDecimal(0);
            decimal XI = Convert.ToDecimal(0);
            decimal YI = Convert.ToDecimal(0);
            decimal RStep = Convert.ToDecimal(0);
            // Each row added directly takes the current NewUID, after which the value is
            // decremented and saved, so the next row, or the next call, starts one lower.
            decimal NewUID = Properties.Settings.Default.FakeUID;
            decimal replacedUID = NewUID;
            string UIDList = "";
            decimal notreplaced = Convert.ToDecimal(0);
            // The total turn Tangle is split across the steps, e.g. Tangle 360 and NumSteps 8 give
            // 45 per step. The first item sits at Sangle and the loop adds NumSteps - 1 more, so
            // the last lands at Sangle + 315 and a full circle does not repeat the first position.
            // With one step or fewer, the whole Tangle is used as the step.
            if (Spiral1.NumSteps > 1)
            {
                StepRot = Spiral1.Tangle / Spiral1.NumSteps;
            }
            else
            {
                StepRot = Spiral1.Tangle;
            }
            // The plane is chosen by exact text match, and the three branches are separate ifs.
            // Text that matches none of them adds no items, but the group and warning code below
            // still runs.
            if (Spiral1.Plane == "XY Plane (floor)")
            {
                // In the floor plane Z is the height, which starts at CentZ and rises per step,
                // while the circle is drawn in X and Y around CentX and CentY.
                Z = Spiral1.CentZ;
                RInc = Spiral1.Radius;
                // Z1 is still zero here and is never changed in this branch, so rotcalc rotates
                // the point (radius, 0) by the start heading. A zero heading skips the call and
                // leaves Y at zero.
                if (ItemHeading != 0m)
                {
                    this.rotcalc(RInc, Z1, ItemHeading, out X, out Y);
                }
                else
                {
                    X = Spiral1.Radius;
                }
                // With RepUID set, NewFromCrate creates the item and returns its ID, and a
                // negative return is counted as not replaced. The item's Z rotation is reduced by
                // the current heading so that each copy turns with its position around the centre.
                if (Spiral1.RepUID)
                {
                    replacedUID = this.NewFromCrate(Spiral1.ItemID, Spiral1.ItemName, X + Spiral1.CentX, Z, Y + Spiral1.CentY, this.CheckAngle(Spiral1.SRotZ - ItemHeading), this.CheckAngle(Spiral1.SRotX), this.CheckAngle(Spiral1.SRotY), Spiral1.ItemScale, "");
                    UIDList = replacedUID.ToString();
                    if (replacedUID < 0)
                    {
                        notreplaced++;
                    }
                }
                else
                {
                    // Row columns are item ID, name, X, Z, Y, the Z, X and Y rotations, scale, the
                    // column-9 flag (false, the same flag the move-to-crate handler sets), a note,
                    // and the temporary ID.
                    this.dataTable1.Rows.Add(new object[] { Spiral1.ItemID, Spiral1.ItemName, X + Spiral1.CentX, Z, Y + Spiral1.CentY, this.CheckAngle(Spiral1.SRotZ - ItemHeading), this.CheckAngle(Spiral1.SRotX), this.CheckAngle(Spiral1.SRotY), Spiral1.ItemScale, false, "Added By Create Spriral", NewUID });
                    UIDList = NewUID.ToString();
                    NewUID--;
                    Properties.Settings.Default.FakeUID = NewUID;
                    Properties.Settings.Default.Save();
                }
                // initRInc carries the previous radius increment forward when percentage growth is
                // on.
                decimal initRInc = Spiral1.RInc;
                // The loop counts from 1 because the first item was placed above, giving NumSteps
                // items in all.
                for (XI = 1; XI <= (Spiral1.NumSteps - 1); XI++)
                {
                    
                    if (Spiral1.ZInc != 0m)
                    {
                        // Unless PerStep is set, ZInc is a total spread over NumSteps. For
                        // example, ZInc 10 over 5 steps gives 2 per step, so the last of the 4
                        // loop steps sits 8 above the start, not 10.
                        if (!Spiral1.PerStep)
                        {
                            Y1 = Spiral1.ZInc / Spiral1.NumSteps;
                        }
                        else
                        {
                            Y1 = Spiral1.ZInc;
                        }
                        Z += Y1;
                    }
                    if (Spiral1.RInc != 0m)
                    {
                        // RInc is spread over the steps in the same way unless RPerStep is set.
                        if (!Spiral1.RPerStep)
                        {
                            RStep = Spiral1.RInc / Spiral1.NumSteps;
                        }
                        else
                        {
                            RStep = Spiral1.RInc;
                        }
                        // A non-zero RIncPer replaces the step above with compound growth starting
                        // from Spiral1.RInc, whatever RPerStep says. For example, RInc 2 and
                        // RIncPer 10 give increments of 2.2, 2.42 and 2.662, so even the first
                        // step is already grown.
                        if (Spiral1.RIncPer != 0m)
                        {
                            RStep = initRInc + (initRInc *((Spiral1.RIncPer / 100)));
                            initRInc = RStep;
                        }
                        RInc += RStep;
                    }
                    // The position is recomputed from the accumulated heading and radius each step
                    // rather than by moving the previous point.
                    ItemHeading += StepRot;
                    this.rotcalc(RInc, Z1, ItemHeading, out X, out Y);
                    if (Spiral1.RepUID)
                    {
                        replacedUID = this.NewFromCrate(Spiral1.ItemID, Spiral1.ItemName, X + Spiral1.CentX, Z, Y + Spiral1.CentY, this.CheckAngle(Spiral1.SRotZ - ItemHeading), this.CheckAngle(Spiral1.SRotX), this.CheckAngle(Spiral1.SRotY), Spiral1.ItemScale, "");
                        UIDList = UIDList + "," + replacedUID.ToString();
                        if (replacedUID < 0)
                        {
                            notreplaced++;
                        }
                    }
                    else
                    {
                        this.dataTable1.Rows.Add(new object[] { Spiral1.ItemID, Spiral1.ItemName, X + Spiral1.CentX, Z, Y + Spiral1.CentY, this.CheckAngle(Spiral1.SRotZ - ItemHeading), this.CheckAngle(Spiral1.SRotX), this.CheckAngle(Spiral1.SRotY), Spiral1.ItemScale, false, "Added By Create Spriral", NewUID });
                        UIDList = UIDList + "," + NewUID.ToString();
                        NewUID--;
                        Properties.Settings.Default.FakeUID = NewUID;
                        Properties.Settings.Default.Save();
                    }
                }
            }
            // In this plane Y is fixed at CentY and moves by ZInc per step, while the circle lies
            // in X and Z. The RInc options are not read here, so the radius stays at
            // Spiral1.Radius.
            if (Spiral1.Plane == "XZ Plane (East/West)")
            {
                Y = Spiral1.CentY;
                RInc = Spiral1.Radius;
                if (ItemHeading != 0m)
                {
                    // X1 is never assigned in this method, so the point rotated is (radius, 0).
                    this.rotcalc(RInc, X1, ItemHeading, out X, out Z);
                }
                else
                {
                    X = Spiral1.Radius;
                }
                if (Spiral1.RepUID)
                {
                    // Y needs no CentY added because it started at CentY, and here the heading is
                    // taken off the Y rotation instead of the Z rotation.
                    replacedUID = this.NewFromCrate(Spiral1.ItemID, Spiral1.ItemName, X + Spiral1.CentX, Z + Spiral1.CentZ, Y, this.CheckAngle(Spiral1.SRotZ), this.CheckAngle(Spiral1.SRotX), this.CheckAngle(Spiral1.SRotY - ItemHeading), Spiral1.ItemScale, "");
                    UIDList = replacedUID.ToString();
                    if (replacedUID < 0)
                    {
                        notreplaced++;
                    }
                }
                else
                {
                    this.dataTable1.Rows.Add(new object[] { Spiral1.ItemID, Spiral1.ItemName, X + Spiral1.CentX, Z + Spiral1.CentZ, Y, this.CheckAngle(Spiral1.SRotZ), this.CheckAngle(Spiral1.SRotX), this.CheckAngle(Spiral1.SRotY - ItemHeading), Spiral1.ItemScale, false, "Added By Create Spriral", NewUID });
                    UIDList = NewUID.ToString();
                    NewUID--;
                    Properties.Settings.Default.FakeUID = NewUID;
                    Properties.Settings.Default.Save();
                }
                for (XI = 1; XI <= (Spiral1.NumSteps - 1); XI++)
                {
                    if (Spiral1.ZInc != 0m)
                    {
                        if (!Spiral1.PerStep)
                        {
                            // Z1 is reused as the per-step offset along Y, with the same
                            // total-versus-per-step rule as the floor plane.
                            Z1 = Spiral1.ZInc / Spiral1.NumSteps;
                        }
                        else
                        {
                            Z1 = Spiral1.ZInc;
                        }
                        Y += Z1;
                    }
                    ItemHeading += StepRot;
                    this.rotcalc(RInc, X1, ItemHeading, out X, out Z);
                    if (Spiral1.RepUID)
                    {
                        replacedUID = this.NewFromCrate(Spiral1.ItemID, Spiral1.ItemName, X + Spiral1.CentX, Z + Spiral1.CentZ, Y, this.CheckAngle(Spiral1.SRotZ), this.CheckAngle(Spiral1.SRotX), this.CheckAngle(Spiral1.SRotY - ItemHeading), Spiral1.ItemScale, "");
                        UIDList = UIDList + "," + replacedUID.ToString();
                        if (replacedUID < 0)
                        {
                            notreplaced++;
                        }
                    }
                    else
                    {
                        this.dataTable1.Rows.Add(new object[] { Spiral1.ItemID, Spiral1.ItemName, X + Spiral1.CentX, Z + Spiral1.CentZ, Y, this.CheckAngle(Spiral1.SRotZ), this.CheckAngle(Spiral1.SRotX), this.CheckAngle(Spiral1.SRotY - ItemHeading), Spiral1.ItemScale, false, "Added By Create Spriral", NewUID });
                        UIDList = UIDList + "," + NewUID.ToString();
                        NewUID--;
                        Properties.Settings.Default.FakeUID = NewUID;
                        Properties.Settings.Default.Save();
                    }
                }
            }
            // Here X is fixed at CentX and moves per step, the circle lies in Y and Z, and the
            // radius is kept in XI because this branch counts its loop with YI.
            if (Spiral1.Plane == "YZ Plane (North/South)")
            {
                X = Spiral1.CentX;
                XI = Spiral1.Radius;
                if (ItemHeading != 0m)
                {
                    // Z1 is zero in this branch because only the XZ branch writes it, and only one
                    // plane branch runs.
                    this.rotcalc(XI, Z1, ItemHeading, out Y, out Z);
                }
                else
                {
                    Y = Spiral1.Radius;
                }
                if (Spiral1.RepUID)
                {
                    // The heading is taken off the X rotation in this plane.
                    replacedUID = this.NewFromCrate(Spiral1.ItemID, Spiral1.ItemName, X, Z + Spiral1.CentZ, Y + Spiral1.CentY, this.CheckAngle(Spiral1.SRotZ), this.CheckAngle(Spiral1.SRotX - ItemHeading), this.CheckAngle(Spiral1.SRotY), Spiral1.ItemScale, "");
                    UIDList = replacedUID.ToString();
                    if (replacedUID < 0)
                    {
                        notreplaced++;
                    }
                }
                else
                {
                    this.dataTable1.Rows.Add(new object[] { Spiral1.ItemID, Spiral1.ItemName, X, Z + Spiral1.CentZ, Y + Spiral1.CentY, this.CheckAngle(Spiral1.SRotZ), this.CheckAngle(Spiral1.SRotX - ItemHeading), this.CheckAngle(Spiral1.SRotY), Spiral1.ItemScale, false, "Added By Create Spriral", NewUID });
                    UIDList = NewUID.ToString();
                    NewUID--;
                    Properties.Settings.Default.FakeUID = NewUID;
                    Properties.Settings.Default.Save();
                }
                for (YI = 1; YI <= (Spiral1.NumSteps - 1); YI++)
                {
                    if (Spiral1.ZInc != 0m)
                    {
                        if (!Spiral1.PerStep)
                        {
                            Y1 = Spiral1.ZInc / Spiral1.NumSteps;
                        }
                        else
                        {
                            Y1 = Spiral1.ZInc;
                        }
                        X += Y1;
                    }
                    ItemHeading += StepRot;
                    this.rotcalc(XI, Z1, ItemHeading, out Y, out Z);
                    if (Spiral1.RepUID)
                    {
                        replacedUID = this.NewFromCrate(Spiral1.ItemID, Spiral1.ItemName, X, Z + Spiral1.CentZ, Y + Spiral1.CentY, this.CheckAngle(Spiral1.SRotZ), this.CheckAngle(Spiral1.SRotX - ItemHeading), this.CheckAngle(Spiral1.SRotY), Spiral1.ItemScale, "");
                        UIDList = UIDList + "," + replacedUID.ToString();
                        if (replacedUID < 0)
                        {
                            notreplaced++;
                        }
                    }
                    else
                    {
                        this.dataTable1.Rows.Add(new object[] { Spiral1.ItemID, Spiral1.ItemName, X, Z + Spiral1.CentZ, Y + Spiral1.CentY, this.CheckAngle(Spiral1.SRotZ), this.CheckAngle(Spiral1.SRotX - ItemHeading), this.CheckAngle(Spiral1.SRotY), Spiral1.ItemScale, false, "Added By Create Spriral", NewUID });
                        UIDList = UIDList + "," + NewUID.ToString();
                        NewUID--;
                        Properties.Settings.Default.FakeUID = NewUID;
                        Properties.Settings.Default.Save();
                    }
                }
            }
            // A group is made only when no dtGroups row is found under Spiral1.Name by key. If one
            // exists, the spiral's IDs are not recorded as a group.
            if (Spiral1.creategroup)
            {
                DataRow row = this.dtGroups.Rows.Find(Spiral1.Name);
                if (row == null)
                {
                    // UIDList is a plain comma-separated ID list, used both as the group's stored
                    // members and inside the IN filter. In replace mode it also contains any
                    // negative results from failed replacements.
                    this.dtGroups.Rows.Add(new object[] { Spiral1.Name, UIDList });
                    this.bindingSourceGroups.Filter = "ZoneItemID in (" + UIDList + ")";
                    this.cbGroup.Text = Spiral1.Name;
                    // Switches to the third tab so the new group is shown with its filter applied.
                    this.tabControl1.SelectedIndex = 2;
                }
            }
            if (notreplaced > 0)
            {
                // The total in the message is NumSteps, the number of items attempted.
                MessageBox.Show("Could not replace " + notreplaced.ToString() + " UIDs out of " + Spiral1.NumSteps.ToString(), "Warning");
            }
            dataGridView1.ResumeLayout();
            dataGridView2.ResumeLayout();
            dataGridView3.ResumeLayout();
            this.clearblankrow();
            dataGridView1.Refresh();
            dataGridView3.Refresh();
        }

        /// <summary>
        /// Fills a grid of NumTiles1 by NumTiles2 copies starting at (SpX, SpY, SpZ), moving
        /// TileSpace2 along the inner axis and TileSpace1 along the outer one. Every copy keeps the
        /// same rotations.
        /// </summary>
        public void createTiles()
        {
            decimal ItemX = Tiles1.SpX;
            decimal ItemY = Tiles1.SpY;
            decimal ItemZ = Tiles1.SpZ;
            decimal NewUID = Properties.Settings.Default.FakeUID;
            decimal replacedUID = NewUID;
            string UIDList = "";
            decimal notreplaced = Convert.ToDecimal(0);
            // checkreplaced counts every replacement attempt so that the warning can report
            // failures out of attempts.
            decimal checkreplaced = Convert.ToDecimal(0);
            // On the floor, Y steps in the inner loop and X in the outer. For example, 3 by 2
            // tiles spaced 5 and 4 from (0,0) give (0,0), (0,4), (5,0), (5,4), (10,0), (10,4).
            if (Tiles1.Plane == "XY Plane (floor)")
            {
                for (decimal X1 = 1; X1 <= Tiles1.NumTiles1; X1++)
                {
                    for (decimal Y = 1; Y <= Tiles1.NumTiles2; Y++)
                    {
                       
                        if (Tiles1.RepUID)
                        {
                           
                            replacedUID = this.NewFromCrate(Tiles1.ItemID, Tiles1.ItemName, ItemX, ItemZ, ItemY, this.CheckAngle(Tiles1.SRotZ), this.CheckAngle(Tiles1.SRotX), this.CheckAngle(Tiles1.SRotY), Tiles1.ItemScale, "");
                            if (replacedUID < 0)
                            {
                                notreplaced++;
                            }
                            checkreplaced++;
                            // The list starts empty, so the first ID is written without a leading
                            // comma.
                            if (UIDList == "")
                            {
                                UIDList = replacedUID.ToString();
                            }
                            else
                            {
                                UIDList = UIDList + "," + replacedUID.ToString();
                            }
                        }
                        else
                        {
                            this.dataTable1.Rows.Add(new object[] { Tiles1.ItemID, Tiles1.ItemName, ItemX, ItemZ, ItemY, this.CheckAngle(Tiles1.SRotZ), this.CheckAngle(Tiles1.SRotX), this.CheckAngle(Tiles1.SRotY), Tiles1.ItemScale, false, "Added By Create tile XY", NewUID });
                            if (UIDList == "")
                            {
                                UIDList = NewUID.ToString();
                            }
                            else
                            {
                                UIDList = UIDList + "," + NewUID.ToString();
                            }
                            NewUID--;
                            Properties.Settings.Default.FakeUID = NewUID;
                            Properties.Settings.Default.Save();
                        }
                        ItemY += Tiles1.TileSpace2;
                    }
                    // The inner axis is reset to its start before moving one column along the
                    // outer axis.
                    ItemY = Tiles1.SpY;
                    ItemX += Tiles1.TileSpace1;
                }
            }
            // The plane texts must match exactly, and the tile texts are not the same as the
            // spiral texts. On this wall Z steps in the inner loop and X in the outer.
            if (Tiles1.Plane == "XZ Plane (North/South wall)")
            {
                for (decimal X1 = 1; X1 <= Tiles1.NumTiles1; X1++)
                {
                    for (decimal Y = 1; Y <= Tiles1.NumTiles2; Y++)
                    {
                       
                        if (Tiles1.RepUID)
                        {
                            
                            replacedUID = this.NewFromCrate(Tiles1.ItemID, Tiles1.ItemName, ItemX, ItemZ, ItemY, this.CheckAngle(Tiles1.SRotZ), this.CheckAngle(Tiles1.SRotX), this.CheckAngle(Tiles1.SRotY), Tiles1.ItemScale, "");
                            if (replacedUID < 0)
                            {
                                notreplaced++;
                            }
                            checkreplaced++;
                            if (UIDList == "")
                            {
                                UIDList = replacedUID.ToString();
                            }
                            else
                            {
                                UIDList = UIDList + "," + replacedUID.ToString();
                            }
                        }
                        else
                        {
                            this.dataTable1.Rows.Add(new object[] { Tiles1.ItemID, Tiles1.ItemName, ItemX, ItemZ, ItemY, this.CheckAngle(Tiles1.SRotZ), this.CheckAngle(Tiles1.SRotX), this.CheckAngle(Tiles1.SRotY), Tiles1.ItemScale, false, "Added By Create tile XZ", NewUID });
                            if (UIDList == "")
                            {
                                UIDList = NewUID.ToString();
                            }
                            else
                            {
                                UIDList = UIDList + "," + NewUID.ToString();
                            }
                            NewUID--;
                            Properties.Settings.Default.FakeUID = NewUID;
                            Properties.Settings.Default.Save();
                        }
                        ItemZ += Tiles1.TileSpace2;
                    }
                    ItemZ = Tiles1.SpZ;
                    ItemX += Tiles1.TileSpace1;
                }
            }
            // On this wall Z steps in the inner loop and Y in the outer.
            if (Tiles1.Plane == "YZ Plane (East/West wall)")
            {
                for (decimal X1 = 1; X1 <= Tiles1.NumTiles1; X1++)
                {
                    for (decimal Y = 1; Y <= Tiles1.NumTiles2; Y++)
                    {
                       
                        if (Tiles1.RepUID)
                        {
                            
                            replacedUID = this.NewFromCrate(Tiles1.ItemID, Tiles1.ItemName, ItemX, ItemZ, ItemY, this.CheckAngle(Tiles1.SRotZ), this.CheckAngle(Tiles1.SRotX), this.CheckAngle(Tiles1.SRotY), Tiles1.ItemScale, "");
                            if (replacedUID < 0)
                            {
                                notreplaced++;
                            }
                            checkreplaced++;
                            if (UIDList == "")
                            {
                                UIDList = replacedUID.ToString();
                            }
                            else
                            {
                                UIDList = UIDList + "," + replacedUID.ToString();
                            }
                        }
                        else
                        {
                            this.dataTable1.Rows.Add(new object[] { Tiles1.ItemID, Tiles1.ItemName, ItemX, ItemZ, ItemY, this.CheckAngle(Tiles1.SRotZ), this.CheckAngle(Tiles1.SRotX), this.CheckAngle(Tiles1.SRotY), Tiles1.ItemScale, false, "Added By Create tile YZ", NewUID });
                            if (UIDList == "")
                            {
                                UIDList = NewUID.ToString();
                            }
                            else
                            {
                                UIDList = UIDList + "," + NewUID.ToString();
                            }
                            NewUID--;
                            Properties.Settings.Default.FakeUID = NewUID;
                            Properties.Settings.Default.Save();
                        }
                        ItemZ += Tiles1.TileSpace2;
                    }
                    ItemZ = Tiles1.SpZ;
                    ItemY += Tiles1.TileSpace1;
                }
            }
            // As with spirals, a group is added only when none of that name exists yet.
            if (Tiles1.creategroup)
            {
                DataRow row = this.dtGroups.Rows.Find(Tiles1.Name);
                if (row == null)
                {
                    this.dtGroups.Rows.Add(new object[] { Tiles1.Name, UIDList });
                    this.bindingSourceGroups.Filter = "ZoneItemID in (" + UIDList + ")";
                    this.cbGroup.Text = Tiles1.Name;
                    this.tabControl1.SelectedIndex = 2;
                }
            }
            
            if (notreplaced > 0)
            {
                MessageBox.Show("Could not replace " + notreplaced.ToString()+ " UIDs out of " + checkreplaced.ToString(), "Warning");
            }
            
            // Unlike createSpirals, grid layout is not suspended here, so the grids may relayout
            // as rows are added.
            this.clearblankrow();
            dataGridView1.Refresh();
            dataGridView3.Refresh();
        }

        public void createText()
        {
        }

        /// <summary>
        /// Adds, for each selected row, a copy moved by the row's Scale times Size toward one of
        /// six sides, turned by the row's own angles. side picks the direction as BuildCalcPitch
        /// defines it.
        /// </summary>
        private void BuildUp(int side, decimal Size)
        {
            // Compare2 is used as a scratch copy of the selected rows and is cleared before and
            // after use.
            this.Compare2.Clear();
            DataGridView MyGrdView = this.GetGrid();
            if (MyGrdView.SelectedRows.Count > 0)
            {
                decimal NewUID;
                decimal Xin;
                decimal Zin;
                decimal Yin;
                decimal Roll;
                decimal Heading;
                decimal Pitch;
                decimal Scale;
                foreach (DataGridViewRow r in MyGrdView.Rows)
                {
                    // Rows whose first cell is null are skipped, which also leaves out the grid's
                    // empty new-row line.
                    if ((r.Selected == true) && (r.Cells[0].Value != null))
                    {
                        this.Compare2.Rows.Add(new object[] { r.Cells[0].Value, r.Cells[1].Value, r.Cells[2].Value, r.Cells[3].Value, r.Cells[4].Value, r.Cells[5].Value, r.Cells[6].Value, r.Cells[7].Value, r.Cells[8].Value, r.Cells[9].Value });
                    }
                }
                foreach (DataRow dr in this.Compare2.Rows)
                {
                    // FakeUID is re-read for each row because the direct-add branch saves the next
                    // value after every row.
                    NewUID = Properties.Settings.Default.FakeUID;
                    // The cells are parsed from their text with the current culture, so a blank or
                    // non-numeric cell in columns 2 to 8 throws FormatException.
                    Xin = decimal.Parse(dr.ItemArray[2].ToString());
                    Zin = decimal.Parse(dr.ItemArray[3].ToString());
                    Yin = decimal.Parse(dr.ItemArray[4].ToString());
                    Roll = decimal.Parse(dr.ItemArray[5].ToString());
                    Heading = decimal.Parse(dr.ItemArray[6].ToString());
                    Pitch = decimal.Parse(dr.ItemArray[7].ToString());
                    Scale = decimal.Parse(dr.ItemArray[8].ToString());
                    // BuildCalcPitch declares its angle parameters as Pitch, Roll, Heading. The
                    // values from columns 6, 7 and 5 therefore arrive there as its Pitch, Roll and
                    // Heading. X, Z and Y are overwritten with the shifted position.
                    this.BuildCalcPitch(side, Xin, Zin, Yin, Heading, Pitch, Roll, Scale, Size, out Xin, out Zin, out Yin);
                    // The copy keeps the source row's angles and scale. When the rows come from
                    // dataGridView3, each new ID also joins the current group.
                    if (Properties.Settings.Default.AutoReplaceUIDs)
                    {
                        NewUID = this.NewFromCrate(dr.ItemArray[0].ToString(), dr.ItemArray[1].ToString(), Xin, Zin, Yin, Roll, Heading, Pitch, Scale, "");
                      
                        if (MyGrdView.Name == "dataGridView3")
                        {
                            this.AddUIDtoCurrentGroup(NewUID);
                        }
                    }
                    else
                    {
                        this.dataTable1.Rows.Add(new object[] { dr.ItemArray[0].ToString(), dr.ItemArray[1].ToString(), Xin, Zin, Yin, Roll, Heading, Pitch, Scale, false, "Added By BuildUp", NewUID });
                        if (MyGrdView.Name == "dataGridView3")
                        {
                            this.AddUIDtoCurrentGroup(NewUID);
                        }
                        // The next free temporary ID is saved as one below the value just used.
                        Properties.Settings.Default.FakeUID = NewUID - 1;
                        Properties.Settings.Default.Save();
                    }
                }
                this.Compare2.Clear();
            }
            else
            {
                MessageBox.Show("Please select one or more rows", "Build Up");
            }
        }

        /// <summary>
        /// Builds an offset of length Scale * Size on one axis and turns it by three angles. Side 0
        /// is +X, 1 is +Z, 2 is -X, 3 is -Z, 4 is -Y and 5 is +Y, in this method's local names. Any
        /// other side leaves a zero offset, so the outputs equal the inputs. For example, side 2
        /// with Scale 2 and Size 3 starts from X = -6.
        /// </summary>
        private void BuildCalcPitch(int side, decimal Xin, decimal Zin, decimal Yin, decimal Pitch, decimal Roll, decimal Heading, decimal Scale, decimal Size, out decimal Xout, out decimal Zout, out decimal Yout)
        {
            decimal X = Convert.ToDecimal(0);
            decimal Y = Convert.ToDecimal(0);
            decimal Z = Convert.ToDecimal(0);
            if (side == 0)
            {
                X = Scale * Size;
            }
            if (side == 1)
            {
                Z = Scale * Size;
            }
            if (side == 2)
            {
                X = (Scale * Size) * -1;
            }
            if (side == 3)
            {
                Z = (Scale * Size) * -1;
            }
            if (side == 4)
            {
                Y = (Scale * Size) * -1;
            }
            if (side == 5)
            {
                Y = Scale * Size;
            }
            // The turns are applied in order: Roll - 180 on (Y, Z), then Pitch on (X, Y), then
            // Heading - 90 on (X, Z). Changing the order changes the result.
            this.rotcalc(Y, Z, Roll - 180m, out Y, out Z);
            this.rotcalc(X, Y, Pitch, out X, out Y);
            this.rotcalc(X, Z, Heading - 90m, out X, out Z);
            // After rounding to 8 places, X is subtracted from Xin, the local Y is added to Zin,
            // and the local Z is added to Yin, so the axes are swapped on the way out.
            Xout = Xin - Math.Round(X, 8);
            Zout = Math.Round(Y, 8) + Zin;
            Yout = Yin + Math.Round(Z, 8);
        }

        private void lblColor_Click(object sender, EventArgs e)
        {
           // With no group chosen there is no row to take the colour.
           if (colorDialog1.ShowDialog() == DialogResult.OK && cbGroup.SelectedIndex >= 0)
            {
                lblColor.BackColor = colorDialog1.Color;
                // The combo's selected index is used as the dtGroups row index, so the combo must
                // list groups in table row order.
                int selIndex = cbGroup.SelectedIndex;
                Int32 RGBcolor = colorDialog1.Color.ToArgb();
                dtGroups.Rows[selIndex]["Color"] = RGBcolor;

                // AcceptChanges commits the new colour so the edit is not left pending on the row.
                this.dtGroups.AcceptChanges();


                // The colour goes into column 14 of every non-empty row shown in dataGridView3,
                // not only the selected ones.
                foreach (DataGridViewRow r in this.dataGridView3.Rows)
                {
                    if (r.Cells[0].Value != null)
                    {
                        r.Cells[14].Value = RGBcolor;
                    }
                }
            }
        }

        /// <summary>
        /// Turns a stored ARGB integer back into a Color, falling back to white if the conversion
        /// throws.
        /// </summary>
        Color getcolor(int input)
        {
            try
            {
                Color returnvalue = Color.FromArgb(input);
                return returnvalue;
            }
            catch
            {
                return Color.White;
            }
            
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // After showing its message once, the button hides itself.
            MessageBox.Show("+++Divide By Cucumber Error. Please Reinstall Universe And Reboot +++", "Hex");
            this.btnTest.Visible = false;
        }

        private void backgroundWorkerDiff_DoWork(object sender, DoWorkEventArgs e)
        {
            // The bound tables, binding sources and filters belong to the UI thread, so the work
            // is run there.
            if (this.InvokeRequired)
            {
                // The handler runs itself again synchronously on the UI thread with the same
                // arguments and returns, so the body below runs only once, on that thread.
                this.Invoke(new DoWorkEventHandler(this.backgroundWorkerDiff_DoWork), sender, e);
                return;
            }
            string tempuidlist="";
            int UIDcount = 0;
            // The argument is compared as text with "True", to append the differing rows, and
            // "False", to filter to them, which is the text bool.ToString gives.
            string DoIns = e.Argument.ToString();
            this.bindingSourceMain.SuspendBinding();
            this.bindingSourceGroups.SuspendBinding();
            this.bindingSourceCrate.SuspendBinding();
            this.bindingSourceDiff.SuspendBinding();
            // Rows from getDifferentRecords are added to dataTable1 by ItemArray, so their columns
            // must line up with dataTable1's. Column 11 is read as the ID.
            DataTable dtDiffRecords = this.getDifferentRecords(this.Compare1, this.Compare2);
            if (dtDiffRecords.Rows.Count != 0)
            {
                if (DoIns == "True")
                {
                    // BeginLoadData suspends notifications, index upkeep and constraints on
                    // dataTable1 for the bulk add, and EndLoadData below turns them back on.
                    this.dataTable1.BeginLoadData();
                }
                foreach (DataRow rowin in dtDiffRecords.Rows)
                {
                    if (DoIns == "True")
                    {
                        // Each row has its own try, so a row that fails is reported in a message
                        // box and the remaining rows are still added.
                        try
                        {
                            
                            this.dataTable1.Rows.Add(rowin.ItemArray);
                        }
                        catch (Exception D1)
                        {
                            MessageBox.Show("Error Adding line - " + D1.Message);
                        }
                    }
                    else
                    {
                        
                        if (UIDcount == 0)
                        {
                            tempuidlist = rowin.ItemArray[11].ToString();
                        }
                        else
                        {
                            tempuidlist = tempuidlist + "," + rowin.ItemArray[11].ToString();
                        }


                    }
                    // UIDcount counts rows in both modes, and in filter mode it equals the number
                    // of IDs in the list.
                    UIDcount++;
                }

                if (DoIns == "False")
                {
                    try
                    {
                        if (UIDcount == 0)
                        {
                            this.bindingSourceDiff.Filter = "ZoneItemID = 0";

                        }
                        else
                        {
                            // IDs go into the IN list unquoted, so they must be numeric. Any
                            // filter error is caught and ignored.
                            this.bindingSourceDiff.Filter = "ZoneItemID in (" + tempuidlist + ")";
                        }
                    }
                    catch { }
                }
                else
                {
                    this.dataTable1.EndLoadData();
                }
            }
            // Both comparison tables are cleared even when no differences were found, so a new
            // diff must refill them.
            this.Compare1.Clear();
            this.Compare2.Clear();
            this.bindingSourceMain.ResumeBinding();
            this.bindingSourceGroups.ResumeBinding();
            this.bindingSourceCrate.ResumeBinding();
            this.bindingSourceDiff.ResumeBinding();
        }

        /// <summary>
        /// Once the diff worker has finished, restores the scroll bars, the enabled form, the
        /// default cursor and the Save button, and tidies the grid with clearblankrow.
        /// </summary>
        private void backgroundWorkerDiff_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.dataGridView1.ScrollBars = ScrollBars.Both;
                this.Enabled = true;
                this.Cursor = Cursors.Default;
                this.clearblankrow();
                this.SaveBTN.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void backgroundWorkerDiff_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Does the same diff on the calling thread without a worker. It leaves bindingSourceDiff
        /// alone, and in filter mode it saves the differing IDs as a new group instead. It then
        /// does the same UI restore as the completion handler.
        /// </summary>
        private void NoThreadDiff(bool DoIns)
        {
            string tempuidlist="";
            int UIDcount = 0;
            // The bool is turned into "True" or "False" text so the same comparisons as the worker
            // can be used.
            string DI = DoIns.ToString();
            this.bindingSourceMain.SuspendBinding();
            this.bindingSourceGroups.SuspendBinding();
            this.bindingSourceCrate.SuspendBinding();
            DataTable dtDiffRecords = this.getDifferentRecords(this.Compare1, this.Compare2);
            if (dtDiffRecords.Rows.Count != 0)
            {
                if (DI == "True")
                {
                    this.dataTable1.BeginLoadData();
                }
                foreach (DataRow rowin in dtDiffRecords.Rows)
                {
                    if (DI == "True")
                    {
                        try
                        {
                            this.dataTable1.Rows.Add(rowin.ItemArray);
                        }
                        catch (Exception D1)
                        {
                            MessageBox.Show("Error Adding line - " + D1.Message);
                        }
                    }
                    else
                    {
                        if (UIDcount == 0)
                        {
                            tempuidlist = rowin.ItemArray[11].ToString();
                        }
                        else
                        {
                            tempuidlist = tempuidlist + "," + rowin.ItemArray[11].ToString();
                        }
                    }
                    UIDcount++;
                }
                if (DI == "False")
                {
                    try
                    {

                        string baseName = "Diff group";
                        string groupName = baseName;



                        // The lookup of the bare base name is overwritten in the loop, so
                        // numbering always starts at 1. The loop stops by setting i to -100, which
                        // becomes -99 after the increment and fails i > 0. For example, with "Diff
                        // group 1" and "Diff group 2" taken, the name is "Diff group 3".
                        DataRow row = this.dtGroups.Rows.Find(groupName);
                        for (int i = 1; i > 0; i++)
                        {
                            groupName = baseName + " " + i.ToString();
                            row = this.dtGroups.Rows.Find(groupName);
                            if (row == null) { i = -100; }
                        }


                        
                        this.dtGroups.Rows.Add(new object[] { groupName, tempuidlist });
                        this.bindingSourceGroups.Filter = "ZoneItemID in (" + tempuidlist + ")";
                        // Selecting the last combo entry assumes the new group is the last row and
                        // that the combo follows table order.
                        this.cbGroup.SelectedIndex = dtGroups.Rows.Count - 1;
                        this.tabControl1.SelectedIndex = 2;
                    }
                    catch { }
                }
                else
                {
                    this.dataTable1.EndLoadData();
                }
            }
            this.Compare1.Clear();
            this.Compare2.Clear();
            this.bindingSourceMain.ResumeBinding();
            this.bindingSourceGroups.ResumeBinding();
            this.bindingSourceCrate.ResumeBinding();
            try
            {
                this.dataGridView1.ScrollBars = ScrollBars.Both;
                this.Enabled = true;
                this.Cursor = Cursors.Default;
                this.clearblankrow();
                this.SaveBTN.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ItemLoadedLbl_TextChanged(object sender, EventArgs e)
        {
            // Keeps the Main tab caption in step with the loaded-count label.
            this.tpMain.Text = "Main " + this.ItemLoadedLbl.Text;
        }

        private void lblcratecount_TextChanged(object sender, EventArgs e)
        {
            // Keeps the Crate tab caption in step with the crate-count label.
            this.tpCrate.Text = "Crate " + this.lblcratecount.Text;
        }

       
        /// <summary>
        /// Sets the column-9 flag on every selected, non-empty row of the active grid.
        /// </summary>
        private void moveToCrateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView ViewClicked = this.GetGrid();
            
            // If setting the flag makes a row leave a filtered view, walking from the end keeps
            // the indices still to be visited valid.
            for (int i = ViewClicked.Rows.Count - 1; i >= 0; i--)
            {
                if ((ViewClicked.Rows[i].Selected == true) && (ViewClicked.Rows[i].Cells[0].Value != null))
                {
                    ViewClicked.Rows[i].Cells[9].Value = true;
                }
            }
            // Clearing the current cell on all three grids ends any cell edit before AcceptChanges
            // commits all of dataSet1, so the new flags become accepted values rather than pending
            // changes.
            this.dataGridView1.CurrentCell = null;
            dataGridView2.CurrentCell = null;
            dataGridView3.CurrentCell = null;
            this.dataSet1.AcceptChanges();


            this.dataGridView1.Refresh();
            dataGridView2.Refresh();
            dataGridView3.Refresh();
        }
    }
}
