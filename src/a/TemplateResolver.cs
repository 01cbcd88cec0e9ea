/*
 * Shows the named items found in a set of XML files in a file grid, where the user can search,
 * tick and open them. A background worker then turns the ticked files into BuilderStream results,
 * and Apply converts the chosen results before the dialog closes. The caller supplies the paths in
 * dataInitialized before the form loads. Load fills gridFiles from those paths, and the start
 * button copies the ticked paths into selectedFiles for DoWork. DoWork collects results into the
 * static list ActivitySet.ay, which RunWorkerCompleted shows in gridResults. Apply reads
 * ActivitySet.ay and leaves its output in ms and mt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace a
{
    /// <summary>
    /// Modal form that exchanges data through fields rather than a return value: dataInitialized
    /// goes in before Load, and ms and mt are set only by the Apply handler just before the dialog
    /// result is set and the form closes.
    /// </summary>
    internal class TemplateResolver : Form
    {
        /// <summary>
        /// File paths scanned by Load. Load hands this array straight to a foreach, so it must be
        /// assigned before the form is shown.
        /// </summary>
        internal string[] dataInitialized;

        /// <summary>
        /// Run state shared by the start handler, DoWork and RunWorkerCompleted. It is passed by
        /// ref into the processing calls and set inside the DoWork loop when the worker reports a
        /// stop. The completion handler reads it to choose between showing results and discarding
        /// them, then reassigns it.
        /// </summary>
        private bool cancelled;

        /// <summary>
        /// Toggle state for the check-all button. Each click writes a value derived from it into
        /// every check cell, and the flag flips only when the grid has more rows than a threshold.
        /// </summary>
        private bool allChecked;

        /// <summary>
        /// Row index of the most recent search hit in gridFiles. Typing resets it, and find next
        /// and find previous start their walk from it. A search that finds nothing leaves it
        /// unchanged.
        /// </summary>
        private int searchIndex;

        /// <summary>
        /// Paths taken from the ticked rows when a run starts. DoWork reads this list on the worker
        /// thread and divides by its count, which the start handler guarantees is not zero.
        /// </summary>
        private List<string> selectedFiles;

        /// <summary>
        /// Streams from ActivitySet.ay whose names were ticked at Apply, after TransformStreams has
        /// rewritten their points.
        /// </summary>
        internal List<BuilderStream> ms;

        /// <summary>
        /// Streams built at Apply from XML nodes read again from disk, one batch per file that
        /// holds a ticked name.
        /// </summary>
        internal List<BuilderStream> mt;

        private IContainer components;

        private OpenFileDialog openFileDialog;

        private Button buttonFindNext;

        private Button buttonFindPrevious;

        private Label labelSearch;

        private TextBox textBoxSearch;

        private DataGridView gridFiles;

        private Button buttonCheckAll;

        /// <summary>
        /// Status label. ProgressChanged writes a message from the worker's state array into it,
        /// and completion clears it.
        /// </summary>
        internal Label nb;

        /// <summary>
        /// Progress bar that ProgressChanged drives from the worker's percentage. Its visibility is
        /// switched by the start and completion handlers.
        /// </summary>
        internal ProgressBar nc;

        private DataGridView gridResults;

        private Button buttonApply;

        private Button buttonClose;

        /// <summary>
        /// Start button that also serves as the cancel button. Its click handler compares the
        /// current caption with the start text to decide whether to start a run or stop one, so the
        /// caption itself holds the run state.
        /// </summary>
        internal Button nameEnabled;

        /// <summary>
        /// Passed by ref into ActivitySet.BatchBuildPackage so that per-file processing can report
        /// through it and check it.
        /// </summary>
        private BackgroundWorker backgroundWorker;

        private ContextMenuStrip contextMenu;

        private ToolStripMenuItem menuItemMark;

        /// <summary>
        /// Columns of gridResults, added in this order: name, value, count, total.
        /// RunWorkerCompleted and menuItemMark_Click reach these cells by index.
        /// </summary>
        private DataGridViewTextBoxColumn resultNameColumn;

        private DataGridViewTextBoxColumn resultValueColumn;

        private DataGridViewTextBoxColumn resultCountColumn;

        private DataGridViewTextBoxColumn resultTotalColumn;

        /// <summary>
        /// Columns of gridFiles, added in this order in InitializeComponent: check, name, value,
        /// count, total, open button, file. Every handler reads cells by index, so reordering the
        /// columns changes which cell each index reaches.
        /// </summary>
        private DataGridViewCheckBoxColumn checkColumn;

        private DataGridViewTextBoxColumn nameColumn;

        private DataGridViewTextBoxColumn valueColumn;

        private DataGridViewTextBoxColumn countColumn;

        private DataGridViewTextBoxColumn totalColumn;

        private DataGridViewButtonColumn openColumn;

        private DataGridViewTextBoxColumn fileColumn;

        /// <summary>
        /// Only builds the controls. The file grid is filled later by the Load handler.
        /// </summary>
        public TemplateResolver()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills gridFiles from dataInitialized, then resets the search and check-all state when
        /// ActivitySet.ba is set. BatchBuildPackage assigns that flag at its start and again after
        /// each row it adds, so this branch follows whatever value the fill left in it.
        /// </summary>
        private void TemplateResolver_Load(object sender, EventArgs e)
        {
            BatchBuildPackage(dataInitialized, ref gridFiles);
            if (ActivitySet.ba)
            {
                // Restores the search position, the check-all flag and the check-all caption
                // together, so the next click on the button is consistent with the freshly filled
                // grid.
                searchIndex = TemplateStack.BatchBuildPackage(14732);
                allChecked = TemplateStack.BatchBuildPackage(14736) != 0;
                MemorySet.BatchBuildPackage(buttonCheckAll, ServerFactory.BatchBuildPackage(5103));
            }
        }

        /// <summary>
        /// Static, so it works on any grid passed by ref. Each file is loaded into one shared
        /// XmlDocument, which is normalised and then queried for item nodes. Each item with a key
        /// child becomes one row holding its name, value, counts and path. A name is listed once,
        /// for the first file in array order that contains it.
        /// </summary>
        internal static void BatchBuildPackage(string[] files, ref DataGridView grid)
        {
            // Shared flag set before any file is read. It is reassigned after each added row, so
            // Load can tell from it what the fill did.
            ActivitySet.ba = TemplateStack.BatchBuildPackage(14740) != 0;
            // Names already shown. This list guards against duplicates across all files in this
            // call.
            List<string> names = ControlLayout.BatchBuildPackage();
            XmlNode valueNode = null;
            string name = "";
            string value = "";
            XmlDocument xmlDocument = WindowSite.BatchBuildPackage();
            // With no XmlResolver, loading does not fetch external DTDs or entities that a file
            // refers to.
            xmlDocument.XmlResolver = null;
            foreach (string file in files)
            {
                // Reuses the same document for every file. The load sits outside the try below, so
                // a load exception leaves this method and the Load handler.
                MemoryLoader.BatchBuildPackage(xmlDocument, file);
                try
                {
                    // Whether the document is rewritten through MethodHelper depends on the root
                    // element from OptionsLoader and a value taken from it. Any exception in this
                    // step is swallowed, so the file is still scanned as loaded.
                    if (OptionsLoader.BatchBuildPackage(xmlDocument) != null && StubInvoker.BatchBuildPackage(PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(xmlDocument)), ""))
                    {
                        MethodHelper.BatchBuildPackage(xmlDocument, MenuAttribute.BatchBuildPackage(MenuItemService.BatchBuildPackage(xmlDocument), PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(xmlDocument)), ""));
                    }
                }
                catch
                {
                }
                // Selects which value path is used for this file's items. The default comes from a
                // constant and is replaced only when the first query finds nodes, which ties the
                // nested path to that query's layout.
                bool nestedValue = TemplateStack.BatchBuildPackage(14748) != 0;
                XmlNodeList xmlNodeList = NetworkOptions.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(2376));
                if (xmlNodeList != null)
                {
                    if (IconResolver.BatchBuildPackage(xmlNodeList) > 0)
                    {
                        nestedValue = TemplateStack.BatchBuildPackage(14752) != 0;
                    }
                }
                // Fallback chain: each later query runs only when every earlier one returned null
                // or no nodes. For example, if query one finds 0 nodes and query two finds 5,
                // queries three and four never run.
                if (xmlNodeList == null || IconResolver.BatchBuildPackage(xmlNodeList) == 0)
                {
                    xmlNodeList = NetworkOptions.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(5128));
                }
                if (xmlNodeList == null || IconResolver.BatchBuildPackage(xmlNodeList) == 0)
                {
                    xmlNodeList = NetworkOptions.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(5151));
                }
                if (xmlNodeList == null || IconResolver.BatchBuildPackage(xmlNodeList) == 0)
                {
                    xmlNodeList = NetworkOptions.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(5182));
                }
                foreach (XmlNode itemNode in xmlNodeList)
                {
                    // An item counts only if it has one of three key children, tried in order.
                    // Items with none of them are skipped entirely and produce no row.
                    XmlNode keyNode = NetworkEventArgs.BatchBuildPackage(itemNode, ServerFactory.BatchBuildPackage(2823));
                    if (keyNode == null)
                    {
                        keyNode = NetworkEventArgs.BatchBuildPackage(itemNode, ServerFactory.BatchBuildPackage(2856));
                    }
                    if (keyNode == null)
                    {
                        keyNode = NetworkEventArgs.BatchBuildPackage(itemNode, ServerFactory.BatchBuildPackage(2887));
                    }
                    if (keyNode != null)
                    {
                        string rawName = "";
                        // The display name is read from the item node into rawName by ref, then
                        // passed through BuilderQueue.aew before it is compared and shown.
                        ActivitySet.BatchBuildPackage(itemNode, ref rawName);
                        name = BuilderQueue.aew(rawName);
                        // The nested layout looks for the same child name two levels deep. If the
                        // first level is missing, the fallback is a different child followed by
                        // two levels of that name. The flat layout looks one level deep.
                        if (nestedValue)
                        {
                            valueNode = NetworkEventArgs.BatchBuildPackage(itemNode, ServerFactory.BatchBuildPackage(5237));
                            if (valueNode != null)
                            {
                                valueNode = NetworkEventArgs.BatchBuildPackage(valueNode, ServerFactory.BatchBuildPackage(5237));
                                if (valueNode != null)
                                {
                                    value = FileSerializer.BatchBuildPackage(valueNode);
                                }
                            }
                            else
                            {
                                valueNode = NetworkEventArgs.BatchBuildPackage(itemNode, ServerFactory.BatchBuildPackage(5250));
                                if (valueNode != null)
                                {
                                    valueNode = NetworkEventArgs.BatchBuildPackage(valueNode, ServerFactory.BatchBuildPackage(5237));
                                }
                                if (valueNode != null)
                                {
                                    valueNode = NetworkEventArgs.BatchBuildPackage(valueNode, ServerFactory.BatchBuildPackage(5237));
                                }
                                if (valueNode != null)
                                {
                                    value = FileSerializer.BatchBuildPackage(valueNode);
                                }
                            }
                        }
                        else
                        {
                            valueNode = NetworkEventArgs.BatchBuildPackage(itemNode, ServerFactory.BatchBuildPackage(5237));
                            if (valueNode != null)
                            {
                                value = FileSerializer.BatchBuildPackage(valueNode);
                            }
                        }
                        if (!PcitureLayout.BatchBuildPackage(names, name))
                        {
                            WindowInfo.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid));
                            // The index is derived from the row count right after the add. Every
                            // cell write for this item goes through it.
                            int rowIndex = XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid)) - TemplateStack.BatchBuildPackage(14756);
                            // Writes the check cell's initial state, then the name and value
                            // cells.
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), rowIndex)), TemplateStack.BatchBuildPackage(14760)), TemplateStack.BatchBuildPackage(14764) != 0);
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), rowIndex)), TemplateStack.BatchBuildPackage(14768)), name);
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), rowIndex)), TemplateStack.BatchBuildPackage(14772)), value);
                            XmlNodeList pointNodes = NetworkOptions.BatchBuildPackage(itemNode, ServerFactory.BatchBuildPackage(2908));
                            // Point nodes come from a second query when the first finds none.
                            if (IconResolver.BatchBuildPackage(pointNodes) == 0)
                            {
                                pointNodes = NetworkOptions.BatchBuildPackage(itemNode, ServerFactory.BatchBuildPackage(2945));
                            }
                            // Extra nodes are searched only when point nodes exist. Their fallback
                            // triggers only on a null result, unlike the count test above, so an
                            // empty list from the first query ends the chain.
                            XmlNodeList extraNodes = null;
                            if (pointNodes != null)
                            {
                                extraNodes = NetworkOptions.BatchBuildPackage(itemNode, ServerFactory.BatchBuildPackage(22467));
                                if (extraNodes == null)
                                {
                                    extraNodes = NetworkOptions.BatchBuildPackage(itemNode, ServerFactory.BatchBuildPackage(22526));
                                }
                                if (extraNodes == null)
                                {
                                    extraNodes = NetworkOptions.BatchBuildPackage(itemNode, ServerFactory.BatchBuildPackage(22591));
                                }
                            }
                            if (pointNodes != null)
                            {
                                // Counts are turned into text through AspectStream before they go
                                // into the count and total cells.
                                int pointCount = IconResolver.BatchBuildPackage(pointNodes);
                                ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), rowIndex)), TemplateStack.BatchBuildPackage(14776)), AspectStream.BatchBuildPackage(ref pointCount));
                            }
                            if (extraNodes != null)
                            {
                                int extraCount = IconResolver.BatchBuildPackage(extraNodes);
                                ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), rowIndex)), TemplateStack.BatchBuildPackage(14780)), AspectStream.BatchBuildPackage(ref extraCount));
                            }
                            // Gives the button column its caption and the file column the source
                            // path. gridFiles_CellClick later opens that path.
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), rowIndex)), TemplateStack.BatchBuildPackage(14784)), ServerFactory.BatchBuildPackage(5265));
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), rowIndex)), TemplateStack.BatchBuildPackage(14788)), file);
                            ActivitySet.ba = TemplateStack.BatchBuildPackage(14792) != 0;
                            Addin.BatchBuildPackage(names, name);
                        }
                    }
                }
            }
            foreach (DataGridViewRow row in FunctionLoader.BatchBuildPackage(grid))
            {
                // Reads the file cell of each finished row after all files are scanned.
                DataGridViewCell fileCell = EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(14800));
                Addin.BatchBuildPackage(names, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(fileCell)));
            }
        }

        /// <summary>
        /// Closes with a dialog result taken from a constant and leaves ms and mt untouched, so a
        /// caller sees whatever they held before.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            ConditionService.BatchBuildPackage(this, (DialogResult)TemplateStack.BatchBuildPackage(14804));
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Each edit restarts the search from the reset position and selects the first name cell
        /// the query matches. Both a hit and the end of the rows stop the loop, and a miss leaves
        /// the selection alone.
        /// </summary>
        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            searchIndex = TemplateStack.BatchBuildPackage(14808);
            string text = ProjectStream.BatchBuildPackage(textBoxSearch);
            // A guard on the entered text, through MenuAttribute and StubInvoker, decides whether
            // any search runs.
            if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(text, ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                int index = searchIndex + TemplateStack.BatchBuildPackage(14812);
                // Walks forward over the rows. DeviceToken decides whether a row's name cell
                // matches the text.
                while (index < ProcessEventArgs.BatchBuildPackage(gridFiles))
                {
                    string cellText = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridFiles), index)), TemplateStack.BatchBuildPackage(14816))));
                    if (DeviceToken.BatchBuildPackage(cellText, text))
                    {
                        searchIndex = index;
                        // Moves the current cell only when the hit is not already current. In both
                        // cases the walk stops at the first hit.
                        if (ViewSite.BatchBuildPackage(gridFiles) != EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridFiles), index)), TemplateStack.BatchBuildPackage(14820)))
                        {
                            AspectProvider.BatchBuildPackage(gridFiles, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridFiles), index)), TemplateStack.BatchBuildPackage(14824)));
                            return;
                        }
                        break;
                    }
                    else
                    {
                        index += TemplateStack.BatchBuildPackage(14828);
                    }
                }
            }
        }

        /// <summary>
        /// Walks backwards from the last hit toward a lower bound. Searching does not wrap around,
        /// so when no earlier row matches, searchIndex and the selection stay as they were.
        /// </summary>
        private void buttonFindPrevious_Click(object sender, EventArgs e)
        {
            string text = ProjectStream.BatchBuildPackage(textBoxSearch);
            if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(text, ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                // The loop's start offset, lower bound and step are all constants. A hit updates
                // searchIndex, so the next click continues from the new position.
                for (int i = searchIndex - TemplateStack.BatchBuildPackage(14832); i >= TemplateStack.BatchBuildPackage(14852); i -= TemplateStack.BatchBuildPackage(14848))
                {
                    string cellText = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridFiles), i)), TemplateStack.BatchBuildPackage(14836))));
                    if (DeviceToken.BatchBuildPackage(cellText, text))
                    {
                        searchIndex = i;
                        if (ViewSite.BatchBuildPackage(gridFiles) != EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridFiles), i)), TemplateStack.BatchBuildPackage(14840)))
                        {
                            AspectProvider.BatchBuildPackage(gridFiles, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridFiles), i)), TemplateStack.BatchBuildPackage(14844)));
                            return;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same walk as the text-changed search, but it starts from the current searchIndex instead
        /// of a reset one. Repeated clicks therefore step through successive matches, and it stops
        /// at the last row without wrapping.
        /// </summary>
        private void buttonFindNext_Click(object sender, EventArgs e)
        {
            string text = ProjectStream.BatchBuildPackage(textBoxSearch);
            if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(text, ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                int index = searchIndex + TemplateStack.BatchBuildPackage(14856);
                while (index < ProcessEventArgs.BatchBuildPackage(gridFiles))
                {
                    string cellText = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridFiles), index)), TemplateStack.BatchBuildPackage(14860))));
                    if (DeviceToken.BatchBuildPackage(cellText, text))
                    {
                        searchIndex = index;
                        if (ViewSite.BatchBuildPackage(gridFiles) != EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridFiles), index)), TemplateStack.BatchBuildPackage(14864)))
                        {
                            AspectProvider.BatchBuildPackage(gridFiles, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridFiles), index)), TemplateStack.BatchBuildPackage(14868)));
                            return;
                        }
                        break;
                    }
                    else
                    {
                        index += TemplateStack.BatchBuildPackage(14872);
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only when the current cell is a button cell, which is the open column. The file
        /// path of the clicked row is handed to BuilderSerializer together with a fixed string.
        /// </summary>
        private void gridFiles_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            DataGridViewCell dataGridViewCell = ViewSite.BatchBuildPackage(dataGridView);
            if (dataGridViewCell is DataGridViewButtonCell)
            {
                // Takes the row from the event arguments, while the column check above uses the
                // grid's current cell.
                string path = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(dataGridView), IconSettings.BatchBuildPackage(e))), TemplateStack.BatchBuildPackage(14876))));
                try
                {
                    // A failure while opening is shown to the user through BuilderInfo, so no
                    // exception leaves the event handler.
                    BuilderSerializer.BatchBuildPackage(FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(7525), path));
                }
                catch (Exception ex)
                {
                    BuilderInfo.BatchBuildPackage(this, ToolboxScope.BatchBuildPackage(ex));
                }
            }
        }

        /// <summary>
        /// Writes one value into every check cell, derived by comparing allChecked with a constant.
        /// It then flips the flag and swaps the button caption between two texts.
        /// </summary>
        private void buttonCheckAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in FunctionLoader.BatchBuildPackage(gridFiles))
            {
                DataGridViewCheckBoxCell dataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(14880));
                ControlList.BatchBuildPackage(dataGridViewCheckBoxCell, (allChecked ? 1 : 0) == TemplateStack.BatchBuildPackage(14884));
            }
            // The flag and caption change only when the row count is above the threshold. Below
            // it, the cells are written but the toggle does not advance.
            if (XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridFiles)) > TemplateStack.BatchBuildPackage(14888))
            {
                allChecked = (allChecked ? 1 : 0) == TemplateStack.BatchBuildPackage(14892);
                if (!allChecked)
                {
                    MemorySet.BatchBuildPackage(buttonCheckAll, ServerFactory.BatchBuildPackage(5103));
                    return;
                }
                MemorySet.BatchBuildPackage(buttonCheckAll, ServerFactory.BatchBuildPackage(5282));
            }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // When the caption equals the start text, this click starts a run. Any other caption
            // means a run is active, and the click goes to the stop branch further down.
            if (ViewInfo.BatchBuildPackage(ProjectStream.BatchBuildPackage(nameEnabled), ServerFactory.BatchBuildPackage(16488)))
            {
                // A new list is built on each start, so ticks changed after the previous run are
                // picked up.
                selectedFiles = ControlLayout.BatchBuildPackage();
                foreach (DataGridViewRow row in FunctionLoader.BatchBuildPackage(gridFiles))
                {
                    DataGridViewCheckBoxCell dataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(14896));
                    if ((bool)PluginSite.BatchBuildPackage(dataGridViewCheckBoxCell))
                    {
                        Addin.BatchBuildPackage(selectedFiles, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(14900)))));
                    }
                }
                // With nothing ticked, a message is shown and no worker starts. This keeps the
                // division by the file count in DoWork from reaching zero.
                if (ActivatorStack.BatchBuildPackage(selectedFiles) == 0)
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(22656));
                    return;
                }
                // The caption switches to the running text, which the next click reads to take the
                // stop branch. Progress, label and button states are set from constants, and
                // RunWorkerCompleted writes them back.
                MemorySet.BatchBuildPackage(nameEnabled, ServerFactory.BatchBuildPackage(8016));
                DialogScope.BatchBuildPackage(nc, TemplateStack.BatchBuildPackage(14904) != 0);
                DialogScope.BatchBuildPackage(nb, TemplateStack.BatchBuildPackage(14908) != 0);
                ComponentSet.BatchBuildPackage(buttonClose, TemplateStack.BatchBuildPackage(14912) != 0);
                ComponentSet.BatchBuildPackage(buttonApply, TemplateStack.BatchBuildPackage(14916) != 0);
                ComponentSet.BatchBuildPackage(buttonCheckAll, TemplateStack.BatchBuildPackage(14920) != 0);
                BitmapAttribute.aey();
                // The run flag and the shared list ActivitySet.az are prepared before the worker
                // starts, because DoWork and its callees read both.
                cancelled = TemplateStack.BatchBuildPackage(14924) != 0;
                RegistryManager.BatchBuildPackage(ActivitySet.az);
                StoreStack.BatchBuildPackage(backgroundWorker);
                return;
            }
            // Stop branch: depending on ToolboxContext, a progress report carrying a message goes
            // out first, then the worker goes to ControlSettings. DoWork checks ViewManager on the
            // worker after each file and ends the run when it returns true.
            if (ToolboxContext.BatchBuildPackage(backgroundWorker))
            {
                object[] state = new object[] { ServerFactory.BatchBuildPackage(7154) };
                XmlFileAttribute.BatchBuildPackage(backgroundWorker, TemplateStack.BatchBuildPackage(14928), state);
            }
            ControlSettings.BatchBuildPackage(backgroundWorker);
        }

        /// <summary>
        /// Runs on the worker thread. Files of one kind are converted one at a time, and files of a
        /// second kind are gathered and converted in one batch at the end. If ActivitySet.az then
        /// holds entries, the user is asked whether to retry them. Results accumulate in the static
        /// list ActivitySet.ay.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Fresh result list for this run. RunWorkerCompleted and Apply read it afterwards.
            ActivitySet.ay = TreeNodeAttribute.BatchBuildPackage();
            int processed = TemplateStack.BatchBuildPackage(14940);
            List<string> otherFiles = ControlLayout.BatchBuildPackage();
            foreach (string file in selectedFiles)
            {
                try
                {
                    object[] state = new object[] { file };
                    // Percentage equals processed times a scale constant, divided by the file
                    // count. The multiplication comes first, so integer division truncates only
                    // the final value. Errors from reporting are swallowed so a file is still
                    // processed.
                    XmlFileAttribute.BatchBuildPackage(backgroundWorker, processed * TemplateStack.BatchBuildPackage(14944) / ActivatorStack.BatchBuildPackage(selectedFiles), state);
                }
                catch
                {
                }
                // Kind is computed from the path and a fixed string. Files matching neither kind
                // are skipped but still counted for progress.
                int kind = LineDesigner.BatchBuildPackage(WindowAttribute.FindAssistant(ComponentSite.BatchBuildPackage(ServerFactory.BatchBuildPackage(7297)), file));
                if (kind == TemplateStack.BatchBuildPackage(14956))
                {
                    // Converts the file right away, passing the run flag and the worker by ref,
                    // and appends the returned streams to ActivitySet.ay.
                    VectorSettings.BatchBuildPackage(ActivitySet.ay, ActivitySet.BatchBuildPackage(file, TemplateStack.BatchBuildPackage(14960), ref cancelled, ref backgroundWorker));
                }
                else if (kind == TemplateStack.BatchBuildPackage(14964))
                {
                    // Collected here and converted together after the loop.
                    Addin.BatchBuildPackage(otherFiles, file);
                }
                processed += TemplateStack.BatchBuildPackage(14968);
                // Checked after each file. On a stop the run flag is set and the method returns,
                // which skips the batch step and the retry prompt.
                if (ViewManager.BatchBuildPackage(backgroundWorker))
                {
                    cancelled = TemplateStack.BatchBuildPackage(14972) != 0;
                    return;
                }
            }
            // The batch conversion runs even when otherFiles is empty. Both parts of the returned
            // EditorType are appended to ActivitySet.ay.
            EditorType editorType = MemoryLayout.BatchBuildPackage(otherFiles, ControlLayout.BatchBuildPackage(), null, null, backgroundWorker, ref cancelled, null);
            VectorSettings.BatchBuildPackage(ActivitySet.ay, editorType.container);
            VectorSettings.BatchBuildPackage(ActivitySet.ay, editorType.filterHeader);
            // Duplicates are removed from ActivitySet.az before its count is tested, so a file
            // listed twice does not inflate the prompt.
            ActivitySet.az = System.Linq.Enumerable.ToList<string>(Enumerable.Distinct<string>(ActivitySet.az));
            // Each pass shows the entry count in a message box and retries only when the answer
            // matches the expected dialog result. Any other answer ends the loop with the
            // remaining entries left in place.
            while (ActivatorStack.BatchBuildPackage(ActivitySet.az) > TemplateStack.BatchBuildPackage(14988))
            {
                int remaining = ActivatorStack.BatchBuildPackage(ActivitySet.az);
                DialogResult dialogResult = WindowManager.BatchBuildPackage(ServerResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(7300), AspectStream.BatchBuildPackage(ref remaining), ServerFactory.BatchBuildPackage(7454)), ServerFactory.BatchBuildPackage(5880), (MessageBoxButtons)TemplateStack.BatchBuildPackage(14976), (MessageBoxIcon)TemplateStack.BatchBuildPackage(14980));
                if ((int)dialogResult != TemplateStack.BatchBuildPackage(14984))
                {
                    break;
                }
                // retryFiles is taken from az before az goes to RegistryManager, so the retry
                // works from the list as it stood. The deduplication after the retry prepares the
                // count for the next pass.
                List<string> retryFiles = AddinSite.BatchBuildPackage(ActivitySet.az);
                RegistryManager.BatchBuildPackage(ActivitySet.az);
                editorType = MemoryLayout.BatchBuildPackage(retryFiles, ControlLayout.BatchBuildPackage(), null, null, backgroundWorker, ref cancelled, null);
                VectorSettings.BatchBuildPackage(ActivitySet.ay, editorType.container);
                VectorSettings.BatchBuildPackage(ActivitySet.ay, editorType.filterHeader);
                ActivitySet.az = System.Linq.Enumerable.ToList<string>(Enumerable.Distinct<string>(ActivitySet.az));
            }
        }

        /// <summary>
        /// Restores the captions and control states changed by the start handler. Unless the run
        /// was stopped, it lists one gridResults row per stream in ActivitySet.ay and marks cells
        /// against the matching gridFiles row. It reports the outcome and reassigns the run flag.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MemorySet.BatchBuildPackage(nb, "");
            MemorySet.BatchBuildPackage(nameEnabled, ServerFactory.BatchBuildPackage(16488));
            DialogScope.BatchBuildPackage(nc, TemplateStack.BatchBuildPackage(14992) != 0);
            DialogScope.BatchBuildPackage(nb, TemplateStack.BatchBuildPackage(14996) != 0);
            ComponentSet.BatchBuildPackage(buttonClose, TemplateStack.BatchBuildPackage(15000) != 0);
            ComponentSet.BatchBuildPackage(buttonApply, TemplateStack.BatchBuildPackage(15004) != 0);
            ComponentSet.BatchBuildPackage(buttonCheckAll, TemplateStack.BatchBuildPackage(15008) != 0);
            if (!cancelled)
            {
                // The results grid is cleared first, so rows from an earlier run do not mix with
                // this one.
                ConfigInvoker.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults));
                foreach (BuilderStream builderStream in ActivitySet.ay)
                {
                    WindowInfo.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults));
                    // Index of the row just added for this stream. All styling and value writes
                    // below use it.
                    int rowIndex = XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults)) - TemplateStack.BatchBuildPackage(15012);
                    int pointCount = TemplateStack.BatchBuildPackage(15016);
                    // pointCount starts from a constant and adds the size of every layout's point
                    // list. For example, with layouts of 3 and 4 points and a start of c, it
                    // becomes c + 7.
                    foreach (DatabaseLayout databaseLayout in builderStream.zy)
                    {
                        pointCount += PathDesigner.BatchBuildPackage(databaseLayout.dataInitialized);
                    }
                    // Only the first gridFiles row whose cell ViewInfo matches the stream's zv is
                    // compared. Every path through the checks below ends in a break.
                    foreach (DataGridViewRow row in FunctionLoader.BatchBuildPackage(gridFiles))
                    {
                        if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(15020)))), builderStream.zv))
                        {
                            if (PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(15024))) != null)
                            {
                                // Both sides of each comparison go through MenuAttribute with the
                                // same two strings, so the file-grid text and the computed count
                                // are formatted alike before StubInvoker sees them.
                                string expected = MenuAttribute.BatchBuildPackage(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(15028)))), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
                                int contourCount = ControlHelper.BatchBuildPackage(builderStream.zy);
                                if (StubInvoker.BatchBuildPackage(expected, MenuAttribute.BatchBuildPackage(AspectStream.BatchBuildPackage(ref contourCount), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151))))
                                {
                                    Group.BatchBuildPackage(ProcessService.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults), rowIndex)), TemplateStack.BatchBuildPackage(15032))), TextFileDesigner.BatchBuildPackage());
                                    Group.BatchBuildPackage(ProcessService.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults), rowIndex)), TemplateStack.BatchBuildPackage(15036))), ResourceStack.BatchBuildPackage());
                                }
                            }
                            // Second check: the file grid's total against pointCount. When
                            // StubInvoker accepts the pair, two results cells get styles from
                            // TextFileDesigner and ResourceStack.
                            if (PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(15040))) != null)
                            {
                                if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(15044)))), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)), MenuAttribute.BatchBuildPackage(AspectStream.BatchBuildPackage(ref pointCount), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151))))
                                {
                                    Group.BatchBuildPackage(ProcessService.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults), rowIndex)), TemplateStack.BatchBuildPackage(15048))), TextFileDesigner.BatchBuildPackage());
                                    Group.BatchBuildPackage(ProcessService.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults), rowIndex)), TemplateStack.BatchBuildPackage(15052))), ResourceStack.BatchBuildPackage());
                                }
                            }
                            // Third check, on the stream's zx entry. A null cell, a null entry, or
                            // a pair StubInvoker rejects ends the row scan without styling.
                            // Otherwise two more cells are styled before the break.
                            if (PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(15056))) == null || builderStream.zx[TemplateStack.BatchBuildPackage(15060)] == null || !StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(15064)))), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)), MenuAttribute.BatchBuildPackage(QueueEditor.BatchBuildPackage(builderStream.zx[TemplateStack.BatchBuildPackage(15068)]), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151))))
                            {
                                break;
                            }
                            Group.BatchBuildPackage(ProcessService.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults), rowIndex)), TemplateStack.BatchBuildPackage(15072))), TextFileDesigner.BatchBuildPackage());
                            Group.BatchBuildPackage(ProcessService.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults), rowIndex)), TemplateStack.BatchBuildPackage(15076))), ResourceStack.BatchBuildPackage());
                            break;
                        }
                    }
                    // Results cells: name from zv, value from zx when that entry exists, then the
                    // layout count from zy and the summed point count.
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults), rowIndex)), TemplateStack.BatchBuildPackage(15080)), builderStream.zv);
                    if (builderStream.zx[TemplateStack.BatchBuildPackage(15084)] != null)
                    {
                        ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults), rowIndex)), TemplateStack.BatchBuildPackage(15088)), QueueEditor.BatchBuildPackage(builderStream.zx[TemplateStack.BatchBuildPackage(15092)]));
                    }
                    int contours = ControlHelper.BatchBuildPackage(builderStream.zy);
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults), rowIndex)), TemplateStack.BatchBuildPackage(15096)), AspectStream.BatchBuildPackage(ref contours));
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults), rowIndex)), TemplateStack.BatchBuildPackage(15100)), AspectStream.BatchBuildPackage(ref pointCount));
                }
            }
            else
            {
                // After a stop, nothing is listed and ActivitySet.ay is handed to PaneCollection.
                PaneCollection.BatchBuildPackage(ActivitySet.ay);
            }
            if (cancelled)
            {
                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(7213));
            }
            else
            {
                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(7256));
            }
            // Reassigned from a constant so the next run starts from a known value.
            cancelled = TemplateStack.BatchBuildPackage(15104) != 0;
        }

        /// <summary>
        /// Both progress sources send a one-element object array as user state: the stop branch
        /// sends a message and DoWork sends the file path. Any cast or range error is swallowed so
        /// a bad report cannot break the UI thread.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                object[] state = (object[])SolutionSettings.BatchBuildPackage(e);
                MemorySet.BatchBuildPackage(nb, (string)state[TemplateStack.BatchBuildPackage(15108)]);
                ActivatorOptions.BatchBuildPackage(nc, PluginManager.BatchBuildPackage(e));
            }
            catch
            {
            }
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Settings object built through ConfigDictionary.acz from a value read from
            // MethodToken's document. Its ds, dr and the static MethodStack.qm feed the point
            // transform.
            NetworkDesigner networkDesigner = ConfigDictionary.acz(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(GroupInvoker.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(6798))), TemplateStack.BatchBuildPackage(15112)));
            if (networkDesigner.ds != null)
            {
                // The cast throws if ds holds something other than a BookmarkList, before any
                // other work is done.
                BookmarkList bookmarks = (BookmarkList)networkDesigner.ds;
                networkDesigner.ds = bookmarks;
            }
            DockingPaneScope sourceFilter = ConfigFactory.BatchBuildPackage(networkDesigner.dr);
            DockingPaneScope targetFilter = MethodStack.qm;
            // Maps the name cell to the file cell for every ticked row.
            Dictionary<string, string> checkedFiles = MenuSerializer.BatchBuildPackage();
            foreach (DataGridViewRow row in FunctionLoader.BatchBuildPackage(gridFiles))
            {
                DataGridViewCheckBoxCell dataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(15116));
                if ((bool)PluginSite.BatchBuildPackage(dataGridViewCheckBoxCell))
                {
                    FileList.BatchBuildPackage(checkedFiles, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(15120)))), QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(15124)))));
                }
            }
            Dictionary<string, string> selected = MenuSerializer.BatchBuildPackage();
            List<BuilderStream> streams = TreeNodeAttribute.BatchBuildPackage();
            foreach (BuilderStream builderStream in ActivitySet.ay)
            {
                // Keeps streams whose zv is a key among the ticked names. selected then maps each
                // kept name to its file.
                if (NetworkStream.BatchBuildPackage(checkedFiles, builderStream.zv))
                {
                    DiskCollection.BatchBuildPackage(streams, builderStream);
                    FileList.BatchBuildPackage(selected, builderStream.zv, TextFileType.BatchBuildPackage(checkedFiles, builderStream.zv));
                }
            }
            // When no stream matches a ticked name, a message is shown and the form stays open
            // with ms and mt unchanged.
            if (QueueQueue.BatchBuildPackage(streams) > TemplateStack.BatchBuildPackage(15128))
            {
                TransformStreams(streams, networkDesigner, sourceFilter, targetFilter);
            }
            else
            {
                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(7041));
                return;
            }
            // Regroups the name-to-file pairs by file. The loop below uses each key as a path to
            // load and each list to filter that file's item nodes.
            Dictionary<string, List<string>> namesByFile = selected
                .GroupBy(pair => FormEditor.BatchBuildPackage(ref pair))
                .ToDictionary(group => PluginResolver.BatchBuildPackage(group), group => group.Select(pair => AssistantSettings.BatchBuildPackage(ref pair)).ToList());
            List<BuilderStream> converted = TreeNodeAttribute.BatchBuildPackage();
            // Each file is reloaded with the same normalisation and four-query fallback as the
            // fill method, but without the nested-value step.
            foreach (string file in AssemblyInfo.BatchBuildPackage(namesByFile))
            {
                List<XmlNode> nodes = PathEventArgs.BatchBuildPackage();
                XmlDocument xmlDocument = WindowSite.BatchBuildPackage();
                xmlDocument.XmlResolver = null;
                MemoryLoader.BatchBuildPackage(xmlDocument, file);
                try
                {
                    if (OptionsLoader.BatchBuildPackage(xmlDocument) != null && StubInvoker.BatchBuildPackage(PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(xmlDocument)), ""))
                    {
                        MethodHelper.BatchBuildPackage(xmlDocument, MenuAttribute.BatchBuildPackage(MenuItemService.BatchBuildPackage(xmlDocument), PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(xmlDocument)), ""));
                    }
                }
                catch
                {
                }
                XmlNodeList xmlNodeList = NetworkOptions.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(2376));
                if (xmlNodeList == null || IconResolver.BatchBuildPackage(xmlNodeList) == 0)
                {
                    xmlNodeList = NetworkOptions.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(5128));
                }
                if (xmlNodeList == null || IconResolver.BatchBuildPackage(xmlNodeList) == 0)
                {
                    xmlNodeList = NetworkOptions.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(5151));
                }
                if (xmlNodeList == null || IconResolver.BatchBuildPackage(xmlNodeList) == 0)
                {
                    xmlNodeList = NetworkOptions.BatchBuildPackage(xmlDocument, ServerFactory.BatchBuildPackage(5182));
                }
                // Names are normalised with BuilderQueue.aew exactly as when the grid was filled,
                // so they compare equal to the ticked names.
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    string rawName = "";
                    ActivitySet.BatchBuildPackage(xmlNode, ref rawName);
                    string item = BuilderQueue.aew(rawName);
                    if (PcitureLayout.BatchBuildPackage(namesByFile[file], item))
                    {
                        DriveHelper.BatchBuildPackage(nodes, xmlNode);
                    }
                }

                // Builds new streams from the collected nodes through AspectFactory and appends
                // them to converted.
                VectorSettings.BatchBuildPackage(converted, AspectFactory.BatchBuildPackage(nodes, null, TemplateStack.BatchBuildPackage(15132) != 0));
            }
            // The shared list is handed to PaneCollection only after the streams needed from it
            // have been copied into ms.
            PaneCollection.BatchBuildPackage(ActivitySet.ay);
            ms = streams;
            mt = converted;
            ConditionService.BatchBuildPackage(this, (DialogResult)TemplateStack.BatchBuildPackage(15136));
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Transforms only when at least one filter carries data and the settings have ds. Any
        /// exception is swallowed, so a failure partway leaves earlier streams transformed and
        /// later ones unchanged.
        /// </summary>
        private void TransformStreams(List<BuilderStream> streams, NetworkDesigner settings, DockingPaneScope sourceFilter, DockingPaneScope targetFilter)
        {
            try
            {
                if (targetFilter.dataInitialized != null || sourceFilter.dataInitialized != null)
                {
                    if (settings.ds != null)
                    {
                        foreach (BuilderStream builderStream in streams)
                        {
                            this.BatchBuildPackage(builderStream, settings, sourceFilter, targetFilter);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rewrites every point of every layout in the stream in place. Each point's three
        /// coordinates go by ref through CommandEventArgs into OptionsList.adm with the settings
        /// and both filters, and the result replaces the point at the same index.
        /// </summary>
        internal void BatchBuildPackage(BuilderStream stream, NetworkDesigner settings, DockingPaneScope sourceFilter, DockingPaneScope targetFilter)
        {
            foreach (DatabaseLayout databaseLayout in stream.zy)
            {
                for (int i = TemplateStack.BatchBuildPackage(15148); i < PathDesigner.BatchBuildPackage(databaseLayout.dataInitialized); i += TemplateStack.BatchBuildPackage(15152))
                {
                    LineLoader lineLoader = DiskHelper.BatchBuildPackage(databaseLayout.dataInitialized, i);
                    GroupConverter coord = OptionsList.adm(CommandEventArgs.BatchBuildPackage(ref lineLoader.dataInitialized), CommandEventArgs.BatchBuildPackage(ref lineLoader.filterHeader), CommandEventArgs.BatchBuildPackage(ref lineLoader.container), settings, sourceFilter, targetFilter);
                    // zt is copied from the old point's zq, so that value survives the coordinate
                    // conversion.
                    coord.zt = lineLoader.zq;
                    // Writes back by index inside the loop, so the list keeps its length and
                    // order.
                    DockingPaneService.BatchBuildPackage(databaseLayout.dataInitialized, i, new LineLoader(coord));
                }
            }
        }

        private void gridResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reacts only to the mouse button matching a constant, and only for rows at or above a
            // lower bound.
            if ((int)ImageEditor.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(15156))
            {
                if (FormSettings.BatchBuildPackage(e) >= TemplateStack.BatchBuildPackage(15160))
                {
                    // Makes the clicked cell current before showing contextMenu at a position from
                    // TextFileInvoker, so the menu command works on that cell's selection.
                    AspectProvider.BatchBuildPackage(gridResults, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults), FormSettings.BatchBuildPackage(e))), Client.BatchBuildPackage(e)));
                    DirectoryCollection.BatchBuildPackage(contextMenu, TextFileInvoker.BatchBuildPackage(), (ToolStripDropDownDirection)TemplateStack.BatchBuildPackage(15164));
                }
            }
        }

        /// <summary>
        /// Ticks every gridFiles row whose name appears in any row of the selected gridResults
        /// cells. Rows not named stay as they were. Several selected cells in one row only repeat a
        /// name, which the membership test ignores.
        /// </summary>
        private void menuItemMark_Click(object sender, EventArgs e)
        {
            List<string> names = ControlLayout.BatchBuildPackage();
            foreach (DataGridViewCell dataGridViewCell in BitmapEventArgs.BatchBuildPackage(gridResults))
            {
                Addin.BatchBuildPackage(names, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(gridResults), ImageSettings.BatchBuildPackage(dataGridViewCell))), TemplateStack.BatchBuildPackage(15168)))));
            }
            foreach (DataGridViewRow row in FunctionLoader.BatchBuildPackage(gridFiles))
            {
                string name = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(15172))));
                if (PcitureLayout.BatchBuildPackage(names, name))
                {
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(15176)), TemplateStack.BatchBuildPackage(15180) != 0);
                }
            }
        }

        /// <summary>
        /// Key builder used by gridFiles_SortCompare. It splits the text on a fixed separator and
        /// rewrites each leading part through WindowInvoker or StoreQueue, depending on its length
        /// as measured by PaneEventArgs. It then rejoins the parts for three specific part counts.
        /// Empty input after splitting yields the empty string, and any other count returns the
        /// input unchanged.
        /// </summary>
        internal static string BatchBuildPackage(string value)
        {
            string[] parts = ContextFactory.BatchBuildPackage(value, CommandList.BatchBuildPackage(ServerFactory.BatchBuildPackage(7297)), (StringSplitOptions)TemplateStack.BatchBuildPackage(15184));
            if (parts.Length == TemplateStack.BatchBuildPackage(15188))
            {
                return "";
            }
            // A part above the limit goes to WindowInvoker, and one below it goes to StoreQueue
            // with a fill character. A part exactly at the limit is left unchanged.
            if (PaneEventArgs.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15192)]) > TemplateStack.BatchBuildPackage(15196))
            {
                parts[TemplateStack.BatchBuildPackage(15200)] = WindowInvoker.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15204)], TemplateStack.BatchBuildPackage(15208), TemplateStack.BatchBuildPackage(15212));
            }
            else if (PaneEventArgs.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15216)]) < TemplateStack.BatchBuildPackage(15220))
            {
                parts[TemplateStack.BatchBuildPackage(15224)] = StoreQueue.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15228)], TemplateStack.BatchBuildPackage(15232), (char)TemplateStack.BatchBuildPackage(15236));
            }
            if (PaneEventArgs.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15240)]) > TemplateStack.BatchBuildPackage(15244))
            {
                parts[TemplateStack.BatchBuildPackage(15248)] = WindowInvoker.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15252)], TemplateStack.BatchBuildPackage(15256), TemplateStack.BatchBuildPackage(15260));
            }
            else if (PaneEventArgs.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15264)]) < TemplateStack.BatchBuildPackage(15268))
            {
                parts[TemplateStack.BatchBuildPackage(15272)] = StoreQueue.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15276)], TemplateStack.BatchBuildPackage(15280), (char)TemplateStack.BatchBuildPackage(15284));
            }
            // The third and fourth parts are rewritten only when the split produced enough parts
            // to have them.
            if (parts.Length > TemplateStack.BatchBuildPackage(15288))
            {
                if (PaneEventArgs.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15292)]) > TemplateStack.BatchBuildPackage(15296))
                {
                    parts[TemplateStack.BatchBuildPackage(15300)] = WindowInvoker.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15304)], TemplateStack.BatchBuildPackage(15308), TemplateStack.BatchBuildPackage(15312));
                }
                else if (PaneEventArgs.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15316)]) < TemplateStack.BatchBuildPackage(15320))
                {
                    parts[TemplateStack.BatchBuildPackage(15324)] = StoreQueue.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15328)], TemplateStack.BatchBuildPackage(15332), (char)TemplateStack.BatchBuildPackage(15336));
                }
            }
            if (parts.Length > TemplateStack.BatchBuildPackage(15340))
            {
                if (PaneEventArgs.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15344)]) > TemplateStack.BatchBuildPackage(15348))
                {
                    parts[TemplateStack.BatchBuildPackage(15352)] = WindowInvoker.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15356)], TemplateStack.BatchBuildPackage(15360), TemplateStack.BatchBuildPackage(15364));
                }
                else if (PaneEventArgs.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15368)]) < TemplateStack.BatchBuildPackage(15372))
                {
                    parts[TemplateStack.BatchBuildPackage(15376)] = StoreQueue.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15380)], TemplateStack.BatchBuildPackage(15384), (char)TemplateStack.BatchBuildPackage(15388));
                }
            }
            // Rejoins with the same separator string used for splitting. Shorter results use
            // ServerResolver, and longer ones build an alternating part and separator array for
            // BookmarkDictionary.
            if (parts.Length == TemplateStack.BatchBuildPackage(15392))
            {
                return ServerResolver.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(15396)], ServerFactory.BatchBuildPackage(7297), parts[TemplateStack.BatchBuildPackage(15400)]);
            }
            if (parts.Length == TemplateStack.BatchBuildPackage(15404))
            {
                string[] joined = new string[TemplateStack.BatchBuildPackage(15408)];
                joined[TemplateStack.BatchBuildPackage(15412)] = parts[TemplateStack.BatchBuildPackage(15416)];
                joined[TemplateStack.BatchBuildPackage(15420)] = ServerFactory.BatchBuildPackage(7297);
                joined[TemplateStack.BatchBuildPackage(15424)] = parts[TemplateStack.BatchBuildPackage(15428)];
                joined[TemplateStack.BatchBuildPackage(15432)] = ServerFactory.BatchBuildPackage(7297);
                joined[TemplateStack.BatchBuildPackage(15436)] = parts[TemplateStack.BatchBuildPackage(15440)];
                return BookmarkDictionary.BatchBuildPackage(joined);
            }
            if (parts.Length == TemplateStack.BatchBuildPackage(15444))
            {
                string[] joined = new string[TemplateStack.BatchBuildPackage(15448)];
                joined[TemplateStack.BatchBuildPackage(15452)] = parts[TemplateStack.BatchBuildPackage(15456)];
                joined[TemplateStack.BatchBuildPackage(15460)] = ServerFactory.BatchBuildPackage(7297);
                joined[TemplateStack.BatchBuildPackage(15464)] = parts[TemplateStack.BatchBuildPackage(15468)];
                joined[TemplateStack.BatchBuildPackage(15472)] = ServerFactory.BatchBuildPackage(7297);
                joined[TemplateStack.BatchBuildPackage(15476)] = parts[TemplateStack.BatchBuildPackage(15480)];
                joined[TemplateStack.BatchBuildPackage(15484)] = ServerFactory.BatchBuildPackage(7297);
                joined[TemplateStack.BatchBuildPackage(15488)] = parts[TemplateStack.BatchBuildPackage(15492)];
                return BookmarkDictionary.BatchBuildPackage(joined);
            }
            return value;
        }

        private void gridFiles_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Custom ordering for one column only. Other columns keep Handled false, so the grid
            // uses its default comparison for them.
            if (PluginTable.BatchBuildPackage(CommandHelper.BatchBuildPackage(e)) == TemplateStack.BatchBuildPackage(15496))
            {
                DirectorySerializer.BatchBuildPackage(e, TemplateStack.BatchBuildPackage(15500) != 0);
                // Compares the rewritten keys of both cells through OutlineType and marks the
                // event handled, so the grid uses this result.
                DialogLayout.BatchBuildPackage(e, OutlineType.BatchBuildPackage(BatchBuildPackage(QueueEditor.BatchBuildPackage(Registry.BatchBuildPackage(e))), BatchBuildPackage(QueueEditor.BatchBuildPackage(ActionSettings.BatchBuildPackage(e)))));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container of designer components only when called from Dispose rather
            // than a finalizer, then lets the base form release its own resources.
            if (disposing && components != null)
            {
                DiskOptions.BatchBuildPackage(components);
            }
            ActivatorFactory.BatchBuildPackage(this, disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires each handler. The start button's click goes
        /// to buttonStart_Click, the form's Load event to TemplateResolver_Load, and the worker's
        /// DoWork, ProgressChanged and RunWorkerCompleted to their handlers. It also builds the two
        /// grid column sets in the order the index-based cell reads depend on.
        /// </summary>
        private void InitializeComponent()
        {
            components = VectorScope.BatchBuildPackage();
            openFileDialog = NodeResolver.BatchBuildPackage();
            buttonFindNext = AssistantScope.BatchBuildPackage();
            buttonFindPrevious = AssistantScope.BatchBuildPackage();
            labelSearch = DialogFactory.BatchBuildPackage();
            textBoxSearch = ActivityEditor.BatchBuildPackage();
            gridFiles = ActivatorService.BatchBuildPackage();
            checkColumn = MenuEditor.BatchBuildPackage();
            nameColumn = TextFileList.BatchBuildPackage();
            valueColumn = TextFileList.BatchBuildPackage();
            countColumn = TextFileList.BatchBuildPackage();
            totalColumn = TextFileList.BatchBuildPackage();
            openColumn = PluginInfo.BatchBuildPackage();
            fileColumn = TextFileList.BatchBuildPackage();
            buttonCheckAll = AssistantScope.BatchBuildPackage();
            nb = DialogFactory.BatchBuildPackage();
            nc = TreeNodeSite.BatchBuildPackage();
            gridResults = ActivatorService.BatchBuildPackage();
            resultNameColumn = TextFileList.BatchBuildPackage();
            resultValueColumn = TextFileList.BatchBuildPackage();
            resultCountColumn = TextFileList.BatchBuildPackage();
            resultTotalColumn = TextFileList.BatchBuildPackage();
            buttonApply = AssistantScope.BatchBuildPackage();
            buttonClose = AssistantScope.BatchBuildPackage();
            nameEnabled = AssistantScope.BatchBuildPackage();
            backgroundWorker = ReferenceInvoker.BatchBuildPackage();
            contextMenu = ActivityDesigner.BatchBuildPackage(components);
            menuItemMark = DiskAttribute.BatchBuildPackage();
            CommandSerializer.BatchBuildPackage(gridFiles);
            CommandSerializer.BatchBuildPackage(gridResults);
            DomainHelper.FindAssistant(contextMenu);
            DomainHelper.BatchBuildPackage(this);
            PaneScope.BatchBuildPackage(openFileDialog, ServerFactory.BatchBuildPackage(4822));
            ProcessSettings.BatchBuildPackage(openFileDialog, TemplateStack.BatchBuildPackage(15504) != 0);
            PcitureInvoker.BatchBuildPackage(openFileDialog, TemplateStack.BatchBuildPackage(15508) != 0);
            PageManager.BatchBuildPackage(buttonFindNext, new Point(TemplateStack.BatchBuildPackage(15512), TemplateStack.BatchBuildPackage(15516)));
            BuilderInvoker.FindAssistant(buttonFindNext, ServerFactory.BatchBuildPackage(3794));
            TemplateEventArgs.BatchBuildPackage(buttonFindNext, new Size(TemplateStack.BatchBuildPackage(15520), TemplateStack.BatchBuildPackage(15524)));
            DockingPane.BatchBuildPackage(buttonFindNext, TemplateStack.BatchBuildPackage(15528));
            MemorySet.BatchBuildPackage(buttonFindNext, ServerFactory.BatchBuildPackage(8337));
            DockingPaneLoader.BatchBuildPackage(buttonFindNext, TemplateStack.BatchBuildPackage(15532) != 0);
            ActivatorEditor.BatchBuildPackage(buttonFindNext, new EventHandler(this.buttonFindNext_Click));
            PageManager.BatchBuildPackage(buttonFindPrevious, new Point(TemplateStack.BatchBuildPackage(15536), TemplateStack.BatchBuildPackage(15540)));
            BuilderInvoker.FindAssistant(buttonFindPrevious, ServerFactory.BatchBuildPackage(4105));
            TemplateEventArgs.BatchBuildPackage(buttonFindPrevious, new Size(TemplateStack.BatchBuildPackage(15544), TemplateStack.BatchBuildPackage(15548)));
            DockingPane.BatchBuildPackage(buttonFindPrevious, TemplateStack.BatchBuildPackage(15552));
            MemorySet.BatchBuildPackage(buttonFindPrevious, ServerFactory.BatchBuildPackage(8334));
            DockingPaneLoader.BatchBuildPackage(buttonFindPrevious, TemplateStack.BatchBuildPackage(15556) != 0);
            ActivatorEditor.BatchBuildPackage(buttonFindPrevious, new EventHandler(this.buttonFindPrevious_Click));
            ServerType.BatchBuildPackage(labelSearch, TemplateStack.BatchBuildPackage(15560) != 0);
            PageManager.BatchBuildPackage(labelSearch, new Point(TemplateStack.BatchBuildPackage(15564), TemplateStack.BatchBuildPackage(15568)));
            BuilderInvoker.FindAssistant(labelSearch, ServerFactory.BatchBuildPackage(3824));
            TemplateEventArgs.BatchBuildPackage(labelSearch, new Size(TemplateStack.BatchBuildPackage(15572), TemplateStack.BatchBuildPackage(15576)));
            DockingPane.BatchBuildPackage(labelSearch, TemplateStack.BatchBuildPackage(15580));
            MemorySet.BatchBuildPackage(labelSearch, ServerFactory.BatchBuildPackage(8323));
            PageManager.BatchBuildPackage(textBoxSearch, new Point(TemplateStack.BatchBuildPackage(15584), TemplateStack.BatchBuildPackage(15588)));
            BuilderInvoker.FindAssistant(textBoxSearch, ServerFactory.BatchBuildPackage(8306));
            TemplateEventArgs.BatchBuildPackage(textBoxSearch, new Size(TemplateStack.BatchBuildPackage(15592), TemplateStack.BatchBuildPackage(15596)));
            DockingPane.BatchBuildPackage(textBoxSearch, TemplateStack.BatchBuildPackage(15600));
            WindowStack.BatchBuildPackage(textBoxSearch, new EventHandler(this.textBoxSearch_TextChanged));
            PluginFactory.BatchBuildPackage(gridFiles, TemplateStack.BatchBuildPackage(15604) != 0);
            BuilderLoader.BatchBuildPackage(gridFiles, TemplateStack.BatchBuildPackage(15608) != 0);
            DeviceOptions.BatchBuildPackage(gridFiles, TemplateStack.BatchBuildPackage(15612) != 0);
            VectorStream.BatchBuildPackage(gridFiles, TemplateStack.BatchBuildPackage(15616) != 0);
            NetworkScope.BatchBuildPackage(gridFiles, (BorderStyle)TemplateStack.BatchBuildPackage(15620));
            ToolboxCollection.BatchBuildPackage(gridFiles, (DataGridViewHeaderBorderStyle)TemplateStack.BatchBuildPackage(15624));
            RegistryDesigner.BatchBuildPackage(gridFiles, (DataGridViewColumnHeadersHeightSizeMode)TemplateStack.BatchBuildPackage(15628));
            ToolboxConverter.BatchBuildPackage(Emulator.BatchBuildPackage(gridFiles), new DataGridViewColumn[] {
                checkColumn,
                nameColumn,
                valueColumn,
                countColumn,
                totalColumn,
                openColumn,
                fileColumn});
            PageManager.BatchBuildPackage(gridFiles, new Point(TemplateStack.BatchBuildPackage(15664), TemplateStack.BatchBuildPackage(15668)));
            BuilderInvoker.FindAssistant(gridFiles, ServerFactory.BatchBuildPackage(7650));
            Image.BatchBuildPackage(gridFiles, (DataGridViewHeaderBorderStyle)TemplateStack.BatchBuildPackage(15672));
            BitmapInfo.BatchBuildPackage(gridFiles, TemplateStack.BatchBuildPackage(15676) != 0);
            ContextDesigner.BatchBuildPackage(gridFiles, (DataGridViewRowHeadersWidthSizeMode)TemplateStack.BatchBuildPackage(15680));
            AddinEventArgs.BatchBuildPackage(gridFiles, (DataGridViewSelectionMode)TemplateStack.BatchBuildPackage(15684));
            TemplateEventArgs.BatchBuildPackage(gridFiles, new Size(TemplateStack.BatchBuildPackage(15688), TemplateStack.BatchBuildPackage(15692)));
            DockingPane.BatchBuildPackage(gridFiles, TemplateStack.BatchBuildPackage(15696));
            DiskDesigner.BatchBuildPackage(gridFiles, new DataGridViewCellEventHandler(this.gridFiles_CellClick));
            ActivityDictionary.BatchBuildPackage(gridFiles, new DataGridViewSortCompareEventHandler(this.gridFiles_SortCompare));
            PackageEditor.BatchBuildPackage(checkColumn, TemplateStack.BatchBuildPackage(15700) != 0);
            ToolbarScope.BatchBuildPackage(checkColumn, ServerFactory.BatchBuildPackage(7677));
            DiskType.BatchBuildPackage(checkColumn, ServerFactory.BatchBuildPackage(7688));
            MenuItemType.BatchBuildPackage(checkColumn, (DataGridViewTriState)TemplateStack.BatchBuildPackage(15704));
            PartitionFactory.BatchBuildPackage(checkColumn, TemplateStack.BatchBuildPackage(15708));
            PackageEditor.BatchBuildPackage(nameColumn, TemplateStack.BatchBuildPackage(15712) != 0);
            ToolbarScope.BatchBuildPackage(nameColumn, ServerFactory.BatchBuildPackage(7707));
            DiskType.BatchBuildPackage(nameColumn, ServerFactory.BatchBuildPackage(7742));
            PathEditor.BatchBuildPackage(nameColumn, TemplateStack.BatchBuildPackage(15716) != 0);
            PartitionFactory.BatchBuildPackage(nameColumn, TemplateStack.BatchBuildPackage(15720));
            PackageEditor.BatchBuildPackage(valueColumn, TemplateStack.BatchBuildPackage(15724) != 0);
            ToolbarScope.BatchBuildPackage(valueColumn, ServerFactory.BatchBuildPackage(7761));
            DiskType.BatchBuildPackage(valueColumn, ServerFactory.BatchBuildPackage(7776));
            PathEditor.BatchBuildPackage(valueColumn, TemplateStack.BatchBuildPackage(15728) != 0);
            MenuItemFactory.BatchBuildPackage(valueColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(15732));
            PackageEditor.BatchBuildPackage(countColumn, TemplateStack.BatchBuildPackage(15736) != 0);
            ToolbarScope.BatchBuildPackage(countColumn, ServerFactory.BatchBuildPackage(22749));
            DiskType.BatchBuildPackage(countColumn, ServerFactory.BatchBuildPackage(22764));
            PathEditor.BatchBuildPackage(countColumn, TemplateStack.BatchBuildPackage(15740) != 0);
            MenuItemFactory.BatchBuildPackage(countColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(15744));
            PartitionFactory.BatchBuildPackage(countColumn, TemplateStack.BatchBuildPackage(15748));
            PackageEditor.BatchBuildPackage(totalColumn, TemplateStack.BatchBuildPackage(15752) != 0);
            ToolbarScope.BatchBuildPackage(totalColumn, ServerFactory.BatchBuildPackage(21095));
            DiskType.BatchBuildPackage(totalColumn, ServerFactory.BatchBuildPackage(22791));
            PathEditor.BatchBuildPackage(totalColumn, TemplateStack.BatchBuildPackage(15756) != 0);
            MenuItemFactory.BatchBuildPackage(totalColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(15760));
            PartitionFactory.BatchBuildPackage(totalColumn, TemplateStack.BatchBuildPackage(15764));
            PackageEditor.BatchBuildPackage(openColumn, TemplateStack.BatchBuildPackage(15768) != 0);
            ToolbarScope.BatchBuildPackage(openColumn, ServerFactory.BatchBuildPackage(7821));
            DiskType.BatchBuildPackage(openColumn, ServerFactory.BatchBuildPackage(7828));
            MenuItemType.BatchBuildPackage(openColumn, (DataGridViewTriState)TemplateStack.BatchBuildPackage(15772));
            DockingPaneConverter.BatchBuildPackage(openColumn, ServerFactory.BatchBuildPackage(7837));
            PartitionFactory.BatchBuildPackage(openColumn, TemplateStack.BatchBuildPackage(15776));
            PackageEditor.BatchBuildPackage(fileColumn, TemplateStack.BatchBuildPackage(15780) != 0);
            ToolbarScope.BatchBuildPackage(fileColumn, ServerFactory.BatchBuildPackage(7791));
            DiskType.BatchBuildPackage(fileColumn, ServerFactory.BatchBuildPackage(7806));
            MemoryAttribute.BatchBuildPackage(fileColumn, TemplateStack.BatchBuildPackage(15784) != 0);
            PageManager.BatchBuildPackage(buttonCheckAll, new Point(TemplateStack.BatchBuildPackage(15788), TemplateStack.BatchBuildPackage(15792)));
            BuilderInvoker.FindAssistant(buttonCheckAll, ServerFactory.BatchBuildPackage(7882));
            TemplateEventArgs.BatchBuildPackage(buttonCheckAll, new Size(TemplateStack.BatchBuildPackage(15796), TemplateStack.BatchBuildPackage(15800)));
            DockingPane.BatchBuildPackage(buttonCheckAll, TemplateStack.BatchBuildPackage(15804));
            MemorySet.BatchBuildPackage(buttonCheckAll, ServerFactory.BatchBuildPackage(5103));
            DockingPaneLoader.BatchBuildPackage(buttonCheckAll, TemplateStack.BatchBuildPackage(15808) != 0);
            ActivatorEditor.BatchBuildPackage(buttonCheckAll, new EventHandler(this.buttonCheckAll_Click));
            PageManager.BatchBuildPackage(nb, new Point(TemplateStack.BatchBuildPackage(15812), TemplateStack.BatchBuildPackage(15816)));
            BuilderInvoker.FindAssistant(nb, ServerFactory.BatchBuildPackage(8240));
            TemplateEventArgs.BatchBuildPackage(nb, new Size(TemplateStack.BatchBuildPackage(15820), TemplateStack.BatchBuildPackage(15824)));
            DockingPane.BatchBuildPackage(nb, TemplateStack.BatchBuildPackage(15828));
            AddinStack.BatchBuildPackage(nb, (ContentAlignment)TemplateStack.BatchBuildPackage(15832));
            PageManager.BatchBuildPackage(nc, new Point(TemplateStack.BatchBuildPackage(15836), TemplateStack.BatchBuildPackage(15840)));
            BuilderInvoker.FindAssistant(nc, ServerFactory.BatchBuildPackage(8275));
            TemplateEventArgs.BatchBuildPackage(nc, new Size(TemplateStack.BatchBuildPackage(15844), TemplateStack.BatchBuildPackage(15848)));
            DockingPane.BatchBuildPackage(nc, TemplateStack.BatchBuildPackage(15852));
            DialogScope.BatchBuildPackage(nc, TemplateStack.BatchBuildPackage(15856) != 0);
            PluginFactory.BatchBuildPackage(gridResults, TemplateStack.BatchBuildPackage(15860) != 0);
            BuilderLoader.BatchBuildPackage(gridResults, TemplateStack.BatchBuildPackage(15864) != 0);
            DeviceOptions.BatchBuildPackage(gridResults, TemplateStack.BatchBuildPackage(15868) != 0);
            VectorStream.BatchBuildPackage(gridResults, TemplateStack.BatchBuildPackage(15872) != 0);
            NetworkScope.BatchBuildPackage(gridResults, (BorderStyle)TemplateStack.BatchBuildPackage(15876));
            ToolboxCollection.BatchBuildPackage(gridResults, (DataGridViewHeaderBorderStyle)TemplateStack.BatchBuildPackage(15880));
            RegistryDesigner.BatchBuildPackage(gridResults, (DataGridViewColumnHeadersHeightSizeMode)TemplateStack.BatchBuildPackage(15884));
            ToolboxConverter.BatchBuildPackage(Emulator.BatchBuildPackage(gridResults), new DataGridViewColumn[] {
                resultNameColumn,
                resultValueColumn,
                resultCountColumn,
                resultTotalColumn});
            PageManager.BatchBuildPackage(gridResults, new Point(TemplateStack.BatchBuildPackage(15908), TemplateStack.BatchBuildPackage(15912)));
            BuilderInvoker.FindAssistant(gridResults, ServerFactory.BatchBuildPackage(8075));
            Image.BatchBuildPackage(gridResults, (DataGridViewHeaderBorderStyle)TemplateStack.BatchBuildPackage(15916));
            BitmapInfo.BatchBuildPackage(gridResults, TemplateStack.BatchBuildPackage(15920) != 0);
            ContextDesigner.BatchBuildPackage(gridResults, (DataGridViewRowHeadersWidthSizeMode)TemplateStack.BatchBuildPackage(15924));
            AddinEventArgs.BatchBuildPackage(gridResults, (DataGridViewSelectionMode)TemplateStack.BatchBuildPackage(15928));
            TemplateEventArgs.BatchBuildPackage(gridResults, new Size(TemplateStack.BatchBuildPackage(15932), TemplateStack.BatchBuildPackage(15936)));
            DockingPane.BatchBuildPackage(gridResults, TemplateStack.BatchBuildPackage(15940));
            XmlFileProvider.BatchBuildPackage(gridResults, new DataGridViewCellMouseEventHandler(this.gridResults_CellMouseClick));
            PackageEditor.BatchBuildPackage(resultNameColumn, TemplateStack.BatchBuildPackage(15944) != 0);
            ToolbarScope.BatchBuildPackage(resultNameColumn, ServerFactory.BatchBuildPackage(7707));
            DiskType.BatchBuildPackage(resultNameColumn, ServerFactory.BatchBuildPackage(8102));
            PathEditor.BatchBuildPackage(resultNameColumn, TemplateStack.BatchBuildPackage(15948) != 0);
            MenuItemFactory.BatchBuildPackage(resultNameColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(15952));
            PartitionFactory.BatchBuildPackage(resultNameColumn, TemplateStack.BatchBuildPackage(15956));
            PackageEditor.BatchBuildPackage(resultValueColumn, TemplateStack.BatchBuildPackage(15960) != 0);
            ToolbarScope.BatchBuildPackage(resultValueColumn, ServerFactory.BatchBuildPackage(7761));
            DiskType.BatchBuildPackage(resultValueColumn, ServerFactory.BatchBuildPackage(8155));
            PathEditor.BatchBuildPackage(resultValueColumn, TemplateStack.BatchBuildPackage(15964) != 0);
            MenuItemFactory.BatchBuildPackage(resultValueColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(15968));
            PackageEditor.BatchBuildPackage(resultCountColumn, TemplateStack.BatchBuildPackage(15972) != 0);
            ToolbarScope.BatchBuildPackage(resultCountColumn, ServerFactory.BatchBuildPackage(22749));
            DiskType.BatchBuildPackage(resultCountColumn, ServerFactory.BatchBuildPackage(22820));
            PathEditor.BatchBuildPackage(resultCountColumn, TemplateStack.BatchBuildPackage(15976) != 0);
            MenuItemFactory.BatchBuildPackage(resultCountColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(15980));
            PartitionFactory.BatchBuildPackage(resultCountColumn, TemplateStack.BatchBuildPackage(15984));
            PackageEditor.BatchBuildPackage(resultTotalColumn, TemplateStack.BatchBuildPackage(15988) != 0);
            ToolbarScope.BatchBuildPackage(resultTotalColumn, ServerFactory.BatchBuildPackage(21095));
            DiskType.BatchBuildPackage(resultTotalColumn, ServerFactory.BatchBuildPackage(22849));
            PathEditor.BatchBuildPackage(resultTotalColumn, TemplateStack.BatchBuildPackage(15992) != 0);
            MenuItemFactory.BatchBuildPackage(resultTotalColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(15996));
            PartitionFactory.BatchBuildPackage(resultTotalColumn, TemplateStack.BatchBuildPackage(16000));
            PageManager.BatchBuildPackage(buttonApply, new Point(TemplateStack.BatchBuildPackage(16004), TemplateStack.BatchBuildPackage(16008)));
            BuilderInvoker.FindAssistant(buttonApply, ServerFactory.BatchBuildPackage(7936));
            TemplateEventArgs.BatchBuildPackage(buttonApply, new Size(TemplateStack.BatchBuildPackage(16012), TemplateStack.BatchBuildPackage(16016)));
            DockingPane.BatchBuildPackage(buttonApply, TemplateStack.BatchBuildPackage(16020));
            MemorySet.BatchBuildPackage(buttonApply, ServerFactory.BatchBuildPackage(7949));
            DockingPaneLoader.BatchBuildPackage(buttonApply, TemplateStack.BatchBuildPackage(16024) != 0);
            ActivatorEditor.BatchBuildPackage(buttonApply, new EventHandler(this.buttonApply_Click));
            PageManager.BatchBuildPackage(buttonClose, new Point(TemplateStack.BatchBuildPackage(16028), TemplateStack.BatchBuildPackage(16032)));
            BuilderInvoker.FindAssistant(buttonClose, ServerFactory.BatchBuildPackage(7962));
            TemplateEventArgs.BatchBuildPackage(buttonClose, new Size(TemplateStack.BatchBuildPackage(16036), TemplateStack.BatchBuildPackage(16040)));
            DockingPane.BatchBuildPackage(buttonClose, TemplateStack.BatchBuildPackage(16044));
            MemorySet.BatchBuildPackage(buttonClose, ServerFactory.BatchBuildPackage(3809));
            DockingPaneLoader.BatchBuildPackage(buttonClose, TemplateStack.BatchBuildPackage(16048) != 0);
            ActivatorEditor.BatchBuildPackage(buttonClose, new EventHandler(this.buttonClose_Click));
            PageManager.BatchBuildPackage(nameEnabled, new Point(TemplateStack.BatchBuildPackage(16052), TemplateStack.BatchBuildPackage(16056)));
            BuilderInvoker.FindAssistant(nameEnabled, ServerFactory.BatchBuildPackage(7979));
            TemplateEventArgs.BatchBuildPackage(nameEnabled, new Size(TemplateStack.BatchBuildPackage(16060), TemplateStack.BatchBuildPackage(16064)));
            DockingPane.BatchBuildPackage(nameEnabled, TemplateStack.BatchBuildPackage(16068));
            MemorySet.BatchBuildPackage(nameEnabled, ServerFactory.BatchBuildPackage(16488));
            DockingPaneLoader.BatchBuildPackage(nameEnabled, TemplateStack.BatchBuildPackage(16072) != 0);
            ActivatorEditor.BatchBuildPackage(nameEnabled, new EventHandler(this.buttonStart_Click));
            SymbolTable.BatchBuildPackage(backgroundWorker, TemplateStack.BatchBuildPackage(16076) != 0);
            NetworkSite.BatchBuildPackage(backgroundWorker, TemplateStack.BatchBuildPackage(16080) != 0);
            AssistantResolver.BatchBuildPackage(backgroundWorker, new DoWorkEventHandler(this.backgroundWorker_DoWork));
            PcitureSite.BatchBuildPackage(backgroundWorker, new ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged));
            OutlineToken.BatchBuildPackage(backgroundWorker, new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted));
            OutlineTable.BatchBuildPackage(XmlFileOptions.BatchBuildPackage(contextMenu), new ToolStripItem[] { menuItemMark });
            BuilderInvoker.FindAssistant(contextMenu, ServerFactory.BatchBuildPackage(18856));
            TemplateEventArgs.BatchBuildPackage(contextMenu, new Size(TemplateStack.BatchBuildPackage(16092), TemplateStack.BatchBuildPackage(16096)));
            VectorOptions.BatchBuildPackage(menuItemMark, ResourceSite.BatchBuildPackage());
            FunctionHelper.BatchBuildPackage(menuItemMark, ServerFactory.BatchBuildPackage(18899));
            NetworkSettings.BatchBuildPackage(menuItemMark, new Size(TemplateStack.BatchBuildPackage(16100), TemplateStack.BatchBuildPackage(16104)));
            ToolbarType.BatchBuildPackage(menuItemMark, ServerFactory.BatchBuildPackage(21741));
            ViewSerializer.BatchBuildPackage(menuItemMark, new EventHandler(this.menuItemMark_Click));
            ResourceSettings.BatchBuildPackage(this, new SizeF(TemplateStack.aci(16108), TemplateStack.aci(16112)));
            ActivatorScope.BatchBuildPackage(this, (AutoScaleMode)TemplateStack.BatchBuildPackage(16116));
            DirectoryLayout.BatchBuildPackage(this, new Size(TemplateStack.BatchBuildPackage(16120), TemplateStack.BatchBuildPackage(16124)));
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), buttonApply);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), buttonClose);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), nameEnabled);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), nb);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), nc);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), gridResults);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), buttonCheckAll);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), buttonFindNext);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), buttonFindPrevious);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), labelSearch);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), textBoxSearch);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), gridFiles);
            SolutionInfo.BatchBuildPackage(this, (FormBorderStyle)TemplateStack.BatchBuildPackage(16128));
            ProjectService.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(16132) != 0);
            BuilderInvoker.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(22880));
            Component.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(16136) != 0);
            SymbolList.BatchBuildPackage(this, (FormStartPosition)TemplateStack.BatchBuildPackage(16140));
            MemorySet.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(22913));
            PageSite.BatchBuildPackage(this, new EventHandler(this.TemplateResolver_Load));
            DeploymentSerializer.BatchBuildPackage(gridFiles);
            DeploymentSerializer.BatchBuildPackage(gridResults);
            ControlEventArgs.FindAssistant(contextMenu, TemplateStack.BatchBuildPackage(16144) != 0);
            ControlEventArgs.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(16148) != 0);
            PathLoader.BatchBuildPackage(this);
        }
    }
}
