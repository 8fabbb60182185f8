using System;
using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// Shows the count of each ItemID that Form1.Manifest_Click fills into dataTable2.
    /// </summary>
    public partial class Manifest : Form
    {
        public Manifest(Form1 form1)
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
