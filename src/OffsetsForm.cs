using System;
using System.Windows.Forms;
using BraviBex.Properties;

namespace BraviBex
{
    public partial class OffsetsForm : Form
    {
        private Form1 form1;

        public OffsetsForm(Form1 form1)
        {
            this.InitializeComponent();
            this.form1 = form1;
        }

        /// <summary>
        /// Moves the layout to the new offsets and, when Savetofile_CB is checked, stores them for
        /// this house so they are offered again when it is opened.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            decimal x, z, y;
            if (!decimal.TryParse(this.Xoffset_TB.Text, out x) || !decimal.TryParse(this.Zoffset_TB.Text, out z) || !decimal.TryParse(this.Yoffset_TB.Text, out y))
            {
                MessageBox.Show("Please enter a number in each box", "Offsets");
                return;
            }
            this.form1.DoOffset(x, z, y);
            Settings.Default.SaveOffset = this.Savetofile_CB.Checked;
            Settings.Default.Save();
            if (this.Savetofile_CB.Checked)
            {
                this.form1.SaveExternalOffset();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
