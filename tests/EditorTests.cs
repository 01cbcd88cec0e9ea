using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using a;
using Xunit;

namespace Geocalc.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: creates the form, fills its controls and runs
    /// its handlers. A modal window that a handler opens (the name prompt, a file dialog, the
    /// system chooser) is answered by a timer on the same thread, which fills it and presses its
    /// own OK handler, so the handler's code after ShowDialog runs as in the program.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>Runs the body on an STA thread and fails (instead of hanging) if a modal box stops it.</summary>
        internal static void OnSta(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(90)), "the work did not end (a message box is open?)");
            if (error != null) throw new Exception(error.Message, error);
        }

        internal static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(f.IsStatic ? null : o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Calls the private method name of o whose parameters accept args.</summary>
        internal static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(Any).Where(x => x.Name == name && x.GetParameters().Length == args.Length)
                .Where(x => x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok))
                .OrderByDescending(x => x.GetParameters().Select((p, i) => args[i] != null && p.ParameterType == args[i].GetType()).Count(ok => ok))
                .First();
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw new Exception(e.InnerException.Message, e.InnerException); }
        }

        /// <summary>Invokes the event handler name(sender, EventArgs.Empty) of the form.</summary>
        internal static void Press(object form, string handler) => Call(form, handler, form, EventArgs.Empty);

        /// <summary>When a window of type T is shown (modally) on this thread, answer runs on it once.</summary>
        internal static void WhenShown<T>(Action<T> answer, Func<T, bool> which = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        /// <summary>Answers the name prompt (ToolbarSet) with the name and its OK button.</summary>
        internal static void NamePrompt(string name) => WhenShown<ToolbarSet>(prompt =>
        {
            prompt.xg.Text = name;
            Press(prompt, "OkButton_Click");
        });

        /// <summary>Answers a file dialog (mono's own dialog form): types the path and presses its Open/Save button.</summary>
        internal static void FileDialog(FileDialog dialog, string path)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = (Form)typeof(CommonDialog).GetField("form", Any).GetValue(dialog);
                if (form == null || !form.Visible) return;
                timer.Stop();
                timer.Dispose();
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog)).PerformClick();
            };
            timer.Start();
        }

        internal static double Num(string s) => double.Parse(s.Trim().Replace(',', '.'), CultureInfo.InvariantCulture);

        /// <summary>Reads the program's angle text "N 55 30 00.16" (letter, degrees, minutes, seconds) as degrees.</summary>
        internal static double Dms(string text)
        {
            string[] p = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            double value = Num(p[1]) + Num(p[2]) / 60 + Num(p[3]) / 3600;
            return p[0] == "S" || p[0] == "W" ? -value : value;
        }

        internal static string Temp(string name) => Path.Combine(Path.GetTempPath(), "tedit_" + Guid.NewGuid().ToString("N") + "_" + name);
    }

    /// <summary>
    /// The editors of the tools menu (ellipsoids, datums and their checker, coordinate systems,
    /// МСК shift entries, the test calculator), the system chooser of the main window and the main
    /// window's manual recalculation. Expected values are published constants and PROJ results
    /// (cs2cs and cct of Debian proj-bin 9.1.1), written here as literals.
    /// </summary>
    public class EditorTests
    {
        private static XmlNode Settings(string path) => MethodToken.dataInitialized.DocumentElement.SelectSingleNode(path);

        /// <summary>
        /// Menu ru (Plugin): WGS 84 shows the published derived values; "Новый" adds a preset from
        /// the shown values under the prompted name; the added (custom) preset is edited and
        /// applied in place; "Удалить" removes it.
        /// </summary>
        [Fact]
        public void EllipsoidEditorShowsWgs84ValuesAndAddsEditsAndDeletesAPreset()
        {
            Ui.OnSta(() =>
            {
                Assert.True(Behind.Start());
                using (var editor = new Plugin())
                {
                    editor.comboBox1.SelectedIndex = editor.comboBox1.Items.IndexOf("WGS 84");
                    // NIMA TR8350.2: b = 6356752.3142 m, f = 1/298.257223563, e = 0.0818191908426,
                    // e' = 0.0820944379497.
                    Assert.Equal(6356752.3142, Ui.Num(editor.maxYCord.Text), 0.0001);
                    Assert.Equal(1 / 298.257223563, Ui.Num(editor.xcenter.Text), 1e-12);
                    Assert.Equal(0.0818191908426, Ui.Num(editor.squareObject.Text), 1e-12);
                    Assert.Equal(0.0820944379497, Ui.Num(editor.xenclave.Text), 1e-12);
                    Assert.False(editor.maxXCord.Enabled); // a built-in preset is locked

                    int count = editor.comboBox1.Items.Count;
                    Ui.NamePrompt("Мой эллипсоид");
                    Ui.Press(editor, "IndividualBtnPressed");
                    Assert.Equal(count + 1, editor.comboBox1.Items.Count);
                    Assert.Equal(count, editor.comboBox1.SelectedIndex);
                    Assert.Equal("Мой эллипсоид", editor.comboBox1.Text);
                    Assert.True(editor.maxXCord.Enabled); // the new preset is the user's own
                    XmlNode added = Settings("Ellipsoids").ChildNodes[count];
                    Assert.Equal(6378137.0, Ui.Num(added["SemiMajorAxis"].InnerText));
                    Assert.Equal("true", added["Custom"].InnerText);

                    // Edit to Krasovsky 1940 (a = 6378245 m, 1/f = 298.3: b = 6356863.0188 m).
                    editor.maxterninal.Text = "Изменённый";
                    editor.maxXCord.Text = "6378245";
                    editor.ycenter.Text = "298.3";
                    Assert.Equal(6356863.0188, Ui.Num(editor.maxYCord.Text), 0.0001);
                    MethodToken.dm = false;
                    Ui.Press(editor, "acceptingMouseInput");
                    Assert.True(MethodToken.dm);
                    Assert.Equal(new[] { "Мой эллипсоид", "Изменённый", "6378245", "298.3" },
                        new[] { added["Name"].InnerText, added["Caption"].InnerText, added["SemiMajorAxis"].InnerText, added["InverseFlattening"].InnerText });

                    Ui.Press(editor, "clearAll");
                    Assert.Equal(count, editor.comboBox1.Items.Count);
                    Assert.DoesNotContain("Мой эллипсоид", StubSet.BatchBuildPackage());
                }
            });
        }

        /// <summary>
        /// Menu rv (ProjectOptions): "Добавить" stores the shown datum under the prompted name and
        /// selects it; "Удалить" removes the chosen datum. (Edit and save: SettingsTests.)
        /// </summary>
        [Fact]
        public void DatumEditorAddsTheShownDatumUnderANewNameAndDeletesIt()
        {
            Ui.OnSta(() =>
            {
                Assert.True(Behind.Start());
                using (var editor = new ProjectOptions())
                {
                    int count = editor.zl.Items.Count;
                    editor.zl.SelectedIndex = editor.zl.Items.IndexOf("СК-95");
                    Ui.NamePrompt("СК-95 копия");
                    Ui.Press(editor, "OnAddClick");
                    Assert.Equal(count + 1, editor.zl.Items.Count);
                    Assert.Equal(count, editor.zl.SelectedIndex);
                    // GOST 32453-2017, СК-95 -> ПЗ-90.11, on Krasovsky 1940.
                    DockingPaneScope copy = ConfigFactory.BatchBuildPackage(count);
                    Assert.Equal("СК-95 копия", copy.dataInitialized);
                    Assert.Equal(new[] { 24.457, -130.784, -81.538, -0.00423, 0.00332, -0.13121, -0.228 },
                        new[] { copy.dc, copy.dd, copy.de, copy.df, copy.variableLength, copy.nameEnabled, copy.captionDisposed });
                    Assert.Equal(6378245.0, copy.db.di);
                    Assert.Equal(0, copy.da.dw);
                    Assert.True(copy.dg); // the user's own

                    MethodToken.dm = false;
                    Ui.Press(editor, "OnDeleteClick");
                    Assert.True(MethodToken.dm);
                    Assert.Equal(count, editor.zl.Items.Count);
                    Assert.Equal(0, editor.zl.SelectedIndex);
                    Assert.DoesNotContain("СК-95 копия", ConfigFactory.BatchBuildPackage());
                }
            });
        }

        /// <summary>
        /// The datum checker (MenuItemManager) opened from the datum editor shifts a point of the
        /// shown datum (СК-42, GOST 32453-2017 parameters) into ПЗ-90.11. PROJ (cct, the same seven
        /// parameters as a coordinate-frame Helmert): B 55°30' L 38°00' H 150 m ->
        /// B 55.500045662°, L 37.998148575°, H 154.979 m.
        /// </summary>
        [Fact]
        public void DatumCheckerShiftsAPointFromSk42ToPz9011LikeProj()
        {
            string[] shown = null;
            Ui.OnSta(() =>
            {
                Assert.True(Behind.Start());
                MethodStack.qm = ConfigFactory.BatchBuildPackage(3);
                using (var editor = new ProjectOptions())
                using (var checker = new MenuItemManager())
                {
                    editor.zl.SelectedIndex = editor.zl.Items.IndexOf("СК-42");
                    checker.Owner = editor;           // OnCheckClick: ShowDialog(this)
                    Ui.Call(checker, "BatchBuildPackage", checker, EventArgs.Empty); // Load
                    Ui.Get<TextBox>(checker, "firstInputTextBox").Text = "N 55 30 00.00";
                    Ui.Get<TextBox>(checker, "secondInputTextBox").Text = "E 38 00 00.00";
                    Ui.Get<TextBox>(checker, "thirdInputTextBox").Text = "150.00";
                    shown = new[] { "firstResultTextBox", "secondResultTextBox", "thirdResultTextBox", "firstDifferenceTextBox" }
                        .Select(n => Ui.Get<TextBox>(checker, n).Text).ToArray();
                }
            });
            Assert.Equal(55.500045662, Ui.Dms(shown[0]), 0.006 / 3600); // shown to 0.01"
            Assert.Equal(37.998148575, Ui.Dms(shown[1]), 0.006 / 3600);
            Assert.Equal(154.979, Ui.Num(shown[2]), 0.006);
            Assert.Equal((55.5 - 55.500045662) * 3600, Ui.Num(shown[3]), 0.001); // input minus result, arc seconds
        }
        /// <summary>
        /// Menu rw (ImageToken), user systems tab: the МСК-50 zone 1 key typed in (СК-42, lon0
        /// 35°29', FE 1 250 000, FN -5 712 900.566, k 1) is exported as ESRI WKT (.prj layout) and
        /// saved under the prompted name; the saved entry is selected and shown again.
        /// </summary>
        [Fact]
        public void SystemEditorExportsEsriWktAndSavesAUserSystemThatShowsAgain()
        {
            string prj = Ui.Temp("msk50-1.prj");
            string[] shown = null;
            XmlNode saved = null;
            Ui.OnSta(() =>
            {
                Assert.True(Behind.Start());
                using (var editor = new ImageToken())
                {
                    editor.tabControl.SelectedIndex = 1;
                    editor.ellipsoidComboBox.SelectedIndex = editor.ellipsoidComboBox.Items.IndexOf("СК-42"); // the datum
                    editor.angleTextBox1.Text = "N 00 00 00.00";
                    editor.angleTextBox2.Text = "E 35 29 00.00";
                    editor.valueTextBox1.Text = "1250000";
                    editor.variableLength.Text = "-5712900.566";
                    editor.valueTextBox3.Text = "1";
                    editor.descriptionTextBox.Text = "Московская область, западная зона";
                    Ui.FileDialog(Ui.Get<SaveFileDialog>(editor, "saveFileDialog"), prj);
                    Ui.Press(editor, "FormatPartition");

                    int count = editor.savedComboBox.Items.Count;
                    MethodToken.dm = false;
                    Ui.NamePrompt("МСК-50 зона 1 (моя)");
                    Ui.Press(editor, "DeleteProject");
                    Assert.True(MethodToken.dm);
                    Assert.Equal(count + 1, editor.savedComboBox.Items.Count);
                    Assert.Equal(count, editor.savedComboBox.SelectedIndex);
                    saved = editor.dataInitialized[count];
                    shown = new[] { editor.savedComboBox.Text, editor.angleTextBox1.Text, editor.angleTextBox2.Text, editor.valueTextBox1.Text,
                        editor.variableLength.Text, editor.valueTextBox3.Text, editor.descriptionTextBox.Text, editor.ellipsoidComboBox.Text };
                }
            });

            string wkt = File.ReadAllText(prj);
            File.Delete(prj);
            Assert.StartsWith("PROJCS[\"Geocalc_Transverse_Mercator\",GEOGCS[\"GCS_Geocalc\",DATUM[\"D_СК-42\",SPHEROID[\"Красовского 1940\",6378245,298.3]]," +
                "PRIMEM[\"Greenwich\",0.0],UNIT[\"Degree\",0.0174532925199433]],PROJECTION[\"Transverse_Mercator\"],", wkt);
            Assert.EndsWith(",UNIT[\"Meter\",1]]", wkt);
            var parameters = Regex.Matches(wkt, @"PARAMETER\[""(\w+)"",([-0-9.E]+)\]").Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value, m => Ui.Num(m.Groups[2].Value));
            Assert.Equal(5, parameters.Count);
            Assert.Equal(35 + 29 / 60.0, parameters["Central_Meridian"], 1e-12);
            Assert.Equal(0.0, parameters["Latitude_Of_Origin"]);
            Assert.Equal(1250000.0, parameters["False_Easting"]);
            Assert.Equal(-5712900.566, parameters["False_Northing"]);
            Assert.Equal(1.0, parameters["Scale_Factor"]);

            // The entry in the settings: CoordinateSystems/UserSystems/System with its Projection.
            Assert.Equal("UserSystems", saved.ParentNode.Name);
            Assert.Equal("0", saved.Attributes["DatumIndex"].Value);
            var key = (BookmarkList)ConfigDictionary.acz(saved).ds;
            Assert.Equal(35 + 29 / 60.0, key.filterHeader, 1e-9); // stored as text of 15 digits
            Assert.Equal(new[] { 0, 1250000, -5712900.566, 1 }, new[] { key.dataInitialized, key.container, key.optionsHeader, key.variableLength });
            // Shown again as typed (angles as degrees, minutes, seconds).
            Assert.Equal(new[] { "МСК-50 зона 1 (моя)", "N 00 00 00.00", "E 35 29 00.00" }, shown.Take(3));
            Assert.Equal(new[] { 1250000, -5712900.566, 1 }, shown.Skip(3).Take(3).Select(Ui.Num));
            Assert.Equal(new[] { "Московская область, западная зона", "СК-42" }, shown.Skip(6));
        }

        /// <summary>
        /// The angle format of the systems editor: format 1 turns the degrees-minutes-seconds text
        /// into decimal degrees and format 0 turns it back (hand: 35°29' = 35.48333...°).
        /// </summary>
        [Fact]
        public void SystemEditorAngleFormatSwitchesBetweenDmsAndDegrees()
        {
            string[] shown = new string[4];
            Ui.OnSta(() =>
            {
                Assert.True(Behind.Start());
                using (var editor = new ImageToken())
                {
                    editor.angleTextBox1.Text = "S 12 30 00.00";
                    editor.angleTextBox2.Text = "E 35 29 00.00";
                    editor.angleFormatComboBox.SelectedIndex = 1;
                    shown[0] = editor.angleTextBox1.Text;
                    shown[1] = editor.angleTextBox2.Text;
                    editor.angleFormatComboBox.SelectedIndex = 0;
                    shown[2] = editor.angleTextBox1.Text;
                    shown[3] = editor.angleTextBox2.Text;
                }
            });
            Assert.Equal(-12.5, Ui.Num(shown[0]), 1e-12);
            Assert.Equal(35 + 29 / 60.0, Ui.Num(shown[1]), 1e-12);
            Assert.Equal(new[] { "S 12 30 00.00", "E 35 29 00.00" }, shown.Skip(2));
        }

        /// <summary>
        /// "Импорт" on the user systems tab (DisposeMethod): the file's points listed by the import
        /// window (ToolbarToken), lines of unequal length, the first one chosen and OK; its two
        /// values fill the angle boxes.
        /// </summary>
        [Fact]
        public void SystemEditorImportFillsTheAngleBoxesFromTheChosenPoint()
        {
            string file = Ui.Temp("import.txt");
            File.WriteAllLines(file, new[] { "", "x", "x", "x", "x", "line_yx:GEOline_interval:",
                "pt 1: 55.75\t37.62", "pt 2: 55.76\t37.63", "pt 3: 55.77\t37.64", "pt 4: 55.785\t37.655" });
            string[] shown = null, names = null;
            Ui.OnSta(() =>
            {
                Assert.True(Behind.Start());
                using (var editor = new ImageToken())
                {
                    Ui.FileDialog(Ui.Get<OpenFileDialog>(editor, "openFileDialog"), file);
                    Ui.WhenShown<ToolbarToken>(import =>
                    {
                        var list = Ui.Get<ListBox>(import, "pointsListBox");
                        names = list.Items.Cast<object>().Select(i => i.ToString()).ToArray();
                        list.SelectedIndex = 0;
                        Ui.Press(import, "OnOkClick");
                    });
                    Ui.Press(editor, "DisposeMethod");
                    shown = new[] { editor.angleTextBox2.Text, editor.angleTextBox1.Text };
                }
            });
            File.Delete(file);
            Assert.Equal(new[] { "1", "2", "3", "4" }, names);
            Assert.Equal(new[] { "55.75", "37.62" }, shown);
        }

        /// <summary>
        /// "Применить" on the user systems tab (DisconnectLine): the saved СК-42 zone 7 system with
        /// B0 = N 00 00 00.00 is applied without a message, and an out-of-range B0 (95°) is refused
        /// with the parser's message and the editor's own, leaving the settings unchanged.
        /// </summary>
        [Fact]
        public void SystemEditorApplyAcceptsLatitudeZeroAndRefusesAnInvalidLatitude()
        {
            var boxes = new List<int>();
            var applied = new List<bool>();
            Ui.OnSta(() =>
            {
                Assert.True(Behind.Start());
                using (var editor = new ImageToken())
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    int shown = 0;
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            shown++;
                            box.Close();
                        }
                    };
                    timer.Start();
                    editor.tabControl.SelectedIndex = 1;
                    editor.savedComboBox.SelectedIndex = 0;
                    foreach (string latitude in new[] { "N 00 00 00.00", "N 95 00 00.00" })
                    {
                        editor.angleTextBox1.Text = latitude;
                        shown = 0;
                        MethodToken.dm = false;
                        Ui.Press(editor, "DisconnectLine");
                        boxes.Add(shown);
                        applied.Add(MethodToken.dm);
                    }
                }
            });
            Assert.Equal(new[] { 0, 2 }, boxes);
            Assert.Equal(new[] { true, false }, applied);
        }

        /// <summary>
        /// The test calculator (PathStack) opened from the zones tab with МСК-50 zone 2 (СК-42,
        /// lon0 38°29', FE 2 250 000, FN -5 712 900.566). cs2cs +ellps=krass +proj=tmerc:
        /// 55°45'N 37°37'E -> X 468276.0857, Y 2195577.5807; X 470000, Y 2196000 ->
        /// 55.7655289352°N 37.6230520254°E. A zone whose stored datum index is past the list gets
        /// the datum shown for it; a refused value box leaves both value boxes working.
        /// </summary>
        [Fact]
        public void TestCalculatorConvertsBothWaysInAZoneLikeCs2cs()
        {
            string[] shown = null;
            Ui.OnSta(() =>
            {
                Assert.True(Behind.Start());
                using (var editor = new ImageToken())
                using (var calculator = new PathStack())
                {
                    editor.regionComboBox.SelectedIndex = editor.regionComboBox.Items.IndexOf("Москва и Московская область");
                    int zone = editor.zoneComboBox.Items.IndexOf("МСК-50, зона 2");
                    ((XmlElement)editor.filterHeader[zone]).SetAttribute("DatumIndex", "99");
                    editor.zoneComboBox.SelectedIndex = zone;
                    Assert.Equal(editor.zoneEllipsoidComboBox.SelectedIndex.ToString(), editor.filterHeader[zone].Attributes["DatumIndex"].Value);
                    calculator.Owner = editor;       // HideMenuItem: ShowDialog(this)
                    Ui.Call(calculator, "BatchBuildPackage", calculator, EventArgs.Empty); // Load
                    var x = Ui.Get<TextBox>(calculator, "gridXTextBox");
                    var y = Ui.Get<TextBox>(calculator, "gridYTextBox");
                    string forwardX = x.Text, forwardY = y.Text;
                    x.Text = "470000.00";
                    y.Text = "2196000.00";
                    shown = new[] { forwardX, forwardY, Ui.Get<TextBox>(calculator, "latitudeTextBox").Text, Ui.Get<TextBox>(calculator, "longitudeTextBox").Text };
                    var source = Ui.Get<TextBox>(calculator, "sourceValueTextBox");
                    var converted = Ui.Get<TextBox>(calculator, "convertedValueTextBox");
                    source.Text = "x";
                    source.Text = "5";
                    Assert.Equal(5, Ui.Num(converted.Text));
                    converted.Text = "x";
                    converted.Text = "7";
                    Assert.Equal(7, Ui.Num(source.Text));
                }
            });
            Assert.Equal(468276.0857, Ui.Num(shown[0]), 0.006);
            Assert.Equal(2195577.5807, Ui.Num(shown[1]), 0.006);
            Assert.Equal(55.7655289352, Ui.Dms(shown[2]), 0.006 / 3600);
            Assert.Equal(37.6230520254, Ui.Dms(shown[3]), 0.006 / 3600);
        }

        /// <summary>Behind the licence check: settings with the chosen source and target, the main window and its Load handler.</summary>
        private static MethodStack Window(string[] source, string[] target)
        {
            Assert.True(Behind.Start());
            foreach (var (node, values) in new[] { ("Source", source), ("Target", target) })
                for (int i = 0; i < values.Length; i += 2)
                    ((XmlElement)Settings("Conversion/" + node)).SetAttribute(values[i], values[i + 1]);
            var window = new MethodStack();
            Ui.Press(window, "FindAssistant"); // Load
            return window;
        }

        /// <summary>
        /// The target chooser of the main window (button ry, PackageSerializer rb): region
        /// "Краснодарский край", zone "МСК-23, зона 2" and OK give the window the zone's key
        /// (published: lon0 40°59', FE 2 300 000, FN -4 511 057.628, k 1) on СК-42, and its summary.
        /// </summary>
        [Fact]
        public void ChooserSetsTheMainWindowTargetToTheChosenZone()
        {
            NetworkDesigner zone = null;
            DockingPaneScope datum = default(DockingPaneScope);
            string summary = null;
            Ui.OnSta(() =>
            {
                MethodStack window = Window(new[] { "Mode", "1", "SystemIndex", "0", "SystemDatum", "4" }, new[] { "Mode", "1", "SystemIndex", "0", "SystemDatum", "4" });
                Ui.WhenShown<PackageSerializer>(chooser =>
                {
                    chooser.hq.SelectedIndex = 0;
                    chooser.jh.SelectedIndex = chooser.jh.Items.IndexOf("Краснодарский край");
                    chooser.hn.SelectedIndex = chooser.hn.Items.IndexOf("МСК-23, зона 2");
                    Ui.Press(chooser, "OnPanelOkClick");
                }, chooser => chooser == window.rb);
                Ui.Call(window, "SelectResource");
                zone = Ui.Get<NetworkDesigner>(window, "qv");
                datum = Ui.Get<DockingPaneScope>(window, "qx");
                summary = Ui.Get<Label>(window, "sa").Text;
                window.Dispose();
            });
            Assert.Equal("МСК-23, зона 2", zone.filterHeader);
            var key = (BookmarkList)zone.ds;
            Assert.Equal("TM", key.cy);
            Assert.Equal(40 + 59 / 60.0, key.filterHeader, 1e-9);
            Assert.Equal(new[] { 0, 2300000, -4511057.628, 1 }, new[] { key.dataInitialized, key.container, key.optionsHeader, key.variableLength });
            Assert.Equal("СК-42", datum.dataInitialized);
            Assert.Contains("Краснодарский край", summary);
            Assert.Contains("МСК-23, зона 2", summary);
        }

        /// <summary>
        /// МСК shift entries (AspectFactory, menu item variableCollection): the values typed for an
        /// entry and saved are what the next opening of the window shows, and the settings keep
        /// them under the entry's own attributes.
        /// </summary>
        [Fact]
        public void ShiftEntrySavedIsShownByTheNextOpening()
        {
            string[] shown = null;
            XmlNode entry = null;
            Ui.OnSta(() =>
            {
                Assert.True(Behind.Start());
                using (var editor = new AspectFactory())
                {
                    Ui.Press(editor, "SelectResource"); // Load
                    editor.m.SelectedIndex = 1;
                    editor.n.Text = "12.5";
                    editor.o.Text = "-3.25";
                    editor.z.Text = "0.001";
                    editor.aj.Text = "1.0002";
                    editor.ak.Text = "0.9998";
                    editor.u.Text = "Поправка участка";
                    MethodToken.dm = false;
                    Ui.Press(editor, "HideMenuItem"); // Save
                    Assert.True(MethodToken.dm);
                }
                using (var editor = new AspectFactory())
                {
                    Ui.Press(editor, "SelectResource");
                    editor.m.SelectedIndex = 1;
                    shown = new[] { editor.m.Text, editor.n.Text, editor.o.Text, editor.z.Text, editor.aj.Text, editor.ak.Text, editor.u.Text };
                    entry = editor.dataInitialized[1];
                }
            });
            Assert.Equal("Сдвиг на 0.5 м (пример)", shown[0]);
            Assert.Equal(new[] { 12.5, -3.25, 0.001, 1.0002, 0.9998 }, shown.Skip(1).Take(5).Select(Ui.Num));
            Assert.Equal("Поправка участка", shown[6]);
            Assert.Equal(new[] { "12.5", "-3.25", "0.001", "0.9998", "1.0002", "Поправка участка" },
                new[] { "ShiftX", "ShiftY", "Rot", "ScaleX", "ScaleY", "Comment" }.Select(k => entry.Attributes[k].Value));
        }

        /// <summary>
        /// Manual recalculation of one point (button sl, ResolveAspect). Its licence gate refuses,
        /// so this makes its call past the gate with the window's own fields: source СК-42 Gauss-Krüger
        /// zone 7, target МСК-50 zone 2, both plane (the first branch, no key correction).
        /// cs2cs tmerc lon_0=39 x_0=7500000 -> tmerc lon_0=38°29' x_0=2250000 y_0=-5712900.566
        /// (krass): X 6180000 Y 7413000 -> X 466571.9589 Y 2195454.9652.
        /// </summary>
        [Fact]
        public void ManualRecalculationOfOnePointFromGaussKrugerToMsk50()
        {
            LineLoader result = null;
            Ui.OnSta(() =>
            {
                // Conversion/Source: user system "sk42-gk7"; Conversion/Target: zone 2 of region 0.
                Assert.True(Behind.Start());
                int gk7 = Settings("CoordinateSystems/UserSystems").ChildNodes.Cast<XmlNode>().ToList().FindIndex(n => n.Attributes["Id"].Value == "sk42-gk7");
                MethodStack window = Window(new[] { "Mode", "1", "SystemIndex", gk7.ToString(), "SystemDatum", "0", "SystemFilter", "0" },
                    new[] { "Mode", "0", "RegionIndex", "0", "ZoneIndex", "1", "ZoneDatum", "0", "ZoneFilter", "0" });
                Assert.Equal("СК-42, зона 7 Гаусса-Крюгера", Ui.Get<NetworkDesigner>(window, "qu").filterHeader);
                Assert.Equal("МСК-50, зона 2", Ui.Get<NetworkDesigner>(window, "qv").filterHeader);
                Ui.Get<TextBox>(window, "sb").Text = "6180000.00";
                Ui.Get<TextBox>(window, "sc").Text = "7413000.00";
                Ui.Get<TextBox>(window, "sd").Text = "0.00";
                // ResolveAspect past BitmapAttribute.DetachTemplate(): both systems are plane (ds set)
                // and the target is not Mercator, so the azimuths go in the order sc, sb.
                BitmapAttribute.aey();
                double y = new StoreAttribute(Ui.Get<TextBox>(window, "sc").Text).BatchBuildPackage();
                double x = new StoreAttribute(Ui.Get<TextBox>(window, "sb").Text).BatchBuildPackage();
                result = OptionsList.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref y), CommandEventArgs.BatchBuildPackage(ref x),
                    Ui.Get<TextBox>(window, "sd").Text, Ui.Get<NetworkDesigner>(window, "qu"), Ui.Get<NetworkDesigner>(window, "qv"),
                    Ui.Get<DockingPaneScope>(window, "qw"), Ui.Get<DockingPaneScope>(window, "qx"));
                window.Dispose();
            });
            Assert.Equal(466571.9589, result.dataInitialized, 0.03);
            Assert.Equal(2195454.9652, result.filterHeader, 0.03);
        }
    }
}
