using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using a;
using Xunit;

namespace Geocalc.Tests
{
    /// <summary>
    /// The two windows that read Rosreestr XML and look its parcels up on the public cadastral map
    /// stand-in. tests/data/dl_parcel.xml is a cadastral plan of parcel 50:21:0110101:101 of the
    /// stand-in's data, its corners the stand-in's Web Mercator ring converted by PROJ into UTM zone
    /// 37 (cs2cs EPSG:3857 EPSG:32637). Both windows are opened from the main window, whose Load
    /// sets the pivot datum (MethodStack.qm) that every recalculation goes through.
    /// </summary>
    public class RosreestrXmlTests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private const string Number = "50:21:0110101:101";
        private static string Sample => Path.Combine(TablesTests.Root, "tests", "data", "dl_parcel.xml");

        private static object Field(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
        private static void Set(object o, string name, object value) => o.GetType().GetField(name, Any).SetValue(o, value);
        private static void Run(object o, string name, Type args, object sender, object e)
        {
            try { o.GetType().GetMethod(name, Any, null, new[] { typeof(object), args }, null).Invoke(o, new[] { sender, e }); }
            catch (TargetInvocationException x) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(x.InnerException).Throw(); }
        }
        private static string[] Cells(DataGridViewRow row) => row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();

        /// <summary>
        /// "Shift from map points" (ActivitySet): the loaded file lists the parcel (number, area);
        /// the ticked parcel is downloaded (its worker's DoWork, as DetachSelection starts it) with
        /// its ring; with UTM zone 37 as the layer (what the layer dialog leaves) the window works
        /// out the two pairs of extreme points, from the map and from the file. Map and file describe
        /// the same corners, so each map point equals its file point.
        /// </summary>
        [Fact]
        public void ShiftWindowListsTheParcelAndItsMapPointsMatchTheFile()
        {
            DownloadTests.OnSta(() =>
            {
                DownloadTests.Window();
                var window = new ActivitySet();
                Run(window, "BatchBuildPackage", typeof(EventArgs), window, EventArgs.Empty); // Load
                var grid = (DataGridView)Field(window, "filesGrid");
                var args = new object[] { new[] { Sample }, grid };
                var load = typeof(ActivitySet).GetMethod("BatchBuildPackage", Any, null, new[] { typeof(string[]), typeof(DataGridView).MakeByRefType() }, null);
                load.Invoke(null, args);
                load.Invoke(null, args); // the same file again adds no row
                DataGridViewRow row = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                Assert.Equal(new[] { "False", Number, "2000", Sample }, Cells(row).Take(4));

                row.Cells[0].Value = true;
                Set(window, "requestNumbers", new List<string> { Number });
                Run(window, "BatchBuildPackage", typeof(DoWorkEventArgs), Field(window, "worker"), new DoWorkEventArgs(null));
                BuilderStream parcel = Assert.Single(ActivitySet.ay);
                Assert.Equal(Number, parcel.zv);
                Assert.Equal(5, Assert.Single(parcel.zy).dataInitialized.Count); // the closed ring of parcels.json

                XmlNode utm = MethodToken.dataInitialized.DocumentElement.SelectSingleNode("CoordinateSystems/UserSystems/System[@Id='wgs84-utm37']");
                Set(window, "targetDesigner", ConfigDictionary.acz(utm));
                Set(window, "targetScopeIndex", 4);
                Set(window, "targetScope", ConfigFactory.BatchBuildPackage(4));
                Run(window, "InsertSymbol", typeof(EventArgs), window, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, window.DialogResult);
                // 0.3 m: the program takes Web Mercator latitudes and longitudes on its pivot datum
                // ПЗ-90.11 (no shift for a Mercator source, OptionsList.cs), so they differ from
                // WGS 84 by the WGS 84 / ПЗ-90.11 shift, about 0.2 m here.
                foreach (var (map, file) in new[] { ("bc", "be"), ("bd", "optionsHeader") })
                {
                    var m = (LineLoader)Field(window, map);
                    var f = (LineLoader)Field(window, file);
                    Assert.InRange(m.filterHeader - f.filterHeader, -0.3, 0.3);
                    Assert.InRange(m.dataInitialized - f.dataInitialized, -0.3, 0.3);
                }
            });
        }

        /// <summary>
        /// The key from Rosreestr XML against the map (TemplateResolver): the file lists the parcel
        /// (number, area, one contour of five points); Start's worker (backgroundWorker_DoWork)
        /// looks the parcel up on the map, asks the map for its picture and reads it: the last step
        /// is the EMF tracing (EditorType), which mono cannot run, so the run must get exactly
        /// there.
        /// </summary>
        [Fact]
        public void KeyWindowListsTheParcelAndFetchesItsMapPictureUpToTheEmfTracing()
        {
            DownloadTests.OnSta(() =>
            {
                DownloadTests.Window();
                var window = new TemplateResolver { dataInitialized = new[] { Sample } };
                Run(window, "TemplateResolver_Load", typeof(EventArgs), window, EventArgs.Empty);
                DataGridViewRow row = Assert.Single(((DataGridView)Field(window, "gridFiles")).Rows.Cast<DataGridViewRow>());
                Assert.Equal(new[] { "False", Number, "2000", "1", "5" }, Cells(row).Take(5));
                Assert.Equal(Sample, Cells(row).Last());

                Set(window, "selectedFiles", new List<string> { Number });
                var error = Assert.Throws<NotImplementedException>(() =>
                    Run(window, "backgroundWorker_DoWork", typeof(DoWorkEventArgs), Field(window, "backgroundWorker"), new DoWorkEventArgs(null)));
                Assert.Contains("EnumerateMetafile", error.StackTrace);
                Assert.Contains("EditorType", error.StackTrace);
                Assert.Empty(ActivitySet.az);
            });
        }
    }
}
