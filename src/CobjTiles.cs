/*
 * Gathers tile settings from the dialog's boxes into the TileParams object that form1 exposes as
 * Tiles1, then asks form1 to build the tiles. Create parses every numeric box first. If any box
 * fails, it shows a message and returns before createTiles runs. Boxes parsed before the failing
 * one are already written to Tiles1.
 */
using System;
using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// Fills Form1.Tiles1 and calls createTiles.
    /// </summary>
    public partial class CobjTiles : Form
    {
        private Form1 form1;

        public CobjTiles(Form1 form1)
        {
            this.InitializeComponent();
            this.form1 = form1;
            // Starts the plane list on its first entry, so Create can read Plane even if the user
            // never picks one.
            this.cbPlane.SelectedIndex = 0;
        }

        private void btnPick_Click(object sender, EventArgs e)
        {
            this.form1.ItemList.Pick(this.tbItemID, this.tbItemName);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // TileParams is a class, so this is the same object form1 holds, and each assignment
            // writes straight into it.
            TileParams tiles = this.form1.Tiles1;
            try
            {
                // An empty or non-numeric box throws FormatException here, which the catch below
                // handles.
                tiles.SpX = decimal.Parse(this.tbSpX.Text);
                tiles.SpZ = decimal.Parse(this.tbSpZ.Text);
                tiles.SpY = decimal.Parse(this.tbSpY.Text);
                tiles.NumTiles1 = decimal.Parse(this.tbNumTiles1.Text);
                tiles.NumTiles2 = decimal.Parse(this.tbNumTiles2.Text);
                tiles.TileSpace1 = decimal.Parse(this.tbTileSpace1.Text);
                tiles.TileSpace2 = decimal.Parse(this.tbTileSpace2.Text);
                tiles.SRotZ = decimal.Parse(this.tbSRotZ.Text);
                tiles.SRotX = decimal.Parse(this.tbSRotX.Text);
                tiles.SRotY = decimal.Parse(this.tbSRotY.Text);
                tiles.ItemScale = decimal.Parse(this.tbItemScale.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a number in each box", "Create Tiles");
                return;
            }
            // Text and check-box values are copied only after all eleven numbers have parsed.
            tiles.ItemID = this.tbItemID.Text;
            tiles.ItemName = this.tbItemName.Text;
            tiles.Plane = this.cbPlane.Text;
            tiles.RepUID = this.cbRepUID.Checked;
            tiles.creategroup = this.cbCreateGroup.Checked;
            tiles.Name = this.tbName.Text;
            // Must come last, after every field of Tiles1 has been set from the boxes.
            this.form1.createTiles();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
