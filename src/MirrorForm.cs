/*
 * Collects an axis, a value and the rotation choice and hands them to Form1.mirrorItems; the axis
 * stays -1 until a radio button is checked, so Mirror refuses to run until then.
 */
using System;
using System.Windows.Forms;

namespace BraviBex
{
    public partial class MirrorForm : Form
    {
        private Form1 form1;
        private int axis = -1;

        public MirrorForm(Form1 form1)
        {
            this.InitializeComponent();
            this.form1 = form1;
        }

        /// <summary>
        /// The axis is the checked button's Tag: 0 north/south, 1 east/west, 2 vertical.
        /// </summary>
        private void rbAxis_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // Unchecking the previous button also raises this event; only the newly checked button
            // sets the axis.
            if (rb.Checked)
            {
                this.axis = int.Parse((string)rb.Tag);
                this.tbVal.Enabled = true;
            }
        }

        private void btnMirror_Click(object sender, EventArgs e)
        {
            decimal val;
            // The value is parsed with the current culture, so its decimal separator follows the
            // user's settings.
            if (this.axis < 0 || !decimal.TryParse(this.tbVal.Text, out val))
            {
                MessageBox.Show("Please pick an axis and enter the value to mirror at", "Mirror Items");
                return;
            }
            this.form1.mirrorItems(this.axis, val, this.cbUseRot.Checked);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
