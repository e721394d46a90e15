/*
 * Fills the label after InitializeComponent creates it, with the product name and running version.
 */
using System.Windows.Forms;

namespace AlmeRel.AppAccountsManager
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            this.lbProduct.Text = "TELRARA Accounts Manager\nVersione " + Application.ProductVersion;
        }
    }
}
