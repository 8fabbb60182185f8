using System;
using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// Picks the side (0 to 5, as Form1.BuildCalcPitch numbers them; the names hold for an
    /// unturned item) and the item size for Build From.
    /// </summary>
    public partial class BuildFrom : Form
    {
        public BuildFrom(Form1 form1)
        {
            this.InitializeComponent();
        }

        private void btnSide_Click(object sender, EventArgs e)
        {
            this.lblSide.Text = (string)((Control)sender).Tag;
        }
    }
}
