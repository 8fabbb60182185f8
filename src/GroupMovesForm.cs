using System;
using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// Moves, rotates and scales the selected rows of Form1's current grid. Made once by Form1;
    /// closing only hides it.
    /// </summary>
    public partial class GroupMovesForm : Form
    {
        private Form1 form1;

        public GroupMovesForm(Form1 form1)
        {
            this.InitializeComponent();
            this.form1 = form1;
        }

        /// <summary>
        /// Fills a point with x, z and y of the first item that Form1.Helpers lists. They are
        /// counted from the end of the entry, as the item name before them may hold commas.
        /// </summary>
        private void FillPoint(string helpers, TextBox x, TextBox z, TextBox y)
        {
            string[] parts = helpers.Split('|')[0].Split(',');
            if (parts.Length < 6)
            {
                MessageBox.Show("No item with that ItemID", "Group Moves");
                return;
            }
            x.Text = parts[parts.Length - 4];
            z.Text = parts[parts.Length - 3];
            y.Text = parts[parts.Length - 2];
        }

        private void btnFromHelper_Click(object sender, EventArgs e)
        {
            this.FillPoint(this.form1.Helpers(1), this.P2PxoTB, this.P2PzoTB, this.P2PyoTB);
        }

        private void btnToHelper_Click(object sender, EventArgs e)
        {
            this.FillPoint(this.form1.Helpers(2), this.P2PxeTB, this.P2PzeTB, this.P2PyeTB);
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            this.form1.MoveGrp();
        }

        private void btnRotate_Click(object sender, EventArgs e)
        {
            this.form1.RotGrp();
        }

        private void btnScale_Click(object sender, EventArgs e)
        {
            this.form1.SclGrp();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void GroupMovesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
