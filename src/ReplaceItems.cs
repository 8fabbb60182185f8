using System;
using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// Asks for what replaces the selected rows. A box left empty keeps that value.
    /// </summary>
    public partial class ReplaceItems : Form
    {
        public bool isdvg3;

        public ReplaceItems(Form1 form1)
        {
            this.InitializeComponent();
        }

        private void ReplaceItems_Load(object sender, EventArgs e)
        {
            this.cbLeaveItem.Visible = this.isdvg3;
        }
    }
}
