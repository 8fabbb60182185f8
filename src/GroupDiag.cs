/*
 * Dialog that asks for a group name; callers read the public tbGroupName after OK.
 */
using System.Windows.Forms;

namespace BraviBex
{
    public partial class GroupDiag : Form
    {
        public GroupDiag(Form1 form1)
        {
            this.InitializeComponent();
        }
    }
}
