using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using a;
using Xunit;

namespace Geocalc.Tests
{
    /// <summary>
    /// The settings document behind the licence check: the default written on a first start, the
    /// lists the editors and the main window read from it, and an editor's change kept across a
    /// reload. (The damaged-file and failed-check branches of acp/FindAssistant ask a question with
    /// a modal MessageBox, so they are not run here.)
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void FirstStartWritesTheDefaultDocumentThatPassesTheCheckAndHoldsRealData()
        {
            if (File.Exists(Behind.SettingsFile)) File.Delete(Behind.SettingsFile);
            BitmapAttribute.aey();
            Assert.True(MethodToken.acp());
            Assert.True(File.Exists(Behind.SettingsFile));
            Assert.True(MethodToken.FindAssistant());
            // The file holds the document that is in memory.
            var stored = new XmlDocument();
            stored.Load(Behind.SettingsFile);
            Assert.Equal(MethodToken.dataInitialized.DocumentElement.OuterXml, stored.DocumentElement.OuterXml);

            // Ellipsoids (Plugin and ProjectOptions lists): Krasovsky 1940 a = 6378245 m, 1/f = 298.3;
            // WGS 84 a = 6378137 m, 1/f = 298.257223563 (published constants).
            object[] ellipsoids = StubSet.BatchBuildPackage();
            NodeCollection krassowsky = StubSet.BatchBuildPackage(Array.FindIndex(ellipsoids, n => ((string)n).StartsWith("Красовского")));
            Assert.Equal(6378245.0, krassowsky.di);
            Assert.Equal(298.3, krassowsky.dj);
            NodeCollection wgs84 = StubSet.BatchBuildPackage(Array.IndexOf(ellipsoids, "WGS 84"));
            Assert.Equal(6378137.0, wgs84.di);
            Assert.Equal(298.257223563, wgs84.dj);

            // Datums (ProjectOptions list): СК-42 -> ПЗ-90.11 of GOST 32453-2017, on Krasovsky.
            object[] datums = ConfigFactory.BatchBuildPackage();
            DockingPaneScope sk42 = ConfigFactory.BatchBuildPackage(Array.IndexOf(datums, "СК-42"));
            Assert.Equal(new[] { 23.557, -140.844, -79.778, -0.0023, -0.34646, -0.79421, -0.228 },
                new[] { sk42.dc, sk42.dd, sk42.de, sk42.df, sk42.variableLength, sk42.nameEnabled, sk42.captionDisposed });
            Assert.Equal(6378245.0, sk42.db.di);
            Assert.Equal(0, sk42.da.dw); // Bursa-Wolf

            // Regions and their МСК zones (main window lists): every region has zones; МСК-50 zone 1
            // is the published Moscow-region key: lon0 35°29', FE 1250000, FN -5712900.566, k 1.
            var regions = ConfigDictionary.BatchBuildPackage();
            Assert.NotEmpty(regions);
            Assert.All(regions, r => Assert.NotEmpty(ConfigDictionary.acv(r.dataInitialized)));
            var moscow = regions.Single(r => r.filterHeader.Contains("Московская"));
            var zone = ConfigDictionary.acz(ConfigDictionary.acv(moscow.dataInitialized).First(z => z.Attributes["Caption"].Value.Contains("зона 1")));
            var key = (BookmarkList)zone.ds;
            Assert.Equal("TM", key.cy);
            Assert.Equal(35 + 29 / 60.0, key.filterHeader, 9);
            Assert.Equal(new[] { 1250000.0, -5712900.566, 1.0 }, new[] { key.container, key.optionsHeader, key.variableLength });
            Assert.Equal("СК-42", datums[zone.dr]);
        }

        [Fact]
        public void DatumEditorChangeSavedByTheProgramSurvivesAReload()
        {
            Assert.True(Behind.Start());
            int sk42 = Array.IndexOf(ConfigFactory.BatchBuildPackage(), "СК-42");
            using (var editor = new ProjectOptions())
            {
                // The user picks СК-42, types a new dX and a note, and presses Save.
                editor.zl.SelectedIndex = sk42;
                editor.yy.Text = "24.5";
                editor.ze.Text = "0.5";
                editor.zn.Text = "изменено пользователем";
                typeof(ProjectOptions).GetMethod("OnSaveClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, EventArgs.Empty });
            }
            Assert.True(MethodToken.dm);
            // The main window's closing handler stores the document through the native side.
            MethodToken.BatchBuildPackage();

            // Next start: the in-memory document is replaced by what was stored.
            MethodToken.dataInitialized.LoadXml("<Geocalc />");
            Assert.True(MethodToken.acp());
            Assert.True(MethodToken.FindAssistant());
            DockingPaneScope datum = ConfigFactory.BatchBuildPackage(sk42);
            Assert.Equal(24.5, datum.dc);
            Assert.Equal(0.5, datum.syncObjectEnabled);
            Assert.Equal("изменено пользователем", datum.optionsHeader);
            Assert.Equal(-140.844, datum.dd); // untouched fields keep their values
            Assert.Equal(-0.228, datum.captionDisposed);
        }
    }
}
