using System;
using System.Windows.Forms;
using BraviBex.Properties;

namespace BraviBex
{
    /// <summary>
    /// Asks for the layout that the open one is compared with, and remembers it in NewDiffFile.
    /// </summary>
    public partial class CreateDiffForm : Form
    {
        public CreateDiffForm(Form1 form1)
        {
            this.InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.ComparefileTB.Text = dialog.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.NewDiffFile = this.ComparefileTB.Text;
            Settings.Default.Save();
        }
    }
}
