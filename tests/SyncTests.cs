using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml;
using a;
using Xunit;

namespace Geocalc.Tests
{
    /// <summary>
    /// The jobs that talk to the maker's server (stubs/geocalc-server, started by tests/run.sh):
    /// account sync in the sync window, the upload before a download run, and the catalogue
    /// look-up in the chooser's online tab. The server keeps what a test uploads (it has no way to
    /// delete a system without an Id), so a test that uploads gives its data a name of its own per run.
    /// </summary>
    public class SyncTests
    {
        /// <summary>
        /// Host gap: mono keeps a connection taken until its response is closed, even when the
        /// body was read to the end (.NET Framework frees it then). The chooser's search
        /// (PackageSerializer.PostRequest) and the upload (XmlFileSerializer.DetachTemplate) never
        /// close theirs, so with the default limit of two the third request to the server hangs.
        /// </summary>
        public SyncTests() =>
            ServicePointManager.FindServicePoint(new Uri(ServerFactory.BatchBuildPackage(16522))).ConnectionLimit = 1000;

        /// <summary>
        /// Runs a test's body on an STA thread of its own, like the program's UI thread. A message
        /// box that a broken job pops there blocks only that thread: the test fails after a minute
        /// instead of holding up the run.
        /// </summary>
        private static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e is TargetInvocationException t ? t.InnerException : e); }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "no end within a minute: a message box is open");
            error?.Throw();
        }

        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        private static object Call(object target, Type type, string name, params object[] args) =>
            type.GetMethod(name, Any).Invoke(target, args);

        private static T Field<T>(object target, string name) => (T)target.GetType().GetField(name, Any).GetValue(target);

        private static XmlNode Settings(string xpath) => MethodToken.dataInitialized.DocumentElement.SelectSingleNode(xpath);

        /// <summary>What the sync window's worker runs for the login it was given (worker_DoWork).</summary>
        private static void Sync(ActivityToken window, string login, string password) =>
            Call(window, typeof(ActivityToken), "Process", login, password, window);

        /// <summary>
        /// The online tab: the number as OnSearchClick normalises it, the search worker's own
        /// handler, the first result row made current (as OnSearchCompleted does before its
        /// closing message box), then the apply button.
        /// </summary>
        private static PackageSerializer LookUpAndApply(string typed)
        {
            var chooser = new PackageSerializer();
            string number = (string)Call(null, typeof(PackageSerializer), "NormalizeNumber", typed);
            typeof(PackageSerializer).GetField("searchNumber", Any).SetValue(chooser, number);
            Call(chooser, typeof(PackageSerializer), "OnSearchDoWork", null, null);
            var grid = Field<DataGridView>(chooser, "resultsGrid");
            grid.Rows.Clear();
            grid.Rows.Add();
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Call(chooser, typeof(PackageSerializer), "OnApplyResultClick", null, EventArgs.Empty);
            return chooser;
        }

        [Fact]
        public void SyncUploadsANewUserSystemAndASecondSyncBringsItBackAfterItIsRemovedLocally() => Run(() =>
        {
            Assert.True(Behind.Start());
            // An earlier sync left its marker: so the upload goes straight out, without the
            // question (AssistantConverter) that a first sync asks when the account holds data.
            MethodToken.dataInitialized.DocumentElement.AppendChild(MethodToken.dataInitialized.CreateElement("Synchronized"));
            string name = "Местная система tsync " + Guid.NewGuid().ToString("N").Substring(0, 8);
            ConfigDictionary.FindAssistant(name, "0", "0", "37.5", "1250000", "-5700000", "1", "ключ по 4 пунктам");
            string userSystem = "CoordinateSystems/UserSystems/System[@Caption='" + name + "']";

            using (var window = new ActivityToken())
            {
                Call(window, typeof(ActivityToken), "ActivityToken_Load", window, EventArgs.Empty);
                Sync(window, "demo", "demo");
                Assert.NotNull(Settings(userSystem));
                Assert.True(Field<int>(window, "processedCount") > 0);

                // The user deletes it here (a system without an Id is deleted locally only).
                ConfigDictionary.ada(Settings(userSystem));
                Assert.Null(Settings(userSystem));

                Sync(window, "demo", "demo");
            }
            XmlNode back = Settings(userSystem);
            Assert.NotNull(back);
            Assert.Equal("ключ по 4 пунктам", back.Attributes["Comment"].Value);
            XmlNode key = back.SelectSingleNode("Projection");
            Assert.Equal(new[] { "37.5", "1250000", "-5700000", "1" },
                new[] { "Lon0", "FalseEasting", "FalseNorthing", "ScaleFactor" }.Select(p => key.Attributes[p].Value));
        });

        [Fact]
        public void WrongPasswordReplyIsAnErrorWhoseMessageTheProgramRecognises() => Run(() =>
        {
            Assert.True(Behind.Start());
            var json = new JavaScriptSerializer();
            Dictionary<string, object> Reply(string password)
            {
                using (var window = new ActivityToken())
                    return json.Deserialize<Dictionary<string, object>>((string)Call(window, typeof(ActivityToken), "PostCredentials",
                        ServerFactory.BatchBuildPackage(9911), password, "demo"));
            }
            // The same request with the right password gets the account's data.
            Assert.True(Reply("demo").ContainsKey(ServerFactory.BatchBuildPackage(10180)));

            // Process reads the reply as its error branch does: status "er", text e.m.
            var answer = Reply("не тот пароль");
            Assert.Equal(ServerFactory.BatchBuildPackage(10394), answer[ServerFactory.BatchBuildPackage(10186)].ToString());
            string message = ((Dictionary<string, object>)answer[ServerFactory.BatchBuildPackage(10183)])[ServerFactory.BatchBuildPackage(10399)].ToString();
            Assert.Equal("Неверный логин или пароль. Войдите заново в окне синхронизации.", message);
            // The download run's upload wipes the stored login on this same message.
            Assert.Contains(ServerFactory.BatchBuildPackage(25347), message.ToLower());
        });

        [Fact]
        public void CatalogueLookUpByNumberAppliesTheQuartersSystemInTheChooser() => Run(() =>
        {
            Assert.True(Behind.Start());
            // Typed without the quarter's leading zeros: the chooser pads it to 50:21:0010101.
            using (PackageSerializer chooser = LookUpAndApply("50:21:10101"))
            {
                Assert.Equal("50:21:0010101", Field<string>(chooser, "searchNumber"));
                Assert.Equal(DialogResult.OK, chooser.DialogResult);
                // The catalogue's key for this quarter: МСК-50 zone 2 (lon0 38°29', FE 2250000,
                // FN -5712900.566, k 1) on СК-42 (GOST 32453-2017 shift) and Krasovsky 1940.
                var key = (BookmarkList)chooser.hc.ds;
                Assert.Equal(new[] { 38.48333333333, 2250000, -5712900.566, 1 }, new[] { key.filterHeader, key.container, key.optionsHeader, key.variableLength });
                Assert.Equal("50:21:0010101 (web)", chooser.hc.dataInitialized);
                DockingPaneScope datum = chooser.hb;
                Assert.Equal(new[] { 23.557, -140.844, -79.778, -0.0023, -0.34646, -0.79421, -0.228 },
                    new[] { datum.dc, datum.dd, datum.de, datum.df, datum.variableLength, datum.nameEnabled, datum.captionDisposed });
                Assert.Equal(new[] { 6378245.0, 298.3 }, new[] { datum.db.di, datum.db.dj });
            }
            // The applied system is kept in the settings for the next start.
            Assert.Equal("50:21:0010101 (web)", Settings("WebSystem").Attributes["Code"].Value);
        });

        [Fact]
        public void DownloadRunUploadWithNothingPendingSucceeds() => Run(() =>
        {
            Assert.True(Behind.Start());
            // The login the sync window stored.
            Settings("Server/Login").InnerText = "demo";
            Settings("Server/Password").InnerText = "demo";
            // MethodStack.Workers.cs: the download worker's first steps.
            Assert.True(XmlFileSerializer.BatchBuildPackage());
            Assert.True(XmlFileSerializer.DetachTemplate());
        });

        [Fact]
        public void ComputedSystemIsPendingUntilUploadedAndThenTheCatalogueServesItsKey() => Run(() =>
        {
            Assert.True(Behind.Start());
            // What the key-from-points window stores for a key worked out over a large quarter
            // (a quarter number of its own per run: the server keeps what it was sent).
            string quarter = "50:21:" + new Random().Next(1000000, 10000000);
            ConfigDictionary.DetachTemplate("Ключ квартала " + quarter, "0", "0", "38.48333333333", "2250000", "-5712900.566", "1", quarter, "15234.5", "0.031");
            Assert.False(XmlFileSerializer.BatchBuildPackage());

            Assert.True(XmlFileSerializer.DetachTemplate());
            Assert.True(XmlFileSerializer.BatchBuildPackage()); // no longer pending

            using (PackageSerializer chooser = LookUpAndApply(quarter))
            {
                var entry = (Dictionary<string, object>)Field<ArrayList>(chooser, "searchResults")[0];
                Assert.Equal(new object[] { quarter, "15234.5", "0.031" }, new[] { entry["quarter"], entry["diag"], entry["error"] });
                var key = (BookmarkList)chooser.hc.ds;
                Assert.Equal(new[] { 38.48333333333, 2250000, -5712900.566, 1 }, new[] { key.filterHeader, key.container, key.optionsHeader, key.variableLength });
                Assert.Equal(23.557, chooser.hb.dc);
            }
        });
    }
}
