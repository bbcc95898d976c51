/*
 * Dialog that displays a list of die results next to an extra line of text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace magehelper
{
    public partial class dialog_wuerfel : Form
    {
        public dialog_wuerfel(List<int> dice, string append)
        {
            InitializeComponent();
            // Results are separated by three spaces, so [3, 5, 1] is shown as "3   5   1"; an
            // empty list gives an empty label.
            lb_wuerfel.Text = String.Join("   ", dice);
            lb_append.Text = append;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
