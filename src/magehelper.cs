/*
 * Keeps a character's magic staff sheet in one Windows form: staff length, material and invested
 * pAsp set the volume points, staff spells spend them, an optional spell storage holds spells in
 * slots, timers count down combat rounds and two buttons roll d20s. Each kind of row is held as
 * parallel lists (panel, name, feature, points) kept in step by index, and rows[] counts the
 * absolutely positioned rows on the staff and timer panels. Edits run afv() or
 * Zauberspeicher_punkte() to refresh totals and set file_changed, which the new, save and close
 * paths check before asking to save. createFile writes the state as XML, and dialog_load_FileOk
 * rebuilds it by replaying the same add methods without their dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace magehelper
{
    public class MageHelperForm : Form
    {
        #region Variablendeklaration

        /// <summary>
        /// rows[0] counts rows on the staff-spell panel and rows[1] rows on the timer panel;
        /// add_row places row k (1-based) at y = -30 + 30*k, so the first row sits at 0 and the
        /// third at 60.
        /// </summary>
        private int[] rows = new int[2];
        public int data_material;
        /// <summary>
        /// Total volume points as last computed by afv() from length, material, pAsp and the
        /// Flammenschwert boxes.
        /// </summary>
        private int afv_gesamt;
        /// <summary>
        /// Points spent by staff spells: raised in f_add_stabzauber and lowered by each removed
        /// row's Tag value.
        /// </summary>
        private int afv_verbraucht;
        private int data_laenge;
        private int data_pasp;
        /// <summary>
        /// These flags are flipped on every CheckedChanged instead of being read from Checked, so
        /// they stay in step with their boxes only while each change of Checked raises the event.
        /// </summary>
        private Boolean flammenschwertVier = false;
        private Boolean flammenschwertFuenf = false;
        private Boolean Apport = false;
        /// <summary>
        /// Read from the file before the staff spells, so a replayed Hammer des Magus row can be
        /// rebuilt with this value.
        /// </summary>
        private int hammer_rkp;
        /// <summary>
        /// Set once a Zauberspeicher staff spell exists; it gates writing and reading the storage
        /// section of the file.
        /// </summary>
        private Boolean zauberspeicher = false;
        /// <summary>
        /// Capacities per slot as passed to f_zauberspeicher, written back out as the formatierung
        /// elements.
        /// </summary>
        private int[] zauberspeicher_punkte;
        /// <summary>
        /// Set by nearly every edit because afv() sets it unconditionally; cleared after a save and
        /// at the end of reset, after the control changes that would set it again.
        /// </summary>
        private Boolean file_changed = false;
        /// <summary>
        /// Verdict text from probe(), shown with the dice and reset to empty by the roll buttons.
        /// </summary>
        private string append = "";
        private string fileName = "";
        /// <summary>
        /// One panel per storage slot, index-aligned with speicher_gesamt (capacity) and
        /// speicher_verbraucht (used points).
        /// </summary>
        public List<Control> speicher = new List<Control>();
        /// <summary>
        /// Staff spell panels, aligned by index with stabzauber_name, stabzauber_merkmal and
        /// stabzauber_punkte; a removal must delete the entry from all four.
        /// </summary>
        private List<Control> stabzauber = new List<Control>();
        private List<Control> zauber = new List<Control>();
        /// <summary>
        /// Timer panels, aligned by index with timer_name (name without the KR/SR suffix) and
        /// timer_kr (remaining rounds).
        /// </summary>
        private List<Control> timer = new List<Control>();
        private List<int> stabzauber_punkte = new List<int>();
        private List<int> speicher_gesamt = new List<int>();
        private List<int> speicher_verbraucht = new List<int>();
        /// <summary>
        /// zauber, zauber_name, zauber_merkmal, zauber_kosten, zauber_komplex and zauber_speicher
        /// form one record per stored spell at the same index; zauber_kosten keeps the cost as
        /// entered, before the material adjustment.
        /// </summary>
        private List<int> zauber_kosten = new List<int>();
        private List<int> zauber_komplex = new List<int>();
        private List<int> zauber_speicher = new List<int>();
        private List<int> timer_kr = new List<int>();
        /// <summary>
        /// Collects results of roll(); it is emptied only by the roll button handlers after the
        /// results are shown.
        /// </summary>
        private List<int> dice = new List<int>();
        /// <summary>
        /// Feature of each Merkmalsfokus staff spell, repeats allowed; material 8 scans it for
        /// Einfluss and Herrschaft.
        /// </summary>
        private List<string> merkmalsfoki = new List<string>();
        private List<string> stabzauber_name = new List<string>();
        private List<string> stabzauber_merkmal = new List<string>();
        private List<string> zauber_name = new List<string>();
        private List<string> zauber_merkmal = new List<string>();
        private List<string> timer_name = new List<string>();

        private IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private Button add_stabzauber;
        private Button wuerfel_btn_1;
        private Button wuerfel_btn_2;
        private ComboBox laenge;
        private Label label2;
        private ComboBox material;
        private Label label1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private OpenFileDialog dialog_load;
        private SaveFileDialog dialog_save;
        private ToolStripMenuItem load;
        private ToolStripMenuItem save;
        private ToolStripMenuItem newFile;
        private NumericUpDown pasp;
        private Label label3;
        private CheckBox flammenschwert_fuenf;
        private CheckBox flammenschwert_vier;
        private Label label4;
        private Label label5;
        private CheckBox apport;
        private Label label6;
        private Label anzeige_afv;
        private ToolStripMenuItem überToolStripMenuItem;
        private ToolStripMenuItem saveAs;
        private Label none;
        private Label label8;
        private Button button1;
        private Panel panel1;
        private TextBox textBox1;
        private Panel uebersicht_stabzauber;
        private ToolStripMenuItem neuToolStripMenuItem;
        private ToolStripMenuItem ladenToolStripMenuItem;
        private ToolStripMenuItem speichernToolStripMenuItem;
        private ToolStripMenuItem speichernUnterToolStripMenuItem;
        private Button add_timer;
        private Panel uebersicht_timer;
        private Button add_zauber;
        private FlowLayoutPanel uebersicht_speicher;

        #endregion

        #region Initialisierung
        public MageHelperForm()
        {
            InitializeComponent();
            // Selecting index 0 raises SelectedIndexChanged, which runs afv() and marks the sheet
            // changed; file_changed is cleared afterwards so a fresh form does not ask to save.
            laenge.SelectedIndex = 0;
            material.SelectedIndex = 0;
            file_changed = false;
        }
        private void MageHelperForm_Shown(object sender, EventArgs e)
        {

            // The update check runs on Shown so the main window is visible before any updater
            // window opens.
            update();

        }
        private void MageHelperForm_SizeChanged(object sender, EventArgs e)
        {
            // The tab control fills the form minus 16 px of width and 67 px of height for borders
            // and menu; the storage panel leaves 40 px above it for the add-spell button.
            tabControl1.Size = new Size(this.Size.Width - 16, this.Size.Height - 67);
            uebersicht_speicher.Size = new Size(tabPage2.Size.Width, tabPage2.Size.Height - 40);
        }

        /// <summary>
        /// Compares the version label of a new about form, with its "Magehelper Version " prefix
        /// removed, against the text downloaded from the update_url app setting. Any download
        /// failure falls back to the current version, so no updater appears. The comparison is
        /// exact, so any extra character such as a trailing newline in the response also counts as
        /// a different version.
        /// </summary>
        private void update()
        {

            about about = new about();

            WebClient client = new WebClient();

            string cur_version = about.version.Text.Replace("Magehelper Version ", "");

            string server_version;

            try
            {
                server_version = client.DownloadString(ConfigurationManager.AppSettings["update_url"]);
            }
            catch
            {
                server_version = cur_version;
            }


            if (cur_version != server_version)
            {
                updater u = new updater();
                u.Show();

            }

        }

        /// <summary>
        /// Offers to save pending changes before clearing. With a known file name the sheet is
        /// written directly; otherwise the modal save dialog runs, and its FileOk handler saves
        /// before reset_tool wipes the state. Answering no discards the changes.
        /// </summary>
        private void newFile_Click(object sender, EventArgs e)
        {

            if (file_changed)
            {

                if (MessageBox.Show("Sollen die Änderungen gespeichert werden?", "Magehelper", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    if (fileName != "") createFile();
                    else dialog_save.ShowDialog();
                }

            }

            reset_tool();
            fileName = "";

        }
        private void load_Click(object sender, EventArgs e)
        {
            dialog_load.ShowDialog();
        }
        private void save_Click(object sender, EventArgs e)
        {

            // Writes directly only when a file name exists and something changed; every other
            // case, including an unchanged sheet that already has a name, opens the save dialog.
            if (fileName != "" && file_changed) createFile();
            else dialog_save.ShowDialog();

        }
        private void saveAs_Click(object sender, EventArgs e)
        {
            dialog_save.ShowDialog();
        }
        private void überToolStripMenuItem_Click(object sender, EventArgs e)
        {
            about about = new about();
            about.Show();
        }

        #endregion

        #region Datei

        /// <summary>
        /// Resets first, then rebuilds the sheet by replaying the normal add methods. Elements are
        /// found by tag name and entry children by position, so a missing element or a non-numeric
        /// value raises an exception partway through and leaves whatever was already loaded.
        /// </summary>
        private void dialog_load_FileOk(object sender, CancelEventArgs e)
        {

            reset_tool();

            fileName = dialog_load.FileName;

            XmlDocument doc = new XmlDocument();
            doc.Load(dialog_load.FileName);


            XmlNode laenge_x = doc.GetElementsByTagName("laenge")[0];

            // The stored value is normally the length index 0 to 3 written by createFile, but the
            // modifier values 27, 18 and 15 are also accepted and mapped to their indexes;
            // anything else selects index 0.
            switch (Int32.Parse(laenge_x.InnerText))
            {

                case 27:
                case 1:
                    laenge.SelectedIndex = 1;
                    break;
                case 18:
                case 2:
                    laenge.SelectedIndex = 2;
                    break;
                case 15:
                case 3:
                    laenge.SelectedIndex = 3;
                    break;
                default:
                    laenge.SelectedIndex = 0;
                    break;

            }

            XmlNode material_x = doc.GetElementsByTagName("material")[0];

            // Setting these controls raises their change handlers, which update data_material and
            // data_pasp and rerun afv().
            material.SelectedIndex = Int32.Parse(material_x.InnerText);

            XmlNode pasp_x = doc.GetElementsByTagName("pasp")[0];

            pasp.Value = Int32.Parse(pasp_x.InnerText);

            // Must come before the staff spells: replaying a Hammer des Magus entry with ui false
            // calls f_hammer_des_magus(hammer_rkp).
            hammer_rkp = Int32.Parse(doc.GetElementsByTagName("hammer_rkp")[0].InnerText);


            XmlNode stabzauber_x = doc.GetElementsByTagName("stabzauber")[0];

            if (stabzauber_x.HasChildNodes)
            {

                foreach (XmlNode sz in stabzauber_x.ChildNodes)
                {

                    XmlNode name_x = sz.ChildNodes[0];
                    XmlNode merkmal_x = sz.ChildNodes[1];
                    XmlNode punkte_x = sz.ChildNodes[2];

                    // ui is false, so no dialogs open and the material adjustments are not applied
                    // a second time; the stored points are already the adjusted values.
                    f_add_stabzauber(name_x.InnerText, merkmal_x.InnerText, Int32.Parse(punkte_x.InnerText), false);

                }
            }

            XmlNode vier_x = doc.GetElementsByTagName("vier")[0];

            // createFile writes bool.ToString(), which gives "True" or "False", hence the
            // case-insensitive compare. Checking a box raises CheckedChanged, which flips the flag
            // from its reset value false and reruns afv().
            if (String.Equals(vier_x.InnerText, "true", StringComparison.OrdinalIgnoreCase)) flammenschwert_vier.Checked = true;

            XmlNode fuenf_x = doc.GetElementsByTagName("fuenf")[0];

            if (String.Equals(fuenf_x.InnerText, "true", StringComparison.OrdinalIgnoreCase)) flammenschwert_fuenf.Checked = true;

            if (String.Equals(doc.GetElementsByTagName("apport")[0].InnerText, "true", StringComparison.OrdinalIgnoreCase)) apport.Checked = true;

            // True here only if a Zauberspeicher staff spell was replayed above; otherwise the
            // storage section is skipped even when the file has one.
            if (zauberspeicher)
            {

                XmlNode speicherformatierung_x = doc.GetElementsByTagName("speicherformatierung")[0];

                int[] formatierung = new int[speicherformatierung_x.ChildNodes.Count];

                for (int i = 0; i < speicherformatierung_x.ChildNodes.Count; i++)
                {
                    formatierung[i] = Int32.Parse(speicherformatierung_x.ChildNodes[i].InnerText);
                }

                // Slots must exist before spells are added, because f_add_zauber indexes
                // speicher_verbraucht and the slot panels by slot number.
                f_zauberspeicher(formatierung);

                // ChildNodes[1] is the inner zauber wrapper that follows speicherformatierung.
                XmlNode zauber_x = doc.GetElementsByTagName("zauberspeicher")[0].ChildNodes[1];

                if (zauber_x.HasChildNodes)
                {

                    foreach (XmlNode z in zauber_x.ChildNodes)
                    {

                        XmlNode szname_x = z.ChildNodes[0];
                        XmlNode komplex_x = z.ChildNodes[1];
                        XmlNode zkosten = z.ChildNodes[2];
                        XmlNode zmerkmal = z.ChildNodes[3];
                        XmlNode zspeicher = z.ChildNodes[4];

                        // The local names do not follow the parameter order: the second child
                        // (komplex_x) is passed as kosten and the third (zkosten) as komplex,
                        // which matches the order createFile writes (name, kosten, komplex,
                        // merkmal, speicher). f_add_zauber applies the material adjustment again
                        // to the raw stored cost.
                        f_add_zauber(szname_x.InnerText, zmerkmal.InnerText, Int32.Parse(zkosten.InnerText), Int32.Parse(komplex_x.InnerText), Int32.Parse(zspeicher.InnerText));

                    }

                }

            }

            XmlNode timer_x = doc.GetElementsByTagName("timers")[0];

            if (timer_x.HasChildNodes)
            {

                foreach (XmlNode t in timer_x.ChildNodes)
                {

                    XmlNode timer_name_x = t.ChildNodes[0];

                    XmlNode timer_kr_x = t.ChildNodes[1];

                    // The stored name has no KR/SR suffix; f_add_timer adds it again from kr.
                    f_add_timer(timer_name_x.InnerText, Int32.Parse(timer_kr_x.InnerText));

                }

            }

        }

        private void dialog_save_FileOk(object sender, CancelEventArgs e)
        {

            // fileName must be set first because createFile writes to it.
            fileName = dialog_save.FileName;

            createFile();

        }

        /// <summary>
        /// Each control reset raises its handler; a checked box being unchecked flips its flag back
        /// to false. afv_verbraucht is zeroed before afv() recomputes the display, and file_changed
        /// is cleared last because those handlers set it.
        /// </summary>
        private void reset_tool()
        {

            laenge.SelectedIndex = 0;
            material.SelectedIndex = 0;
            pasp.Value = 0;
            afv_verbraucht = 0;
            flammenschwert_fuenf.Checked = false;
            flammenschwert_vier.Checked = false;
            apport.Checked = false;
            uebersicht_stabzauber.Controls.Clear();
            add_zauber.Enabled = false;
            stabzauber.Clear();
            stabzauber_name.Clear();
            stabzauber_merkmal.Clear();
            stabzauber_punkte.Clear();
            merkmalsfoki.Clear();
            uebersicht_timer.Controls.Clear();
            timer.Clear();
            timer_kr.Clear();
            timer_name.Clear();
            remove_zauberspeicher();
            rows[0] = 0;
            rows[1] = 0;
            afv();
            file_changed = false;
        }

        /// <summary>
        /// Clears all slot and stored-spell state and shows the "no storage" label again; called on
        /// reset and when the Zauberspeicher staff spell row is removed.
        /// </summary>
        private void remove_zauberspeicher()
        {

            uebersicht_speicher.Controls.Clear();
            uebersicht_speicher.Visible = false;
            add_zauber.Enabled = false;
            zauberspeicher = false;
            speicher.Clear();
            speicher_gesamt.Clear();
            speicher_verbraucht.Clear();
            zauber.Clear();
            zauber_name.Clear();
            zauber_merkmal.Clear();
            zauber_komplex.Clear();
            zauber_kosten.Clear();
            zauber_speicher.Clear();
            none.Visible = true;

        }
        private void createFile()
        {


            // Layout: root stab with laenge, material, pasp, stabzauber holding zauber entries,
            // hammer_rkp, flammenschwert with vier and fuenf, apport, zauberspeicher (with
            // speicherformatierung and a zauber wrapper only when storage exists) and timers
            // holding timer entries. dialog_load_FileOk depends on these tag names and on the
            // child order inside each entry.
            XmlWriterSettings settings = new XmlWriterSettings { NewLineChars = "\r\n" };
            using (XmlWriter writer = XmlWriter.Create(fileName, settings))
            {

                writer.WriteStartDocument();

                writer.WriteStartElement("stab");

                // data_laenge is the length index, not the modifier.
                writer.WriteElementString("laenge", data_laenge.ToString());

                writer.WriteElementString("material", data_material.ToString());

                writer.WriteElementString("pasp", data_pasp.ToString());

                writer.WriteStartElement("stabzauber");

                // Loops by panel count and indexes the parallel lists, so all of them must have
                // the same length.
                for (int i = 0; i < stabzauber.Count(); i++)
                {
                    writer.WriteStartElement("zauber");

                    writer.WriteElementString("name", stabzauber_name[i]);

                    writer.WriteElementString("merkmal", stabzauber_merkmal[i]);

                    writer.WriteElementString("volumenpunkte", stabzauber_punkte[i].ToString());

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();

                writer.WriteElementString("hammer_rkp", hammer_rkp.ToString());

                writer.WriteStartElement("flammenschwert");


                writer.WriteElementString("vier", flammenschwertVier.ToString());

                writer.WriteElementString("fuenf", flammenschwertFuenf.ToString());

                writer.WriteEndElement();

                writer.WriteElementString("apport", Apport.ToString());

                writer.WriteStartElement("zauberspeicher");

                if (zauberspeicher)
                {

                    writer.WriteStartElement("speicherformatierung");

                    foreach (int sp in zauberspeicher_punkte)
                    {

                        writer.WriteElementString("formatierung", sp.ToString());

                    }

                    writer.WriteEndElement();

                    writer.WriteStartElement("zauber");

                    for (int i = 0; i < zauber.Count(); i++)
                    {
                        writer.WriteStartElement("zauber");

                        writer.WriteElementString("name", zauber_name[i]);

                        // The cost as entered, before the material adjustment; loading applies the
                        // adjustment again.
                        writer.WriteElementString("kosten", zauber_kosten[i].ToString());

                        writer.WriteElementString("komplex", zauber_komplex[i].ToString());

                        writer.WriteElementString("merkmal", zauber_merkmal[i]);

                        writer.WriteElementString("speicher", zauber_speicher[i].ToString());

                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();

                }

                writer.WriteEndElement();

                writer.WriteStartElement("timers");

                for (int i = 0; i < timer.Count(); i++)
                {

                    writer.WriteStartElement("timer");

                    writer.WriteElementString("name", timer_name[i]);

                    writer.WriteElementString("kr", timer_kr[i].ToString());

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();

                writer.WriteEndElement();

                writer.WriteEndDocument();
                writer.Close();
            }

            // Cleared only after the writer is closed; if writing throws, the sheet stays marked
            // as changed.
            file_changed = false;

        }

        #endregion

        #region AsP-Verwaltung

        private void laenge_SelectedIndexChanged(object sender, EventArgs e)
        {
            data_laenge = laenge.SelectedIndex;
            afv();
        }

        private void material_SelectedIndexChanged(object sender, EventArgs e)
        {
            data_material = material.SelectedIndex;
            afv();
        }

        private void pasp_ValueChanged(object sender, EventArgs e)
        {
            data_pasp = Decimal.ToInt32(pasp.Value);
            afv();
        }
        private void flammenschwert_vier_CheckedChanged(object sender, EventArgs e)
        {
            if (flammenschwertVier)
            {
                flammenschwertVier = false;
            }
            else
            {

                flammenschwertVier = true;

            }

            // In afv(), box 4 subtracts 7 points and box 5 overrides the total with zero.
            afv();


        }

        private void flammenschwert_fuenf_CheckedChanged(object sender, EventArgs e)
        {
            if (flammenschwertFuenf)
            {
                flammenschwertFuenf = false;
            }
            else
            {
                flammenschwertFuenf = true;
            }


            afv();

        }

        private void apport_CheckedChanged(object sender, EventArgs e)
        {
            if (Apport)
            {
                Apport = false;
            }
            else
            {
                Apport = true;
            }
            afv();

        }

        private void add_stabzauber_Click(object sender, EventArgs e)
        {

            dialog_stabzauber add_stabsz = new dialog_stabzauber(this);
            add_stabsz.Show();

        }

        private void add_zauber_Click(object sender, EventArgs e)
        {

            dialog_zauber add_sz = new dialog_zauber(this);
            add_sz.Show();

        }

        /// <summary>
        /// Total = length modifier + material modifier + pasp/3, computed in decimal and truncated
        /// to int. Example: length index 1 (27), material 1 (+1) and pasp 10 give 27 + 1 + 3.33 =
        /// 31.33, so 31; with box 4 checked it becomes 24, and box 5 forces 0. The display shows
        /// total minus afv_verbraucht, except that with Apport checked any positive remainder is
        /// shown as 0; zero or negative remainders are shown as they are.
        /// </summary>
        private void afv()
        {
            decimal laenge_mod;
            switch (laenge.SelectedIndex)
            {
                case 1:
                    laenge_mod = 27;
                    break;

                case 2:
                    laenge_mod = 18;
                    break;

                case 3:
                    laenge_mod = 15;
                    break;
                default:
                    laenge_mod = 24;
                    break;
            }

            decimal material_mod;
            switch (material.SelectedIndex)
            {
                case 1:
                    material_mod = 1;
                    break;
                case 2:
                    material_mod = -1;
                    break;
                case 5:
                    material_mod = -1;
                    break;
                case 7:
                    material_mod = 1;
                    break;
                case 8:
                    material_mod = -1;
                    break;
                case 9:
                    material_mod = -1;
                    break;
                case 10:
                    material_mod = -1;
                    break;
                default:
                    material_mod = 0;
                    break;
            }

            if (!flammenschwertFuenf)
            {

                afv_gesamt = (int)(laenge_mod + material_mod + pasp.Value / 3);

                if (flammenschwertVier)
                {
                    afv_gesamt -= 7;
                }

            }
            else
            {

                afv_gesamt = 0;

            }

            if (afv_gesamt - afv_verbraucht > 0 && Apport)
            {

                anzeige_afv.Text = "0";

            }
            else
            {

                anzeige_afv.Text = (afv_gesamt - afv_verbraucht).ToString();

            }

            // Runs on every call, including the calls raised during reset and loading.
            file_changed = true;

        }

        /// <summary>
        /// Shows the free points of slot speicher (capacity minus used) in the third child label of
        /// its slot panel. The panel is found by comparing the flow panel's children with
        /// speicher[speicher], so the flow panel must hold only slot panels, in the order they were
        /// added. Example: capacity 40 with 12 used shows 28.
        /// </summary>
        public void Zauberspeicher_punkte(int speicher)
        {

            int speicher_rest = speicher_gesamt[speicher] - speicher_verbraucht[speicher];

            for (int index = 0; index < this.speicher.Count(); index++)
            {

                if (uebersicht_speicher.Controls[index].Equals(this.speicher[speicher]))
                {
                    uebersicht_speicher.Controls[index].Controls[2].Text = speicher_rest.ToString();
                    break;
                }

            }

            file_changed = true;

        }

        private void roll(int n, int d)
        {

            // Erstellt die Zufallsvariable rng und würfelt $n-mal $d-seitig

            Random rng = new Random();

            for (int i = 0; i < n; i++)
            {

                // Random.Next's upper bound is exclusive, hence d + 1; results are appended, and
                // dice is not cleared here.
                dice.Add(rng.Next(1, d + 1));

            }

        }

        private void probe(int n)
        {

            // Ruft roll() auf, um die Würfelergebnisse zu erhalten.

            // Geht die Ergebnisse durch und bestimmt Patzer oder spezielle Erfahrung 

            int ones = 0;
            int twenties = 0;

            roll(n, 20);

            for (int i = 0; i < dice.Count(); i++)
            {

                if (dice[i] == 1)
                {

                    ones++;

                }
                else if (dice[i] == 20)
                {

                    twenties++;

                }

            }

            // Two or more ones take precedence over twenties. Examples with three dice: 1,1,20
            // gives Spezielle Erfahrung; 20,20,7 gives Patzer; 1,20,9 gives nothing. With one die
            // a single 20 is a Patzer, while a single 1 never passes the ones > 1 test. If neither
            // case applies, append keeps its value, which the roll buttons reset to empty.
            if (ones > 1)
            {

                append = "Spezielle Erfahrung";

            }
            else if ((dice.Count() > 1 && twenties > 1) || (dice.Count() == 1 && twenties == 1))
            {

                append = "Patzer!";

            }

        }

        /// <summary>
        /// Records a staff spell and charges its points. ui is true for entries made by the user,
        /// which may open a follow-up dialog and get material adjustments, and false when replaying
        /// a loaded file. Merkmalsfokus entries register their feature (a bare "Merkmalsfokus" name
        /// gets the feature appended), Zauberspeicher turns storage on, and Hammer des Magus gets
        /// its row from f_hammer_des_magus instead of the generic row at the end.
        /// </summary>
        public void f_add_stabzauber(string name, string merkmal, int punkte, Boolean ui)
        {

            if (name.StartsWith("Merkmalsfokus"))
            {
                merkmalsfoki.Add(merkmal);
                if (name == "Merkmalsfokus") name = name + " (" + merkmal + ")";
            }
            else if (name == "Zauberspeicher")
            {
                if (ui)
                {
                    // The capacity handed to the format dialog is 20 per point, so 2 points give
                    // 40.
                    Zauberspeicher_format zauberspeicher_format = new Zauberspeicher_format(punkte * 20, this);
                    zauberspeicher_format.Show();
                }

                zauberspeicher = true;
            }
            else if (name == "Hammer des Magus")
            {
                // Counted here because the generic path at the end, which increments rows[0]
                // itself, skips this name; with ui true the row is not created in this method.
                rows[0]++;
                if (ui)
                {
                    dialog_rkp dialog_rkp = new dialog_rkp(name, this);
                    dialog_rkp.Show();

                }
                else
                {

                    f_hammer_des_magus(hammer_rkp);

                }

            }

            // Adjustments apply only to user entries: material 4 makes Modifikationsfokus one
            // cheaper and Flammenschwert one dearer, material 6 makes Antimage spells two cheaper,
            // and material 8 makes a spell one cheaper when exactly two focus entries are Einfluss
            // or Herrschaft. The current entry's focus is already added above, so adding the
            // second of those foci gets the discount itself.
            if (ui) switch (data_material)
            {
                case 4:

                    if (name == "Modifikationsfokus")
                    {

                        punkte -= 1;

                    }
                    if (name == "Flammenschwert")
                    {

                        punkte += 1;

                    }

                    break;
                case 6:
                    if (merkmal == "Antimage")
                    {
                        punkte -= 2;
                    }
                    break;

                case 8:

                    int fokus = 0;

                    for (int i = 0; i < merkmalsfoki.Count; i++)
                    {
                        if (merkmalsfoki[i].Equals("Einfluss") || merkmalsfoki[i].Equals("Herrschaft"))
                        {
                            fokus++;
                        }
                    }

                    if (fokus == 2)
                    {

                        punkte -= 1;

                    }

                    break;

            }

            // The adjusted points are both charged and stored, and the generic row's Tag holds the
            // same number, so removal refunds exactly that amount; the Hammer row's Tag is "3"
            // instead.
            afv_verbraucht += punkte;
            afv();

            stabzauber_name.Add(name);
            stabzauber_merkmal.Add(merkmal);
            stabzauber_punkte.Add(punkte);

            if (name != "Hammer des Magus")
            {

                rows[0]++;
                add_row("stabzauber", name, punkte.ToString());

            }
        }

        /// <summary>
        /// Stores a spell in slot speicher (0-based; an invalid index throws at
        /// speicher_verbraucht). The lists keep the cost as given, while the adjusted cost goes
        /// into the slot's used points and the row Tag, which remove_zauber subtracts. Material 7
        /// makes features containing Humus one cheaper and Eis one dearer, material 9 makes Limbus
        /// one cheaper, and only the first matching rule applies. Example: material 7, feature
        /// "Humus", cost 5 uses 4 points.
        /// </summary>
        public void f_add_zauber(string name, string merkmal, int komplex, int kosten, int speicher)
        {

            zauber_name.Add(name);
            zauber_merkmal.Add(merkmal);
            zauber_komplex.Add(komplex);
            zauber_speicher.Add(speicher);
            zauber_kosten.Add(kosten);

            if (data_material == 7 && merkmal.IndexOf("Humus") != -1)
            {

                kosten -= 1;

            }
            else if (data_material == 7 && merkmal.IndexOf("Eis") != -1)
            {

                kosten += 1;

            }
            else if (data_material == 9 && merkmal.IndexOf("Limbus") != -1)
            {

                kosten -= 1;

            }

            speicher_verbraucht[speicher] += kosten;

            Zauberspeicher_punkte(speicher);

            add_row("zauber", name, kosten.ToString(), speicher);
        }

        #endregion

        #region Timer

        /// <summary>
        /// Stores the bare name and the round count, then labels the row in SR when kr exceeds 100
        /// (whole hundreds, integer division) and in KR otherwise. Examples: 250 shows "2SR", 100
        /// shows "100KR". The row Tag holds kr as text for f_kr_down.
        /// </summary>
        public void f_add_timer(string name, int kr)
        {
            timer_name.Add(name);

            if (kr > 100)
            {

                int sr = kr / 100;
                name = name + " " + sr + "SR";

            }
            else
            {

                name = name + " " + kr + "KR";
            }

            timer_kr.Add(kr);

            rows[1]++;
            add_row("timer", name, kr.ToString());

        }

        /// <summary>
        /// Counts down one round, taking the panel Tag as the current value. The regex strips the
        /// trailing number and KR/SR from the label, which is child 1 of a timer row, and keeps the
        /// name with its trailing space. Example: Tag 101, shown as "Gift 1SR", becomes 100 and
        /// "Gift 100KR". A timer that reaches 0 is removed.
        /// </summary>
        private void f_kr_down(Panel p)
        {

            int kr = Int32.Parse(p.Tag.ToString());

            int kr_rest = kr - 1;

            int sr_rest;

            string label = Regex.Replace(p.Controls[1].Text, @"[0-9]*[0-9](K|S)R$", "");

            if (kr_rest > 0)
            {

                string name_rest;

                if (kr_rest > 100)
                {

                    sr_rest = kr_rest / 100;
                    name_rest = label + sr_rest + "SR";

                }
                else
                {

                    name_rest = label + kr_rest + "KR";

                }

                p.Controls[1].Text = name_rest;
                p.Tag = kr_rest;

                // Keeps timer_kr in step so the saved value matches the Tag.
                for (int i = 0; i < timer.Count(); i++)
                {

                    if (p.Equals(timer[i]))
                    {

                        timer[i].Controls[1].Text = name_rest;
                        timer_kr[i] = kr_rest;

                    }

                }

                file_changed = true;

            }
            else
            {

                del_timer(p);

            }

        }

        #endregion

        #region UI-Elemente

        /// <summary>
        /// Builds one panel per slot capacity. Child order matters: index 2 is the free-points
        /// label updated by Zauberspeicher_punkte, and index 3 is the flow panel that add_row fills
        /// with spell rows. Each slot starts with zero used points, and its label is filled once
        /// its list entries exist.
        /// </summary>
        public void f_zauberspeicher(int[] punkte)
        {

            int counter = 1;

            // Kept for createFile, which writes these capacities back out.
            zauberspeicher_punkte = punkte;

            foreach (int sp in punkte)
            {

                Panel uebergeordnet = new Panel();
                uebergeordnet.Name = "Speicher " + counter;
                uebergeordnet.Size = new Size(335, 90);
                uebergeordnet.AutoSize = true;
                uebergeordnet.Tag = punkte;
                uebergeordnet.Margin = new Padding(0);


                Label label = new Label { Font = new Font("Arial", 12), Text = "Speicher " + counter, Location = new Point(10, 5), };
                Label speicherlabel = new Label { Font = new Font("Arial", 12), Text = "noch speicherbare AsP :", AutoSize = true, Location = new Point(10, 24) };
                Label speicher_ls = new Label { Font = new Font("Arial", 12), Text = "", AutoSize = true, Location = new Point(187, 24) };
                FlowLayoutPanel zaubericons = new FlowLayoutPanel { Size = new Size(335, 60), Location = new Point(0, 50), AutoSize = true, WrapContents = true, FlowDirection = FlowDirection.TopDown, Margin = new Padding(0) };

                uebergeordnet.Controls.Add(label);
                uebergeordnet.Controls.Add(speicherlabel);
                uebergeordnet.Controls.Add(speicher_ls);
                uebergeordnet.Controls.Add(zaubericons);

                uebersicht_speicher.Controls.Add(uebergeordnet);

                speicher.Add(uebergeordnet);
                speicher_gesamt.Add(sp);
                speicher_verbraucht.Add(0);

                Zauberspeicher_punkte(counter - 1);

                counter++;

            }

            add_zauber.Enabled = true;
            none.Visible = false;
            uebersicht_speicher.Visible = true;
        }

        public void f_hammer_des_magus(int rkp)
        {

            hammer_rkp = rkp;

            // The row shows the rkp bonus in its text and always carries "3" as its Tag.
            add_row("stabzauber", "Hammer des Magus (3W6 + " + rkp + ")", "3");

        }

        private void add_row(string id, string name, string kosten)
        {

            add_row(id, name, kosten, 0);

        }

        /// <summary>
        /// Staff and timer rows are 268 wide and placed by rows[], so the caller must increment the
        /// counter first; spell rows are 327 wide and go into the slot's flow panel, which
        /// positions them itself. Tag stores the cost or the rounds as text for the removal and
        /// countdown handlers.
        /// </summary>
        private void add_row(string id, string name, string kosten, int speicher)
        {

            Panel uebergeordnet = new Panel();
            uebergeordnet.Name = name;
            if (id == "stabzauber" || id == "timer")
            {
                uebergeordnet.Size = new Size(268, 30);
            }
            else
            {
                uebergeordnet.Size = new Size(327, 30);
            }
            uebergeordnet.Tag = kosten;

            if (id == "stabzauber")
            {

                uebergeordnet.Location = new Point(0, -30 + 30 * rows[0]);

            }
            else if (id == "timer")
            {

                uebergeordnet.Location = new Point(0, -30 + 30 * rows[1]);

            }


            TextBox feld = new TextBox();

            if (id == "stabzauber" || id == "timer")
            {
                feld.Size = new Size(230, 19);
            }
            else
            {
                feld.Size = new Size(297, 19);
            }
            feld.BorderStyle = BorderStyle.None;
            feld.Cursor = Cursors.Default;
            feld.Font = new Font("Arial", 12);
            feld.Text = name;
            feld.ReadOnly = true;
            feld.Location = new Point(10, 5);

            // The round button is added before the text box, which makes the text box child 1 of a
            // timer row, as f_kr_down expects.
            if (id == "timer")
            {

                Button kr = new Button();
                kr.Size = new Size(70, 20);
                kr.Text = "1 KR weiter";
                kr.Location = new Point(173, 5);
                kr.Click += new EventHandler(kr_down_Click);
                uebergeordnet.Controls.Add(kr);

            }

            Button btn = new Button();
            btn.Size = new Size(20, 20);
            btn.BackgroundImage = Properties.Resources.del_button;
            btn.BackgroundImageLayout = ImageLayout.Center;

            if (id == "stabzauber"|| id == "timer")
            {

                btn.Location = new Point(243, 5);

            }
            else
            {

                btn.Location = new Point(307, 5);

            }


            if (id == "stabzauber")
            {
                btn.Click += new EventHandler(remove_stabzauber);
            }
            else if (id == "zauber")
            {
                btn.Click += new EventHandler(remove_zauber);
            }
            else
            {
                btn.Click += new EventHandler(remove_timer);
            }

            uebergeordnet.Controls.Add(feld);
            uebergeordnet.Controls.Add(btn);

            if (id == "stabzauber")
            {
                uebersicht_stabzauber.Controls.Add(uebergeordnet);
                stabzauber.Add(uebergeordnet);
            }
            else if (id == "zauber")
            {

                // speicher selects the slot panel, and child 3 is its flow panel from
                // f_zauberspeicher.
                uebersicht_speicher.Controls[speicher].Controls[3].Controls.Add(uebergeordnet);
                zauber.Add(uebergeordnet);
            }
            else
            {

                uebersicht_timer.Controls.Add(uebergeordnet);
                timer.Add(uebergeordnet);

            }

            file_changed = true;
        }

        /// <summary>
        /// Finds the row by its panel, refunds its Tag points and drops the matching list entries.
        /// The focus entry is removed before the feature is deleted, because the focus is looked up
        /// by that feature. Removing the Zauberspeicher row also discards all storage contents.
        /// </summary>
        private void remove_stabzauber(object sender, EventArgs e)
        {
            int del = 0;
            string name = "";
            Button btn = sender as Button;
            for (int i = 0; i < stabzauber.Count(); i++)
            {
                if (btn.Parent.Equals(stabzauber[i]))
                {
                    del = i;
                    name = stabzauber[i].Name;
                    afv_verbraucht -= int.Parse(stabzauber[i].Tag.ToString());
                    afv();

                    stabzauber_name.RemoveAt(i);
                    if (name.StartsWith("Merkmalsfokus")) merkmalsfoki.Remove(stabzauber_merkmal[i]);
                    stabzauber_merkmal.RemoveAt(i);
                    stabzauber_punkte.RemoveAt(i);

                }
            }

            if (name == "Zauberspeicher")
            {
                remove_zauberspeicher();
            }


            stabzauber.Remove(btn.Parent);
            btn.Parent.Dispose();
            afv();

            // Rows after the removed one move up one place while rows[0] still holds the old
            // count. Example: with three rows, removing index 0 gives the new index 0 rn 1 (y 0)
            // and index 1 rn 2 (y 30).
            for (int i = del, u = stabzauber.Count() - del; i < stabzauber.Count(); i++, u--)
            {
                int rn = rows[0] - u;
                stabzauber[i].Location = new Point(0, -30 + 30 * rn);
            }
            rows[0]--;

            file_changed = true;

        }

        /// <summary>
        /// Refunds the row's adjusted cost to its slot and refreshes the slot label; no
        /// repositioning is needed because the flow panel lays out the rows.
        /// </summary>
        private void remove_zauber(object sender, EventArgs e)
        {

            int del = 0;
            Button btn = sender as Button;
            for (int i = 0; i < zauber.Count(); i++)
            {
                if (btn.Parent.Equals(zauber[i]))
                {
                    del = i;
                    speicher_verbraucht[zauber_speicher[i]] -= int.Parse(zauber[i].Tag.ToString());
                    Zauberspeicher_punkte(zauber_speicher[i]);

                    zauber_name.RemoveAt(i);
                    zauber_merkmal.RemoveAt(i);
                    zauber_kosten.RemoveAt(i);
                    zauber_komplex.RemoveAt(i);
                    zauber_speicher.RemoveAt(i);
                }
            }


            zauber.Remove(btn.Parent);
            btn.Parent.Dispose();

            file_changed = true;

        }

        private void remove_timer(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            del_timer(btn.Parent as Panel);

        }

        /// <summary>
        /// Shared by the delete button and by a countdown reaching zero; the following rows close
        /// the gap in the same way as staff rows.
        /// </summary>
        private void del_timer(Panel p)
        {

            int del = 0;
            for (int index = 0; index < timer.Count(); index++)
            {
                if (p.Equals(timer[index]))
                {

                    del = index;

                    timer_name.RemoveAt(index);
                    timer_kr.RemoveAt(index);

                }

            }

            timer.Remove(p);
            p.Dispose();

            for (int i = del, u = timer.Count() - del; i < timer.Count(); i++, u--)
            {
                int rn = rows[1] - u;
                timer[i].Location = new Point(0, -30 + 30 * rn);
            }

            rows[1]--;

            file_changed = true;


        }

        #endregion

        #region Button-Aktionen

        /// <summary>
        /// Shows the dice and the verdict, then clears both so the next roll starts empty.
        /// </summary>
        private void wuerfel_btn_1_Click(object sender, EventArgs e)
        {
            probe(1);
            dialog_wuerfel popup = new dialog_wuerfel(dice, append);
            popup.Show();
            dice.Clear();
            append = "";

        }

        private void wuerfel_btn_2_Click(object sender, EventArgs e)
        {
            probe(3);
            dialog_wuerfel popup = new dialog_wuerfel(dice, append);
            popup.Show();
            dice.Clear();
            append = "";

        }

        private void add_timer_Click(object sender, EventArgs e)
        {

            dialog_timer add_timer = new dialog_timer(this);
            add_timer.Show();

        }

        private void kr_down_Click(object sender, EventArgs e)
        {

            Button btn = sender as Button;

            f_kr_down(btn.Parent as Panel);

        }

        #endregion

        #region Sonstiges

        /// <summary>
        /// With unsaved changes and a yes answer, the close is cancelled, the sheet is saved
        /// directly or through the save dialog, and Close() runs again. A successful save clears
        /// file_changed, so the second close goes through; cancelling the dialog leaves it set, and
        /// the question is asked again.
        /// </summary>
        private void MageHelperForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (file_changed)
            {

                if (MessageBox.Show("Sollen die Änderungen gespeichert werden?", "Magehelper", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    e.Cancel = true;

                    if (fileName != "" && file_changed) createFile();
                    else dialog_save.ShowDialog();

                    Close();

                }

            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Lays out four tabs (general staff data, spell storage, dice, timers) and a menu; pasp
        /// steps by 3 to match the division by 3 in afv(), and the storage flow panel starts
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MageHelperForm));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.uebersicht_stabzauber = new Panel();
            this.panel1 = new Panel();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.label8 = new Label();
            this.label6 = new Label();
            this.anzeige_afv = new Label();
            this.label5 = new Label();
            this.apport = new CheckBox();
            this.flammenschwert_fuenf = new CheckBox();
            this.flammenschwert_vier = new CheckBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.pasp = new NumericUpDown();
            this.label2 = new Label();
            this.material = new ComboBox();
            this.label1 = new Label();
            this.laenge = new ComboBox();
            this.add_stabzauber = new Button();
            this.tabPage2 = new TabPage();
            this.uebersicht_speicher = new FlowLayoutPanel();
            this.add_zauber = new Button();
            this.none = new Label();
            this.tabPage3 = new TabPage();
            this.wuerfel_btn_1 = new Button();
            this.wuerfel_btn_2 = new Button();
            this.tabPage4 = new TabPage();
            this.uebersicht_timer = new Panel();
            this.add_timer = new Button();
            this.menuStrip1 = new MenuStrip();
            this.dateiToolStripMenuItem = new ToolStripMenuItem();
            this.neuToolStripMenuItem = new ToolStripMenuItem();
            this.ladenToolStripMenuItem = new ToolStripMenuItem();
            this.speichernToolStripMenuItem = new ToolStripMenuItem();
            this.speichernUnterToolStripMenuItem = new ToolStripMenuItem();
            this.überToolStripMenuItem = new ToolStripMenuItem();
            this.newFile = new ToolStripMenuItem();
            this.load = new ToolStripMenuItem();
            this.save = new ToolStripMenuItem();
            this.saveAs = new ToolStripMenuItem();
            this.dialog_load = new OpenFileDialog();
            this.dialog_save = new SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pasp)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new Point(0, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(716, 344);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = Color.Transparent;
            this.tabPage1.BackgroundImageLayout = ImageLayout.Zoom;
            this.tabPage1.Controls.Add(this.uebersicht_stabzauber);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.anzeige_afv);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.apport);
            this.tabPage1.Controls.Add(this.flammenschwert_fuenf);
            this.tabPage1.Controls.Add(this.flammenschwert_vier);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.pasp);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.material);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.laenge);
            this.tabPage1.Controls.Add(this.add_stabzauber);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Margin = new Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(708, 318);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Allgemein";
            // 
            // uebersicht_stabzauber
            // 
            this.uebersicht_stabzauber.AutoSize = true;
            this.uebersicht_stabzauber.Location = new Point(434, 106);
            this.uebersicht_stabzauber.Name = "uebersicht_stabzauber";
            this.uebersicht_stabzauber.Size = new Size(268, 209);
            this.uebersicht_stabzauber.TabIndex = 20;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Location = new Point(434, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(268, 30);
            this.panel1.TabIndex = 19;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Cursor = Cursors.Default;
            this.textBox1.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new Point(10, 5);
            this.textBox1.Margin = new Padding(0);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(230, 19);
            this.textBox1.TabIndex = 18;
            this.textBox1.Text = "Bindung des Stabes";
            // 
            // button1
            // 
            this.button1.BackgroundImage = Properties.Resources.del_button;
            this.button1.BackgroundImageLayout = ImageLayout.Center;
            this.button1.Enabled = false;
            this.button1.Location = new Point(243, 5);
            this.button1.Name = "button1";
            this.button1.Size = new Size(20, 20);
            this.button1.TabIndex = 17;
            this.button1.Tag = "";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(534, 43);
            this.label8.Name = "label8";
            this.label8.Size = new Size(88, 18);
            this.label8.TabIndex = 15;
            this.label8.Text = "Stabzauber";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(339, 13);
            this.label6.Name = "label6";
            this.label6.Size = new Size(199, 18);
            this.label6.TabIndex = 13;
            this.label6.Text = "Verfügbare Volumenpunkte:";
            // 
            // anzeige_afv
            // 
            this.anzeige_afv.AutoSize = true;
            this.anzeige_afv.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.anzeige_afv.Location = new Point(534, 13);
            this.anzeige_afv.Name = "anzeige_afv";
            this.anzeige_afv.Size = new Size(26, 18);
            this.anzeige_afv.TabIndex = 12;
            this.anzeige_afv.Text = "24";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(234, 114);
            this.label5.Name = "label5";
            this.label5.Size = new Size(11, 18);
            this.label5.TabIndex = 11;
            this.label5.Text = "|";
            // 
            // apport
            // 
            this.apport.AutoSize = true;
            this.apport.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.apport.Location = new Point(261, 113);
            this.apport.Name = "apport";
            this.apport.Size = new Size(74, 22);
            this.apport.TabIndex = 10;
            this.apport.Text = "Apport";
            this.apport.UseVisualStyleBackColor = true;
            this.apport.CheckedChanged += new EventHandler(this.apport_CheckedChanged);
            // 
            // flammenschwert_fuenf
            // 
            this.flammenschwert_fuenf.AutoSize = true;
            this.flammenschwert_fuenf.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.flammenschwert_fuenf.Location = new Point(192, 114);
            this.flammenschwert_fuenf.Name = "flammenschwert_fuenf";
            this.flammenschwert_fuenf.Size = new Size(36, 22);
            this.flammenschwert_fuenf.TabIndex = 9;
            this.flammenschwert_fuenf.Text = "5";
            this.flammenschwert_fuenf.UseVisualStyleBackColor = true;
            this.flammenschwert_fuenf.CheckedChanged += new EventHandler(this.flammenschwert_fuenf_CheckedChanged);
            // 
            // flammenschwert_vier
            // 
            this.flammenschwert_vier.AutoSize = true;
            this.flammenschwert_vier.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.flammenschwert_vier.Location = new Point(150, 114);
            this.flammenschwert_vier.Name = "flammenschwert_vier";
            this.flammenschwert_vier.Size = new Size(36, 22);
            this.flammenschwert_vier.TabIndex = 8;
            this.flammenschwert_vier.Text = "4";
            this.flammenschwert_vier.UseVisualStyleBackColor = true;
            this.flammenschwert_vier.CheckedChanged += new EventHandler(this.flammenschwert_vier_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(10, 132);
            this.label4.Name = "label4";
            this.label4.Size = new Size(86, 18);
            this.label4.TabIndex = 7;
            this.label4.Text = "misslungen";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(10, 114);
            this.label3.Name = "label3";
            this.label3.Size = new Size(126, 18);
            this.label3.TabIndex = 6;
            this.label3.Text = "Flammenschwert";
            // 
            // pasp
            // 
            this.pasp.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pasp.Increment = new decimal(new int[] { 3, 0, 0, 0 });
            this.pasp.Location = new Point(150, 73);
            this.pasp.Name = "pasp";
            this.pasp.Size = new Size(133, 26);
            this.pasp.TabIndex = 5;
            this.pasp.ValueChanged += new EventHandler(this.pasp_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(10, 75);
            this.label2.Name = "label2";
            this.label2.Size = new Size(131, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "Eingesetzte pAsp";
            // 
            // material
            // 
            this.material.DropDownStyle = ComboBoxStyle.DropDownList;
            this.material.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.material.FormattingEnabled = true;
            this.material.Items.AddRange(new object[] {
            "Normal",
            "Blutulme",
            "Bosparanie",
            "Steineiche",
            "Eisenbaum",
            "Mohagoni",
            "Zyklopenzeder",
            "Raschtulszeder",
            "Mammutbaum",
            "Walnussbaum",
            "Baum der Reisenden"});
            this.material.Location = new Point(150, 40);
            this.material.MaxDropDownItems = 10;
            this.material.Name = "material";
            this.material.Size = new Size(133, 21);
            this.material.TabIndex = 3;
            this.material.SelectedIndexChanged += new EventHandler(this.material_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(10, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 18);
            this.label1.TabIndex = 2;
            this.label1.Text = "Material";
            // 
            // laenge
            // 
            this.laenge.DropDownStyle = ComboBoxStyle.DropDownList;
            this.laenge.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.laenge.FormattingEnabled = true;
            this.laenge.Items.AddRange(new object[] {
            "Magierstab als Stab",
            "Magierstab m. Kristallkugel",
            "Magierstab (kurz)",
            "Magierstab (sehr kurz)"});
            this.laenge.Location = new Point(150, 8);
            this.laenge.MaxDropDownItems = 4;
            this.laenge.Name = "laenge";
            this.laenge.Size = new Size(133, 21);
            this.laenge.TabIndex = 1;
            this.laenge.SelectedIndexChanged += new EventHandler(this.laenge_SelectedIndexChanged);
            // 
            // add_stabzauber
            // 
            this.add_stabzauber.Location = new Point(578, 12);
            this.add_stabzauber.Name = "add_stabzauber";
            this.add_stabzauber.Size = new Size(124, 23);
            this.add_stabzauber.TabIndex = 0;
            this.add_stabzauber.Text = "Stabzauber hinzufügen";
            this.add_stabzauber.UseVisualStyleBackColor = true;
            this.add_stabzauber.Click += new EventHandler(this.add_stabzauber_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.Transparent;
            this.tabPage2.Controls.Add(this.uebersicht_speicher);
            this.tabPage2.Controls.Add(this.add_zauber);
            this.tabPage2.Controls.Add(this.none);
            this.tabPage2.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(708, 318);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Zauberspeicher";
            // 
            // uebersicht_speicher
            // 
            this.uebersicht_speicher.AutoScroll = true;
            this.uebersicht_speicher.Dock = DockStyle.Bottom;
            this.uebersicht_speicher.Location = new Point(3, 43);
            this.uebersicht_speicher.Name = "uebersicht_speicher";
            this.uebersicht_speicher.Size = new Size(702, 272);
            this.uebersicht_speicher.TabIndex = 6;
            this.uebersicht_speicher.Visible = false;
            // 
            // add_zauber
            // 
            this.add_zauber.Enabled = false;
            this.add_zauber.Location = new Point(2, 10);
            this.add_zauber.Name = "add_zauber";
            this.add_zauber.Size = new Size(144, 23);
            this.add_zauber.TabIndex = 5;
            this.add_zauber.Text = "Zauber hinzufügen";
            this.add_zauber.UseVisualStyleBackColor = true;
            this.add_zauber.Click += new EventHandler(this.add_zauber_Click);
            // 
            // none
            // 
            this.none.AutoSize = true;
            this.none.Font = new Font("Arial", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.none.Location = new Point(8, 61);
            this.none.Name = "none";
            this.none.Size = new Size(375, 29);
            this.none.TabIndex = 3;
            this.none.Text = "kein Zauberspeicher vorhanden";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = Color.Transparent;
            this.tabPage3.Controls.Add(this.wuerfel_btn_1);
            this.tabPage3.Controls.Add(this.wuerfel_btn_2);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(708, 318);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Würfel";
            // 
            // wuerfel_btn_1
            // 
            this.wuerfel_btn_1.Location = new Point(183, 26);
            this.wuerfel_btn_1.Name = "wuerfel_btn_1";
            this.wuerfel_btn_1.Size = new Size(135, 52);
            this.wuerfel_btn_1.TabIndex = 1;
            this.wuerfel_btn_1.Text = "Eigenschaftswurf (1w20)";
            this.wuerfel_btn_1.UseVisualStyleBackColor = true;
            this.wuerfel_btn_1.Click += new EventHandler(this.wuerfel_btn_1_Click);
            // 
            // wuerfel_btn_2
            // 
            this.wuerfel_btn_2.Location = new Point(335, 26);
            this.wuerfel_btn_2.Name = "wuerfel_btn_2";
            this.wuerfel_btn_2.Size = new Size(118, 52);
            this.wuerfel_btn_2.TabIndex = 0;
            this.wuerfel_btn_2.Text = "Probenwurf (3 w20)";
            this.wuerfel_btn_2.UseVisualStyleBackColor = true;
            this.wuerfel_btn_2.Click += new EventHandler(this.wuerfel_btn_2_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = Color.Transparent;
            this.tabPage4.Controls.Add(this.uebersicht_timer);
            this.tabPage4.Controls.Add(this.add_timer);
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(708, 318);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Timer";
            // 
            // uebersicht_timer
            // 
            this.uebersicht_timer.AutoSize = true;
            this.uebersicht_timer.Location = new Point(9, 58);
            this.uebersicht_timer.Name = "uebersicht_timer";
            this.uebersicht_timer.Size = new Size(268, 260);
            this.uebersicht_timer.TabIndex = 3;
            // 
            // add_timer
            // 
            this.add_timer.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.add_timer.Location = new Point(9, 7);
            this.add_timer.Name = "add_timer";
            this.add_timer.Size = new Size(132, 23);
            this.add_timer.TabIndex = 0;
            this.add_timer.Text = "Timer hinzufügen";
            this.add_timer.UseVisualStyleBackColor = true;
            this.add_timer.Click += new EventHandler(this.add_timer_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.überToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.MaximumSize = new Size(1024, 768);
            this.menuStrip1.MinimumSize = new Size(800, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(800, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.neuToolStripMenuItem,
            this.ladenToolStripMenuItem,
            this.speichernToolStripMenuItem,
            this.speichernUnterToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new Size(46, 20);
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Size = new Size(157, 22);
            this.neuToolStripMenuItem.Text = "Neu";
            this.neuToolStripMenuItem.Click += new EventHandler(this.newFile_Click);
            // 
            // ladenToolStripMenuItem
            // 
            this.ladenToolStripMenuItem.Name = "ladenToolStripMenuItem";
            this.ladenToolStripMenuItem.Size = new Size(157, 22);
            this.ladenToolStripMenuItem.Text = "Laden";
            this.ladenToolStripMenuItem.Click += new EventHandler(this.load_Click);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.Size = new Size(157, 22);
            this.speichernToolStripMenuItem.Text = "Speichern";
            this.speichernToolStripMenuItem.Click += new EventHandler(this.save_Click);
            // 
            // speichernUnterToolStripMenuItem
            // 
            this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
            this.speichernUnterToolStripMenuItem.Size = new Size(157, 22);
            this.speichernUnterToolStripMenuItem.Text = "Speichern unter";
            this.speichernUnterToolStripMenuItem.Click += new EventHandler(this.saveAs_Click);
            // 
            // überToolStripMenuItem
            // 
            this.überToolStripMenuItem.Name = "überToolStripMenuItem";
            this.überToolStripMenuItem.Size = new Size(44, 20);
            this.überToolStripMenuItem.Text = "Über";
            this.überToolStripMenuItem.Click += new EventHandler(this.überToolStripMenuItem_Click);
            // 
            // newFile
            // 
            this.newFile.Name = "newFile";
            this.newFile.Size = new Size(157, 22);
            this.newFile.Text = "Neu";
            this.newFile.Click += new EventHandler(this.newFile_Click);
            // 
            // load
            // 
            this.load.Name = "load";
            this.load.Size = new Size(157, 22);
            this.load.Text = "Laden";
            this.load.Click += new EventHandler(this.load_Click);
            // 
            // save
            // 
            this.save.Name = "save";
            this.save.Size = new Size(157, 22);
            this.save.Text = "Speichern";
            this.save.Click += new EventHandler(this.save_Click);
            // 
            // saveAs
            // 
            this.saveAs.Name = "saveAs";
            this.saveAs.Size = new Size(157, 22);
            this.saveAs.Text = "Speichern unter";
            this.saveAs.Click += new EventHandler(this.saveAs_Click);
            // 
            // dialog_load
            // 
            this.dialog_load.DefaultExt = "xml";
            this.dialog_load.Filter = "xml|*.xml";
            this.dialog_load.Title = "Laden";
            this.dialog_load.FileOk += new CancelEventHandler(this.dialog_load_FileOk);
            // 
            // dialog_save
            // 
            this.dialog_save.DefaultExt = "xml";
            this.dialog_save.Filter = "xml|*.xml";
            this.dialog_save.Title = "Speichern";
            this.dialog_save.FileOk += new CancelEventHandler(this.dialog_save_FileOk);
            // 
            // MageHelperForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(718, 373);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "main";
            this.Text = "Magehelper";
            this.FormClosing += new FormClosingEventHandler(this.MageHelperForm_FormClosing);
            this.Shown += new EventHandler(this.MageHelperForm_Shown);
            this.SizeChanged += new EventHandler(this.MageHelperForm_SizeChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pasp)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
