/*
 * A fixed-size OK/Cancel prompt whose public label and text box callers fill.
 */
using System.Windows.Forms;

namespace BraviBex
{
    public partial class inputForm1 : Form
    {
        public inputForm1()
        {
            this.InitializeComponent();
        }
    }
}
