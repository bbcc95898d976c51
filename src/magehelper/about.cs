/*
 * Dialog that shows the program's assembly version and closes on OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace magehelper
{
    public partial class about : Form
    {
        public about()
        {
            InitializeComponent();
            // The label reads the version from the executing assembly's metadata, so it follows
            // the build's version number.
            version.Text = "Magehelper Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
