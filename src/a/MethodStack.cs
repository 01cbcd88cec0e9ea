/*
 * Implements a Windows Forms window that collects files into the list box us and turns XML nodes
 * and node text into point and contour objects. The constructor fills two combo boxes with the
 * same strings, binds two background workers to overloaded handlers, and calls BuildDevice once to
 * set the starting state. FindAssistant adds files from a chosen folder without duplicates, then
 * calls the parameterless BatchBuildPackage, which sets button states from the list's item count
 * when tab so is selected. The XmlDocument overload walks three groups of nodes and reuses the
 * XmlNode overload to read each point, while aee builds points from regex matches over a node's
 * text.
 */
using netDxf;
using netDxf.Entities;
using System;
using System.ComponentModel;

namespace a {
    internal partial class MethodStack : System.Windows.Forms.Form {
        internal const int dataInitialized = 7;
        internal const int filterHeader = 1;
        internal const int container = 0;
        /// <summary>
        /// Static, so one DockingPaneScope value is shared by every MethodStack instance.
        /// </summary>
        internal static DockingPaneScope qm;
        private string qo = "";
        private bool qq;
        private bool qr;
        private System.Collections.Generic.Dictionary<string, int> qs = new System.Collections.Generic.Dictionary<string, int>();
        private System.Collections.Generic.Dictionary<string, int> qt = new System.Collections.Generic.Dictionary<string, int>();
        private NetworkDesigner qu;
        private NetworkDesigner qv;
        private DockingPaneScope qw;
        private DockingPaneScope qx;
        private int optionsHeader;
        private int variableLength;
        private XmlFile qz;
        internal PackageSerializer ra;
        internal PackageSerializer rb;
        private System.Collections.Generic.List<string> rc = new System.Collections.Generic.List<string>();
        private string rd = "";
        /// <summary>
        /// This initializer and the similar ones below run for each new instance before the
        /// constructor body, so these fields' starting values come from TemplateStack and
        /// ServerFactory lookups, not from literals here.
        /// </summary>
        private bool re = TemplateStack.BatchBuildPackage(27016) != 0;
        private System.Collections.Generic.Dictionary<string, object> rg = new System.Collections.Generic.Dictionary<string, object>();
        private string rh = "";
        private string rj = ServerFactory.BatchBuildPackage(23323);
        private bool rk;
        private int syncObjectEnabled = TemplateStack.BatchBuildPackage(27020);
        private string rl = ServerFactory.BatchBuildPackage(23323);
        private bool rm;
        private int captionDisposed = TemplateStack.BatchBuildPackage(27024);
        private int filterID;
        private string rn = ServerFactory.BatchBuildPackage(23323);
        private bool ro;
        private int categoryID = TemplateStack.BatchBuildPackage(27028);
        private string rp = ServerFactory.BatchBuildPackage(23323);
        private bool rq;
        private int lockCache = TemplateStack.BatchBuildPackage(27032);
        private System.ComponentModel.IContainer rr;
        private System.Windows.Forms.ToolStripMenuItem rs;
        private System.Windows.Forms.ToolStripMenuItem rt;
        private System.Windows.Forms.ToolStripMenuItem ru;
        private System.Windows.Forms.ToolStripMenuItem rv;
        private System.Windows.Forms.ToolStripMenuItem rw;
        private System.Windows.Forms.Button rx;
        private System.Windows.Forms.Button ry;
        private System.Windows.Forms.Label rz;
        private System.Windows.Forms.Label sa;
        private System.Windows.Forms.TextBox sb;
        private System.Windows.Forms.TextBox sc;
        private System.Windows.Forms.TextBox sd;
        private System.Windows.Forms.Label se;
        private System.Windows.Forms.Label sf;
        private System.Windows.Forms.Label sg;
        private System.Windows.Forms.Label sh;
        private System.Windows.Forms.TextBox si;
        private System.Windows.Forms.TextBox sj;
        private System.Windows.Forms.TextBox sk;
        private System.Windows.Forms.Button sl;
        private System.Windows.Forms.Button sm;
        private System.Windows.Forms.Panel sn;
        private System.Windows.Forms.TabPage so;
        private System.Windows.Forms.TabPage sp;
        private System.Windows.Forms.FolderBrowserDialog sq;
        private System.Windows.Forms.OpenFileDialog sr;
        /// <summary>
        /// Tooltip whose text for us is kept in step with the hovered item by the MouseEventArgs
        /// overload.
        /// </summary>
        internal System.Windows.Forms.ToolTip ss;
        private System.Windows.Forms.GroupBox st;
        private System.Windows.Forms.ListBox su;
        private System.Windows.Forms.ComboBox sv;
        private System.Windows.Forms.Label sw;
        /// <summary>
        /// The constructor binds this worker's DoWork, RunWorkerCompleted and ProgressChanged
        /// events to the FindAssistant overloads with the matching delegate signatures.
        /// </summary>
        private System.ComponentModel.BackgroundWorker sx;
        private System.Windows.Forms.ContextMenuStrip sy;
        private System.Windows.Forms.ToolStripMenuItem sz;
        private System.Windows.Forms.ToolStripSeparator ta;
        private System.Windows.Forms.ToolStripMenuItem tb;
        private System.Windows.Forms.ToolStripMenuItem tc;
        private System.Windows.Forms.ToolStripSeparator td;
        private System.Windows.Forms.ToolStripMenuItem te;
        private System.Windows.Forms.ToolStripMenuItem tf;
        private System.Windows.Forms.ToolStripMenuItem tg;
        private System.Windows.Forms.Button th;
        private System.Windows.Forms.ToolStripMenuItem lineHeader;
        internal System.Windows.Forms.ToolTip ti;
        private System.Windows.Forms.ToolStripMenuItem nodeInstance;
        private System.Windows.Forms.ToolStripMenuItem managerAvailable;
        private System.Windows.Forms.ToolStripMenuItem variableCollection;
        internal System.Windows.Forms.ProgressBar tj;
        internal System.Windows.Forms.Label tk;
        internal System.Windows.Forms.MenuStrip tl;
        internal System.Windows.Forms.GroupBox tm;
        internal System.Windows.Forms.GroupBox tn;
        internal System.Windows.Forms.TabControl to;
        internal System.Windows.Forms.Button tp;
        internal System.Windows.Forms.Button tq;
        private System.Windows.Forms.ToolStripMenuItem keywordsPosition;
        private System.Windows.Forms.ToolStripMenuItem pathID;
        private System.Windows.Forms.Panel tr;
        private System.Windows.Forms.CheckBox ts;
        private System.Windows.Forms.CheckBox tt;
        private System.Windows.Forms.CheckBox tu;
        private System.Windows.Forms.CheckBox tv;
        private System.Windows.Forms.Panel tw;
        private System.Windows.Forms.ToolStripMenuItem containerInstance;
        private System.Windows.Forms.Label tx;
        private System.Windows.Forms.Label ty;
        /// <summary>
        /// The constructor binds this worker's DoWork, RunWorkerCompleted and ProgressChanged
        /// events to the BatchBuildPackage overloads with the matching delegate signatures.
        /// </summary>
        private System.ComponentModel.BackgroundWorker tz;
        private System.Windows.Forms.TabPage ua;
        private System.Windows.Forms.GroupBox ub;
        private System.Windows.Forms.Panel uc;
        private System.Windows.Forms.CheckBox ud;
        private System.Windows.Forms.CheckBox ue;
        private System.Windows.Forms.CheckBox uf;
        private System.Windows.Forms.CheckBox ug;
        private System.Windows.Forms.Label uh;
        private System.Windows.Forms.ComboBox ui;
        private System.Windows.Forms.ListBox uj;
        private System.Windows.Forms.ContextMenuStrip uk;
        private System.Windows.Forms.ToolStripMenuItem lockHeader;
        private System.Windows.Forms.ToolStripSeparator ul;
        private System.Windows.Forms.ToolStripMenuItem urlCache;
        private System.Windows.Forms.ToolStripMenuItem versionSet;
        private System.Windows.Forms.ToolStripSeparator um;
        private System.Windows.Forms.ToolStripMenuItem colorHeader;
        private System.Windows.Forms.ToolStripMenuItem wrapperMap;
        internal System.Windows.Forms.Label un;
        internal System.Windows.Forms.Button uo;
        internal System.Windows.Forms.ProgressBar up;
        internal System.Windows.Forms.Button uq;
        private System.Windows.Forms.Label ur;
        /// <summary>
        /// List of file paths: FindAssistant appends to it, the hover handler reads its items, and
        /// the parameterless BatchBuildPackage sets button states from its count.
        /// </summary>
        private System.Windows.Forms.ListBox us;
        private System.Windows.Forms.Button ut;
        private System.Windows.Forms.Button uu;
        private System.Windows.Forms.Button uv;
        private System.Windows.Forms.Button uw;
        private System.Windows.Forms.GroupBox ux;
        private System.Windows.Forms.Panel uy;
        private System.Windows.Forms.GroupBox uz;
        private System.Windows.Forms.Label va;
        private System.Windows.Forms.Button vb;
        private System.Windows.Forms.Label vc;
        private System.Windows.Forms.FolderBrowserDialog vd;
        private System.Windows.Forms.Label ve;
        private System.Windows.Forms.TextBox vf;
        private System.Windows.Forms.RichTextBox vg;
        private System.Windows.Forms.CheckBox vh;
        private System.Windows.Forms.CheckBox vi;
        private System.Windows.Forms.CheckBox vj;
        private System.Windows.Forms.CheckBox vk;
        private System.Windows.Forms.CheckBox vl;
        private System.Windows.Forms.ToolStripMenuItem syncObjectAvailable;
        private System.Windows.Forms.Button vm;
        private System.Windows.Forms.Button vn;
        private System.Windows.Forms.ContextMenuStrip vo;
        private System.Windows.Forms.ToolStripMenuItem dataCollection;
        private System.Windows.Forms.Button vp;
        private System.Windows.Forms.Button vq;
        private System.Windows.Forms.ContextMenuStrip vr;
        private System.Windows.Forms.ToolStripMenuItem windowHeader;
        internal System.Windows.Forms.Label vs;
        private System.Windows.Forms.TabPage vt;
        private System.Windows.Forms.RichTextBox vu;
        private System.Windows.Forms.Label vv;
        private System.Windows.Forms.Button vw;
        private System.Windows.Forms.RichTextBox vx;
        private System.Windows.Forms.RichTextBox vy;

        /// <summary>
        /// The static fields below are set once at type initialization, before any instance is
        /// built; qn's length comes from a table lookup.
        /// </summary>
        internal static bool[] qn = new bool[TemplateStack.BatchBuildPackage(27096)];
        internal static System.Collections.Generic.List<string> qp = ControlLayout.BatchBuildPackage();
        private static XmlFile qy = null;
        internal static string rf = ServerFactory.BatchBuildPackage(32448);
        internal static int nameEnabled = TemplateStack.BatchBuildPackage(27100);
        internal static string ri = "";

        /// <summary>
        /// InsertSymbol runs first, because every later step works on controls such as sv, ui, sx,
        /// tz, vg and va.
        /// </summary>
        internal MethodStack() {
            InsertSymbol();
            ActionSerializer.BatchBuildPackage(this, Pciture.BatchBuildPackage());
            // sv and then ui each get an object array whose four assigned slots hold the same four
            // ServerFactory strings, so the two combo boxes offer identical choices.
            System.Windows.Forms.ComboBox.ObjectCollection firstItems = MenuItemSerializer.BatchBuildPackage(sv);
            object[] firstValues = new object[TemplateStack.BatchBuildPackage(27036)];
            firstValues[TemplateStack.BatchBuildPackage(27040)] = ServerFactory.BatchBuildPackage(40135);
            firstValues[TemplateStack.BatchBuildPackage(27044)] = ServerFactory.BatchBuildPackage(40146);
            firstValues[TemplateStack.BatchBuildPackage(27048)] = ServerFactory.BatchBuildPackage(40157);
            firstValues[TemplateStack.BatchBuildPackage(27052)] = ServerFactory.BatchBuildPackage(40168);
            ConfigManager.BatchBuildPackage(firstItems, firstValues);
            // This call on sv comes only after its items have been added.
            DirectoryDesigner.BatchBuildPackage(sv, TemplateStack.BatchBuildPackage(27056));
            System.Windows.Forms.ComboBox.ObjectCollection secondItems = MenuItemSerializer.BatchBuildPackage(ui);
            object[] secondValues = new object[TemplateStack.BatchBuildPackage(27060)];
            secondValues[TemplateStack.BatchBuildPackage(27064)] = ServerFactory.BatchBuildPackage(40135);
            secondValues[TemplateStack.BatchBuildPackage(27068)] = ServerFactory.BatchBuildPackage(40146);
            secondValues[TemplateStack.BatchBuildPackage(27072)] = ServerFactory.BatchBuildPackage(40157);
            secondValues[TemplateStack.BatchBuildPackage(27076)] = ServerFactory.BatchBuildPackage(40168);
            ConfigManager.BatchBuildPackage(secondItems, secondValues);
            DirectoryDesigner.BatchBuildPackage(ui, TemplateStack.BatchBuildPackage(27080));
            AssistantResolver.BatchBuildPackage(sx, new System.ComponentModel.DoWorkEventHandler(this.FindAssistant));
            OutlineToken.BatchBuildPackage(sx, new System.ComponentModel.RunWorkerCompletedEventHandler(this.FindAssistant));
            PcitureSite.BatchBuildPackage(sx, new System.ComponentModel.ProgressChangedEventHandler(this.FindAssistant));
            // A boolean from the table is applied to each worker before any run can start.
            SymbolTable.BatchBuildPackage(sx, TemplateStack.BatchBuildPackage(27084) != 0);
            AssistantResolver.BatchBuildPackage(tz, new System.ComponentModel.DoWorkEventHandler(this.BatchBuildPackage));
            OutlineToken.BatchBuildPackage(tz, new System.ComponentModel.RunWorkerCompletedEventHandler(this.BatchBuildPackage));
            PcitureSite.BatchBuildPackage(tz, new System.ComponentModel.ProgressChangedEventHandler(this.BatchBuildPackage));
            SymbolTable.BatchBuildPackage(tz, TemplateStack.BatchBuildPackage(27088) != 0);
            // vg is given an empty string through MemorySet before BuildDevice runs.
            MemorySet.BatchBuildPackage(vg, "");
            // BuildDevice has an event-handler shape but is called directly here, with a new
            // object as sender and empty EventArgs, to set the starting state without a real
            // event.
            BuildDevice(new object(), new System.EventArgs());
            // va shows a path that FormConverter builds from a special folder, picked by casting a
            // table value to Environment.SpecialFolder, and a ServerFactory string; FindAssistant
            // joins that same string onto the folder it searches.
            MemorySet.BatchBuildPackage(va, FormConverter.BatchBuildPackage(FileSettings.BatchBuildPackage((System.Environment.SpecialFolder)TemplateStack.BatchBuildPackage(27092)), ServerFactory.BatchBuildPackage(24440)));
        }
        /// <summary>
        /// Keeps the tooltip for us showing the full text of the item under the mouse, and clears
        /// it when the mouse is over no item.
        /// </summary>
        private void BatchBuildPackage(System.Windows.Forms.MouseEventArgs e) {
            int index = ActivatorAttribute.BatchBuildPackage(us, AssemblyHelper.BatchBuildPackage(e));
            // The index counts only when it lies between the table's lower bound and the item
            // count; any other value falls through to clearing the tooltip.
            if (index >= TemplateStack.BatchBuildPackage(18760)) {
                if (index < FileLoader.BatchBuildPackage(TreeNodeService.BatchBuildPackage(us))) {
                    string path = QueueEditor.BatchBuildPackage(DirectoryContext.BatchBuildPackage(TreeNodeService.BatchBuildPackage(us), index));
                    // The tooltip is set only when StubInvoker's comparison of the item text with
                    // the tooltip's current text for us passes, so moving within one item does not
                    // set the same text again.
                    if (StubInvoker.BatchBuildPackage(path, DirectorySite.BatchBuildPackage(ss, us))) {
                        SymbolConverter.BatchBuildPackage(ss, us, path);
                    }
                    // Returning here skips the clearing below, even when the text was already
                    // shown and nothing was set.
                    return;
                }
            }
            SymbolConverter.BatchBuildPackage(ss, us, "");
        }
        /// <summary>
        /// Refreshes control state after the file list changes; only tab so is handled here, and
        /// every other tab goes to BuildDevice.
        /// </summary>
        private void BatchBuildPackage() {
            if (CommandConverter.BatchBuildPackage(to) == so) {
                // When the item count reaches the table's threshold, uw, uv and tp get one set of
                // boolean states; below it they get the other set.
                if (FileLoader.BatchBuildPackage(TreeNodeService.BatchBuildPackage(us)) >= TemplateStack.BatchBuildPackage(18764)) {
                    ComponentSet.BatchBuildPackage(uw, TemplateStack.BatchBuildPackage(18768) != 0);
                    // In this branch uv is changed only when ActionType(us) differs from a table
                    // value; otherwise it keeps its current state.
                    if (ActionType.BatchBuildPackage(us) != TemplateStack.BatchBuildPackage(18772)) {
                        ComponentSet.BatchBuildPackage(uv, TemplateStack.BatchBuildPackage(18776) != 0);
                    }
                    ComponentSet.BatchBuildPackage(tp, TemplateStack.BatchBuildPackage(18780) != 0);
                } else {
                    ComponentSet.BatchBuildPackage(uw, TemplateStack.BatchBuildPackage(18784) != 0);
                    ComponentSet.BatchBuildPackage(uv, TemplateStack.BatchBuildPackage(18788) != 0);
                    ComponentSet.BatchBuildPackage(tp, TemplateStack.BatchBuildPackage(18792) != 0);
                }
            } else {
                // On any other tab, BuildDevice is called with the sender and arguments that
                // AddinResolver and StubProvider return.
                BuildDevice(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
            }
        }
        /// <summary>
        /// Lets the user pick a folder, adds its matching files to us, and ends with the state
        /// refresh.
        /// </summary>
        private void FindAssistant() {
            PathStream.BatchBuildPackage(sq, "");
            AddinContext.BatchBuildPackage(sq, ServerFactory.BatchBuildPackage(25484));
            // The dialog result, cast to int, is compared with a table value; any other result
            // skips the import but still reaches the refresh at the end.
            if ((int)Window.BatchBuildPackage(sq) == TemplateStack.BatchBuildPackage(18796)) {
                string folder = PathManager.BatchBuildPackage(sq);
                if (StubInvoker.BatchBuildPackage(folder, "")) {
                    // Files are listed in the chosen folder joined with the same ServerFactory
                    // suffix used for va, using a pattern string; aep then filters them by
                    // extension, whatever the pattern matched.
                    string[] allFiles = OutlineOptions.BatchBuildPackage(FormConverter.BatchBuildPackage(folder, ServerFactory.BatchBuildPackage(24440)), ServerFactory.BatchBuildPackage(25660));
                    string[] files = System.Linq.Enumerable.ToArray<string>(System.Linq.Enumerable.Where<string>(allFiles, aep));
                    for (int i = TemplateStack.BatchBuildPackage(18800); i < files.Length; i += TemplateStack.BatchBuildPackage(18804)) {
                        string file = files[i];
                        // ToolbarDesigner checks the items for the path first, so picking the same
                        // folder twice adds nothing new.
                        if (!ToolbarDesigner.BatchBuildPackage(TreeNodeService.BatchBuildPackage(us), file)) {
                            ConnectionSite.BatchBuildPackage(TreeNodeService.BatchBuildPackage(us), file);
                        }
                    }
                }
            }
            // The refresh runs on every path through the method, including a cancelled dialog or
            // an empty folder string.
            this.BatchBuildPackage();
        }
        /// <summary>
        /// Filter of the add-folder search: the files whose extension the converter reads (GPX,
        /// KML, text and DXF), in any letter case.
        /// </summary>
        private static bool aep(string path) {
            // ToLowerInvariant ignores the current culture; for example "route.KML" gives ".kml"
            // and passes, while "README" has an empty extension and fails.
            string extension = System.IO.Path.GetExtension(path).ToLowerInvariant();
            return extension == ".gpx" || extension == ".kml" || extension == ".txt" || extension == ".dxf";
        }
        /// <summary>
        /// Builds a display string for a designer and scope within a file, with an optional prefix
        /// taken from the function.
        /// </summary>
        private string BatchBuildPackage(FunctionToken function, NetworkDesigner designer, DockingPaneScope scope, XmlFile file) {
            // Only designer is checked for null; with a null designer the result is empty and the
            // other arguments are never read.
            if (designer == null) {
                return "";
            }
            string scopeName = scope.filterHeader;
            // When ViewInfo's test of filterHeader against the empty string holds, the scope's
            // dataInitialized value is used as its name.
            if (ViewInfo.BatchBuildPackage(
                scopeName, "")) {
                scopeName = scope.dataInitialized;
            }
            string text = "";
            // With no function the prefix stays empty; otherwise ServerResolver joins
            // function.filterHeader between two constants.
            if (function != null) {
                text =
                    ServerResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(25667), function.filterHeader,
                    ServerFactory.BatchBuildPackage(10391));
            }
            string prefix = text;
            // Seven slots are filled at table indices and joined by BookmarkDictionary, in this
            // order: prefix, constant, designer name, constant, scope name, constant, file's
            // dataInitialized.
            string[] parts = new string[TemplateStack.BatchBuildPackage(18808)];
            parts[TemplateStack.BatchBuildPackage(18812)] = prefix;
            parts[TemplateStack.BatchBuildPackage(18816)] = ServerFactory.BatchBuildPackage(5322);
            parts[TemplateStack.BatchBuildPackage(18820)] = designer.filterHeader;
            parts[TemplateStack.BatchBuildPackage(18824)] = ServerFactory.BatchBuildPackage(5361);
            parts[TemplateStack.BatchBuildPackage(18828)] = scopeName;
            parts[TemplateStack.BatchBuildPackage(18832)] = ServerFactory.BatchBuildPackage(25684);
            // file is read without a null check, so callers must pass a non-null file, and a
            // non-null scope, whenever designer is set.
            parts[TemplateStack.BatchBuildPackage(18836)] = file.dataInitialized;
            text = BookmarkDictionary.BatchBuildPackage(parts);
            return text;
        }
        /// <summary>
        /// Reads one point from up to four named child nodes; a missing child leaves that field at
        /// the LineLoader default.
        /// </summary>
        private LineLoader BatchBuildPackage(System.Xml.XmlNode node) {
            LineLoader point = new LineLoader();
            System.Xml.XmlNode child =
                NetworkEventArgs.BatchBuildPackage(node, ServerFactory.BatchBuildPackage(25713));
            if (child != null) {
                // dataInitialized and filterHeader read the child through DialogSerializer and
                // parse it with BitmapAttribute.aff.
                point.dataInitialized = BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(child));
            }
            child = NetworkEventArgs.BatchBuildPackage(node, ServerFactory.BatchBuildPackage(25726));
            if (
                child != null) {
                point.filterHeader = BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(child));
            }
            child =
                NetworkEventArgs.BatchBuildPackage(node, ServerFactory.BatchBuildPackage(25739));
            if (child != null) {
                // container also goes through aff, but it reads the child through FileSerializer,
                // unlike the two fields above.
                point.container =
                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(child));
            }
            // zq keeps the raw FileSerializer string of the child found with the same key the
            // document parser uses for names.
            child = NetworkEventArgs.BatchBuildPackage(node, ServerFactory.BatchBuildPackage(25750));
            if (child != null) {
                point.zq = FileSerializer.BatchBuildPackage(child);
            }
            return point;
        }
        /// <summary>
        /// Parses a document into contours for the result and standalone points into forms; forms
        /// is replaced, not appended to.
        /// </summary>
        private System.Collections.Generic.List<BuilderStream> BatchBuildPackage(System.Xml.XmlDocument document, ref System.Collections.Generic.List<LineLoader> forms) {
            // When the root's PageToken value passes StubInvoker's empty-string check,
            // MenuAttribute receives the document's MenuItemService result, that value and an
            // empty string, and MethodHelper applies the outcome to the document; any exception is
            // swallowed and parsing goes on with the document as it stands.
            try {
                if (OptionsLoader.BatchBuildPackage(document) != null) {
                    if (StubInvoker.BatchBuildPackage(PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(document)), "")) {
                        MethodHelper.BatchBuildPackage(document, MenuAttribute.BatchBuildPackage(MenuItemService.BatchBuildPackage(document), PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(document)), ""));
                    }
                }
            } catch {
            }
            // With no root the method returns an empty list before forms is assigned, so the
            // caller's list keeps its earlier value.
            if (OptionsLoader.BatchBuildPackage(document) == null) {
                return TreeNodeAttribute.BatchBuildPackage();
            }
            System.Collections.Generic.List<BuilderStream> result = TreeNodeAttribute.BatchBuildPackage();
            forms = FunctionService.BatchBuildPackage();
            System.Xml.XmlNode root = OptionsLoader.BatchBuildPackage(document);
            System.Xml.XmlNode nameNode;
            // Nodes without a name child are skipped, and so are those whose name DeviceToken
            // matches against a constant; each other node becomes one point in forms.
            foreach (System.Xml.XmlNode formNode in NetworkOptions.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(25763))) {
                nameNode = NetworkEventArgs.BatchBuildPackage(formNode, ServerFactory.BatchBuildPackage(25750));
                if (nameNode != null) {
                    if (!DeviceToken.BatchBuildPackage(FileSerializer.BatchBuildPackage(nameNode), ServerFactory.BatchBuildPackage(25774))) {
                        LineLoader form = this.BatchBuildPackage(formNode);
                        ConnectionAttribute.BatchBuildPackage(forms, form);
                    }
                }
            }
            // Each node of this first kind gives a contour with exactly one point list, built from
            // all of its point children.
            foreach (System.Xml.XmlNode contourNode in NetworkOptions.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(25781))) {
                BuilderStream contour = new BuilderStream();
                DatabaseLayout points = new DatabaseLayout();
                nameNode = NetworkEventArgs.BatchBuildPackage(contourNode, ServerFactory.BatchBuildPackage(25750));
                if (nameNode != null) {
                    contour.zv = FileSerializer.BatchBuildPackage(nameNode);
                }
                foreach (System.Xml.XmlNode pointNode in NetworkOptions.BatchBuildPackage(contourNode, ServerFactory.BatchBuildPackage(25792))) {
                    LineLoader point = this.BatchBuildPackage(pointNode);
                    ConnectionAttribute.BatchBuildPackage(points.dataInitialized, point);
                }
                // Even a contour with no point children gets its empty list added, and the contour
                // is still added to the result.
                PcitureAttribute.BatchBuildPackage(contour.zy, points);
                DiskCollection.BatchBuildPackage(result, contour);
            }
            // Each node of this second kind gives one point list per ring child, so one contour
            // can hold several lists.
            foreach (System.Xml.XmlNode contourNode in NetworkOptions.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(25807))) {
                BuilderStream contour = new BuilderStream();
                nameNode = NetworkEventArgs.BatchBuildPackage(contourNode, ServerFactory.BatchBuildPackage(25750));
                if (nameNode != null) {
                    contour.zv = FileSerializer.BatchBuildPackage(nameNode);
                }
                foreach (System.Xml.XmlNode ringNode in NetworkOptions.BatchBuildPackage(contourNode, ServerFactory.BatchBuildPackage(25818))) {
                    DatabaseLayout points = new DatabaseLayout();
                    foreach (System.Xml.XmlNode pointNode in NetworkOptions.BatchBuildPackage(ringNode, ServerFactory.BatchBuildPackage(25835))) {
                        LineLoader point = this.BatchBuildPackage(pointNode);
                        ConnectionAttribute.BatchBuildPackage(points.dataInitialized, point);
                    }
                    PcitureAttribute.BatchBuildPackage(contour.zy, points);
                }
                // All first-kind contours come before all second-kind ones in the result, whatever
                // their order in the document.
                DiskCollection.BatchBuildPackage(result, contour);
            }
            return result;
        }
        /// <summary>
        /// Builds points from a node's text by matching it with a regex and reading the matches in
        /// fixed-size groups.
        /// </summary>
        private System.Collections.Generic.List<LineLoader> aee(System.Xml.XmlNode node) {
            string text = FileSerializer.BatchBuildPackage(node);
            System.Text.RegularExpressions.Regex regex = GroupFactory.BatchBuildPackage(ServerFactory.BatchBuildPackage(25850),
                (System.Text.RegularExpressions.RegexOptions)TemplateStack.BatchBuildPackage(18840));
            System.Text.RegularExpressions.MatchCollection matches =
                WindowAttribute.BatchBuildPackage(regex, text);
            System.Collections.Generic.List<LineLoader> points = FunctionService.BatchBuildPackage();
            int index = TemplateStack.BatchBuildPackage(18844);
            // The loop count is the match count divided by a table value using integer division,
            // so matches beyond the last whole group give no point.
            while (index < LineDesigner.BatchBuildPackage(matches) / TemplateStack.BatchBuildPackage(18892)) {
                LineLoader
                    point = new LineLoader();
                // Each field reads the match at an offset from the multiple of index for this
                // group and is set only when OptionsList accepts the match text; a rejected match
                // leaves that field at its default.
                if (OptionsList.BatchBuildPackage(LineToken.BatchBuildPackage(PathResolver.BatchBuildPackage(matches, TemplateStack.BatchBuildPackage(18848) * index + TemplateStack.BatchBuildPackage(18852))))) {
                    point.dataInitialized = BitmapAttribute.aff(LineToken.BatchBuildPackage(PathResolver.BatchBuildPackage(matches, TemplateStack.BatchBuildPackage(18856) * index + TemplateStack.BatchBuildPackage(18860))));
                }
                if (OptionsList.BatchBuildPackage(LineToken.BatchBuildPackage(PathResolver.BatchBuildPackage(matches, TemplateStack.BatchBuildPackage(18864) * index)))) {
                    point.filterHeader = BitmapAttribute.aff(LineToken.BatchBuildPackage(PathResolver.BatchBuildPackage(matches, TemplateStack.BatchBuildPackage(18868) * index)));
                }
                if (OptionsList.BatchBuildPackage(LineToken.BatchBuildPackage(PathResolver.BatchBuildPackage(matches, TemplateStack.BatchBuildPackage(18872) * index + TemplateStack.BatchBuildPackage(18876))))) {
                    point.container = BitmapAttribute.aff(LineToken.BatchBuildPackage(PathResolver.BatchBuildPackage(matches, TemplateStack.BatchBuildPackage(18880) * index + TemplateStack.BatchBuildPackage(18884))));
                }
                // The point is added even when no field was set, so each group gives exactly one
                // point.
                ConnectionAttribute.BatchBuildPackage(points, point);
                index += TemplateStack.BatchBuildPackage(18888);
            }
            return points;
        }
    }
}
