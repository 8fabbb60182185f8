/*
 * Edits the selected rows of the item grid and manages item groups, font text and placeholder IDs.
 * Pitch, roll, move, rotate and scale read their amounts from the GroupMoves form's text boxes and
 * write straight back into grid cells; column 2, 3 and 4 are x, z and y, and column 8 is scale.
 * FontCreate turns text into items by calling NewFromCrate once per letter part, and NewFromCrate
 * either reuses a matching non-crate grid row or adds a row to dataTable1 under the FakeUID
 * setting, then lowers that setting. Groups live in dtGroups as a name plus a comma list of
 * ZoneItemIDs, and bindingSourceGroups.Filter shows one group at a time. replaceFakeUID and the
 * Diff button load source files into Compare2, and Compare1 for Diff, before matching or
 * comparing.
 */
#define RELEASE

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.IO.Compression;
using System.Windows.Forms;
using System.IO.Pipes;
using System.Management;

using System.Xml;

namespace BraviBex
{
    public partial class Form1 : System.Windows.Forms.Form 
    {
        /// <summary>
        /// Adds amt to column 6 of every selected row, the column NewFromCrate fills with RotX, and
        /// passes the sum through CheckAngle before storing it.
        /// </summary>
        public void MovePitch(decimal amt)
        {
            DataGridView dg = GetGrid();
            decimal currAngle;
            decimal NewAngle;

            foreach (DataGridViewRow row in dg.Rows)
            {
                if (row.Selected)
                {
                    // Skips a selected row whose first cell is empty, such as the grid's blank
                    // new-entry row, so the cast below does not meet a null.
                    if (row.Cells[0].Value != null)
                    {
                        // The cast needs the cell to hold a boxed decimal; any other stored type
                        // throws, and nothing here catches it.
                        currAngle = (decimal)row.Cells[6].Value;
                        NewAngle = currAngle + amt;
                        row.Cells[6].Value = CheckAngle(NewAngle);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as MovePitch, but on column 7, the column NewFromCrate fills with RotY.
        /// </summary>
        public void MoveRoll(decimal amt)
        {
            DataGridView dg = GetGrid();
            decimal currAngle;
            decimal NewAngle;

            foreach (DataGridViewRow row in dg.Rows)
            {
                if (row.Selected)
                {
                    if (row.Cells[0].Value != null)
                    {
                        currAngle = (decimal)row.Cells[7].Value;
                        NewAngle = currAngle + amt;
                        row.Cells[7].Value = CheckAngle(NewAngle);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the box to "1" when its text cannot be parsed as a decimal, so later code that
        /// parses it finds a number; the parsed value itself is not used.
        /// </summary>
        private void MoveAmtTB_Leave(object sender, EventArgs e)
        {
            
            try{
                decimal x = decimal.Parse(MoveAmtTB.Text);

            }catch(Exception ex){
                MoveAmtTB.Text = "1";
                
            }
        }

        /// <summary>
        /// Same guard as MoveAmtTB_Leave, applied to ScaleTB.
        /// </summary>
        private void ScaleTB_Leave(object sender, EventArgs e)
        {
            try
            {
                decimal x = decimal.Parse(ScaleTB.Text);

            }
            catch (Exception ex)
            {
                ScaleTB.Text = "1";
            }
        }

        /// <summary>
        /// Shifts every selected row by the vector from the origin point to the end point typed
        /// into GroupMoves, e.g. origin x 10 and end x 15 give MX 5, so a row at x 100 moves to
        /// 105.
        /// </summary>
        public void MoveGrp()
        {
            decimal MX, MZ, MY;
            decimal X, Y, Z;

            // One try covers the whole loop, so a parse or cast failure shows "Error" and stops
            // there; rows moved before the failure keep their new values.
            try
            {
                DataGridView dg = GetGrid();

                foreach (DataGridViewRow row in dg.Rows)
                {
                    if (row.Selected)
                    {
                        if (row.Cells[0].Value != null)
                        {
                            // The offset is parsed again for every row, and the z and y pairs map
                            // to columns 3 and 4 as the grid stores them.
                            MX = decimal.Parse(GroupMoves.P2PxeTB.Text) - decimal.Parse(GroupMoves.P2PxoTB.Text);
                            MZ = decimal.Parse(GroupMoves.P2PzeTB.Text) - decimal.Parse(GroupMoves.P2PzoTB.Text);
                            MY = decimal.Parse(GroupMoves.P2PyeTB.Text) - decimal.Parse(GroupMoves.P2PyoTB.Text);
                            X = (decimal)row.Cells[2].Value;
                            Z = (decimal)row.Cells[3].Value;
                            Y = (decimal)row.Cells[4].Value;

                            row.Cells[2].Value = X + MX;
                            row.Cells[3].Value = Z + MZ;
                            row.Cells[4].Value = Y + MY;


                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Error");
            }
        }

        /// <summary>
        /// Rotates each selected row's x and y (columns 2 and 4) about the point in RgrpXTB/RgrpYTB
        /// by RgrpAMTTB degrees, leaving z alone and turning the item's RotZ the opposite way by
        /// the same amount.
        /// </summary>
        public void RotGrp()
        {
            double RMX, RMY;
            double Xchg;
            double Rad;
            double X1=0, Y1=0, S, C;
            try
            {

                DataGridView dg = GetGrid();
                // Layout is suspended while many cells change and resumed after the loop.
                dg.SuspendLayout();

                foreach (DataGridViewRow row in dg.Rows)
                {
                    if (row.Selected)
                    {
                        if (row.Cells[0].Value != null)
                        {
                            // The inner try lets one bad row report its item ID and the loop carry
                            // on with the remaining rows.
                            try
                            {
                                Xchg = double.Parse(GroupMoves.RgrpAMTTB.Text);
                                // Degrees to radians, e.g. 90 becomes PI/2.
                                Rad = Xchg * (Math.PI) / 180;

                                //Point (x,y) rotated r radians counterclockwise around a center point (a,b) is 
                                //(xcos r - ysin r - acos r + bsin r +a, xsin r + ycos r - asin r - bcos r + b).
                                RMX = double.Parse(row.Cells[2].Value.ToString());
                                // Shifting the point so the center sits at the origin lets the
                                // plain rotation formulas below apply; the center is added back
                                // when the result is stored.
                                RMX = RMX - double.Parse(GroupMoves.RgrpXTB.Text);

                                RMY = double.Parse(row.Cells[4].Value.ToString());
                                RMY = RMY - double.Parse(GroupMoves.RgrpYTB.Text);

                                S = Math.Sin(Rad);
                                C = Math.Cos(Rad);


                                // With center (0,0), point (10,0) and 90 degrees, S is 1 and C is
                                // about 6e-17, so X1 is about 0 and Y1 is 10.
                                X1 = (RMX * C) - (RMY * S);
                                Y1 = (RMX * S) + (RMY * C);

                                // Rounding to 8 places removes leftover noise such as 6e-16 from
                                // the cosine before the double is turned into a decimal.
                                row.Cells[2].Value = (decimal)Math.Round(X1,8) + decimal.Parse(GroupMoves.RgrpXTB.Text);
                                row.Cells[4].Value = (decimal)Math.Round(Y1,8)+ decimal.Parse(GroupMoves.RgrpYTB.Text);
                                // RotZ is lowered by the typed amount, so turning the positions
                                // counterclockwise turns the item the same way in the game's angle
                                // sense; CheckAngle keeps the result in its range.
                                row.Cells[5].Value = CheckAngle((decimal)row.Cells[5].Value - decimal.Parse(GroupMoves.RgrpAMTTB.Text));

                                //Y = X * Sin + Y * Cos
                                //X = X * Cos - Y * Sin
                            }
                            catch
                            {
                                MessageBox.Show("Error with line " + row.Cells[0].Value.ToString());
                            }
                        }
                    }
                }
                dg.ResumeLayout();
            }
            catch
            {
                MessageBox.Show("Error");
            }
        }

        /// <summary>
        /// Changes the scale of all selected rows by the ScaleTB-style increment in SgrpTB and
        /// moves each row so that spacing from the selection's lowest corner grows or shrinks in
        /// step.
        /// </summary>
        public void SclGrp()
        {
            // The first pass finds the smallest x, z and y among the selected rows, starting from
            // 99999 so that any real coordinate below it replaces the start value.
            decimal minx = 99999;
            decimal minz = 99999;
            decimal miny = 99999;
            int cnt=0;

            try
            {

                DataGridView dg = GetGrid();
                foreach (DataGridViewRow row in dg.Rows)
                {
                    if (row.Selected)
                    {
                        if (row.Cells[0].Value != null)
                        {
                            decimal x = (decimal)row.Cells[2].Value;
                            decimal z = (decimal)row.Cells[3].Value;
                            decimal y = (decimal)row.Cells[4].Value;

                            if (x <= minx)
                                minx = x;

                            if (z <= minz)
                                minz = z;

                            if (y < miny)
                            { miny = y; }
                            cnt++;
                        }
                    }
                }

                // The second pass needs the minimums from the first, so the two loops cannot be
                // merged.
                foreach (DataGridViewRow row in dg.Rows)
                {
                    try
                    {
                        if (row.Selected)
                        {
                            if (row.Cells[0].Value != null)
                            {
                                decimal xn = (decimal)row.Cells[2].Value;
                                decimal zn = (decimal)row.Cells[3].Value;
                                decimal yn = (decimal)row.Cells[4].Value;
                                decimal currscale = (decimal)row.Cells[8].Value;

                                decimal xd = xn;
                                decimal zd = zn;
                                decimal yd = yn;

                                decimal d = xn;
                                decimal f = zn;
                                decimal g = yn;

                                decimal s;
                                // The new scale is the row's own current scale plus the increment,
                                // so rows with different scales keep their difference.
                                s = (decimal)row.Cells[8].Value + decimal.Parse(GroupMoves.SgrpTB.Text);

                                // A result below 0.01 is raised to 0.01, and the message appears
                                // once for each row that hits this floor.
                                if (s < (decimal)0.01)
                                {
                                    MessageBox.Show("Cannot Have Scale value less than .01 - Setting ItemScale to .01");
                                    s = (decimal)0.01;
                                }

                                // A row at the minimum corner on all three axes is the anchor and
                                // keeps its position; every other row is rescaled from the corner.
                                if (xn != minx || zn != minz || yn != miny)
                                {
                                    // Dividing by the current scale and multiplying by the new one
                                    // rescales the offset, e.g. min x 0, x 10, scale 1 and
                                    // increment 1 give s 2 and a new x of 20; a current scale of 0
                                    // throws here and shows "Error2" for that row.
                                    xd = (xn - minx) / currscale;
                                    zd = (zn - minz) / currscale;
                                    yd = (yn - miny) / currscale;

                                    d = xd * s;
                                    f = zd * s;
                                    g = yd * s;


                                    // Adding the minimums back turns the rescaled offsets into
                                    // absolute positions.
                                    d += minx;
                                    f += minz;
                                    g += miny;
                                }

                                row.Cells[2].Value = Math.Round(d,8);
                                row.Cells[3].Value = Math.Round(f,8);
                                row.Cells[4].Value = Math.Round(g,8);
                                // The scale cell is written after the positions, since those were
                                // computed from the old scale read into currscale.
                                row.Cells[8].Value = s;

                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error2");
                    }
                }
            }
            catch
            {
                MessageBox.Show("Error1");
            }
        }

        

        /// <summary>
        /// Rebuilds DTFontList from the XML files in the Assets folder beside the executable,
        /// reading only files whose lower-case name contains "font_".
        /// </summary>
        public void GetFontList()
        {
            string[] xfilePaths = Directory.GetFiles(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Assets\\", "*.xml");

            DTFontList.Clear();
            // The index starts at 1 and keeps counting across files, so every font gets its own
            // Index even when one file holds several Font elements.
            int cnt=1;

            foreach (String xFileName in xfilePaths)
            {
                try
                {
                    string file = xFileName.ToLower();

                    if (file.IndexOf("font_") != -1)
                    {
                        XmlDocument doc2 = new XmlDocument();
                        doc2.Load(xFileName);
                        XmlNodeList xnList = doc2.GetElementsByTagName("Font");

                        foreach (XmlNode xn in xnList)
                        {
                            XmlElement xe = (XmlElement)xn;
                            string Desc = xe.GetElementsByTagName("Name")[0].InnerText;
                            string SampleImage = xe.GetElementsByTagName("SampleImage")[0].InnerText;
                            string fontHeight = xe.GetElementsByTagName("Height")[0].InnerText;
                            string fontWidth = xe.GetElementsByTagName("Width")[0].InnerText;
                            string Fontdesc = xe.GetElementsByTagName("Description")[0].InnerText;

                            // Columns are added in the order name, file path, sample image, index,
                            // height, width, description; FontCreate later receives the path and
                            // height from this table.
                            DTFontList.Rows.Add(new object[]{Desc,xFileName,SampleImage,cnt,fontHeight,fontWidth,Fontdesc});
                            cnt++;
                        }
                    }
                }
                catch { }
            }
        }

        //Plane choices = South Wall, North Wall, East Wall, West Wall

        public bool FontCreate(string input, string FontPath, decimal Sx,decimal Sz, decimal Sy, string Plane, string grpname, string FontHeight, decimal SpaceWidth)
        {
            // Places items for each letter of input on one of four walls starting at (Sx, Sz, Sy),
            // and can wrap the new items into a new group; the result is false on every path.
            int SpawnCheck = 0;

            // Lower-casing both the input and each letter's key makes matching case-blind.
            input = input.ToLower();
            decimal ltrWidth;
            decimal X = Sx;
            decimal Z = Sz;
            decimal Y = Sy;

            XmlDocument doc2 = new XmlDocument();
            doc2.Load(FontPath);
            // Each Letter element's first attribute is the character and its third is the width
            // the cursor advances after it; each child holds one item as nine comma-separated
            // values.
            XmlNodeList xnList = doc2.GetElementsByTagName("Letter");

            String newsrc = "";

            for (int i = 0; i < input.Length; i++)
            {
                string check = input[i].ToString();
                ltrWidth = 0;

                // A newline does not place items; it drops Z by the font height and returns X and
                // Y to the start, as in the else branch.
                if (check != "\n")
                {
                    // Only the first Letter whose key matches is used, because of the break after
                    // it.
                    foreach (XmlNode xn in xnList)
                    {
                        
                        // key value pair
                        string att = xn.Attributes[0].Value.ToLower();
                        if (att == check)
                        {
                            XmlNodeList xn2 = xn.ChildNodes;
                            foreach (XmlNode itemStats in xn2)
                            {
                                string items = itemStats.InnerText.ToString();

                                // The nine fields are item ID, name, x, z and y offsets, RotZ,
                                // RotX, RotY and scale.
                                string[] fontArray = items.Split(",".ToArray());


                                // Stays -1 when Plane is none of the four wall names, so no item
                                // is placed but -1 is still added to the ID list and counted.
                                decimal srcID = -1;

                                if(Plane == "South Wall")
                                {
                                    srcID = NewFromCrate(fontArray[0].ToString(), fontArray[1].ToString(),
                                        X + decimal.Parse(fontArray[2].ToString()),
                                        Z + decimal.Parse(fontArray[3].ToString()),
                                        Y + decimal.Parse(fontArray[4].ToString()),
                                        decimal.Parse(fontArray[5].ToString()),
                                        decimal.Parse(fontArray[6].ToString()),
                                        decimal.Parse(fontArray[7].ToString()),
                                        decimal.Parse(fontArray[8].ToString()), "Added by Font - " + check);
                                }

                               // North Wall mirrors the South layout: the x and y offsets are
                               // subtracted and the item is turned 180 degrees.
                               if(Plane == "North Wall")
                               {
                                    srcID = NewFromCrate(fontArray[0].ToString(), fontArray[1].ToString(),
                                    X-decimal.Parse(fontArray[2].ToString()),
                                    Z+decimal.Parse(fontArray[3].ToString()),
                                    Y-decimal.Parse(fontArray[4].ToString()),
                                    decimal.Parse(fontArray[5].ToString())+180,
                                    decimal.Parse(fontArray[6].ToString()),
                                    decimal.Parse(fontArray[7].ToString()),
                                    decimal.Parse(fontArray[8].ToString()), "Added by Font - " + check);
                               }

                               // West Wall swaps axes: the letter's y offset goes along X, its x
                               // offset runs backwards along Y, and the item turns 90 degrees.
                               if(Plane == "West Wall")
                               {
                                   srcID = NewFromCrate(fontArray[0].ToString(), fontArray[1].ToString(),
                                    X + decimal.Parse(fontArray[4].ToString()),
                                    Z + decimal.Parse(fontArray[3].ToString()),
                                    Y - decimal.Parse(fontArray[2].ToString()),
                                    decimal.Parse(fontArray[5].ToString())+90,
                                    decimal.Parse(fontArray[6].ToString()),
                                    decimal.Parse(fontArray[7].ToString()),
                                    decimal.Parse(fontArray[8].ToString()), "Added by Font - " + check);
                               }

                               // East Wall is the mirror of West: y offset subtracted from X, x
                               // offset added to Y, and a 270 degree turn.
                               if(Plane == "East Wall")
                               {
                                   srcID = NewFromCrate(fontArray[0].ToString(), fontArray[1].ToString(),
                                    X - decimal.Parse(fontArray[4].ToString()),
                                    Z + decimal.Parse(fontArray[3].ToString()),
                                    Y + decimal.Parse(fontArray[2].ToString()),
                                    decimal.Parse(fontArray[5].ToString())+270,
                                    decimal.Parse(fontArray[6].ToString()),
                                    decimal.Parse(fontArray[7].ToString()),
                                    decimal.Parse(fontArray[8].ToString()), "Added by Font - " + check);

                               }

                               // Builds the comma list of new UIDs for the group, and SpawnCheck
                               // counts each negative ID returned.
                               if (newsrc == "")
                               {
                                   newsrc = srcID.ToString();
                                   if (srcID < 0)
                                   {
                                       SpawnCheck++;
                                   }

                               }
                               else
                               {
                                   newsrc = newsrc + "," + srcID.ToString();
                                   if (srcID < 0)
                                   {
                                       SpawnCheck++;
                                   }
                               }                              
                            }

                            ltrWidth = decimal.Parse(xn.Attributes[2].Value);
                            break;
                        }
                    }

                    // A space always advances by SpaceWidth, even if the font defines a space
                    // letter; a character with no Letter entry advances by 0.
                    if (check == " ")
                        ltrWidth = SpaceWidth;
                    

                    // The cursor moves along the wall's writing direction, e.g. on the South Wall
                    // from X 0 with a width 5 letter the next letter starts at X 5.
                    if (Plane == "South Wall")
                        X += ltrWidth;
                    if (Plane == "North Wall")
                        X -= ltrWidth;
                    if(Plane == "East Wall")
                        Y += ltrWidth;
                    if(Plane == "West Wall")
                        Y -= ltrWidth;
                }
                else
                {
                    Z -= decimal.Parse(FontHeight);
                    X = Sx;
                    Y = Sy;
                }
            }

            // A group is made only for a non-empty name not already in dtGroups; with an existing
            // name the items are still placed but no group changes.
            if (grpname != "")
            {
                DataRow row = dtGroups.Rows.Find(grpname);
                if (row == null)
                {
                    dtGroups.Rows.Add(new object[] { grpname, newsrc });
                    // After the new group is added it is shown at once and the view switches to
                    // tab index 2.
                    bindingSourceGroups.Filter = GroupFilter(newsrc);
                    cbGroup.Text = grpname;
                    tabControl1.SelectedIndex = 2;
                }
            }

            return false;
        }

        private void textCreatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog binds to DTFontList by FontName and Index; SelectedValue -1 matches no
            // font because indices start at 1.
            EnterText f2 = new EnterText(this);

            f2.CB_Font.DataSource = DTFontList;
            f2.CB_Font.DisplayMember = "FontName";
            f2.CB_Font.ValueMember = "Index";
            f2.CB_Font.SelectedValue = -1;
            f2.Show();
        }

        /// <summary>
        /// Replaces placeholder ZoneItemIDs in dataTable1 with real ones read from a source file,
        /// matching rows by ItemID.
        /// </summary>
        public void replaceFakeUID(string srcfilepath)
        {
            Compare2.Clear();
            Compare2.AcceptChanges();
            // Compare2 is cleared and committed first so only this file's rows are searched.
            ParseSRCfile(srcfilepath, Compare2);

            int cnt = 0;

            try
            {
                // Walking backwards keeps the indices of unvisited rows valid when Delete removes
                // a row; rows that throw are counted in cnt and left in place.
                for (int i = Compare2.Rows.Count - 1; i >= 0; i--)
                {
                    try
                    {
                        string check = Compare2.Rows[i][dataColumn10].ToString();

                        if (check == "False")
                            Compare2.Rows[i].Delete();
                    }
                    catch
                    { cnt++; }
                }
                // Committing makes any rows marked deleted leave the table before
                // GetReplacementUID walks it.
                Compare2.AcceptChanges();
            }
            catch
            {
                MessageBox.Show("Error trimming table");
            }

            dataTable1.AcceptChanges();
            for (int i = 0; i < dataTable1.Rows.Count; i++)
            {

                decimal currUID = decimal.Parse(dataTable1.Rows[i][ItemID].ToString());
                decimal currZone = decimal.Parse(dataTable1.Rows[i][ZoneItemID].ToString());
                // 999999 and negative values are the placeholder forms handled here; every other
                // ZoneItemID is kept.
                if (currZone == 999999 || currZone < 0)
                {
                    currZone = GetReplacementUID(currUID);
                    // The value is written when a match was found, and also when ItemID is
                    // negative, in which case -1 from a failed search is stored.
                    if (currZone != -1 || currUID < 0)
                    {
                        dataTable1.Rows[i][ZoneItemID] = currZone;
                    }
                }
            }
            Compare2.Clear();
            Compare2.AcceptChanges();
        }

        /// <summary>
        /// Returns the ZoneItemID of the first crate row in Compare2 with the same ItemID whose
        /// ZoneItemID is not already held by a non-crate row of dataTable1, or -1 when none
        /// qualifies.
        /// </summary>
        private decimal GetReplacementUID(decimal srcItemID)
        {
            decimal rVal = 0;
            foreach (DataRow row in Compare2.Rows)
            {
                decimal itemid = decimal.Parse(row[C2ItemID].ToString());
                string crateitem = row[C2Crate].ToString();
                if (itemid == srcItemID && crateitem == "True")
                {
                    rVal = decimal.Parse(row[C2ZoneItemID].ToString());
                    bool found = false;
                    foreach (DataRow row2 in dataTable1.Rows)
                    {
                        // Comparing as strings relies on both sides formatting the number the same
                        // way.
                        if (row2[Crate].ToString() == "False" && row2[ZoneItemID].ToString() == rVal.ToString())
                        {
                            found = true;
                        }
                    }
                    if (!found)
                    {
                        // Setting the matched row's ItemID to 0 marks it as used, so a later call
                        // for the same ItemID picks a different Compare2 row.
                        row[C2ItemID] = 0;
                        return decimal.Parse(row[C2ZoneItemID].ToString());
                    }
                }
            }
            return -1;
        }

        // returns the UID of the new or resued crated item
        public decimal NewFromCrate(string ItemID, string ItemName, decimal x, decimal z, decimal y, decimal RotZ, decimal RotX, decimal RotY, decimal ItemScale, string Fontnote)
        {
            // The current FakeUID setting is the ID a newly added row receives, and also the value
            // returned when no row is reused.
            decimal f4UID = BraviBex.Properties.Settings.Default.FakeUID;
            DataGridView dg = dataGridView2;
            // Moving the current cell to the first row and clearing the selection ends any cell
            // edit; Rows[0] must exist for this to work.
            dg.CurrentCell = dataGridView2.Rows[0].Cells[0];
            dg.ClearSelection();
            dg.Refresh();

            if (Fontnote == "")
                Fontnote = "Added by Create";
            bool addedNew = false;


            // Searches from the bottom for a row with the same item ID whose column 13 is not
            // "True" and reuses it rather than adding a row.
            for (int i = dg.Rows.Count - 1; i >= 0; i--)
            {
                if (dg.Rows[i].Cells[0].Value != null && !addedNew)
                {
                    string XID = dg.Rows[i].Cells[0].Value.ToString();
                    string XCRATE = dg.Rows[i].Cells[13].Value.ToString();

                    if (XID == ItemID && XCRATE != "True")
                    {
                        dg.CurrentCell = dataGridView2.Rows[0].Cells[0];

                        dg.Rows[i].Cells[1].Value = ItemName;
                        dg.Rows[i].Cells[2].Value = x.ToString();
                        dg.Rows[i].Cells[3].Value = z.ToString();
                        dg.Rows[i].Cells[4].Value = y.ToString();
                        dg.Rows[i].Cells[5].Value = RotZ.ToString();
                        dg.Rows[i].Cells[6].Value = RotX.ToString();
                        dg.Rows[i].Cells[7].Value = RotY.ToString();
                        dg.Rows[i].Cells[8].Value = ItemScale.ToString();
                        // The note marks the row with its source, "Added by Create" by default or
                        // the font letter when called from FontCreate.
                        dg.Rows[i].Cells[10].Value = Fontnote; // change the note to show that this is added from Font

                        // A reused row keeps its own UID from column 11, and that UID is returned
                        // instead of the fake one.
                        string UID = dg.Rows[i].Cells[11].Value.ToString();
                        f4UID = decimal.Parse(UID);
                        dg.Rows[i].Cells[9].Value = false;

                        addedNew = true;
                        dg.Refresh();
                        dg.CurrentCell = null;
                        // Committing the data set here makes the reused row's edits part of the
                        // table's current state before returning.
                        dataSet1.AcceptChanges();
                        return f4UID;
                    }
                }
            }
            if (!addedNew)
            {
                // The new row takes FakeUID as its ZoneItemID, and the setting is lowered by 1 and
                // saved, so if it held -5 this row gets -5 and the next new row gets -6, even
                // after a restart.
                dataTable1.Rows.Add(new object[] { ItemID, ItemName, x, z, y, RotZ, RotX, RotY, ItemScale, false, Fontnote, f4UID });
                decimal fuid = BraviBex.Properties.Settings.Default.FakeUID;
                fuid = fuid - 1;
                BraviBex.Properties.Settings.Default.FakeUID = fuid;
                BraviBex.Properties.Settings.Default.Save();
                return f4UID;
            }
            return 0;
        }

        /// <summary>
        /// TopMost is turned off while the dialog is open so the dialog is not hidden behind this
        /// form, then restored from settings.
        /// </summary>
        private void replaceTmpUIDsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReplaceUIDs f3 = new ReplaceUIDs(this);
            this.TopMost = false;
            if (f3.ShowDialog() == DialogResult.OK)
            {
                replaceFakeUID(f3.TbFile.Text);
            }
            f3.Dispose();
            this.TopMost = BraviBex.Properties.Settings.Default.TopMost;
        }

        // "in ()" is no valid filter, so an empty group shows no rows, as "ZoneItemID = 0" does.
        private string GroupFilter(string UIDList)
        {
            return UIDList == "" ? "ZoneItemID = 0" : "ZoneItemID in (" + UIDList + ")";
        }

        // Renames an ID in a group's comma string. The commas around each ID keep a longer ID
        // that contains the old one unchanged.
        private static string RenameInGroup(string UIDList, object oldUID, object newUID)
        {
            // E.g. "12,123" with 12 renamed to 7 becomes ",12,123,", then ",7,123,", then "7,123".
            return ("," + UIDList + ",").Replace("," + oldUID + ",", "," + newUID + ",").Trim(',');
        }

        /// <summary>
        /// Appends UID to the group at cbGroup's selected index, which relies on dtGroups rows
        /// being in the same order as the combo box items.
        /// </summary>
        private void AddUIDtoCurrentGroup(decimal UID)
        {
            string currgrp = cbGroup.SelectedValue.ToString();
            int currIDX = cbGroup.SelectedIndex;

            if (currgrp == "")
                currgrp = UID.ToString();
            else
                currgrp = currgrp + "," + UID.ToString();

            dtGroups.Rows[currIDX]["GroupString"] = currgrp;
            dtGroups.AcceptChanges();
            bindingSourceGroups.Filter = "ZoneItemID in (" + currgrp + ")";
        }

        /// <summary>
        /// Rebuilds the current group as the UIDs of every non-selected row in the grid, so the
        /// grid must list exactly the group's members for this to drop only the selected rows.
        /// </summary>
        private void removeFromGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dg = GetGrid();

            if (dg.SelectedRows.Count > 0)
            {
                int selCnt = 0;
                String newGroup = "";
                // Selected rows lose their group color, which is set to white in column 14.
                int NoColor = System.Drawing.Color.White.ToArgb();

                foreach (DataGridViewRow row in dg.Rows)
                {
                    if (!row.Selected )
                    {
                        if (row.Cells[0].Value != null)
                        {
                            if (selCnt == 0)
                            {
                                newGroup = row.Cells[11].Value.ToString();
                            }
                            else
                            {
                                newGroup = newGroup + "," + row.Cells[11].Value.ToString();
                            }
                            selCnt++;
                        }
                    }
                    else
                    {
                        if (row.Cells[0].Value != null)
                            row.Cells[14].Value = NoColor;
                    }
                }

                // The group is looked up by the combo box text, and column 1 holds its comma list.
                DataRow checkRow = dtGroups.Rows.Find(cbGroup.Text);

                if (checkRow != null)
                {
                    checkRow[1] = newGroup;
                }

                bindingSourceGroups.Filter = GroupFilter(cbGroup.SelectedValue.ToString());
                // The current cell is put on the first row of dataGridView3, which needs that grid
                // to have at least one row.
                dataGridView3.CurrentCell = dataGridView3.Rows[0].Cells[0];
                dataGridView1.Update();
                dataSet1.AcceptChanges();
            }
            else
                MessageBox.Show("Please select one or more rows", "Remove From Group");
        }

        /// <summary>
        /// Deletes the group named in cbGroup, whitens every row of dataGridView3, and removes the
        /// matching group record for the current zone from dataTableGroups.
        /// </summary>
        private void btnRemGrp_Click(object sender, EventArgs e)
        {
            
            lblColor.BackColor = System.Drawing.Color.White;
            
            int NoColor = System.Drawing.Color.White.ToArgb();

            foreach (DataGridViewRow row in dataGridView3.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    row.Cells[14].Value = NoColor;
                }
            }

            string currGrp = cbGroup.Text;
            DataRow checkRow = dtGroups.Rows.Find(currGrp);

            if (checkRow != null)
            {
                checkRow.Delete();
                if (cbGroup.Text != "")
                {
                    // After the delete the first group is selected and its filter applied so the
                    // grid does not keep showing the removed group.
                    cbGroup.SelectedIndex = 0;
                    bindingSourceGroups.Filter = GroupFilter(cbGroup.SelectedValue.ToString());
                }

                // The zone key is the text before the first comma of Header3lbl; only the first
                // dataTableGroups row with that zone and group name is removed.
                string[] Zone = Header3lbl.Text.Split(",".ToArray());
                DataRow rowCheck = dtZones.Rows.Find(Zone[0]);
                if (rowCheck != null)
                {
                    string ZoneString = rowCheck[1].ToString();

                    foreach (DataRow row in dataTableGroups.Rows)
                    {
                        if (row.ItemArray[1].ToString() == currGrp && ZoneString == row.ItemArray[0].ToString())
                        {
                            row.Delete();
                            break;
                        }
                    }
                }

                // Committing removes the deleted group row from dtGroups for good.
                dtGroups.AcceptChanges();
            }
        }

        private void saveExtGrpDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form is disabled during the save so no input can change the data while it is
            // written.
            this.Enabled = false;
            SaveGroupDataToFile();
            this.Enabled = true;
        }

        private void importExtGrpDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportGroupData();
        }

        private void addToGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddItemToGroup();
        }

        /// <summary>
        /// Shows the chosen group's rows and its color; with no selection the filter "ZoneItemID =
        /// 0" shows no rows.
        /// </summary>
        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbGroup.SelectedValue != null)
            {
                bindingSourceGroups.Filter = GroupFilter(cbGroup.SelectedValue.ToString());
                dataGridView3.Refresh();
                int idx = cbGroup.SelectedIndex;
                cbGroup.Refresh();
                try
                {
                    // A Color value that is empty or not an int fails to parse, and the label
                    // falls back to white.
                    int backcolor = int.Parse(dtGroups.Rows[idx]["Color"].ToString());
                    
                    lblColor.BackColor = getcolor(backcolor);
                }
                catch
                {
                    lblColor.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                bindingSourceGroups.Filter = "ZoneItemID = 0";
                dataGridView3.Refresh();
            }
        }

        private void CreateGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateGroup();
        }

        /// <summary>
        /// Makes a new group from the selected rows under a name from GroupDiag; a name already in
        /// dtGroups is refused.
        /// </summary>
        private void CreateGroup()
        {
            DataGridView dg = GetGrid();
            if (dg.SelectedRows.Count > 0)
            {
                GroupDiag f2 = new GroupDiag(this);
                f2.tbGroupName.Focus();
                this.TopMost = false;
                if (f2.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string NewName = f2.tbGroupName.Text;
                        String newGroup = "";
                        int cnt = 0;

                        DataRow row = dtGroups.Rows.Find(NewName);

                        if (row == null)
                        {

                            foreach (DataGridViewRow item in dg.Rows)
                            {

                                try
                                {
                                    // Rows with UID 999999 are left out; a row whose cells are
                                    // empty throws on ToString and the empty catch skips it.
                                    if (item.Selected && item.Cells[11].Value.ToString() != "999999" && item.Cells[0].Value != null)
                                    {
                                        if (cnt == 0)
                                        { newGroup = item.Cells[11].Value.ToString(); }
                                        else
                                        { newGroup = newGroup + "," + item.Cells[11].Value.ToString(); }

                                        cnt++;
                                    }
                                }
                                catch { }
                            }


                            dtGroups.Rows.Add(new object[] { NewName, newGroup });
                            bindingSourceGroups.Filter = "ZoneItemID in (" + newGroup + ")";
                            // The new group is the last row of dtGroups, so selecting the last
                            // index shows it, and tab index 2 brings its view forward.
                            cbGroup.SelectedIndex = dtGroups.Rows.Count - 1;
                            tabControl1.SelectedIndex = 2;
                        }
                        else
                        {
                            MessageBox.Show("Group Already exists. Please select another Name", "Name Error");
                        }

                    }
                    catch
                    {
                        MessageBox.Show("Error");
                    }


                }
                f2.Dispose();
                this.TopMost = BraviBex.Properties.Settings.Default.TopMost;
            }
            else
                MessageBox.Show("Please select one or more rows", "Create Group");
        }

        /// <summary>
        /// Appends the selected rows' UIDs to the group chosen in AddToGrp and paints those rows
        /// with that group's color.
        /// </summary>
        private void AddItemToGroup()
        {
            DataGridView dg = GetGrid();
            if (dg.SelectedRows.Count > 0)
            {
                AddToGrp f3 = new AddToGrp(this);
                f3.cbGroup.DataSource = dtGroups;
                f3.cbGroup.DisplayMember = "GroupName";

                f3.cbGroup.ValueMember = "GroupString";
                // The dialog uses the same dtGroups rows, so its index and the main combo box
                // index refer to the same group.
                f3.cbGroup.SelectedIndex = cbGroup.SelectedIndex;

                this.TopMost = false;
                if (f3.ShowDialog() == DialogResult.OK)
                {
                    string currGroup = f3.cbGroup.SelectedValue.ToString();
                    cbGroup.SelectedIndex = f3.cbGroup.SelectedIndex;
                    int idx = f3.cbGroup.SelectedIndex;

                    foreach (DataGridViewRow item in dg.Rows)
                    {
                        try
                        {
                            if (item.Selected && item.Cells[11].Value.ToString() != "999999" && item.Cells[0].Value != null)
                            {
                                // UIDs already in the group are not checked, so a row that is
                                // already a member is appended again.
                                if (currGroup == "")
                                { currGroup = item.Cells[11].Value.ToString(); }
                                else
                                { currGroup = currGroup + "," + item.Cells[11].Value.ToString(); }

                                if (dtGroups.Rows[idx]["Color"] != null)
                                {
                                    item.Cells[14].Value = dtGroups.Rows[idx]["Color"];
                                }
                            }
                        }
                        catch { }
                    }

                    // The list is written back by index and committed, and the filter is rebuilt
                    // from the same string.
                    dtGroups.Rows[idx]["GroupString"] = currGroup;
                    dtGroups.AcceptChanges();
                    cbGroup.SelectedIndex = f3.cbGroup.SelectedIndex;
                    bindingSourceGroups.Filter = "ZoneItemID in (" + currGroup + ")";
                    tabControl1.SelectedIndex = 2;
                }
                f3.Dispose();
                this.TopMost = BraviBex.Properties.Settings.Default.TopMost;
            }
            else
                MessageBox.Show("Please select at least one Row", "Error");
        }

        private void checkOldGrpDatdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportGroupData_old();
        }

        private void UpdateGroupName(int idx, string NewName, string OldName)
        {
            // GroupName is the key Rows.Find uses, so renaming to a name already present throws,
            // and btnRenameGrp shows that message.
            dtGroups.Rows[idx]["GroupName"] = NewName;
            dtGroups.AcceptChanges();
        }

        private void btnRenameGrp_Click(object sender, EventArgs e)
        {
            inputForm1 f2 = new inputForm1();
            f2.Text = "Rename Group";
            f2.lbl1.Text = "Enter New name";
            f2.tb1.Text = "";

            if (f2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    UpdateGroupName(cbGroup.SelectedIndex, f2.tb1.Text, cbGroup.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Rename Group");
                }
            }
            f2.Dispose();
        }


        /// <summary>
        /// GroupMoves holds the input boxes that MoveGrp, RotGrp and SclGrp read, and it opens only
        /// when rows are selected.
        /// </summary>
        private void ModgrpBTN_Click(object sender, EventArgs e)
        {
            DataGridView dg = GetGrid();
            if (dg.SelectedRows.Count > 0)
                GroupMoves.Show();
            else
                MessageBox.Show("Please select one or more rows", "Group Moves");
        }

        /// <summary>
        /// Saves the group data and, when the AutoSaveExtNotes setting is on, the notes as well,
        /// with the form disabled meanwhile.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            SaveGroupDataToFile();
            if (BraviBex.Properties.Settings.Default.AutoSaveExtNotes)
                SaveNotesToFile();
            this.Enabled = true;
        }

        /// <summary>
        /// With the button reading "Diff", compares the loaded file against a second file; with any
        /// other text, reloads the diff from the DiffFile1 and DiffFile2 settings.
        /// </summary>
        private void btnDiff_Click(object sender, EventArgs e)
        {
            if (btnDiff.Text == "Diff")
            {
                CreateDiffForm f2 = new CreateDiffForm(this);

                if (BraviBex.Properties.Settings.Default.NewDiffFile != "")
                    f2.ComparefileTB.Text = BraviBex.Properties.Settings.Default.NewDiffFile;

                this.TopMost = false;
                if (f2.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Compare1.Clear();
                        Compare2.Clear();

                        // The loaded file goes into Compare1 and the second file into Compare2;
                        // the second path is read from the NewDiffFile setting, not from the
                        // dialog's text box.
                        ParseSRCfile(LoadedFileLbl.Text, Compare1);
                        ParseSRCfile(BraviBex.Properties.Settings.Default.NewDiffFile, Compare2);
                        dataGridView1.ScrollBars = ScrollBars.None;
                        Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        // The form is disabled with a wait cursor and the main grid's scroll bars
                        // are removed before NoThreadDiff runs.
                        this.Enabled = false;
                        NoThreadDiff(false);


                    }
                    catch
                    {
                        MessageBox.Show("Error creating Diff", "Error");
                    }
                }
                this.TopMost = BraviBex.Properties.Settings.Default.TopMost;
            }
            else
            {
                // The main table is cleared first, and the label is set to the DiffFileOut setting
                // before the diff is rebuilt with NoThreadDiff(true).
                dataTable1.Clear();
                Compare1.Clear();
                Compare2.Clear();

                ParseSRCfile(BraviBex.Properties.Settings.Default.DiffFile1,
                            Compare1);

                ParseSRCfile(BraviBex.Properties.Settings.Default.DiffFile2,
                            Compare2);

                LoadedFileLbl.Text = BraviBex.Properties.Settings.Default.DiffFileOut;
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.Enabled = false;
                dataGridView1.ScrollBars = ScrollBars.None;
                NoThreadDiff(true);
            }
        }

    }
}
