using System;
using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// A small window with the main window's move buttons, for moving the selected rows.
    /// </summary>
    public partial class SmallOverlay : Form
    {
        private Form1 form1;

        public SmallOverlay(Form1 form1)
        {
            this.InitializeComponent();
            this.form1 = form1;
        }

        private void MoveBTN_Click(object sender, EventArgs e)
        {
            decimal amt;
            if (!decimal.TryParse(this.MoveAmtTB.Text, out amt))
            {
                this.MoveAmtTB.Text = "1";
                return;
            }
            this.form1.MoveSelected((string)((Control)sender).Tag, amt);
        }
    }
}
