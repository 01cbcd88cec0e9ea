/*
 * A Windows Forms dialog with three tab pages: one picks entries from XML-backed lists, one
 * previews template and datum values, and one searches a number online and imports the system that
 * comes back. OnFormLoad fills the combo boxes from node lists and FunctionToken entries, and the
 * change handlers then drive one another: jh rebuilds hn, hn and hk set io, ip and the template
 * combos, and hx or ht refresh the preview boxes. The online search runs on searchWorker.
 * OnSearchClick stores searchNumber, OnSearchDoWork sends it through PostRequest and decodes the
 * JSON reply into searchResults, and OnSearchCompleted turns that list into grid rows whose
 * indexes match the list. Choosing a result or the current system ends in ApplySystem, which
 * builds the objects stored in hb and hc before a dialog result is set, and gw keeps the combo
 * selections between a hide and the next show.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml;

namespace a
{
    /// <summary>
    /// Holds the node lists behind the combo boxes, the selection snapshot in gw, and the search
    /// state shared between the UI thread and searchWorker. Most handlers read a combo's selection
    /// through ActionType.BatchBuildPackage and use it as an index into the list that filled that
    /// combo. Each combo must therefore be filled from the same list, in the same order, that its
    /// handler indexes.
    /// </summary>
    class PackageSerializer : Form
    {
        /// <summary>
        /// Filled in OnFormLoad. container feeds ht and hx through GetNames and is indexed by their
        /// selection in OnTemplateChanged and OnTabChanged. dataInitialized feeds hk and is indexed
        /// in OnDatumChanged. filterHeader starts from acv("") and is replaced in OnRegionChanged,
        /// then indexed by hn in OnZoneChanged and searched by IndexOfName.
        /// </summary>
        internal List<XmlNode> dataInitialized, filterHeader, container;
        /// <summary>
        /// Shown in jh as one item per entry, by each entry's filterHeader. OnRegionChanged uses
        /// jh's selection to pick an entry and reloads filterHeader from that entry's
        /// dataInitialized.
        /// </summary>
        internal List<FunctionToken> gv;
        /// <summary>
        /// One slot for each of jh, hk, hn, ht, hx, ip and io. OnVisibleChanged writes the slots on
        /// hide and reads them back on show.
        /// </summary>
        internal int[] gw;
        /// <summary>
        /// Set from buttonPanel's position in OnFormLoad, before the panel may be moved onto
        /// datumGroupBox's position.
        /// </summary>
        private Point savedPanelLocation;
        /// <summary>
        /// Written on the UI thread by OnSearchClick and read on the worker thread by
        /// OnSearchDoWork.
        /// </summary>
        string searchNumber;
        /// <summary>
        /// Set by OnSearchDoWork and read by OnSearchCompleted to choose between two messages.
        /// OnSearchCompleted resets it afterwards, so each run starts from the same value.
        /// </summary>
        bool searchFlag;
        /// <summary>
        /// Cleared at the start of each OnSearchDoWork run, then filled with string or dictionary
        /// items. OnSearchCompleted adds one grid row per item in list order, which lets
        /// OnApplyResultClick use a grid row index as an index into this list.
        /// </summary>
        ArrayList searchResults;
        /// <summary>
        /// Both fields are set together at the end of ApplySystem: hb receives the built
        /// DockingPaneScope with its db link, and hc receives the NetworkDesigner.
        /// </summary>
        internal DockingPaneScope hb;
        internal NetworkDesigner hc;
        private IContainer components;
        Button datumCloseButton;
        TabPage systemTabPage;
        TabPage datumTabPage;
        private Panel datumPanel;
        private Label datumListLabel;
        private Label datumZoneLabel;
        /// <summary>
        /// Filled from dataInitialized. Its change runs OnDatumChanged, which also sets ip and ht.
        /// </summary>
        internal ComboBox hk;
        private Label datumParamLabel5;
        private Panel systemPanel;
        private Label systemZoneLabel;
        /// <summary>
        /// Filled from filterHeader by OnRegionChanged, with the same names as zoneSearchComboBox.
        /// Its change runs OnZoneChanged.
        /// </summary>
        internal ComboBox hn;
        Button zoneSearchButton;
        private Label zoneSearchLabel;
        private Button panelCancelButton;
        /// <summary>
        /// Holds systemTabPage, datumTabPage and onlineTabPage, added in that order. OnTabChanged
        /// branches on a value read from this control.
        /// </summary>
        internal TabControl hq;
        internal Button hr;
        internal Button hs;
        private Label datumTemplateLabel;
        /// <summary>
        /// Template list on datumPanel, filled from container. Its change runs OnTemplateChanged.
        /// </summary>
        internal ComboBox ht;
        internal ToolTip hu;
        Label datumParamLabel3;
        Label datumParamLabel4;
        Label datumParamLabel1;
        Label datumParamLabel2;
        private ComboBox zoneSearchComboBox;
        private GroupBox zoneSearchGroupBox;
        Label systemTemplateLabel;
        /// <summary>
        /// Template list on systemPanel, filled from the same container list as ht and wired to the
        /// same OnTemplateChanged.
        /// </summary>
        internal ComboBox hx;
        private GroupBox previewGroupBox;
        private GroupBox datumGroupBox;
        private Label previewLabel3;
        private Label previewLabel4;
        private Label previewLabel5;
        /// <summary>
        /// Shows datum.container for the hk selection. It is emptied when hk's selection equals the
        /// a.TemplateStack value that OnDatumChanged checks.
        /// </summary>
        internal RichTextBox ia;
        /// <summary>
        /// ib, ie, ig, ic and id show the BookmarkList values set by OnDatumChanged. ih, ii, ik, im
        /// and ij show the template values set by OnTemplateChanged and OnTabChanged.
        /// </summary>
        internal TextBox ib;
        internal TextBox ic;
        internal TextBox id;
        internal TextBox ie;
        internal TextBox ig;
        internal TextBox ih;
        internal TextBox ii;
        internal RichTextBox ij;
        internal TextBox ik;
        private Label previewLabel2;
        private Panel buttonPanel;
        internal TextBox im;
        private Label previewLabel1;
        private Label datumNoteLabel;
        private Label systemListLabel;
        /// <summary>
        /// Both combos are filled from a.ConfigFactory. OnZoneChanged sets io's selection from a
        /// zone's dr, and OnDatumChanged sets ip's selection from a datum's dr.
        /// </summary>
        internal ComboBox io, ip;
        TabPage onlineTabPage;
        internal Button ir;
        private Button onlineCancelButton;
        /// <summary>
        /// Search input. OnNumberKeyUp reacts to each key release, OnSearchClick rewrites the text
        /// with the normalized number, and the result handlers write a number here before searching
        /// again.
        /// </summary>
        MaskedTextBox numberTextBox;
        Label numberLabel;
        Button searchButton;
        BackgroundWorker searchWorker;
        /// <summary>
        /// Has four columns: numberColumn, firstValueColumn, secondValueColumn and the button
        /// column linkColumn. OnSearchCompleted rebuilds its rows.
        /// </summary>
        DataGridView resultsGrid;
        /// <summary>
        /// Holds iz and currentNumberTextBox. OnFormLoad switches it by whether the current-system
        /// node exists.
        /// </summary>
        Panel currentSystemPanel;
        internal Button iz;
        MaskedTextBox currentNumberTextBox;
        /// <summary>
        /// Context menu whose single item is useNumberMenuItem. OnResultsCellMouseClick opens it.
        /// </summary>
        ContextMenuStrip resultsMenu;
        ToolStripMenuItem useNumberMenuItem;
        DataGridViewTextBoxColumn numberColumn;
        DataGridViewTextBoxColumn firstValueColumn;
        DataGridViewTextBoxColumn secondValueColumn;
        DataGridViewButtonColumn linkColumn;
        Label systemTitleLabel;
        /// <summary>
        /// Filled with the filterHeader of each gv entry. Its change runs OnRegionChanged.
        /// </summary>
        internal ComboBox jh;
        /// <summary>
        /// Builds the controls, starts the seven saved combo indexes at -1 (never saved: the value
        /// that OnVisibleChanged skips) and attaches the search worker's handlers, which
        /// InitializeComponent does not attach.
        /// </summary>
        public PackageSerializer()
        {
            InitializeComponent();
            gw = new int[] { -1, -1, -1, -1, -1, -1, -1 };
            searchWorker.DoWork += new DoWorkEventHandler(OnSearchDoWork);
            searchWorker.ProgressChanged += new ProgressChangedEventHandler(OnSearchProgress);
            searchWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnSearchCompleted);
        }
        /// <summary>
        /// For each node in order, collects the value of the attribute named by the a.ServerFactory
        /// string 72 and returns the values as an array for a combo's item list. IndexOfName
        /// compares the same attribute, so index i in the array and index i in nodes name the same
        /// node. An empty list adds no names.
        /// </summary>
        object[] GetNames(List<XmlNode> nodes)
        {
            List<object> names = a.Condition.BatchBuildPackage();
            List<XmlNode>.Enumerator enumerator = Package.BatchBuildPackage(nodes);
            try
            {
                // The List enumerator is a struct, so it is passed by ref to keep each advance and
                // read working on the same instance rather than on a copy.
                while (BuilderConverter.BatchBuildPackage(ref enumerator))
                {
                    XmlNode node = ClientEventArgs.BatchBuildPackage(ref enumerator);
                    PaneHelper.BatchBuildPackage(names, DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), a.ServerFactory.BatchBuildPackage(72))));
                }
            }
            finally
            {
                // Disposing in finally releases the enumerator even when reading an attribute
                // throws partway through the list.
                enumerator.Dispose();
            }
            return a.ActivatorLoader.BatchBuildPackage(names);
        }
        /// <summary>
        /// Loads the node lists and fills every combo, then applies preset selections in an order
        /// that lets the change handlers run against lists that are already filled. It then places
        /// buttonPanel, shows or hides the current-system controls, and runs the tab logic once.
        /// </summary>
        void OnFormLoad(object sender, EventArgs e)
        {
            // filterHeader gets a list before any jh selection exists, because OnZoneChanged and
            // IndexOfName read it.
            filterHeader = a.ConfigDictionary.acv("");
            dataInitialized = a.ConfigDictionary.act();
            container = a.TemplateFactory.BatchBuildPackage();
            // ht and hx both get their names from container, so the same index selects the same
            // template node in either combo.
            AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(ht));
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(ht), GetNames(container));
            AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(hx));
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(hx), GetNames(container));
            AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(io));
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(io), a.ConfigFactory.BatchBuildPackage());
            // gv is loaded before jh's selection can change, because OnRegionChanged, which is
            // wired to jh, reads gv through jh's selection.
            gv = a.ConfigDictionary.BatchBuildPackage();
            AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(jh));
            List<FunctionToken>.Enumerator regions = QueueSettings.BatchBuildPackage(gv);
            try
            {
                while (RegistryConverter.BatchBuildPackage(ref regions))
                {
                    FunctionToken region = DirectoryService.BatchBuildPackage(ref regions);
                    ResourceQueue.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(jh), region.filterHeader);
                }
            }
            finally
            {
                regions.Dispose();
            }
            // A preset is applied only when the item count exceeds an a.TemplateStack value, so a
            // short or empty list is never handed an index it may not have.
            if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(jh)) > a.TemplateStack.BatchBuildPackage(7812))
            {
                DirectoryDesigner.BatchBuildPackage(jh, a.TemplateStack.BatchBuildPackage(7816));
            }
            AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(hk));
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(hk), GetNames(dataInitialized));
            // ip is filled before hk's preset below, because that preset runs OnDatumChanged,
            // which sets ip's selection.
            AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(ip));
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(ip), a.ConfigFactory.BatchBuildPackage());
            if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(hk)) > a.TemplateStack.BatchBuildPackage(7820))
            {
                DirectoryDesigner.BatchBuildPackage(hk, a.TemplateStack.BatchBuildPackage(7824));
            }
            // The ht and hx presets come last. The handlers run by the jh and hk presets may
            // already have set these two combos, and the values set here are the ones that stay.
            if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(ht)) > a.TemplateStack.BatchBuildPackage(7828))
            {
                DirectoryDesigner.BatchBuildPackage(ht, a.TemplateStack.BatchBuildPackage(7832));
            }
            if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(hx)) > a.TemplateStack.BatchBuildPackage(7836))
            {
                DirectoryDesigner.BatchBuildPackage(hx, a.TemplateStack.BatchBuildPackage(7840));
            }
            // Records buttonPanel's position before the datumGroupBox test below may move the
            // panel. That test is the same one OnDatumGroupVisibleChanged makes.
            savedPanelLocation = PackageContext.BatchBuildPackage(buttonPanel);
            if (!ActionToken.BatchBuildPackage(datumGroupBox))
            {
                PageManager.BatchBuildPackage(buttonPanel, PackageContext.BatchBuildPackage(datumGroupBox));
            }
            // Looks up the current-system node in MethodToken.dataInitialized with the
            // a.ServerFactory query 16456. OnUseCurrentClick applies the node found by this same
            // query, and OnApplyResultClick uses it to find the nodes it replaces.
            XmlNode current = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), a.ServerFactory.BatchBuildPackage(16456));
            // currentSystemPanel gets one a.TemplateStack flag when no node matches and a
            // different one when a node is found.
            if (current == null)
            {
                DialogScope.BatchBuildPackage(currentSystemPanel, a.TemplateStack.BatchBuildPackage(7844) != 0);
            }
            else
            {
                DialogScope.BatchBuildPackage(currentSystemPanel, a.TemplateStack.BatchBuildPackage(7848) != 0);
                // The attribute named by 16479 is the one ApplySystem uses as the system name and
                // the one OnApplyResultClick adds to imported roots. It is copied into
                // currentNumberTextBox only when present.
                if (AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(current), a.ServerFactory.BatchBuildPackage(16479)) != null)
                {
                    MemorySet.BatchBuildPackage(currentNumberTextBox, DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(current), a.ServerFactory.BatchBuildPackage(16479))));
                }
            }
            // Runs the tab logic once, with values from AddinResolver and StubProvider as sender
            // and arguments, so the group boxes and preview match the tab shown at start.
            OnTabChanged(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
        }
        /// <summary>
        /// Rebuilds hn and zoneSearchComboBox from the gv entry picked by jh. Both combos get the
        /// names of the new filterHeader list in the same order, so a zone found by IndexOfName
        /// through the search box is a valid index in hn.
        /// </summary>
        void OnRegionChanged(object sender, EventArgs e)
        {
            AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(hn));
            AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(zoneSearchComboBox));
            // filterHeader is replaced before either combo is refilled, because both the names and
            // OnZoneChanged's lookup come from it.
            filterHeader = a.ConfigDictionary.acv(StubEditor.BatchBuildPackage(gv, ActionType.BatchBuildPackage(jh)).dataInitialized);
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(hn), GetNames(filterHeader));
            // When hn has enough zones, a preset is selected, which runs OnZoneChanged. Otherwise
            // no zone can set io, so io gets an a.TemplateStack flag directly.
            if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(hn)) > a.TemplateStack.BatchBuildPackage(7852))
            {
                DirectoryDesigner.BatchBuildPackage(hn, a.TemplateStack.BatchBuildPackage(7856));
            }
            else
            {
                ComponentSet.BatchBuildPackage(io, a.TemplateStack.BatchBuildPackage(7860) != 0);
            }
            // zoneSearchComboBox is filled last, from the same list, after hn's selection has
            // settled.
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(zoneSearchComboBox), GetNames(filterHeader));
        }
        /// <summary>
        /// Acts only when hn's selection is at least an a.TemplateStack value. acz turns the
        /// filterHeader node at that index into a NetworkDesigner, and that object's dr picks io's
        /// selection.
        /// </summary>
        void OnZoneChanged(object sender, EventArgs e)
        {
            if (ActionType.BatchBuildPackage(hn) >= a.TemplateStack.BatchBuildPackage(7864))
            {
                NetworkDesigner zone = ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(filterHeader, ActionType.BatchBuildPackage(hn)));
                // dr is used only when io has more items than dr. For example, with 5 items and dr
                // 7 the test 5 > 7 fails, so io gets an a.TemplateStack fallback index instead of
                // an index past its end.
                if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(io)) > zone.dr)
                {
                    DirectoryDesigner.BatchBuildPackage(io, zone.dr);
                }
                else
                {
                    DirectoryDesigner.BatchBuildPackage(io, a.TemplateStack.BatchBuildPackage(7868));
                }
                // jh at index 0 and any other jh index give io, systemTemplateLabel and hx
                // different flags. Only the index-0 branch also forces hx's selection, which runs
                // OnTemplateChanged.
                if (ActionType.BatchBuildPackage(jh) == 0)
                {
                    ComponentSet.BatchBuildPackage(io, a.TemplateStack.BatchBuildPackage(7872) != 0);
                    ComponentSet.BatchBuildPackage(systemTemplateLabel, a.TemplateStack.BatchBuildPackage(7876) != 0);
                    ComponentSet.BatchBuildPackage(hx, a.TemplateStack.BatchBuildPackage(7880) != 0);
                    DirectoryDesigner.BatchBuildPackage(hx, a.TemplateStack.BatchBuildPackage(7884));
                }
                else
                {
                    ComponentSet.BatchBuildPackage(io, a.TemplateStack.BatchBuildPackage(7888) != 0);
                    ComponentSet.BatchBuildPackage(systemTemplateLabel, a.TemplateStack.BatchBuildPackage(7892) != 0);
                    ComponentSet.BatchBuildPackage(hx, a.TemplateStack.BatchBuildPackage(7896) != 0);
                }
            }
        }
        /// <summary>
        /// Saves the seven combo selections when the form is hidden and restores them when it is
        /// shown again.
        /// </summary>
        void OnVisibleChanged(object sender, EventArgs e)
        {
            // On hide, the snapshot is taken only when the value from
            // ContextProvider.FindAssistant equals one a.TemplateStack value. Any other hide
            // leaves gw as it was, so the next show restores the older snapshot.
            if (!ActionToken.FindAssistant(this))
            {
                if ((int)ContextProvider.FindAssistant(this) == a.TemplateStack.BatchBuildPackage(7900))
                {
                    gw[a.TemplateStack.BatchBuildPackage(7904)] = ActionType.BatchBuildPackage(jh);
                    gw[a.TemplateStack.BatchBuildPackage(7908)] = ActionType.BatchBuildPackage(hk);
                    gw[a.TemplateStack.BatchBuildPackage(7912)] = ActionType.BatchBuildPackage(hn);
                    gw[a.TemplateStack.BatchBuildPackage(7916)] = ActionType.BatchBuildPackage(ht);
                    gw[a.TemplateStack.BatchBuildPackage(7920)] = ActionType.BatchBuildPackage(hx);
                    gw[a.TemplateStack.BatchBuildPackage(7924)] = ActionType.BatchBuildPackage(ip);
                    gw[a.TemplateStack.BatchBuildPackage(7928)] = ActionType.BatchBuildPackage(io);
                    return;
                }
            }
            // The restore order follows the handlers' side effects. jh comes first because
            // OnRegionChanged rebuilds hn. hk comes before ip and ht because OnDatumChanged sets
            // both. hn comes before hx and io because OnZoneChanged sets both. Any other order
            // would let a handler overwrite a value that was just restored.
            if (ActionToken.FindAssistant(this))
            {
                // An exception while restoring, such as a saved index that no longer fits a
                // rebuilt list, is swallowed. Every slot after the one that failed is then left
                // unrestored.
                try
                {
                    if (gw[a.TemplateStack.BatchBuildPackage(7932)] != a.TemplateStack.BatchBuildPackage(7936))
                    {
                        DirectoryDesigner.BatchBuildPackage(jh, gw[a.TemplateStack.BatchBuildPackage(7940)]);
                    }
                    if (gw[a.TemplateStack.BatchBuildPackage(7944)] != a.TemplateStack.BatchBuildPackage(7948))
                    {
                        DirectoryDesigner.BatchBuildPackage(hk, gw[a.TemplateStack.BatchBuildPackage(7952)]);
                    }
                    if (gw[a.TemplateStack.BatchBuildPackage(7956)] != a.TemplateStack.BatchBuildPackage(7960))
                    {
                        DirectoryDesigner.BatchBuildPackage(hn, gw[a.TemplateStack.BatchBuildPackage(7964)]);
                    }
                    if (gw[a.TemplateStack.BatchBuildPackage(7968)] != a.TemplateStack.BatchBuildPackage(7972))
                    {
                        DirectoryDesigner.BatchBuildPackage(ht, gw[a.TemplateStack.BatchBuildPackage(7976)]);
                    }
                    if (gw[a.TemplateStack.BatchBuildPackage(7980)] != a.TemplateStack.BatchBuildPackage(7984))
                    {
                        DirectoryDesigner.BatchBuildPackage(hx, gw[a.TemplateStack.BatchBuildPackage(7988)]);
                    }
                    if (gw[a.TemplateStack.BatchBuildPackage(7992)] != a.TemplateStack.BatchBuildPackage(7996))
                    {
                        DirectoryDesigner.BatchBuildPackage(ip, gw[a.TemplateStack.BatchBuildPackage(8000)]);
                    }
                    if (gw[a.TemplateStack.BatchBuildPackage(8004)] != a.TemplateStack.BatchBuildPackage(8008))
                    {
                        DirectoryDesigner.BatchBuildPackage(io, gw[a.TemplateStack.BatchBuildPackage(8012)]);
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Finds the typed zone name in filterHeader and selects it in hn, or reports string 12823
        /// through BuilderInfo when the name is not found.
        /// </summary>
        void OnZoneSearchClick(object sender, EventArgs e)
        {
            // If the text is empty once every a.ServerFactory 217 string is removed, hn is sent to
            // a preset index and the method stops. OnZoneSearchTextChanged calls this method only
            // in that case.
            if (ViewInfo.BatchBuildPackage(MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(zoneSearchComboBox), a.ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                DirectoryDesigner.BatchBuildPackage(hn, a.TemplateStack.BatchBuildPackage(8016));
                return;
            }
            // The raw text, not the stripped one, is matched, so the name must equal the attribute
            // value exactly as typed.
            int index = IndexOfName(filterHeader, ProjectStream.BatchBuildPackage(zoneSearchComboBox));
            // Only an index above the a.TemplateStack threshold is selected. Any other result
            // falls through to the message.
            if (index > a.TemplateStack.BatchBuildPackage(8020))
            {
                DirectoryDesigner.BatchBuildPackage(hn, index);
                return;
            }
            BuilderInfo.BatchBuildPackage(this, a.ServerFactory.BatchBuildPackage(12823));
        }
        /// <summary>
        /// Linear scan that returns the first index whose attribute 72 value equals name, or
        /// notFound; with duplicate names the earliest wins. For example, with nodes A, B and C,
        /// B's name returns 1, and hn, filled by GetNames from the same list, shows that name at
        /// index 1.
        /// </summary>
        int IndexOfName(List<XmlNode> nodes, string name)
        {
            int notFound = a.TemplateStack.BatchBuildPackage(8024);
            int index = a.TemplateStack.BatchBuildPackage(8028);
            while (index < AssistantContext.BatchBuildPackage(filterHeader))
            {
                if (ViewInfo.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(PaneAttribute.BatchBuildPackage(nodes, index)), a.ServerFactory.BatchBuildPackage(72))), name))
                {
                    return index;
                }
                index += a.TemplateStack.BatchBuildPackage(8032);
            }
            return notFound;
        }
        /// <summary>
        /// Calls FileDesigner without setting a dialog result first, unlike OnPanelOkClick and
        /// OnDatumOkClick.
        /// </summary>
        void OnCloseClick(object sender, EventArgs e)
        {
            FileDesigner.BatchBuildPackage(this);
        }
        /// <summary>
        /// Sets datumGroupBox, previewGroupBox and buttonPanel with flags that differ per branch.
        /// Two of the three branches also refresh ih, ii and ij from the container node picked by
        /// ht or hx. ik and im are filled only by OnTemplateChanged, so here they keep their last
        /// values.
        /// </summary>
        void OnTabChanged(object sender, EventArgs e)
        {
            if (ActivitySerializer.BatchBuildPackage(hq) == a.TemplateStack.BatchBuildPackage(8036))
            {
                DialogScope.BatchBuildPackage(datumGroupBox, a.TemplateStack.BatchBuildPackage(8040) != 0);
                DialogScope.BatchBuildPackage(previewGroupBox, a.TemplateStack.BatchBuildPackage(8044) != 0);
                XmlFile template = a.TemplateFactory.BatchBuildPackage(PaneAttribute.BatchBuildPackage(container, ActionType.BatchBuildPackage(ht)));
                // MethodCollection formats template.h, which it takes by ref, with the
                // a.ServerFactory format 12787. The next line does the same for template.i.
                MemorySet.BatchBuildPackage(ih, MethodCollection.BatchBuildPackage(ref template.h, a.ServerFactory.BatchBuildPackage(12787)));
                MemorySet.BatchBuildPackage(ii, MethodCollection.BatchBuildPackage(ref template.i, a.ServerFactory.BatchBuildPackage(12787)));
                MemorySet.BatchBuildPackage(ij, template.filterHeader);
            }
            else if (ActivitySerializer.BatchBuildPackage(hq) == 0)
            {
                DialogScope.BatchBuildPackage(datumGroupBox, a.TemplateStack.BatchBuildPackage(8048) != 0);
                DialogScope.BatchBuildPackage(previewGroupBox, a.TemplateStack.BatchBuildPackage(8052) != 0);
                XmlFile template = a.TemplateFactory.BatchBuildPackage(PaneAttribute.BatchBuildPackage(container, ActionType.BatchBuildPackage(hx)));
                MemorySet.BatchBuildPackage(ih, MethodCollection.BatchBuildPackage(ref template.h, a.ServerFactory.BatchBuildPackage(12787)));
                MemorySet.BatchBuildPackage(ii, MethodCollection.BatchBuildPackage(ref template.i, a.ServerFactory.BatchBuildPackage(12787)));
                MemorySet.BatchBuildPackage(ij, template.filterHeader);
                DialogScope.BatchBuildPackage(buttonPanel, a.TemplateStack.BatchBuildPackage(8056) != 0);
            }
            else if (ActivitySerializer.BatchBuildPackage(hq) == a.TemplateStack.BatchBuildPackage(8060))
            {
                DialogScope.BatchBuildPackage(datumGroupBox, a.TemplateStack.BatchBuildPackage(8064) != 0);
                DialogScope.BatchBuildPackage(previewGroupBox, a.TemplateStack.BatchBuildPackage(8068) != 0);
                DialogScope.BatchBuildPackage(buttonPanel, a.TemplateStack.BatchBuildPackage(8072) != 0);
            }
        }
        /// <summary>
        /// Both cancel handlers set a result from a.TemplateStack and then call ResourceDesigner.
        /// The OK handlers call FileDesigner instead.
        /// </summary>
        void OnPanelCancelClick(object sender, EventArgs e)
        {
            ConditionService.BatchBuildPackage(this, (DialogResult)a.TemplateStack.BatchBuildPackage(8076));
            ResourceDesigner.BatchBuildPackage(this);
        }
        /// <summary>
        /// OnPanelOkClick and OnDatumOkClick differ only in the a.TemplateStack value they use as
        /// the result.
        /// </summary>
        void OnPanelOkClick(object sender, EventArgs e)
        {
            ConditionService.BatchBuildPackage(this, (DialogResult)a.TemplateStack.BatchBuildPackage(8080));
            FileDesigner.BatchBuildPackage(this);
        }
        void OnDatumOkClick(object sender, EventArgs e)
        {
            ConditionService.BatchBuildPackage(this, (DialogResult)a.TemplateStack.BatchBuildPackage(8084));
            FileDesigner.BatchBuildPackage(this);
        }
        /// <summary>
        /// Handles changes in both hx and ht. The sender's selection indexes container, the list
        /// both were filled from, and the resulting XmlFile fills all five preview fields. im gets
        /// variableLength and optionsHeader, each formatted with 12787, joined around the
        /// a.ServerFactory string 2820.
        /// </summary>
        void OnTemplateChanged(object sender, EventArgs e)
        {
            XmlFile template = a.TemplateFactory.BatchBuildPackage(PaneAttribute.BatchBuildPackage(container, ActionType.BatchBuildPackage((ComboBox)sender)));
            MemorySet.BatchBuildPackage(ih, MethodCollection.BatchBuildPackage(ref template.h, a.ServerFactory.BatchBuildPackage(12787)));
            MemorySet.BatchBuildPackage(ii, MethodCollection.BatchBuildPackage(ref template.i, a.ServerFactory.BatchBuildPackage(12787)));
            MemorySet.BatchBuildPackage(ik, MethodCollection.BatchBuildPackage(ref template.container, a.ServerFactory.BatchBuildPackage(12787)));
            MemorySet.BatchBuildPackage(im, ServerResolver.BatchBuildPackage(MethodCollection.BatchBuildPackage(ref template.variableLength, a.ServerFactory.BatchBuildPackage(12787)), a.ServerFactory.BatchBuildPackage(2820), MethodCollection.BatchBuildPackage(ref template.optionsHeader, a.ServerFactory.BatchBuildPackage(12787))));
            MemorySet.BatchBuildPackage(ij, template.filterHeader);
        }
        /// <summary>
        /// The search runs only for the key whose code equals an a.TemplateStack value; every other
        /// key does nothing.
        /// </summary>
        void OnZoneSearchKeyDown(object sender, KeyEventArgs e)
        {
            if ((int)DeploymentStack.BatchBuildPackage(e) == a.TemplateStack.BatchBuildPackage(8088))
            {
                OnZoneSearchClick(sender, e);
            }
        }
        /// <summary>
        /// Picking an entry from the drop-down runs the search right away with the chosen text.
        /// </summary>
        void OnZoneSearchSelected(object sender, EventArgs e)
        {
            OnZoneSearchClick(sender, e);
        }
        /// <summary>
        /// The search runs only when the text is empty after stripping, so clearing the box resets
        /// hn through the empty-text branch of OnZoneSearchClick.
        /// </summary>
        void OnZoneSearchTextChanged(object sender, EventArgs e)
        {
            if (ViewInfo.BatchBuildPackage(MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(zoneSearchComboBox), a.ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                OnZoneSearchClick(sender, e);
            }
        }
        /// <summary>
        /// Sets buttonPanel's flag from the datumGroupBox test with one of two a.TemplateStack
        /// values. OnFormLoad makes the same test before moving buttonPanel.
        /// </summary>
        void OnDatumGroupVisibleChanged(object sender, EventArgs e)
        {
            if (!ActionToken.BatchBuildPackage(datumGroupBox))
            {
                DialogScope.BatchBuildPackage(buttonPanel, a.TemplateStack.BatchBuildPackage(8092) != 0);
                return;
            }
            DialogScope.BatchBuildPackage(buttonPanel, a.TemplateStack.BatchBuildPackage(8096) != 0);
        }
        /// <summary>
        /// Fills the datum fields from the dataInitialized node picked by hk. When hk's selection
        /// equals the checked a.TemplateStack value, it instead clears the fields and resets ip.
        /// </summary>
        void OnDatumChanged(object sender, EventArgs e)
        {
            if (ActionType.BatchBuildPackage(hk) != a.TemplateStack.BatchBuildPackage(8100))
            {
                // acz turns the node into a NetworkDesigner. Its ds must hold a BookmarkList for
                // the cast below to succeed.
                NetworkDesigner datum = ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(dataInitialized, ActionType.BatchBuildPackage(hk)));
                MemorySet.BatchBuildPackage(ia, datum.container);
                // The same range guard as in OnZoneChanged: dr is used only when ip has more items
                // than dr.
                if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(ip)) > datum.dr)
                {
                    DirectoryDesigner.BatchBuildPackage(ip, datum.dr);
                }
                else
                {
                    DirectoryDesigner.BatchBuildPackage(ip, a.TemplateStack.BatchBuildPackage(8104));
                }
                BookmarkList ellipsoid = (BookmarkList)datum.ds;
                // ib and ie take the BookmarkList's dataInitialized and filterHeader through
                // OptionsList.FindAssistant, each with two flags. ig and ic use format 12787, and
                // id uses 12802.
                MemorySet.BatchBuildPackage(ib, OptionsList.FindAssistant(a.TemplateStack.BatchBuildPackage(8108) != 0, ellipsoid.dataInitialized, a.TemplateStack.BatchBuildPackage(8112) != 0));
                MemorySet.BatchBuildPackage(ie, OptionsList.FindAssistant(a.TemplateStack.BatchBuildPackage(8116) != 0, ellipsoid.filterHeader, a.TemplateStack.BatchBuildPackage(8120) != 0));
                MemorySet.BatchBuildPackage(ig, MethodCollection.BatchBuildPackage(ref ellipsoid.container, a.ServerFactory.BatchBuildPackage(12787)));
                MemorySet.BatchBuildPackage(ic, MethodCollection.BatchBuildPackage(ref ellipsoid.optionsHeader, a.ServerFactory.BatchBuildPackage(12787)));
                MemorySet.BatchBuildPackage(id, MethodCollection.BatchBuildPackage(ref ellipsoid.variableLength, a.ServerFactory.BatchBuildPackage(12802)));
                // ht is forced to a preset whenever a datum is chosen, which runs
                // OnTemplateChanged. This is why OnVisibleChanged restores ht after hk.
                DirectoryDesigner.BatchBuildPackage(ht, a.TemplateStack.BatchBuildPackage(8124));
            }
            else
            {
                // This branch empties every datum field but leaves ht unchanged.
                MemorySet.BatchBuildPackage(ia, "");
                DirectoryDesigner.BatchBuildPackage(ip, a.TemplateStack.BatchBuildPackage(8128));
                MemorySet.BatchBuildPackage(ib, "");
                MemorySet.BatchBuildPackage(ie, "");
                MemorySet.BatchBuildPackage(ig, "");
                MemorySet.BatchBuildPackage(ic, "");
                MemorySet.BatchBuildPackage(id, "");
            }
        }
        void OnOnlineCancelClick(object sender, EventArgs e)
        {
            ConditionService.BatchBuildPackage(this, (DialogResult)a.TemplateStack.BatchBuildPackage(8132));
            ResourceDesigner.BatchBuildPackage(this);
        }
        /// <summary>
        /// Sends data to url in the body of an HttpWebRequest and returns the response text. The
        /// body is the a.ServerFactory prefix 10175 followed by data. Any exception, from creating
        /// the request to reading the reply, passes its ToolboxScope text to PcitureResolver and
        /// returns an empty string, so callers get "" rather than an exception.
        /// </summary>
        string PostRequest(string url, string data)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)ContextQueue.BatchBuildPackage(url);
                // Two request settings are taken from a.ServerFactory strings and applied before
                // the body is written.
                SelectionList.BatchBuildPackage(request, a.ServerFactory.BatchBuildPackage(9980));
                DirectoryInfo.BatchBuildPackage(request, a.ServerFactory.BatchBuildPackage(9989));
                WebResponse response = null;
                Stream stream = null;
                StreamReader reader = null;
                string result = "";
                // The writer goes through DiskOptions in finally, the call used on every
                // disposable in this form, so the body is complete before ConfigSet fetches the
                // response.
                StreamWriter writer = CommandToken.BatchBuildPackage(GroupOptions.BatchBuildPackage(request));
                try
                {
                    DiskStream.BatchBuildPackage(writer, FormConverter.BatchBuildPackage(a.ServerFactory.BatchBuildPackage(10175), data));
                }
                finally
                {
                    if (writer != null)
                    {
                        DiskOptions.BatchBuildPackage(writer);
                    }
                }
                // TemplateScope reads the whole reply into one string, and the response goes
                // through DiskOptions before the result is returned.
                response = ConfigSet.BatchBuildPackage(request);
                stream = StreamProvider.BatchBuildPackage(response);
                reader = AddinService.BatchBuildPackage(stream);
                result = TemplateScope.BatchBuildPackage(reader);
                DiskOptions.BatchBuildPackage(response);
                return result;
            }
            catch (Exception ex)
            {
                PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
                return "";
            }
        }
        /// <summary>
        /// After each key release, enables or disables searchButton depending on whether the first
        /// part of the typed number is empty. When the grid has rows, it also moves the current
        /// cell to the first row whose number passes DeviceToken against a prefix built from the
        /// typed parts.
        /// </summary>
        void OnNumberKeyUp(object sender, KeyEventArgs e)
        {
            // Strips every 217 string, then splits on the 7297 separator, the same separator
            // NormalizeNumber, OnSearchDoWork and OnResultsCellMouseClick use for number parts.
            string text = MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(numberTextBox), a.ServerFactory.BatchBuildPackage(217), "");
            string[] separators = new string[a.TemplateStack.BatchBuildPackage(8136)];
            separators[a.TemplateStack.BatchBuildPackage(8140)] = a.ServerFactory.BatchBuildPackage(7297);
            string[] parts = EditorList.BatchBuildPackage(text, separators, (StringSplitOptions)a.TemplateStack.BatchBuildPackage(8144));
            if (ViewInfo.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8148)], ""))
            {
                ComponentSet.BatchBuildPackage(searchButton, a.TemplateStack.BatchBuildPackage(8152) != 0);
            }
            else
            {
                ComponentSet.BatchBuildPackage(searchButton, a.TemplateStack.BatchBuildPackage(8156) != 0);
            }
            if (XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)) > a.TemplateStack.BatchBuildPackage(8160))
            {
                string prefix = "";
                // An empty first part stops here, so no prefix and no row search are attempted.
                if (ViewInfo.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8164)], ""))
                {
                    return;
                }
                prefix = FormConverter.BatchBuildPackage(prefix, parts[a.TemplateStack.BatchBuildPackage(8168)]);
                // Each later part is appended after a 7299 separator only when StubInvoker reports
                // that it differs from "". The first of these parts goes through StoreQueue with
                // a.TemplateStack arguments before being appended.
                if (StubInvoker.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8172)], ""))
                {
                    prefix = ServerResolver.BatchBuildPackage(prefix, a.ServerFactory.BatchBuildPackage(7297), StoreQueue.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8176)], a.TemplateStack.BatchBuildPackage(8180), (char)a.TemplateStack.BatchBuildPackage(8184)));
                }
                if (StubInvoker.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8188)], ""))
                {
                    prefix = ServerResolver.BatchBuildPackage(prefix, a.ServerFactory.BatchBuildPackage(7297), parts[a.TemplateStack.BatchBuildPackage(8192)]);
                }
                int row = a.TemplateStack.BatchBuildPackage(8196);
                while (row < XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)))
                {
                    string number = QueueEditor.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), row)), a.TemplateStack.BatchBuildPackage(8200)));
                    if (DeviceToken.BatchBuildPackage(number, prefix))
                    {
                        // If the matching row's cell is already current, the loop stops without
                        // change. Otherwise that cell is made current and the method returns, so
                        // at most one row is selected per key.
                        if (ViewSite.BatchBuildPackage(resultsGrid) == EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), row)), a.TemplateStack.BatchBuildPackage(8204)))
                        {
                            break;
                        }
                        AspectProvider.BatchBuildPackage(resultsGrid, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), row)), a.TemplateStack.BatchBuildPackage(8208)));
                        return;
                    }
                    row += a.TemplateStack.BatchBuildPackage(8212);
                }
            }
        }
        /// <summary>
        /// Normalizes the typed number, writes it back to the box and toggles the worker. Caption
        /// 16488 marks the idle state, as set in InitializeComponent and restored by
        /// OnSearchCompleted. A click under that caption starts searchWorker and changes the
        /// caption to 16505; a click under any other caption calls ControlSettings on the worker.
        /// </summary>
        void OnSearchClick(object sender, EventArgs e)
        {
            searchNumber = MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(numberTextBox), a.ServerFactory.BatchBuildPackage(217), "");
            // searchNumber is set before the worker starts, because OnSearchDoWork reads this
            // field rather than the text box.
            searchNumber = NormalizeNumber(searchNumber);
            MemorySet.BatchBuildPackage(numberTextBox, searchNumber);
            if (ViewInfo.BatchBuildPackage(ProjectStream.BatchBuildPackage(searchButton), a.ServerFactory.BatchBuildPackage(16488)))
            {
                StoreStack.BatchBuildPackage(searchWorker);
                MemorySet.BatchBuildPackage(searchButton, a.ServerFactory.BatchBuildPackage(16505));
            }
            else
            {
                ControlSettings.BatchBuildPackage(searchWorker);
            }
        }
        /// <summary>
        /// Splits number on the 7297 separator and adjusts the first, second and, when enough parts
        /// exist, third part. Parts above one length go through WindowInvoker, and parts below
        /// another length go through StoreQueue. Depending on the part count it returns the first
        /// part alone, two parts joined, three parts with two separators or four parts with three;
        /// any other count returns number unchanged. It is static and touches no form state.
        /// </summary>
        static string NormalizeNumber(string number)
        {
            string[] parts = ContextFactory.BatchBuildPackage(number, CommandList.BatchBuildPackage(a.ServerFactory.BatchBuildPackage(7297)), (StringSplitOptions)a.TemplateStack.BatchBuildPackage(8216));
            // For this count only the first part is read, so the later index checks never run on a
            // single part.
            if (parts.Length == a.TemplateStack.BatchBuildPackage(8220))
            {
                return StoreQueue.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8224)], a.TemplateStack.BatchBuildPackage(8228), (char)a.TemplateStack.BatchBuildPackage(8232));
            }
            if (PaneEventArgs.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8236)]) > a.TemplateStack.BatchBuildPackage(8240))
            {
                parts[a.TemplateStack.BatchBuildPackage(8244)] = WindowInvoker.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8248)], a.TemplateStack.BatchBuildPackage(8252), a.TemplateStack.BatchBuildPackage(8256));
            }
            else if (PaneEventArgs.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8260)]) < a.TemplateStack.BatchBuildPackage(8264))
            {
                parts[a.TemplateStack.BatchBuildPackage(8268)] = StoreQueue.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8272)], a.TemplateStack.BatchBuildPackage(8276), (char)a.TemplateStack.BatchBuildPackage(8280));
            }
            if (PaneEventArgs.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8284)]) > a.TemplateStack.BatchBuildPackage(8288))
            {
                parts[a.TemplateStack.BatchBuildPackage(8292)] = WindowInvoker.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8296)], a.TemplateStack.BatchBuildPackage(8300), a.TemplateStack.BatchBuildPackage(8304));
            }
            else if (PaneEventArgs.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8308)]) < a.TemplateStack.BatchBuildPackage(8312))
            {
                parts[a.TemplateStack.BatchBuildPackage(8316)] = StoreQueue.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8320)], a.TemplateStack.BatchBuildPackage(8324), (char)a.TemplateStack.BatchBuildPackage(8328));
            }
            // The third part is adjusted only when the array is longer than an a.TemplateStack
            // value, so a shorter input never reads a missing index.
            if (parts.Length > a.TemplateStack.BatchBuildPackage(8332))
            {
                if (PaneEventArgs.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8336)]) > a.TemplateStack.BatchBuildPackage(8340))
                {
                    parts[a.TemplateStack.BatchBuildPackage(8344)] = WindowInvoker.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8348)], a.TemplateStack.BatchBuildPackage(8352), a.TemplateStack.BatchBuildPackage(8356));
                }
                else if (PaneEventArgs.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8360)]) < a.TemplateStack.BatchBuildPackage(8364))
                {
                    parts[a.TemplateStack.BatchBuildPackage(8368)] = StoreQueue.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8372)], a.TemplateStack.BatchBuildPackage(8376), (char)a.TemplateStack.BatchBuildPackage(8380));
                }
            }
            // Each join puts the separator 7297 between adjacent parts. The pieces arrays
            // alternate part, separator, part, and BookmarkDictionary combines them.
            if (parts.Length == a.TemplateStack.BatchBuildPackage(8384))
            {
                return ServerResolver.BatchBuildPackage(parts[a.TemplateStack.BatchBuildPackage(8388)], a.ServerFactory.BatchBuildPackage(7297), parts[a.TemplateStack.BatchBuildPackage(8392)]);
            }
            if (parts.Length == a.TemplateStack.BatchBuildPackage(8396))
            {
                string[] pieces = new string[a.TemplateStack.BatchBuildPackage(8400)];
                pieces[a.TemplateStack.BatchBuildPackage(8404)] = parts[a.TemplateStack.BatchBuildPackage(8408)];
                pieces[a.TemplateStack.BatchBuildPackage(8412)] = a.ServerFactory.BatchBuildPackage(7297);
                pieces[a.TemplateStack.BatchBuildPackage(8416)] = parts[a.TemplateStack.BatchBuildPackage(8420)];
                pieces[a.TemplateStack.BatchBuildPackage(8424)] = a.ServerFactory.BatchBuildPackage(7297);
                pieces[a.TemplateStack.BatchBuildPackage(8428)] = parts[a.TemplateStack.BatchBuildPackage(8432)];
                return BookmarkDictionary.BatchBuildPackage(pieces);
            }
            if (parts.Length == a.TemplateStack.BatchBuildPackage(8436))
            {
                string[] pieces = new string[a.TemplateStack.BatchBuildPackage(8440)];
                pieces[a.TemplateStack.BatchBuildPackage(8444)] = parts[a.TemplateStack.BatchBuildPackage(8448)];
                pieces[a.TemplateStack.BatchBuildPackage(8452)] = a.ServerFactory.BatchBuildPackage(7297);
                pieces[a.TemplateStack.BatchBuildPackage(8456)] = parts[a.TemplateStack.BatchBuildPackage(8460)];
                pieces[a.TemplateStack.BatchBuildPackage(8464)] = a.ServerFactory.BatchBuildPackage(7297);
                pieces[a.TemplateStack.BatchBuildPackage(8468)] = parts[a.TemplateStack.BatchBuildPackage(8472)];
                pieces[a.TemplateStack.BatchBuildPackage(8476)] = a.ServerFactory.BatchBuildPackage(7297);
                pieces[a.TemplateStack.BatchBuildPackage(8480)] = parts[a.TemplateStack.BatchBuildPackage(8484)];
                return BookmarkDictionary.BatchBuildPackage(pieces);
            }
            return number;
        }
        /// <summary>
        /// Runs on searchWorker's thread. ControlContext builds the request from the serializer and
        /// a DomainLayout pair of BitmapAttribute.afa() and searchNumber. The reply from
        /// PostRequest is decoded as a string-keyed dictionary, and the code branches on the status
        /// string under key 10186.
        /// </summary>
        void OnSearchDoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared first, so a failed or unmatched reply leaves OnSearchCompleted with nothing
            // to list.
            searchResults = null;
            string url = a.ServerFactory.BatchBuildPackage(16522);
            JavaScriptSerializer serializer = PluginDesigner.BatchBuildPackage();
            ViewInvoker.BatchBuildPackage(serializer, a.TemplateStack.BatchBuildPackage(8488));
            string request = ControlContext.BatchBuildPackage(serializer, new a.DomainLayout<string, string>(BitmapAttribute.afa(), searchNumber));
            string response = PostRequest(url, request);
            Dictionary<string, object> answer = serializer.Deserialize<Dictionary<string, object>>(response);
            searchFlag = a.TemplateStack.BatchBuildPackage(8492) != 0;
            // A null reply adds no rows and keeps searchFlag at the value set just above.
            if (answer == null)
            {
            }
            else if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(answer, a.ServerFactory.BatchBuildPackage(10186))), a.ServerFactory.BatchBuildPackage(10394)))
            {
                // Status 10394 only passes the message under key 10183 to PcitureResolver.
                PcitureResolver.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(answer, a.ServerFactory.BatchBuildPackage(10183))));
            }
            else if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(answer, a.ServerFactory.BatchBuildPackage(10186))), a.ServerFactory.BatchBuildPackage(10404)))
            {
                // Status 10404 rewrites the settings node. Two children at a.TemplateStack
                // positions are taken before SelectionSite runs on the node and are appended again
                // after it. MethodToken.BatchBuildPackage then runs before the message under 10183
                // is shown.
                XmlNode settings = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), a.ServerFactory.BatchBuildPackage(10417));
                XmlNode first = FunctionEventArgs.BatchBuildPackage(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(settings), a.TemplateStack.BatchBuildPackage(8496)));
                XmlNode second = FunctionEventArgs.BatchBuildPackage(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(settings), a.TemplateStack.BatchBuildPackage(8500)));
                SelectionSite.BatchBuildPackage(settings);
                ToolboxLoader.BatchBuildPackage(settings, first);
                ToolboxLoader.BatchBuildPackage(settings, second);
                MethodToken.BatchBuildPackage();
                PcitureResolver.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(answer, a.ServerFactory.BatchBuildPackage(10183))));
            }
            else
            {
                string[] separators = new string[a.TemplateStack.BatchBuildPackage(8504)];
                separators[a.TemplateStack.BatchBuildPackage(8508)] = a.ServerFactory.BatchBuildPackage(7297);
                // The part count of searchNumber decides the shape of the reply. One count gives a
                // single dictionary under key 10180, which is wrapped in a new list. Two other
                // counts give a list that is cast to ArrayList. Any other count leaves
                // searchResults null.
                string[] parts = EditorList.BatchBuildPackage(searchNumber, separators, (StringSplitOptions)a.TemplateStack.BatchBuildPackage(8512));
                if (parts.Length == a.TemplateStack.BatchBuildPackage(8516))
                {
                    Dictionary<string, object> found = (Dictionary<string, object>)MenuSet.BatchBuildPackage(answer, a.ServerFactory.BatchBuildPackage(10180));
                    searchResults = PackageTable.BatchBuildPackage();
                    BuilderScope.BatchBuildPackage(searchResults, found);
                }
                else if (parts.Length == a.TemplateStack.BatchBuildPackage(8520) || parts.Length == a.TemplateStack.BatchBuildPackage(8524))
                {
                    searchResults = (ArrayList)MenuSet.BatchBuildPackage(answer, a.ServerFactory.BatchBuildPackage(10180));
                }
                // searchFlag changes here only when ViewManager reports true for the worker;
                // OnSearchCompleted then reads it.
                if (ViewManager.BatchBuildPackage(searchWorker))
                {
                    searchFlag = a.TemplateStack.BatchBuildPackage(8528) != 0;
                }
            }
        }
        /// <summary>
        /// Runs after the worker finishes. Rebuilds the grid from searchResults, restores the idle
        /// caption, makes a cell current when rows exist, shows one of two messages and resets
        /// searchFlag.
        /// </summary>
        void OnSearchCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Rows are removed even when searchResults is null, so a failed search leaves the grid
            // empty.
            ConfigInvoker.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid));
            if (searchResults != null)
            {
                Dictionary<string, object> result;
                object item;
                IEnumerator enumerator = EditorFactory.BatchBuildPackage(searchResults);
                try
                {
                    while (ControlConverter.BatchBuildPackage(enumerator))
                    {
                        item = SolutionTable.BatchBuildPackage(enumerator);
                        // Each item adds one row and then fills the last row, found as the row
                        // count minus an a.TemplateStack value. This keeps row i paired with item
                        // i for OnApplyResultClick.
                        WindowInfo.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid));
                        // A string item carries only a number. Its two value cells get the string
                        // 7327 and the last cell gets 5265.
                        if (item is string)
                        {
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)) - a.TemplateStack.BatchBuildPackage(8532))), a.TemplateStack.BatchBuildPackage(8536)), QueueEditor.BatchBuildPackage(item));
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)) - a.TemplateStack.BatchBuildPackage(8540))), a.TemplateStack.BatchBuildPackage(8544)), a.ServerFactory.BatchBuildPackage(7327));
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)) - a.TemplateStack.BatchBuildPackage(8548))), a.TemplateStack.BatchBuildPackage(8552)), a.ServerFactory.BatchBuildPackage(7327));
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)) - a.TemplateStack.BatchBuildPackage(8556))), a.TemplateStack.BatchBuildPackage(8560)), a.ServerFactory.BatchBuildPackage(5265));
                        }
                        else
                        {
                            // A dictionary item gives its number under 16585 and two values under
                            // 16602 and 16642. Each value is parsed with BitmapAttribute.aff and
                            // formatted with 16617.
                            result = (Dictionary<string, object>)item;
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)) - a.TemplateStack.BatchBuildPackage(8564))), a.TemplateStack.BatchBuildPackage(8568)), QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, a.ServerFactory.BatchBuildPackage(16585))));
                            DataGridViewCell firstCell = EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)) - a.TemplateStack.BatchBuildPackage(8572))), a.TemplateStack.BatchBuildPackage(8576));
                            double firstValue = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, a.ServerFactory.BatchBuildPackage(16602))));
                            ControlList.BatchBuildPackage(firstCell, MethodCollection.BatchBuildPackage(ref firstValue, a.ServerFactory.BatchBuildPackage(16617)));
                            DataGridViewCell secondCell = EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)) - a.TemplateStack.BatchBuildPackage(8580))), a.TemplateStack.BatchBuildPackage(8584));
                            double secondValue = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, a.ServerFactory.BatchBuildPackage(16642))));
                            ControlList.BatchBuildPackage(secondCell, MethodCollection.BatchBuildPackage(ref secondValue, a.ServerFactory.BatchBuildPackage(16617)));
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)) - a.TemplateStack.BatchBuildPackage(8588))), a.TemplateStack.BatchBuildPackage(8592)), a.ServerFactory.BatchBuildPackage(5265));
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        DiskOptions.BatchBuildPackage(disposable);
                    }
                }
            }
            MemorySet.BatchBuildPackage(searchButton, a.ServerFactory.BatchBuildPackage(16488));
            if (XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)) > a.TemplateStack.BatchBuildPackage(8596))
            {
                AspectProvider.BatchBuildPackage(resultsGrid, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), a.TemplateStack.BatchBuildPackage(8600))), a.TemplateStack.BatchBuildPackage(8604)));
            }
            // searchFlag chooses between message 7213 and message 16659, and the flag is then
            // reset for the next run.
            if (searchFlag)
            {
                BuilderInfo.BatchBuildPackage(this, a.ServerFactory.BatchBuildPackage(7213));
            }
            else
            {
                BuilderInfo.BatchBuildPackage(this, a.ServerFactory.BatchBuildPackage(16659));
            }
            searchFlag = a.TemplateStack.BatchBuildPackage(8608) != 0;
        }
        void OnSearchProgress(object sender, ProgressChangedEventArgs e)
        {
            _ = (object[])SolutionSettings.BatchBuildPackage(e);
        }
        /// <summary>
        /// Acts on the searchResults item at the current grid row. A string item, or a dictionary
        /// without key 17041, asks the user to confirm, searches that number again and waits for
        /// the worker; the dictionary case then calls this method again to apply the refreshed row.
        /// A dictionary with key 17041 is imported as the new current system.
        /// </summary>
        void OnApplyResultClick(object sender, EventArgs e)
        {
            // Too few rows, or a current row equal to an a.TemplateStack value, each show their
            // own message and stop.
            if (XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid)) < a.TemplateStack.BatchBuildPackage(8612))
            {
                BuilderInfo.BatchBuildPackage(this, a.ServerFactory.BatchBuildPackage(16698));
            }
            else if (PluginTable.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(resultsGrid)) == a.TemplateStack.BatchBuildPackage(8616))
            {
                BuilderInfo.BatchBuildPackage(this, a.ServerFactory.BatchBuildPackage(16759));
            }
            else if (TreeNodeDictionary.BatchBuildPackage(searchResults, PluginTable.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(resultsGrid))) is string)
            {
                string number = QueueEditor.BatchBuildPackage(TreeNodeDictionary.BatchBuildPackage(searchResults, PluginTable.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(resultsGrid))));
                DialogResult answer = OptionsStack.BatchBuildPackage(this, ServerResolver.BatchBuildPackage(a.ServerFactory.BatchBuildPackage(16816), number, a.ServerFactory.BatchBuildPackage(17036)), a.ServerFactory.BatchBuildPackage(7012), (MessageBoxButtons)a.TemplateStack.BatchBuildPackage(8620), (MessageBoxIcon)a.TemplateStack.BatchBuildPackage(8624));
                if ((int)answer == a.TemplateStack.BatchBuildPackage(8628))
                {
                    MemorySet.BatchBuildPackage(numberTextBox, number);
                    OnSearchClick(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
                    // Calls NodeDesigner in a loop while ToolboxContext reports the worker, so
                    // OnSearchCompleted has rebuilt the grid before this handler goes on.
                    while (ToolboxContext.BatchBuildPackage(searchWorker))
                    {
                        NodeDesigner.BatchBuildPackage();
                    }
                }
            }
            else
            {
                Dictionary<string, object> result = (Dictionary<string, object>)TreeNodeDictionary.BatchBuildPackage(searchResults, PluginTable.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(resultsGrid)));
                string number;
                DialogResult answer;
                if (!Memory.BatchBuildPackage(result, a.ServerFactory.BatchBuildPackage(17041)))
                {
                    number = QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, a.ServerFactory.BatchBuildPackage(16585)));
                    answer = OptionsStack.BatchBuildPackage(this, ServerResolver.BatchBuildPackage(a.ServerFactory.BatchBuildPackage(17056), number, a.ServerFactory.BatchBuildPackage(17036)), a.ServerFactory.BatchBuildPackage(7012), (MessageBoxButtons)a.TemplateStack.BatchBuildPackage(8632), (MessageBoxIcon)a.TemplateStack.BatchBuildPackage(8636));
                    if ((int)answer == a.TemplateStack.BatchBuildPackage(8640))
                    {
                        MemorySet.BatchBuildPackage(numberTextBox, number);
                        OnSearchClick(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
                        while (ToolboxContext.BatchBuildPackage(searchWorker))
                        {
                            NodeDesigner.BatchBuildPackage();
                        }
                        // The recursion continues only while each refreshed current row is again a
                        // dictionary without 17041 and the user confirms each prompt.
                        OnApplyResultClick(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
                    }
                }
                else
                {
                    // With XmlResolver set to null, the XmlDocument resolves no external resources
                    // while it loads the text decoded by BatchBuildDomain.
                    XmlDocument document = WindowSite.BatchBuildPackage();
                    document.XmlResolver = null;
                    MethodHelper.BatchBuildPackage(document, BitmapAttribute.BatchBuildDomain(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, a.ServerFactory.BatchBuildPackage(17041)))));
                    XmlNode root = OptionsLoader.BatchBuildPackage(document);
                    // The root gets an attribute named 16479, the attribute ApplySystem reads as
                    // the name. Its value is the number followed by the suffix 17250.
                    XmlAttribute nameAttribute = TreeNodeToken.BatchBuildPackage(document, a.ServerFactory.BatchBuildPackage(16479));
                    QueueInvoker.BatchBuildPackage(nameAttribute, FormConverter.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, a.ServerFactory.BatchBuildPackage(16585))), a.ServerFactory.BatchBuildPackage(17250)));
                    SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(root), nameAttribute);
                    // ApplySystem runs on the downloaded root, and the dialog result is set,
                    // before the stored document is changed.
                    ApplySystem(root);
                    ConditionService.BatchBuildPackage(this, (DialogResult)a.TemplateStack.BatchBuildPackage(8644));
                    XmlNode imported = OptionsConverter.BatchBuildPackage(MethodToken.dataInitialized, OptionsLoader.BatchBuildPackage(document), a.TemplateStack.BatchBuildPackage(8648) != 0);
                    // The old current-system nodes are collected and removed before the copy is
                    // appended, so this query cannot match the new node and remove it.
                    XmlNodeList oldNodes = NetworkOptions.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), a.ServerFactory.BatchBuildPackage(16456));
                    XmlNode oldNode;
                    IEnumerator enumerator = ReferenceManager.BatchBuildPackage(oldNodes);
                    try
                    {
                        while (ControlConverter.BatchBuildPackage(enumerator))
                        {
                            oldNode = (XmlNode)SolutionTable.BatchBuildPackage(enumerator);
                            ResourceCollection.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), oldNode);
                        }
                    }
                    finally
                    {
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            DiskOptions.BatchBuildPackage(disposable);
                        }
                    }
                    ToolboxLoader.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), imported);
                    // MethodToken.dm is set from an a.TemplateStack flag after the swap, and
                    // FileDesigner is then called on the form.
                    MethodToken.dm = a.TemplateStack.BatchBuildPackage(8652) != 0;
                    FileDesigner.BatchBuildPackage(this);
                }
            }
        }
        /// <summary>
        /// Applies the node found by query 16456. OnFormLoad sets currentSystemPanel, which holds
        /// iz, by whether that same query finds a node.
        /// </summary>
        void OnUseCurrentClick(object sender, EventArgs e)
        {
            XmlNode current = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), a.ServerFactory.BatchBuildPackage(16456));
            ApplySystem(current);
            ConditionService.BatchBuildPackage(this, (DialogResult)a.TemplateStack.BatchBuildPackage(8656));
            FileDesigner.BatchBuildPackage(this);
        }
        /// <summary>
        /// Reads the child nodes named 8916, 17263 and 17274 of node and builds the objects kept in
        /// hb and hc. Numeric attributes are parsed with BitmapAttribute.aff. Both fields are
        /// assigned only at the end, so if any read or parse throws, hb and hc keep their earlier
        /// values.
        /// </summary>
        void ApplySystem(XmlNode node)
        {
            object ellipsoid = null;
            XmlNode datumNode = GroupInvoker.BatchBuildPackage(node, a.ServerFactory.BatchBuildPackage(8916));
            // An ellipsoid is built only when the 8937 attribute is non-empty after stripping 217.
            // Otherwise ellipsoid stays null and is passed to NetworkDesigner as null.
            if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(datumNode), a.ServerFactory.BatchBuildPackage(8937))), a.ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                ellipsoid = new BookmarkList(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(datumNode), a.ServerFactory.BatchBuildPackage(8937))),
                    BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(datumNode), a.ServerFactory.BatchBuildPackage(8979)))),
                    BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(datumNode), a.ServerFactory.BatchBuildPackage(8951)))),
                    BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(datumNode), a.ServerFactory.BatchBuildPackage(9039)))),
                    BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(datumNode), a.ServerFactory.BatchBuildPackage(9079)))),
                    BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(datumNode), a.ServerFactory.BatchBuildPackage(9005)))));
            }
            // The 16479 attribute is passed as both the first and the second argument.
            NetworkDesigner system = new NetworkDesigner(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), a.ServerFactory.BatchBuildPackage(16479))),
                DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), a.ServerFactory.BatchBuildPackage(16479))), "", a.TemplateStack.BatchBuildPackage(8660), ellipsoid, a.TemplateStack.BatchBuildPackage(8664));
            XmlNode projectionNode = GroupInvoker.BatchBuildPackage(node, a.ServerFactory.BatchBuildPackage(17263));
            DockingPaneScope projection = new DockingPaneScope(a.TemplateStack.BatchBuildPackage(8668) != 0,
                FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(projectionNode, a.ServerFactory.BatchBuildPackage(8937))),
                FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(projectionNode, a.ServerFactory.BatchBuildPackage(8937))), "", "",
                FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(projectionNode, a.ServerFactory.BatchBuildPackage(11451))), a.TemplateStack.BatchBuildPackage(8672),
                BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(projectionNode, a.ServerFactory.BatchBuildPackage(11480)))),
                BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(projectionNode, a.ServerFactory.BatchBuildPackage(11495)))),
                BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(projectionNode, a.ServerFactory.BatchBuildPackage(11510)))),
                a.TemplateStack.acj(8676),
                BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(projectionNode, a.ServerFactory.BatchBuildPackage(11525)))),
                BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(projectionNode, a.ServerFactory.BatchBuildPackage(11544)))),
                BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(projectionNode, a.ServerFactory.BatchBuildPackage(11563)))),
                BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(projectionNode, a.ServerFactory.BatchBuildPackage(11582)))),
                FunctionList.BatchBuildPackage(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(projectionNode, a.ServerFactory.BatchBuildPackage(11613)))));
            XmlNode transformNode = GroupInvoker.BatchBuildPackage(node, a.ServerFactory.BatchBuildPackage(17274));
            NodeCollection transform = new NodeCollection(a.TemplateStack.BatchBuildPackage(8684) != 0,
                FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(transformNode, a.ServerFactory.BatchBuildPackage(8937))), "",
                FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(transformNode, a.ServerFactory.BatchBuildPackage(8937))), "",
                BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(transformNode, a.ServerFactory.BatchBuildPackage(12158)))),
                BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(transformNode, a.ServerFactory.BatchBuildPackage(12193)))));
            // projection.db is linked to the transform before hb is set, so anything reading hb
            // gets both together.
            projection.db = transform;
            hb = projection;
            hc = system;
        }
        /// <summary>
        /// For one mouse button and a row index at or above an a.TemplateStack value, makes the
        /// clicked cell current, labels useNumberMenuItem by the number's part count and opens
        /// resultsMenu at the position from TextFileInvoker.
        /// </summary>
        void OnResultsCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((int)ImageEditor.BatchBuildPackage(e) == a.TemplateStack.BatchBuildPackage(8688))
            {
                if (FormSettings.BatchBuildPackage(e) >= a.TemplateStack.BatchBuildPackage(8692))
                {
                    AspectProvider.BatchBuildPackage(resultsGrid, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), FormSettings.BatchBuildPackage(e))), Client.BatchBuildPackage(e)));
                    string number = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(resultsGrid), FormSettings.BatchBuildPackage(e))), a.TemplateStack.BatchBuildPackage(8696))));
                    string[] separators = new string[a.TemplateStack.BatchBuildPackage(8700)];
                    separators[a.TemplateStack.BatchBuildPackage(8704)] = a.ServerFactory.BatchBuildPackage(7297);
                    string[] parts = EditorList.BatchBuildPackage(number, separators, (StringSplitOptions)a.TemplateStack.BatchBuildPackage(8708));
                    if (parts.Length == a.TemplateStack.BatchBuildPackage(8712))
                    {
                        ToolbarType.BatchBuildPackage(useNumberMenuItem, FormConverter.BatchBuildPackage(a.ServerFactory.BatchBuildPackage(17293), number));
                    }
                    else if (parts.Length == a.TemplateStack.BatchBuildPackage(8716))
                    {
                        ToolbarType.BatchBuildPackage(useNumberMenuItem, FormConverter.BatchBuildPackage(a.ServerFactory.BatchBuildPackage(17437), number));
                    }
                    else
                    {
                        // For any other part count the item shows 16488, the same string as the
                        // idle search caption.
                        ToolbarType.BatchBuildPackage(useNumberMenuItem, a.ServerFactory.BatchBuildPackage(16488));
                    }
                    DirectoryCollection.BatchBuildPackage(resultsMenu, TextFileInvoker.BatchBuildPackage(), (ToolStripDropDownDirection)a.TemplateStack.BatchBuildPackage(8720));
                }
            }
        }
        /// <summary>
        /// Reads the number from the current row, which OnResultsCellMouseClick made current, and
        /// searches it. Nothing happens when there is no current row.
        /// </summary>
        void OnUseNumberClick(object sender, EventArgs e)
        {
            if (ReferenceCollection.BatchBuildPackage(resultsGrid) == null)
            {
                return;
            }
            string number = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(resultsGrid)), a.TemplateStack.BatchBuildPackage(8724))));
            MemorySet.BatchBuildPackage(numberTextBox, number);
            OnSearchClick(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
        }
        /// <summary>
        /// Acts only when the grid's current cell is a button cell, but takes the number from the
        /// row in the event arguments. String 7525 plus that number goes to BuilderSerializer, and
        /// any exception's text goes to BuilderInfo.
        /// </summary>
        void OnResultsCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            DataGridViewCell cell = ViewSite.BatchBuildPackage(grid);
            if (cell is DataGridViewButtonCell)
            {
                string number = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), IconSettings.BatchBuildPackage(e))), a.TemplateStack.BatchBuildPackage(8728))));
                try
                {
                    BuilderSerializer.BatchBuildPackage(FormConverter.BatchBuildPackage(a.ServerFactory.BatchBuildPackage(7525), number));
                }
                catch (Exception ex)
                {
                    BuilderInfo.BatchBuildPackage(this, ToolboxScope.BatchBuildPackage(ex));
                }
            }
        }
        /// <summary>
        /// Passes components to DiskOptions only when disposing is true, then hands the form and
        /// disposing to ActivatorFactory in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    DiskOptions.BatchBuildPackage(components);
                }
            }
            ActivatorFactory.BatchBuildPackage(this, disposing);
        }
        /// <summary>
        /// Creates every control, passes the containers to DomainHelper.FindAssistant before
        /// setting properties, and to ControlEventArgs and PathLoader at the end. In between it
        /// lays out the three tab pages, the grid columns and the context menu. All event wiring
        /// except the worker's happens here: combos to their change handlers, buttons to click
        /// handlers, numberTextBox to OnNumberKeyUp, resultsGrid to two cell handlers,
        /// datumGroupBox to OnDatumGroupVisibleChanged, and the form to OnFormLoad and
        /// OnVisibleChanged.
        /// </summary>
        void InitializeComponent()
        {
            components = VectorScope.BatchBuildPackage();
            ComponentResourceManager resources = ServerScope.BatchBuildPackage(OptionsOptions.BatchBuildPackage(typeof(PackageSerializer).TypeHandle));
            datumParamLabel1 = DialogFactory.BatchBuildPackage();
            datumParamLabel2 = DialogFactory.BatchBuildPackage();
            datumParamLabel3 = DialogFactory.BatchBuildPackage();
            datumParamLabel4 = DialogFactory.BatchBuildPackage();
            datumParamLabel5 = DialogFactory.BatchBuildPackage();
            datumCloseButton = AssistantScope.BatchBuildPackage();
            hq = VectorEventArgs.BatchBuildPackage();
            systemTabPage = ControlEditor.BatchBuildPackage();
            systemPanel = PcitureConverter.BatchBuildPackage();
            systemTitleLabel = DialogFactory.BatchBuildPackage();
            systemListLabel = DialogFactory.BatchBuildPackage();
            jh = FileCollection.BatchBuildPackage();
            io = FileCollection.BatchBuildPackage();
            systemTemplateLabel = DialogFactory.BatchBuildPackage();
            hx = FileCollection.BatchBuildPackage();
            zoneSearchGroupBox = EditorResolver.BatchBuildPackage();
            zoneSearchButton = AssistantScope.BatchBuildPackage();
            zoneSearchComboBox = FileCollection.BatchBuildPackage();
            zoneSearchLabel = DialogFactory.BatchBuildPackage();
            systemZoneLabel = DialogFactory.BatchBuildPackage();
            hn = FileCollection.BatchBuildPackage();
            datumTabPage = ControlEditor.BatchBuildPackage();
            hs = AssistantScope.BatchBuildPackage();
            datumPanel = PcitureConverter.BatchBuildPackage();
            datumTemplateLabel = DialogFactory.BatchBuildPackage();
            ht = FileCollection.BatchBuildPackage();
            datumListLabel = DialogFactory.BatchBuildPackage();
            datumZoneLabel = DialogFactory.BatchBuildPackage();
            hk = FileCollection.BatchBuildPackage();
            ip = FileCollection.BatchBuildPackage();
            onlineTabPage = ControlEditor.BatchBuildPackage();
            currentSystemPanel = PcitureConverter.BatchBuildPackage();
            iz = AssistantScope.BatchBuildPackage();
            currentNumberTextBox = ProjectLoader.BatchBuildPackage();
            resultsGrid = ActivatorService.BatchBuildPackage();
            numberColumn = TextFileList.BatchBuildPackage();
            firstValueColumn = TextFileList.BatchBuildPackage();
            secondValueColumn = TextFileList.BatchBuildPackage();
            linkColumn = PluginInfo.BatchBuildPackage();
            searchButton = AssistantScope.BatchBuildPackage();
            numberLabel = DialogFactory.BatchBuildPackage();
            numberTextBox = ProjectLoader.BatchBuildPackage();
            ir = AssistantScope.BatchBuildPackage();
            onlineCancelButton = AssistantScope.BatchBuildPackage();
            hr = AssistantScope.BatchBuildPackage();
            panelCancelButton = AssistantScope.BatchBuildPackage();
            hu = NetworkLoader.BatchBuildPackage(components);
            previewGroupBox = EditorResolver.BatchBuildPackage();
            im = ActivityEditor.BatchBuildPackage();
            previewLabel1 = DialogFactory.BatchBuildPackage();
            ik = ActivityEditor.BatchBuildPackage();
            previewLabel2 = DialogFactory.BatchBuildPackage();
            ih = ActivityEditor.BatchBuildPackage();
            ii = ActivityEditor.BatchBuildPackage();
            ij = MethodConverter.BatchBuildPackage();
            previewLabel3 = DialogFactory.BatchBuildPackage();
            previewLabel4 = DialogFactory.BatchBuildPackage();
            previewLabel5 = DialogFactory.BatchBuildPackage();
            datumGroupBox = EditorResolver.BatchBuildPackage();
            datumNoteLabel = DialogFactory.BatchBuildPackage();
            ia = MethodConverter.BatchBuildPackage();
            ib = ActivityEditor.BatchBuildPackage();
            ic = ActivityEditor.BatchBuildPackage();
            id = ActivityEditor.BatchBuildPackage();
            ie = ActivityEditor.BatchBuildPackage();
            ig = ActivityEditor.BatchBuildPackage();
            buttonPanel = PcitureConverter.BatchBuildPackage();
            searchWorker = ReferenceInvoker.BatchBuildPackage();
            resultsMenu = ActivityDesigner.BatchBuildPackage(components);
            useNumberMenuItem = DiskAttribute.BatchBuildPackage();
            DomainHelper.FindAssistant(hq);
            DomainHelper.FindAssistant(systemTabPage);
            DomainHelper.FindAssistant(systemPanel);
            DomainHelper.FindAssistant(zoneSearchGroupBox);
            DomainHelper.FindAssistant(datumTabPage);
            DomainHelper.FindAssistant(datumPanel);
            DomainHelper.FindAssistant(onlineTabPage);
            DomainHelper.FindAssistant(currentSystemPanel);
            CommandSerializer.BatchBuildPackage(resultsGrid);
            DomainHelper.FindAssistant(previewGroupBox);
            DomainHelper.FindAssistant(datumGroupBox);
            DomainHelper.FindAssistant(buttonPanel);
            DomainHelper.FindAssistant(resultsMenu);
            DomainHelper.BatchBuildPackage(this);
            ServerType.BatchBuildPackage(datumParamLabel1, a.TemplateStack.BatchBuildPackage(8732) != 0);
            PageManager.BatchBuildPackage(datumParamLabel1, new Point(a.TemplateStack.BatchBuildPackage(8736), a.TemplateStack.BatchBuildPackage(8740)));
            BuilderInvoker.FindAssistant(datumParamLabel1, a.ServerFactory.BatchBuildPackage(14461));
            TemplateEventArgs.BatchBuildPackage(datumParamLabel1, new Size(a.TemplateStack.BatchBuildPackage(8744), a.TemplateStack.BatchBuildPackage(8748)));
            DockingPane.BatchBuildPackage(datumParamLabel1, a.TemplateStack.BatchBuildPackage(8752));
            MemorySet.BatchBuildPackage(datumParamLabel1, a.ServerFactory.BatchBuildPackage(14478));
            ServerType.BatchBuildPackage(datumParamLabel2, a.TemplateStack.BatchBuildPackage(8756) != 0);
            PageManager.BatchBuildPackage(datumParamLabel2, new Point(a.TemplateStack.BatchBuildPackage(8760), a.TemplateStack.BatchBuildPackage(8764)));
            BuilderInvoker.FindAssistant(datumParamLabel2, a.ServerFactory.BatchBuildPackage(3552));
            TemplateEventArgs.BatchBuildPackage(datumParamLabel2, new Size(a.TemplateStack.BatchBuildPackage(8768), a.TemplateStack.BatchBuildPackage(8772)));
            DockingPane.BatchBuildPackage(datumParamLabel2, a.TemplateStack.BatchBuildPackage(8776));
            MemorySet.BatchBuildPackage(datumParamLabel2, a.ServerFactory.BatchBuildPackage(3569));
            ServerType.BatchBuildPackage(datumParamLabel3, a.TemplateStack.BatchBuildPackage(8780) != 0);
            PageManager.BatchBuildPackage(datumParamLabel3, new Point(a.TemplateStack.BatchBuildPackage(8784), a.TemplateStack.BatchBuildPackage(8788)));
            BuilderInvoker.FindAssistant(datumParamLabel3, a.ServerFactory.BatchBuildPackage(3494));
            TemplateEventArgs.BatchBuildPackage(datumParamLabel3, new Size(a.TemplateStack.BatchBuildPackage(8792), a.TemplateStack.BatchBuildPackage(8796)));
            DockingPane.BatchBuildPackage(datumParamLabel3, a.TemplateStack.BatchBuildPackage(8800));
            MemorySet.BatchBuildPackage(datumParamLabel3, a.ServerFactory.BatchBuildPackage(3509));
            ServerType.BatchBuildPackage(datumParamLabel4, a.TemplateStack.BatchBuildPackage(8804) != 0);
            PageManager.BatchBuildPackage(datumParamLabel4, new Point(a.TemplateStack.BatchBuildPackage(8808), a.TemplateStack.BatchBuildPackage(8812)));
            BuilderInvoker.FindAssistant(datumParamLabel4, a.ServerFactory.BatchBuildPackage(17564));
            TemplateEventArgs.BatchBuildPackage(datumParamLabel4, new Size(a.TemplateStack.BatchBuildPackage(8816), a.TemplateStack.BatchBuildPackage(8820)));
            DockingPane.BatchBuildPackage(datumParamLabel4, a.TemplateStack.BatchBuildPackage(8824));
            MemorySet.BatchBuildPackage(datumParamLabel4, a.ServerFactory.BatchBuildPackage(17579));
            AddinStack.BatchBuildPackage(datumParamLabel4, (ContentAlignment)a.TemplateStack.BatchBuildPackage(8828));
            ServerType.BatchBuildPackage(datumParamLabel5, a.TemplateStack.BatchBuildPackage(8832) != 0);
            PageManager.BatchBuildPackage(datumParamLabel5, new Point(a.TemplateStack.BatchBuildPackage(8836), a.TemplateStack.BatchBuildPackage(8840)));
            BuilderInvoker.FindAssistant(datumParamLabel5, a.ServerFactory.BatchBuildPackage(3824));
            TemplateEventArgs.BatchBuildPackage(datumParamLabel5, new Size(a.TemplateStack.BatchBuildPackage(8844), a.TemplateStack.BatchBuildPackage(8848)));
            DockingPane.BatchBuildPackage(datumParamLabel5, a.TemplateStack.BatchBuildPackage(8852));
            MemorySet.BatchBuildPackage(datumParamLabel5, a.ServerFactory.BatchBuildPackage(3837));
            PageManager.BatchBuildPackage(datumCloseButton, new Point(a.TemplateStack.BatchBuildPackage(8856), a.TemplateStack.BatchBuildPackage(8860)));
            BuilderInvoker.FindAssistant(datumCloseButton, a.ServerFactory.BatchBuildPackage(14337));
            TemplateEventArgs.BatchBuildPackage(datumCloseButton, new Size(a.TemplateStack.BatchBuildPackage(8864), a.TemplateStack.BatchBuildPackage(8868)));
            DockingPane.BatchBuildPackage(datumCloseButton, a.TemplateStack.BatchBuildPackage(8872));
            MemorySet.BatchBuildPackage(datumCloseButton, a.ServerFactory.BatchBuildPackage(3809));
            DockingPaneLoader.BatchBuildPackage(datumCloseButton, a.TemplateStack.BatchBuildPackage(8876) != 0);
            ActivatorEditor.BatchBuildPackage(datumCloseButton, new EventHandler(OnCloseClick));
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(hq), systemTabPage);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(hq), datumTabPage);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(hq), onlineTabPage);
            PageManager.BatchBuildPackage(hq, new Point(a.TemplateStack.BatchBuildPackage(8880), a.TemplateStack.BatchBuildPackage(8884)));
            BuilderInvoker.FindAssistant(hq, a.ServerFactory.BatchBuildPackage(14711));
            DirectoryResolver.BatchBuildPackage(hq, a.TemplateStack.BatchBuildPackage(8888));
            TemplateEventArgs.BatchBuildPackage(hq, new Size(a.TemplateStack.BatchBuildPackage(8892), a.TemplateStack.BatchBuildPackage(8896)));
            DockingPane.BatchBuildPackage(hq, a.TemplateStack.BatchBuildPackage(8900));
            TreeNodeFactory.BatchBuildPackage(hq, new EventHandler(OnTabChanged));
            ContextLoader.BatchBuildPackage(systemTabPage, FunctionType.BatchBuildPackage());
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(systemTabPage), systemPanel);
            ActivatorInfo.BatchBuildPackage(systemTabPage, new Point(a.TemplateStack.BatchBuildPackage(8904), a.TemplateStack.BatchBuildPackage(8908)));
            BuilderInvoker.FindAssistant(systemTabPage, a.ServerFactory.BatchBuildPackage(5301));
            IconContext.BatchBuildPackage(systemTabPage, new Padding(a.TemplateStack.BatchBuildPackage(8912)));
            TemplateEventArgs.BatchBuildPackage(systemTabPage, new Size(a.TemplateStack.BatchBuildPackage(8916), a.TemplateStack.BatchBuildPackage(8920)));
            StreamSet.BatchBuildPackage(systemTabPage, a.TemplateStack.BatchBuildPackage(8924));
            MemorySet.BatchBuildPackage(systemTabPage, a.ServerFactory.BatchBuildPackage(14734));
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(systemPanel), systemTitleLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(systemPanel), systemListLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(systemPanel), jh);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(systemPanel), io);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(systemPanel), systemTemplateLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(systemPanel), hx);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(systemPanel), zoneSearchGroupBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(systemPanel), systemZoneLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(systemPanel), hn);
            PageManager.BatchBuildPackage(systemPanel, new Point(a.TemplateStack.BatchBuildPackage(8928), a.TemplateStack.BatchBuildPackage(8932)));
            BuilderInvoker.FindAssistant(systemPanel, a.ServerFactory.BatchBuildPackage(14819));
            TemplateEventArgs.BatchBuildPackage(systemPanel, new Size(a.TemplateStack.BatchBuildPackage(8936), a.TemplateStack.BatchBuildPackage(8940)));
            DockingPane.BatchBuildPackage(systemPanel, a.TemplateStack.BatchBuildPackage(8944));
            ServerType.BatchBuildPackage(systemTitleLabel, a.TemplateStack.BatchBuildPackage(8948) != 0);
            PageManager.BatchBuildPackage(systemTitleLabel, new Point(a.TemplateStack.BatchBuildPackage(8952), a.TemplateStack.BatchBuildPackage(8956)));
            BuilderInvoker.FindAssistant(systemTitleLabel, a.ServerFactory.BatchBuildPackage(4645));
            TemplateEventArgs.BatchBuildPackage(systemTitleLabel, new Size(a.TemplateStack.BatchBuildPackage(8960), a.TemplateStack.BatchBuildPackage(8964)));
            DockingPane.BatchBuildPackage(systemTitleLabel, a.TemplateStack.BatchBuildPackage(8968));
            MemorySet.BatchBuildPackage(systemTitleLabel, a.ServerFactory.BatchBuildPackage(14848));
            ServerType.BatchBuildPackage(systemListLabel, a.TemplateStack.BatchBuildPackage(8972) != 0);
            PageManager.BatchBuildPackage(systemListLabel, new Point(a.TemplateStack.BatchBuildPackage(8976), a.TemplateStack.BatchBuildPackage(8980)));
            BuilderInvoker.FindAssistant(systemListLabel, a.ServerFactory.BatchBuildPackage(17634));
            TemplateEventArgs.BatchBuildPackage(systemListLabel, new Size(a.TemplateStack.BatchBuildPackage(8984), a.TemplateStack.BatchBuildPackage(8988)));
            DockingPane.BatchBuildPackage(systemListLabel, a.TemplateStack.BatchBuildPackage(8992));
            MemorySet.BatchBuildPackage(systemListLabel, a.ServerFactory.BatchBuildPackage(14886));
            TextFileStack.BatchBuildPackage(jh, (ComboBoxStyle)a.TemplateStack.BatchBuildPackage(8996));
            DeploymentProvider.BatchBuildPackage(jh, a.TemplateStack.BatchBuildPackage(9000) != 0);
            PageManager.BatchBuildPackage(jh, new Point(a.TemplateStack.BatchBuildPackage(9004), a.TemplateStack.BatchBuildPackage(9008)));
            BuilderInvoker.FindAssistant(jh, a.ServerFactory.BatchBuildPackage(14861));
            TemplateEventArgs.BatchBuildPackage(jh, new Size(a.TemplateStack.BatchBuildPackage(9012), a.TemplateStack.BatchBuildPackage(9016)));
            DockingPane.BatchBuildPackage(jh, a.TemplateStack.BatchBuildPackage(9020));
            ViewHelper.BatchBuildPackage(jh, new EventHandler(OnRegionChanged));
            TextFileStack.BatchBuildPackage(io, (ComboBoxStyle)a.TemplateStack.BatchBuildPackage(9024));
            DeploymentProvider.BatchBuildPackage(io, a.TemplateStack.BatchBuildPackage(9028) != 0);
            PageManager.BatchBuildPackage(io, new Point(a.TemplateStack.BatchBuildPackage(9032), a.TemplateStack.BatchBuildPackage(9036)));
            BuilderInvoker.FindAssistant(io, a.ServerFactory.BatchBuildPackage(17649));
            TemplateEventArgs.BatchBuildPackage(io, new Size(a.TemplateStack.BatchBuildPackage(9040), a.TemplateStack.BatchBuildPackage(9044)));
            DockingPane.BatchBuildPackage(io, a.TemplateStack.BatchBuildPackage(9048));
            ServerType.BatchBuildPackage(systemTemplateLabel, a.TemplateStack.BatchBuildPackage(9052) != 0);
            PageManager.BatchBuildPackage(systemTemplateLabel, new Point(a.TemplateStack.BatchBuildPackage(9056), a.TemplateStack.BatchBuildPackage(9060)));
            BuilderInvoker.FindAssistant(systemTemplateLabel, a.ServerFactory.BatchBuildPackage(4527));
            TemplateEventArgs.BatchBuildPackage(systemTemplateLabel, new Size(a.TemplateStack.BatchBuildPackage(9064), a.TemplateStack.BatchBuildPackage(9068)));
            DockingPane.BatchBuildPackage(systemTemplateLabel, a.TemplateStack.BatchBuildPackage(9072));
            MemorySet.BatchBuildPackage(systemTemplateLabel, a.ServerFactory.BatchBuildPackage(3444));
            TextFileStack.BatchBuildPackage(hx, (ComboBoxStyle)a.TemplateStack.BatchBuildPackage(9076));
            DeploymentProvider.BatchBuildPackage(hx, a.TemplateStack.BatchBuildPackage(9080) != 0);
            PageManager.BatchBuildPackage(hx, new Point(a.TemplateStack.BatchBuildPackage(9084), a.TemplateStack.BatchBuildPackage(9088)));
            BuilderInvoker.FindAssistant(hx, a.ServerFactory.BatchBuildPackage(17682));
            TemplateEventArgs.BatchBuildPackage(hx, new Size(a.TemplateStack.BatchBuildPackage(9092), a.TemplateStack.BatchBuildPackage(9096)));
            DockingPane.BatchBuildPackage(hx, a.TemplateStack.BatchBuildPackage(9100));
            ViewHelper.BatchBuildPackage(hx, new EventHandler(OnTemplateChanged));
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zoneSearchGroupBox), zoneSearchButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zoneSearchGroupBox), zoneSearchComboBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zoneSearchGroupBox), zoneSearchLabel);
            PageManager.BatchBuildPackage(zoneSearchGroupBox, new Point(a.TemplateStack.BatchBuildPackage(9104), a.TemplateStack.BatchBuildPackage(9108)));
            BuilderInvoker.FindAssistant(zoneSearchGroupBox, a.ServerFactory.BatchBuildPackage(3985));
            TemplateEventArgs.BatchBuildPackage(zoneSearchGroupBox, new Size(a.TemplateStack.BatchBuildPackage(9112), a.TemplateStack.BatchBuildPackage(9116)));
            DockingPane.BatchBuildPackage(zoneSearchGroupBox, a.TemplateStack.BatchBuildPackage(9120));
            ImageResolver.BatchBuildPackage(zoneSearchGroupBox, a.TemplateStack.BatchBuildPackage(9124) != 0);
            MemorySet.BatchBuildPackage(zoneSearchGroupBox, a.ServerFactory.BatchBuildPackage(17713));
            PageManager.BatchBuildPackage(zoneSearchButton, new Point(a.TemplateStack.BatchBuildPackage(9128), a.TemplateStack.BatchBuildPackage(9132)));
            BuilderInvoker.FindAssistant(zoneSearchButton, a.ServerFactory.BatchBuildPackage(4105));
            TemplateEventArgs.BatchBuildPackage(zoneSearchButton, new Size(a.TemplateStack.BatchBuildPackage(9136), a.TemplateStack.BatchBuildPackage(9140)));
            DockingPane.BatchBuildPackage(zoneSearchButton, a.TemplateStack.BatchBuildPackage(9144));
            MemorySet.BatchBuildPackage(zoneSearchButton, a.ServerFactory.BatchBuildPackage(17726));
            SymbolConverter.BatchBuildPackage(hu, zoneSearchButton, a.ServerFactory.BatchBuildPackage(15025));
            DockingPaneLoader.BatchBuildPackage(zoneSearchButton, a.TemplateStack.BatchBuildPackage(9148) != 0);
            ActivatorEditor.BatchBuildPackage(zoneSearchButton, new EventHandler(OnZoneSearchClick));
            OutlineSerializer.BatchBuildPackage(zoneSearchComboBox, (AutoCompleteMode)a.TemplateStack.BatchBuildPackage(9152));
            AspectCollection.BatchBuildPackage(zoneSearchComboBox, (AutoCompleteSource)a.TemplateStack.BatchBuildPackage(9156));
            DeploymentProvider.BatchBuildPackage(zoneSearchComboBox, a.TemplateStack.BatchBuildPackage(9160) != 0);
            PageManager.BatchBuildPackage(zoneSearchComboBox, new Point(a.TemplateStack.BatchBuildPackage(9164), a.TemplateStack.BatchBuildPackage(9168)));
            ActivatorCollection.BatchBuildPackage(zoneSearchComboBox, a.TemplateStack.BatchBuildPackage(9172));
            BuilderInvoker.FindAssistant(zoneSearchComboBox, a.ServerFactory.BatchBuildPackage(14930));
            TemplateEventArgs.BatchBuildPackage(zoneSearchComboBox, new Size(a.TemplateStack.BatchBuildPackage(9176), a.TemplateStack.BatchBuildPackage(9180)));
            DockingPane.BatchBuildPackage(zoneSearchComboBox, a.TemplateStack.BatchBuildPackage(9184));
            ViewHelper.BatchBuildPackage(zoneSearchComboBox, new EventHandler(OnZoneSearchSelected));
            WindowStack.BatchBuildPackage(zoneSearchComboBox, new EventHandler(OnZoneSearchTextChanged));
            ActivatorResolver.BatchBuildPackage(zoneSearchComboBox, new KeyEventHandler(OnZoneSearchKeyDown));
            ServerType.BatchBuildPackage(zoneSearchLabel, a.TemplateStack.BatchBuildPackage(9188) != 0);
            PageManager.BatchBuildPackage(zoneSearchLabel, new Point(a.TemplateStack.BatchBuildPackage(9192), a.TemplateStack.BatchBuildPackage(9196)));
            BuilderInvoker.FindAssistant(zoneSearchLabel, a.ServerFactory.BatchBuildPackage(4181));
            TemplateEventArgs.BatchBuildPackage(zoneSearchLabel, new Size(a.TemplateStack.BatchBuildPackage(9200), a.TemplateStack.BatchBuildPackage(9204)));
            DockingPane.BatchBuildPackage(zoneSearchLabel, a.TemplateStack.BatchBuildPackage(9208));
            MemorySet.BatchBuildPackage(zoneSearchLabel, a.ServerFactory.BatchBuildPackage(14953));
            ServerType.BatchBuildPackage(systemZoneLabel, a.TemplateStack.BatchBuildPackage(9212) != 0);
            PageManager.BatchBuildPackage(systemZoneLabel, new Point(a.TemplateStack.BatchBuildPackage(9216), a.TemplateStack.BatchBuildPackage(9220)));
            BuilderInvoker.FindAssistant(systemZoneLabel, a.ServerFactory.BatchBuildPackage(3431));
            TemplateEventArgs.BatchBuildPackage(systemZoneLabel, new Size(a.TemplateStack.BatchBuildPackage(9224), a.TemplateStack.BatchBuildPackage(9228)));
            DockingPane.BatchBuildPackage(systemZoneLabel, a.TemplateStack.BatchBuildPackage(9232));
            MemorySet.BatchBuildPackage(systemZoneLabel, a.ServerFactory.BatchBuildPackage(15233));
            TextFileStack.BatchBuildPackage(hn, (ComboBoxStyle)a.TemplateStack.BatchBuildPackage(9236));
            DeploymentProvider.BatchBuildPackage(hn, a.TemplateStack.BatchBuildPackage(9240) != 0);
            PageManager.BatchBuildPackage(hn, new Point(a.TemplateStack.BatchBuildPackage(9244), a.TemplateStack.BatchBuildPackage(9248)));
            BuilderInvoker.FindAssistant(hn, a.ServerFactory.BatchBuildPackage(15248));
            TemplateEventArgs.BatchBuildPackage(hn, new Size(a.TemplateStack.BatchBuildPackage(9252), a.TemplateStack.BatchBuildPackage(9256)));
            DockingPane.BatchBuildPackage(hn, a.TemplateStack.BatchBuildPackage(9260));
            ViewHelper.BatchBuildPackage(hn, new EventHandler(OnZoneChanged));
            ContextLoader.BatchBuildPackage(datumTabPage, FunctionType.BatchBuildPackage());
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumTabPage), hs);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumTabPage), datumPanel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumTabPage), datumCloseButton);
            ActivatorInfo.BatchBuildPackage(datumTabPage, new Point(a.TemplateStack.BatchBuildPackage(9264), a.TemplateStack.BatchBuildPackage(9268)));
            BuilderInvoker.FindAssistant(datumTabPage, a.ServerFactory.BatchBuildPackage(15277));
            IconContext.BatchBuildPackage(datumTabPage, new Padding(a.TemplateStack.BatchBuildPackage(9272)));
            TemplateEventArgs.BatchBuildPackage(datumTabPage, new Size(a.TemplateStack.BatchBuildPackage(9276), a.TemplateStack.BatchBuildPackage(9280)));
            StreamSet.BatchBuildPackage(datumTabPage, a.TemplateStack.BatchBuildPackage(9284));
            MemorySet.BatchBuildPackage(datumTabPage, a.ServerFactory.BatchBuildPackage(15292));
            PageManager.BatchBuildPackage(hs, new Point(a.TemplateStack.BatchBuildPackage(9288), a.TemplateStack.BatchBuildPackage(9292)));
            BuilderInvoker.FindAssistant(hs, a.ServerFactory.BatchBuildPackage(17745));
            TemplateEventArgs.BatchBuildPackage(hs, new Size(a.TemplateStack.BatchBuildPackage(9296), a.TemplateStack.BatchBuildPackage(9300)));
            DockingPane.BatchBuildPackage(hs, a.TemplateStack.BatchBuildPackage(9304));
            MemorySet.BatchBuildPackage(hs, a.ServerFactory.BatchBuildPackage(8060));
            DockingPaneLoader.BatchBuildPackage(hs, a.TemplateStack.BatchBuildPackage(9308) != 0);
            ActivatorEditor.BatchBuildPackage(hs, new EventHandler(OnDatumOkClick));
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumPanel), datumTemplateLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumPanel), ht);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumPanel), datumListLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumPanel), datumZoneLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumPanel), hk);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumPanel), ip);
            PageManager.BatchBuildPackage(datumPanel, new Point(a.TemplateStack.BatchBuildPackage(9312), a.TemplateStack.BatchBuildPackage(9316)));
            BuilderInvoker.FindAssistant(datumPanel, a.ServerFactory.BatchBuildPackage(15335));
            TemplateEventArgs.BatchBuildPackage(datumPanel, new Size(a.TemplateStack.BatchBuildPackage(9320), a.TemplateStack.BatchBuildPackage(9324)));
            DockingPane.BatchBuildPackage(datumPanel, a.TemplateStack.BatchBuildPackage(9328));
            ServerType.BatchBuildPackage(datumTemplateLabel, a.TemplateStack.BatchBuildPackage(9332) != 0);
            PageManager.BatchBuildPackage(datumTemplateLabel, new Point(a.TemplateStack.BatchBuildPackage(9336), a.TemplateStack.BatchBuildPackage(9340)));
            BuilderInvoker.FindAssistant(datumTemplateLabel, a.ServerFactory.BatchBuildPackage(4705));
            TemplateEventArgs.BatchBuildPackage(datumTemplateLabel, new Size(a.TemplateStack.BatchBuildPackage(9344), a.TemplateStack.BatchBuildPackage(9348)));
            DockingPane.BatchBuildPackage(datumTemplateLabel, a.TemplateStack.BatchBuildPackage(9352));
            MemorySet.BatchBuildPackage(datumTemplateLabel, a.ServerFactory.BatchBuildPackage(3444));
            TextFileStack.BatchBuildPackage(ht, (ComboBoxStyle)a.TemplateStack.BatchBuildPackage(9356));
            DeploymentProvider.BatchBuildPackage(ht, a.TemplateStack.BatchBuildPackage(9360) != 0);
            PageManager.BatchBuildPackage(ht, new Point(a.TemplateStack.BatchBuildPackage(9364), a.TemplateStack.BatchBuildPackage(9368)));
            BuilderInvoker.FindAssistant(ht, a.ServerFactory.BatchBuildPackage(3465));
            TemplateEventArgs.BatchBuildPackage(ht, new Size(a.TemplateStack.BatchBuildPackage(9372), a.TemplateStack.BatchBuildPackage(9376)));
            DockingPane.BatchBuildPackage(ht, a.TemplateStack.BatchBuildPackage(9380));
            ViewHelper.BatchBuildPackage(ht, new EventHandler(OnTemplateChanged));
            ServerType.BatchBuildPackage(datumListLabel, a.TemplateStack.BatchBuildPackage(9384) != 0);
            PageManager.BatchBuildPackage(datumListLabel, new Point(a.TemplateStack.BatchBuildPackage(9388), a.TemplateStack.BatchBuildPackage(9392)));
            BuilderInvoker.FindAssistant(datumListLabel, a.ServerFactory.BatchBuildPackage(4141));
            TemplateEventArgs.BatchBuildPackage(datumListLabel, new Size(a.TemplateStack.BatchBuildPackage(9396), a.TemplateStack.BatchBuildPackage(9400)));
            DockingPane.BatchBuildPackage(datumListLabel, a.TemplateStack.BatchBuildPackage(9404));
            MemorySet.BatchBuildPackage(datumListLabel, a.ServerFactory.BatchBuildPackage(14886));
            ServerType.BatchBuildPackage(datumZoneLabel, a.TemplateStack.BatchBuildPackage(9408) != 0);
            PageManager.BatchBuildPackage(datumZoneLabel, new Point(a.TemplateStack.BatchBuildPackage(9412), a.TemplateStack.BatchBuildPackage(9416)));
            BuilderInvoker.FindAssistant(datumZoneLabel, a.ServerFactory.BatchBuildPackage(3931));
            TemplateEventArgs.BatchBuildPackage(datumZoneLabel, new Size(a.TemplateStack.BatchBuildPackage(9420), a.TemplateStack.BatchBuildPackage(9424)));
            DockingPane.BatchBuildPackage(datumZoneLabel, a.TemplateStack.BatchBuildPackage(9428));
            MemorySet.BatchBuildPackage(datumZoneLabel, a.ServerFactory.BatchBuildPackage(15233));
            TextFileStack.BatchBuildPackage(hk, (ComboBoxStyle)a.TemplateStack.BatchBuildPackage(9432));
            DeploymentProvider.BatchBuildPackage(hk, a.TemplateStack.BatchBuildPackage(9436) != 0);
            PageManager.BatchBuildPackage(hk, new Point(a.TemplateStack.BatchBuildPackage(9440), a.TemplateStack.BatchBuildPackage(9444)));
            BuilderInvoker.FindAssistant(hk, a.ServerFactory.BatchBuildPackage(15358));
            TemplateEventArgs.BatchBuildPackage(hk, new Size(a.TemplateStack.BatchBuildPackage(9448), a.TemplateStack.BatchBuildPackage(9452)));
            DockingPane.BatchBuildPackage(hk, a.TemplateStack.BatchBuildPackage(9456));
            ViewHelper.BatchBuildPackage(hk, new EventHandler(OnDatumChanged));
            TextFileStack.BatchBuildPackage(ip, (ComboBoxStyle)a.TemplateStack.BatchBuildPackage(9460));
            DeploymentProvider.BatchBuildPackage(ip, a.TemplateStack.BatchBuildPackage(9464) != 0);
            PageManager.BatchBuildPackage(ip, new Point(a.TemplateStack.BatchBuildPackage(9468), a.TemplateStack.BatchBuildPackage(9472)));
            BuilderInvoker.FindAssistant(ip, a.ServerFactory.BatchBuildPackage(15383));
            TemplateEventArgs.BatchBuildPackage(ip, new Size(a.TemplateStack.BatchBuildPackage(9476), a.TemplateStack.BatchBuildPackage(9480)));
            DockingPane.BatchBuildPackage(ip, a.TemplateStack.BatchBuildPackage(9484));
            ContextLoader.BatchBuildPackage(onlineTabPage, FunctionType.BatchBuildPackage());
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(onlineTabPage), currentSystemPanel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(onlineTabPage), resultsGrid);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(onlineTabPage), searchButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(onlineTabPage), numberLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(onlineTabPage), numberTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(onlineTabPage), ir);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(onlineTabPage), onlineCancelButton);
            ActivatorInfo.BatchBuildPackage(onlineTabPage, new Point(a.TemplateStack.BatchBuildPackage(9488), a.TemplateStack.BatchBuildPackage(9492)));
            BuilderInvoker.FindAssistant(onlineTabPage, a.ServerFactory.BatchBuildPackage(17758));
            IconContext.BatchBuildPackage(onlineTabPage, new Padding(a.TemplateStack.BatchBuildPackage(9496)));
            TemplateEventArgs.BatchBuildPackage(onlineTabPage, new Size(a.TemplateStack.BatchBuildPackage(9500), a.TemplateStack.BatchBuildPackage(9504)));
            StreamSet.BatchBuildPackage(onlineTabPage, a.TemplateStack.BatchBuildPackage(9508));
            MemorySet.BatchBuildPackage(onlineTabPage, a.ServerFactory.BatchBuildPackage(17771));
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(currentSystemPanel), iz);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(currentSystemPanel), currentNumberTextBox);
            PageManager.BatchBuildPackage(currentSystemPanel, new Point(a.TemplateStack.BatchBuildPackage(9512), a.TemplateStack.BatchBuildPackage(9516)));
            BuilderInvoker.FindAssistant(currentSystemPanel, a.ServerFactory.BatchBuildPackage(17810));
            TemplateEventArgs.BatchBuildPackage(currentSystemPanel, new Size(a.TemplateStack.BatchBuildPackage(9520), a.TemplateStack.BatchBuildPackage(9524)));
            DockingPane.BatchBuildPackage(currentSystemPanel, a.TemplateStack.BatchBuildPackage(9528));
            PageManager.BatchBuildPackage(iz, new Point(a.TemplateStack.BatchBuildPackage(9532), a.TemplateStack.BatchBuildPackage(9536)));
            BuilderInvoker.FindAssistant(iz, a.ServerFactory.BatchBuildPackage(4509));
            TemplateEventArgs.BatchBuildPackage(iz, new Size(a.TemplateStack.BatchBuildPackage(9540), a.TemplateStack.BatchBuildPackage(9544)));
            DockingPane.BatchBuildPackage(iz, a.TemplateStack.BatchBuildPackage(9548));
            MemorySet.BatchBuildPackage(iz, a.ServerFactory.BatchBuildPackage(17837));
            DockingPaneLoader.BatchBuildPackage(iz, a.TemplateStack.BatchBuildPackage(9552) != 0);
            ActivatorEditor.BatchBuildPackage(iz, new EventHandler(OnUseCurrentClick));
            ContextConverter.BatchBuildPackage(currentNumberTextBox, a.TemplateStack.BatchBuildPackage(9556) != 0);
            PageManager.BatchBuildPackage(currentNumberTextBox, new Point(a.TemplateStack.BatchBuildPackage(9560), a.TemplateStack.BatchBuildPackage(9564)));
            PcitureSettings.BatchBuildPackage(currentNumberTextBox, a.ServerFactory.BatchBuildPackage(17896));
            BuilderInvoker.FindAssistant(currentNumberTextBox, a.ServerFactory.BatchBuildPackage(17923));
            AssemblyInvoker.BatchBuildPackage(currentNumberTextBox, a.TemplateStack.BatchBuildPackage(9568) != 0);
            TemplateEventArgs.BatchBuildPackage(currentNumberTextBox, new Size(a.TemplateStack.BatchBuildPackage(9572), a.TemplateStack.BatchBuildPackage(9576)));
            DockingPane.BatchBuildPackage(currentNumberTextBox, a.TemplateStack.BatchBuildPackage(9580));
            PluginFactory.BatchBuildPackage(resultsGrid, a.TemplateStack.BatchBuildPackage(9584) != 0);
            BuilderLoader.BatchBuildPackage(resultsGrid, a.TemplateStack.BatchBuildPackage(9588) != 0);
            DeviceOptions.BatchBuildPackage(resultsGrid, a.TemplateStack.BatchBuildPackage(9592) != 0);
            VectorStream.BatchBuildPackage(resultsGrid, a.TemplateStack.BatchBuildPackage(9596) != 0);
            NetworkScope.BatchBuildPackage(resultsGrid, (BorderStyle)a.TemplateStack.BatchBuildPackage(9600));
            ToolboxCollection.BatchBuildPackage(resultsGrid, (DataGridViewHeaderBorderStyle)a.TemplateStack.BatchBuildPackage(9604));
            RegistryDesigner.BatchBuildPackage(resultsGrid, (DataGridViewColumnHeadersHeightSizeMode)a.TemplateStack.BatchBuildPackage(9608));
            DataGridViewColumnCollection columns = Emulator.BatchBuildPackage(resultsGrid);
            DataGridViewColumn[] newColumns = new DataGridViewColumn[a.TemplateStack.BatchBuildPackage(9612)];
            newColumns[a.TemplateStack.BatchBuildPackage(9616)] = numberColumn;
            newColumns[a.TemplateStack.BatchBuildPackage(9620)] = firstValueColumn;
            newColumns[a.TemplateStack.BatchBuildPackage(9624)] = secondValueColumn;
            newColumns[a.TemplateStack.BatchBuildPackage(9628)] = linkColumn;
            ToolboxConverter.BatchBuildPackage(columns, newColumns);
            PageManager.BatchBuildPackage(resultsGrid, new Point(a.TemplateStack.BatchBuildPackage(9632), a.TemplateStack.BatchBuildPackage(9636)));
            ActivityTable.BatchBuildPackage(resultsGrid, a.TemplateStack.BatchBuildPackage(9640) != 0);
            BuilderInvoker.FindAssistant(resultsGrid, a.ServerFactory.BatchBuildPackage(17948));
            Image.BatchBuildPackage(resultsGrid, (DataGridViewHeaderBorderStyle)a.TemplateStack.BatchBuildPackage(9644));
            BitmapInfo.BatchBuildPackage(resultsGrid, a.TemplateStack.BatchBuildPackage(9648) != 0);
            ContextDesigner.BatchBuildPackage(resultsGrid, (DataGridViewRowHeadersWidthSizeMode)a.TemplateStack.BatchBuildPackage(9652));
            AddinEventArgs.BatchBuildPackage(resultsGrid, (DataGridViewSelectionMode)a.TemplateStack.BatchBuildPackage(9656));
            TemplateEventArgs.BatchBuildPackage(resultsGrid, new Size(a.TemplateStack.BatchBuildPackage(9660), a.TemplateStack.BatchBuildPackage(9664)));
            DockingPane.BatchBuildPackage(resultsGrid, a.TemplateStack.BatchBuildPackage(9668));
            DiskDesigner.BatchBuildPackage(resultsGrid, new DataGridViewCellEventHandler(OnResultsCellContentClick));
            XmlFileProvider.BatchBuildPackage(resultsGrid, new DataGridViewCellMouseEventHandler(OnResultsCellMouseClick));
            PackageEditor.BatchBuildPackage(numberColumn, a.TemplateStack.BatchBuildPackage(9672) != 0);
            ToolbarScope.BatchBuildPackage(numberColumn, a.ServerFactory.BatchBuildPackage(7707));
            DiskType.BatchBuildPackage(numberColumn, a.ServerFactory.BatchBuildPackage(17965));
            PathEditor.BatchBuildPackage(numberColumn, a.TemplateStack.BatchBuildPackage(9676) != 0);
            MenuItemFactory.BatchBuildPackage(numberColumn, (DataGridViewColumnSortMode)a.TemplateStack.BatchBuildPackage(9680));
            PartitionFactory.BatchBuildPackage(numberColumn, a.TemplateStack.BatchBuildPackage(9684));
            PackageEditor.BatchBuildPackage(firstValueColumn, a.TemplateStack.BatchBuildPackage(9688) != 0);
            ToolbarScope.BatchBuildPackage(firstValueColumn, a.ServerFactory.BatchBuildPackage(17980));
            DiskType.BatchBuildPackage(firstValueColumn, a.ServerFactory.BatchBuildPackage(17993));
            PathEditor.BatchBuildPackage(firstValueColumn, a.TemplateStack.BatchBuildPackage(9692) != 0);
            MenuItemFactory.BatchBuildPackage(firstValueColumn, (DataGridViewColumnSortMode)a.TemplateStack.BatchBuildPackage(9696));
            PackageEditor.BatchBuildPackage(secondValueColumn, a.TemplateStack.BatchBuildPackage(9700) != 0);
            ToolbarScope.BatchBuildPackage(secondValueColumn, a.ServerFactory.BatchBuildPackage(18008));
            DiskType.BatchBuildPackage(secondValueColumn, a.ServerFactory.BatchBuildPackage(18029));
            PathEditor.BatchBuildPackage(secondValueColumn, a.TemplateStack.BatchBuildPackage(9704) != 0);
            MenuItemFactory.BatchBuildPackage(secondValueColumn, (DataGridViewColumnSortMode)a.TemplateStack.BatchBuildPackage(9708));
            PackageEditor.BatchBuildPackage(linkColumn, a.TemplateStack.BatchBuildPackage(9712) != 0);
            ToolbarScope.BatchBuildPackage(linkColumn, a.ServerFactory.BatchBuildPackage(7821));
            DiskType.BatchBuildPackage(linkColumn, a.ServerFactory.BatchBuildPackage(7791));
            PathEditor.BatchBuildPackage(linkColumn, a.TemplateStack.BatchBuildPackage(9716) != 0);
            PartitionFactory.BatchBuildPackage(linkColumn, a.TemplateStack.BatchBuildPackage(9720));
            ComponentSet.BatchBuildPackage(searchButton, a.TemplateStack.BatchBuildPackage(9724) != 0);
            PageManager.BatchBuildPackage(searchButton, new Point(a.TemplateStack.BatchBuildPackage(9728), a.TemplateStack.BatchBuildPackage(9732)));
            BuilderInvoker.FindAssistant(searchButton, a.ServerFactory.BatchBuildPackage(18044));
            TemplateEventArgs.BatchBuildPackage(searchButton, new Size(a.TemplateStack.BatchBuildPackage(9736), a.TemplateStack.BatchBuildPackage(9740)));
            DockingPane.BatchBuildPackage(searchButton, a.TemplateStack.BatchBuildPackage(9744));
            MemorySet.BatchBuildPackage(searchButton, a.ServerFactory.BatchBuildPackage(16488));
            SymbolConverter.BatchBuildPackage(hu, searchButton, a.ConditionAttribute.BatchBuildPackage(resources, a.ServerFactory.BatchBuildPackage(18077)));
            DockingPaneLoader.BatchBuildPackage(searchButton, a.TemplateStack.BatchBuildPackage(9748) != 0);
            ActivatorEditor.BatchBuildPackage(searchButton, new EventHandler(OnSearchClick));
            ServerType.BatchBuildPackage(numberLabel, a.TemplateStack.BatchBuildPackage(9752) != 0);
            PageManager.BatchBuildPackage(numberLabel, new Point(a.TemplateStack.BatchBuildPackage(9756), a.TemplateStack.BatchBuildPackage(9760)));
            BuilderInvoker.FindAssistant(numberLabel, a.ServerFactory.BatchBuildPackage(18126));
            TemplateEventArgs.BatchBuildPackage(numberLabel, new Size(a.TemplateStack.BatchBuildPackage(9764), a.TemplateStack.BatchBuildPackage(9768)));
            DockingPane.BatchBuildPackage(numberLabel, a.TemplateStack.BatchBuildPackage(9772));
            MemorySet.BatchBuildPackage(numberLabel, a.ServerFactory.BatchBuildPackage(18141));
            SymbolConverter.BatchBuildPackage(hu, numberLabel, a.ConditionAttribute.BatchBuildPackage(resources, a.ServerFactory.BatchBuildPackage(18224)));
            ContextConverter.BatchBuildPackage(numberTextBox, a.TemplateStack.BatchBuildPackage(9776) != 0);
            PageManager.BatchBuildPackage(numberTextBox, new Point(a.TemplateStack.BatchBuildPackage(9780), a.TemplateStack.BatchBuildPackage(9784)));
            PcitureSettings.BatchBuildPackage(numberTextBox, a.ServerFactory.BatchBuildPackage(17896));
            BuilderInvoker.FindAssistant(numberTextBox, a.ServerFactory.BatchBuildPackage(18255));
            TemplateEventArgs.BatchBuildPackage(numberTextBox, new Size(a.TemplateStack.BatchBuildPackage(9788), a.TemplateStack.BatchBuildPackage(9792)));
            DockingPane.BatchBuildPackage(numberTextBox, a.TemplateStack.BatchBuildPackage(9796));
            SymbolConverter.BatchBuildPackage(hu, numberTextBox, a.ConditionAttribute.BatchBuildPackage(resources, a.ServerFactory.BatchBuildPackage(18274)));
            SolutionInvoker.BatchBuildPackage(numberTextBox, new KeyEventHandler(OnNumberKeyUp));
            PageManager.BatchBuildPackage(ir, new Point(a.TemplateStack.BatchBuildPackage(9800), a.TemplateStack.BatchBuildPackage(9804)));
            BuilderInvoker.FindAssistant(ir, a.ServerFactory.BatchBuildPackage(18309));
            TemplateEventArgs.BatchBuildPackage(ir, new Size(a.TemplateStack.BatchBuildPackage(9808), a.TemplateStack.BatchBuildPackage(9812)));
            DockingPane.BatchBuildPackage(ir, a.TemplateStack.BatchBuildPackage(9816));
            MemorySet.BatchBuildPackage(ir, a.ServerFactory.BatchBuildPackage(8060));
            DockingPaneLoader.BatchBuildPackage(ir, a.TemplateStack.BatchBuildPackage(9820) != 0);
            ActivatorEditor.BatchBuildPackage(ir, new EventHandler(OnApplyResultClick));
            PageManager.BatchBuildPackage(onlineCancelButton, new Point(a.TemplateStack.BatchBuildPackage(9824), a.TemplateStack.BatchBuildPackage(9828)));
            BuilderInvoker.FindAssistant(onlineCancelButton, a.ServerFactory.BatchBuildPackage(18342));
            TemplateEventArgs.BatchBuildPackage(onlineCancelButton, new Size(a.TemplateStack.BatchBuildPackage(9832), a.TemplateStack.BatchBuildPackage(9836)));
            DockingPane.BatchBuildPackage(onlineCancelButton, a.TemplateStack.BatchBuildPackage(9840));
            MemorySet.BatchBuildPackage(onlineCancelButton, a.ServerFactory.BatchBuildPackage(3809));
            DockingPaneLoader.BatchBuildPackage(onlineCancelButton, a.TemplateStack.BatchBuildPackage(9844) != 0);
            ActivatorEditor.BatchBuildPackage(onlineCancelButton, new EventHandler(OnOnlineCancelClick));
            PageManager.BatchBuildPackage(hr, new Point(a.TemplateStack.BatchBuildPackage(9848), a.TemplateStack.BatchBuildPackage(9852)));
            BuilderInvoker.FindAssistant(hr, a.ServerFactory.BatchBuildPackage(18375));
            TemplateEventArgs.BatchBuildPackage(hr, new Size(a.TemplateStack.BatchBuildPackage(9856), a.TemplateStack.BatchBuildPackage(9860)));
            DockingPane.BatchBuildPackage(hr, a.TemplateStack.BatchBuildPackage(9864));
            MemorySet.BatchBuildPackage(hr, a.ServerFactory.BatchBuildPackage(8060));
            DockingPaneLoader.BatchBuildPackage(hr, a.TemplateStack.BatchBuildPackage(9868) != 0);
            ActivatorEditor.BatchBuildPackage(hr, new EventHandler(OnPanelOkClick));
            PageManager.BatchBuildPackage(panelCancelButton, new Point(a.TemplateStack.BatchBuildPackage(9872), a.TemplateStack.BatchBuildPackage(9876)));
            BuilderInvoker.FindAssistant(panelCancelButton, a.ServerFactory.BatchBuildPackage(3794));
            TemplateEventArgs.BatchBuildPackage(panelCancelButton, new Size(a.TemplateStack.BatchBuildPackage(9880), a.TemplateStack.BatchBuildPackage(9884)));
            DockingPane.BatchBuildPackage(panelCancelButton, a.TemplateStack.BatchBuildPackage(9888));
            MemorySet.BatchBuildPackage(panelCancelButton, a.ServerFactory.BatchBuildPackage(3809));
            DockingPaneLoader.BatchBuildPackage(panelCancelButton, a.TemplateStack.BatchBuildPackage(9892) != 0);
            ActivatorEditor.BatchBuildPackage(panelCancelButton, new EventHandler(OnPanelCancelClick));
            DialogDictionary.BatchBuildPackage(hu, a.TemplateStack.BatchBuildPackage(9896));
            NetworkConverter.BatchBuildPackage(hu, a.TemplateStack.BatchBuildPackage(9900));
            ReferenceToken.BatchBuildPackage(hu, a.TemplateStack.BatchBuildPackage(9904));
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(previewGroupBox), im);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(previewGroupBox), previewLabel1);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(previewGroupBox), ik);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(previewGroupBox), previewLabel2);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(previewGroupBox), ih);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(previewGroupBox), ii);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(previewGroupBox), ij);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(previewGroupBox), previewLabel3);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(previewGroupBox), previewLabel4);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(previewGroupBox), previewLabel5);
            PageManager.BatchBuildPackage(previewGroupBox, new Point(a.TemplateStack.BatchBuildPackage(9908), a.TemplateStack.BatchBuildPackage(9912)));
            BuilderInvoker.FindAssistant(previewGroupBox, a.ServerFactory.BatchBuildPackage(18386));
            TemplateEventArgs.BatchBuildPackage(previewGroupBox, new Size(a.TemplateStack.BatchBuildPackage(9916), a.TemplateStack.BatchBuildPackage(9920)));
            DockingPane.BatchBuildPackage(previewGroupBox, a.TemplateStack.BatchBuildPackage(9924));
            ImageResolver.BatchBuildPackage(previewGroupBox, a.TemplateStack.BatchBuildPackage(9928) != 0);
            MemorySet.BatchBuildPackage(previewGroupBox, a.ServerFactory.BatchBuildPackage(18423));
            PageManager.BatchBuildPackage(im, new Point(a.TemplateStack.BatchBuildPackage(9932), a.TemplateStack.BatchBuildPackage(9936)));
            BuilderInvoker.FindAssistant(im, a.ServerFactory.BatchBuildPackage(18470));
            TextFileCollection.BatchBuildPackage(im, a.TemplateStack.BatchBuildPackage(9940) != 0);
            TemplateEventArgs.BatchBuildPackage(im, new Size(a.TemplateStack.BatchBuildPackage(9944), a.TemplateStack.BatchBuildPackage(9948)));
            DockingPane.BatchBuildPackage(im, a.TemplateStack.BatchBuildPackage(9952));
            ServerType.BatchBuildPackage(previewLabel1, a.TemplateStack.BatchBuildPackage(9956) != 0);
            PageManager.BatchBuildPackage(previewLabel1, new Point(a.TemplateStack.BatchBuildPackage(9960), a.TemplateStack.BatchBuildPackage(9964)));
            BuilderInvoker.FindAssistant(previewLabel1, a.ServerFactory.BatchBuildPackage(18497));
            TemplateEventArgs.BatchBuildPackage(previewLabel1, new Size(a.TemplateStack.BatchBuildPackage(9968), a.TemplateStack.BatchBuildPackage(9972)));
            DockingPane.BatchBuildPackage(previewLabel1, a.TemplateStack.BatchBuildPackage(9976));
            MemorySet.BatchBuildPackage(previewLabel1, a.ServerFactory.BatchBuildPackage(18512));
            PageManager.BatchBuildPackage(ik, new Point(a.TemplateStack.BatchBuildPackage(9980), a.TemplateStack.BatchBuildPackage(9984)));
            BuilderInvoker.FindAssistant(ik, a.ServerFactory.BatchBuildPackage(4215));
            TextFileCollection.BatchBuildPackage(ik, a.TemplateStack.BatchBuildPackage(9988) != 0);
            TemplateEventArgs.BatchBuildPackage(ik, new Size(a.TemplateStack.BatchBuildPackage(9992), a.TemplateStack.BatchBuildPackage(9996)));
            DockingPane.BatchBuildPackage(ik, a.TemplateStack.BatchBuildPackage(10000));
            ServerType.BatchBuildPackage(previewLabel2, a.TemplateStack.BatchBuildPackage(10004) != 0);
            PageManager.BatchBuildPackage(previewLabel2, new Point(a.TemplateStack.BatchBuildPackage(10008), a.TemplateStack.BatchBuildPackage(10012)));
            BuilderInvoker.FindAssistant(previewLabel2, a.ServerFactory.BatchBuildPackage(18557));
            TemplateEventArgs.BatchBuildPackage(previewLabel2, new Size(a.TemplateStack.BatchBuildPackage(10016), a.TemplateStack.BatchBuildPackage(10020)));
            DockingPane.BatchBuildPackage(previewLabel2, a.TemplateStack.BatchBuildPackage(10024));
            MemorySet.BatchBuildPackage(previewLabel2, a.ServerFactory.BatchBuildPackage(4194));
            PageManager.BatchBuildPackage(ih, new Point(a.TemplateStack.BatchBuildPackage(10028), a.TemplateStack.BatchBuildPackage(10032)));
            BuilderInvoker.FindAssistant(ih, a.ServerFactory.BatchBuildPackage(18572));
            TextFileCollection.BatchBuildPackage(ih, a.TemplateStack.BatchBuildPackage(10036) != 0);
            TemplateEventArgs.BatchBuildPackage(ih, new Size(a.TemplateStack.BatchBuildPackage(10040), a.TemplateStack.BatchBuildPackage(10044)));
            DockingPane.BatchBuildPackage(ih, a.TemplateStack.BatchBuildPackage(10048));
            PageManager.BatchBuildPackage(ii, new Point(a.TemplateStack.BatchBuildPackage(10052), a.TemplateStack.BatchBuildPackage(10056)));
            BuilderInvoker.FindAssistant(ii, a.ServerFactory.BatchBuildPackage(18593));
            TextFileCollection.BatchBuildPackage(ii, a.TemplateStack.BatchBuildPackage(10060) != 0);
            TemplateEventArgs.BatchBuildPackage(ii, new Size(a.TemplateStack.BatchBuildPackage(10064), a.TemplateStack.BatchBuildPackage(10068)));
            DockingPane.BatchBuildPackage(ii, a.TemplateStack.BatchBuildPackage(10072));
            PageManager.BatchBuildPackage(ij, new Point(a.TemplateStack.BatchBuildPackage(10076), a.TemplateStack.BatchBuildPackage(10080)));
            BuilderInvoker.FindAssistant(ij, a.ServerFactory.BatchBuildPackage(18616));
            TextFileCollection.BatchBuildPackage(ij, a.TemplateStack.BatchBuildPackage(10084) != 0);
            TemplateEventArgs.BatchBuildPackage(ij, new Size(a.TemplateStack.BatchBuildPackage(10088), a.TemplateStack.BatchBuildPackage(10092)));
            DockingPane.BatchBuildPackage(ij, a.TemplateStack.BatchBuildPackage(10096));
            MemorySet.BatchBuildPackage(ij, "");
            ServerType.BatchBuildPackage(previewLabel3, a.TemplateStack.BatchBuildPackage(10100) != 0);
            PageManager.BatchBuildPackage(previewLabel3, new Point(a.TemplateStack.BatchBuildPackage(10104), a.TemplateStack.BatchBuildPackage(10108)));
            BuilderInvoker.FindAssistant(previewLabel3, a.ServerFactory.BatchBuildPackage(18643));
            TemplateEventArgs.BatchBuildPackage(previewLabel3, new Size(a.TemplateStack.BatchBuildPackage(10112), a.TemplateStack.BatchBuildPackage(10116)));
            DockingPane.BatchBuildPackage(previewLabel3, a.TemplateStack.BatchBuildPackage(10120));
            MemorySet.BatchBuildPackage(previewLabel3, a.ServerFactory.BatchBuildPackage(3837));
            ServerType.BatchBuildPackage(previewLabel4, a.TemplateStack.BatchBuildPackage(10124) != 0);
            PageManager.BatchBuildPackage(previewLabel4, new Point(a.TemplateStack.BatchBuildPackage(10128), a.TemplateStack.BatchBuildPackage(10132)));
            BuilderInvoker.FindAssistant(previewLabel4, a.ServerFactory.BatchBuildPackage(4934));
            TemplateEventArgs.BatchBuildPackage(previewLabel4, new Size(a.TemplateStack.BatchBuildPackage(10136), a.TemplateStack.BatchBuildPackage(10140)));
            DockingPane.BatchBuildPackage(previewLabel4, a.TemplateStack.BatchBuildPackage(10144));
            MemorySet.BatchBuildPackage(previewLabel4, a.ServerFactory.BatchBuildPackage(3569));
            ServerType.BatchBuildPackage(previewLabel5, a.TemplateStack.BatchBuildPackage(10148) != 0);
            PageManager.BatchBuildPackage(previewLabel5, new Point(a.TemplateStack.BatchBuildPackage(10152), a.TemplateStack.BatchBuildPackage(10156)));
            BuilderInvoker.FindAssistant(previewLabel5, a.ServerFactory.BatchBuildPackage(18658));
            TemplateEventArgs.BatchBuildPackage(previewLabel5, new Size(a.TemplateStack.BatchBuildPackage(10160), a.TemplateStack.BatchBuildPackage(10164)));
            DockingPane.BatchBuildPackage(previewLabel5, a.TemplateStack.BatchBuildPackage(10168));
            MemorySet.BatchBuildPackage(previewLabel5, a.ServerFactory.BatchBuildPackage(3509));
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumGroupBox), datumNoteLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumGroupBox), datumParamLabel1);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumGroupBox), ia);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumGroupBox), datumParamLabel2);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumGroupBox), ib);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumGroupBox), ic);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumGroupBox), datumParamLabel3);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumGroupBox), id);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumGroupBox), datumParamLabel4);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumGroupBox), ie);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumGroupBox), datumParamLabel5);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(datumGroupBox), ig);
            PageManager.BatchBuildPackage(datumGroupBox, new Point(a.TemplateStack.BatchBuildPackage(10172), a.TemplateStack.BatchBuildPackage(10176)));
            BuilderInvoker.FindAssistant(datumGroupBox, a.ServerFactory.BatchBuildPackage(18673));
            TemplateEventArgs.BatchBuildPackage(datumGroupBox, new Size(a.TemplateStack.BatchBuildPackage(10180), a.TemplateStack.BatchBuildPackage(10184)));
            DockingPane.BatchBuildPackage(datumGroupBox, a.TemplateStack.BatchBuildPackage(10188));
            ImageResolver.BatchBuildPackage(datumGroupBox, a.TemplateStack.BatchBuildPackage(10192) != 0);
            MemorySet.BatchBuildPackage(datumGroupBox, a.ServerFactory.BatchBuildPackage(18706));
            DialogScope.BatchBuildPackage(datumGroupBox, a.TemplateStack.BatchBuildPackage(10196) != 0);
            EmulatorService.FindAssistant(datumGroupBox, new EventHandler(OnDatumGroupVisibleChanged));
            ServerType.BatchBuildPackage(datumNoteLabel, a.TemplateStack.BatchBuildPackage(10200) != 0);
            PageManager.BatchBuildPackage(datumNoteLabel, new Point(a.TemplateStack.BatchBuildPackage(10204), a.TemplateStack.BatchBuildPackage(10208)));
            BuilderInvoker.FindAssistant(datumNoteLabel, a.ServerFactory.BatchBuildPackage(14550));
            TemplateEventArgs.BatchBuildPackage(datumNoteLabel, new Size(a.TemplateStack.BatchBuildPackage(10212), a.TemplateStack.BatchBuildPackage(10216)));
            DockingPane.BatchBuildPackage(datumNoteLabel, a.TemplateStack.BatchBuildPackage(10220));
            MemorySet.BatchBuildPackage(datumNoteLabel, a.ServerFactory.BatchBuildPackage(18767));
            AddinStack.BatchBuildPackage(datumNoteLabel, (ContentAlignment)a.TemplateStack.BatchBuildPackage(10224));
            PageManager.BatchBuildPackage(ia, new Point(a.TemplateStack.BatchBuildPackage(10228), a.TemplateStack.BatchBuildPackage(10232)));
            BuilderInvoker.FindAssistant(ia, a.ServerFactory.BatchBuildPackage(3860));
            TextFileCollection.BatchBuildPackage(ia, a.TemplateStack.BatchBuildPackage(10236) != 0);
            TemplateEventArgs.BatchBuildPackage(ia, new Size(a.TemplateStack.BatchBuildPackage(10240), a.TemplateStack.BatchBuildPackage(10244)));
            DockingPane.BatchBuildPackage(ia, a.TemplateStack.BatchBuildPackage(10248));
            MemorySet.BatchBuildPackage(ia, "");
            PageManager.BatchBuildPackage(ib, new Point(a.TemplateStack.BatchBuildPackage(10252), a.TemplateStack.BatchBuildPackage(10256)));
            BuilderInvoker.FindAssistant(ib, a.ServerFactory.BatchBuildPackage(14660));
            TextFileCollection.BatchBuildPackage(ib, a.TemplateStack.BatchBuildPackage(10260) != 0);
            TemplateEventArgs.BatchBuildPackage(ib, new Size(a.TemplateStack.BatchBuildPackage(10264), a.TemplateStack.BatchBuildPackage(10268)));
            DockingPane.BatchBuildPackage(ib, a.TemplateStack.BatchBuildPackage(10272));
            PageManager.BatchBuildPackage(ic, new Point(a.TemplateStack.BatchBuildPackage(10276), a.TemplateStack.BatchBuildPackage(10280)));
            BuilderInvoker.FindAssistant(ic, a.ServerFactory.BatchBuildPackage(3625));
            TextFileCollection.BatchBuildPackage(ic, a.TemplateStack.BatchBuildPackage(10284) != 0);
            TemplateEventArgs.BatchBuildPackage(ic, new Size(a.TemplateStack.BatchBuildPackage(10288), a.TemplateStack.BatchBuildPackage(10292)));
            DockingPane.BatchBuildPackage(ic, a.TemplateStack.BatchBuildPackage(10296));
            PageManager.BatchBuildPackage(id, new Point(a.TemplateStack.BatchBuildPackage(10300), a.TemplateStack.BatchBuildPackage(10304)));
            BuilderInvoker.FindAssistant(id, a.ServerFactory.BatchBuildPackage(14643));
            TextFileCollection.BatchBuildPackage(id, a.TemplateStack.BatchBuildPackage(10308) != 0);
            TemplateEventArgs.BatchBuildPackage(id, new Size(a.TemplateStack.BatchBuildPackage(10312), a.TemplateStack.BatchBuildPackage(10316)));
            DockingPane.BatchBuildPackage(id, a.TemplateStack.BatchBuildPackage(10320));
            PageManager.BatchBuildPackage(ie, new Point(a.TemplateStack.BatchBuildPackage(10324), a.TemplateStack.BatchBuildPackage(10328)));
            BuilderInvoker.FindAssistant(ie, a.ServerFactory.BatchBuildPackage(14628));
            TextFileCollection.BatchBuildPackage(ie, a.TemplateStack.BatchBuildPackage(10332) != 0);
            TemplateEventArgs.BatchBuildPackage(ie, new Size(a.TemplateStack.BatchBuildPackage(10336), a.TemplateStack.BatchBuildPackage(10340)));
            DockingPane.BatchBuildPackage(ie, a.TemplateStack.BatchBuildPackage(10344));
            PageManager.BatchBuildPackage(ig, new Point(a.TemplateStack.BatchBuildPackage(10348), a.TemplateStack.BatchBuildPackage(10352)));
            BuilderInvoker.FindAssistant(ig, a.ServerFactory.BatchBuildPackage(3610));
            TextFileCollection.BatchBuildPackage(ig, a.TemplateStack.BatchBuildPackage(10356) != 0);
            TemplateEventArgs.BatchBuildPackage(ig, new Size(a.TemplateStack.BatchBuildPackage(10360), a.TemplateStack.BatchBuildPackage(10364)));
            DockingPane.BatchBuildPackage(ig, a.TemplateStack.BatchBuildPackage(10368));
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(buttonPanel), hr);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(buttonPanel), panelCancelButton);
            PageManager.BatchBuildPackage(buttonPanel, new Point(a.TemplateStack.BatchBuildPackage(10372), a.TemplateStack.BatchBuildPackage(10376)));
            BuilderInvoker.FindAssistant(buttonPanel, a.ServerFactory.BatchBuildPackage(11184));
            TemplateEventArgs.BatchBuildPackage(buttonPanel, new Size(a.TemplateStack.BatchBuildPackage(10380), a.TemplateStack.BatchBuildPackage(10384)));
            DockingPane.BatchBuildPackage(buttonPanel, a.TemplateStack.BatchBuildPackage(10388));
            SymbolTable.BatchBuildPackage(searchWorker, a.TemplateStack.BatchBuildPackage(10392) != 0);
            NetworkSite.BatchBuildPackage(searchWorker, a.TemplateStack.BatchBuildPackage(10396) != 0);
            ToolStripItemCollection menuItems = XmlFileOptions.BatchBuildPackage(resultsMenu);
            ToolStripItem[] newItems = new ToolStripItem[a.TemplateStack.BatchBuildPackage(10400)];
            newItems[a.TemplateStack.BatchBuildPackage(10404)] = useNumberMenuItem;
            OutlineTable.BatchBuildPackage(menuItems, newItems);
            BuilderInvoker.FindAssistant(resultsMenu, a.ServerFactory.BatchBuildPackage(18856));
            TemplateEventArgs.BatchBuildPackage(resultsMenu, new Size(a.TemplateStack.BatchBuildPackage(10408), a.TemplateStack.BatchBuildPackage(10412)));
            VectorOptions.BatchBuildPackage(useNumberMenuItem, ResourceSite.BatchBuildPackage());
            FunctionHelper.BatchBuildPackage(useNumberMenuItem, a.ServerFactory.BatchBuildPackage(18899));
            NetworkSettings.BatchBuildPackage(useNumberMenuItem, new Size(a.TemplateStack.BatchBuildPackage(10416), a.TemplateStack.BatchBuildPackage(10420)));
            ToolbarType.BatchBuildPackage(useNumberMenuItem, a.ServerFactory.BatchBuildPackage(16488));
            ViewSerializer.BatchBuildPackage(useNumberMenuItem, new EventHandler(OnUseNumberClick));
            ResourceSettings.BatchBuildPackage(this, new SizeF(a.TemplateStack.aci(10424), a.TemplateStack.aci(10428)));
            ActivatorScope.BatchBuildPackage(this, (AutoScaleMode)a.TemplateStack.BatchBuildPackage(10432));
            ServerType.BatchBuildPackage(this, a.TemplateStack.BatchBuildPackage(10436) != 0);
            PluginProvider.BatchBuildPackage(this, (AutoSizeMode)a.TemplateStack.BatchBuildPackage(10440));
            DirectoryLayout.BatchBuildPackage(this, new Size(a.TemplateStack.BatchBuildPackage(10444), a.TemplateStack.BatchBuildPackage(10448)));
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), buttonPanel);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), datumGroupBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), previewGroupBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), hq);
            SolutionInfo.BatchBuildPackage(this, (FormBorderStyle)a.TemplateStack.BatchBuildPackage(10452));
            ProjectService.BatchBuildPackage(this, a.TemplateStack.BatchBuildPackage(10456) != 0);
            BuilderInvoker.BatchBuildPackage(this, a.ServerFactory.BatchBuildPackage(18950));
            Component.BatchBuildPackage(this, a.TemplateStack.BatchBuildPackage(10460) != 0);
            SymbolList.BatchBuildPackage(this, (FormStartPosition)a.TemplateStack.BatchBuildPackage(10464));
            MemorySet.BatchBuildPackage(this, a.ServerFactory.BatchBuildPackage(18987));
            PageSite.BatchBuildPackage(this, new EventHandler(OnFormLoad));
            EmulatorService.BatchBuildPackage(this, new EventHandler(OnVisibleChanged));
            ControlEventArgs.FindAssistant(hq, a.TemplateStack.BatchBuildPackage(10468) != 0);
            ControlEventArgs.FindAssistant(systemTabPage, a.TemplateStack.BatchBuildPackage(10472) != 0);
            ControlEventArgs.FindAssistant(systemPanel, a.TemplateStack.BatchBuildPackage(10476) != 0);
            PathLoader.FindAssistant(systemPanel);
            ControlEventArgs.FindAssistant(zoneSearchGroupBox, a.TemplateStack.BatchBuildPackage(10480) != 0);
            PathLoader.FindAssistant(zoneSearchGroupBox);
            ControlEventArgs.FindAssistant(datumTabPage, a.TemplateStack.BatchBuildPackage(10484) != 0);
            ControlEventArgs.FindAssistant(datumPanel, a.TemplateStack.BatchBuildPackage(10488) != 0);
            PathLoader.FindAssistant(datumPanel);
            ControlEventArgs.FindAssistant(onlineTabPage, a.TemplateStack.BatchBuildPackage(10492) != 0);
            PathLoader.FindAssistant(onlineTabPage);
            ControlEventArgs.FindAssistant(currentSystemPanel, a.TemplateStack.BatchBuildPackage(10496) != 0);
            PathLoader.FindAssistant(currentSystemPanel);
            DeploymentSerializer.BatchBuildPackage(resultsGrid);
            ControlEventArgs.FindAssistant(previewGroupBox, a.TemplateStack.BatchBuildPackage(10500) != 0);
            PathLoader.FindAssistant(previewGroupBox);
            ControlEventArgs.FindAssistant(datumGroupBox, a.TemplateStack.BatchBuildPackage(10504) != 0);
            PathLoader.FindAssistant(datumGroupBox);
            ControlEventArgs.FindAssistant(buttonPanel, a.TemplateStack.BatchBuildPackage(10508) != 0);
            ControlEventArgs.FindAssistant(resultsMenu, a.TemplateStack.BatchBuildPackage(10512) != 0);
            ControlEventArgs.BatchBuildPackage(this, a.TemplateStack.BatchBuildPackage(10516) != 0);
        }
    }
}
