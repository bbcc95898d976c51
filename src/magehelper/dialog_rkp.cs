/*
 * Small dialog titled with the given name that truncates its spin box value to an int and passes
 * it to the main form's f_hammer_des_magus on OK, then closes.
 */
using System;
using System.Windows.Forms;

namespace magehelper
{
    public partial class dialog_rkp : Form
    {
        private string name;
        private MageHelperForm main;
        public dialog_rkp(string name, MageHelperForm main)
        {
            InitializeComponent();
            this.name = name;
            this.main = main;
            this.Text = name;
        }

        private void submit_Click(object sender, EventArgs e)
        {
            this.main.f_hammer_des_magus(Decimal.ToInt32(input_rkp.Value));
            Close();
        }
    }
}
