/*
 * Fixed-size dialog offering OK and Cancel around a group list, exposed as the public cbGroup.
 */
using System.Windows.Forms;

namespace BraviBex
{
    public partial class AddToGrp : Form
    {
        public AddToGrp(Form1 form1)
        {
            this.InitializeComponent();
        }
    }
}
