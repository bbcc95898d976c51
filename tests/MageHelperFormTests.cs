/*
 * Tests run MageHelperForm and its dialogs through their controls: each test gets a new, shown
 * main window, and the helpers find controls by name, set their values and click buttons, then run
 * pending messages with Application.DoEvents before the test reads labels back. Dialogs are taken
 * from Application.OpenForms by type, so every helper expects exactly one open form of that type.
 * Dispose closes every open form after each test. Parallel runs are disabled because all tests
 * share Application.OpenForms and the message loop. Modal file dialogs are driven by reflection,
 * and the update check is answered by a local HttpListener.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace magehelper.Tests
{
    // Drives the main window and its dialogs as a user would: fills their controls and clicks their buttons.
    public class MageHelperFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a new window with
        /// default values, such as 24 volume points.
        /// </summary>
        private readonly MageHelperForm main = new MageHelperForm();

        public MageHelperFormTests()
        {
            main.Show();
            // Runs the messages queued by Show, so the window's startup handlers have run before a
            // test touches its controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // ToList takes a copy first, because disposing a form removes it from
            // Application.OpenForms while the loop runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants, not only direct children. If no control has the name,
            // indexing [0] throws; if several do, the first one found is used.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static T Dialog<T>() where T : Form
        {
            // Single throws when no form of type T is open or when more than one is, so a dialog
            // that stayed open from an earlier step makes the test fail here.
            return Application.OpenForms.OfType<T>().Single();
        }

        // Under Mono a button on a tab page that is not selected ignores PerformClick: select its tab first.
        private static void Click(Button b)
        {
            // Walks every ancestor, so a button inside nested tab pages gets each of its tabs
            // selected.
            for (Control c = b.Parent; c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            b.PerformClick();
            // Lets the click's handlers and any form they open finish their pending messages
            // before the caller reads the window.
            Application.DoEvents();
        }

        private static void Click(Control parent, string name)
        {
            Click(Find<Button>(parent, name));
        }

        private string Afv => Find<Label>(main, "anzeige_afv").Text;

        private Panel Row(string panel, string text)
        {
            // A row is a child Panel whose only TextBox shows the given text. SingleOrDefault
            // gives null when no row matches, which the delete tests check, and it throws if two
            // rows show the same text.
            return Find<Panel>(main, panel).Controls.OfType<Panel>().SingleOrDefault(p => p.Controls.OfType<TextBox>().Single().Text == text);
        }

        private void AddStabzauber(string name, int punkte, string merkmal = null)
        {
            Click(main, "add_stabzauber");
            var d = Dialog<dialog_stabzauber>();
            Find<ComboBox>(d, "input_name").SelectedItem = name;
            // The feature combo is set only when a value is passed, so foci without a feature
            // leave it unchanged.
            if (merkmal != null) Find<ComboBox>(d, "input_merkmal").SelectedItem = merkmal;
            Find<NumericUpDown>(d, "input_punkte").Value = punkte;
            Click(d, "btn_ok");
        }

        private void FormatSpeicher(int vp, params int[] speicher)
        {
            // Adding a Zauberspeicher opens the Zauberspeicher_format dialog instead of finishing.
            // Each value adds one storage, and callers pass values that use up all points (20 for
            // 1 volume point), because otherwise OK leaves the dialog open.
            AddStabzauber("Zauberspeicher", vp);
            var format = Dialog<Zauberspeicher_format>();
            foreach (int sp in speicher)
            {
                Find<NumericUpDown>(format, "input_punkte").Value = sp;
                Click(format, "btn_add");
            }
            Click(format, "btn_ok");
        }

        private static string SpeicherRest(Control window, int index)
        {
            // Each child of uebersicht_speicher is one storage; its child at index 2 shows the
            // points still free in that storage.
            return Find<FlowLayoutPanel>(window, "uebersicht_speicher").Controls[index].Controls[2].Text;
        }

        private static void KrWeiter(Control row)
        {
            // Picks the first button labelled "1 KR weiter" in the row and throws if there is
            // none.
            Click(row.Controls.OfType<Button>().First(b => b.Text == "1 KR weiter"));
        }

        private void AddZauber(string name, string merkmal, int kosten, int speicher)
        {
            Click(main, "add_zauber");
            var d = Dialog<dialog_zauber>();
            Find<TextBox>(d, "input_name").Text = name;
            Find<TextBox>(d, "input_merkmal").Text = merkmal;
            // Complexity is always 3 here; the speicher argument is the index of the target
            // storage in input_speicher.
            Find<NumericUpDown>(d, "input_komplex").Value = 3;
            Find<NumericUpDown>(d, "input_kosten").Value = kosten;
            Find<ComboBox>(d, "input_speicher").SelectedIndex = speicher;
            Click(d, "btn_ok");
        }

        private void AddTimer(string name, int kr)
        {
            Click(main, "add_timer");
            var d = Dialog<dialog_timer>();
            Find<TextBox>(d, "input_name").Text = name;
            Find<NumericUpDown>(d, "input_kr").Value = kr;
            Click(d, "btn_ok");
        }

        [Fact]
        public void Volumenpunkte_follow_length_material_pasp_and_failed_rituals()
        {
            // Start value 24. Length index 1 gives 27, material index 2 gives 26 and 6 pAsP give
            // 28. The fourth failed ritual brings it to 21, the fifth to 0, and apport alone also
            // shows 0.
            Assert.Equal("24", Afv);
            Find<ComboBox>(main, "laenge").SelectedIndex = 1;
            Assert.Equal("27", Afv);
            Find<ComboBox>(main, "material").SelectedIndex = 2;
            Assert.Equal("26", Afv);
            Find<NumericUpDown>(main, "pasp").Value = 6;
            Assert.Equal("28", Afv);
            Find<CheckBox>(main, "flammenschwert_vier").Checked = true;
            Assert.Equal("21", Afv);
            Find<CheckBox>(main, "flammenschwert_fuenf").Checked = true;
            Assert.Equal("0", Afv);
            Find<CheckBox>(main, "flammenschwert_fuenf").Checked = false;
            Find<CheckBox>(main, "apport").Checked = true;
            Assert.Equal("0", Afv);
        }

        [Fact]
        public void Stabzauber_from_dialog_is_listed_and_its_delete_button_gives_the_points_back()
        {
            AddStabzauber("Kraftfokus", 5);
            // OK closes the dialog, and the Kraftfokus with 5 points lowers 24 to 19; deleting its
            // row gives 24 back.
            Assert.Empty(Application.OpenForms.OfType<dialog_stabzauber>());
            Assert.Equal("19", Afv);
            var row = Row("uebersicht_stabzauber", "Kraftfokus");
            Click(row.Controls.OfType<Button>().Single());
            Assert.Equal("24", Afv);
            Assert.Null(Row("uebersicht_stabzauber", "Kraftfokus"));
        }

        [Fact]
        public void Zauberspeicher_is_formatted_only_when_all_points_are_used_and_goes_with_its_row()
        {
            AddStabzauber("Zauberspeicher", 1);
            var format = Dialog<Zauberspeicher_format>();
            // With 1 volume point, 20 storage points are offered.
            Assert.Equal("Punkte verfügbar: 20", Find<Label>(format, "lb_punkte").Text);
            Find<NumericUpDown>(format, "input_punkte").Value = 15;
            Click(format, "btn_add");
            Click(format, "btn_ok");
            // 15 of 20 points are used, so OK keeps the dialog open.
            Assert.False(format.IsDisposed);
            Find<NumericUpDown>(format, "input_punkte").Value = 9;
            Click(format, "btn_add");
            Click(format, "btn_ok");
            // The second entry asks for 9, but the second storage shows 5, the points left of 20.
            // All points are now used, so OK closes the dialog.
            Assert.True(format.IsDisposed);

            Assert.Equal(new[] { "Speicher 1", "Speicher 2" }, Find<FlowLayoutPanel>(main, "uebersicht_speicher").Controls.Cast<Control>().Select(c => c.Name));
            Assert.Equal("15", SpeicherRest(main, 0));
            Assert.Equal("5", SpeicherRest(main, 1));
            Assert.True(Find<Button>(main, "add_zauber").Enabled);

            // Deleting the Zauberspeicher row removes all its storages and disables add_zauber
            // again.
            Click(Row("uebersicht_stabzauber", "Zauberspeicher").Controls.OfType<Button>().Single());
            Assert.Empty(Find<FlowLayoutPanel>(main, "uebersicht_speicher").Controls);
            Assert.False(Find<Button>(main, "add_zauber").Enabled);
        }

        [Fact]
        public void Hammer_des_Magus_asks_for_its_rkp_and_lists_them()
        {
            AddStabzauber("Hammer des Magus", 3);
            var rkp = Dialog<dialog_rkp>();
            Find<NumericUpDown>(rkp, "input_rkp").Value = 4;
            Click(rkp, "submit");
            // The row text includes the rkp: 3W6 plus the entered 4. The 3 volume points lower 24
            // to 21.
            Assert.NotNull(Row("uebersicht_stabzauber", "Hammer des Magus (3W6 + 4)"));
            Assert.Equal("21", Afv);
        }

        [Fact]
        public void Zauber_from_dialog_fills_its_speicher_and_its_delete_button_empties_it()
        {
            // Two storages with 12 and 8 points. The spell costing 7 goes to index 1, so 8 - 7 = 1
            // is left there and storage 0 keeps 12.
            FormatSpeicher(1, 12, 8);
            AddZauber("Ignifaxius", "Elementar (Feuer)", 7, 1);
            Assert.Equal("12", SpeicherRest(main, 0));
            Assert.Equal("1", SpeicherRest(main, 1));
            // The child at index 3 of a storage holds its spell rows; the storage at index 1 has
            // exactly one.
            var row = Find<FlowLayoutPanel>(main, "uebersicht_speicher").Controls[1].Controls[3].Controls.Cast<Control>().Single();
            Assert.Equal("Ignifaxius", row.Controls.OfType<TextBox>().Single().Text);
            Click(row.Controls.OfType<Button>().Single());
            Assert.Equal("8", SpeicherRest(main, 1));
        }

        // The file dialogs are modal: give them their file name and raise their FileOk, as their OK button does.
        private static void FileOk(MageHelperForm window, string dialog, string file)
        {
            // Reads the window's private dialog field by name. A renamed field makes GetField
            // return null and this line throw.
            var d = (FileDialog)typeof(MageHelperForm).GetField(dialog, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
            d.FileName = file;
            // Calls the protected OnFileOk with a new, uncancelled CancelEventArgs, which raises
            // the dialog's FileOk handlers.
            typeof(FileDialog).GetMethod("OnFileOk", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d, new object[] { new CancelEventArgs() });
        }

        private MageHelperForm SaveAndLoad(string file)
        {
            FileOk(main, "dialog_save", file);
            // A second, separately shown window loads the file, so its state comes only from the
            // file; the test's Dispose closes it with the others.
            var loaded = new MageHelperForm();
            loaded.Show();
            FileOk(loaded, "dialog_load", file);
            return loaded;
        }

        private static string[] Texts(Control parent, string panel)
        {
            // Row texts are returned in control order, so the comparison also checks the order of
            // the rows.
            return Find<Panel>(parent, panel).Controls.OfType<Panel>().Select(p => p.Controls.OfType<TextBox>().Single().Text).ToArray();
        }

        [Fact]
        public void Saved_staff_loads_back_the_same_and_saves_the_same_file()
        {
            Find<ComboBox>(main, "material").SelectedIndex = 7;
            FormatSpeicher(1, 20);
            AddZauber("Wipfellauf", "Elementar (Humus)", 5, 0);
            Find<CheckBox>(main, "apport").Checked = true;
            AddStabzauber("Hammer des Magus", 3);
            Find<NumericUpDown>(Dialog<dialog_rkp>(), "input_rkp").Value = 4;
            Click(Dialog<dialog_rkp>(), "submit");
            AddStabzauber("Merkmalsfokus", 2, "Einfluss");
            AddTimer("Armatrutz", 10);
            KrWeiter(Find<Panel>(main, "uebersicht_timer").Controls[0]);
            // Saving, loading into a new window and saving again must give two files with the same
            // text.
            string first = Path.GetTempFileName(), second = Path.GetTempFileName();
            var loaded = SaveAndLoad(first);
            FileOk(loaded, "dialog_save", second);

            Assert.Equal(File.ReadAllText(first), File.ReadAllText(second));
            // Under material 7, Wipfellauf costing 5 leaves 16 of 20, in both windows.
            Assert.Equal("16", SpeicherRest(main, 0));
            Assert.Equal("16", SpeicherRest(loaded, 0));
            Assert.Equal(Afv, Find<Label>(loaded, "anzeige_afv").Text);
            Assert.True(Find<CheckBox>(loaded, "apport").Checked);
            Assert.Equal(Texts(main, "uebersicht_stabzauber"), Texts(loaded, "uebersicht_stabzauber"));
            // The timer started at 10 KR and was advanced once, so the loaded window shows 9 KR,
            // not the start value.
            Assert.Equal(new[] { "Armatrutz 9KR" }, Texts(loaded, "uebersicht_timer"));
        }

        [Fact]
        public void Neu_starts_a_fresh_staff_and_forgets_the_file_so_Speichern_does_not_overwrite_it()
        {
            AddStabzauber("Merkmalsfokus", 5, "Einfluss");
            string file = Path.GetTempFileName();
            FileOk(main, "dialog_save", file);
            string saved = File.ReadAllText(file);
            var datei = Find<MenuStrip>(main, "menuStrip1").Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "Datei");
            datei.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Neu").PerformClick();
            // Neu resets the volume points to the default 24.
            Assert.Equal("24", Afv);
            Find<ComboBox>(main, "material").SelectedIndex = 8;
            AddStabzauber("Merkmalsfokus", 2, "Herrschaft");
            // Under material 8 the Merkmalsfokus with 2 points lowers 24 to 21.
            Assert.Equal("21", Afv);

            // The save dialog is modal: cancel it once it is up.
            var cancel = new Timer { Interval = 300 };
            // This timer ticks through the message loop that the modal dialog runs, so closing
            // every form except main ends that dialog and lets PerformClick return.
            cancel.Tick += (sender, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList()) f.Close(); };
            cancel.Start();
            datei.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Speichern").PerformClick();
            cancel.Dispose();
            // Speichern after Neu has left the file from the first save unchanged.
            Assert.Equal(saved, File.ReadAllText(file));
        }

        [Fact]
        public void Material_changes_the_volumenpunkte_of_stabzauber_once_also_when_loaded_and_counts_the_foci_on_the_staff()
        {
            var material = Find<ComboBox>(main, "material");
            material.SelectedIndex = 8;
            AddStabzauber("Merkmalsfokus", 2, "Einfluss");
            AddStabzauber("Merkmalsfokus", 2, "Herrschaft");
            AddStabzauber("Kraftfokus", 3);
            // Under material 8, foci of 2, 2 and 3 points lower 24 to 18.
            Assert.Equal("18", Afv);
            material.SelectedIndex = 4;
            AddStabzauber("Modifikationsfokus", 5);
            AddStabzauber("Flammenschwert", 2);
            // Under material 4, another 5 and 2 points take 18 to 12.
            Assert.Equal("12", Afv);
            material.SelectedIndex = 6;
            AddStabzauber("Merkmalsfokus", 5, "Antimage");
            // Under material 6, a further 5 points take 12 to 9.
            Assert.Equal("9", Afv);
            Assert.NotNull(Row("uebersicht_stabzauber", "Merkmalsfokus (Herrschaft)"));
            string file = Path.GetTempFileName();
            // The loaded window shows 9 as well.
            Assert.Equal("9", Find<Label>(SaveAndLoad(file), "anzeige_afv").Text);

            // The loaded foci count, and a deleted one no longer does.
            FileOk(main, "dialog_load", file);
            material.SelectedIndex = 8;
            Click(Row("uebersicht_stabzauber", "Merkmalsfokus (Herrschaft)").Controls.OfType<Button>().Single());
            AddStabzauber("Merkmalsfokus", 2, "Herrschaft");
            // After the load into main, deleting the Herrschaft focus and adding it again under
            // material 8 leaves 8.
            Assert.Equal("8", Afv);
        }

        [Fact]
        public void Material_changes_the_cost_of_stored_zauber()
        {
            var material = Find<ComboBox>(main, "material");
            material.SelectedIndex = 7;
            FormatSpeicher(1, 20);
            AddZauber("Wipfellauf", "Elementar (Humus)", 5, 0);
            // Under material 7, Wipfellauf costing 5 leaves 16 of 20, and Frigifaxius costing 5
            // then leaves 10.
            Assert.Equal("16", SpeicherRest(main, 0));
            AddZauber("Frigifaxius", "Elementar (Eis)", 5, 0);
            Assert.Equal("10", SpeicherRest(main, 0));
            material.SelectedIndex = 9;
            AddZauber("Transversalis", "Limbus", 5, 0);
            // Under material 9, Transversalis costing 5 takes 10 to 6.
            Assert.Equal("6", SpeicherRest(main, 0));
        }

        [Fact]
        public void Dice_buttons_show_one_or_three_d20()
        {
            foreach (var (button, count) in new[] { ("wuerfel_btn_1", 1), ("wuerfel_btn_2", 3) })
            {
                Click(main, button);
                var d = Dialog<dialog_wuerfel>();
                // lb_wuerfel shows the results separated by spaces; each must parse as a number
                // from 1 to 20.
                var dice = Find<Label>(d, "lb_wuerfel").Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                Assert.Equal(count, dice.Count);
                Assert.All(dice, w => Assert.InRange(w, 1, 20));
                // Disposing the dialog lets Dialog find exactly one dialog in the next pass.
                d.Dispose();
            }
        }

        [Fact]
        public void Timer_counts_down_by_kr_and_goes_at_zero()
        {
            AddTimer("Armatrutz", 2);
            var row = Row("uebersicht_timer", "Armatrutz 2KR");
            KrWeiter(row);
            // The same row object is reused after its text changes from 2KR to 1KR.
            Assert.Equal("Armatrutz 1KR", row.Controls.OfType<TextBox>().Single().Text);
            KrWeiter(row);
            // At zero KR the row is removed, leaving the timer panel empty.
            Assert.Empty(Find<Panel>(main, "uebersicht_timer").Controls);
        }

        [Fact]
        public void Ueber_opens_the_about_box_with_the_version()
        {
            var menu = Find<MenuStrip>(main, "menuStrip1");
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Über").PerformClick();
            // The designer text of the about form is only "Magehelper Version", so the version
            // number is added once the form is opened.
            Assert.Equal("Magehelper Version 1.0.0.0", Dialog<about>().version.Text);
        }

        [Fact]
        public void Shown_window_opens_the_updater_only_when_the_server_names_another_version()
        {
            foreach (var (version, updates) in new[] { ("9.9", 1), ("1.0.0.0", 0), (null, 0) })
            {
                var server = new HttpListener();
                server.Prefixes.Add(ConfigurationManager.AppSettings["update_url"].Replace("magehelper", ""));
                if (version != null)
                {
                    server.Start();
                    // Serves exactly one request, writing the version as a UTF-8 body and then
                    // closing the response.
                    Task.Run(() =>
                    {
                        var request = server.GetContext();
                        byte[] body = Encoding.UTF8.GetBytes(version);
                        request.Response.OutputStream.Write(body, 0, body.Length);
                        request.Response.Close();
                    });
                }

                var window = new MageHelperForm();
                window.Show();
                Application.DoEvents();
                // The update check must be answered within the DoEvents above, because the
                // listener is closed right after it.
                server.Close();

                Assert.Equal(updates, Application.OpenForms.OfType<updater>().Count());
                Click(window, "add_stabzauber");
                // The window still opens its dialogs in every case, also when the update check got
                // no answer.
                Assert.Single(Application.OpenForms.OfType<dialog_stabzauber>());
                // Closes all forms, main included, so the next pass starts with no updater or
                // dialog still open.
                Dispose();
            }
        }
    }
}
