using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using a;
using Xunit;
using Xunit.Abstractions;

namespace Geocalc.Tests
{
    public class DownloadTests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private readonly ITestOutputHelper o;
        public DownloadTests(ITestOutputHelper o) { this.o = new Log(); }
        class Log : ITestOutputHelper { public void WriteLine(string m) { File.AppendAllText("/tmp/tdl/log.txt", m + "\n"); } public void WriteLine(string f, params object[] a) { WriteLine(string.Format(f, a)); } }

        private static void OnSta(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the work did not end (a message box is open?)");
            if (error != null) throw new Exception(error.ToString(), error);
        }

        [Fact]
        public void Explore()
        {
            OnSta(() =>
            {
                Assert.True(Behind.Start());
                var w = new MethodStack();
                var h = w.Handle;
                var tz = (BackgroundWorker)typeof(MethodStack).GetField("tz", Any).GetValue(w);
                o.WriteLine("reports " + tz.WorkerReportsProgress + " cancel " + tz.WorkerSupportsCancellation);
                bool re = false;
                var list = new MethodStack.ViewList(new List<string> { "50:21:0110101:101", "50:21:0110101:102", "50:21:0110101:104", "50:21:0110101:999" }, 0, 2, w, tz, ref re).BatchBuildDomain();
                foreach (var s in list)
                {
                    o.WriteLine(s.zv + " aae=" + s.aae + " aag=" + s.aag + " zy=" + s.zy.Count);
                    for (int i = 0; i < s.zx.Length; i++) o.WriteLine("  zx" + i + "=" + s.zx[i] + " (" + s.zx[i]?.GetType().Name + ")");
                    var b = s.dataInitialized;
                    o.WriteLine($"  bounds {b.dataInitialized} {b.filterHeader} {b.container} {b.optionsHeader} {b.variableLength} {b.nameEnabled}");
                }
                o.WriteLine("qp=" + string.Join(",", MethodStack.qp));
                var post = typeof(DriveLayout).GetMethod("BatchBuildPackage", Any, null, new[] { typeof(string), typeof(string) }, null);
                try { var txt = (string)post.Invoke(null, new object[] { "http://pkk.rosreestr.ru/arcgis/rest/services/Cadastre/CadastreSelected/MapServer/identify?layers=all:1", "geometry=" + Uri.EscapeDataString("{\"rings\":[[[4197651.08,7469754.43],[4197647.54,7469931.22],[4198131.93,7469936.53],[4198137.24,7469749.13],[4197651.08,7469754.43]]],\"spatialReference\":{\"wkid\":102100}}") + "&geometryType=esriGeometryPolygon&sr=102100&tolerance=0&f=json" }); o.WriteLine(txt.Substring(0, Math.Min(300, txt.Length))); }
                catch (Exception e) { o.WriteLine("POST: " + e.InnerException); }
            });
        }
    }
}
