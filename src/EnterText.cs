/*
 * Takes a font row from the font list, some text, a start X, Z and Y, a wall and a group name, and
 * passes them to form1.FontCreate. Create checks the font choice and the three start numbers
 * before calling. If any check fails, it shows a message and creates nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// Builds text from a font file's letters through Form1.FontCreate.
    /// </summary>
    public partial class EnterText : Form
    {
        private Form1 form1;

        public EnterText(Form1 form1)
        {
            this.InitializeComponent();
            this.form1 = form1;
            // Selects "South Wall", the first entry, so the wall text is never blank.
            this.cbWall.SelectedIndex = 0;
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Using as gives null when nothing is selected or the item is not a DataRowView, and
            // the check below catches both cases.
            DataRowView font = this.CB_Font.SelectedItem as DataRowView;
            decimal x, z, y;
            if (font == null || !decimal.TryParse(this.tbX.Text, out x) || !decimal.TryParse(this.tbZ.Text, out z) || !decimal.TryParse(this.tbY.Text, out y))
            {
                MessageBox.Show("Please pick a font and enter a number in each start box", "Text Creator");
                return;
            }
            // Height is passed on as text, but Width is parsed to decimal here, and the checks
            // above do not cover that row value.
            this.form1.FontCreate(this.tbText.Text, font["FileName"].ToString(), x, z, y, this.cbWall.Text, this.tbGroup.Text, font["Height"].ToString(), decimal.Parse(font["Width"].ToString()));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
