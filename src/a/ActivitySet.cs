/*
 * Runs a Windows form that lists numbered entries read from XML files, fetches JSON data for the
 * checked entries on a BackgroundWorker, and applies the results between two designer layers.
 * Loading reads each chosen file, builds a path for each matching node, turns that path into a
 * number and adds one grid row per new number. Starting a run copies the checked numbers into
 * requestNumbers. DoWork fetches each number, retrying until an attempt counter reaches a limit,
 * splitting batches that come back empty, and collecting failed numbers in the static az list for
 * a second pass the user confirms. Results gather in the static ay list, which the completion
 * handler shows in resultsGrid and which InsertSymbol later filters, regroups by file and hands to
 * MethodStack and AspectFactory. The layer dialog must run first, because InsertSymbol stops with
 * a message while targetDesigner or its ds is null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml;

namespace a
{
    /// <summary>
    /// The static fields ay, az, ba and serializer are shared by every instance and by the static
    /// loader and fetch methods. Two open forms would therefore read and overwrite each other's
    /// results and failure lists.
    /// </summary>
    internal class ActivitySet : Form
    {
        /// <summary>
        /// Doubles as the cancelled flag. DetachSelection resets it before a run, DoWork passes it
        /// by ref into every fetch, and the completion handler reads it to choose between filling
        /// resultsGrid and calling PaneCollection. The handler then resets it for the next run.
        /// </summary>
        private bool dataInitialized;
        /// <summary>
        /// Select-all toggle state. SelectResource writes every checkbox from this value, then
        /// flips it and picks the button caption from the new value. A new load can reset it
        /// through the ba check.
        /// </summary>
        private bool filterHeader;

        /// <summary>
        /// Index chosen in the layer dialog. ConfigFactory turns it back into targetScope when the
        /// dialog closes and again twice in InsertSymbol, so only this index has to survive between
        /// those calls.
        /// </summary>
        private int targetScopeIndex;
        /// <summary>
        /// Set only on the layer dialog path. InsertSymbol shows a message and returns while this
        /// is null or its ds is null.
        /// </summary>
        private NetworkDesigner targetDesigner;
        /// <summary>
        /// Rebuilt on every InsertSymbol call from the value OptionsLoader returns for
        /// MethodToken.dataInitialized, so it never carries state from one apply to the next.
        /// </summary>
        private NetworkDesigner sourceDesigner;
        /// <summary>
        /// Dialog created by the form's load handler and reused for every layer selection. The
        /// layer method makes a fresh one only when this is still null.
        /// </summary>
        internal PackageSerializer ap;
        private DockingPaneScope defaultScope;
        /// <summary>
        /// Scope for the target layer. The layer dialog path and InsertSymbol both rebuild it from
        /// targetScopeIndex, and it is the target scope passed to MethodStack when streams are
        /// applied.
        /// </summary>
        private DockingPaneScope targetScope;
        /// <summary>
        /// Source scope built from sourceDesigner.dr in InsertSymbol and given a fixed name there.
        /// It is read as the source scope when streams are applied.
        /// </summary>
        private DockingPaneScope container;
        /// <summary>
        /// One deserializer shared by every fetch. Each response is read as a Dictionary&lt;string,
        /// object&gt;, and JavaScriptSerializer returns JSON arrays inside such a dictionary as
        /// ArrayList, which is why the feature lists are cast to ArrayList.
        /// </summary>
        private static JavaScriptSerializer serializer;
        private static HttpWebRequest request;
        private static WebResponse response;
        private static Stream responseStream;
        private static StreamReader responseReader;
        /// <summary>
        /// Results of the latest worker run. DoWork replaces the list at start, fetches append to
        /// it, the completion handler lists it, and InsertSymbol keeps only the streams whose
        /// number belongs to a checked row.
        /// </summary>
        internal static List<BuilderStream> ay;
        /// <summary>
        /// Numbers whose fetch failed on its last attempt. A failed batch adds every number it
        /// held, a failed layout request adds its parent number, and DoWork deduplicates the list
        /// and offers to fetch these numbers again.
        /// </summary>
        internal static List<string> az;
        /// <summary>
        /// Written by the static loader at its start and again after each row it adds. The load
        /// button handler reads it after loading to decide whether to reset the search position and
        /// the select-all state.
        /// </summary>
        internal static bool ba;
        /// <summary>
        /// Snapshot of the checked numbers, taken on the UI thread before the worker starts so that
        /// DoWork never has to read the grid.
        /// </summary>
        private List<string> requestNumbers;
        /// <summary>
        /// Four results computed at the end of InsertSymbol. bc and bd come from the selected
        /// streams, and be and optionsHeader come from the streams rebuilt out of the XML files,
        /// each pair through matching AspectFactory methods.
        /// </summary>
        internal LineLoader bc;
        internal LineLoader bd;
        internal LineLoader be;
        internal LineLoader optionsHeader;
        /// <summary>
        /// Row of the last search hit. The forward searches start past it and the backward search
        /// starts below it. Clearing, loading and editing the search text reset it.
        /// </summary>
        private int searchIndex;
        private IContainer components;
        private OpenFileDialog openFileDialog;
        private Button loadButton;
        private DataGridView filesGrid;
        private Button clearButton;
        private Button selectAllButton;
        internal GroupBox bm;
        private Label layerLabel;
        private Button layerButton;
        private DataGridView resultsGrid;
        private DataGridViewTextBoxColumn resultNumberColumn;
        private DataGridViewTextBoxColumn resultInfoColumn;
        private Button variableLength;
        private Button nameEnabled;
        private Button syncObjectEnabled;
        internal Button captionDisposed;
        internal Label bs;
        internal ProgressBar bt;
        /// <summary>
        /// Runs the fetches off the UI thread. Its DoWork, progress and completion handlers are
        /// attached in FindAssistant() by delegate type.
        /// </summary>
        private BackgroundWorker worker;
        private DataGridViewCheckBoxColumn selectColumn;
        private DataGridViewTextBoxColumn numberColumn;
        private DataGridViewTextBoxColumn infoColumn;
        private DataGridViewTextBoxColumn fileColumn;
        private DataGridViewButtonColumn openColumn;
        private TextBox searchTextBox;
        private Label searchLabel;
        private Button filterID;
        private Button categoryID;

        /// <summary>
        /// Builds every control and wires every handler before the form is shown. None of the
        /// handlers below can run before this returns.
        /// </summary>
        public ActivitySet()
        {
            FindAssistant();
        }

        /// <summary>
        /// Runs once per process. It creates the shared deserializer and the ay and az lists
        /// through helpers, and sets the starting value of ba.
        /// </summary>
        static ActivitySet()
        {
            serializer = PluginDesigner.BatchBuildPackage();
            response = null;
            responseStream = null;
            responseReader = null;
            ay = TreeNodeAttribute.BatchBuildPackage();
            az = ControlLayout.BatchBuildPackage();
            ba = TemplateStack.BatchBuildPackage(3232) != 0;
        }

        /// <summary>
        /// Load handler, attached at the end of FindAssistant(). It creates the PackageSerializer
        /// that the layer button reuses, so ap is set before that button can be pressed.
        /// </summary>
        private void BatchBuildPackage(object sender, EventArgs e)
        {
            ap = new PackageSerializer();
            defaultScope = ConfigFactory.BatchBuildPackage(TemplateStack.BatchBuildPackage(1644));
        }

        /// <summary>
        /// Builds path for a node by combining, through FormConverter, a value read from the node
        /// with the path gathered so far, then recursing into the node that RegistryHelper returns
        /// for it. The climb stops once path holds enough separator characters, counted by the
        /// overload below, which caps how many pieces the result can have. When reading a node
        /// fails, its piece is skipped and the walk goes on from its RegistryHelper node if that is
        /// not null.
        /// </summary>
        internal static void BatchBuildPackage(System.Xml.XmlNode node, ref string path)
        {
            try
            {
                string name = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(5072)));

                if (SymbolInvoker.BatchBuildPackage(name, PaneEventArgs.BatchBuildPackage(name) - TemplateStack.BatchBuildPackage(1648)) != TemplateStack.BatchBuildPackage(1652))
                {
                    name = StubSettings.BatchBuildPackage(name, (char) TemplateStack.BatchBuildPackage(1656));
                }

                // The caller passes an empty path, so the first call contributes the starting
                // node's piece and each recursion adds the piece of the next related node.
                path = FormConverter.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(5072))), path);

                // The separator count decides when the path is complete. Reaching the limit
                // returns at once, before any further recursion.
                if (BatchBuildPackage(path, (char) TemplateStack.BatchBuildPackage(1660)) >= TemplateStack.BatchBuildPackage(1664))
                {
                    return;
                }

                BatchBuildPackage(RegistryHelper.BatchBuildPackage(node), ref path);
            }
            catch
            {
                if (RegistryHelper.BatchBuildPackage(node) != null)
                {
                    BatchBuildPackage(RegistryHelper.BatchBuildPackage(node), ref path);
                }
            }
        }

        /// <summary>
        /// Counts the positions in text whose character, read through SymbolInvoker, equals symbol.
        /// The start index, the step and the amount added per match are all fetched constants, and
        /// PaneEventArgs supplies the length checked before each pass, so an empty text returns the
        /// starting count.
        /// </summary>
        private static int BatchBuildPackage(string text, char symbol)
        {
            int count = TemplateStack.BatchBuildPackage(1668);
            int index = TemplateStack.BatchBuildPackage(1672);

            while (index < PaneEventArgs.BatchBuildPackage(text))
            {
                if (SymbolInvoker.BatchBuildPackage(text, index) == symbol)
                {
                    count += TemplateStack.BatchBuildPackage(1676);
                }

                index += TemplateStack.BatchBuildPackage(1680);
            }

            return count;
        }

        /// <summary>
        /// Load button handler. It configures and shows openFileDialog, then hands the chosen file
        /// names and filesGrid to the static loader.
        /// </summary>
        private void FindAssistant(object sender, EventArgs e)
        {
            ToolboxSite.BatchBuildPackage(openFileDialog, ServerFactory.BatchBuildPackage(2514));
            ContextContext.BatchBuildPackage(openFileDialog, "");

            // Files are loaded only when the dialog result equals the fetched constant. Any other
            // result leaves the grid and all flags as they were.
            if ((int)Window.BatchBuildPackage(openFileDialog) == TemplateStack.BatchBuildPackage(1684))
            {
                // filesGrid is passed by ref so that the static loader writes rows straight into
                // this form's grid.
                BatchBuildPackage(ControlSet.BatchBuildPackage(openFileDialog), ref filesGrid);

                // The loader writes ba at its start and after each added row, so whether the
                // search position, filterHeader and the select-all caption are reset depends on
                // what this load added.
                if (ba)
                {
                    searchIndex = TemplateStack.BatchBuildPackage(1688);
                    filterHeader = TemplateStack.BatchBuildPackage(1692) != 0;
                    MemorySet.BatchBuildPackage(selectAllButton, ServerFactory.BatchBuildPackage(5103));
                }
            }
        }

        /// <summary>
        /// Adds one grid row for each distinct number found in the given XML files. Each file is
        /// loaded into one shared XmlDocument, and nodes are selected by up to four queries tried
        /// in order. Each node with a marker child yields a number, taken from its built path, and
        /// an info text. A number already in the grid, or added earlier in the same call, is
        /// skipped, so loading the same file twice adds nothing the second time.
        /// </summary>
        internal static void BatchBuildPackage(string[] files, ref DataGridView grid)
        {
            // ba is reset before any file is read, so only a row added by this call sets it again.
            ba = TemplateStack.BatchBuildPackage(1696) != 0;

            // numbers starts with the number cell of every existing row, read by a fetched column
            // index, and grows as rows are added.
            List<string> numbers = ControlLayout.BatchBuildPackage();
            XmlNode child = null;
            string number = "";
            string info = "";
            // The same document is reused for every file. Each MemoryLoader call replaces its
            // content with the next file.
            XmlDocument document = WindowSite.BatchBuildPackage();

            // Numbers already listed in the grid are gathered first, so they are not added again.
            foreach (DataGridViewRow row in FunctionLoader.BatchBuildPackage(grid))
            {
                DataGridViewCell cell = EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(1748));
                Addin.BatchBuildPackage(numbers, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(cell)));
            }

            foreach (string file in files)
            {
                MemoryLoader.BatchBuildPackage(document, file);

                // nested records whether the first query matched. It decides below which chain of
                // children holds the info text.
                bool nested = (byte) TemplateStack.BatchBuildPackage(1704) != 0;
                XmlNodeList nodes = NetworkOptions.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(2376));

                if (nodes != null)
                {
                    if (IconResolver.BatchBuildPackage(nodes) != 0)
                    {
                        nested = (byte) TemplateStack.BatchBuildPackage(1708) != 0;
                    }
                }

                // Each fallback query runs only while the previous one gave null or no nodes, so
                // the first query with results wins and the later ones are not tried.
                if (nodes == null || IconResolver.BatchBuildPackage(nodes) == 0)
                {
                    nodes = NetworkOptions.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(5128));
                }

                if (nodes == null || IconResolver.BatchBuildPackage(nodes) == 0)
                {
                    nodes = NetworkOptions.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(5151));
                }

                if (nodes == null || IconResolver.BatchBuildPackage(nodes) == 0)
                {
                    nodes = NetworkOptions.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(5182));
                }

                foreach (XmlNode node in nodes)
                {
                    // A node counts only when it has a child under one of two names. Nodes without
                    // either are skipped, add no row and build no path.
                    XmlNode marker = NetworkEventArgs.BatchBuildPackage(node, ServerFactory.BatchBuildPackage(2823));

                    if (marker == null)
                    {
                        marker = NetworkEventArgs.BatchBuildPackage(node, ServerFactory.BatchBuildPackage(2887));
                    }

                    if (marker != null)
                    {
                        string path = "";
                        // path starts empty for every node and is filled by the recursive builder.
                        // BuilderQueue.aew then turns it into the number shown in the grid.
                        BatchBuildPackage(node, ref path);

                        number = BuilderQueue.aew(path);

                        // For nested nodes, the info sits two levels down under the same child
                        // name. If the first level is missing, a three-step chain is tried
                        // instead: the alternate child, then two levels of the usual name.
                        if (nested)
                        {
                            child = NetworkEventArgs.BatchBuildPackage(node, ServerFactory.BatchBuildPackage(5237));

                            if (child != null)
                            {
                                child = NetworkEventArgs.BatchBuildPackage(child, ServerFactory.BatchBuildPackage(5237));

                                if (child != null)
                                {
                                    info = FileSerializer.BatchBuildPackage(child);
                                }
                            }
                            else
                            {
                                child = NetworkEventArgs.BatchBuildPackage(node, ServerFactory.BatchBuildPackage(5250));

                                if (child != null)
                                {
                                    child = NetworkEventArgs.BatchBuildPackage(child, ServerFactory.BatchBuildPackage(5237));
                                }

                                if (child != null)
                                {
                                    child = NetworkEventArgs.BatchBuildPackage(child, ServerFactory.BatchBuildPackage(5237));
                                }

                                if (child != null)
                                {
                                    info = FileSerializer.BatchBuildPackage(child);
                                }
                            }
                        }
                        else
                        {
                            child = NetworkEventArgs.BatchBuildPackage(node, ServerFactory.BatchBuildPackage(5237));

                            if (child != null)
                            {
                                info = FileSerializer.BatchBuildPackage(child);
                            }
                        }

                        // numbers holds the numbers already in the grid and those added during this
                        // call, so duplicates are skipped.
                        if (!PcitureLayout.BatchBuildPackage(numbers, number))
                        {
                            // A new row is appended and its index is taken as the row count minus
                            // a constant. The check, number, info, file and button cells are then
                            // filled by fetched column indices, which must match the column order
                            // set in FindAssistant().
                            WindowInfo.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid));
                            int rowIndex = XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid)) - TemplateStack.BatchBuildPackage(1712);
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), rowIndex)), TemplateStack.BatchBuildPackage(1716)), TemplateStack.BatchBuildPackage(1720) != 0);

                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), rowIndex)), TemplateStack.BatchBuildPackage(1724)), number);
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), rowIndex)), TemplateStack.BatchBuildPackage(1728)), info);
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), rowIndex)), TemplateStack.BatchBuildPackage(1732)), file);
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), rowIndex)), TemplateStack.BatchBuildPackage(1736)), ServerFactory.BatchBuildPackage(5265));
                            // Marks that this call added a row; the load button handler checks
                            // this after the loader returns.
                            ba = TemplateStack.BatchBuildPackage(1740) != 0;
                            Addin.BatchBuildPackage(numbers, number);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clear button handler. It empties filesGrid and resets the search position. The static ay
        /// results and the az list are not touched here.
        /// </summary>
        private void DetachTemplate(object sender, EventArgs e)
        {
            searchIndex = TemplateStack.BatchBuildPackage(1752);
            ConfigInvoker.BatchBuildPackage(FunctionLoader.BatchBuildPackage(filesGrid));
        }

        /// <summary>
        /// Select-all button handler. Every checkbox is set from the current filterHeader, and only
        /// afterwards is filterHeader flipped and the caption chosen from the new value. A click
        /// therefore applies the old state to the rows while the caption shows the new one.
        /// </summary>
        private void SelectResource(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in FunctionLoader.BatchBuildPackage(filesGrid))
            {
                var check = (DataGridViewCheckBoxCell) EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(1756));
                ControlList.BatchBuildPackage(check, (filterHeader ? 1 : 0) == TemplateStack.BatchBuildPackage(1760));
            }
            // Unless the row count is above the threshold, the flag and the caption stay as they
            // are, so the next click writes the same check state again.
            if (XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(filesGrid)) > TemplateStack.BatchBuildPackage(1764))
            {
                filterHeader = (filterHeader ? 1 : 0) == TemplateStack.BatchBuildPackage(1768);
                if (filterHeader == false)
                {
                    MemorySet.BatchBuildPackage(selectAllButton, ServerFactory.BatchBuildPackage(5103));
                }
                else
                {
                    MemorySet.BatchBuildPackage(selectAllButton, ServerFactory.BatchBuildPackage(5282));
                }
            }
        }

        /// <summary>
        /// Layer button handler. It runs the layer dialog and then passes the form to
        /// DockingPaneSet.
        /// </summary>
        private void BatchBuildDomain(object sender, EventArgs e)
        {
            BatchBuildPackage();
            DockingPaneSet.BatchBuildPackage(this);
        }

        /// <summary>
        /// Attached to the dialog's ht and hx controls. It applies the same ComponentSet call to
        /// whichever control raised the event as the dialog setup makes on both.
        /// </summary>
        private void HideMenuItem(object sender, EventArgs e)
        {
            ComponentSet.BatchBuildPackage((Control) sender, TemplateStack.BatchBuildPackage(1772) != 0);
        }

        /// <summary>
        /// Shows the layer dialog and, on the expected result, stores the chosen target designer,
        /// the scope index, the rebuilt targetScope and a new layerLabel caption. When the dialog
        /// result does not match, or the chosen list has the excluded index, every field keeps its
        /// previous value.
        /// </summary>
        private void BatchBuildPackage()
        {
            PackageSerializer dialog = ap;

            if (dialog == null)
            {
                dialog = new PackageSerializer();
            }

            // Control states and handlers are set before every showing, because the same dialog
            // object is reused between calls.
            ComponentSet.BatchBuildPackage(dialog.ht, TemplateStack.BatchBuildPackage(1776) != 0);
            ComponentSet.BatchBuildPackage(dialog.hx, TemplateStack.BatchBuildPackage(1780) != 0);
            WindowSet.BatchBuildPackage(dialog.ht, new EventHandler(HideMenuItem));
            WindowSet.BatchBuildPackage(dialog.hx, new EventHandler(HideMenuItem));
            DialogScope.BatchBuildPackage(dialog.hr, TemplateStack.BatchBuildPackage(1784) != 0);
            DialogScope.BatchBuildPackage(dialog.hs, TemplateStack.BatchBuildPackage(1788) != 0);
            ToolbarSite.BatchBuildPackage(MenuItemList.BatchBuildPackage(dialog.hq), TemplateStack.BatchBuildPackage(1792));

            // The dialog is shown with this form passed alongside it. Nothing changes unless its
            // result equals the fetched constant.
            if ((int)ConnectionSettings.BatchBuildPackage(dialog, this) == TemplateStack.BatchBuildPackage(1796))
            {
                // The text of hq decides which pair is read: the hn list with io, or the hk list
                // with ip. The designer comes from the list's selected position, and the scope
                // index comes from the paired control.
                if (ViewInfo.BatchBuildPackage(Function.BatchBuildPackage(CommandConverter.BatchBuildPackage(dialog.hq)), ServerFactory.BatchBuildPackage(5301)))
                {
                    // A selected index equal to this constant returns before targetDesigner is
                    // assigned, so the earlier target stays in place.
                    if (ActionType.BatchBuildPackage(dialog.hn) == TemplateStack.BatchBuildPackage(1800))
                    {
                        return;
                    }

                    targetDesigner = ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(dialog.filterHeader, ActionType.BatchBuildPackage(dialog.hn)));
                    targetScopeIndex = ActionType.BatchBuildPackage(dialog.io);

                    if (targetDesigner.ds != null)
                    {
                        var bookmarks = (BookmarkList) targetDesigner.ds;
                        targetDesigner.ds = bookmarks;
                    }
                }
                else
                {
                    if (ActionType.BatchBuildPackage(dialog.hk) == TemplateStack.BatchBuildPackage(1804))
                    {
                        return;
                    }

                    targetDesigner = ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(dialog.dataInitialized, ActionType.BatchBuildPackage(dialog.hk)));
                    targetScopeIndex = ActionType.BatchBuildPackage(dialog.ip);

                    if (targetDesigner.ds != null)
                    {
                        var bookmarks = (BookmarkList) targetDesigner.ds;
                        targetDesigner.ds = bookmarks;
                    }
                }

                // targetScope is rebuilt from the stored index, and the label is rewritten from
                // the designer name and the scope name.
                targetScope = ConfigFactory.BatchBuildPackage(targetScopeIndex);
                MemorySet.BatchBuildPackage(layerLabel, BatchBuildPackage(targetDesigner, targetScope));
            }
        }

        /// <summary>
        /// Builds the layer caption from five pieces joined by BookmarkDictionary: the designer's
        /// filterHeader and the scope name, each between fixed strings. The scope's filterHeader
        /// serves as its name unless it equals the empty string, in which case its dataInitialized
        /// is used.
        /// </summary>
        private string BatchBuildPackage(NetworkDesigner designer, DockingPaneScope scope)
        {
            string scopeName = scope.filterHeader;

            if (ViewInfo.BatchBuildPackage(scopeName, ""))
            {
                scopeName = scope.dataInitialized;
            }

            var values = new [] {ServerFactory.BatchBuildPackage(5322), designer.filterHeader, ServerFactory.BatchBuildPackage(5361), scopeName, ServerFactory.BatchBuildPackage(5380)};

            string caption = BookmarkDictionary.BatchBuildPackage(values);

            return caption;
        }

        /// <summary>
        /// Start button handler. It gives the progress controls and buttons their running states,
        /// resets the cancelled flag and the az list, copies the numbers of the checked rows into
        /// requestNumbers and starts the worker. The completion handler applies the matching idle
        /// states afterwards.
        /// </summary>
        private void DetachSelection(object sender, EventArgs e)
        {
            DialogScope.BatchBuildPackage(captionDisposed, TemplateStack.BatchBuildPackage(1832) != 0);
            DialogScope.BatchBuildPackage(bt, TemplateStack.BatchBuildPackage(1836) != 0);
            DialogScope.BatchBuildPackage(bs, TemplateStack.BatchBuildPackage(1840) != 0);
            ComponentSet.BatchBuildPackage(clearButton, TemplateStack.BatchBuildPackage(1844) != 0);
            ComponentSet.BatchBuildPackage(nameEnabled, TemplateStack.BatchBuildPackage(1848) != 0);
            ComponentSet.BatchBuildPackage(syncObjectEnabled, TemplateStack.BatchBuildPackage(1852) != 0);
            ComponentSet.BatchBuildPackage(loadButton, TemplateStack.BatchBuildPackage(1856) != 0);
            ComponentSet.BatchBuildPackage(selectAllButton, TemplateStack.BatchBuildPackage(1860) != 0);
            ComponentSet.BatchBuildPackage(variableLength, TemplateStack.BatchBuildPackage(1864) != 0);
            // Called before every run through BitmapAttribute.aey, ahead of the flag reset and the
            // copy of the checked numbers.
            BitmapAttribute.aey();
            this.dataInitialized = TemplateStack.BatchBuildPackage(1868) != 0;
            RegistryManager.BatchBuildPackage(az);
            this.requestNumbers = ControlLayout.BatchBuildPackage();

            // The snapshot is taken here on the UI thread, because DoWork reads requestNumbers
            // rather than the grid.
            foreach (DataGridViewRow row in FunctionLoader.BatchBuildPackage(filesGrid))
            {
                var check = (DataGridViewCheckBoxCell) EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(1872));

                if ((bool) PluginSite.BatchBuildPackage(check))
                {
                    Addin.BatchBuildPackage(this.requestNumbers, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(1876)))));
                }
            }

            // Must stay last, so that requestNumbers and the flags are ready when DoWork starts.
            StoreStack.BatchBuildPackage(this.worker);
        }

        /// <summary>
        /// Fetches one number and returns at most one BuilderStream. When the first response lists
        /// features, a second URL is built from the first feature's DriveLayout text and a fixed
        /// feature type. That URL is split into two parts and sent as a second request, whose
        /// response replaces features. Any exception repeats the whole fetch with attempt raised
        /// until attempt equals the limit, at which point the user is asked whether to stop.
        /// </summary>
        internal static List<BuilderStream> BatchBuildPackage(string number, int attempt, ref bool cancelled, ref BackgroundWorker backgroundWorker)
        {
            List<BuilderStream> streams = TreeNodeAttribute.BatchBuildPackage();

            try
            {
                ProcessContext.BatchBuildPackage();
                var handle = BitmapAttribute.BatchBuildPackage(number);
                string url = NetworkToken.BatchBuildPackage(handle);
                string json = MethodStack.BatchBuildPackage(url, ref backgroundWorker, (RequestCacheLevel) TemplateStack.BatchBuildPackage(1880));
                Dictionary<string, object> elements = serializer.Deserialize<Dictionary<string, object>>(json);
                // A missing key or a value that is not a list fails here and takes the same retry
                // path as a network error.
                ArrayList features = (ArrayList) MenuSet.BatchBuildPackage(elements, ServerFactory.BatchBuildPackage(5383));

                if (PathAttribute.BatchBuildPackage(features) > TemplateStack.BatchBuildPackage(1884))
                {
                    Dictionary<string, object> result = (Dictionary<string, object>) TreeNodeDictionary.BatchBuildPackage(features, TemplateStack.BatchBuildPackage(1888));
                    TextFileQueue featureInfo = DriveLayout.BatchBuildPackage((object) result);
                    int featureType = TemplateStack.BatchBuildPackage(1912);
                    // featureType is converted to text by AspectStream and sits between fixed
                    // strings, after the first feature's text.
                    url = BookmarkDictionary.BatchBuildPackage(new [] {ServerFactory.BatchBuildPackage(5400), DriveLayout.BatchBuildPackage(featureInfo), ServerFactory.BatchBuildPackage(5598), AspectStream.BatchBuildPackage(ref featureType), ServerFactory.BatchBuildPackage(5756)});
                    // The built string is split on a fixed separator, and the first and second
                    // parts go to MethodStack's two-string overload along with the worker and a
                    // constant.
                    string[] array = EditorList.BatchBuildPackage(url, new [] {ServerFactory.BatchBuildPackage(4524)}, (StringSplitOptions) TemplateStack.BatchBuildPackage(1928));
                    json = MethodStack.BatchBuildPackage(array[TemplateStack.BatchBuildPackage(1932)], array[TemplateStack.BatchBuildPackage(1936)], ref backgroundWorker, TemplateStack.BatchBuildPackage(1940));
                    elements = serializer.Deserialize<Dictionary<string, object>>(json);
                    features = (ArrayList) MenuSet.BatchBuildPackage(elements, ServerFactory.BatchBuildPackage(5775));
                }

                // A non-empty list yields a stream only when its first attributes contain the key,
                // and the stream's zy comes from those attributes. An empty list still yields a
                // stream that holds just the number.
                if (PathAttribute.BatchBuildPackage(features) > TemplateStack.BatchBuildPackage(1944))
                {
                    Dictionary<string, object> attributes = (Dictionary<string, object>) TreeNodeDictionary.BatchBuildPackage(features, TemplateStack.BatchBuildPackage(1948));

                    if (Memory.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(5790)))
                    {
                        BuilderStream feature = new BuilderStream();
                        feature.zv = number;
                        feature.zy = DriveLayout.BatchBuildPackage(attributes);
                        _ = (Dictionary<string, object>) MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(5790));
                        DiskCollection.BatchBuildPackage(streams, feature);
                    }
                }
                else
                {
                    BuilderStream feature = new BuilderStream();
                    feature.zv = number;
                    DiskCollection.BatchBuildPackage(streams, feature);
                }
            }
            catch
            {
                // On the final attempt the user is asked through a message box. A matching answer
                // sets cancelled and passes the worker to ControlSettings, the same call the
                // cancel button makes. Any other answer returns an empty list, and the number is
                // not added to az.
                if (attempt == TemplateStack.BatchBuildPackage(1952))
                {
                    DialogResult answer = WindowManager.BatchBuildPackage(ServerFactory.BatchBuildPackage(5807), ServerFactory.BatchBuildPackage(5880), (MessageBoxButtons) TemplateStack.BatchBuildPackage(1956), (MessageBoxIcon) TemplateStack.BatchBuildPackage(1960));

                    if (TemplateStack.BatchBuildPackage(1964) == (int) answer)
                    {
                        cancelled = TemplateStack.BatchBuildPackage(1968) != 0;
                        ControlSettings.BatchBuildPackage(backgroundWorker);
                    }
                }
                else
                {
                    // A retry starts the fetch from scratch with the raised attempt, and its
                    // result replaces streams.
                    attempt += TemplateStack.BatchBuildPackage(1972);
                    streams = BatchBuildPackage(number, attempt, ref cancelled, ref backgroundWorker);
                }
            }

            return streams;
        }

        /// <summary>
        /// Fetches several numbers in one request and returns one stream for each feature that
        /// gained layouts. The URL is a fixed start followed by each number wrapped in a prefix and
        /// a separator, and the last number is closed by a different suffix. When the response has
        /// no features and the batch holds more than a threshold of numbers, the batch is split in
        /// two and each half is fetched recursively. A failing request is retried until attempt
        /// reaches the limit, after which all of its numbers go to az.
        /// </summary>
        internal static List<BuilderStream> BatchBuildPackage(List<string> numbers, int attempt, int level, ref bool cancelled, ref BackgroundWorker backgroundWorker)
        {
            List<BuilderStream> streams = TreeNodeAttribute.BatchBuildPackage();

            try
            {
                string url = ServerFactory.BatchBuildPackage(5939);
                int index = TemplateStack.BatchBuildPackage(1976);

                // The loop bound stops short of the final entry. The line after the loop appends
                // the number at count minus a constant with the closing suffix instead of the
                // separator.
                while (index < ActivatorStack.BatchBuildPackage(numbers) - TemplateStack.BatchBuildPackage(1984))
                {
                    url = IconEditor.BatchBuildPackage(url, ServerFactory.BatchBuildPackage(6211), FormLayout.BatchBuildPackage(numbers, index), ServerFactory.BatchBuildPackage(6218));
                    index += TemplateStack.BatchBuildPackage(1980);
                }

                url = IconEditor.BatchBuildPackage(url, ServerFactory.BatchBuildPackage(6211), FormLayout.BatchBuildPackage(numbers, ActivatorStack.BatchBuildPackage(numbers) - TemplateStack.BatchBuildPackage(1988)), ServerFactory.BatchBuildPackage(6227));
                string json = MethodStack.BatchBuildPackage(url, ref backgroundWorker, (RequestCacheLevel) TemplateStack.BatchBuildPackage(1992));

                // A cancelled worker makes this call return an empty list at once, dropping its
                // partial results. cancelled is set so that the callers stop as well.
                if (ViewManager.BatchBuildPackage(backgroundWorker))
                {
                    cancelled = TemplateStack.BatchBuildPackage(1996) != 0;
                    return TreeNodeAttribute.BatchBuildPackage();
                }

                // featureInfo starts from six fetched values and is replaced by each feature's own
                // DriveLayout result before it is used for layouts.
                TextFileQueue featureInfo = new TextFileQueue(TemplateStack.acj(2000), TemplateStack.acj(2008), TemplateStack.acj(2016), TemplateStack.acj(2024), TemplateStack.acj(2032), TemplateStack.acj(2040));
                Dictionary<string, object> elements = serializer.Deserialize<Dictionary<string, object>>(json);
                ArrayList features = (ArrayList) MenuSet.BatchBuildPackage(elements, ServerFactory.BatchBuildPackage(5383));

                // An empty answer for a large batch is split rather than treated as failed, so
                // each half is asked separately. A batch at or below the threshold returns without
                // adding anything.
                if (PathAttribute.BatchBuildPackage(features) == 0)
                {
                    if (ActivatorStack.BatchBuildPackage(numbers) > TemplateStack.BatchBuildPackage(2048))
                    {
                        int half = ActivatorStack.BatchBuildPackage(numbers) / TemplateStack.BatchBuildPackage(2052);
                        // The first list takes half numbers from a fetched start, and the second
                        // starts at index half and takes count − half numbers. With 7 numbers and
                        // half = 3, the second call receives start 3 and length 4, which covers
                        // indices 3 to 6.
                        List<string> firstHalf = EditorConverter.BatchBuildPackage(numbers, TemplateStack.BatchBuildPackage(2056), half), secondHalf = EditorConverter.BatchBuildPackage(numbers, half, ActivatorStack.BatchBuildPackage(numbers) - half);

                        if (ActivatorStack.BatchBuildPackage(firstHalf) > TemplateStack.BatchBuildPackage(2060))
                        {
                            // The first half restarts with fixed attempt and level values. The
                            // second half keeps the attempt and level of the current call.
                            VectorSettings.BatchBuildPackage(streams, BatchBuildPackage(firstHalf, TemplateStack.BatchBuildPackage(2064), TemplateStack.BatchBuildPackage(2068), ref cancelled, ref backgroundWorker));
                        }

                        if (ActivatorStack.BatchBuildPackage(secondHalf) > TemplateStack.BatchBuildPackage(2072))
                        {
                            VectorSettings.BatchBuildPackage(streams, BatchBuildPackage(secondHalf, attempt, level, ref cancelled, ref backgroundWorker));
                        }
                    }
                }

                // Each feature is handled in its own try block, so one malformed feature is
                // skipped without dropping the features after it.
                for (int featureIndex = TemplateStack.BatchBuildPackage(2076); featureIndex < PathAttribute.BatchBuildPackage(features); featureIndex += TemplateStack.BatchBuildPackage(2132))
                {
                    try
                    {
                        BuilderStream feature = new BuilderStream();
                        Dictionary<string, object> attributes = (Dictionary<string, object>) MenuSet.BatchBuildPackage((Dictionary<string, object>) TreeNodeDictionary.BatchBuildPackage(features, featureIndex), ServerFactory.BatchBuildPackage(6252));

                        // zv is derived with the same aew conversion that the grid loader uses.
                        // InsertSymbol can therefore compare it with the number keys of the
                        // checked rows.
                        feature.zv = BuilderQueue.aew(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6273))));
                        feature.zx[TemplateStack.BatchBuildPackage(2080)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6288));

                        // A feature whose stored attribute text equals either of two fixed strings
                        // is skipped before any layout request is made.
                        if (feature.zx[TemplateStack.BatchBuildPackage(2084)] != null)
                        {
                            if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(feature.zx[TemplateStack.BatchBuildPackage(2088)]), ServerFactory.BatchBuildPackage(6315)) || ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(feature.zx[TemplateStack.BatchBuildPackage(2092)]), ServerFactory.BatchBuildPackage(6320)))
                            {
                                continue;
                            }
                        }

                        int kind = SolutionCollection.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6325)));
                        // aae marks the feature kind, and it chooses which layout type constant
                        // the request below uses.
                        feature.aae = kind == TemplateStack.BatchBuildPackage(2096);
                        feature.zx[TemplateStack.BatchBuildPackage(2100)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6342));

                        featureInfo = DriveLayout.BatchBuildPackage(TreeNodeDictionary.BatchBuildPackage(features, featureIndex));
                        string region = QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6363)));
                        int regionCode = TemplateStack.BatchBuildPackage(2104);

                        // Layouts are requested only when the region text equals regionCode as
                        // text, or when the region attribute is missing. Other features get no
                        // layouts from this call.
                        if (ViewInfo.BatchBuildPackage(region, AspectStream.BatchBuildPackage(ref regionCode)) || MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6363)) == null)
                        {
                            if (feature.aae)
                            {
                                // Each layout request receives this feature's number as the
                                // parent, so a failed layout fetch puts the feature's number into
                                // az.
                                PluginLayout.BatchBuildPackage(feature.zy, BatchBuildPackage(featureInfo, TemplateStack.BatchBuildPackage(2108), QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6382))), TemplateStack.BatchBuildPackage(2112), feature.zv, ref cancelled, ref backgroundWorker));
                            }
                            else
                            {
                                PluginLayout.BatchBuildPackage(feature.zy, BatchBuildPackage(featureInfo, TemplateStack.BatchBuildPackage(2116), QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6382))), TemplateStack.BatchBuildPackage(2120), feature.zv, ref cancelled, ref backgroundWorker));
                            }
                        }

                        // Only features that gained more layouts than the threshold are returned.
                        // The rest are dropped even though they were fetched.
                        if (ControlHelper.BatchBuildPackage(feature.zy) > TemplateStack.BatchBuildPackage(2124))
                        {
                            DiskCollection.BatchBuildPackage(streams, feature);
                        }

                        // Cancellation is checked after each feature, and like the earlier check
                        // it returns an empty list and sets cancelled.
                        if (ViewManager.BatchBuildPackage(backgroundWorker))
                        {
                            cancelled = TemplateStack.BatchBuildPackage(2128) != 0;
                            return TreeNodeAttribute.BatchBuildPackage();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                // After the last attempt every number of this batch goes into az, so DoWork can
                // offer to fetch them again one at a time.
                if (attempt == TemplateStack.BatchBuildPackage(2136))
                {
                    OptionsInfo.BatchBuildPackage(az, numbers);
                }
                else
                {
                    // The retry keeps level and rebuilds the whole URL from the same numbers.
                    attempt += TemplateStack.BatchBuildPackage(2140);
                    streams = BatchBuildPackage(numbers, attempt, level, ref cancelled, ref backgroundWorker);
                }
            }

            return streams;
        }

        /// <summary>
        /// Requests the layouts for one number and layout type, and returns what MethodStack builds
        /// from the decoded response. parentNumber is the number the caller is collecting for:
        /// after the last failed attempt it goes to az in place of number, so the whole parent is
        /// fetched again later. Cancellation is checked before the request and returns an empty
        /// list.
        /// </summary>
        private static List<DatabaseLayout> BatchBuildPackage(TextFileQueue featureInfo, int attempt, string number, int type, string parentNumber, ref bool cancelled, ref BackgroundWorker backgroundWorker)
        {
            List<DatabaseLayout> layouts = ClientResolver.BatchBuildPackage();

            try
            {
                // The URL holds the layout type, converted to text by AspectStream, and the
                // number, each between fixed strings.
                var values = new [] {ServerFactory.BatchBuildPackage(6395), AspectStream.BatchBuildPackage(ref type), ServerFactory.BatchBuildPackage(6561), number, ServerFactory.BatchBuildPackage(6630)};

                string url = BookmarkDictionary.BatchBuildPackage(values);

                if (ViewManager.BatchBuildPackage(backgroundWorker))
                {
                    cancelled = TemplateStack.BatchBuildPackage(2168) != 0;
                    return ClientResolver.BatchBuildPackage();
                }

                string json = MethodStack.BatchBuildPackage(url, ref backgroundWorker, (RequestCacheLevel) TemplateStack.BatchBuildPackage(2172));
                Dictionary<string, object> elements = serializer.Deserialize<Dictionary<string, object>>(json);
                layouts = MethodStack.BatchBuildPackage(elements, number);
            }
            catch
            {
                if (attempt == TemplateStack.BatchBuildPackage(2176))
                {
                    Addin.BatchBuildPackage(az, parentNumber);
                }
                else
                {
                    attempt += TemplateStack.BatchBuildPackage(2180);
                    layouts = BatchBuildPackage(featureInfo, attempt, number, type, parentNumber, ref cancelled, ref backgroundWorker);
                }
            }

            return layouts;
        }

        /// <summary>
        /// Applies each stream from the source layer and scope to the target layer and scope
        /// through MethodStack, passing a redraw flag from a constant. Nothing happens when both
        /// scopes have a null dataInitialized, or when either layer's ds is null. An exception ends
        /// the loop silently, so the streams after the failing one are not applied.
        /// </summary>
        private void BatchBuildPackage(List<BuilderStream> streams)
        {
            try
            {
                bool redraw = TemplateStack.BatchBuildPackage(2188) != 0;
                var sourceLayer = new NetworkDesigner("", "", "", TemplateStack.BatchBuildPackage(2192), null, TemplateStack.BatchBuildPackage(2196));
                var targetLayer = new NetworkDesigner("", "", "", TemplateStack.BatchBuildPackage(2200), null, TemplateStack.BatchBuildPackage(2204));
                sourceLayer = sourceDesigner;
                var sourceLayerScope = container;
                targetLayer = targetDesigner;
                var targetLayerScope = targetScope;

                if (targetLayerScope.dataInitialized == null)
                {
                    if (sourceLayerScope.dataInitialized == null)
                    {
                        return;
                    }
                }

                if (sourceLayer.ds != null && targetLayer.ds != null)
                {
                    foreach (BuilderStream builderStream in streams)
                    {
                        MethodStack.BatchBuildPackage(builderStream, redraw, sourceLayer, targetLayer, sourceLayerScope, targetLayerScope);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ends the form by setting a dialog result from a constant and passing the form to
        /// ResourceDesigner. InsertSymbol ends with the same pair using its own constant.
        /// </summary>
        private void BuildView(object sender, EventArgs e)
        {
            ConditionService.BatchBuildPackage(this, (DialogResult) TemplateStack.BatchBuildPackage(2208));
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Apply button handler. It builds the source layer and scope, requires a target layer,
        /// keeps the ay streams whose number belongs to a checked row and applies them. It then
        /// rewrites their line values, rebuilds streams from the original XML files and computes
        /// the four LineLoader results before closing the form.
        /// </summary>
        private void InsertSymbol(object sender, EventArgs e)
        {
            sourceDesigner = ConfigDictionary.acz(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(GroupInvoker.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(6798))), TemplateStack.BatchBuildPackage(2212)));

            if (sourceDesigner.ds != null)
            {
                var bookmarks = (BookmarkList) sourceDesigner.ds;
                sourceDesigner.ds = bookmarks;
            }

            // container comes from the source designer's dr and receives a fixed name in its
            // filterHeader.
            container = ConfigFactory.BatchBuildPackage(sourceDesigner.dr);
            container.filterHeader = ServerFactory.BatchBuildPackage(6853);

            // Both checks show the same message and return. The layer dialog has to set
            // targetDesigner with a non-null ds before anything can be applied.
            if (this.targetDesigner == null)
            {
                OptionsStack.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(6872), ServerFactory.BatchBuildPackage(7012), (MessageBoxButtons) TemplateStack.BatchBuildPackage(2216), (MessageBoxIcon) TemplateStack.BatchBuildPackage(2220));
                return;
            }
            else
            {
                if (this.targetDesigner.ds == null)
                {
                    OptionsStack.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(6872), ServerFactory.BatchBuildPackage(7012), (MessageBoxButtons) TemplateStack.BatchBuildPackage(2224), (MessageBoxIcon) TemplateStack.BatchBuildPackage(2228));
                    return;
                }
            }

            if (targetDesigner != null && targetDesigner.ds != null)
            {
                // targetScope is taken afresh from the index, and three of its values are shifted
                // by fetched constants before the streams are applied.
                targetScope = ConfigFactory.BatchBuildPackage(targetScopeIndex);
                targetScope.dc = targetScope.dc - TemplateStack.acj(2232);
                targetScope.dd = targetScope.dd + TemplateStack.acj(2240);
                targetScope.de = targetScope.de + TemplateStack.acj(2248);
            }

            // selected is filled from the checked rows by fetched column indices. Its keys are
            // compared with each stream's zv below, so rows whose number has no fetched stream are
            // left out.
            Dictionary<string, string> selected = MenuSerializer.BatchBuildPackage();

            foreach (DataGridViewRow row in FunctionLoader.BatchBuildPackage(filesGrid))
            {
                DataGridViewCheckBoxCell check = (DataGridViewCheckBoxCell) EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(2256));

                if ((bool) PluginSite.BatchBuildPackage(check))
                {
                    FileList.BatchBuildPackage(selected, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(2260)))), QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(2264)))));
                }
            }

            Dictionary<string, string> found = MenuSerializer.BatchBuildPackage();
            List<BuilderStream> selectedStreams = TreeNodeAttribute.BatchBuildPackage();

            // found records the number and the selected value of every stream that survives the
            // filter. Streams of unchecked rows are dropped.
            foreach (BuilderStream stream in ay)
            {
                if (NetworkStream.BatchBuildPackage(selected, stream.zv))
                {
                    DiskCollection.BatchBuildPackage(selectedStreams, stream);
                    FileList.BatchBuildPackage(found, stream.zv, TextFileType.BatchBuildPackage(selected, stream.zv));
                }
            }

            // When no stream matches, the user gets a message and the method returns before any
            // value is rewritten.
            if (QueueQueue.BatchBuildPackage(selectedStreams) > TemplateStack.BatchBuildPackage(2268))
            {
                this.BatchBuildPackage(selectedStreams);
            }
            else
            {
                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(7041));
                return;
            }

            // Runs after the streams are applied, so only the AspectFactory calls below see the
            // rewritten values. Each line's dataInitialized takes its filterHeader, and its
            // filterHeader takes the old dataInitialized minus a constant. Both pass through
            // MethodCollection, MenuAttribute and BitmapAttribute.aff. With an old dataInitialized
            // of 5 and a shift of 2, filterHeader becomes that round-trip of 3.
            foreach (BuilderStream stream in selectedStreams)
            {
                foreach (DatabaseLayout layout in stream.zy)
                {
                    foreach (LineLoader line in layout.dataInitialized)
                    {
                        // value keeps the old dataInitialized, because the next line overwrites it
                        // before the shift is computed.
                        double value = line.dataInitialized;
                        line.dataInitialized = BitmapAttribute.aff(MenuAttribute.BatchBuildPackage(MethodCollection.BatchBuildPackage(ref line.filterHeader, ServerFactory.BatchBuildPackage(2282)), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));

                        double shifted = value - TemplateStack.acj(2272);
                        line.filterHeader = BitmapAttribute.aff(MenuAttribute.BatchBuildPackage(MethodCollection.BatchBuildPackage(ref shifted, ServerFactory.BatchBuildPackage(2282)), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                    }
                }
            }

            // Regroups found by the key SelectPairKey picks, giving each key the list of items
            // SelectPairItem picks. The loop below loads each key as an XML file and looks numbers
            // up in its list, so the key has to name the file.
            Dictionary<string, List<string>> groups = found.GroupBy(pair => SelectPairKey(pair)).ToDictionary(group => SelectGroupKey(group), group => SelectGroupItems(group));

            List<BuilderStream> fileStreams = TreeNodeAttribute.BatchBuildPackage();

            // Each file is parsed again with the same query fallback as the loader. Only nodes
            // whose derived number is in that file's list are kept.
            foreach (string file in AssemblyInfo.BatchBuildPackage(groups))
            {
                List<XmlNode> matchedNodes = PathEventArgs.BatchBuildPackage();

                XmlDocument document = WindowSite.BatchBuildPackage();
                MemoryLoader.BatchBuildPackage(document, file);
                XmlNodeList nodes = NetworkOptions.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(2376));

                if (nodes == null || IconResolver.BatchBuildPackage(nodes) == 0)
                {
                    nodes = NetworkOptions.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(5128));
                }

                if (nodes == null || IconResolver.BatchBuildPackage(nodes) == 0)
                {
                    nodes = NetworkOptions.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(5151));
                }

                if (nodes == null || IconResolver.BatchBuildPackage(nodes) == 0)
                {
                    nodes = NetworkOptions.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(5182));
                }

                foreach (XmlNode node in nodes)
                {
                    string path = "";
                    BatchBuildPackage(node, ref path);
                    string number = BuilderQueue.aew(path);

                    if (PcitureLayout.BatchBuildPackage(groups[file], number))
                    {
                        DriveHelper.BatchBuildPackage(matchedNodes, node);
                    }
                }

                // The streams AspectFactory builds from each file's matched nodes are added
                // together in fileStreams.
                VectorSettings.BatchBuildPackage(fileStreams, AspectFactory.BatchBuildPackage(matchedNodes, null, TemplateStack.BatchBuildPackage(2280) != 0));
            }

            // Two candidate pairs are computed from the selected streams and measured with
            // BitmapAttribute.SelectResource. The pair with the larger measure wins, and a tie
            // keeps bc and bd. For example, a primary measure of 4.0 against an alternative of 6.5
            // switches to the alternative pair.
            this.bc = AspectFactory.BatchBuildPackage(selectedStreams);
            this.bd = AspectFactory.DetachTemplate(selectedStreams);
            LineLoader alternativeObjects = AspectFactory.FindAssistant(selectedStreams);
            LineLoader alternativeBounds = AspectFactory.SelectResource(selectedStreams);
            double primaryMeasure = BitmapAttribute.SelectResource(bc, bd);
            double alternativeMeasure = BitmapAttribute.SelectResource(alternativeObjects, alternativeBounds);

            this.be = new LineLoader();
            this.optionsHeader = new LineLoader();

            // be and optionsHeader are computed from fileStreams with the AspectFactory pair that
            // matches the winner, so all four results come from corresponding methods.
            if (primaryMeasure < alternativeMeasure)
            {
                bc = alternativeObjects;
                bd = alternativeBounds;
                be = AspectFactory.FindAssistant(fileStreams);
                optionsHeader = AspectFactory.SelectResource(fileStreams);
            }
            else
            {
                be = AspectFactory.BatchBuildPackage(fileStreams);
                optionsHeader = AspectFactory.DetachTemplate(fileStreams);
            }

            // targetScope is fetched again from the index, replacing the reference whose values
            // were shifted above.
            if (targetDesigner != null && targetDesigner.ds != null)
            {
                targetScope = ConfigFactory.BatchBuildPackage(targetScopeIndex);
            }

            ConditionService.BatchBuildPackage(this, (DialogResult) TemplateStack.BatchBuildPackage(2284));
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Cancel button handler. It reports a progress message through the worker, then passes the
        /// worker to ControlSettings. DoWork checks ViewManager after each number and returns with
        /// dataInitialized set when it reports cancellation.
        /// </summary>
        private void FormatForm(object sender, EventArgs e)
        {
            XmlFileAttribute.BatchBuildPackage(worker, TemplateStack.BatchBuildPackage(2288), new object[] {ServerFactory.BatchBuildPackage(7154)});
            ControlSettings.BatchBuildPackage(this.worker);
        }

        /// <summary>
        /// Completion handler. It restores the idle states of the progress controls and buttons.
        /// After a completed run it lists ay in resultsGrid; after a cancelled run it passes ay to
        /// PaneCollection. A message chosen by the flag follows, and the flag is reset for the next
        /// run.
        /// </summary>
        private void BatchBuildPackage(object sender, RunWorkerCompletedEventArgs e)
        {
            MemorySet.BatchBuildPackage(bs, "");
            DialogScope.BatchBuildPackage(captionDisposed, TemplateStack.BatchBuildPackage(2300) != 0);
            DialogScope.BatchBuildPackage(bt, TemplateStack.BatchBuildPackage(2304) != 0);
            DialogScope.BatchBuildPackage(bs, TemplateStack.BatchBuildPackage(2308) != 0);

            ComponentSet.BatchBuildPackage(clearButton, TemplateStack.BatchBuildPackage(2312) != 0);
            ComponentSet.BatchBuildPackage(nameEnabled, TemplateStack.BatchBuildPackage(2316) != 0);
            ComponentSet.BatchBuildPackage(syncObjectEnabled, TemplateStack.BatchBuildPackage(2320) != 0);
            ComponentSet.BatchBuildPackage(loadButton, TemplateStack.BatchBuildPackage(2324) != 0);
            ComponentSet.BatchBuildPackage(selectAllButton, TemplateStack.BatchBuildPackage(2328) != 0);
            ComponentSet.BatchBuildPackage(variableLength, TemplateStack.BatchBuildPackage(2332) != 0);

            // resultsGrid is cleared first, so it shows only the latest run. Each stream gets its
            // number, plus its stored attribute text when that is present.
            if (this.dataInitialized == false)
            {
                ConfigInvoker.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid));

                foreach (BuilderStream stream in ay)
                {
                    WindowInfo.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid));
                    int rowIndex = XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)) - TemplateStack.BatchBuildPackage(2336);
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), rowIndex)), TemplateStack.BatchBuildPackage(2340)), stream.zv);

                    if (stream.zx[TemplateStack.BatchBuildPackage(2344)] != null)
                    {
                        ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), rowIndex)), TemplateStack.BatchBuildPackage(2348)), QueueEditor.BatchBuildPackage(stream.zx[TemplateStack.BatchBuildPackage(2352)]));
                    }
                }
            }
            else
            {
                PaneCollection.BatchBuildPackage(ay);
            }

            if (this.dataInitialized)
            {
                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(7213));
            }
            else
            {
                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(7256));
            }

            this.dataInitialized = TemplateStack.BatchBuildPackage(2356) != 0;
        }

        /// <summary>
        /// Progress handler. The state array carries the message text for bs, and the percentage
        /// goes to bt. Any exception from a report of a different shape is swallowed, so a bad
        /// report cannot stop the run.
        /// </summary>
        private void BatchBuildPackage(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                object[] state = (object[]) SolutionSettings.BatchBuildPackage(e);
                MemorySet.BatchBuildPackage(bs, (string) state[TemplateStack.BatchBuildPackage(2360)]);
                ActivatorOptions.BatchBuildPackage(bt, PluginManager.BatchBuildPackage(e));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Worker body. It fetches every number in requestNumbers, choosing the single fetch or a
        /// one-number batch by the kind LineDesigner returns. It then offers repeated passes over
        /// the failures in az. Cancellation is checked after each number and returns with
        /// dataInitialized set.
        /// </summary>
        private void BatchBuildPackage(object sender, DoWorkEventArgs e)
        {
            ay = TreeNodeAttribute.BatchBuildPackage();
            int processed = TemplateStack.BatchBuildPackage(2364);

            foreach (string number in requestNumbers)
            {
                try
                {
                    // The percentage is processed times a constant divided by the count, in
                    // integer arithmetic. With 3 of 8 numbers done and a multiplier m, it is 3·m/8
                    // rounded down. The loop body runs only when requestNumbers is non-empty, so
                    // the division never sees zero. A failing report is ignored.
                    XmlFileAttribute.BatchBuildPackage(worker, processed * TemplateStack.BatchBuildPackage(2368) / ActivatorStack.BatchBuildPackage(requestNumbers), new object[] {number});
                }
                catch
                {
                }

                int kind = LineDesigner.BatchBuildPackage(WindowAttribute.FindAssistant(ComponentSite.BatchBuildPackage(ServerFactory.BatchBuildPackage(7297)), number));

                // A kind that matches neither constant is counted as processed without any fetch.
                if (kind == TemplateStack.BatchBuildPackage(2380))
                {
                    // ref dataInitialized lets the fetch set the cancelled flag directly, and ref
                    // worker gives nested calls the same worker to poll.
                    VectorSettings.BatchBuildPackage(ay, BatchBuildPackage(number, TemplateStack.BatchBuildPackage(2384), ref dataInitialized, ref worker));
                }
                else if (kind == TemplateStack.BatchBuildPackage(2388))
                {
                    var streams = ay;
                    List<string> numbers = ControlLayout.BatchBuildPackage();
                    Addin.BatchBuildPackage(numbers, number);
                    VectorSettings.BatchBuildPackage(streams, BatchBuildPackage(numbers, TemplateStack.BatchBuildPackage(2392), TemplateStack.BatchBuildPackage(2396), ref dataInitialized, ref worker));
                }

                processed += TemplateStack.BatchBuildPackage(2400);

                if (ViewManager.BatchBuildPackage(worker))
                {
                    this.dataInitialized = TemplateStack.BatchBuildPackage(2404) != 0;
                    return;
                }
            }

            // az can hold a number twice, for example once from a failed batch and once as a
            // layout parent. It is deduplicated before its count is shown to the user.
            az = az.Distinct().ToList();

            // Each pass asks the user, copies az, resets it, and fetches the copied numbers one
            // per batch. Numbers that fail again land in az for the next pass, so the loop ends
            // only when the user declines, a pass leaves no more failures than the threshold, or
            // the run is cancelled.
            while (ActivatorStack.BatchBuildPackage(az) > TemplateStack.BatchBuildPackage(2452))
            {
                string message = ServerFactory.BatchBuildPackage(7300);
                int missingCount = ActivatorStack.BatchBuildPackage(az);
                DialogResult answer = WindowManager.BatchBuildPackage(ServerResolver.BatchBuildPackage(message, AspectStream.BatchBuildPackage(ref missingCount), ServerFactory.BatchBuildPackage(7454)), ServerFactory.BatchBuildPackage(5880), (MessageBoxButtons) TemplateStack.BatchBuildPackage(2408), (MessageBoxIcon) TemplateStack.BatchBuildPackage(2412));

                if ((int) answer != TemplateStack.BatchBuildPackage(2416))
                {
                    break;
                }

                List<string> missing = AddinSite.BatchBuildPackage(az);
                RegistryManager.BatchBuildPackage(az);
                // processed restarts so that the percentage covers this pass alone.
                processed = TemplateStack.BatchBuildPackage(2420);

                foreach (string number in missing)
                {
                    try
                    {
                        XmlFileAttribute.BatchBuildPackage(worker, processed * TemplateStack.BatchBuildPackage(2424) / ActivatorStack.BatchBuildPackage(missing), new object[] {number});
                    }
                    catch
                    {
                    }

                    var streams = ay;
                    List<string> numbers = ControlLayout.BatchBuildPackage();
                    Addin.BatchBuildPackage(numbers, number);
                    VectorSettings.BatchBuildPackage(streams, BatchBuildPackage(numbers, TemplateStack.BatchBuildPackage(2436), TemplateStack.BatchBuildPackage(2440), ref dataInitialized, ref worker));
                    processed += TemplateStack.BatchBuildPackage(2444);

                    if (ViewManager.BatchBuildPackage(worker))
                    {
                        this.dataInitialized = TemplateStack.BatchBuildPackage(2448) != 0;
                        return;
                    }
                }

                az = az.Distinct().ToList();
            }
        }

        /// <summary>
        /// Cell handler for filesGrid. When the current cell is a button cell, it reads the file
        /// cell of the clicked row and starts a process from a fixed string combined with that
        /// path. A failure is shown to the user with the exception text instead of being thrown.
        /// </summary>
        private void BatchBuildPackage(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView) sender;
            DataGridViewCell cell = ViewSite.BatchBuildPackage(grid);

            if (cell is DataGridViewButtonCell)
            {
                string file = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), IconSettings.BatchBuildPackage(e))), TemplateStack.BatchBuildPackage(2456))));

                try
                {
                    Process process = BuilderSerializer.BatchBuildPackage(FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(7525), file));
                }
                catch (Exception ex)
                {
                    BuilderInfo.BatchBuildPackage(this, ToolboxScope.BatchBuildPackage(ex));
                }
            }
        }

        /// <summary>
        /// Search text handler. It resets the position and searches forward for the first row whose
        /// cell matches the text. The hit becomes searchIndex and, unless it is already current,
        /// the current cell.
        /// </summary>
        private void ProcessOptions(object sender, EventArgs e)
        {
            searchIndex = TemplateStack.BatchBuildPackage(2460);
            string text = ProjectStream.BatchBuildPackage(searchTextBox);

            // The search runs only when StubInvoker accepts the text after MenuAttribute has
            // rewritten it with a fixed piece and the empty string. Otherwise searchIndex stays at
            // its reset value.
            if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(text, ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                int index = searchIndex + TemplateStack.BatchBuildPackage(2464);

                while (index < ProcessEventArgs.BatchBuildPackage(filesGrid))
                {
                    string value = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(filesGrid), index)), TemplateStack.BatchBuildPackage(2468))));

                    if (DeviceToken.BatchBuildPackage(value, text))
                    {
                        searchIndex = index;

                        // A hit that is already the current cell stops the loop without moving.
                        // searchIndex still records it, so the next step in either direction
                        // starts from that row.
                        if (ViewSite.BatchBuildPackage(filesGrid) == EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(filesGrid), index)), TemplateStack.BatchBuildPackage(2472)))
                        {
                            break;
                        }

                        AspectProvider.BatchBuildPackage(filesGrid, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(filesGrid), index)), TemplateStack.BatchBuildPackage(2476)));
                        return;
                    }

                    index += TemplateStack.BatchBuildPackage(2480);
                }
            }
        }

        /// <summary>
        /// Backward search button. It uses the same matching but runs from searchIndex minus a step
        /// down to a fixed lower bound, without resetting the position first.
        /// </summary>
        private void DeleteProject(object sender, EventArgs e)
        {
            string text = ProjectStream.BatchBuildPackage(searchTextBox);

            if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(text, ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                for (int index = searchIndex - TemplateStack.BatchBuildPackage(2484); index >= TemplateStack.BatchBuildPackage(2504); index -= TemplateStack.BatchBuildPackage(2500))
                {
                    string value = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(filesGrid), index)), TemplateStack.BatchBuildPackage(2488))));

                    if (DeviceToken.BatchBuildPackage(value, text))
                    {
                        searchIndex = index;

                        if (ViewSite.BatchBuildPackage(filesGrid) == EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(filesGrid), index)), TemplateStack.BatchBuildPackage(2492)))
                        {
                            break;
                        }

                        AspectProvider.BatchBuildPackage(filesGrid, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(filesGrid), index)), TemplateStack.BatchBuildPackage(2496)));
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Forward search button. It continues from searchIndex without resetting it, so each click
        /// moves on to the next matching row after the last hit.
        /// </summary>
        private void BuildDevice(object sender, EventArgs e)
        {
            string text = ProjectStream.BatchBuildPackage(searchTextBox);

            if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(text, ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                int index = searchIndex + TemplateStack.BatchBuildPackage(2508);

                while (index < ProcessEventArgs.BatchBuildPackage(filesGrid))
                {
                    string value = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(filesGrid), index)), TemplateStack.BatchBuildPackage(2512))));

                    if (DeviceToken.BatchBuildPackage(value, text))
                    {
                        searchIndex = index;

                        if (ViewSite.BatchBuildPackage(filesGrid) == EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(filesGrid), index)), TemplateStack.BatchBuildPackage(2516)))
                        {
                            break;
                        }

                        AspectProvider.BatchBuildPackage(filesGrid, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(filesGrid), index)), TemplateStack.BatchBuildPackage(2520)));
                        return;
                    }

                    index += TemplateStack.BatchBuildPackage(2524);
                }
            }
        }

        /// <summary>
        /// components is disposed only on an explicit dispose. ActivatorFactory then runs in both
        /// cases with the disposing flag.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            ActivatorFactory.BatchBuildPackage(this, disposing);
        }

        /// <summary>
        /// Creates every control, sets its position, size, tab order and text, attaches the columns
        /// of both grids, and wires the buttons, the grid, the search box, the worker and the form
        /// itself to the handlers above.
        /// </summary>
        private void FindAssistant()
        {
            System.ComponentModel.ComponentResourceManager resources = ServerScope.BatchBuildPackage(OptionsOptions.BatchBuildPackage(typeof(ActivitySet).TypeHandle));
            openFileDialog = NodeResolver.BatchBuildPackage();
            loadButton = AssistantScope.BatchBuildPackage();
            filesGrid = ActivatorService.BatchBuildPackage();
            selectColumn = MenuEditor.BatchBuildPackage();
            numberColumn = TextFileList.BatchBuildPackage();
            infoColumn = TextFileList.BatchBuildPackage();
            fileColumn = TextFileList.BatchBuildPackage();
            openColumn = PluginInfo.BatchBuildPackage();
            clearButton = AssistantScope.BatchBuildPackage();
            selectAllButton = AssistantScope.BatchBuildPackage();
            bm = EditorResolver.BatchBuildPackage();
            syncObjectEnabled = AssistantScope.BatchBuildPackage();
            nameEnabled = AssistantScope.BatchBuildPackage();
            captionDisposed = AssistantScope.BatchBuildPackage();
            layerLabel = DialogFactory.BatchBuildPackage();
            layerButton = AssistantScope.BatchBuildPackage();
            resultsGrid = ActivatorService.BatchBuildPackage();
            resultNumberColumn = TextFileList.BatchBuildPackage();
            resultInfoColumn = TextFileList.BatchBuildPackage();
            variableLength = AssistantScope.BatchBuildPackage();
            bs = DialogFactory.BatchBuildPackage();
            bt = TreeNodeSite.BatchBuildPackage();
            worker = ReferenceInvoker.BatchBuildPackage();
            searchTextBox = ActivityEditor.BatchBuildPackage();
            searchLabel = DialogFactory.BatchBuildPackage();
            filterID = AssistantScope.BatchBuildPackage();
            categoryID = AssistantScope.BatchBuildPackage();
            // These calls on filesGrid, bm and resultsGrid are matched by DeploymentSerializer and
            // ControlEventArgs calls on the same controls at the end. New settings belong between
            // the two groups.
            CommandSerializer.BatchBuildPackage(filesGrid);
            DomainHelper.FindAssistant(bm);
            CommandSerializer.BatchBuildPackage(resultsGrid);
            DomainHelper.BatchBuildPackage(this);
            PaneScope.BatchBuildPackage(openFileDialog, ServerFactory.BatchBuildPackage(4822));
            MenuItemSettings.BatchBuildPackage(openFileDialog, TemplateStack.BatchBuildPackage(2528) != 0);
            ProcessSettings.BatchBuildPackage(openFileDialog, TemplateStack.BatchBuildPackage(2532) != 0);
            PcitureInvoker.BatchBuildPackage(openFileDialog, TemplateStack.BatchBuildPackage(2536) != 0);
            PageManager.BatchBuildPackage(loadButton, new System.Drawing.Point(TemplateStack.BatchBuildPackage(2540), TemplateStack.BatchBuildPackage(2544)));
            BuilderInvoker.FindAssistant(loadButton, ServerFactory.BatchBuildPackage(7610));
            TemplateEventArgs.BatchBuildPackage(loadButton, new System.Drawing.Size(TemplateStack.BatchBuildPackage(2548), TemplateStack.BatchBuildPackage(2552)));
            DockingPane.BatchBuildPackage(loadButton, TemplateStack.BatchBuildPackage(2556));
            MemorySet.BatchBuildPackage(loadButton, ServerFactory.BatchBuildPackage(7625));
            DockingPaneLoader.BatchBuildPackage(loadButton, TemplateStack.BatchBuildPackage(2560) != 0);
            // The load button runs FindAssistant(object, EventArgs), the file loader.
            ActivatorEditor.BatchBuildPackage(loadButton, new EventHandler(this.FindAssistant));
            PluginFactory.BatchBuildPackage(filesGrid, TemplateStack.BatchBuildPackage(2564) != 0);
            BuilderLoader.BatchBuildPackage(filesGrid, TemplateStack.BatchBuildPackage(2568) != 0);
            DeviceOptions.BatchBuildPackage(filesGrid, TemplateStack.BatchBuildPackage(2572) != 0);
            VectorStream.BatchBuildPackage(filesGrid, TemplateStack.BatchBuildPackage(2576) != 0);
            NetworkScope.BatchBuildPackage(filesGrid, (BorderStyle) TemplateStack.BatchBuildPackage(2580));
            ToolboxCollection.BatchBuildPackage(filesGrid, (DataGridViewHeaderBorderStyle) TemplateStack.BatchBuildPackage(2584));
            RegistryDesigner.BatchBuildPackage(filesGrid, (DataGridViewColumnHeadersHeightSizeMode)TemplateStack.BatchBuildPackage(2588));
            // This column order fixes the indices that the loader, the search methods, the cell
            // handler and InsertSymbol read through fetched constants, so reordering the columns
            // breaks those lookups.
            ToolboxConverter.BatchBuildPackage(Emulator.BatchBuildPackage(filesGrid), new DataGridViewColumn[] {selectColumn, numberColumn, infoColumn, fileColumn, openColumn});
            PageManager.BatchBuildPackage(filesGrid, new System.Drawing.Point(TemplateStack.BatchBuildPackage(2616), TemplateStack.BatchBuildPackage(2620)));
            BuilderInvoker.FindAssistant(filesGrid, ServerFactory.BatchBuildPackage(7650));
            Image.BatchBuildPackage(filesGrid, (DataGridViewHeaderBorderStyle) TemplateStack.BatchBuildPackage(2624));
            BitmapInfo.BatchBuildPackage(filesGrid, TemplateStack.BatchBuildPackage(2628) != 0);
            ContextDesigner.BatchBuildPackage(filesGrid, (DataGridViewRowHeadersWidthSizeMode)TemplateStack.BatchBuildPackage(2632));
            AddinEventArgs.BatchBuildPackage(filesGrid, (DataGridViewSelectionMode)TemplateStack.BatchBuildPackage(2636));
            TemplateEventArgs.BatchBuildPackage(filesGrid, new System.Drawing.Size(TemplateStack.BatchBuildPackage(2640), TemplateStack.BatchBuildPackage(2644)));
            DockingPane.BatchBuildPackage(filesGrid, TemplateStack.BatchBuildPackage(2648));
            // The cell handler starts a process for the file of the clicked row.
            DiskDesigner.BatchBuildPackage(filesGrid, new DataGridViewCellEventHandler(this.BatchBuildPackage));
            PackageEditor.BatchBuildPackage(selectColumn, (TemplateStack.BatchBuildPackage(2652) != 0));
            ToolbarScope.BatchBuildPackage(selectColumn, ServerFactory.BatchBuildPackage(7677));
            DiskType.BatchBuildPackage(selectColumn, ServerFactory.BatchBuildPackage(7688));
            MenuItemType.BatchBuildPackage(selectColumn, (DataGridViewTriState)TemplateStack.BatchBuildPackage(2656));
            ContextScope.BatchBuildPackage(selectColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(2660));
            PartitionFactory.BatchBuildPackage(selectColumn, TemplateStack.BatchBuildPackage(2664));
            PackageEditor.BatchBuildPackage(numberColumn, (TemplateStack.BatchBuildPackage(2668) != 0));
            ToolbarScope.BatchBuildPackage(numberColumn, ServerFactory.BatchBuildPackage(7707));
            DiskType.BatchBuildPackage(numberColumn, ServerFactory.BatchBuildPackage(7742));
            PathEditor.BatchBuildPackage(numberColumn, (TemplateStack.BatchBuildPackage(2672) != 0));
            MenuItemFactory.BatchBuildPackage(numberColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(2676));
            PartitionFactory.BatchBuildPackage(numberColumn, TemplateStack.BatchBuildPackage(2680));
            PackageEditor.BatchBuildPackage(infoColumn, (TemplateStack.BatchBuildPackage(2684) != 0));
            ToolbarScope.BatchBuildPackage(infoColumn, ServerFactory.BatchBuildPackage(7761));
            DiskType.BatchBuildPackage(infoColumn, ServerFactory.BatchBuildPackage(7776));
            PathEditor.BatchBuildPackage(infoColumn, (TemplateStack.BatchBuildPackage(2688) != 0));
            MenuItemFactory.BatchBuildPackage(infoColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(2692));
            PackageEditor.BatchBuildPackage(fileColumn, (TemplateStack.BatchBuildPackage(2696) != 0));
            ToolbarScope.BatchBuildPackage(fileColumn, ServerFactory.BatchBuildPackage(7791));
            DiskType.BatchBuildPackage(fileColumn, ServerFactory.BatchBuildPackage(7806));
            MemoryAttribute.BatchBuildPackage(fileColumn, TemplateStack.BatchBuildPackage(2700) != 0);
            ToolbarScope.BatchBuildPackage(openColumn, ServerFactory.BatchBuildPackage(7821));
            DiskType.BatchBuildPackage(openColumn, ServerFactory.BatchBuildPackage(7828));
            MenuItemType.BatchBuildPackage(openColumn, (DataGridViewTriState)TemplateStack.BatchBuildPackage(2704));
            DockingPaneConverter.BatchBuildPackage(openColumn, ServerFactory.BatchBuildPackage(7837));
            PartitionFactory.BatchBuildPackage(openColumn, TemplateStack.BatchBuildPackage(2708));
            PageManager.BatchBuildPackage(clearButton, new System.Drawing.Point(TemplateStack.BatchBuildPackage(2712), TemplateStack.BatchBuildPackage(2716)));
            BuilderInvoker.FindAssistant(clearButton, ServerFactory.BatchBuildPackage(7848));
            TemplateEventArgs.BatchBuildPackage(clearButton, new System.Drawing.Size(TemplateStack.BatchBuildPackage(2720), TemplateStack.BatchBuildPackage(2724)));
            DockingPane.BatchBuildPackage(clearButton, TemplateStack.BatchBuildPackage(2728));
            MemorySet.BatchBuildPackage(clearButton, ServerFactory.BatchBuildPackage(7865));
            DockingPaneLoader.BatchBuildPackage(clearButton, TemplateStack.BatchBuildPackage(2732) != 0);
            // The clear button runs DetachTemplate.
            ActivatorEditor.BatchBuildPackage(clearButton, new EventHandler(DetachTemplate));
            PageManager.BatchBuildPackage(selectAllButton, new System.Drawing.Point(TemplateStack.BatchBuildPackage(2736), TemplateStack.BatchBuildPackage(2740)));
            BuilderInvoker.FindAssistant(selectAllButton, ServerFactory.BatchBuildPackage(7882));
            TemplateEventArgs.BatchBuildPackage(selectAllButton, new System.Drawing.Size(TemplateStack.BatchBuildPackage(2744), TemplateStack.BatchBuildPackage(2748)));
            DockingPane.BatchBuildPackage(selectAllButton, TemplateStack.BatchBuildPackage(2752));
            MemorySet.BatchBuildPackage(selectAllButton, ServerFactory.BatchBuildPackage(5103));
            DockingPaneLoader.BatchBuildPackage(selectAllButton, TemplateStack.BatchBuildPackage(2756) != 0);
            // The select-all button runs SelectResource. Its starting caption is the same string
            // the loader restores.
            ActivatorEditor.BatchBuildPackage(selectAllButton, new EventHandler(SelectResource));
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(bm), syncObjectEnabled);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(bm), nameEnabled);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(bm), captionDisposed);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(bm), layerLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(bm), layerButton);
            PageManager.BatchBuildPackage(bm, new System.Drawing.Point(TemplateStack.BatchBuildPackage(2760), TemplateStack.BatchBuildPackage(2764)));
            BuilderInvoker.FindAssistant(bm, ServerFactory.BatchBuildPackage(3985));
            TemplateEventArgs.BatchBuildPackage(bm, new System.Drawing.Size(TemplateStack.BatchBuildPackage(2768), TemplateStack.BatchBuildPackage(2772)));
            DockingPane.BatchBuildPackage(bm, TemplateStack.BatchBuildPackage(2776));
            ImageResolver.BatchBuildPackage(bm, TemplateStack.BatchBuildPackage(2780) != 0);
            MemorySet.BatchBuildPackage(bm, ServerFactory.BatchBuildPackage(7901));
            PageManager.BatchBuildPackage(syncObjectEnabled, new System.Drawing.Point(TemplateStack.BatchBuildPackage(2784), TemplateStack.BatchBuildPackage(2788)));
            BuilderInvoker.FindAssistant(syncObjectEnabled, ServerFactory.BatchBuildPackage(7936));
            TemplateEventArgs.BatchBuildPackage(syncObjectEnabled, new System.Drawing.Size(TemplateStack.BatchBuildPackage(2792), TemplateStack.BatchBuildPackage(2796)));
            DockingPane.BatchBuildPackage(syncObjectEnabled, TemplateStack.BatchBuildPackage(2800));
            MemorySet.BatchBuildPackage(syncObjectEnabled, ServerFactory.BatchBuildPackage(7949));
            DockingPaneLoader.BatchBuildPackage(syncObjectEnabled, TemplateStack.BatchBuildPackage(2804) != 0);
            // syncObjectEnabled runs InsertSymbol, the apply step.
            ActivatorEditor.BatchBuildPackage(syncObjectEnabled, new EventHandler(InsertSymbol));
            PageManager.BatchBuildPackage(nameEnabled, new System.Drawing.Point(TemplateStack.BatchBuildPackage(2808), TemplateStack.BatchBuildPackage(2812)));
            BuilderInvoker.FindAssistant(nameEnabled, ServerFactory.BatchBuildPackage(7962));
            TemplateEventArgs.BatchBuildPackage(nameEnabled, new System.Drawing.Size(TemplateStack.BatchBuildPackage(2816), TemplateStack.BatchBuildPackage(2820)));
            DockingPane.BatchBuildPackage(nameEnabled, TemplateStack.BatchBuildPackage(2824));
            MemorySet.BatchBuildPackage(nameEnabled, ServerFactory.BatchBuildPackage(3809));
            DockingPaneLoader.BatchBuildPackage(nameEnabled, TemplateStack.BatchBuildPackage(2828) != 0);
            // nameEnabled runs BuildView, which ends the form without applying anything.
            ActivatorEditor.BatchBuildPackage(nameEnabled, new EventHandler(BuildView));
            PageManager.BatchBuildPackage(captionDisposed, new System.Drawing.Point(TemplateStack.BatchBuildPackage(2832), TemplateStack.BatchBuildPackage(2836)));
            BuilderInvoker.FindAssistant(captionDisposed, ServerFactory.BatchBuildPackage(7979));
            TemplateEventArgs.BatchBuildPackage(captionDisposed, new System.Drawing.Size(TemplateStack.BatchBuildPackage(2840), TemplateStack.BatchBuildPackage(2844)));
            DockingPane.BatchBuildPackage(captionDisposed, TemplateStack.BatchBuildPackage(2848));
            MemorySet.BatchBuildPackage(captionDisposed, ServerFactory.BatchBuildPackage(8016));
            DockingPaneLoader.BatchBuildPackage(captionDisposed, TemplateStack.BatchBuildPackage(2852) != 0);
            // captionDisposed gets the same DialogScope call that DetachSelection and the
            // completion handler use to switch it between run and idle states.
            DialogScope.BatchBuildPackage(captionDisposed, TemplateStack.BatchBuildPackage(2856) != 0);
            // captionDisposed runs FormatForm, the cancel step.
            ActivatorEditor.BatchBuildPackage(captionDisposed, new EventHandler(FormatForm));
            ActionLoader.BatchBuildPackage(layerLabel, (BorderStyle)TemplateStack.BatchBuildPackage(2860));
            PageManager.BatchBuildPackage(layerLabel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(2864), TemplateStack.BatchBuildPackage(2868)));
            BuilderInvoker.FindAssistant(layerLabel, ServerFactory.BatchBuildPackage(8037));
            TemplateEventArgs.BatchBuildPackage(layerLabel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(2872), TemplateStack.BatchBuildPackage(2876)));
            DockingPane.BatchBuildPackage(layerLabel, TemplateStack.BatchBuildPackage(2880));
            AddinStack.BatchBuildPackage(layerLabel, (System.Drawing.ContentAlignment)TemplateStack.BatchBuildPackage(2884));
            PageManager.BatchBuildPackage(layerButton, new System.Drawing.Point(TemplateStack.BatchBuildPackage(2888), TemplateStack.BatchBuildPackage(2892)));
            BuilderInvoker.FindAssistant(layerButton, ServerFactory.BatchBuildPackage(4509));
            TemplateEventArgs.BatchBuildPackage(layerButton, new System.Drawing.Size(TemplateStack.BatchBuildPackage(2896), TemplateStack.BatchBuildPackage(2900)));
            DockingPane.BatchBuildPackage(layerButton, TemplateStack.BatchBuildPackage(2904));
            MemorySet.BatchBuildPackage(layerButton, ServerFactory.BatchBuildPackage(8060));
            DockingPaneLoader.BatchBuildPackage(layerButton, TemplateStack.BatchBuildPackage(2908) != 0);
            // layerButton runs BatchBuildDomain, which shows the layer dialog.
            ActivatorEditor.BatchBuildPackage(layerButton, new EventHandler(BatchBuildDomain));
            PluginFactory.BatchBuildPackage(resultsGrid, TemplateStack.BatchBuildPackage(2912) != 0);
            BuilderLoader.BatchBuildPackage(resultsGrid, TemplateStack.BatchBuildPackage(2916) != 0);
            DeviceOptions.BatchBuildPackage(resultsGrid, TemplateStack.BatchBuildPackage(2920) != 0);
            VectorStream.BatchBuildPackage(resultsGrid, TemplateStack.BatchBuildPackage(2924) != 0);
            NetworkScope.BatchBuildPackage(resultsGrid, (BorderStyle) TemplateStack.BatchBuildPackage(2928));
            ToolboxCollection.BatchBuildPackage(resultsGrid, (DataGridViewHeaderBorderStyle) TemplateStack.BatchBuildPackage(2932));
            RegistryDesigner.BatchBuildPackage(resultsGrid, (DataGridViewColumnHeadersHeightSizeMode)TemplateStack.BatchBuildPackage(2936));
            // The completion handler writes these two columns by fetched index, so their order
            // matters here as well.
            ToolboxConverter.BatchBuildPackage(Emulator.BatchBuildPackage(resultsGrid), new DataGridViewColumn[] {resultNumberColumn, resultInfoColumn});
            PageManager.BatchBuildPackage(resultsGrid, new System.Drawing.Point(TemplateStack.BatchBuildPackage(2952), TemplateStack.BatchBuildPackage(2956)));
            BuilderInvoker.FindAssistant(resultsGrid, ServerFactory.BatchBuildPackage(8075));
            Image.BatchBuildPackage(resultsGrid, (DataGridViewHeaderBorderStyle) TemplateStack.BatchBuildPackage(2960));
            BitmapInfo.BatchBuildPackage(resultsGrid, TemplateStack.BatchBuildPackage(2964) != 0);
            ContextDesigner.BatchBuildPackage(resultsGrid, (DataGridViewRowHeadersWidthSizeMode)TemplateStack.BatchBuildPackage(2968));
            AddinEventArgs.BatchBuildPackage(resultsGrid, (DataGridViewSelectionMode)TemplateStack.BatchBuildPackage(2972));
            TemplateEventArgs.BatchBuildPackage(resultsGrid, new System.Drawing.Size(TemplateStack.BatchBuildPackage(2976), TemplateStack.BatchBuildPackage(2980)));
            DockingPane.BatchBuildPackage(resultsGrid, TemplateStack.BatchBuildPackage(2984));
            PackageEditor.BatchBuildPackage(resultNumberColumn, (TemplateStack.BatchBuildPackage(2988) != 0));
            ToolbarScope.BatchBuildPackage(resultNumberColumn, ServerFactory.BatchBuildPackage(7707));
            DiskType.BatchBuildPackage(resultNumberColumn, ServerFactory.BatchBuildPackage(8102));
            PathEditor.BatchBuildPackage(resultNumberColumn, (TemplateStack.BatchBuildPackage(2992) != 0));
            MenuItemFactory.BatchBuildPackage(resultNumberColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(2996));
            PartitionFactory.BatchBuildPackage(resultNumberColumn, TemplateStack.BatchBuildPackage(3000));
            PackageEditor.BatchBuildPackage(resultInfoColumn, (TemplateStack.BatchBuildPackage(3004) != 0));
            ToolbarScope.BatchBuildPackage(resultInfoColumn, ServerFactory.BatchBuildPackage(7761));
            DiskType.BatchBuildPackage(resultInfoColumn, ServerFactory.BatchBuildPackage(8155));
            PathEditor.BatchBuildPackage(resultInfoColumn, (TemplateStack.BatchBuildPackage(3008) != 0));
            MenuItemFactory.BatchBuildPackage(resultInfoColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(3012));
            PageManager.BatchBuildPackage(variableLength, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3016), TemplateStack.BatchBuildPackage(3020)));
            BuilderInvoker.FindAssistant(variableLength, ServerFactory.BatchBuildPackage(8208));
            TemplateEventArgs.BatchBuildPackage(variableLength, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3024), TemplateStack.BatchBuildPackage(3028)));
            DockingPane.BatchBuildPackage(variableLength, TemplateStack.BatchBuildPackage(3032));
            MemorySet.BatchBuildPackage(variableLength, ServerFactory.BatchBuildPackage(8225));
            DockingPaneLoader.BatchBuildPackage(variableLength, TemplateStack.BatchBuildPackage(3036) != 0);
            // variableLength runs DetachSelection, which starts the worker.
            ActivatorEditor.BatchBuildPackage(variableLength, new EventHandler(DetachSelection));
            PageManager.BatchBuildPackage(bs, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3040), TemplateStack.BatchBuildPackage(3044)));
            BuilderInvoker.FindAssistant(bs, ServerFactory.BatchBuildPackage(8240));
            TemplateEventArgs.BatchBuildPackage(bs, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3048), TemplateStack.BatchBuildPackage(3052)));
            DockingPane.BatchBuildPackage(bs, TemplateStack.BatchBuildPackage(3056));
            AddinStack.BatchBuildPackage(bs, (System.Drawing.ContentAlignment)TemplateStack.BatchBuildPackage(3060));
            PageManager.BatchBuildPackage(bt, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3064), TemplateStack.BatchBuildPackage(3068)));
            BuilderInvoker.FindAssistant(bt, ServerFactory.BatchBuildPackage(8275));
            TemplateEventArgs.BatchBuildPackage(bt, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3072), TemplateStack.BatchBuildPackage(3076)));
            DockingPane.BatchBuildPackage(bt, TemplateStack.BatchBuildPackage(3080));
            // bt and bs begin in the same DialogScope state that the completion handler restores
            // after a run.
            DialogScope.BatchBuildPackage(bt, TemplateStack.BatchBuildPackage(3084) != 0);
            SymbolTable.BatchBuildPackage(worker, (TemplateStack.BatchBuildPackage(3088) != 0));
            NetworkSite.BatchBuildPackage(worker, (TemplateStack.BatchBuildPackage(3092) != 0));
            // The three handlers are chosen by delegate type: DoWork, ProgressChanged and
            // RunWorkerCompleted all resolve to the BatchBuildPackage overloads above.
            AssistantResolver.BatchBuildPackage(worker, new DoWorkEventHandler(this.BatchBuildPackage));
            PcitureSite.BatchBuildPackage(worker, new ProgressChangedEventHandler(this.BatchBuildPackage));
            OutlineToken.BatchBuildPackage(worker, new RunWorkerCompletedEventHandler(this.BatchBuildPackage));
            PageManager.BatchBuildPackage(searchTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3096), TemplateStack.BatchBuildPackage(3100)));
            BuilderInvoker.FindAssistant(searchTextBox, ServerFactory.BatchBuildPackage(8306));
            TemplateEventArgs.BatchBuildPackage(searchTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3104), TemplateStack.BatchBuildPackage(3108)));
            DockingPane.BatchBuildPackage(searchTextBox, TemplateStack.BatchBuildPackage(3112));
            // Editing the search text runs ProcessOptions, which restarts the search from the
            // reset position.
            WindowStack.BatchBuildPackage(searchTextBox, new EventHandler(this.ProcessOptions));
            ServerType.BatchBuildPackage(searchLabel, (TemplateStack.BatchBuildPackage(3116) != 0));
            PageManager.BatchBuildPackage(searchLabel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3120), TemplateStack.BatchBuildPackage(3124)));
            BuilderInvoker.FindAssistant(searchLabel, ServerFactory.BatchBuildPackage(3824));
            TemplateEventArgs.BatchBuildPackage(searchLabel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3128), TemplateStack.BatchBuildPackage(3132)));
            DockingPane.BatchBuildPackage(searchLabel, TemplateStack.BatchBuildPackage(3136));
            MemorySet.BatchBuildPackage(searchLabel, ServerFactory.BatchBuildPackage(8323));
            PageManager.BatchBuildPackage(filterID, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3140), TemplateStack.BatchBuildPackage(3144)));
            BuilderInvoker.FindAssistant(filterID, ServerFactory.BatchBuildPackage(4105));
            TemplateEventArgs.BatchBuildPackage(filterID, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3148), TemplateStack.BatchBuildPackage(3152)));
            DockingPane.BatchBuildPackage(filterID, TemplateStack.BatchBuildPackage(3156));
            MemorySet.BatchBuildPackage(filterID, ServerFactory.BatchBuildPackage(8334));
            DockingPaneLoader.BatchBuildPackage(filterID, TemplateStack.BatchBuildPackage(3160) != 0);
            // filterID runs DeleteProject, the backward search.
            ActivatorEditor.BatchBuildPackage(filterID, new EventHandler(DeleteProject));
            PageManager.BatchBuildPackage(categoryID, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3164), TemplateStack.BatchBuildPackage(3168)));
            BuilderInvoker.FindAssistant(categoryID, ServerFactory.BatchBuildPackage(3794));
            TemplateEventArgs.BatchBuildPackage(categoryID, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3172), TemplateStack.BatchBuildPackage(3176)));
            DockingPane.BatchBuildPackage(categoryID, TemplateStack.BatchBuildPackage(3180));
            MemorySet.BatchBuildPackage(categoryID, ServerFactory.BatchBuildPackage(8337));
            DockingPaneLoader.BatchBuildPackage(categoryID, TemplateStack.BatchBuildPackage(3184) != 0);
            // categoryID runs BuildDevice, the forward search.
            ActivatorEditor.BatchBuildPackage(categoryID, new EventHandler(BuildDevice));
            ResourceSettings.BatchBuildPackage(this, new SizeF(TemplateStack.aci(3188), TemplateStack.aci(3192)));
            ActivatorScope.BatchBuildPackage(this, (AutoScaleMode) TemplateStack.BatchBuildPackage(3196));
            DirectoryLayout.BatchBuildPackage(this, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3200), TemplateStack.BatchBuildPackage(3204)));
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), categoryID);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), filterID);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), searchLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), searchTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), bs);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), bt);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), variableLength);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), resultsGrid);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), bm);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), selectAllButton);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), clearButton);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), filesGrid);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), loadButton);
            SolutionInfo.BatchBuildPackage(this, (FormBorderStyle) TemplateStack.BatchBuildPackage(3208));
            // The form icon is read from the resource manager created at the top of this method.
            ActionSerializer.BatchBuildPackage(this, (System.Drawing.Icon) PackageScope.BatchBuildPackage(resources, ServerFactory.BatchBuildPackage(5001)));
            ProjectService.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(3212) != 0);
            BuilderInvoker.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(8340));
            Component.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(3216) != 0);
            SymbolList.BatchBuildPackage(this, (FormStartPosition)TemplateStack.BatchBuildPackage(3220));
            MemorySet.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(8381));
            // Attaches the load handler that creates ap before the layer button can be used.
            PageSite.BatchBuildPackage(this, new EventHandler(this.BatchBuildPackage));
            DeploymentSerializer.BatchBuildPackage(filesGrid);
            ControlEventArgs.FindAssistant(bm, TemplateStack.BatchBuildPackage(3224) != 0);
            DeploymentSerializer.BatchBuildPackage(resultsGrid);
            ControlEventArgs.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(3228) != 0);
            PathLoader.BatchBuildPackage(this);
        }

        /// <summary>
        /// Grouping key selector for InsertSymbol. FormEditor picks the key from a found pair, and
        /// that key is later loaded as a file.
        /// </summary>
        private static string SelectPairKey(KeyValuePair<string, string> pair)
        {
            return FormEditor.BatchBuildPackage(ref pair);
        }

        /// <summary>
        /// Dictionary key for each group, taken from the group through PluginResolver.
        /// </summary>
        private static string SelectGroupKey(IGrouping<string, KeyValuePair<string, string>> group)
        {
            return PluginResolver.BatchBuildPackage(group);
        }

        /// <summary>
        /// Collects, in group order, the item SelectPairItem picks from each pair. InsertSymbol
        /// searches that list for the numbers derived from the file's nodes.
        /// </summary>
        private static List<string> SelectGroupItems(IGrouping<string, KeyValuePair<string, string>> group)
        {
            return group.Select(pair => SelectPairItem(pair)).ToList();
        }

        /// <summary>
        /// Item selector used per pair. AssistantSettings picks the part of the pair that is
        /// compared with node numbers.
        /// </summary>
        private static string SelectPairItem(KeyValuePair<string, string> pair)
        {
            return AssistantSettings.BatchBuildPackage(ref pair);
        }
    }
}
