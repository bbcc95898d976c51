/*
 * Dialog that reads a timer name and a count and registers the timer with the main form.
 */
using System;
using System.Windows.Forms;

namespace magehelper
{
    public partial class dialog_timer : Form
    {
        private MageHelperForm main;

        public dialog_timer(MageHelperForm main)
        {
            InitializeComponent();
            this.main = main;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Decimal.ToInt32 drops any fractional part toward zero, so a value of 2.7 is passed
            // as 2.
            this.main.f_add_timer(input_name.Text, Decimal.ToInt32(input_kr.Value));
            Close();
        }
    }
}
