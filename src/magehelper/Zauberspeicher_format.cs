/*
 * Splits a fixed point total into blocks the user adds one at a time and shows each block as a row
 * in a scrolling panel. add_speicher takes the requested points from what is left, adds a row
 * panel with a delete button, and refreshes the label through punkte(). remove_speicher gives the
 * block's points back and moves later rows up. The OK button passes the block sizes to the main
 * form only when every point is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace magehelper
{
    public partial class Zauberspeicher_format : Form
    {
        private int punkte_gesamt;
        private int punkte_verbraucht = 0;
        /// <summary>
        /// Derived value that only punkte() sets; it is out of date until Load has run.
        /// </summary>
        private int punkte_verbleibend;
        /// <summary>
        /// Count of rows shown, which is also the 1-based number of the newest row.
        /// </summary>
        private int row = 0;
        /// <summary>
        /// Kept parallel to speicher, with both lists in the order the blocks were added.
        /// </summary>
        private List<int> speicher_punkte = new List<int>();
        private List<Control> speicher = new List<Control>();
        private MageHelperForm main;

        public Zauberspeicher_format(int punkte, MageHelperForm main)
        {
            this.main = main;

            punkte_gesamt = punkte;
            InitializeComponent();
        }

        private void Zauberspeicher_format_Load(object sender, EventArgs e)
        {
            punkte();
        }

        private void punkte()
        {
            punkte_verbleibend = punkte_gesamt - punkte_verbraucht;
            lb_punkte.Text = "Punkte verfügbar: " + punkte_verbleibend.ToString();
        }

        private void add_speicher(object sender, EventArgs e)
        {
            if (input_punkte.Value > 0)
            {
                int eingabe = Decimal.ToInt32(input_punkte.Value);
                // The amount is clamped to what is left, e.g. 5 left and 8 entered gives 5.
                if (eingabe > punkte_verbleibend)
                {
                    eingabe = punkte_verbleibend;
                }
                punkte_verbraucht = punkte_verbraucht + eingabe;

                speicher_punkte.Add(eingabe);
                row++;
                
                Panel p = new Panel();
                    p.Name = "speicher" + row.ToString();
                    p.Size = new System.Drawing.Size(268, 30);
                    // The Tag keeps the block's points so that remove_speicher can refund them.
                    p.Tag = eingabe;
                    // Row 1 sits at y=0, row 2 at y=30 and so on.
                    p.Location = new System.Drawing.Point(0, -30 + 30 * row);
                TextBox t = new TextBox();
                    t.Size = new System.Drawing.Size(230, 19);
                    t.BorderStyle = BorderStyle.None;
                    t.Cursor = Cursors.Default;
                    t.Font = new System.Drawing.Font("Arial", 12F);
                    t.Text = "Speicher " + row.ToString() + ": " + eingabe.ToString() + "AsP";
                    t.ReadOnly = true;
                    t.Location = new System.Drawing.Point(10, 5);

                Button b = new Button();
                    b.Size = new System.Drawing.Size(20, 20);
                    b.BackgroundImage = Properties.Resources.del_button;
                    b.BackgroundImageLayout = ImageLayout.Center;
                    b.Location = new System.Drawing.Point(243, 5);
                    // The shared handler finds its row through the button's parent panel.
                    b.Click += new System.EventHandler(remove_speicher);

                p.Controls.Add(t);
                p.Controls.Add(b);
                p_uebersicht_speicher.Controls.Add(p);

                speicher.Add(p);

                punkte();
            }
        }

        private void remove_speicher(object sender, EventArgs e)
        {

            int remove_speicher_index = 0;
            Button b = sender as Button;

            for (int i = 0; i < speicher.Count(); i++)
            {
                if (b.Parent.Equals(speicher[i]))
                {
                    remove_speicher_index = i;
                    // The Tag is read back as text and parsed to get the refund.
                    punkte_verbraucht = punkte_verbraucht - int.Parse(speicher[i].Tag.ToString());
                }
            }
            if (remove_speicher_index < speicher_punkte.Count)
            {
                speicher_punkte.RemoveAt(remove_speicher_index);
            }
            speicher.Remove(b.Parent);
            b.Parent.Dispose();
            punkte();
            // Later rows move up one slot. With rows 1..3 and row 1 removed, row is still 3: i=0
            // gives j=2, k=1, y=0, and i=1 gives j=1, k=2, y=30.
            for (int i = remove_speicher_index, j = speicher.Count() - remove_speicher_index; i < speicher.Count(); i++, j--)
            {
                int k = row - j;
                speicher[i].Location = new System.Drawing.Point(0, -30 + 30 * k);
            }
            row--;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (punkte_verbleibend == 0)
            {
                // The sizes are passed in the order they were added.
                this.main.f_zauberspeicher(speicher_punkte.ToArray());
                Close();
            }
        }
    }
}
