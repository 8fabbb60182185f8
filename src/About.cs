using System.Reflection;
using System.Windows.Forms;

namespace BraviBex
{
    public partial class About : Form
    {
        public About()
        {
            this.InitializeComponent();
            this.lblProduct.Text = Application.ProductName;
            this.lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>The window is shown without a dialog loop, so OK closes it itself.</summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
