using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using a;
using Xunit;

namespace Geocalc.Tests
{
    /// <summary>
    /// The download tab (tab ua, worker tz) against the public cadastral map stand-in (stubs/pkk,
    /// data stubs/pkk/parcels.json: quarter 50:21:0110101, parcels :101-:105, :104 with status 07).
    /// Its Start (DisposeMethod) asks the licence and stops, so the tests do what it does past that
    /// gate. The map image of aej needs Graphics.EnumerateMetafile, which mono lacks, so no test
    /// goes through aej; the geometry comes from the service's JSON (the quarter query).
    /// </summary>
    public class DownloadTests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private const string Quarter = "50:21:0110101";

        /// <summary>Runs the body on an STA thread and fails (instead of hanging) if a modal box stops it.</summary>
        internal static void OnSta(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the work did not end (a message box is open?)");
            if (error != null) throw new Exception(error.Message, error);
        }

        internal static object Field(object o, string name) => typeof(MethodStack).GetField(name, Any).GetValue(o);
        private static void Set(object o, string name, object value) => typeof(MethodStack).GetField(name, Any).SetValue(o, value);
        private static object Call(object o, string name, Type[] types, params object[] args)
        {
            try { return typeof(MethodStack).GetMethod(name, Any, null, types, null).Invoke(o, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>Behind the licence check: settings from a clean file (changed by edit), the main window, its Load handler.</summary>
        internal static MethodStack Window(Action<XmlElement> edit = null)
        {
            Assert.True(Behind.Start());
            edit?.Invoke(MethodToken.dataInitialized.DocumentElement);
            var window = new MethodStack();
            Call(window, "FindAssistant", new[] { typeof(object), typeof(EventArgs) }, window, EventArgs.Empty);
            Assert.NotEqual(IntPtr.Zero, window.Handle); // the worker code reports to the window through Invoke
            return window;
        }

        /// <summary>
        /// Start with two numbers in the list: DisposeMethod puts the list into qo, the output path
        /// into rh and the format's extension into rd, and runs tz. A Stop (CancelAsync) is already
        /// pending, so the worker announces its first number and stops before fetching it.
        /// </summary>
        [Fact]
        public void DownloadWorkerTakesTheListedNumbersAndStopsAtTheFirstOnCancel()
        {
            OnSta(() =>
            {
                MethodStack window = Window();
                var numbers = (RichTextBox)Field(window, "vg");
                numbers.Text = "50:21:0110101:102\n50:21:0110101:101";
                Set(window, "qo", numbers.Text);
                Set(window, "rh", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "download"));
                Set(window, "rd", ".txt");
                MethodStack.ri = "";
                var tz = (BackgroundWorker)Field(window, "tz");
                tz.CancelAsync();
                Call(window, "BatchBuildPackage", new[] { typeof(object), typeof(DoWorkEventArgs) }, tz, new DoWorkEventArgs(null));

                // The numbers are taken in sorted order; the first one is announced, then the run ends as cancelled.
                Assert.Equal("50:21:0110101:101", MethodStack.ri);
                Assert.Equal("Обработка файла: 50:21:0110101:101", ((Label)Field(window, "un")).Text);
                Assert.True((bool)Field(window, "re"));
            });
        }

        /// <summary>
        /// The paged batch lookup (ViewList over the static lookup of MethodStack.MapLookup, as MemoryLayout
        /// and ael use it), two numbers a page: each found parcel carries its number and attributes,
        /// and its extent's centre. A parcel with status 07 is left out; numbers the map lacks are
        /// simply not found (a page of only unknown numbers is split and asked again), with no
        /// error and nothing queued for a repeat.
        /// </summary>
        [Fact]
        public void BatchLookupGivesTheKnownParcelsWithTheirAttributes()
        {
            OnSta(() =>
            {
                MethodStack window = Window();
                MethodStack.qp.Clear();
                var tz = (BackgroundWorker)Field(window, "tz");
                bool cancelled = false;
                var numbers = new List<string> { "50:21:0110101:101", "50:21:0110101:102", "50:21:0110101:104", "50:21:0110101:997", "50:21:0110101:998", "50:21:0110101:999" };
                List<BuilderStream> found = new MethodStack.ViewList(numbers, 0, 2, window, tz, ref cancelled).BatchBuildDomain();

                Assert.Equal(new[] { "50:21:0110101:101", "50:21:0110101:102" }, found.Select(p => p.zv));
                Assert.Empty(MethodStack.qp);
                // parcels.json: status, area, address; PKK_ID is the number without leading zeros.
                Assert.Equal(new object[] { "06", 2000, "Московская область, Ленинский район, г. Видное, ул. Садовая, уч. 1", "50:21:110101:101" },
                    new[] { found[0].zx[0], found[0].zx[3], found[0].zx[5], found[0].zx[13] });
                Assert.Equal(new object[] { "01", 2021, "Московская область, Ленинский район, г. Видное, ул. Садовая, уч. 3", "50:21:110101:102" },
                    new[] { found[1].zx[0], found[1].zx[3], found[1].zx[5], found[1].zx[13] });
                Assert.All(found, p => Assert.True(p.aag && !p.aae)); // parcels with borders, not buildings
                // Centre of the ring's extent (x = easting in filterHeader, y = northing in dataInitialized).
                Assert.Equal(4197704.11, found[0].dataInitialized.filterHeader, 6);
                Assert.Equal(7469807.47, found[0].dataInitialized.dataInitialized, 6);
                Assert.Equal(4197775.27, found[1].dataInitialized.filterHeader, 6);
                Assert.Equal(7469807.735, found[1].dataInitialized.dataInitialized, 6);
            });
        }

        /// <summary>
        /// A quarter by its number (ael): its ring comes from the quarter query (JSON, no map
        /// image). Saved through MethodStack.Conversion (as the tz worker saves its results) as text (aeg)
        /// and as DXF (aeh), recalculated from the map's Web Mercator (the service system, added
        /// as a user system and chosen as source) into UTM zone 37. Expected: cs2cs EPSG:3857
        /// EPSG:32637 of the quarter's ring in parcels.json (X = northing, Y = easting); within
        /// 0.3 m, as the program takes Web Mercator points on its pivot datum ПЗ-90.11 (no shift
        /// for a Mercator source, OptionsList.cs), about 0.2 m from WGS 84 here.
        /// </summary>
        [Fact]
        public void QuarterFromTheMapIsSavedAsTextAndDxfInUtmZone37()
        {
            var expected = new[,] { { 6156984.062, 418502.661 }, { 6157084.064, 418502.514 }, { 6157088.049, 418664.929 }, { 6157081.970, 418777.053 }, { 6156975.950, 418778.098 }, { 6156974.647, 418632.763 }, { 6156984.062, 418502.661 } };
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "download");
            Directory.CreateDirectory(folder);
            string text = Path.Combine(folder, "dl_quarter.txt"), dxf = Path.Combine(folder, "dl_quarter.dxf");
            File.Delete(text);
            File.Delete(dxf);
            OnSta(() =>
            {
                MethodStack window = Window(settings =>
                {
                    XmlNode users = settings.SelectSingleNode("CoordinateSystems/UserSystems");
                    users.AppendChild(settings.SelectSingleNode("ServiceSystems/System").CloneNode(true));
                    List<string> ids = users.SelectNodes("System").Cast<XmlElement>().Select(n => n.GetAttribute("Id")).ToList();
                    var source = (XmlElement)settings.SelectSingleNode("Conversion/Source");
                    source.SetAttribute("Mode", "1"); source.SetAttribute("SystemIndex", (ids.Count - 1).ToString()); source.SetAttribute("SystemDatum", "6");
                    var target = (XmlElement)settings.SelectSingleNode("Conversion/Target");
                    target.SetAttribute("Mode", "1"); target.SetAttribute("SystemIndex", ids.IndexOf("wgs84-utm37").ToString()); target.SetAttribute("SystemDatum", "4");
                });
                Array.Clear(MethodStack.qn, 0, MethodStack.qn.Length); // no related objects: their identify query is a separate matter
                foreach (string file in new[] { text, dxf })
                {
                    var quarter = (List<BuilderStream>)Call(window, "ael", new[] { typeof(string), typeof(int) }, Quarter, 0);
                    BuilderStream q = Assert.Single(quarter);
                    Assert.Equal(Quarter, q.zv);
                    Assert.Equal(7, Assert.Single(q.zy).dataInitialized.Count);
                    Call(window, "DetachTemplate", new[] { typeof(List<BuilderStream>), typeof(string) }, quarter, file);
                }
            });
            string[] lines = File.ReadAllLines(text);
            Assert.Equal("Номер точки\tX, м\tY, м", lines[0]);
            List<double[]> rows = lines.Skip(1).Where(l => l.Trim().Length > 0)
                .Select(l => l.Split('\t').Skip(1).Select(v => double.Parse(v.Replace(',', '.'), CultureInfo.InvariantCulture)).ToArray()).ToList();
            // CAD X is the easting, CAD Y the northing.
            netDxf.Entities.LwPolyline ring = Assert.Single(netDxf.DxfDocument.Load(dxf).LwPolylines);
            List<double[]> vertices = ring.Vertexes.Select(v => new[] { v.Position.Y, v.Position.X }).ToList();
            foreach (List<double[]> points in new[] { rows, vertices })
            {
                Assert.Equal(expected.GetLength(0), points.Count);
                for (int i = 0; i < points.Count; i++)
                {
                    Assert.InRange(points[i][0], expected[i, 0] - 0.3, expected[i, 0] + 0.3);
                    Assert.InRange(points[i][1], expected[i, 1] - 0.3, expected[i, 1] + 0.3);
                }
            }
        }

        /// <summary>
        /// The canonical cadastral number (BuilderQueue.aew): AA:BB:CCCCCCC:N, district and area
        /// two digits, the quarter seven, the object number without leading zeros (the public
        /// map's PKK_ID drops the zeros of every part).
        /// </summary>
        [Fact]
        public void CadastralNumberIsBroughtToItsCanonicalForm()
        {
            Assert.Equal("77:01:0001001:23", BuilderQueue.aew("77:1:1001:23"));
            Assert.Equal("50:21:0110101:101", BuilderQueue.aew("50:21:110101:101"));
            Assert.Equal("77:01:0001001:23", BuilderQueue.aew(" 77:01:0001001:023 "));
            Assert.Equal("50:21:0110101:1234", BuilderQueue.aew("50:21:0110101:1234"));
            Assert.Equal("50:21:0110101", BuilderQueue.aew("50:21:110101"));
            Assert.Equal("50:21", BuilderQueue.aew("50:21"));
        }
    }
}
