using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using a;
using Xunit;

namespace Geocalc.Tests
{
    /// <summary>
    /// The conversion tab: the Start button (FormatPartition) asks the licence and stops, so each
    /// test does what it does past that gate (the file list into rc, the chosen format's extension
    /// into rd) and runs the conversion worker's DoWork (the sx worker) on the main window. Source
    /// and target systems are chosen as the program keeps them: the Conversion section of the
    /// settings, read by the window's Load handler. Expected coordinates come from PROJ (cs2cs).
    /// </summary>
    public class ConversionTests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        // Conversion/Source and Conversion/Target: Mode 1 = a system of CoordinateSystems/UserSystems
        // (default settings: 0 sk42-gk7, 1 wgs84-utm37; 2 = the geographic WGS 84 system that
        // Window adds as a user would); Mode 0 = a zone of LocalSystems in a region (region 0,
        // zone 1 = МСК-50 зона 2). A GPX/KML source is read on the datum of the source system.
        private static readonly string[] Gk7 = { "Mode", "1", "SystemIndex", "0", "SystemDatum", "0", "SystemFilter", "0" };
        private static readonly string[] Utm37 = { "Mode", "1", "SystemIndex", "1", "SystemDatum", "4", "SystemFilter", "0" };
        private static readonly string[] Wgs84 = { "Mode", "1", "SystemIndex", "2", "SystemDatum", "4", "SystemFilter", "0" };
        private static readonly string[] Msk50Zone1 = { "Mode", "0", "RegionIndex", "0", "ZoneIndex", "0", "ZoneDatum", "0", "ZoneFilter", "0" };
        private static readonly string[] Msk50Zone2 = { "Mode", "0", "RegionIndex", "0", "ZoneIndex", "1", "ZoneDatum", "0", "ZoneFilter", "0" };

        // EPSG:4326 -> EPSG:32637 (cs2cs) of 55.7500/37.6200, 55.7510/37.6215, 55.7495/37.6230:
        // northing (X), easting (Y).
        private static readonly double[,] Utm37Points = { { 6179118.147, 413380.720 }, { 6179227.554, 413477.079 }, { 6179058.761, 413567.904 } };

        private static string Data(string name) => Path.Combine(TablesTests.Root, "tests", "data", name);

        /// <summary>A fresh folder per test (outputs are written beside the inputs).</summary>
        private static string Folder(string test)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conversion", test);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            return Directory.CreateDirectory(dir).FullName;
        }

        /// <summary>Copies sample files into the test's fresh folder.</summary>
        private static string[] Inputs(string[] names, [CallerMemberName] string test = "")
        {
            string dir = Folder(test);
            return names.Select(n => { string p = Path.Combine(dir, n); File.Copy(Data(n), p); return p; }).ToArray();
        }

        /// <summary>Runs the body on an STA thread and fails (instead of hanging) if a modal box stops it.</summary>
        private static void OnSta(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(60)))
            {
                // Close what it left open (a message box) so later tests do not run beside it.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.BeginInvoke(new Action(form.Close));
                thread.Join(TimeSpan.FromSeconds(10));
                Assert.True(false, "the work did not end (a message box was open)");
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        private static object Field(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>Invokes the private event handler name(object, TArgs) of o.</summary>
        private static void Handler<TArgs>(object o, string name, object sender, TArgs args) where TArgs : EventArgs =>
            o.GetType().GetMethod(name, Any, null, new[] { typeof(object), typeof(TArgs) }, null).Invoke(o, new object[] { sender, args });

        /// <summary>
        /// Behind the licence check: settings from a clean file plus a user system "WGS 84 (B, L)"
        /// (no projection: geographic), the chosen systems written into Conversion/Source and
        /// Conversion/Target, then the main window and its Load handler.
        /// </summary>
        private static MethodStack Window(string[] source, string[] target)
        {
            Assert.True(Behind.Start());
            XmlElement root = MethodToken.dataInitialized.DocumentElement;
            XmlNode systems = root.SelectSingleNode("CoordinateSystems/UserSystems");
            Assert.Equal(2, systems.ChildNodes.Count);
            systems.InnerXml += "<System Id=\"wgs84-bl\" Caption=\"WGS 84 (B, L)\" Comment=\"\" DatumIndex=\"4\">"
                + "<Projection Name=\"\" Lat0=\"0\" Lon0=\"0\" FalseEasting=\"0\" FalseNorthing=\"0\" ScaleFactor=\"1\" /></System>";
            XmlNode conversion = root.SelectSingleNode("Conversion");
            foreach (var (node, values) in new[] { ("Source", source), ("Target", target) })
                for (int i = 0; i < values.Length; i += 2)
                    ((XmlElement)conversion.SelectSingleNode(node)).SetAttribute(values[i], values[i + 1]);
            var window = new MethodStack();
            Handler(window, "FindAssistant", window, EventArgs.Empty);   // Load
            return window;
        }

        /// <summary>
        /// The window with the chosen systems, then what FormatPartition does past its licence gate
        /// (rc = the listed files, rd = the chosen format's extension) and the sx worker's DoWork.
        /// Returns the results list (su).
        /// </summary>
        private static List<string> Run(string[] source, string[] target, string extension, string[] files, Action<MethodStack> before = null)
        {
            List<string> results = null;
            OnSta(() =>
            {
                using (MethodStack window = Window(source, target))
                {
                    before?.Invoke(window);
                    ((List<string>)Field(window, "rc")).AddRange(files);
                    window.GetType().GetField("rd", Any).SetValue(window, extension);
                    Handler(window, "FindAssistant", Field(window, "sx"), new DoWorkEventArgs(null));
                    results = ((ListBox)Field(window, "su")).Items.Cast<object>().Select(x => x.ToString()).ToList();
                }
            });
            return results;
        }

        /// <summary>The "name TAB X TAB Y" lines of a text export (header and blank separator lines skipped).</summary>
        private static List<string[]> Rows(string file) =>
            File.ReadAllLines(file).Skip(1).Where(l => l.Trim().Length > 0).Select(l => l.Split('\t')).ToList();

        /// <summary>Names 1, 2, 3 with the UTM 37 coordinates of the three sample points, to 3 cm.</summary>
        private static void AssertUtm37Rows(string file)
        {
            Assert.True(File.Exists(file), "no text output written");
            List<string[]> rows = Rows(file);
            Assert.Equal(new[] { "1", "2", "3" }, rows.Select(r => r[0]));
            Near(Utm37Points, rows.Select(r => new[] { Num(r[1]), Num(r[2]) }).ToList(), 0.03);
        }

        private static void Near(double[,] expected, IList<double[]> actual, double tolerance)
        {
            Assert.Equal(expected.GetLength(0), actual.Count);
            for (int i = 0; i < actual.Count; i++)
                for (int j = 0; j < 2; j++)
                    Assert.InRange(actual[i][j], expected[i, j] - tolerance, expected[i, j] + tolerance);
        }

        private static double[] XY(netDxf.Vector2 v) => new[] { v.X, v.Y };

        private static double Num(string s) => double.Parse(s, CultureInfo.InvariantCulture);

        [Fact]
        public void GpxTrackInWgs84ConvertsToTextInUtmZone37()
        {
            string[] gpx = Inputs(new[] { "track.gpx" });
            Assert.Equal(new[] { gpx[0] + ".txt" }, Run(Utm37, Utm37, ".txt", gpx));
            AssertUtm37Rows(gpx[0] + ".txt");
        }

        [Fact]
        public void KmlLineIsReadAndItsVerticesTakeTheNamesOfPointPlacemarks()
        {
            // One contour (the LineString); the three Point placemarks name its vertices.
            string[] kml = Inputs(new[] { "track.kml" });
            Run(Utm37, Utm37, ".txt", kml);
            AssertUtm37Rows(kml[0] + ".txt");
        }

        [Fact]
        public void TextPointsBecomeADxfPolylineThatReadsBack()
        {
            string[] txt = Inputs(new[] { "points.txt" });
            Run(Utm37, Utm37, ".dxf", txt);

            netDxf.DxfDocument dxf = netDxf.DxfDocument.Load(txt[0] + ".dxf");
            Assert.NotNull(dxf);
            netDxf.Entities.LwPolyline ring = Assert.Single(dxf.LwPolylines);
            Assert.Same(dxf.Layers["0"], ring.Layer);
            // CAD X is the easting (Y column), CAD Y the northing (X column).
            Near(new[,] { { 413380.72, 6179118.15 }, { 413477.08, 6179227.55 }, { 413567.90, 6179058.76 } },
                ring.Vertexes.Select(v => XY(v.Position)).ToList(), 0.01);
        }

        [Fact]
        public void TextIsRecalculatedInPlaceFromGaussKrugerZone7ToMsk50Zone2()
        {
            string[] txt = Inputs(new[] { "gk7.txt" });
            File.AppendAllText(txt[0], "\r\n"); // a blank last line is copied as it stands
            Assert.Equal(new[] { txt[0] + ".txt" }, Run(Gk7, Msk50Zone2, ".txt", txt));

            // The header and the names stay; X (northing) and Y (easting) as cs2cs gives them.
            Assert.Equal(File.ReadAllLines(txt[0])[0], File.ReadAllLines(txt[0] + ".txt")[0]);
            List<string[]> rows = Rows(txt[0] + ".txt");
            Assert.Equal(new[] { "1", "2", "3" }, rows.Select(r => r[0]));
            Near(new[,] { { 468273.475, 2195786.892 }, { 468383.634, 2195882.468 }, { 468215.466, 2195974.579 } },
                rows.Select(r => new[] { Num(r[1]), Num(r[2]) }).ToList(), 0.02);
        }

        [Fact]
        public void DxfIsRecalculatedFromGaussKrugerZone7ToMsk50Zone2KeepingLayers()
        {
            string[] dxfIn = Inputs(new[] { "gk7.dxf" });
            Assert.Equal(new[] { dxfIn[0] + ".dxf" }, Run(Gk7, Msk50Zone2, ".dxf", dxfIn));

            netDxf.DxfDocument dxf = netDxf.DxfDocument.Load(dxfIn[0] + ".dxf");
            Assert.NotNull(dxf);
            // cs2cs: tmerc lon_0=39 x_0=7500000 krass -> tmerc lon_0=38.48333333333 x_0=2250000
            // y_0=-5712900.566 krass (CAD X = easting, CAD Y = northing).
            var expected = new[,] { { 2195786.892, 468273.475 }, { 2195882.468, 468383.634 }, { 2195974.579, 468215.466 } };
            netDxf.Entities.LwPolyline ring = Assert.Single(dxf.LwPolylines);
            Assert.Same(dxf.Layers["PARCEL"], ring.Layer);
            Near(expected, ring.Vertexes.Select(v => XY(v.Position)).ToList(), 0.03);
            netDxf.Entities.Point mark = Assert.Single(dxf.Points);
            Assert.Same(dxf.Layers["MARKS"], mark.Layer);
            Near(new[,] { { expected[0, 0], expected[0, 1] } }, new[] { new[] { mark.Position.X, mark.Position.Y } }, 0.03);
        }

        /// <summary>
        /// The DXF reader hands CAD X (easting) and CAD Y (northing) to the conversion in the order
        /// the text reader does: a UTM 37 outline read into МСК-50 zone 1 text gives the points it
        /// was made from (X northing, Y easting).
        /// </summary>
        [Fact]
        public void DxfInUtmZone37IsReadIntoTextInMsk50Zone1()
        {
            string[] dxf = Inputs(new[] { "utm37.dxf" });
            Assert.Equal(new[] { dxf[0] + ".txt" }, Run(Utm37, Msk50Zone1, ".txt", dxf));
            Near(new[,] { { 470100.50, 1310200.25 }, { 470150.00, 1310260.75 }, { 470090.10, 1310300.00 } },
                Rows(dxf[0] + ".txt").Select(r => new[] { Num(r[1]), Num(r[2]) }).ToList(), 0.01);
        }

        /// <summary>
        /// "Указать столбцы координат" on a listed text file (GenerateActivator): the column window
        /// opens on it, the columns are chosen in its three boxes and its check button accepts them;
        /// the conversion then reads the points from those columns (here Y, name, X).
        /// </summary>
        [Fact]
        public void ColumnsChosenInTheColumnWindowAreTheOnesTheTextReaderUses()
        {
            string file = Path.Combine(Folder(nameof(ColumnsChosenInTheColumnWindowAreTheOnesTheTextReaderUses)), "columns.txt");
            File.WriteAllLines(file, File.ReadAllLines(Data("gk7.txt")).Select(l => l.Split('\t')).Select(c => c[2] + "\t" + c[0] + "\t" + c[1]));
            Run(Gk7, Msk50Zone2, ".dxf", new[] { file }, window =>
            {
                var list = (ListBox)Field(window, "us");
                list.Items.Add(file);
                window.GetType().GetField("filterID", Any).SetValue(window, 0);
                EventHandler choose = null;
                choose = (sender, e) =>
                {
                    VectorStack columns = Application.OpenForms.OfType<VectorStack>().FirstOrDefault();
                    if (columns == null) return;
                    Application.Idle -= choose;
                    ((ComboBox)Field(columns, "areaComboBox")).SelectedIndex = 1;
                    ((ComboBox)Field(columns, "mcComboBox")).SelectedIndex = 2;
                    ((ComboBox)Field(columns, "spComboBox")).SelectedIndex = 0;
                    Handler(columns, "CheckFileButton_Click", columns, EventArgs.Empty);
                };
                Application.Idle += choose;
                Handler(window, "GenerateActivator", window, EventArgs.Empty);
            });

            netDxf.DxfDocument dxf = netDxf.DxfDocument.Load(file + ".dxf");
            Assert.NotNull(dxf);
            Near(new[,] { { 2195786.892, 468273.475 }, { 2195882.468, 468383.634 }, { 2195974.579, 468215.466 } },
                Assert.Single(dxf.LwPolylines).Vertexes.Select(v => XY(v.Position)).ToList(), 0.03);
        }

        /// <summary>
        /// A geographic target writes the angle format chosen in the format dialog (rj, rk,
        /// syncObjectEnabled, as its OK leaves them): with "Направление", latitudes take N/S and
        /// longitudes E/W. 55.75 = 55°45'00.00", 37.62 = 37°37'12.00".
        /// </summary>
        [Fact]
        public void GeographicTextExportWritesTheChosenAngleFormatWithDirectionLetters()
        {
            string[] gpx = Inputs(new[] { "track.gpx" });
            Run(Wgs84, Wgs84, ".txt", gpx, window =>
            {
                window.GetType().GetField("rj", Any).SetValue(window, "Г°ММ'СС.С\"");
                window.GetType().GetField("rk", Any).SetValue(window, true);
                window.GetType().GetField("syncObjectEnabled", Any).SetValue(window, 2);
            });
            Assert.Equal(new[] { "1", "N 55°45'00.00\"", "E 37°37'12.00\"" }, Rows(gpx[0] + ".txt")[0]);
        }

        /// <summary>
        /// The download tab's save of a quarter and a parcel to DXF (aeh, through the tz worker's
        /// DetachTemplate(list, file)): each kind on its own layer, closed outlines with the
        /// vertices as given (CAD X = second coordinate), the cadastral numbers as labels on one
        /// shared label layer. Geographic source and target, so no recalculation.
        /// </summary>
        [Fact]
        public void DownloadedQuarterAndParcelAreSavedToDxfOnLayersWithTheirNumbers()
        {
            Func<string, double[,], BuilderStream> block = (number, ring) =>
            {
                var contour = new DatabaseLayout();
                for (int i = 0; i < ring.GetLength(0); i++)
                    contour.dataInitialized.Add(new LineLoader { dataInitialized = ring[i, 0], filterHeader = ring[i, 1] });
                var b = new BuilderStream { zv = number };
                b.zy.Add(contour);
                return b;
            };
            var blocks = new List<BuilderStream>
            {
                block("50:21:0110111:15", new[,] { { 55.7500, 37.6200 }, { 55.7510, 37.6200 }, { 55.7510, 37.6215 }, { 55.7500, 37.6215 } }),
                block("50:21:0110111", new[,] { { 55.7490, 37.6190 }, { 55.7520, 37.6190 }, { 55.7520, 37.6230 }, { 55.7490, 37.6230 } }),
            };
            string file = Path.Combine(Folder(nameof(DownloadedQuarterAndParcelAreSavedToDxfOnLayersWithTheirNumbers)), "download.dxf");
            OnSta(() =>
            {
                using (MethodStack window = Window(Wgs84, Wgs84))
                    window.GetType().GetMethod("DetachTemplate", Any, null, new[] { typeof(List<BuilderStream>), typeof(string) }, null)
                        .Invoke(window, new object[] { blocks, file });
            });

            netDxf.DxfDocument dxf = netDxf.DxfDocument.Load(file);
            Assert.NotNull(dxf);
            Assert.Equal(2, dxf.LwPolylines.Count);
            netDxf.Entities.LwPolyline outline = dxf.LwPolylines.Single(p => p.Vertexes[0].Position.X == 37.6200);
            Assert.True(outline.IsClosed);
            Near(new[,] { { 37.6200, 55.7500 }, { 37.6200, 55.7510 }, { 37.6215, 55.7510 }, { 37.6215, 55.7500 } },
                outline.Vertexes.Select(v => XY(v.Position)).ToList(), 1e-9);
            Assert.NotSame(dxf.LwPolylines[0].Layer, dxf.LwPolylines[1].Layer);
            Assert.Equal(new[] { "50:21:0110111", "50:21:0110111:15" }, dxf.MTexts.Select(t => t.Value).OrderBy(v => v));
            Assert.Same(dxf.MTexts[0].Layer, dxf.MTexts[1].Layer);
            Assert.DoesNotContain(dxf.MTexts[0].Layer, dxf.LwPolylines.Select(p => p.Layer));
        }

        [Fact]
        public void AFileTheConverterCannotReadIsSkippedWithoutOutputAndTheRunGoesOn()
        {
            string[] files = Inputs(new[] { "broken.gpx", "track.gpx" });
            Assert.Equal(new[] { files[1] + ".txt" }, Run(Utm37, Utm37, ".txt", files));
            Assert.False(File.Exists(files[0] + ".txt"));
        }

        /// <summary>
        /// The angle format dialog (ContextHelper) and its sample, built by StoreAttribute: the DMS
        /// layouts, decimals, and sign versus direction letter; and StoreAttribute's reading of
        /// angle text (the text reader's parser). Expected texts are worked out by hand:
        /// 55.7522° = 55°45'07.92" (0.7522 * 3600 = 2707.92" = 45' 7.92").
        /// </summary>
        [Fact]
        public void AngleFormatsLayoutsDecimalsSignAndDirection()
        {
            var shown = new List<string>();
            OnSta(() =>
            {
                using (var dialog = new ContextHelper("Г°ММ'СС.С\"", true, 2))
                {
                    FieldInfo sample = typeof(ContextHelper).GetField("dataInitialized", Any);
                    sample.SetValue(dialog, 55.7522);
                    var box = (ComboBox)Field(dialog, "os");
                    var decimals = (NumericUpDown)Field(dialog, "pb");
                    Func<string> text = () => ((Label)Field(dialog, "ox")).Text;
                    Handler(dialog, "BatchBuildPackage", dialog, EventArgs.Empty); // Load
                    shown.Add(text());                                              // "Направление"
                    ((RadioButton)Field(dialog, "container")).Checked = true;       // "Знак"
                    shown.Add(text());
                    sample.SetValue(dialog, -55.7522);
                    decimals.Value = 1;
                    shown.Add(text());
                    box.SelectedItem = "Г ММ СС.С";                                // decimals reset to 4
                    shown.Add(text());
                    box.SelectedItem = "Г ММ.М";
                    shown.Add(text());
                    ((RadioButton)Field(dialog, "filterHeader")).Checked = true;    // hyphen separator
                    shown.Add(text());
                    box.SelectedItem = "Г.Г";                                       // decimals reset to 8
                    shown.Add(text());
                }
            });
            Assert.Equal(new[]
            {
                "N 55°45'07.92\"", "55°45'07.92\"", "-55°45'07.9\"", "-55 45 07.9200", "-55 45.1320", "-55-45.1320", "-55.75220000",
            }, shown);

            Func<string, double> read = t => { var s = new StoreAttribute(t); Assert.True(s.xn, t); return s.BatchBuildPackage(); };
            Assert.Equal(55.7522, read("55°45'07.92\""), 9);
            Assert.Equal(-37.6215, read("-37 37 17.40"), 9);
            Assert.Equal(55.7522, read("N 55-45-07.92"), 9);
            Assert.Equal(55.752, read("55 45.12"), 9);
            Assert.False(new StoreAttribute("55°45'x").xn);
        }
    }
}
