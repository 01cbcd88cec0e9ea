/*
 * Keeps a list of file entries, each pairing a DataGridView row with a state record, and drives
 * those files through DinamicLibrary.dll. The constructor loads the list from the XML settings
 * file into the grid, then starts status polling on a thread and on statusTimer. Methods taking
 * row indexes mark entries and hand file keys to the native library on worker threads, where a
 * progress session is then polled on progressTimer. Each poll gathers matching entries into a
 * dictionary, writes native results into their status fields and redraws their rows. The boolean
 * fields of each record and the container flag on this class decide which poll sees an entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Threading;
using System.Timers;
using System.Runtime.InteropServices;

namespace a
{
    class BookmarkScope
    {
        /// <summary>
        /// Small record that ties an integer identifier to a colour and a text; BookmarkLoader
        /// looks entries up by the integer field.
        /// </summary>
        private struct DeploymentSettings
        {
            public int dataInitialized;
            public System.Drawing.Color color;
            public string comment;
            public DeploymentSettings(int id, System.Drawing.Color цвет, string комментарий)
            {
                this.dataInitialized = id;
                this.color = цвет;
                this.comment = комментарий;
            }
        }
        /// <summary>
        /// Fixed table of four DeploymentSettings built once in the constructor and searched by
        /// identifier.
        /// </summary>
        private class BookmarkLoader
        {
            internal List<DeploymentSettings> dataInitialized;

            internal BookmarkLoader()
            {
                this.dataInitialized = new List<DeploymentSettings>();

                // Each entry gets its identifier from TemplateStack, its colour from a colour
                // helper and its text from ServerFactory; the second and fourth entries reuse the
                // same colour and text helpers and differ only in identifier.
                DeploymentSettings проводу = new DeploymentSettings(TemplateStack.BatchBuildPackage(18152), ResourceStack.BatchBuildPackage(), ServerFactory.BatchBuildPackage(24522));
                DeploymentSettings кабелю = new DeploymentSettings(TemplateStack.BatchBuildPackage(18156), TextFileDesigner.BatchBuildPackage(), ServerFactory.BatchBuildPackage(24545));
                DeploymentSettings опоре = new DeploymentSettings(TemplateStack.BatchBuildPackage(18160), DeviceService.BatchBuildPackage(), ServerFactory.BatchBuildPackage(24578));
                DeploymentSettings точке_привязки = new DeploymentSettings(TemplateStack.BatchBuildPackage(18164), TextFileDesigner.BatchBuildPackage(), ServerFactory.BatchBuildPackage(24545));

                this.dataInitialized.Add(проводу);
                this.dataInitialized.Add(кабелю);
                this.dataInitialized.Add(опоре);
                this.dataInitialized.Add(точке_привязки);
            }

            /// <summary>
            /// Linear search over the four entries; List.Find returns default(DeploymentSettings)
            /// when no identifier matches, so callers get a zero id, a default Color and a null
            /// comment rather than an exception.
            /// </summary>
            internal DeploymentSettings BatchBuildPackage(int ид_элемента)
            {
                return this.dataInitialized.Find(delegate(DeploymentSettings d) { return d.dataInitialized == ид_элемента; });
            }
        }
        /// <summary>
        /// Wrappers over the native DinamicLibrary.dll exports, all marshalled as ANSI strings and
        /// string arrays, with the element count passed next to each array.
        /// </summary>
        private class PackageHelper
        {
            /// <summary>
            /// Returns a pointer to a native buffer for one file; TakeFile turns it into a string
            /// before any other native call on that file.
            /// </summary>
            [DllImport("DinamicLibrary.dll", EntryPoint = "GetFile", CharSet = CharSet.Ansi, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
            private static extern IntPtr BatchBuildPackage(string путь_к_файлу);

            [DllImport("DinamicLibrary.dll", EntryPoint = "DelFile", CharSet = CharSet.Ansi, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
            private static extern void DelFile(string адр_и_имя_файла);

            [DllImport("DinamicLibrary.dll", EntryPoint = "DownloadFilesFromServer", CharSet = CharSet.Ansi, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
            private static extern void BatchBuildPackage(string[] вх_пути_к_файлам, int кол_элементов);

            /// <summary>
            /// Returns the MethodManager struct by value; SelectResource reads its dataInitialized
            /// field as the new status and compares its filterHeader field against a TemplateStack
            /// value to detect completion.
            /// </summary>
            [DllImport("DinamicLibrary.dll", EntryPoint = "GetProgressFile", CharSet = CharSet.Ansi, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
            private static extern MethodManager GetProgressFile(string путь_к_файлу);

            [DllImport("DinamicLibrary.dll", EntryPoint = "GetStatusFiles", CharSet = CharSet.Ansi, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
            private static extern IntPtr GetStatusFiles(string[] вх_пути_к_файлам, int кол_элементов);

            /// <summary>
            /// Receives the buffer pointer returned by GetStatusFiles after its contents have been
            /// copied out.
            /// </summary>
            [DllImport("DinamicLibrary.dll", EntryPoint = "DelStatusFiles", CharSet = CharSet.Ansi, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
            private static extern int BatchBuildPackage(IntPtr ук_буфера);

            [DllImport("DinamicLibrary.dll", EntryPoint = "StartCreateFilesOnServer", CharSet = CharSet.Ansi, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
            private static extern void FindAssistant(string[] вх_пути_к_файлам, int кол_элементов);

            [DllImport("DinamicLibrary.dll", EntryPoint = "StopDownloadFilesFromServer", CharSet = CharSet.Ansi, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
            private static extern void BatchBuildPackage();
            /// <summary>
            /// Reads the native buffer for the file, converts it with NetworkToken, then calls
            /// DelFile on the same path; the conversion has to come first because the string is
            /// built from the pointer obtained before the DelFile call.
            /// </summary>
            internal static string TakeFile(string путь_к_файлу)
            {
                IntPtr ук_буфера = BatchBuildPackage(путь_к_файлу);
                string код = NetworkToken.BatchBuildPackage(ук_буфера);
                DelFile(путь_к_файлу);
                int id = PaneEventArgs.BatchBuildPackage(код);
                return код;
            }
            /// <summary>
            /// Sends every path to the DownloadFilesFromServer export, passing the array length as
            /// the count; a null array throws on the Length read before any native call.
            /// </summary>
            internal static void BatchBuildPackage(string[] пути)
            {
                BatchBuildPackage(пути, пути.Length);
            }
            internal static MethodManager FindAssistant(string путь_к_файлу)
            {
                return GetProgressFile(путь_к_файлу);
            }
            /// <summary>
            /// Returns one int per input path, in the same order as the paths: the native side
            /// fills a buffer, which is copied into the managed array before the pointer is handed
            /// to DelStatusFiles.
            /// </summary>
            internal static int[] GetStatuses(string[] пути)
            {
                int кол_элементов = пути.Length;
                int[] флаги = new int[кол_элементов];
                IntPtr ук_буфера = GetStatusFiles(пути, кол_элементов);
                // Copies кол_элементов ints out of the native buffer into флаги, starting at the
                // offset given by TemplateStack; for three paths the result has three slots that
                // map by position to пути[0..2].
                ConditionCollection.BatchBuildPackage(ук_буфера, флаги, TemplateStack.BatchBuildPackage(18168), кол_элементов);
                int id = BatchBuildPackage(ук_буфера);
                return флаги;
            }
            internal static void FindAssistant(string[] пути)
            {
                FindAssistant(пути, пути.Length);
            }
            internal static void FindAssistant()
            {
                BatchBuildPackage();
            }
        }
        /// <summary>
        /// One list entry: the grid row it is shown in, plus its own DockingPaneSite state record
        /// created with the object.
        /// </summary>
        internal class AddinFactory
        {
            internal System.Windows.Forms.DataGridViewRow row;
            internal DockingPaneSite dataInitialized = new DockingPaneSite();
        }
        /// <summary>
        /// Per-file state shared between the UI thread and the poll threads; fileName is the key
        /// passed to the native library, status holds the last value written by a poll, and the
        /// three flags filterHeader, container and optionsHeader select which poll or action
        /// handles the entry.
        /// </summary>
        internal class DockingPaneSite
        {
            internal bool dataInitialized;
            internal bool filterHeader;
            internal string fileName;
            internal int status;
            internal bool container;
            internal bool optionsHeader;
            public DockingPaneSite()
            {
                this.dataInitialized = false;
                this.filterHeader = false;
                this.fileName = "";
                this.status = 0;
                this.container = false;
                this.optionsHeader = false;
            }
        }
        /// <summary>
        /// Snapshot of three flags from one entry, used to repaint that entry's row;
        /// BatchBuildPackage(AddinFactory) fills it, copying site.filterHeader into
        /// dataInitialized, site.container into filterHeader and site.optionsHeader into container.
        /// </summary>
        private sealed class BookmarkInvoker
        {
            public bool dataInitialized;
            public bool filterHeader;
            public bool container;
            public BookmarkScope.AddinFactory entry;

            /// <summary>
            /// Chooses at most one of three row appearances; if the entry's site.filterHeader is
            /// false, or both site.container and site.optionsHeader are true, no branch matches and
            /// the row is left unchanged.
            /// </summary>
            public void BatchBuildPackage()
            {
                // Case site.filterHeader && site.optionsHeader && !site.container, the state
                // selected by the progress poll; this is the only branch that puts the entry's
                // numeric status into the cell.
                if (this.dataInitialized && this.container && !this.filterHeader)
                {
                    Group.BatchBuildPackage(ProcessService.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(this.entry.row), TemplateStack.BatchBuildPackage(32656))), Vector.BatchBuildPackage());
                    DataGridViewCell progressCell = EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(this.entry.row), TemplateStack.BatchBuildPackage(32660));
                    // The array size and both slot indexes come from TemplateStack, so the array
                    // passed to ControlList has whatever length and layout those values give.
                    object[] array = new object[TemplateStack.BatchBuildPackage(32664)];
                    array[TemplateStack.BatchBuildPackage(32668)] = ServerFactory.BatchBuildPackage(24443);
                    array[TemplateStack.BatchBuildPackage(32672)] = this.entry.dataInitialized.status;
                    ControlList.BatchBuildPackage(progressCell, array);
                    return;
                }
                // Case site.filterHeader && site.container && !site.optionsHeader; the cell gets
                // fixed values and no status number.
                if (this.dataInitialized && !this.container && this.filterHeader)
                {
                    Group.BatchBuildPackage(ProcessService.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(this.entry.row), TemplateStack.BatchBuildPackage(32676))), DockingPaneLayout.BatchBuildPackage());
                    DataGridViewCell readyCell = EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(this.entry.row), TemplateStack.BatchBuildPackage(32680));
                    object[] array2 = new object[TemplateStack.BatchBuildPackage(32684)];
                    array2[TemplateStack.BatchBuildPackage(32688)] = ServerFactory.BatchBuildPackage(24372);
                    array2[TemplateStack.BatchBuildPackage(32692)] = TemplateStack.BatchBuildPackage(32696);
                    ControlList.BatchBuildPackage(readyCell, array2);
                    return;
                }
                // Case site.filterHeader with both other flags false, the state gathered by the
                // status poll; like the previous branch it writes only fixed values.
                if (this.dataInitialized && !this.container && !this.filterHeader)
                {
                    Group.BatchBuildPackage(ProcessService.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(this.entry.row), TemplateStack.BatchBuildPackage(32700))), DeviceService.BatchBuildPackage());
                    DataGridViewCell waitCell = EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(this.entry.row), TemplateStack.BatchBuildPackage(32704));
                    object[] array3 = new object[TemplateStack.BatchBuildPackage(32708)];
                    array3[TemplateStack.BatchBuildPackage(32712)] = ServerFactory.BatchBuildPackage(24402);
                    array3[TemplateStack.BatchBuildPackage(32716)] = TemplateStack.BatchBuildPackage(32720);
                    ControlList.BatchBuildPackage(waitCell, array3);
                }
            }
        }
        /// <summary>
        /// Holds a file list and its owner so a ThreadStart can run
        /// owner.BatchBuildPackage(List&lt;string&gt;) on a worker thread.
        /// </summary>
        private sealed class PaneService
        {
            public List<string> dataInitialized;
            public BookmarkScope owner;

            public void BatchBuildPackage()
            {
                this.owner.BatchBuildPackage(this.dataInitialized);
            }
        }
        /// <summary>
        /// Same shape as PaneService but runs owner.FindAssistant(List&lt;string&gt;), the call
        /// that opens a progress session.
        /// </summary>
        private sealed class AddinCollection
        {
            public List<string> dataInitialized;
            public BookmarkScope owner;

            public void BatchBuildPackage()
            {
                this.owner.FindAssistant(this.dataInitialized);
            }
        }
        /// <summary>
        /// All entries in grid order; callers address them by position, so positions must stay in
        /// step with the grid rows.
        /// </summary>
        private List<AddinFactory> dataInitialized;
        /// <summary>
        /// Location of the XML settings file that is both read and written.
        /// </summary>
        private string settingsPath;
        /// <summary>
        /// Current folder path, read from the settings file, changed by BatchBuildPackage(string),
        /// saved back by FindAssistant(DataGridView) and returned by ads().
        /// </summary>
        private string filterHeader;
        /// <summary>
        /// Drives the status poll every statusInterval milliseconds once the constructor has
        /// started it.
        /// </summary>
        private System.Timers.Timer statusTimer;
        /// <summary>
        /// Re-entrancy guard for the status poll: a tick that arrives while a poll is running
        /// returns at once instead of waiting.
        /// </summary>
        private bool statusBusy;
        /// <summary>
        /// Same guard for the progress poll in SelectResource.
        /// </summary>
        private bool progressBusy;
        private double statusInterval;
        private double progressInterval;
        private BookmarkScope.BookmarkLoader statusColors;
        /// <summary>
        /// True while a progress session is active; FindAssistant(List&lt;int&gt;) checks it to
        /// decide between starting a new session and adding files to the running one.
        /// </summary>
        private bool container;
        /// <summary>
        /// Created only when a progress session starts and set to null when it ends, so it is null
        /// between sessions.
        /// </summary>
        private System.Timers.Timer progressTimer;
        /// <summary>
        /// The grid must already exist because loading adds rows to it; both intervals are read
        /// before any timer is built.
        /// </summary>
        internal BookmarkScope(DataGridView таб)
        {
            this.dataInitialized = new List<AddinFactory>();
            this.settingsPath = ServerFactory.BatchBuildPackage(24483);
            this.filterHeader = "";
            this.statusInterval = TemplateStack.acj(18132);
            this.progressInterval = TemplateStack.acj(18140);
            this.statusColors = new BookmarkScope.BookmarkLoader();
            // The entries must be loaded first so the first status poll has rows to update.
            this.BatchBuildPackage(таб);
            if (this.statusTimer == null)
            {
                // Runs one status poll right away on a separate thread, so the rows get values
                // before the first timer tick.
                Thread thread = new Thread(new ParameterizedThreadStart(this.BatchBuildPackage));
                ActivityHelper.BatchBuildPackage(thread);
                // The interval is in milliseconds as System.Timers.Timer expects; its Elapsed
                // events are raised on thread-pool threads, so the poll runs off the UI thread.
                this.statusTimer = new System.Timers.Timer(this.statusInterval);
                FileEventArgs.BatchBuildPackage(this.statusTimer, TemplateStack.BatchBuildPackage(18148) != 0);
                ViewLoader.BatchBuildPackage(this.statusTimer, new ElapsedEventHandler(this.BatchBuildPackage));
                StoreStream.BatchBuildPackage(this.statusTimer);
            }

        }
        /// <summary>
        /// Status poll: collects entries with filterHeader set and container and optionsHeader
        /// clear, asks the native library for their statuses in one batch, then stores and redraws
        /// each.
        /// </summary>
        private void BatchBuildPackage()
        {
            // The flag is checked and set without a lock, so it only prevents overlaps that do not
            // start at the same moment.
            if (this.statusBusy)
            {
                return;
            }
            Dictionary<string, AddinFactory> dictionary = ProcessScope.BatchBuildPackage();
            this.statusBusy = TemplateStack.BatchBuildPackage(17928) != 0;
            foreach (AddinFactory current in this.dataInitialized)
            {
                BookmarkScope.DockingPaneSite site = current.dataInitialized;
                bool created = site.filterHeader;
                bool assistant = site.container;
                bool loading = site.optionsHeader;
                string attributeHandler = site.fileName;
                // Entries in a progress session (optionsHeader) or in the container state are left
                // to other code paths.
                if (created && !assistant && !loading)
                {
                    // The entry is keyed by a value derived from its fileName; the dictionary keys
                    // later become the path array sent to the native library.
                    GroupSettings.BatchBuildPackage(dictionary, BuilderQueue.aew(attributeHandler), current);
                }
            }
            // With no matching entries no native call is made and only the busy flag is reset.
            if (DeviceDictionary.BatchBuildPackage(dictionary) > TemplateStack.BatchBuildPackage(17932))
            {
                // The key array and the later ElementAt(i) walk both follow the dictionary's
                // enumeration order, which is what lets statuses[i] belong to the i-th entry; for
                // keys A and B, statuses[0] goes to A and statuses[1] to B.
                int[] statuses = BookmarkScope.PackageHelper.GetStatuses(OptionsScope.BatchBuildPackage(dictionary).ToArray<string>());
                for (int i = TemplateStack.BatchBuildPackage(17936); i < DeviceDictionary.BatchBuildPackage(dictionary); i += TemplateStack.BatchBuildPackage(17940))
                {
                    // ElementAt walks the dictionary from the start each time, so the loop costs
                    // grow with the square of the entry count.
                    KeyValuePair<string, AddinFactory> builderHandler = dictionary.ElementAt(i);
                    // Writes into the entry's shared DockingPaneSite, so the new status is visible
                    // through the main list as well.
                    ProcessQueue.BatchBuildPackage(ref builderHandler).dataInitialized.status = statuses[i];
                    this.BatchBuildPackage(ProcessQueue.BatchBuildPackage(ref builderHandler));
                }
            }
            this.statusBusy = TemplateStack.BatchBuildPackage(17944) != 0;
        }
        /// <summary>
        /// Repaints every entry in list order.
        /// </summary>
        private void FindAssistant()
        {
            foreach (AddinFactory current in this.dataInitialized)
            {
                this.BatchBuildPackage(current);
            }

        }
        /// <summary>
        /// Builds a BookmarkInvoker from the entry's current flags and hands its drawing method to
        /// Aspect as an Action rather than running it inline, so the row is drawn from the flags as
        /// they were at this moment.
        /// </summary>
        private void BatchBuildPackage(AddinFactory шаблон)
        {
            BookmarkScope.DockingPaneSite site = шаблон.dataInitialized;
            BookmarkScope.BookmarkInvoker userResolver = new BookmarkScope.BookmarkInvoker();
            userResolver.entry = шаблон;
            userResolver.dataInitialized = site.filterHeader;
            userResolver.filterHeader = site.container;
            userResolver.container = site.optionsHeader;

            DataGridViewCell cell = EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(шаблон.row), TemplateStack.BatchBuildPackage(17948));
            DataGridViewCellStyle dataGridViewCellStyle = ConnectionDesigner.BatchBuildPackage(Reference.BatchBuildPackage(шаблон.row));
            // The Action is passed together with a value taken from the row, separate from the
            // poll thread that called this method.
            object result = Aspect.BatchBuildPackage(Reference.BatchBuildPackage(шаблон.row), new Action(userResolver.BatchBuildPackage));
        }
        /// <summary>
        /// Rebuilds entries and grid rows from the settings file, then sets the folder path; when
        /// the file does not exist an empty root element is created so the same reading steps still
        /// work.
        /// </summary>
        internal void BatchBuildPackage(DataGridView таб)
        {
            XmlDocument xmlDocument = WindowSite.BatchBuildPackage();
            // With no resolver, loading does not fetch external DTDs or entities.
            xmlDocument.XmlResolver = null;
            if (!SelectionAttribute.BatchBuildPackage(this.settingsPath))
            {
                XmlElement newElement = ActionDesigner.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(24308));
                ToolboxLoader.BatchBuildPackage(xmlDocument, newElement);
            }
            else
            {
                MemoryLoader.BatchBuildPackage(xmlDocument, this.settingsPath);
            }
            // All entries and the path node hang under this root node, the same node the save
            // routine rebuilds.
            XmlNode τρ = OptionsLoader.BatchBuildPackage(xmlDocument);
            foreach (XmlNode текСтрока in RegistrySet.BatchBuildPackage(τρ))
            {
                // Child nodes are selected by StubInvoker's comparison of the node name with the
                // element name that FindAssistant(DataGridView) writes for each entry.
                if (!StubInvoker.BatchBuildPackage(ActionService.BatchBuildPackage(текСтрока), ServerFactory.BatchBuildPackage(24323)))
                {
                    WindowInfo.BatchBuildPackage(FunctionLoader.BatchBuildPackage(таб));
                    // A row is appended to the grid, then fetched by index from the row count
                    // minus a TemplateStack value, which with an offset of one is the row just
                    // added.
                    DataGridViewRow dataGridViewRow = DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(таб), XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(таб)) - TemplateStack.BatchBuildPackage(17952));
                    BookmarkScope.AddinFactory userResolver = new BookmarkScope.AddinFactory();
                    // optionsHeader is not read from the file even though the save routine writes
                    // it; every loaded entry starts with the TemplateStack value instead, so no
                    // entry resumes a progress session after loading.
                    userResolver.dataInitialized.optionsHeader = (TemplateStack.BatchBuildPackage(17956) != 0);
                    // The check value, status, container, fileName and filterHeader come from
                    // attributes with the same names the save routine writes, so a saved entry
                    // loads back with the same values.
                    userResolver.dataInitialized.dataInitialized = FunctionList.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(текСтрока), ServerFactory.BatchBuildPackage(24338))));
                    userResolver.dataInitialized.status = OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(текСтрока), ServerFactory.BatchBuildPackage(24353))));
                    userResolver.dataInitialized.container = FunctionList.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(текСтрока), ServerFactory.BatchBuildPackage(24372))));
                    userResolver.dataInitialized.fileName = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(текСтрока), ServerFactory.BatchBuildPackage(24389)));
                    userResolver.dataInitialized.filterHeader = FunctionList.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(текСтрока), ServerFactory.BatchBuildPackage(24402))));
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(dataGridViewRow), TemplateStack.BatchBuildPackage(17960)), userResolver.dataInitialized.dataInitialized);
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(dataGridViewRow), TemplateStack.BatchBuildPackage(17964)), userResolver.dataInitialized.fileName);
                    userResolver.row = dataGridViewRow;
                    EditorSettings.BatchBuildPackage(this.dataInitialized, userResolver);
                    GroupSerializer.BatchBuildPackage(ProcessService.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(dataGridViewRow), TemplateStack.BatchBuildPackage(17968))), (DataGridViewContentAlignment)TemplateStack.BatchBuildPackage(17972));
                }
            }
            // The path comes from this node's text; a missing node or an empty text falls back to
            // a path built from a special folder and a fixed string.
            XmlNode pathNode = NetworkEventArgs.BatchBuildPackage(τρ, ServerFactory.BatchBuildPackage(24417));
            // The flag picks the fallback; its starting value and the values set in both branches
            // all come from TemplateStack.
            bool flag = (byte)TemplateStack.BatchBuildPackage(17976) != 0;
            if (pathNode == null)
            {
                flag = ((byte)TemplateStack.BatchBuildPackage(17980) != 0);
            }
            else if (ViewInfo.BatchBuildPackage(FileSerializer.BatchBuildPackage(pathNode), ""))
            {
                flag = ((byte)TemplateStack.BatchBuildPackage(17984) != 0);
            }
            if (flag)
            {
                this.filterHeader = FormConverter.BatchBuildPackage(FileSettings.BatchBuildPackage((System.Environment.SpecialFolder)TemplateStack.BatchBuildPackage(17988)), ServerFactory.BatchBuildPackage(24440));
                return;
            }
            // Reached only when the flag is false, which the branches above leave so only for a
            // present node.
            this.filterHeader = FileSerializer.BatchBuildPackage(pathNode);
        }
        /// <summary>
        /// Sets the folder path in memory only; it reaches the settings file at the next save.
        /// </summary>
        internal void BatchBuildPackage(string путь)
        {
            this.filterHeader = путь;
        }
        /// <summary>
        /// Writes every entry and the folder path back to the settings file, then passes
        /// statusTimer to ToolboxTable and ClientEditor.
        /// </summary>
        internal void FindAssistant(DataGridView таб)
        {
            XmlDocument xmlDocument = WindowSite.BatchBuildPackage();
            xmlDocument.XmlResolver = null;
            if (!SelectionAttribute.BatchBuildPackage(this.settingsPath))
            {
                XmlElement newElement = ActionDesigner.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(24308));
                ToolboxLoader.BatchBuildPackage(xmlDocument, newElement);
            }
            else
            {
                MemoryLoader.BatchBuildPackage(xmlDocument, this.settingsPath);
            }
            XmlNode xmlNode2 = OptionsLoader.BatchBuildPackage(xmlDocument);
            // The root is emptied before the entries are written again so the file ends up with
            // exactly the current list, not the old elements plus new ones.
            SelectionSite.BatchBuildPackage(xmlNode2);
            // One element per entry in list order, which is the order the load routine re-adds
            // grid rows in.
            for (int i = TemplateStack.BatchBuildPackage(17992); i < FunctionOptions.BatchBuildPackage(this.dataInitialized); i += TemplateStack.BatchBuildPackage(18000))
            {
                BookmarkScope.DockingPaneSite site = DirectorySet.BatchBuildPackage(this.dataInitialized, i).dataInitialized;
                XmlNode xmlNode3 = ActionDesigner.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(24323));
                XmlAttribute checkAttribute = TreeNodeToken.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(24338));
                // The check attribute is read from the row's cell, not from the entry's
                // dataInitialized field, so edits made in the grid are what get saved.
                QueueInvoker.BatchBuildPackage(checkAttribute, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DirectorySet.BatchBuildPackage(this.dataInitialized, i).row), TemplateStack.BatchBuildPackage(17996)))));
                XmlAttribute fileAttribute = TreeNodeToken.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(24389));
                QueueInvoker.BatchBuildPackage(fileAttribute, QueueEditor.BatchBuildPackage(site.fileName));
                XmlAttribute filterAttribute = TreeNodeToken.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(24402));
                // Flags and status are converted through ref-based helpers; optionsHeader is saved
                // here but ignored when loading.
                QueueInvoker.BatchBuildPackage(filterAttribute, BuilderEventArgs.BatchBuildPackage(ref site.filterHeader));
                XmlAttribute statusAttribute = TreeNodeToken.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(24353));
                QueueInvoker.BatchBuildPackage(statusAttribute, AspectStream.BatchBuildPackage(ref site.status));
                XmlAttribute containerAttribute = TreeNodeToken.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(24372));
                QueueInvoker.BatchBuildPackage(containerAttribute, BuilderEventArgs.BatchBuildPackage(ref site.container));
                XmlAttribute optionsAttribute = TreeNodeToken.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(24443));
                QueueInvoker.BatchBuildPackage(optionsAttribute, BuilderEventArgs.BatchBuildPackage(ref site.optionsHeader));
                SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), checkAttribute);
                SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), fileAttribute);
                SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), filterAttribute);
                SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), statusAttribute);
                SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), containerAttribute);
                SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), optionsAttribute);
                ToolboxLoader.BatchBuildPackage(xmlNode2, xmlNode3);
            }
            // The lookup uses one name and the create call another; if they differ, each save
            // appends a new node, since the lookup can then never find it.
            XmlNode pathNode = NetworkEventArgs.BatchBuildPackage(xmlNode2, ServerFactory.BatchBuildPackage(24417));
            if (pathNode == null)
            {
                pathNode = ActionDesigner.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(24464));
                ToolboxLoader.BatchBuildPackage(xmlNode2, pathNode);
            }
            // Writes the current folder path as the node's text, which the load routine reads
            // back.
            StubSerializer.BatchBuildPackage(pathNode, this.filterHeader);
            SolutionDictionary.BatchBuildPackage(xmlDocument, this.settingsPath);
            // ToolboxTable is the same call used on progressTimer just before that reference is
            // dropped.
            ToolboxTable.BatchBuildPackage(this.statusTimer);
            ClientEditor.BatchBuildPackage(this.statusTimer);
        }
        /// <summary>
        /// Passes each value to the single-index overload in array order.
        /// </summary>
        internal void BatchBuildPackage(int[] id)
        {
            for (int i = TemplateStack.BatchBuildPackage(18004); i < id.Length; i += TemplateStack.BatchBuildPackage(18008))
            {
                int iD = id[i];
                this.BatchBuildPackage(iD);
            }
        }
        /// <summary>
        /// Removes one entry through RegistryQueue; the grid row itself is not touched here.
        /// </summary>
        internal void BatchBuildPackage(int id)
        {
            RegistryQueue.BatchBuildPackage(this.dataInitialized, id);
        }
        /// <summary>
        /// Empties the entry list and deletes the settings file if it exists; since the list is
        /// empty, a later save would write no entries.
        /// </summary>
        internal void DetachTemplate()
        {
            ConfigEventArgs.BatchBuildPackage(this.dataInitialized);
            if (SelectionAttribute.BatchBuildPackage(this.settingsPath))
            {
                TemplateProvider.BatchBuildPackage(this.settingsPath);
            }
        }
        /// <summary>
        /// Adds an entry for a row already in the grid, taking the check and file name from two of
        /// its cells and the flags and status from TemplateStack values.
        /// </summary>
        internal void BatchBuildPackage(DataGridViewRow строкаТаблицы)
        {
            BookmarkScope.AddinFactory шаблон = new BookmarkScope.AddinFactory();
            BookmarkScope.DockingPaneSite dockingPaneSite = new BookmarkScope.DockingPaneSite();
            // The cast to bool throws if the cell's value is null or not a boolean.
            dockingPaneSite.dataInitialized = ((bool)PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(строкаТаблицы), TemplateStack.BatchBuildPackage(18012))));
            dockingPaneSite.fileName = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(строкаТаблицы), TemplateStack.BatchBuildPackage(18016))));
            dockingPaneSite.filterHeader = TemplateStack.BatchBuildPackage(18020) != 0;
            dockingPaneSite.status = TemplateStack.BatchBuildPackage(18024);
            dockingPaneSite.container = TemplateStack.BatchBuildPackage(18028) != 0;
            dockingPaneSite.optionsHeader = TemplateStack.BatchBuildPackage(18032) != 0;
            шаблон.row = строкаТаблицы;
            шаблон.dataInitialized = dockingPaneSite;
            EditorSettings.BatchBuildPackage(this.dataInitialized, шаблон);
        }
        /// <summary>
        /// Marks each listed entry not in a progress session and gathers its key, then runs the
        /// native call and a status poll on a worker thread via PaneService.
        /// </summary>
        internal void BatchBuildPackage(List<int> индексы)
        {
            BookmarkScope.PaneService request = new BookmarkScope.PaneService();
            request.owner = this;
            request.dataInitialized = ControlLayout.BatchBuildPackage();
            foreach (int current in индексы)
            {
                BookmarkScope.DockingPaneSite site = DirectorySet.BatchBuildPackage(this.dataInitialized, current).dataInitialized;
                bool loading = site.optionsHeader;
                // Entries in a progress session are skipped so their flags and status are not
                // overwritten mid-session.
                if (!loading)
                {
                    Addin.BatchBuildPackage(request.dataInitialized, BuilderQueue.aew(site.fileName));
                    site.filterHeader = (TemplateStack.BatchBuildPackage(18036) != 0);
                    site.container = (TemplateStack.BatchBuildPackage(18040) != 0);
                    site.optionsHeader = (TemplateStack.BatchBuildPackage(18044) != 0);
                    site.status = TemplateStack.BatchBuildPackage(18048);
                }
            }
            // The thread is created even if no key was gathered, in which case an empty array
            // reaches the native library.
            Thread tячейка = ResourceSet.BatchBuildPackage(new ThreadStart(request.BatchBuildPackage));
            ActivityHelper.BatchBuildPackage(tячейка);
        }
        /// <summary>
        /// Runs on the worker thread: sends the keys to StartCreateFilesOnServer, then polls
        /// statuses straight away so the rows show the new state without waiting for the timer.
        /// </summary>
        private void BatchBuildPackage(List<string> filenames)
        {
            BookmarkScope.PackageHelper.FindAssistant(FileInfo.BatchBuildPackage(filenames));
            this.BatchBuildPackage();
        }
        /// <summary>
        /// Moves the listed entries that have filterHeader set and are not yet in a progress
        /// session into one, resetting their flags and status, then starts the session or adds to
        /// the running one.
        /// </summary>
        internal void FindAssistant(List<int> индексы)
        {
            BookmarkScope.AddinCollection request = new BookmarkScope.AddinCollection();
            request.owner = this;
            request.dataInitialized = ControlLayout.BatchBuildPackage();
            using (List<int>.Enumerator enumerator = индексы.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    BookmarkScope.DockingPaneSite site = DirectorySet.BatchBuildPackage(this.dataInitialized, current).dataInitialized;
                    bool created = site.filterHeader;
                    bool container = site.optionsHeader;
                    // An entry already in a progress session would be queued twice, so it is
                    // skipped.
                    if (created)
                    {
                        if (!container)
                        {
                            site.filterHeader = (TemplateStack.BatchBuildPackage(18052) != 0);
                            site.container = (TemplateStack.BatchBuildPackage(18056) != 0);
                            site.status = TemplateStack.BatchBuildPackage(18060);
                            site.optionsHeader = (TemplateStack.BatchBuildPackage(18064) != 0);
                            Addin.BatchBuildPackage(request.dataInitialized, BuilderQueue.aew(site.fileName));
                        }
                    }
                }
            }
            // With nothing gathered, no thread is started and the session state stays as it was.
            if (ActivatorStack.BatchBuildPackage(request.dataInitialized) == 0)
            {
                return;
            }
            // No session running: AddinCollection's thread calls FindAssistant(List<string>),
            // which sends the keys and sets up progressTimer.
            if (!this.container)
            {
                Thread thread = ResourceSet.BatchBuildPackage(new ThreadStart(request.BatchBuildPackage));
                ActivityHelper.BatchBuildPackage(thread);
                return;
            }
            // A session is running: the new keys go straight to DownloadFilesFromServer on the
            // calling thread and one progress poll is run on a thread, with no second timer made.
            BookmarkScope.PackageHelper.BatchBuildPackage(FileInfo.BatchBuildPackage(request.dataInitialized));
            Thread thread2 = NodeSettings.BatchBuildPackage(new ParameterizedThreadStart(this.FindAssistant));
            ActivityHelper.BatchBuildPackage(thread2);
        }
        /// <summary>
        /// Opens a progress session: sets the session flag, sends the keys, runs one progress poll
        /// at once, then creates progressTimer to keep polling.
        /// </summary>
        private void FindAssistant(List<string> filenames)
        {
            // The flag is set before the native call so a concurrent FindAssistant(List<int>)
            // joins this session instead of starting another one.
            this.container = (TemplateStack.BatchBuildPackage(18068) != 0);
            BookmarkScope.PackageHelper.BatchBuildPackage(FileInfo.BatchBuildPackage(filenames));
            Thread thread = NodeSettings.BatchBuildPackage(new ParameterizedThreadStart(this.DetachTemplate));
            ActivityHelper.BatchBuildPackage(thread);
            // progressTimer is built here and not in the constructor, so it exists only while a
            // session is open.
            this.progressTimer = AssemblyOptions.BatchBuildPackage(this.progressInterval);
            FileEventArgs.BatchBuildPackage(this.progressTimer, TemplateStack.BatchBuildPackage(18072) != 0);
            ViewLoader.BatchBuildPackage(this.progressTimer, new ElapsedEventHandler(this.FindAssistant));
            StoreStream.BatchBuildPackage(this.progressTimer);
        }
        /// <summary>
        /// Progress poll: for each entry in a progress session, reads native progress, stores it as
        /// status and, on completion, takes the file and moves the entry to its finished state;
        /// with no such entries it closes the session.
        /// </summary>
        private void SelectResource()
        {
            if (this.progressBusy)
            {
                return;
            }
            Dictionary<string, AddinFactory> dictionary = ProcessScope.BatchBuildPackage();
            this.progressBusy = TemplateStack.BatchBuildPackage(18076) != 0;
            foreach (AddinFactory current in this.dataInitialized)
            {
                BookmarkScope.DockingPaneSite site = current.dataInitialized;
                bool created = site.filterHeader;
                bool assistant = site.container;
                bool loading = site.optionsHeader;
                string attributeHandler = site.fileName;
                // Only entries with filterHeader and optionsHeader set and container clear are
                // polled, the state the progress branch of BookmarkInvoker draws.
                if (created && !assistant)
                {
                    if (loading)
                    {
                        GroupSettings.BatchBuildPackage(dictionary, BuilderQueue.aew(attributeHandler), current);
                    }
                }
            }
            if (DeviceDictionary.BatchBuildPackage(dictionary) > TemplateStack.BatchBuildPackage(18080))
            {
                int i = TemplateStack.BatchBuildPackage(18084);
                while (i < DeviceDictionary.BatchBuildPackage(dictionary))
                {
                    KeyValuePair<string, AddinFactory> builderHandler = dictionary.ElementAt(i);
                    // One native call per entry, keyed by the dictionary key taken through
                    // DriveSite.
                    MethodManager remixResult = BookmarkScope.PackageHelper.FindAssistant(DriveSite.BatchBuildPackage(ref builderHandler));
                    ProcessQueue.BatchBuildPackage(ref builderHandler).dataInitialized.status = (int)remixResult.dataInitialized;
                    // Completion is detected by comparing the returned value with a TemplateStack
                    // number as doubles, so only an exact match counts.
                    if (remixResult.filterHeader == TemplateStack.acj(18088))
                    {
                        BookmarkScope.PackageHelper.TakeFile(DriveSite.BatchBuildPackage(ref builderHandler));
                        this.BatchBuildPackage(ProcessQueue.BatchBuildPackage(ref builderHandler));
                        ProcessQueue.BatchBuildPackage(ref builderHandler).dataInitialized.container = (TemplateStack.BatchBuildPackage(18096) != 0);
                        ProcessQueue.BatchBuildPackage(ref builderHandler).dataInitialized.status = TemplateStack.BatchBuildPackage(18100);
                        ProcessQueue.BatchBuildPackage(ref builderHandler).dataInitialized.optionsHeader = (TemplateStack.BatchBuildPackage(18104) != 0);
                    }
                    // Runs for every polled entry, whether or not it finished, so the progress
                    // value in the row is refreshed each tick.
                    this.BatchBuildPackage(ProcessQueue.BatchBuildPackage(ref builderHandler));
                    i += TemplateStack.BatchBuildPackage(18108);
                }
            }
            else
            {
                // No entry is left in a session: the flag is cleared and the timer released, so
                // the next FindAssistant(List<int>) starts a new session.
                this.container = (TemplateStack.BatchBuildPackage(18112) != 0);
                ToolboxTable.BatchBuildPackage(this.progressTimer);
                this.progressTimer = null;
            }
            // Cleared on both the polling and the closing path.
            this.progressBusy = (TemplateStack.BatchBuildPackage(18116) != 0);
        }
        /// <summary>
        /// Ends the progress session on a separate thread via SelectResource(object); if no session
        /// is running it does nothing.
        /// </summary>
        internal void BatchBuildDomain()
        {
            Thread thread = NodeSettings.BatchBuildPackage(new ParameterizedThreadStart(this.SelectResource));
            ActivityHelper.BatchBuildPackage(thread);
        }
        /// <summary>
        /// Returns the current folder path, or an empty string before the constructor has set one.
        /// </summary>
        public string ads()
        {
            return this.filterHeader;
        }
        /// <summary>
        /// Thread entry that ignores its argument and runs one status poll.
        /// </summary>
        private void BatchBuildPackage(object id)
        {
            this.BatchBuildPackage();
        }
        /// <summary>
        /// statusTimer's Elapsed handler; runs the status poll on a thread-pool thread.
        /// </summary>
        private void BatchBuildPackage(object sender, ElapsedEventArgs e)
        {
            this.BatchBuildPackage();
        }
        /// <summary>
        /// Thread entry for a progress poll started by FindAssistant(List&lt;int&gt;) when a
        /// session is already running.
        /// </summary>
        private void FindAssistant(object id)
        {
            this.SelectResource();
        }
        /// <summary>
        /// Thread entry for the first progress poll of a new session.
        /// </summary>
        private void DetachTemplate(object id)
        {
            this.SelectResource();
        }
        /// <summary>
        /// progressTimer's Elapsed handler; runs the progress poll.
        /// </summary>
        private void FindAssistant(object sender, ElapsedEventArgs e)
        {
            this.SelectResource();
        }
        /// <summary>
        /// Closes a running session: releases progressTimer, clears the busy flag, calls
        /// StopDownloadFilesFromServer, resets optionsHeader on every entry and then runs a status
        /// poll.
        /// </summary>
        private void SelectResource(object id)
        {
            if (this.container)
            {
                this.container = (TemplateStack.BatchBuildPackage(18120) != 0);
                ToolboxTable.BatchBuildPackage(this.progressTimer);
                this.progressTimer = null;
                this.progressBusy = (TemplateStack.BatchBuildPackage(18124) != 0);
                // The timer is released before the native stop call, so no new progress tick
                // starts polling a session that is being stopped.
                BookmarkScope.PackageHelper.FindAssistant();
                using (List<AddinFactory>.Enumerator enumerator = this.dataInitialized.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        AddinFactory current = enumerator.Current;
                        BookmarkScope.DockingPaneSite unit = current.dataInitialized;
                        // Every entry is changed, not only those in the session, so all of them
                        // leave the progress state.
                        unit.optionsHeader = (TemplateStack.BatchBuildPackage(18128) != 0);
                    }
                }
                // Calls the parameterless status poll, which repaints the entries that now match
                // the status state.
                this.BatchBuildPackage();
            }
        }
    }
}
