/*
 * Dialog for a new spell that lets the user pick one of the main form's storage controls by name.
 */
using System;
using System.Windows.Forms;

namespace magehelper
{
    public partial class dialog_zauber : Form
    {
        private MageHelperForm main;

        public dialog_zauber(MageHelperForm main)
        {
            InitializeComponent();
            this.main = main;
            // Names are added in the order of main.speicher, so a list index matches the position
            // of that control.
            foreach (Control sp in main.speicher)
            {
                input_speicher.Items.Add(sp.Name);
            }
            // If main.speicher is empty, setting index 0 throws ArgumentOutOfRangeException.
            input_speicher.SelectedIndex = 0;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The selected index, not the name, is passed so the main form can look up the storage
            // control by position.
            this.main.f_add_zauber(input_name.Text, input_merkmal.Text, Decimal.ToInt32(input_komplex.Value), Decimal.ToInt32(input_kosten.Value), input_speicher.SelectedIndex);
            Close();
        }
    }
}
