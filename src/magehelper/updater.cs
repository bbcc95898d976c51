/*
 * Form that shows update information and closes when OK is pressed.
 */
using System;
using System.Windows.Forms;

namespace magehelper
{
    public partial class updater : Form
    {
        public updater()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
