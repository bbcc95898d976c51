/*
 * Dialog that collects a staff spell name, an optional feature and a point value, and hands them
 * to the main form.
 */
using System;
using System.Windows.Forms;

namespace magehelper
{
    public partial class dialog_stabzauber : Form
    {
        private MageHelperForm main;

        public dialog_stabzauber(MageHelperForm main)
        {
            InitializeComponent();
            this.main = main;
            // Preselects the first entry of each list, so the dialog opens with a choice already
            // made.
            input_name.SelectedIndex = 0;
            input_merkmal.SelectedIndex = 0;
        }

        private void input_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the "Merkmalsfokus" entry uses a feature, so the feature list is usable only
            // for that name.
            input_merkmal.Enabled = input_name.Text == "Merkmalsfokus";
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The feature text is sent only when the list is enabled; otherwise an empty string is
            // passed.
            string merkmal = input_merkmal.Enabled ? input_merkmal.Text : "";
            this.main.f_add_stabzauber(input_name.Text, merkmal, Decimal.ToInt32(input_punkte.Value), true);
            Close();
        }
    }
}
