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
    }
}
