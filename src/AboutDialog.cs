/*
 * Shows the about box and fills the version label from the running assembly's version number.
 */
using System.Reflection;
using System.Windows.Forms;

namespace WinPosition
{
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
            lVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
