/*
 * Fills the two designer labels from the application's product name and version when the dialog is
 * built.
 */
using System.Windows.Forms;

namespace RS232
{
    /*
     * About box: the program's name and version.
     * */
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            this.labelProductName.Text = Application.ProductName;
            this.labelVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
