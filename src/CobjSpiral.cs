/*
 * Reads circle or spiral settings from the text and check boxes, stores them in the SpiralParams
 * held by Form1.Spiral1, then asks Form1 to build the items with createSpirals. Create does not
 * close the window, so it can be pressed again with new values.
 */
using System;
using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// Fills Form1.Spiral1 and calls createSpirals.
    /// </summary>
    public partial class CobjSpiral : Form
    {
        private Form1 form1;

        public CobjSpiral(Form1 form1)
        {
            this.InitializeComponent();
            this.form1 = form1;
            // Selecting the first plane makes cbPlane.Text "XY Plane (floor)" from the start, so
            // Plane is never copied from an empty selection.
            this.cbPlane.SelectedIndex = 0;
        }

        private void btnPick_Click(object sender, EventArgs e)
        {
            this.form1.ItemList.Pick(this.tbItemID, this.tbItemName);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            SpiralParams spiral = this.form1.Spiral1;
            // decimal.Parse follows the current culture's number format, and an empty or
            // non-numeric box throws FormatException. That ends Create before createSpirals runs.
            try
            {
                spiral.CentX = decimal.Parse(this.tbCentX.Text);
                spiral.CentZ = decimal.Parse(this.tbCentZ.Text);
                spiral.CentY = decimal.Parse(this.tbCentY.Text);
                spiral.Radius = decimal.Parse(this.tbRadius.Text);
                spiral.Sangle = decimal.Parse(this.tbSangle.Text);
                spiral.Tangle = decimal.Parse(this.tbTangle.Text);
                spiral.NumSteps = decimal.Parse(this.tbNumSteps.Text);
                spiral.ZInc = decimal.Parse(this.tbZInc.Text);
                spiral.RInc = decimal.Parse(this.tbRInc.Text);
                spiral.RIncPer = decimal.Parse(this.tbRIncPer.Text);
                spiral.SRotZ = decimal.Parse(this.tbSRotZ.Text);
                spiral.SRotX = decimal.Parse(this.tbSRotX.Text);
                spiral.SRotY = decimal.Parse(this.tbSRotY.Text);
                spiral.ItemScale = decimal.Parse(this.tbItemScale.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a number in each box", "Create Circle or Spiral");
                return;
            }
            // These values are copied without checks, so an empty ItemID or group name is passed
            // on as it is.
            spiral.ItemID = this.tbItemID.Text;
            spiral.ItemName = this.tbItemName.Text;
            spiral.Plane = this.cbPlane.Text;
            spiral.PerStep = this.cbPerStep.Checked;
            spiral.RPerStep = this.cbRPerStep.Checked;
            spiral.RepUID = this.cbRepUID.Checked;
            spiral.creategroup = this.cbCreateGroup.Checked;
            spiral.Name = this.tbName.Text;
            // createSpirals runs only after every setting above has been stored.
            this.form1.createSpirals();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
