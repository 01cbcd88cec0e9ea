using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    public class RosreestrXmlTests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static void L(string m) => File.AppendAllText("/tmp/tdl/log.txt", m + "\n");
        private static void OnSta(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the work did not end (a message box is open?)");
            if (error != null) throw new Exception(error.ToString(), error);
        }
        static object F(object o, string n) => (o is Type t ? t : o.GetType()).GetField(n, Any).GetValue(o is Type ? null : o);
        static void S(object o, string n, object v) => o.GetType().GetField(n, Any).SetValue(o, v);

        static string Dump(object o) => o == null ? "null" : string.Join(" ", o.GetType().GetFields(Any).Where(f => !f.IsStatic).Select(f => f.Name + "=" + f.GetValue(o)));
        [Fact]
        public void ExploreTR()
        {
            OnSta(() =>
            {
                Assert.True(Behind.Start());
                var mw = new MethodStack(); mw.GetType().GetMethod("FindAssistant", Any, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(mw, new object[] { mw, EventArgs.Empty });
                string file = Path.Combine(TablesTests.Root, "tests", "data", "dl_parcel.xml");
                var win = new TemplateResolver();
                win.dataInitialized = new[] { file };
                win.GetType().GetMethod("TemplateResolver_Load", Any).Invoke(win, new object[] { win, EventArgs.Empty });
                var grid = (DataGridView)F(win, "gridFiles");
                foreach (DataGridViewRow r in grid.Rows) L("TR row: " + string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                S(win, "selectedFiles", new List<string> { (string)grid.Rows[0].Cells[1].Value });
                try { win.GetType().GetMethod("backgroundWorker_DoWork", Any).Invoke(win, new object[] { F(win, "backgroundWorker"), new DoWorkEventArgs(null) }); }
                catch (Exception e) { L("TR DoWork: " + e.InnerException); }
                L("TR ay " + ActivitySet.ay.Count + " az " + string.Join(",", ActivitySet.az));
            });
        }
        [Fact]
        public void ExploreConv()
        {
            OnSta(() =>
            {
                Assert.True(Behind.Start());
                var mw = new MethodStack(); mw.GetType().GetMethod("FindAssistant", Any, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(mw, new object[] { mw, EventArgs.Empty });
                var doc = MethodToken.dataInitialized.DocumentElement;
                var pkk = ConfigDictionary.acz(doc.SelectSingleNode("ServiceSystems/System"));
                var utm = ConfigDictionary.acz(doc.SelectSingleNode("CoordinateSystems/UserSystems/System[@Id='wgs84-utm37']"));
                L("pkk " + Dump(pkk) + " ds: " + Dump(pkk.ds));
                L("utm " + Dump(utm) + " ds: " + Dump(utm.ds));
                var s6 = ConfigFactory.BatchBuildPackage(pkk.dr); var s4 = ConfigFactory.BatchBuildPackage(4);
                L("s6 " + Dump(s6) + " da: " + Dump(s6.da));
                L("qm " + Dump(MethodStack.qm) + " da: " + Dump(MethodStack.qm.da));
                var r = OptionsList.BatchBuildPackage("7469763.27", "4197668.75", "0", pkk, utm, s6, s4);
                L("r " + r.dataInitialized + " " + r.filterHeader);
                r = OptionsList.BatchBuildPackage("4197668.75", "7469763.27", "0", pkk, utm, s6, s4);
                L("swapped " + r.dataInitialized + " " + r.filterHeader);
                r = OptionsList.BatchBuildPackage("6156988.874", "418512.767", "0", utm, utm, s4, s4);
                L("utm->utm " + r.dataInitialized + " " + r.filterHeader);
            });
        }
        [Fact]
        public void ExploreActivitySet()
        {
            OnSta(() =>
            {
                Assert.True(Behind.Start());
                var mw = new MethodStack(); mw.GetType().GetMethod("FindAssistant", Any, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(mw, new object[] { mw, EventArgs.Empty });
                L("after start " + MethodToken.dataInitialized.DocumentElement.SelectNodes("CoordinateSystems/UserSystems/System").Count);
                string file = Path.Combine(TablesTests.Root, "tests", "data", "dl_parcel.xml");
                var win = new ActivitySet();
                win.GetType().GetMethod("BatchBuildPackage", Any, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(win, new object[] { win, EventArgs.Empty });
                L("after load " + MethodToken.dataInitialized.DocumentElement.SelectNodes("CoordinateSystems/UserSystems/System").Count);
                var grid = (DataGridView)F(win, "filesGrid");
                var args = new object[] { new[] { file }, grid };
                typeof(ActivitySet).GetMethod("BatchBuildPackage", Any, null, new[] { typeof(string[]), typeof(DataGridView).MakeByRefType() }, null).Invoke(null, args);
                foreach (DataGridViewRow r in grid.Rows) L("row: " + string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                grid.Rows[0].Cells[0].Value = true;
                S(win, "requestNumbers", new List<string> { (string)grid.Rows[0].Cells[1].Value });
                S(win, "dataInitialized", false);
                win.GetType().GetMethod("BatchBuildPackage", Any, null, new[] { typeof(object), typeof(DoWorkEventArgs) }, null).Invoke(win, new object[] { F(win, "worker"), new DoWorkEventArgs(null) });
                foreach (var s in ActivitySet.ay) L("ay " + s.zv + " zy=" + s.zy.Count + " " + string.Join(";", s.zy.SelectMany(z => z.dataInitialized).Select(p => p.filterHeader + "," + p.dataInitialized)));
                L("doc: " + MethodToken.dataInitialized.DocumentElement.Name + " " + MethodToken.dataInitialized.DocumentElement.SelectNodes("CoordinateSystems/UserSystems/System").Count + " " + string.Join(",", MethodToken.dataInitialized.DocumentElement.ChildNodes.Cast<XmlNode>().Select(x => x.Name)));
                XmlNode utm = MethodToken.dataInitialized.DocumentElement.SelectSingleNode("CoordinateSystems/UserSystems/System[@Id='wgs84-utm37']");
                S(win, "targetDesigner", ConfigDictionary.acz(utm));
                S(win, "targetScopeIndex", 4);
                S(win, "targetScope", ConfigFactory.BatchBuildPackage(4));
                win.GetType().GetMethod("InsertSymbol", Any).Invoke(win, new object[] { win, EventArgs.Empty });
                foreach (var n in new[] { "bc", "bd", "be", "optionsHeader" }) { var p = (LineLoader)F(win, n); L(n + " " + p.dataInitialized + " " + p.filterHeader); }
                L("result " + win.DialogResult);
            });
        }
    }
}
