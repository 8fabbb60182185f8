using System;
using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// Asks for the layout whose crated items give their UIDs to the fake ones.
    /// </summary>
    public partial class ReplaceUIDs : Form
    {
        public ReplaceUIDs(Form1 form1)
        {
            this.InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.TbFile.Text = dialog.FileName;
            }
        }
    }
}
