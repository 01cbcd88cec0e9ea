using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using a;
using Xunit;

namespace Geocalc.Tests
{
    /// <summary>
    /// Geodesy through the program's own wrappers (a.OptionsList) with the systems and datums that
    /// the program builds from its default settings. Expected numbers come from PROJ 9.1.1 on this
    /// machine (Debian proj-bin: cs2cs, cct), with the published parameters:
    ///   СК-42 zone 7 (EPSG:28407): +proj=tmerc +lat_0=0 +lon_0=39 +k=1 +x_0=7500000 +y_0=0 +ellps=krass
    ///   СК-42 -> ПЗ-90.11 (GOST 32453-2017): +towgs84=23.557,-140.844,-79.778,0.0023,0.34646,0.79421,-0.228
    ///   WGS 84 -> ПЗ-90.11 (GOST 32453-2017): +towgs84=0.013,-0.106,-0.022,-0.0023,0.00354,-0.00421,0.008
    /// (GOST gives the rotations in the coordinate-frame form; +towgs84 takes them with the sign
    /// changed. With both sides in +towgs84, cs2cs goes through ПЗ-90.11 as the program does.)
    /// </summary>
    public class GeodesyTests
    {
        private const double Deg = Math.PI / 180;
        private const double R = 6378245; // metres per radian, near enough to turn angle errors into metres

        /// <summary>A coordinate system of the default settings, built as the main window builds it.</summary>
        private static NetworkDesigner UserSystem(string id) =>
            ConfigDictionary.acz(ConfigDictionary.act().Single(n => n.Attributes["Id"].Value == id));

        private static DockingPaneScope Datum(string name) =>
            ConfigFactory.BatchBuildPackage(Array.IndexOf(ConfigFactory.BatchBuildPackage(), name));

        [Fact]
        public void GaussKrugerZone7ForwardAndInverseToTheMillimetre()
        {
            Assert.True(Behind.Start());
            NetworkDesigner gk7 = UserSystem("sk42-gk7");
            DockingPaneScope sk42 = ConfigFactory.BatchBuildPackage(gk7.dr);

            // echo "37.6 55.75" | cs2cs +proj=longlat +ellps=krass +to <zone 7> -f %.4f
            //   -> 7412088.8357 6181724.2760  (also: echo "55.75 37.6" | cs2cs EPSG:4284 EPSG:28407)
            LineLoader plane = OptionsList.BatchBuildPackage("55.75", "37.6", "", gk7, sk42, sk42);
            Assert.Equal(6181724.2760, plane.dataInitialized, 0.001);
            Assert.Equal(7412088.8357, plane.filterHeader, 0.001);

            // Inverse: easting first, as the program passes the columns.
            GroupConverter geo = OptionsList.adm("7412088.8357", "6181724.2760", "", gk7, sk42, sk42);
            Assert.Equal(0, (geo.dataInitialized - 55.75 * Deg) * R, 0.001);
            Assert.Equal(0, (geo.filterHeader - 37.6 * Deg) * R * Math.Cos(55.75 * Deg), 0.001);
        }

        [Fact]
        public void DatumShiftSk42ToWgs84WithinCentimetresOfProj()
        {
            Assert.True(Behind.Start());
            // echo "37.6 55.75 0" | cs2cs +proj=longlat +ellps=krass +towgs84=<СК-42> +to
            //   +proj=longlat +ellps=WGS84 +towgs84=<WGS 84> -f %.10f -> 37.5981310496 55.7500440187
            // Height from the same chain as a cct pipeline (cart, helmert coordinate_frame, inv
            // helmert, inv cart): 4.5636 m.
            GroupConverter p = OptionsList.BatchBuildPackage("55.75", "37.6", "0", Datum("СК-42"), Datum("WGS 84"));
            Assert.Equal(0, (p.dataInitialized - 55.7500440187 * Deg) * R, 0.03);
            Assert.Equal(0, (p.filterHeader - 37.5981310496 * Deg) * R * Math.Cos(55.75 * Deg), 0.03);
            Assert.Equal(4.5636, p.container, 0.03);
        }

        [Fact]
        public void PlaneToPlaneThroughThePivotDatumGaussKrugerToUtm()
        {
            Assert.True(Behind.Start());
            MethodStack.qm = ConfigFactory.BatchBuildPackage(TemplateStack.BatchBuildPackage(22748)); // as the main window's load sets it
            NetworkDesigner gk7 = UserSystem("sk42-gk7"), utm37 = UserSystem("wgs84-utm37");

            // echo "7412088.8357 6181724.2760" | cs2cs <zone 7> +towgs84=<СК-42> +to
            //   +proj=utm +zone=37 +ellps=WGS84 +towgs84=<WGS 84> -f %.4f -> 412008.2575 6179150.5933
            LineLoader p = OptionsList.BatchBuildPackage("7412088.8357", "6181724.2760", "0", gk7, utm37,
                ConfigFactory.BatchBuildPackage(gk7.dr), ConfigFactory.BatchBuildPackage(utm37.dr));
            Assert.Equal(6179150.5933, p.dataInitialized, 0.03);
            Assert.Equal(412008.2575, p.filterHeader, 0.03);
        }

        [Fact]
        public void AngleInputTakesHemisphereLettersAndEitherDecimalSeparator()
        {
            // Worked by hand: degrees + minutes / 60 + seconds / 3600; S and W are negative.
            Assert.Equal(55 + 45 / 60.0 + 20.5 / 3600, OptionsList.BatchBuildPackage(true, "N 55 45 20.5"), 12);
            Assert.Equal(-(33 + 51 / 60.0 + 54 / 3600.0), OptionsList.BatchBuildPackage(true, "s 33 51 54"), 12);
            Assert.Equal(-(37 + 37 / 60.0), OptionsList.BatchBuildPackage(false, "W 37 37 0"), 12);
            Assert.Equal(179 + 59 / 60.0 + 0.25 / 3600, OptionsList.BatchBuildPackage(false, "E  179 59  0,25"), 12);
            // Blank input is "no angle" (999), without a message.
            Assert.Equal(999.0, OptionsList.BatchBuildPackage(true, "   "));
        }

        [Fact]
        public void AngleOutputCarriesRoundedSecondsAndReadsBack()
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Radians in (the result boxes), D MM SS.ss out.
                double b = (55 + 45 / 60.0 + 20.5 / 3600) * Deg;
                string text = OptionsList.FindAssistant(true, b);
                Assert.Equal("N 55 45 20.50", text);
                Assert.Equal(b / Deg, OptionsList.BatchBuildPackage(true, text), 9);
                Assert.Equal("S 33 51 54.00", OptionsList.FindAssistant(true, -(33 + 51 / 60.0 + 54 / 3600.0) * Deg));
                // 37.999999° = 37° 59' 59.9964": the seconds round to 60.00 and carry into minutes
                // and degrees.
                Assert.Equal("E 38 00 00.00", OptionsList.FindAssistant(false, 37.999999, false));
                Assert.Equal("W 05 07 00.00", OptionsList.FindAssistant(false, -(5 + 7 / 60.0), false));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        [Fact]
        public void NumbersReadWithEitherSeparatorWhateverTheCulture()
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            try
            {
                foreach (string name in new[] { "ru-RU", "en-US" })
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
                    Assert.Equal(37.5, BitmapAttribute.aff("37.5"));
                    Assert.Equal(37.5, BitmapAttribute.aff("37,5"));
                    // The check the text conversion uses to pass header lines through unchanged.
                    Assert.True(OptionsList.BatchBuildPackage("-5712900,566"));
                    Assert.True(OptionsList.BatchBuildPackage("7412088.8357"));
                    Assert.False(OptionsList.BatchBuildPackage("Y"));
                    Assert.False(OptionsList.BatchBuildPackage(""));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }
    }
}
