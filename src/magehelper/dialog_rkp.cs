using System;
using System.Windows.Forms;

namespace magehelper
{
    public partial class dialog_rkp : Form
    {
        private int rkp;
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
            rkp = int.Parse(input_rkp.Value.ToString());
            this.main.f_hammer_des_magus(rkp);
            Close();
        }
    }
}
