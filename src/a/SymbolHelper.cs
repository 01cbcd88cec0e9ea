/*
 * Loads paired tracks from text files or import forms into firstTracks and secondTracks, keeps
 * entry i of both lists as one pair, and compares converted first-track points with their
 * second-track partners for the value in parameterTextBox. The open and import handlers feed
 * BatchBuildPackage(bool), which merges sections, fills tracksGrid and builds the designers; the
 * parameterless BatchBuildPackage() then computes means, spread and differences from the mean and
 * fills pointsGrid. Checkbox, toggle, menu and sort handlers change aaf, zs or list order and call
 * that recompute again. A BackgroundWorker scans parameter values for the smallest OptionsList
 * result, and the report handler writes a record through ConfigDictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace a
{
    class SymbolHelper : Form
    {
        /// <summary>
        /// State of the points toggle. BuildView derives every point check value from it, the
        /// tracks-row handler resets it from the selected track's zs flags, and the text of
        /// togglePointsButton is picked from it: the ServerFactory 5103 text when false, the 5282
        /// text when true.
        /// </summary>
        private bool dataInitialized;
        /// <summary>
        /// Plays the same role as dataInitialized, but for toggleTracksButton. InsertSymbol reads
        /// it to set every track's aaf flag and every tracks-grid check cell, then updates it
        /// together with the button text.
        /// </summary>
        private bool filterHeader;
        /// <summary>
        /// Index i here pairs with index i in secondTracks. BatchBuildPackage(bool) reorders this
        /// list by name for imports to make that true, and every loop that reads both lists through
        /// RegistryProvider with one index relies on it.
        /// </summary>
        internal List<BuilderStream> firstTracks; //хранит в себе ВСЕ координаты с первой лыжни
        /// <summary>
        /// Its order is the row order of tracksGrid. BatchBuildPackage(bool) writes row i from
        /// entry i, and the cell and menu handlers map a row index straight back to an index into
        /// both lists.
        /// </summary>
        internal List<BuilderStream> secondTracks; //хранит в себе ВСЕ координаты со второй лыжни
        /// <summary>
        /// Set from a constant alongside a radio button whenever tracks are loaded. The report
        /// handler only takes the extended ConfigDictionary.DetachTemplate path when this flag and
        /// adjustedRadioButton both hold.
        /// </summary>
        private bool container;
        /// <summary>
        /// Stays null until BatchBuildPackage(bool) finds rows in tracksGrid. The recompute and the
        /// tracks-row handler return early while it is null, so it doubles as the loaded-data test.
        /// </summary>
        private NetworkDesigner firstDesigner; //для первой лыжни
        /// <summary>
        /// Created together with firstDesigner. The recompute gives it the bookmark taken from
        /// firstDesigner, then passes it with secondScope to OptionsList for each counted point.
        /// </summary>
        private NetworkDesigner secondDesigner; //для второй лыжни
        /// <summary>
        /// Built by ConfigFactory from firstDesigner.dr after loading. It is used when plain-file
        /// points are converted, and it is passed to the objective in the DoWork handler.
        /// </summary>
        private DockingPaneScope firstScope;
        /// <summary>
        /// Assigned only in HideMenuItem, from the zoneComboBox index; dc, dd and de are shifted by
        /// constants when adjustedRadioButton is checked. The recompute and the worker read
        /// whatever value it last received.
        /// </summary>
        private DockingPaneScope secondScope;
        /// <summary>
        /// Filled by reference through OptionsList from one point of a loaded first track, then
        /// copied into the bookmark's container field.
        /// </summary>
        private double firstBound;
        /// <summary>
        /// Filled together with firstBound. It goes into the bookmark's filterHeader and, after
        /// loading, into parameterTextBox as the starting parameter.
        /// </summary>
        private double secondBound;
        /// <summary>
        /// Created fresh for each search. The UI thread writes the inputs under ServerFactory
        /// string keys. The DoWork handler reads them and writes the running progress, the best
        /// step and the result text. The progress and completed handlers read those entries back.
        /// </summary>
        private Dictionary<string, object> workerArgs;
        /// <summary>
        /// Set by the DoWork handler when ViewManager reports a stop request. The completed handler
        /// uses it to pick between two messages and then sets it again from a constant.
        /// </summary>
        private bool optionsHeader;
        /// <summary>
        /// Row index last handled by the tracks-row handler, which only acts when a click lands on
        /// a different row. Loading and sorting overwrite it.
        /// </summary>
        private int selectedRow;
        /// <summary>
        /// Container both context menus are created with; Dispose hands it to DiskOptions.
        /// </summary>
        private IContainer components;
        private TextBox infoTextBox;
        private Button openButton;
        private Label label1;
        private TextBox parameterTextBox;
        private TextBox meanFirstTextBox;
        private TextBox meanSecondTextBox;
        private OpenFileDialog openFileDialog;
        /// <summary>
        /// Holds the combined largest difference from the means written by the recompute; the
        /// report handler parses it back as its limit.
        /// </summary>
        private TextBox variableLength;
        private Label label2;
        /// <summary>
        /// Its value reaches the worker as the range. The step loop spans from a negative multiple
        /// of it to a positive one.
        /// </summary>
        private NumericUpDown rangeUpDown;
        /// <summary>
        /// Its state, stored in workerArgs, decides which of the two step loops in the DoWork
        /// handler runs.
        /// </summary>
        private RadioButton fineRadioButton;
        private RadioButton coarseRadioButton;
        /// <summary>
        /// Runs the parameter search. Its three handlers are attached in the constructor, after
        /// SelectResource has created it.
        /// </summary>
        private BackgroundWorker searchWorker;
        private ProgressBar progressBar;
        private GroupBox tracksGroupBox;
        private Label label3;
        private Label label4;
        private GroupBox resultsGroupBox;
        private Label label5;
        private Label nameEnabled;
        private Label syncObjectEnabled;
        private GroupBox optionsGroupBox;
        private Panel buttonsPanel;
        private Button reportButton;
        private Label captionDisposed;
        private Button closeButton;
        private Label filterID;
        private TextBox noteTextBox;
        private Label categoryID;
        private Label lockCache;
        private Label lineHeader;
        /// <summary>
        /// Its text is the search state. While it shows the ServerFactory 19752 text a click starts
        /// a search; with any other text a click is a stop request.
        /// </summary>
        private Button searchButton;
        /// <summary>
        /// When checked, HideMenuItem shifts the scope offsets, and the report handler may write
        /// the extended record.
        /// </summary>
        private RadioButton adjustedRadioButton;
        private RadioButton standardRadioButton;
        private Panel radioPanel;
        /// <summary>
        /// Its selected index feeds ConfigFactory for secondScope and is also written into every
        /// report record.
        /// </summary>
        internal ComboBox zoneComboBox;
        private Label nodeInstance;
        private Button togglePointsButton;
        private GroupBox pointsGroupBox;
        /// <summary>
        /// Rows follow the points of the selected track in section order, so a row index works as a
        /// running point counter.
        /// </summary>
        private DataGridView pointsGrid;
        private Button importButton;
        /// <summary>
        /// Row i shows the track pair at index i of both lists.
        /// </summary>
        private DataGridView tracksGrid;
        private DataGridViewCheckBoxColumn trackCheckColumn;
        private DataGridViewTextBoxColumn trackNameColumn;
        private DataGridViewTextBoxColumn trackColumn3;
        private DataGridViewTextBoxColumn trackColumn4;
        private DataGridViewTextBoxColumn trackColumn5;
        private Button toggleTracksButton;
        private ContextMenuStrip tracksMenu;
        private ToolStripMenuItem tracksMenuItem;
        private DataGridViewCheckBoxColumn pointCheckColumn;
        private DataGridViewTextBoxColumn pointNameColumn;
        private DataGridViewTextBoxColumn pointColumn3;
        private DataGridViewTextBoxColumn pointColumn4;
        private DataGridViewTextBoxColumn pointColumn5;
        private DataGridViewTextBoxColumn pointColumn6;
        private DataGridViewTextBoxColumn pointColumn7;
        private DataGridViewTextBoxColumn pointColumn8;
        private DataGridViewTextBoxColumn pointColumn9;
        /// <summary>
        /// Shows the combined range of the reference coordinates used in the last recompute.
        /// </summary>
        private TextBox spreadTextBox;
        private Label managerAvailable;
        private ContextMenuStrip pointsMenu;
        private ToolStripMenuItem pointsMenuItem;

        /// <summary>
        /// Builds the controls first, then wires the worker and fills the zone list, so every later
        /// step finds its controls already created.
        /// </summary>
        public SymbolHelper()
        {
            // Seeds selectedRow so that the first click on a tracks row is compared against a
            // fixed value.
            selectedRow = TemplateStack.BatchBuildPackage(14060);
            SelectResource();
            // lineHeader starts with an empty string before any parameter has been evaluated.
            MemorySet.BatchBuildPackage(lineHeader, "");
            // The delegate types pick the overloads, all named BatchBuildPackage:
            // DoWorkEventHandler binds the search loop, RunWorkerCompletedEventHandler the
            // completion handler and ProgressChangedEventHandler the progress handler.
            AssistantResolver.BatchBuildPackage(searchWorker, new DoWorkEventHandler(BatchBuildPackage));
            OutlineToken.BatchBuildPackage(searchWorker, new RunWorkerCompletedEventHandler(BatchBuildPackage));
            PcitureSite.BatchBuildPackage(searchWorker, new ProgressChangedEventHandler(BatchBuildPackage));
            // Fills zoneComboBox through ConfigManager with the result of the parameterless
            // ConfigFactory call, before an index is set on the next step.
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(zoneComboBox), ConfigFactory.BatchBuildPackage());
            // Runs after SelectResource has attached DetachSelection to zoneComboBox through
            // ViewHelper. If that registration reacts to this index change, secondScope is first
            // computed here.
            DirectoryDesigner.BatchBuildPackage(zoneComboBox, TemplateStack.BatchBuildPackage(14064));
            // Applies two settings to the points check column, each a bool compared from a
            // TemplateStack value.
            ConfigSite.BatchBuildPackage(pointCheckColumn, TemplateStack.BatchBuildPackage(14068) != 0);
            EmulatorOptions.BatchBuildPackage(pointCheckColumn, TemplateStack.BatchBuildPackage(14072) != 0);
        }

        #region Helper of Reader: Stream

        /// <summary>
        /// Reads each named file as lines of separated fields and turns it into one first track and
        /// one second track, each holding a single section. Every accepted line adds one point to
        /// both sections, so the two sections of a file grow by the same count. A failure is
        /// reported through PcitureResolver; that file's tracks are added only if both already hold
        /// a section, and the loop then moves on to the next name.
        /// </summary>
        private void BatchBuildPackage(string[] fileNames)
        {
            // New lists replace any earlier load, so tracks from a previous open are discarded
            // rather than merged.
            firstTracks = TreeNodeAttribute.BatchBuildPackage();
            secondTracks = TreeNodeAttribute.BatchBuildPackage();
            // Passes the rows of both grids to ConfigInvoker, the same call
            // BatchBuildPackage(bool) makes on tracksGrid before it adds rows again.
            ConfigInvoker.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid));
            ConfigInvoker.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid));
            // One counter serves all files, so track names keep counting up across the whole
            // selection instead of restarting per file.
            int trackNumber = TemplateStack.BatchBuildPackage(10532);
            // The same BitmapAttribute.aey call the search handler makes before starting the
            // worker.
            BitmapAttribute.aey();

            // Walks the names with a start and step taken from TemplateStack; each name is handled
            // independently inside its own try.
            for (int i = TemplateStack.BatchBuildPackage(10536); i < fileNames.Length; i += TemplateStack.BatchBuildPackage(10612))
            {
                string fileName = fileNames[i];
                try
                {
                    BuilderStream first = new BuilderStream();
                    BuilderStream second = new BuilderStream();
                    // StubFactory chooses the encoding per file, and PackageOptions opens the
                    // reader that the finally block closes.
                    Encoding encoding = StubFactory.BatchBuildPackage(fileName);
                    StreamReader reader = PackageOptions.BatchBuildPackage(fileName, encoding);
                    try
                    {
                        DatabaseLayout firstSection = new DatabaseLayout(); //первая лыжня: УЧАСТКИ
                        DatabaseLayout secondSection = new DatabaseLayout(); //вторая лыжня: УЧАСТКИ
                        try
                        {
                            string line;
                            // Reads until IconDictionary returns null, which ends the loop once
                            // the reader is exhausted.
                            while ((line = IconDictionary.BatchBuildPackage(reader)) != null)
                            {
                                // The separator array is rebuilt for every line. It holds one
                                // ServerFactory string at a TemplateStack index, and the split
                                // options also come from TemplateStack.
                                string[] separators = new string[TemplateStack.BatchBuildPackage(10540)];
                                separators[TemplateStack.BatchBuildPackage(10544)] = ServerFactory.BatchBuildPackage(2820);
                                string[] parts = EditorList.BatchBuildPackage(line, separators, (StringSplitOptions)TemplateStack.BatchBuildPackage(10548));
                                // All four nested OptionsList checks must pass for a line to add
                                // points; a line failing any of them is skipped silently. If a
                                // line splits into fewer fields than an index read here, the
                                // indexing throws, the inner catch reports it and the rest of that
                                // file is not read.
                                if (OptionsList.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(10552)]))
                                {
                                    if (OptionsList.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(10556)]))
                                    {
                                        if (OptionsList.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(10560)]))
                                        {
                                            if (OptionsList.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(10564)]))
                                            {
                                                // Three fields form the first point: the raw text
                                                // becomes zq, and two fields parsed by
                                                // BitmapAttribute.aff become dataInitialized and
                                                // filterHeader.
                                                LineLoader firstPoint = new LineLoader
                                                {
                                                    zq = parts[TemplateStack.BatchBuildPackage(10568)],
                                                    dataInitialized = BitmapAttribute.aff(parts[TemplateStack.BatchBuildPackage(10572)]),
                                                    filterHeader = BitmapAttribute.aff(parts[TemplateStack.BatchBuildPackage(10576)])
                                                };
                                                // Three other fields of the same line form the
                                                // second point, so both points built from one line
                                                // come from the same row of the file.
                                                LineLoader secondPoint = new LineLoader
                                                {
                                                    zq = parts[TemplateStack.BatchBuildPackage(10580)],
                                                    dataInitialized = BitmapAttribute.aff(parts[TemplateStack.BatchBuildPackage(10584)]),
                                                    filterHeader = BitmapAttribute.aff(parts[TemplateStack.BatchBuildPackage(10588)])
                                                };
                                                // Adding to both sections for every accepted line
                                                // keeps point k of the first section paired with
                                                // point k of the second. The recompute later reads
                                                // both by that shared index.
                                                ConnectionAttribute.BatchBuildPackage(firstSection.dataInitialized, firstPoint);
                                                ConnectionAttribute.BatchBuildPackage(secondSection.dataInitialized, secondPoint);
                                            }
                                        }
                                    }
                                }
                            }
                            // Only a file whose two sections both hold more points than their
                            // TemplateStack thresholds is named and gets its section attached. A
                            // smaller file leaves both tracks without sections.
                            if (PathDesigner.BatchBuildPackage(firstSection.dataInitialized) > TemplateStack.BatchBuildPackage(10592))
                            {
                                if (PathDesigner.BatchBuildPackage(secondSection.dataInitialized) > TemplateStack.BatchBuildPackage(10596))
                                {
                                    // Both tracks take the same formatted trackNumber, so a pair
                                    // shares a name. The name sort in tracksGrid can then order
                                    // both lists the same way.
                                    first.zv = FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(19061), AspectStream.BatchBuildPackage(ref trackNumber)); //Название лыжни
                                    second.zv = FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(19061), AspectStream.BatchBuildPackage(ref trackNumber)); //Название лыжни
                                    // Each track gets exactly one section: the one built from this
                                    // file.
                                    PcitureAttribute.BatchBuildPackage(first.zy, firstSection);
                                    PcitureAttribute.BatchBuildPackage(second.zy, secondSection);
                                    // The counter moves only for accepted files, so rejected files
                                    // leave no gap in the numbering.
                                    trackNumber += TemplateStack.BatchBuildPackage(10600);
                                }
                            }
                        }
                        catch
                        {
                            // Reports a failure while reading or splitting this file; the finally
                            // below still closes the reader.
                            PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(19072));
                        }
                    }
                    finally
                    {
                        // Closes the reader whether reading succeeded or not; the null test covers
                        // a reader that PackageOptions did not create.
                        if (reader != null)
                        {
                            DiskOptions.BatchBuildPackage(reader);
                        }
                    }
                    // Both tracks are appended only when both received a section. That way
                    // firstTracks and secondTracks grow together and index i stays a pair.
                    if (ControlHelper.BatchBuildPackage(first.zy) > TemplateStack.BatchBuildPackage(10604))
                    {
                        if (ControlHelper.BatchBuildPackage(second.zy) > TemplateStack.BatchBuildPackage(10608))
                        {
                            DiskCollection.BatchBuildPackage(firstTracks, first);
                            DiskCollection.BatchBuildPackage(secondTracks, second);
                        }
                    }
                }
                catch
                {
                    // Catches failures outside the inner try, such as choosing the encoding or
                    // opening the reader, and reports them with a different ServerFactory text.
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(19147));
                }
            }
        }

        /// <summary>
        /// Handler attached to openButton. It asks for files, then either reads them directly or
        /// hands them to the TemplateResolver import form, depending on a test on a selected name.
        /// Both paths set firstBound and secondBound, the container flag and one radio button. The
        /// tracks are then prepared with BatchBuildPackage(bool), passing the test result, when
        /// firstTracks holds enough tracks.
        /// </summary>
        private void BatchBuildPackage(object sender, EventArgs e)
        {
            // Sets dialog values through ToolboxSite, ContextContext (with an empty string) and
            // PaneScope before the dialog is shown.
            ToolboxSite.BatchBuildPackage(openFileDialog, ServerFactory.BatchBuildPackage(19242));
            ContextContext.BatchBuildPackage(openFileDialog, "");
            PaneScope.BatchBuildPackage(openFileDialog, ServerFactory.BatchBuildPackage(19305));
            // Nothing else happens unless the dialog result read through Window equals the
            // TemplateStack value.
            if ((int)Window.BatchBuildPackage(openFileDialog) == TemplateStack.BatchBuildPackage(10616))
            {
                // A string derived from one selected name through EditorInfo, PaneList and
                // BookmarkAttribute is compared with a ServerFactory string. The outcome picks the
                // reading path and is later passed on to BatchBuildPackage(bool).
                bool plainText = ViewInfo.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(PaneList.BatchBuildPackage(EditorInfo.BatchBuildPackage(ControlSet.BatchBuildPackage(openFileDialog)[TemplateStack.BatchBuildPackage(10620)]))), ServerFactory.BatchBuildPackage(19352));
                if (plainText)
                {
                    // Reads all selected names, replacing both track lists.
                    BatchBuildPackage(ControlSet.BatchBuildPackage(openFileDialog));

                    if (QueueQueue.BatchBuildPackage(firstTracks) > TemplateStack.BatchBuildPackage(10624))
                    {
                        // Both bounds are derived by OptionsList.FindAssistant from the
                        // filterHeader of one point, in one section, of one first track. This
                        // indexing needs that track, section and point to exist.
                        OptionsList.FindAssistant(ref firstBound, ref secondBound, DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(firstTracks, TemplateStack.BatchBuildPackage(10628)).zy, TemplateStack.BatchBuildPackage(10632)).dataInitialized, TemplateStack.BatchBuildPackage(10636)).filterHeader);
                        // These two settings differ from the import path below, which sets
                        // container and adjustedRadioButton from its own constants.
                        container = TemplateStack.BatchBuildPackage(10640) != 0;
                        Command.BatchBuildPackage(standardRadioButton, TemplateStack.BatchBuildPackage(10644) != 0);
                    }
                }
                else
                {
                    // The import form receives every selected name and itself decides how the
                    // files become tracks.
                    TemplateResolver importForm = new TemplateResolver();
                    importForm.dataInitialized = ControlSet.BatchBuildPackage(openFileDialog);
                    // The form is passed with this form to ConnectionSettings. Any result other
                    // than the TemplateStack value read through ContextProvider ends the handler
                    // and leaves the current tracks untouched.
                    ConnectionSettings.BatchBuildPackage(importForm, this);
                    if ((int)ContextProvider.BatchBuildPackage(importForm) != TemplateStack.BatchBuildPackage(10648)) return;

                    // The import form's ms and mt lists replace both track lists as they are,
                    // without the line parsing done by BatchBuildPackage(string[]).
                    firstTracks = importForm.ms;
                    secondTracks = importForm.mt;
                    // Unlike the plain path, the point value is scaled by the ratio of two acj
                    // constants and handed to OptionsList.BatchBuildPackage instead of
                    // FindAssistant.
                    OptionsList.BatchBuildPackage(ref firstBound, ref secondBound, DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(firstTracks, TemplateStack.BatchBuildPackage(10652)).zy, TemplateStack.BatchBuildPackage(10656)).dataInitialized, TemplateStack.BatchBuildPackage(10660)).filterHeader * TemplateStack.acj(10664) / TemplateStack.acj(10672));
                    container = TemplateStack.BatchBuildPackage(10680) != 0;
                    Command.BatchBuildPackage(adjustedRadioButton, TemplateStack.BatchBuildPackage(10684) != 0);
                }
                // Preparation runs only when tracks are present. plainText tells it whether names
                // still need matching and whether points still need converting.
                if (QueueQueue.BatchBuildPackage(firstTracks) > TemplateStack.BatchBuildPackage(10688))
                {
                    BatchBuildPackage(plainText);
                }
            }
        }

        /// <summary>
        /// Prepares freshly loaded tracks. For imports it aligns firstTracks to secondTracks by
        /// name. It merges every track's sections into one renumbered section, fills tracksGrid and
        /// creates both designers and the bookmark. It converts first-track points for plain files
        /// and finally triggers the recompute. The list work needs both lists above their
        /// thresholds; the designer part runs whenever tracksGrid has rows.
        /// </summary>
        private void BatchBuildPackage(bool plainText)
        {
            if (QueueQueue.BatchBuildPackage(firstTracks) > TemplateStack.BatchBuildPackage(10692))
            {
                if (QueueQueue.BatchBuildPackage(secondTracks) > TemplateStack.BatchBuildPackage(10696))
                {
                    List<BuilderStream> ordered = TreeNodeAttribute.BatchBuildPackage();
                    // Imported lists may arrive in different orders, so firstTracks is rebuilt to
                    // follow secondTracks by name. Plain files are already paired because the
                    // reader appends both tracks together.
                    if (!plainText)
                    {
                        for (int i = TemplateStack.BatchBuildPackage(10700); i < QueueQueue.BatchBuildPackage(secondTracks); i += TemplateStack.BatchBuildPackage(10712))
                        {
                            // Names on both sides pass through BuilderQueue.aew before comparison,
                            // so matching uses the transformed names rather than the raw zv
                            // strings.
                            string secondName = BuilderQueue.aew(RegistryProvider.BatchBuildPackage(secondTracks, i).zv);
                            for (int j = TemplateStack.BatchBuildPackage(10704); j < QueueQueue.BatchBuildPackage(firstTracks); j += TemplateStack.BatchBuildPackage(10708))
                            {
                                string firstName = BuilderQueue.aew(RegistryProvider.BatchBuildPackage(firstTracks, j).zv);
                                // The first first track whose transformed name equals the second
                                // track's moves into ordered and is removed from firstTracks. The
                                // break stops the inner loop before the removal can shift indices
                                // under it. Alignment holds only if every second track finds a
                                // match.
                                if (ViewInfo.BatchBuildPackage(firstName, secondName))
                                {
                                    DiskCollection.BatchBuildPackage(ordered, RegistryProvider.BatchBuildPackage(firstTracks, j));
                                    OptionsStream.BatchBuildPackage(firstTracks, j);
                                    break;
                                }
                            }
                        }
                        // VectorSettings receives ordered together with the first tracks left
                        // unmatched, and ordered then becomes firstTracks.
                        VectorSettings.BatchBuildPackage(ordered, firstTracks);
                        firstTracks = ordered;
                    }
                    // Resets selectedRow so that the tracks-row handler's comparison starts from a
                    // known row after a reload.
                    selectedRow = TemplateStack.BatchBuildPackage(10716);
                    // The flag decides whether the loop below adds a row through WindowInfo for
                    // each track. It takes another constant when the grid's row count differs from
                    // secondTracks and the rows have been passed to ConfigInvoker.
                    bool addRows = TemplateStack.BatchBuildPackage(10720) != 0;
                    if (ProcessEventArgs.BatchBuildPackage(tracksGrid) != QueueQueue.BatchBuildPackage(secondTracks))
                    {
                        ConfigInvoker.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid));
                        addRows = TemplateStack.BatchBuildPackage(10724) != 0;
                    }
                    // Every second track is rebuilt as a single section holding all its points in
                    // section order, with names rewritten from their positions.
                    foreach (BuilderStream track in secondTracks)
                    {
                        List<DatabaseLayout> sections = ClientResolver.BatchBuildPackage();
                        DatabaseLayout merged = new DatabaseLayout(); //участок
                        for (int s = TemplateStack.BatchBuildPackage(10728); s < ControlHelper.BatchBuildPackage(track.zy); s += TemplateStack.BatchBuildPackage(10744))
                        {
                            DatabaseLayout section = VectorCollection.BatchBuildPackage(track.zy, s);
                            for (int p = TemplateStack.BatchBuildPackage(10732); p < PathDesigner.BatchBuildPackage(section.dataInitialized); p += TemplateStack.BatchBuildPackage(10740))
                            {
                                LineLoader point = DiskHelper.BatchBuildPackage(section.dataInitialized, p);
                                // Null points are skipped and never enter the merged section.
                                if (point != null)
                                {
                                    // The new zq is p plus a TemplateStack offset, formatted by
                                    // AspectStream. Because p counts within one section, a track
                                    // with several sections gets repeated names after merging.
                                    int number = p + TemplateStack.BatchBuildPackage(10736);
                                    point.zq = AspectStream.BatchBuildPackage(ref number);
                                    ConnectionAttribute.BatchBuildPackage(merged.dataInitialized, point);
                                }
                            }
                        }
                        // The merged section becomes the only entry of a new list that replaces
                        // zy, so later code sees exactly one section per track.
                        PcitureAttribute.BatchBuildPackage(sections, merged);
                        track.zy = sections;
                    }
                    // Same merge for first tracks, but without the null test: every point is read
                    // and renamed.
                    foreach (BuilderStream track in firstTracks)
                    {
                        List<DatabaseLayout> sections = ClientResolver.BatchBuildPackage();
                        DatabaseLayout merged = new DatabaseLayout(); //участок
                        for (int s = TemplateStack.BatchBuildPackage(10748); s < ControlHelper.BatchBuildPackage(track.zy); s += TemplateStack.BatchBuildPackage(10764))
                        {
                            DatabaseLayout section = VectorCollection.BatchBuildPackage(track.zy, s);
                            for (int p = TemplateStack.BatchBuildPackage(10752); p < PathDesigner.BatchBuildPackage(section.dataInitialized); p += TemplateStack.BatchBuildPackage(10760))
                            {
                                LineLoader point = DiskHelper.BatchBuildPackage(section.dataInitialized, p);
                                int number = p + TemplateStack.BatchBuildPackage(10756);
                                point.zq = AspectStream.BatchBuildPackage(ref number);
                                ConnectionAttribute.BatchBuildPackage(merged.dataInitialized, point);
                            }
                        }
                        PcitureAttribute.BatchBuildPackage(sections, merged);
                        track.zy = sections;
                    }

                    // Fills tracksGrid from secondTracks, tying row i, secondTracks[i] and
                    // firstTracks[i] together. firstTracks needs an entry at every index this loop
                    // visits.
                    for (int i = TemplateStack.BatchBuildPackage(10768); i < QueueQueue.BatchBuildPackage(secondTracks); i += TemplateStack.BatchBuildPackage(10792))
                    {
                        if (addRows) WindowInfo.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid));
                        BuilderStream track = RegistryProvider.BatchBuildPackage(secondTracks, i);
                        // The check cell and both tracks' aaf flags are set from constants, so
                        // after a load every pair starts in the same state.
                        ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), i)), TemplateStack.BatchBuildPackage(10772)), TemplateStack.BatchBuildPackage(10776) != 0);
                        RegistryProvider.BatchBuildPackage(secondTracks, i).aaf = TemplateStack.BatchBuildPackage(10780) != 0;
                        RegistryProvider.BatchBuildPackage(firstTracks, i).aaf = TemplateStack.BatchBuildPackage(10784) != 0;
                        // The row shows the second track's name; for files read directly, its pair
                        // in firstTracks carries the same name.
                        ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), i)), TemplateStack.BatchBuildPackage(10788)), track.zv);
                    }
                }
            }

            // Designers are created only when tracksGrid has rows. Without them firstDesigner
            // stays null and the recompute does nothing.
            if (ProcessEventArgs.BatchBuildPackage(tracksGrid) > TemplateStack.BatchBuildPackage(10796))
            {
                firstDesigner = new NetworkDesigner("", "", "", TemplateStack.BatchBuildPackage(10800), null, TemplateStack.BatchBuildPackage(10804)); //для первой лыжни
                secondDesigner = new NetworkDesigner("", "", "", TemplateStack.BatchBuildPackage(10808), null, TemplateStack.BatchBuildPackage(10812)); //для второй лыжни
                // Each designer gets its own dr value. firstScope is built from firstDesigner.dr
                // right after, while secondScope comes from HideMenuItem.
                firstDesigner.dr = TemplateStack.BatchBuildPackage(10816);
                secondDesigner.dr = TemplateStack.BatchBuildPackage(10820);
                firstScope = ConfigFactory.BatchBuildPackage(firstDesigner.dr);

                // The bookmark carries the loaded bounds, firstBound as container and secondBound
                // as filterHeader; the recompute later overwrites filterHeader with the parsed
                // parameter.
                BookmarkList bookmark = new BookmarkList();
                bookmark.dataInitialized = TemplateStack.acj(10824);
                bookmark.cy = ServerFactory.BatchBuildPackage(8946);
                bookmark.optionsHeader = TemplateStack.acj(10832);
                bookmark.variableLength = TemplateStack.acj(10840);
                bookmark.filterHeader = secondBound;
                bookmark.container = firstBound;
                // Only firstDesigner receives the bookmark here; secondDesigner gets it in the
                // recompute.
                firstDesigner.ds = bookmark;

                // Plain-file points are converted once. Each point's three values are formatted by
                // CommandEventArgs and passed with firstDesigner, firstScope and MethodStack.qm to
                // OptionsList.adm, and the result keeps the old name. Imported tracks skip this
                // step.
                if (plainText)
                {
                    for (int i = TemplateStack.BatchBuildPackage(10848); i < QueueQueue.BatchBuildPackage(firstTracks); i += TemplateStack.BatchBuildPackage(10868))
                    {
                        BuilderStream track = RegistryProvider.BatchBuildPackage(firstTracks, i);
                        for (int s = TemplateStack.BatchBuildPackage(10852); s < ControlHelper.BatchBuildPackage(track.zy); s += TemplateStack.BatchBuildPackage(10864))
                        {
                            DatabaseLayout section = VectorCollection.BatchBuildPackage(track.zy, s);
                            for (int p = TemplateStack.BatchBuildPackage(10856); p < PathDesigner.BatchBuildPackage(section.dataInitialized); p += TemplateStack.BatchBuildPackage(10860))
                            {
                                LineLoader point = DiskHelper.BatchBuildPackage(section.dataInitialized, p);
                                GroupConverter converted = OptionsList.adm(CommandEventArgs.BatchBuildPackage(ref point.filterHeader), CommandEventArgs.BatchBuildPackage(ref point.dataInitialized), CommandEventArgs.BatchBuildPackage(ref point.container), firstDesigner, firstScope, MethodStack.qm);
                                converted.zt = point.zq;
                                // DockingPaneService writes the converted point back at index p,
                                // so section length and order stay as they were.
                                DockingPaneService.BatchBuildPackage(section.dataInitialized, p, new LineLoader(converted));
                            }
                        }
                    }
                }
                // Both toggle states and both toggle button texts are reset from constants,
                // matching tracks whose flags were just set uniformly.
                dataInitialized = TemplateStack.BatchBuildPackage(10872) != 0;
                filterHeader = TemplateStack.BatchBuildPackage(10876) != 0;
                MemorySet.BatchBuildPackage(togglePointsButton, ServerFactory.BatchBuildPackage(5282));
                MemorySet.BatchBuildPackage(toggleTracksButton, ServerFactory.BatchBuildPackage(5282));
                // Moves the current cell of tracksGrid to a fixed row and column, so the recompute
                // has a selection to work on.
                AspectProvider.BatchBuildPackage(tracksGrid, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), TemplateStack.BatchBuildPackage(10880))), TemplateStack.BatchBuildPackage(10884)));

                // If StubInvoker holds for the parameter text and the formatted secondBound, the
                // first branch only writes secondBound into the box and relies on ProcessOptions,
                // attached to parameterTextBox through WindowStack, to recompute. Otherwise the
                // recompute is called here directly.
                if (StubInvoker.BatchBuildPackage(ProjectStream.BatchBuildPackage(parameterTextBox), CommandEventArgs.BatchBuildPackage(ref secondBound)))
                {
                    MemorySet.BatchBuildPackage(parameterTextBox, CommandEventArgs.BatchBuildPackage(ref secondBound));
                }
                else
                {
                    BatchBuildPackage();
                }
            }
        }

        /// <summary>
        /// Returns the point at a running position across all sections of a track. The counter
        /// starts at one TemplateStack value and grows by another per point, and the point where it
        /// equals index is returned. An index past the last point leaves found null, which is what
        /// the caller gets.
        /// </summary>
        private LineLoader BatchBuildPackage(int index, BuilderStream track)
        {
            LineLoader found = null;
            int counter = TemplateStack.BatchBuildPackage(10888);
            foreach (DatabaseLayout section in track.zy)
            {
                foreach (LineLoader point in section.dataInitialized)
                {
                    if (counter == index)
                    {
                        found = point; //побыстрому так как быстрее выход из цикла воткнуть, а не по всем лыжням обойти
                        break;
                    }
                    counter += TemplateStack.BatchBuildPackage(10892);
                }
                // Stops the section loop as soon as the inner loop has found the point.
                if (found != null) break;
            }
            return found;
        }

        #endregion

        #region Helper: Grid

        /// <summary>
        /// Handler on both mean text boxes. reportButton gets one ComponentSet constant only when
        /// OptionsList accepts parameterTextBox and both mean boxes, and the other constant in
        /// every other case.
        /// </summary>
        private void FindAssistant(object sender, EventArgs e)
        {
            if (OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(parameterTextBox)))
            {
                if (OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(meanFirstTextBox)))
                {
                    if (OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(meanSecondTextBox)))
                    {
                        ComponentSet.BatchBuildPackage(reportButton, TemplateStack.BatchBuildPackage(10896) != 0);
                        return;
                    }
                }
            }
            ComponentSet.BatchBuildPackage(reportButton, TemplateStack.BatchBuildPackage(10900) != 0);
        }
        #endregion

        #region Helper: GlobalArea

        /// <summary>
        /// Recomputes everything shown for the current parameter. Converted first-track points are
        /// compared with their second-track references through OptionsList, and the results go into
        /// per-track value lists. From those it writes the means, the spread, the overall and
        /// per-track largest differences and the points grid of the selected track. It needs a
        /// parameter OptionsList accepts, firstDesigner and a current tracksGrid row; any exception
        /// is caught and shown with its text.
        /// </summary>
        private void BatchBuildPackage()
        {
            try
            {
                // An unusable parameter clears lineHeader and stops before any statistic changes,
                // so the boxes keep their previous values.
                if (!OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(parameterTextBox)))
                {
                    MemorySet.BatchBuildPackage(lineHeader, "");
                    return;
                }
                // lineHeader shows the parsed parameter, formatted by OptionsList.FindAssistant.
                MemorySet.BatchBuildPackage(lineHeader, OptionsList.FindAssistant(TemplateStack.BatchBuildPackage(10904) != 0, BitmapAttribute.aff(ProjectStream.BatchBuildPackage(parameterTextBox)), TemplateStack.BatchBuildPackage(10908) != 0));

                // No designer means no tracks have been prepared. The current-row checks below
                // then guard every use of the selected index.
                if (firstDesigner == null) return;
                // Calls the two-argument FindAssistant overload with values from AddinResolver and
                // StubProvider before the data checks.
                FindAssistant(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
                if (ReferenceCollection.BatchBuildPackage(tracksGrid) == null) return; //no selection
                if (PluginTable.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(tracksGrid)) < TemplateStack.BatchBuildPackage(10912)) return;

                // The parameter becomes the bookmark's filterHeader and the bookmark is handed to
                // secondDesigner, so every conversion below uses the current value.
                BookmarkList bookmark = (BookmarkList)firstDesigner.ds;
                bookmark.filterHeader = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(parameterTextBox));
                secondDesigner.ds = bookmark;

                // Accumulators are seeded from acj constants. The min and max seeds are replaced
                // by the first counted reference point, while count is still zero.
                double meanFirst = TemplateStack.acj(10916);
                double meanSecond = TemplateStack.acj(10924);
                // One list per first track, in firstTracks order, so ProjectEventArgs at index i
                // later returns the values of track i.
                List<List<double>> secondValues = SymbolInfo.BatchBuildPackage();
                List<List<double>> firstValues = SymbolInfo.BatchBuildPackage();
                double maxFirst = TemplateStack.acj(10932);
                double minFirst = TemplateStack.acj(10940);
                double maxSecond = TemplateStack.acj(10948);
                double minSecond = TemplateStack.acj(10956);
                int count = TemplateStack.BatchBuildPackage(10964);
                // First pass over every track pair and every point of the first track.
                for (int i = TemplateStack.BatchBuildPackage(10968); i < QueueQueue.BatchBuildPackage(firstTracks); i += TemplateStack.BatchBuildPackage(11040))
                {
                    BuilderStream track = RegistryProvider.BatchBuildPackage(firstTracks, i);
                    List<double> trackSecond = StreamSettings.BatchBuildPackage();
                    List<double> trackFirst = StreamSettings.BatchBuildPackage();
                    for (int s = TemplateStack.BatchBuildPackage(10972); s < ControlHelper.BatchBuildPackage(track.zy); s += TemplateStack.BatchBuildPackage(11036))
                    {
                        DatabaseLayout section = VectorCollection.BatchBuildPackage(track.zy, s);
                        for (int p = TemplateStack.BatchBuildPackage(10976); p < PathDesigner.BatchBuildPackage(section.dataInitialized); p += TemplateStack.BatchBuildPackage(11032))
                        {
                            // A point is counted only when its track's aaf and its own zs both
                            // hold, and the second track at the same index has a section s
                            // containing a point p. The second-track range tests come after the zs
                            // test and before any second-track point is read, so a shorter second
                            // track lands in the placeholder branch instead of raising.
                            if (!track.aaf || !DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(track.zy, s).dataInitialized, p).zs || p >= PathDesigner.BatchBuildPackage(section.dataInitialized) || s >= ControlHelper.BatchBuildPackage(RegistryProvider.BatchBuildPackage(secondTracks, i).zy) || p >= PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(secondTracks, i).zy, s).dataInitialized))
                            {
                                // Both branches push exactly one entry per point. Entry k of a
                                // track's list is therefore its k-th point in section order, which
                                // the points grid's row counter depends on.
                                TextFileLayout.BatchBuildPackage(trackSecond, TemplateStack.acj(10980)); //важно чтобы i соответствовали точки
                                TextFileLayout.BatchBuildPackage(trackFirst, TemplateStack.acj(10988)); //важно чтобы i соответствовали точки
                            }
                            else
                            {
                                // The reference is the second track's point at the same section
                                // and position; its coordinates feed the spread, not the
                                // differences.
                                LineLoader reference = DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(secondTracks, i).zy, s).dataInitialized, p);
                                //координаты трассы -----------------//
                                if (count == 0)
                                {
                                    maxFirst = reference.dataInitialized;
                                    minFirst = reference.dataInitialized;
                                    maxSecond = reference.filterHeader;
                                    minSecond = reference.filterHeader;
                                }
                                // Widens the range with every counted reference point. For
                                // reference values 4, 9 and 6 in dataInitialized, maxFirst ends at
                                // 9 and minFirst at 4.
                                if (reference.dataInitialized > maxFirst) maxFirst = reference.dataInitialized;
                                if (reference.dataInitialized < minFirst) minFirst = reference.dataInitialized;
                                if (reference.filterHeader > maxSecond) maxSecond = reference.filterHeader;
                                if (reference.filterHeader < minSecond) minSecond = reference.filterHeader;

                                // The first-track point is wrapped in a GroupConverter, and each
                                // of its two values is scaled by a ratio of two acj constants
                                // before formatting.
                                GroupConverter converted = new GroupConverter(DiskHelper.BatchBuildPackage(section.dataInitialized, p));
                                //координаты расчета---------------//
                                double first = converted.dataInitialized * TemplateStack.acj(10996) / TemplateStack.acj(11004);
                                string firstText = CommandEventArgs.BatchBuildPackage(ref first);
                                double second = converted.filterHeader * TemplateStack.acj(11012) / TemplateStack.acj(11020);

                                // OptionsList builds a point from the formatted values,
                                // secondDesigner, MethodStack.qm, secondScope and the reference.
                                // Its two values are what this method averages and compares.
                                LineLoader result = OptionsList.BatchBuildPackage(firstText, CommandEventArgs.BatchBuildPackage(ref second), "", secondDesigner, MethodStack.qm, secondScope, reference);
                                //координаты ошибок----------------//
                                TextFileLayout.BatchBuildPackage(trackSecond, result.filterHeader);
                                // The values are pushed in the same order as the placeholders,
                                // which keeps the per-point alignment.
                                TextFileLayout.BatchBuildPackage(trackFirst, result.dataInitialized);
                                // Sums and count cover only counted points, across all tracks.
                                // Three counted points with dataInitialized 1, 2 and 6 add 9 to
                                // meanFirst and 3 to count.
                                meanFirst += result.dataInitialized;
                                meanSecond += result.filterHeader;
                                count += TemplateStack.BatchBuildPackage(11028);
                            }
                        }
                    }
                    // Each track's lists are appended even when every point was a placeholder, so
                    // list i always belongs to track i.
                    DiskList.BatchBuildPackage(secondValues, trackSecond);
                    DiskList.BatchBuildPackage(firstValues, trackFirst);
                }
                // The spread combines the width of the reference ranges in both coordinates
                // through TemplateHelper and OutlineStack. Every combined difference below uses
                // the same combination.
                double spread = OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(maxFirst - minFirst, TemplateStack.acj(11044)) + TemplateHelper.BatchBuildPackage(maxSecond - minSecond, TemplateStack.acj(11052)));

                MemorySet.BatchBuildPackage(spreadTextBox, CommandEventArgs.BatchBuildPackage(ref spread));
                // Means are the sums divided by count. A recompute in which no point was counted
                // divides by count's starting value.
                meanSecond /= count;
                meanFirst /= count;
                // Largest signed differences from the means, taken over every track.
                double maxDeviationFirst = TemplateStack.acj(11060);
                double maxDeviationSecond = TemplateStack.acj(11068);
                for (int i = TemplateStack.BatchBuildPackage(11076); i < QueueQueue.BatchBuildPackage(firstTracks); i += TemplateStack.BatchBuildPackage(11088))
                {
                    List<double> trackSecond = ProjectEventArgs.BatchBuildPackage(secondValues, i);
                    List<double> trackFirst = ProjectEventArgs.BatchBuildPackage(firstValues, i);
                    for (int p = TemplateStack.BatchBuildPackage(11080); p < ConfigProvider.BatchBuildPackage(trackSecond); p += TemplateStack.BatchBuildPackage(11084))
                    {
                        // Entries that ActivityList flags are left out of the maxima.
                        if (!ActivityList.BatchBuildPackage(ContextInvoker.BatchBuildPackage(trackFirst, p)))
                        {
                            double deviationFirst = ContextInvoker.BatchBuildPackage(trackFirst, p) - meanFirst;
                            // The comparison uses VectorToken of both values, but the stored value
                            // keeps its sign: a difference of -5 replaces a stored 3 whenever
                            // VectorToken ranks -5 above 3.
                            if (VectorToken.BatchBuildPackage(deviationFirst) > VectorToken.BatchBuildPackage(maxDeviationFirst)) maxDeviationFirst = deviationFirst;
                            double deviationSecond = ContextInvoker.BatchBuildPackage(trackSecond, p) - meanSecond;
                            if (VectorToken.BatchBuildPackage(deviationSecond) > VectorToken.BatchBuildPackage(maxDeviationSecond)) maxDeviationSecond = deviationSecond;
                        }
                    }
                }
                // Both means use the same ServerFactory format before display.
                MemorySet.BatchBuildPackage(meanSecondTextBox, MethodCollection.BatchBuildPackage(ref meanSecond, ServerFactory.BatchBuildPackage(12787)));
                MemorySet.BatchBuildPackage(meanFirstTextBox, MethodCollection.BatchBuildPackage(ref meanFirst, ServerFactory.BatchBuildPackage(12787)));
                // The two largest differences are combined into one value for variableLength,
                // which the report handler later reads as its limit.
                double maxDeviation = OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(maxDeviationFirst, TemplateStack.acj(11092)) + TemplateHelper.BatchBuildPackage(maxDeviationSecond, TemplateStack.acj(11100)));
                MemorySet.BatchBuildPackage(variableLength, MethodCollection.BatchBuildPackage(ref maxDeviation, ServerFactory.BatchBuildPackage(16617)));

                // Third pass: per-track largest differences from the overall means, written into
                // that track's row.
                for (int i = TemplateStack.BatchBuildPackage(11108); i < QueueQueue.BatchBuildPackage(firstTracks); i += TemplateStack.BatchBuildPackage(11164))
                {
                    BuilderStream track = RegistryProvider.BatchBuildPackage(firstTracks, i);
                    List<double> trackSecond = ProjectEventArgs.BatchBuildPackage(secondValues, i);
                    List<double> trackFirst = ProjectEventArgs.BatchBuildPackage(firstValues, i);
                    double trackDeviationFirst = TemplateStack.acj(11112);
                    double trackDeviationSecond = TemplateStack.acj(11120);
                    for (int p = TemplateStack.BatchBuildPackage(11128); p < ConfigProvider.BatchBuildPackage(trackSecond); p += TemplateStack.BatchBuildPackage(11132))
                    {
                        if (!ActivityList.BatchBuildPackage(ContextInvoker.BatchBuildPackage(trackFirst, p)))
                        {
                            double deviationFirst = ContextInvoker.BatchBuildPackage(trackFirst, p) - meanFirst;
                            if (VectorToken.BatchBuildPackage(deviationFirst) > VectorToken.BatchBuildPackage(trackDeviationFirst)) trackDeviationFirst = deviationFirst;
                            double deviationSecond = ContextInvoker.BatchBuildPackage(trackSecond, p) - meanSecond;
                            if (VectorToken.BatchBuildPackage(deviationSecond) > VectorToken.BatchBuildPackage(trackDeviationSecond)) trackDeviationSecond = deviationSecond;
                        }
                    }
                    // Row i of tracksGrid gets the per-track values, which again relies on row i
                    // showing pair i.
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), i)), TemplateStack.BatchBuildPackage(11136)), MethodCollection.BatchBuildPackage(ref trackDeviationFirst, ServerFactory.BatchBuildPackage(19361)));
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), i)), TemplateStack.BatchBuildPackage(11140)), MethodCollection.BatchBuildPackage(ref trackDeviationSecond, ServerFactory.BatchBuildPackage(19361)));
                    double trackDeviation = OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(trackDeviationFirst, TemplateStack.acj(11144)) + TemplateHelper.BatchBuildPackage(trackDeviationSecond, TemplateStack.acj(11152)));
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), i)), TemplateStack.BatchBuildPackage(11160)), MethodCollection.BatchBuildPackage(ref trackDeviation, ServerFactory.BatchBuildPackage(19374)));

                    // Both tracks of a pair store the same zz and aaa, so the deviation sort
                    // orders both lists alike.
                    track.zz = trackDeviationFirst;
                    track.aaa = trackDeviationSecond;
                    RegistryProvider.BatchBuildPackage(secondTracks, i).zz = trackDeviationFirst;
                    RegistryProvider.BatchBuildPackage(secondTracks, i).aaa = trackDeviationSecond;
                }

                // The current tracksGrid row, through ReferenceCollection and PluginTable, picks
                // the pair whose points fill pointsGrid.
                BuilderStream selectedFirst = RegistryProvider.BatchBuildPackage(firstTracks, PluginTable.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(tracksGrid)));
                BuilderStream selectedSecond = RegistryProvider.BatchBuildPackage(secondTracks, PluginTable.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(tracksGrid)));
                // pointCount totals the points of every section of the selected first track. When
                // it differs from the grid's row count, the rows go to ConfigInvoker and addRows
                // changes, the same scheme as for tracksGrid.
                int pointCount = TemplateStack.BatchBuildPackage(11168);
                foreach (DatabaseLayout section in selectedFirst.zy)
                {
                    pointCount = pointCount + PathDesigner.BatchBuildPackage(section.dataInitialized);
                }
                bool addRows = TemplateStack.BatchBuildPackage(11172) != 0;
                if (pointCount != ProcessEventArgs.BatchBuildPackage(pointsGrid))
                {
                    ConfigInvoker.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid));
                    addRows = TemplateStack.BatchBuildPackage(11176) != 0;
                }

                // The selected track's value lists are indexed by row, because row advances once
                // per point, just like the pushes in the first pass.
                List<double> selectedSecondValues = ProjectEventArgs.BatchBuildPackage(secondValues, PluginTable.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(tracksGrid)));
                List<double> selectedFirstValues = ProjectEventArgs.BatchBuildPackage(firstValues, PluginTable.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(tracksGrid)));
                int row = TemplateStack.BatchBuildPackage(11180);
                double pointDeviation = TemplateStack.acj(11184);
                // Each section runs in its own try, so a failure is reported through BuilderInfo
                // and the next section is still drawn.
                for (int s = TemplateStack.BatchBuildPackage(11192); s < ControlHelper.BatchBuildPackage(selectedFirst.zy); s += TemplateStack.BatchBuildPackage(11308))
                {
                    try
                    {
                        for (int p = TemplateStack.BatchBuildPackage(11196); p < PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedFirst.zy, s).dataInitialized); p += TemplateStack.BatchBuildPackage(11304))
                        {
                            if (addRows) WindowInfo.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid));
                            // Writes the check cell, the name and the first point's two
                            // coordinates as formatted by OptionsList.FindAssistant.
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11200)), DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedFirst.zy, s).dataInitialized, p).zs);
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11204)), DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedFirst.zy, s).dataInitialized, p).zq);
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11208)), OptionsList.FindAssistant(DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedFirst.zy, s).dataInitialized, p).dataInitialized, TemplateStack.BatchBuildPackage(11212) != 0));
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11216)), OptionsList.FindAssistant(DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedFirst.zy, s).dataInitialized, p).filterHeader, TemplateStack.BatchBuildPackage(11220) != 0));

                            // Second-track coordinates are shown only where the second track has
                            // the same section and position.
                            if (s < ControlHelper.BatchBuildPackage(selectedSecond.zy) && p < PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedSecond.zy, s).dataInitialized))
                            {
                                ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11224)), CommandEventArgs.BatchBuildPackage(ref DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedSecond.zy, s).dataInitialized, p).dataInitialized));
                                ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11228)), CommandEventArgs.BatchBuildPackage(ref DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedSecond.zy, s).dataInitialized, p).filterHeader));
                            }
                            else
                            {
                                // Without a second-track point, the check cell and the first
                                // point's zs flag are both set from constants. The count test in
                                // the first pass reads that zs on the next recompute.
                                ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11232)), TemplateStack.BatchBuildPackage(11236) != 0);
                                DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedFirst.zy, s).dataInitialized, p).zs = TemplateStack.BatchBuildPackage(11240) != 0;
                            }

                            // For a flagged value, the three difference cells get the
                            // ServerFactory 19391 text and the point's stored differences get acj
                            // constants.
                            if (ActivityList.BatchBuildPackage(ContextInvoker.BatchBuildPackage(selectedFirstValues, row)))
                            {
                                ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11244)), ServerFactory.BatchBuildPackage(19391));
                                ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11248)), ServerFactory.BatchBuildPackage(19391));
                                ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11252)), ServerFactory.BatchBuildPackage(19391));
                                DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedFirst.zy, s).dataInitialized, p).optionsHeader = TemplateStack.acj(11256);
                                DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedFirst.zy, s).dataInitialized, p).variableLength = TemplateStack.acj(11264);
                            }
                            else
                            {
                                // Otherwise the differences from the overall means are shown and
                                // combined into a third cell. They are also stored in the point's
                                // optionsHeader and variableLength, which the points sort and the
                                // redraw read later without recomputing.
                                double deviationFirst = ContextInvoker.BatchBuildPackage(selectedFirstValues, row) - meanFirst;
                                double deviationSecond = ContextInvoker.BatchBuildPackage(selectedSecondValues, row) - meanSecond;
                                ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11272)), MethodCollection.BatchBuildPackage(ref deviationFirst, ServerFactory.BatchBuildPackage(19410)));
                                ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11276)), MethodCollection.BatchBuildPackage(ref deviationSecond, ServerFactory.BatchBuildPackage(19410)));
                                pointDeviation = OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(deviationFirst, TemplateStack.acj(11280)) + TemplateHelper.BatchBuildPackage(deviationSecond, TemplateStack.acj(11288)));
                                ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(11296)), MethodCollection.BatchBuildPackage(ref pointDeviation, ServerFactory.BatchBuildPackage(12787)));
                                DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedFirst.zy, s).dataInitialized, p).optionsHeader = deviationFirst;
                                DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(selectedFirst.zy, s).dataInitialized, p).variableLength = deviationSecond;
                            }
                            // row moves once per point in either branch, staying in step with the
                            // value lists.
                            row = row + TemplateStack.BatchBuildPackage(11300);
                        }
                    }
                    catch
                    {
                        BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(19421));
                    }
                }
                // PageStack is applied to pointsGrid once all rows are written.
                PageStack.BatchBuildPackage(pointsGrid);
            }
            catch (Exception ex)
            {
                // Any other failure shows the exception text from ToolboxScope joined with a
                // ServerFactory message.
                BuilderInfo.BatchBuildPackage(this, FormConverter.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex), ServerFactory.BatchBuildPackage(19629)));
            }
        }
        #endregion

        /// <summary>
        /// Handler on searchButton. The button text decides between starting the search and asking
        /// the running worker to stop through ControlSettings.
        /// </summary>
        private void DetachTemplate(object sender, EventArgs e)
        {
            if (ViewInfo.BatchBuildPackage(ProjectStream.BatchBuildPackage(searchButton), ServerFactory.BatchBuildPackage(19752)))
            {
                // An unusable parameter leaves the button and every control untouched.
                if (!OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(parameterTextBox))) { return; }
                // The new button text marks the search as running, so the next click takes the
                // stop branch.
                MemorySet.BatchBuildPackage(searchButton, ServerFactory.BatchBuildPackage(16505));
                BitmapAttribute.aey();
                // closeButton, buttonsPanel and reportButton receive constants through
                // ComponentSet, and progressBar through DialogScope. The completed handler passes
                // the first two and progressBar other constants.
                ComponentSet.BatchBuildPackage(closeButton, TemplateStack.BatchBuildPackage(11312) != 0);
                ComponentSet.BatchBuildPackage(buttonsPanel, TemplateStack.BatchBuildPackage(11316) != 0);
                DialogScope.BatchBuildPackage(progressBar, TemplateStack.BatchBuildPackage(11320) != 0);
                optionsHeader = TemplateStack.BatchBuildPackage(11324) != 0;
                ComponentSet.BatchBuildPackage(reportButton, TemplateStack.BatchBuildPackage(11328) != 0);
                // The inputs are copied into a new dictionary before the worker starts, so the
                // worker never reads the controls: parameter text, range, fineRadioButton state, a
                // progress start value and an empty result text.
                workerArgs = DomainInfo.BatchBuildPackage();
                ToolboxToken.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19803), ProjectStream.BatchBuildPackage(parameterTextBox));
                ToolboxToken.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19826), TextFileManager.BatchBuildPackage(rangeUpDown));
                ToolboxToken.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19853), AddinLoader.BatchBuildPackage(fineRadioButton));
                ToolboxToken.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19866), TemplateStack.BatchBuildPackage(11332));
                // The result starts empty. The completed handler writes it into parameterTextBox
                // only when it is no longer empty, so a stopped search keeps the old parameter.
                ToolboxToken.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19883), "");
                // StoreStack starts the worker on searchWorker.
                StoreStack.BatchBuildPackage(searchWorker);
            }
            else
            {
                ControlSettings.BatchBuildPackage(searchWorker);
            }
        }

        /// <summary>
        /// A report carrying a user state sets the bar from a constant and from that state minus
        /// another constant. A report without one sets the bar from the running progress counter
        /// the worker keeps in workerArgs.
        /// </summary>
        private void BatchBuildPackage(object sender, ProgressChangedEventArgs e)
        {
            if (SolutionSettings.BatchBuildPackage(e) != null)
            {
                ActivatorOptions.BatchBuildPackage(progressBar, TemplateStack.BatchBuildPackage(11336));
                // The cast unboxes the user state, so it must be a boxed int or the cast throws.
                ProcessInvoker.BatchBuildPackage(progressBar, (int)SolutionSettings.BatchBuildPackage(e) - TemplateStack.BatchBuildPackage(11340));
            }
            else
            {
                // SolutionCollection converts the stored progress value for ActivatorOptions.
                if (SolutionSettings.BatchBuildPackage(e) == null) ActivatorOptions.BatchBuildPackage(progressBar, SolutionCollection.BatchBuildPackage(MenuSet.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19866))));
            }
        }

        /// <summary>
        /// Search loop on the worker thread. It evaluates OptionsList's objective for parameter
        /// values spread around the typed one and keeps the one with the smallest result. The
        /// objective receives both scopes, firstDesigner and both track lists as they are while the
        /// loop runs.
        /// </summary>
        private void BatchBuildPackage(object sender, DoWorkEventArgs e)
        {
            // Inputs come only from workerArgs; SolutionCollection converts the range.
            double parameter = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19803))));
            int range = SolutionCollection.BatchBuildPackage(MenuSet.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19826)));
            // The best-step entry is reset before searching.
            ToolboxToken.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19894), TemplateStack.BatchBuildPackage(11344));
            // The stored fineRadioButton state picks one of two loops, which differ only in their
            // TemplateStack and acj constants.
            if ((bool)MenuSet.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19853)))
            {
                // The starting best is the objective at the lower end, parameter minus an acj
                // multiple of range, so the loop only has to find something smaller.
                double best = OptionsList.BatchBuildPackage(parameter - TemplateStack.acj(11348) * range, firstScope, secondScope, firstDesigner, firstTracks, secondTracks);
                double bestParameter = parameter - TemplateStack.acj(11356) * range;
                // Before the loop, XmlFileAttribute receives searchWorker, a constant and range
                // multiplied by two constants.
                XmlFileAttribute.BatchBuildPackage(searchWorker, TemplateStack.BatchBuildPackage(11364), range * TemplateStack.BatchBuildPackage(11368) * TemplateStack.BatchBuildPackage(11372));
                int progress = TemplateStack.BatchBuildPackage(11376);
                // step runs from a constant minus a multiple of range up to another multiple of
                // range. Each step becomes a parameter by adding an acj multiple of step.
                for (int step = TemplateStack.BatchBuildPackage(11380) - range * TemplateStack.BatchBuildPackage(11384); step < range * TemplateStack.BatchBuildPackage(11420); step += TemplateStack.BatchBuildPackage(11416))
                {
                    // The progress counter is stored in workerArgs before PaneFactory is called,
                    // so the progress handler reads the current count.
                    progress += TemplateStack.BatchBuildPackage(11388);
                    ViewEventArgs.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19866), progress);
                    PaneFactory.BatchBuildPackage(searchWorker, TemplateStack.BatchBuildPackage(11392));
                    double value = OptionsList.BatchBuildPackage(parameter + TemplateStack.acj(11396) * step, firstScope, secondScope, firstDesigner, firstTracks, secondTracks);
                    // Only a strictly smaller result replaces best, so among equal results the
                    // earliest step wins: for results 5, 3, 3 the parameter of the first 3 is
                    // kept.
                    if (best > value)
                    {
                        ViewEventArgs.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19894), step);
                        best = value;
                        bestParameter = parameter + TemplateStack.acj(11404) * step;
                    }
                    // ViewManager is checked after every step. A stop sets optionsHeader and
                    // returns before the result text is written, so that text stays empty.
                    if (ViewManager.BatchBuildPackage(searchWorker))
                    {
                        optionsHeader = TemplateStack.BatchBuildPackage(11412) != 0;
                        return;
                    }
                }
                // Only a completed loop stores bestParameter, formatted by CommandEventArgs, as
                // the result text.
                ViewEventArgs.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19883), CommandEventArgs.BatchBuildPackage(ref bestParameter));
            }
            else
            {
                // Same search with this branch's own constants. Here best and bestParameter are
                // updated before the best step is written, which gives the same outcome.
                double best = OptionsList.BatchBuildPackage(parameter - TemplateStack.acj(11424) * range, firstScope, secondScope, firstDesigner, firstTracks, secondTracks);
                double bestParameter = parameter - TemplateStack.acj(11432) * range;
                XmlFileAttribute.BatchBuildPackage(searchWorker, TemplateStack.BatchBuildPackage(11440), range * TemplateStack.BatchBuildPackage(11444) * TemplateStack.BatchBuildPackage(11448));
                int progress = TemplateStack.BatchBuildPackage(11452);
                for (int step = TemplateStack.BatchBuildPackage(11456) - range * TemplateStack.BatchBuildPackage(11460); step < range * TemplateStack.BatchBuildPackage(11496); step += TemplateStack.BatchBuildPackage(11492))
                {
                    progress += TemplateStack.BatchBuildPackage(11464);
                    ViewEventArgs.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19866), progress);
                    PaneFactory.BatchBuildPackage(searchWorker, TemplateStack.BatchBuildPackage(11468));
                    double value = OptionsList.BatchBuildPackage(parameter + TemplateStack.acj(11472) * step, firstScope, secondScope, firstDesigner, firstTracks, secondTracks);
                    if (best > value)
                    {
                        best = value;
                        bestParameter = parameter + TemplateStack.acj(11480) * step;
                        ViewEventArgs.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19894), step);
                    }
                    if (ViewManager.BatchBuildPackage(searchWorker))
                    {
                        optionsHeader = TemplateStack.BatchBuildPackage(11488) != 0;
                        return;
                    }
                }
                ViewEventArgs.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19883), CommandEventArgs.BatchBuildPackage(ref bestParameter));
            }
        }

        /// <summary>
        /// Runs when the worker ends. It applies a non-empty result to parameterTextBox, restores
        /// the button and controls, recomputes, and uses optionsHeader to report which of two
        /// outcomes occurred.
        /// </summary>
        private void BatchBuildPackage(object sender, RunWorkerCompletedEventArgs e)
        {
            // An empty result, as left by a stopped search, keeps the current parameter.
            if (StubInvoker.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19883))), "")) MemorySet.BatchBuildPackage(parameterTextBox, QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(workerArgs, ServerFactory.BatchBuildPackage(19883))));
            // Restores the idle text, so the next click on searchButton starts a new search.
            MemorySet.BatchBuildPackage(searchButton, ServerFactory.BatchBuildPackage(19752));
            FindAssistant(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
            DialogScope.BatchBuildPackage(progressBar, TemplateStack.BatchBuildPackage(11500) != 0);
            ComponentSet.BatchBuildPackage(buttonsPanel, TemplateStack.BatchBuildPackage(11504) != 0);
            ComponentSet.BatchBuildPackage(closeButton, TemplateStack.BatchBuildPackage(11508) != 0);
            // The recompute uses whatever parameterTextBox now holds, so a found value is shown
            // immediately.
            BatchBuildPackage();
            // If a stop set optionsHeader, the ServerFactory 7213 message is shown, otherwise the
            // 7256 message; the flag is then reset for the next search.
            if (optionsHeader) BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(7213)); else BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(7256));
            optionsHeader = TemplateStack.BatchBuildPackage(11512) != 0;
        }

        /// <summary>
        /// Handler on reportButton. It checks the largest difference against a threshold and asks
        /// for a report name. It then finds the extent of the qualifying reference points, writes a
        /// record through ConfigDictionary and opens the ImageToken form.
        /// </summary>
        private void SelectResource(object sender, EventArgs e)
        {
            // limit is the combined largest difference the recompute wrote into variableLength,
            // parsed back with BitmapAttribute.aff.
            double limit = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(variableLength));

            // Failures while asking are swallowed, and the report then continues as if confirmed.
            try
            {
                // Above an acj threshold the user is asked through OptionsStack; one specific
                // answer ends the handler without a report.
                if (limit > TemplateStack.acj(11516))
                {
                    DialogResult answer = OptionsStack.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(19905), ServerFactory.BatchBuildPackage(7012), (MessageBoxButtons)TemplateStack.BatchBuildPackage(11524), (MessageBoxIcon)TemplateStack.BatchBuildPackage(11528));
                    if ((int)answer == TemplateStack.BatchBuildPackage(11532)) return;
                }
            }
            catch
            {
            }

            // ToolbarSet collects the name. Any result read through ContextProvider other than the
            // TemplateStack value cancels.
            ToolbarSet reportForm = new ToolbarSet();
            ConnectionSettings.BatchBuildPackage(reportForm, this);

            if ((int)ContextProvider.BatchBuildPackage(reportForm) != TemplateStack.BatchBuildPackage(11536)) return;

            string reportName = ProjectStream.BatchBuildPackage(reportForm.xg);
            // A name that comes out empty after MenuAttribute replaces the ServerFactory 217 text
            // with an empty string is refused silently.
            if (!StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(reportName, ServerFactory.BatchBuildPackage(217), ""), "")) return;
            // When ConfigDictionary.acy holds for the name, a message is shown and no record is
            // written.
            if (ConfigDictionary.acy(reportName))
            {
                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(20149));
                return;
            }

            // trackLabel starts as the pattern's match in one second track's name, then is
            // replaced by the match in the first second track whose aaf holds.
            Regex numberPattern = GroupFactory.BatchBuildPackage(ServerFactory.BatchBuildPackage(20246), (RegexOptions)TemplateStack.BatchBuildPackage(11540));
            Match match = PackageManager.BatchBuildPackage(numberPattern, RegistryProvider.BatchBuildPackage(secondTracks, TemplateStack.BatchBuildPackage(11544)).zv);
            string trackLabel = LineToken.BatchBuildPackage(match);
            foreach (BuilderStream track in secondTracks)
            {
                if (track.aaf) { match = PackageManager.BatchBuildPackage(numberPattern, track.zv); trackLabel = LineToken.BatchBuildPackage(match); break; }
            }
            // found stays false until a qualifying point seeds all four extremes, so no acj seed
            // value can enter the range.
            bool found = TemplateStack.BatchBuildPackage(11548) != 0;
            double maxFirst = TemplateStack.acj(11552);
            double maxSecond = TemplateStack.acj(11560);
            double minFirst = TemplateStack.acj(11568);
            double minSecond = TemplateStack.acj(11576);

            for (int i = TemplateStack.BatchBuildPackage(11584); i < QueueQueue.BatchBuildPackage(secondTracks); i += TemplateStack.BatchBuildPackage(11612))
            {
                BuilderStream track = RegistryProvider.BatchBuildPackage(secondTracks, i);
                for (int s = TemplateStack.BatchBuildPackage(11588); s < ControlHelper.BatchBuildPackage(track.zy); s += TemplateStack.BatchBuildPackage(11608))
                {
                    DatabaseLayout section = VectorCollection.BatchBuildPackage(track.zy, s);
                    // The point loop stops at the section length minus a TemplateStack value, not
                    // at the full length.
                    for (int p = TemplateStack.BatchBuildPackage(11592); p < PathDesigner.BatchBuildPackage(section.dataInitialized) - TemplateStack.BatchBuildPackage(11604); p += TemplateStack.BatchBuildPackage(11600))
                    {
                        LineLoader point = DiskHelper.BatchBuildPackage(section.dataInitialized, p);
                        // A point counts only if its track's aaf holds, its own zs holds, and the
                        // first track at the same index has the same section and position.
                        if (RegistryProvider.BatchBuildPackage(secondTracks, i).aaf)
                        {
                            if (DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(secondTracks, i).zy, s).dataInitialized, p).zs)
                            {
                                if (p < PathDesigner.BatchBuildPackage(section.dataInitialized))
                                {
                                    if (s < ControlHelper.BatchBuildPackage(RegistryProvider.BatchBuildPackage(firstTracks, i).zy))
                                    {
                                        if (p < PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(firstTracks, i).zy, s).dataInitialized))
                                        {
                                            // The first qualifying point seeds the minimum and
                                            // maximum of both coordinates before found is set.
                                            if (!found) { maxFirst = point.dataInitialized; minFirst = point.dataInitialized; maxSecond = point.filterHeader; minSecond = point.filterHeader; }
                                            found = TemplateStack.BatchBuildPackage(11596) != 0;
                                            if (point.dataInitialized > maxFirst) maxFirst = point.dataInitialized;
                                            if (point.dataInitialized < minFirst) minFirst = point.dataInitialized;
                                            if (point.filterHeader > maxSecond) maxSecond = point.filterHeader;
                                            if (point.filterHeader < minSecond) minSecond = point.filterHeader;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // With no qualifying point, a message is shown and nothing is written.
            if (!found) { BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(20309)); return; }
            // height combines the two ranges the same way the recompute combines its spread.
            double height = OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(maxFirst - minFirst, TemplateStack.acj(11616)) + TemplateHelper.BatchBuildPackage(maxSecond - minSecond, TemplateStack.acj(11624)));
            // The extended record requires both adjustedRadioButton and the container flag set by
            // the loading path.
            if (AddinLoader.BatchBuildPackage(adjustedRadioButton) && container)
            {
                // For height 12 and limit 3 the ratio tested is 4. A limit of 0 gives positive
                // infinity for a positive height and NaN for a zero height; NaN fails the test and
                // selects the short record.
                if (height / limit > TemplateStack.acj(11632))
                {
                    int zone = ActionType.BatchBuildPackage(zoneComboBox);
                    // The extended record adds trackLabel, the formatted height and the
                    // variableLength text to the fields that both record kinds share.
                    ConfigDictionary.DetachTemplate(reportName, AspectStream.BatchBuildPackage(ref zone), ServerFactory.BatchBuildPackage(10906), ProjectStream.BatchBuildPackage(parameterTextBox), ProjectStream.BatchBuildPackage(meanSecondTextBox), ProjectStream.BatchBuildPackage(meanFirstTextBox), ServerFactory.BatchBuildPackage(10880), trackLabel, CommandEventArgs.BatchBuildPackage(ref height), ProjectStream.BatchBuildPackage(variableLength), "");
                }
                else
                {
                    int zone = ActionType.BatchBuildPackage(zoneComboBox);
                    // The short record passes empty strings in place of the label and the height.
                    ConfigDictionary.FindAssistant(reportName, AspectStream.BatchBuildPackage(ref zone), ServerFactory.BatchBuildPackage(10906), ProjectStream.BatchBuildPackage(parameterTextBox), ProjectStream.BatchBuildPackage(meanSecondTextBox), ProjectStream.BatchBuildPackage(meanFirstTextBox), ServerFactory.BatchBuildPackage(10880), "", "");
                }
            }
            else
            {
                int zone = ActionType.BatchBuildPackage(zoneComboBox);
                ConfigDictionary.FindAssistant(reportName, AspectStream.BatchBuildPackage(ref zone), ServerFactory.BatchBuildPackage(10906), ProjectStream.BatchBuildPackage(parameterTextBox), ProjectStream.BatchBuildPackage(meanSecondTextBox), ProjectStream.BatchBuildPackage(meanFirstTextBox), ServerFactory.BatchBuildPackage(10880), "", "");
            }
            // After writing, ImageToken is opened with a tab setting, a combo index derived from
            // its item count and a panel state applied first.
            ImageToken resultForm = new ImageToken();
            DirectoryResolver.BatchBuildPackage(resultForm.tabControl, TemplateStack.BatchBuildPackage(11640));
            DirectoryDesigner.BatchBuildPackage(resultForm.savedComboBox, VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(resultForm.savedComboBox)) - TemplateStack.BatchBuildPackage(11644));
            DialogScope.BatchBuildPackage(resultForm.customPanel, TemplateStack.BatchBuildPackage(11648) != 0);
            ConnectionSettings.BatchBuildPackage(resultForm, this);
            // MethodToken.dm is set after the form call returns.
            MethodToken.dm = TemplateStack.BatchBuildPackage(11652) != 0;
        }

        /// <summary>
        /// Handler on closeButton; passes the form to ResourceDesigner.
        /// </summary>
        private void BatchBuildDomain(object sender, EventArgs e)
        {
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Handler on both scope radio buttons. It rebuilds secondScope from the zone index; when
        /// adjustedRadioButton is checked, it subtracts an acj constant from dc and adds acj
        /// constants to dd and de.
        /// </summary>
        private void HideMenuItem(object sender, EventArgs e)
        {
            if (AddinLoader.BatchBuildPackage(adjustedRadioButton))
            {
                secondScope = ConfigFactory.BatchBuildPackage(ActionType.BatchBuildPackage(zoneComboBox));
                secondScope.dc = secondScope.dc - TemplateStack.acj(11656);
                secondScope.dd = secondScope.dd + TemplateStack.acj(11664);
                secondScope.de = secondScope.de + TemplateStack.acj(11672);
            }
            else
            {
                secondScope = ConfigFactory.BatchBuildPackage(ActionType.BatchBuildPackage(zoneComboBox));
            }
        }

        /// <summary>
        /// Handler on zoneComboBox. It forwards to HideMenuItem, so a zone change rebuilds
        /// secondScope with the current radio choice.
        /// </summary>
        private void DetachSelection(object sender, EventArgs e)
        {
            HideMenuItem(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
        }

        /// <summary>
        /// Handler on togglePointsButton. It sets every points-grid check cell, and the zs flag of
        /// every point in the current track pair, from the dataInitialized state. It then
        /// recomputes and updates that state and the button text.
        /// </summary>
        private void BuildView(object sender, EventArgs e)
        {
            // Every row gets one value, computed by comparing dataInitialized with a TemplateStack
            // constant.
            foreach (DataGridViewRow row in FunctionLoader.BatchBuildPackage(pointsGrid))
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(11680));
                ControlList.BatchBuildPackage(cell, (dataInitialized ? 1 : 0) == TemplateStack.BatchBuildPackage(11684));
            }

            #region when 0 profiles is avalibale-----//
            // With no rows there is no current pair to update, so only the cells change.
            if (ProcessEventArgs.BatchBuildPackage(pointsGrid) <= TemplateStack.BatchBuildPackage(11688)) return;
            #endregion

            // The index ImageSettings gives for the cell ViewSite returns picks the pair. Both
            // tracks get the same zs values, so their points stay aligned.
            BuilderStream first = RegistryProvider.BatchBuildPackage(firstTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid)));
            BuilderStream second = RegistryProvider.BatchBuildPackage(secondTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid)));

            foreach (DatabaseLayout section in first.zy)
            {
                foreach (LineLoader point in section.dataInitialized)
                {
                    point.zs = (dataInitialized ? 1 : 0) == TemplateStack.BatchBuildPackage(11692);
                }
            }

            foreach (DatabaseLayout section in second.zy)
            {
                foreach (LineLoader point in section.dataInitialized)
                {
                    point.zs = (dataInitialized ? 1 : 0) == TemplateStack.BatchBuildPackage(11696);
                }
            }

            // The recompute runs before the state changes, so it already sees the new zs flags.
            BatchBuildPackage();
            // The state and text change only when XmlFileEditor reports more than a constant for
            // the rows. Each expression compares the old state with a TemplateStack constant.
            if (XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid)) > TemplateStack.BatchBuildPackage(11700))
            {
                dataInitialized = (dataInitialized ? 1 : 0) == TemplateStack.BatchBuildPackage(11704);
                if (!dataInitialized) { MemorySet.BatchBuildPackage(togglePointsButton, ServerFactory.BatchBuildPackage(5103)); } else MemorySet.BatchBuildPackage(togglePointsButton, ServerFactory.BatchBuildPackage(5282));
            }
        }

        /// <summary>
        /// Handler on toggleTracksButton, the track-level counterpart of BuildView. Every
        /// tracks-grid check cell and every track's aaf in both lists get one value derived from
        /// filterHeader. The recompute then runs, and filterHeader and the button text are updated.
        /// </summary>
        private void InsertSymbol(object sender, EventArgs e)
        {
            #region изменим флаг для всех лыжней--------------//
            foreach (DataGridViewRow row in FunctionLoader.BatchBuildPackage(tracksGrid))
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(11708));
                ControlList.BatchBuildPackage(cell, (filterHeader ? 1 : 0) == TemplateStack.BatchBuildPackage(11712));
            }
            #endregion
            #region when 0 profiles is avalibale-----//
            // With no rows, the tracks keep their aaf values and only the cells change.
            if (ProcessEventArgs.BatchBuildPackage(tracksGrid) <= TemplateStack.BatchBuildPackage(11716)) return;
            #endregion
            foreach (BuilderStream track in firstTracks)
            {
                // Both lists get the same value for every track, so the two sides of a pair never
                // disagree on aaf.
                track.aaf = (filterHeader ? 1 : 0) == TemplateStack.BatchBuildPackage(11720);
            }
            foreach (BuilderStream track in secondTracks)
            {
                track.aaf = (filterHeader ? 1 : 0) == TemplateStack.BatchBuildPackage(11724);
            }
            BatchBuildPackage();
            if (XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid)) > TemplateStack.BatchBuildPackage(11728))
            {
                filterHeader = (filterHeader ? 1 : 0) == TemplateStack.BatchBuildPackage(11732);
                if (!filterHeader) { MemorySet.BatchBuildPackage(toggleTracksButton, ServerFactory.BatchBuildPackage(5103)); } else MemorySet.BatchBuildPackage(toggleTracksButton, ServerFactory.BatchBuildPackage(5282));
            }
        }

        /// <summary>
        /// Mouse handler on tracksGrid cells. For the TemplateStack button and a valid row, the row
        /// is selected if it is not already and tracksMenu opens at the TextFileInvoker position.
        /// Every event is then passed on to the row-selection overload.
        /// </summary>
        private void BatchBuildPackage(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region draw context
            if ((int)ImageEditor.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(11736))
            {
                if (FormSettings.BatchBuildPackage(e) >= TemplateStack.BatchBuildPackage(11740))
                {
                    if (!ConfigService.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), FormSettings.BatchBuildPackage(e))))
                    {
                        ContextCollection.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), FormSettings.BatchBuildPackage(e)), TemplateStack.BatchBuildPackage(11744) != 0);
                    }
                    DirectoryCollection.BatchBuildPackage(tracksMenu, TextFileInvoker.BatchBuildPackage(), (ToolStripDropDownDirection)TemplateStack.BatchBuildPackage(11748));
                }
            }
            #endregion
            // Forwards with fromClick set from a constant.
            BatchBuildPackage(sender, e, TemplateStack.BatchBuildPackage(11752) != 0);
        }

        /// <summary>
        /// Mouse handler on pointsGrid cells. It uses the same selection and menu logic, with
        /// pointsMenu, but has no row-selection follow-up.
        /// </summary>
        private void FindAssistant(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region draw context
            if ((int)ImageEditor.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(11756))
            {
                if (FormSettings.BatchBuildPackage(e) >= TemplateStack.BatchBuildPackage(11760))
                {
                    if (!ConfigService.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), FormSettings.BatchBuildPackage(e))))
                    {
                        ContextCollection.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), FormSettings.BatchBuildPackage(e)), TemplateStack.BatchBuildPackage(11764) != 0);
                    }
                    DirectoryCollection.BatchBuildPackage(pointsMenu, TextFileInvoker.BatchBuildPackage(), (ToolStripDropDownDirection)TemplateStack.BatchBuildPackage(11768));
                }
            }
            #endregion
        }

        /// <summary>
        /// Reacts to a click on a tracks row other than the one last handled. It makes the clicked
        /// cell current and sets dataInitialized and the points button text from whether every
        /// point of the selected second track has zs set. It recomputes unless Client(e) is 0 while
        /// fromClick holds.
        /// </summary>
        private void BatchBuildPackage(object sender, DataGridViewCellMouseEventArgs e, bool fromClick)
        {
            #region свич между лыжнями плавающий-------------------//
            if (e != null)
            {
                if ((int)ImageEditor.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(11772))
                {
                    if (FormSettings.BatchBuildPackage(e) >= TemplateStack.BatchBuildPackage(11776))
                    {
                        // Within this method, repeated clicks on the same row do nothing, so
                        // staying on one row never recomputes here.
                        if (selectedRow != FormSettings.BatchBuildPackage(e))
                        {
                            selectedRow = FormSettings.BatchBuildPackage(e);
                            // The clicked cell becomes current before the checks, so the recompute
                            // below reads the new selection.
                            AspectProvider.BatchBuildPackage(tracksGrid, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), FormSettings.BatchBuildPackage(e))), Client.BatchBuildPackage(e)));
                            // Same parameter gate as in the recompute, including clearing
                            // lineHeader.
                            if (!OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(parameterTextBox)))
                            {
                                MemorySet.BatchBuildPackage(lineHeader, "");
                                return;
                            }

                            if (firstDesigner == null) return;
                            try
                            {
                                FindAssistant(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
                                if (ReferenceCollection.BatchBuildPackage(tracksGrid) == null) return; //no selection
                                if (PluginTable.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(tracksGrid)) < TemplateStack.BatchBuildPackage(11780)) return;

                                // Only the second track of the selected pair is scanned.
                                BuilderStream track = RegistryProvider.BatchBuildPackage(secondTracks, PluginTable.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(tracksGrid)));
                                bool allChecked = TemplateStack.BatchBuildPackage(11784) != 0;
                                // allChecked drops to false at the first point whose zs is false,
                                // and both loops stop there; an empty track leaves it at its start
                                // value.
                                foreach (DatabaseLayout section in track.zy)
                                {
                                    foreach (LineLoader point in section.dataInitialized)
                                    {
                                        if (!point.zs) { allChecked = TemplateStack.BatchBuildPackage(11788) != 0; break; }
                                    }
                                    if (!allChecked) break;
                                }
                                dataInitialized = allChecked;

                                if (!dataInitialized) MemorySet.BatchBuildPackage(togglePointsButton, ServerFactory.BatchBuildPackage(5103)); else MemorySet.BatchBuildPackage(togglePointsButton, ServerFactory.BatchBuildPackage(5282));
                                // The recompute runs when Client(e) is not 0, or when the call is
                                // not flagged fromClick.
                                if (Client.BatchBuildPackage(e) != 0 || !fromClick) BatchBuildPackage();
                            }
                            catch
                            {
                                // Any failure shows the ServerFactory 19629 text, the same one the
                                // recompute joins to exception text.
                                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(19629));
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Cell-value handler on tracksGrid. For a change reported with TemplateInvoker 0, it
        /// copies the check cell's value into aaf of both tracks at that row index and recomputes.
        /// </summary>
        private void BatchBuildPackage(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // When ViewSite returns null for the grid, nothing is mapped.
            if (ViewSite.BatchBuildPackage(grid) == null) return;

            if (TemplateInvoker.BatchBuildPackage(e) == 0)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), IconSettings.BatchBuildPackage(e))), TemplateInvoker.BatchBuildPackage(e));
                // A cell whose PluginSite is null is ignored, so the bool cast below only sees a
                // set value.
                if (PluginSite.BatchBuildPackage(cell) == null) return;
                // The index ImageSettings gives for the cell is used as the index into both lists,
                // relying on the grid mirroring secondTracks.
                int index = ImageSettings.BatchBuildPackage(cell);
                RegistryProvider.BatchBuildPackage(firstTracks, index).aaf = (bool)DatabaseCollection.BatchBuildPackage(cell);
                RegistryProvider.BatchBuildPackage(secondTracks, index).aaf = (bool)DatabaseCollection.BatchBuildPackage(cell);
                BatchBuildPackage();
            }
        }

        /// <summary>
        /// Cell-value handler on pointsGrid. It maps the row index back to a section and position
        /// by counting points in section order. It then copies the check value to zs of that point
        /// in both tracks of the current pair and recomputes.
        /// </summary>
        private void FindAssistant(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (ViewSite.BatchBuildPackage(grid) == null) return;

            if (TemplateInvoker.BatchBuildPackage(e) == 0)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(grid), IconSettings.BatchBuildPackage(e))), TemplateInvoker.BatchBuildPackage(e));
                if (PluginSite.BatchBuildPackage(cell) == null) return;
                int index = ImageSettings.BatchBuildPackage(cell);
                // The pair comes from the current cell of tracksGrid, not from the points grid.
                List<DatabaseLayout> firstSections = RegistryProvider.BatchBuildPackage(firstTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid))).zy;
                List<DatabaseLayout> secondSections = RegistryProvider.BatchBuildPackage(secondTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid))).zy;
                int counter = TemplateStack.BatchBuildPackage(11792);
                try
                {
                    for (int s = TemplateStack.BatchBuildPackage(11796); s < ControlHelper.BatchBuildPackage(firstSections); s += TemplateStack.BatchBuildPackage(11820))
                    {
                        for (int p = TemplateStack.BatchBuildPackage(11800); p < PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(firstSections, s).dataInitialized); p += TemplateStack.BatchBuildPackage(11816))
                        {
                            // When the counter reaches the row index, the point sits at section s,
                            // position p, in the same order the recompute uses to fill the rows.
                            if (counter == index)
                            {
                                // A position beyond either section's range ends the handler
                                // without changes.
                                if (PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(firstSections, s).dataInitialized) - TemplateStack.BatchBuildPackage(11804) < p || PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(secondSections, s).dataInitialized) - TemplateStack.BatchBuildPackage(11808) < p) return; //на всякий провека второй лыжни.
                                DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(firstSections, s).dataInitialized, p).zs = (bool)DatabaseCollection.BatchBuildPackage(cell);
                                DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(secondSections, s).dataInitialized, p).zs = (bool)DatabaseCollection.BatchBuildPackage(cell);
                                // The handler returns right after the recompute, so at most one
                                // point changes per event.
                                BatchBuildPackage();
                                return;
                            }
                            counter += TemplateStack.BatchBuildPackage(11812);
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Handler on importButton. It shows BitmapLayout and, on the expected result, takes its
        /// two lists as the new tracks. It sets the bounds, container and standardRadioButton as
        /// the plain file path does, and prepares the tracks with a constant plainText value.
        /// </summary>
        private void FormatForm(object sender, EventArgs e)
        {
            BitmapLayout importForm = new BitmapLayout();

            ConnectionSettings.BatchBuildPackage(importForm, this);
            if ((int)ContextProvider.BatchBuildPackage(importForm) == TemplateStack.BatchBuildPackage(11824))
            {
                firstTracks = importForm.dataInitialized;
                secondTracks = importForm.filterHeader;
                // The imported first list must hold the track, section and point this indexing
                // reads.
                OptionsList.FindAssistant(ref firstBound, ref secondBound, DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(firstTracks, TemplateStack.BatchBuildPackage(11828)).zy, TemplateStack.BatchBuildPackage(11832)).dataInitialized, TemplateStack.BatchBuildPackage(11836)).filterHeader);
                container = TemplateStack.BatchBuildPackage(11840) != 0;
                Command.BatchBuildPackage(standardRadioButton, TemplateStack.BatchBuildPackage(11844) != 0);
                BatchBuildPackage(TemplateStack.BatchBuildPackage(11848) != 0);
            }
        }

        /// <summary>
        /// Handler on parameterTextBox; each call recomputes with the current text.
        /// </summary>
        private void ProcessOptions(object sender, EventArgs e)
        {
            BatchBuildPackage();
        }

        #region Sorted template events-------------------//
        /// <summary>
        /// Header-click handler on tracksGrid. For one of two columns, it flips the sort direction
        /// shown in that header and reorders both track lists, by name or by combined per-track
        /// difference. It then rewrites the rows and keeps the previously selected track selected.
        /// </summary>
        private void DetachTemplate(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region если сортируем лыжни меняем значения и переопределяем порядок лыжней------//
            bool redraw = TemplateStack.BatchBuildPackage(11852) != 0;
            // selectedName keeps the selected row's name from before sorting, so the same track
            // can be found afterwards.
            string selectedName = "";
            if ((int)ImageEditor.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(11856) && Client.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(11860))
            {
                // An empty grid has no current row to remember, so sorting stops here.
                if (ProcessEventArgs.BatchBuildPackage(tracksGrid) <= TemplateStack.BatchBuildPackage(11864)) return;
                redraw = TemplateStack.BatchBuildPackage(11868) != 0;
                selectedName = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(tracksGrid)), TemplateStack.BatchBuildPackage(11872))));
                // The header's current glyph, read through ToolbarManager, decides the new
                // direction, and the glyph is then set to match.
                if ((int)ToolbarManager.BatchBuildPackage(PackageDictionary.BatchBuildPackage(OutlineEventArgs.BatchBuildPackage(Emulator.BatchBuildPackage(tracksGrid), TemplateStack.BatchBuildPackage(11876)))) == TemplateStack.BatchBuildPackage(11880))
                {
                    SymbolType.BatchBuildPackage(PackageDictionary.BatchBuildPackage(OutlineEventArgs.BatchBuildPackage(Emulator.BatchBuildPackage(tracksGrid), TemplateStack.BatchBuildPackage(11884))), (System.Windows.Forms.SortOrder)TemplateStack.BatchBuildPackage(11888));
                    // Both lists are sorted by the same key. LINQ's OrderBy and OrderByDescending
                    // are stable, so entries with equal keys keep their existing order. Index i
                    // still pairs the two lists as long as both tracks of each pair give equal
                    // keys.
                    firstTracks = firstTracks.OrderByDescending(track => TemplateResolver.BatchBuildPackage(track.zv)).ToList();
                    secondTracks = secondTracks.OrderByDescending(track => TemplateResolver.BatchBuildPackage(track.zv)).ToList();
                }
                else
                {
                    SymbolType.BatchBuildPackage(PackageDictionary.BatchBuildPackage(OutlineEventArgs.BatchBuildPackage(Emulator.BatchBuildPackage(tracksGrid), TemplateStack.BatchBuildPackage(11892))), (System.Windows.Forms.SortOrder)TemplateStack.BatchBuildPackage(11896));
                    firstTracks = firstTracks.OrderBy(track => TemplateResolver.BatchBuildPackage(track.zv)).ToList();
                    secondTracks = secondTracks.OrderBy(track => TemplateResolver.BatchBuildPackage(track.zv)).ToList();
                }
                // After either direction, one more header glyph is set from constants.
                SymbolType.BatchBuildPackage(PackageDictionary.BatchBuildPackage(OutlineEventArgs.BatchBuildPackage(Emulator.BatchBuildPackage(tracksGrid), TemplateStack.BatchBuildPackage(11900))), (System.Windows.Forms.SortOrder)TemplateStack.BatchBuildPackage(11904));
            }
            else if ((int)ImageEditor.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(11908) && Client.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(11912))
            {
                if (ProcessEventArgs.BatchBuildPackage(tracksGrid) <= TemplateStack.BatchBuildPackage(11916)) return;
                selectedName = QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(ReferenceCollection.BatchBuildPackage(tracksGrid)), TemplateStack.BatchBuildPackage(11920))));
                redraw = TemplateStack.BatchBuildPackage(11924) != 0;
                if ((int)ToolbarManager.BatchBuildPackage(PackageDictionary.BatchBuildPackage(OutlineEventArgs.BatchBuildPackage(Emulator.BatchBuildPackage(tracksGrid), TemplateStack.BatchBuildPackage(11928)))) == TemplateStack.BatchBuildPackage(11932))
                {
                    SymbolType.BatchBuildPackage(PackageDictionary.BatchBuildPackage(OutlineEventArgs.BatchBuildPackage(Emulator.BatchBuildPackage(tracksGrid), TemplateStack.BatchBuildPackage(11936))), (System.Windows.Forms.SortOrder)TemplateStack.BatchBuildPackage(11940));
                    // The key is each track's combined zz and aaa, the value shown in the row's
                    // last cell. Both tracks of a pair store the same zz and aaa, so the two sorts
                    // agree.
                    firstTracks = firstTracks.OrderByDescending(track => OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(track.zz, TemplateStack.acj(13996)) + TemplateHelper.BatchBuildPackage(track.aaa, TemplateStack.acj(14004)))).ToList();
                    secondTracks = secondTracks.OrderByDescending(track => OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(track.zz, TemplateStack.acj(14012)) + TemplateHelper.BatchBuildPackage(track.aaa, TemplateStack.acj(14020)))).ToList();
                }
                else
                {
                    SymbolType.BatchBuildPackage(PackageDictionary.BatchBuildPackage(OutlineEventArgs.BatchBuildPackage(Emulator.BatchBuildPackage(tracksGrid), TemplateStack.BatchBuildPackage(11944))), (System.Windows.Forms.SortOrder)TemplateStack.BatchBuildPackage(11948));
                    firstTracks = firstTracks.OrderBy(track => OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(track.zz, TemplateStack.acj(14028)) + TemplateHelper.BatchBuildPackage(track.aaa, TemplateStack.acj(14036)))).ToList();
                    secondTracks = secondTracks.OrderBy(track => OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(track.zz, TemplateStack.acj(14044)) + TemplateHelper.BatchBuildPackage(track.aaa, TemplateStack.acj(14052)))).ToList();
                }
                SymbolType.BatchBuildPackage(PackageDictionary.BatchBuildPackage(OutlineEventArgs.BatchBuildPackage(Emulator.BatchBuildPackage(tracksGrid), TemplateStack.BatchBuildPackage(11952))), (System.Windows.Forms.SortOrder)TemplateStack.BatchBuildPackage(11956));
            }
            #endregion

            #region перерисуем точки-------//
            // Rows are rewritten from the sorted lists rather than by sorting the grid itself.
            if (redraw)
            {
                // selectedIndex stays at its start value if no track name equals selectedName.
                int selectedIndex = TemplateStack.BatchBuildPackage(11960);
                for (int i = TemplateStack.BatchBuildPackage(11964); i < QueueQueue.BatchBuildPackage(firstTracks); i += TemplateStack.BatchBuildPackage(12004))
                {
                    BuilderStream track = RegistryProvider.BatchBuildPackage(firstTracks, i);
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), i)), TemplateStack.BatchBuildPackage(11968)), track.aaf);
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), i)), TemplateStack.BatchBuildPackage(11972)), track.zv);
                    // Matching uses the raw zv string, compared by ViewInfo with the name read
                    // from the grid.
                    if (ViewInfo.BatchBuildPackage(selectedName, track.zv))
                    {
                        selectedIndex = i;
                    }
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), i)), TemplateStack.BatchBuildPackage(11976)), MethodCollection.BatchBuildPackage(ref track.zz, ServerFactory.BatchBuildPackage(19361)));
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), i)), TemplateStack.BatchBuildPackage(11980)), MethodCollection.BatchBuildPackage(ref track.aaa, ServerFactory.BatchBuildPackage(19361)));
                    double deviation = OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(track.zz, TemplateStack.acj(11984)) + TemplateHelper.BatchBuildPackage(track.aaa, TemplateStack.acj(11992)));
                    ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), i)), TemplateStack.BatchBuildPackage(12000)), MethodCollection.BatchBuildPackage(ref deviation, ServerFactory.BatchBuildPackage(19374)));
                }
                // The current cell moves only when it is not already in the remembered track's
                // row.
                if (ViewSite.BatchBuildPackage(tracksGrid) != EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), selectedIndex)), TemplateStack.BatchBuildPackage(12008))) AspectProvider.BatchBuildPackage(tracksGrid, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(tracksGrid), selectedIndex)), TemplateStack.BatchBuildPackage(12012)));
                // selectedRow follows the moved selection, so the next click is compared against
                // the right row.
                selectedRow = selectedIndex;
                PageStack.BatchBuildPackage(tracksGrid);
            }
            #endregion
        }

        /// <summary>
        /// Header-click handler on pointsGrid. For one column, it flips the header glyph and sorts
        /// the points of every section of the current pair through FindAssistant(ref, ref, bool).
        /// It then redraws the rows without recomputing.
        /// </summary>
        private void SelectResource(object sender, DataGridViewCellMouseEventArgs e)
        {
            bool redraw = TemplateStack.BatchBuildPackage(12016) != 0;
            if ((int)ImageEditor.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(12020))
                if (Client.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(12024))
                {
                    if (ProcessEventArgs.BatchBuildPackage(pointsGrid) <= TemplateStack.BatchBuildPackage(12028)) return;
                    redraw = TemplateStack.BatchBuildPackage(12032) != 0;
                    if ((int)ToolbarManager.BatchBuildPackage(PackageDictionary.BatchBuildPackage(OutlineEventArgs.BatchBuildPackage(Emulator.BatchBuildPackage(pointsGrid), TemplateStack.BatchBuildPackage(12036)))) == TemplateStack.BatchBuildPackage(12040))
                    {
                        SymbolType.BatchBuildPackage(PackageDictionary.BatchBuildPackage(OutlineEventArgs.BatchBuildPackage(Emulator.BatchBuildPackage(pointsGrid), TemplateStack.BatchBuildPackage(12044))), (System.Windows.Forms.SortOrder)TemplateStack.BatchBuildPackage(12048));
                        // Each section is sorted on its own. The first and second tracks' point
                        // lists are passed by reference, so both are replaced together.
                        for (int s = TemplateStack.BatchBuildPackage(12052); s < ControlHelper.BatchBuildPackage(RegistryProvider.BatchBuildPackage(firstTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid))).zy); s += TemplateStack.BatchBuildPackage(12060))
                        {
                            FindAssistant(ref VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(firstTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid))).zy, s).dataInitialized, ref VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(secondTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid))).zy, s).dataInitialized, TemplateStack.BatchBuildPackage(12056) != 0);
                        }
                    }
                    else
                    {
                        SymbolType.BatchBuildPackage(PackageDictionary.BatchBuildPackage(OutlineEventArgs.BatchBuildPackage(Emulator.BatchBuildPackage(pointsGrid), TemplateStack.BatchBuildPackage(12064))), (System.Windows.Forms.SortOrder)TemplateStack.BatchBuildPackage(12068));
                        for (int s = TemplateStack.BatchBuildPackage(12072); s < ControlHelper.BatchBuildPackage(RegistryProvider.BatchBuildPackage(firstTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid))).zy); s += TemplateStack.BatchBuildPackage(12080))
                        {
                            FindAssistant(ref VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(firstTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid))).zy, s).dataInitialized, ref VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(secondTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid))).zy, s).dataInitialized, TemplateStack.BatchBuildPackage(12076) != 0);
                        }
                    }
                }
            // The redraw reads the stored per-point differences, so the new order appears without
            // another recompute.
            if (redraw) FindAssistant();
        }
        #endregion

        /// <summary>
        /// Redraws pointsGrid from the current pair's points and their stored differences, row by
        /// row in section order. It writes into existing rows and never adds any.
        /// </summary>
        private void FindAssistant()
        {
            BuilderStream first = RegistryProvider.BatchBuildPackage(firstTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid)));
            BuilderStream second = RegistryProvider.BatchBuildPackage(secondTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid)));
            int row = TemplateStack.BatchBuildPackage(12084);
            double deviation = TemplateStack.acj(12088);
            for (int s = TemplateStack.BatchBuildPackage(12096); s < ControlHelper.BatchBuildPackage(first.zy); s += TemplateStack.BatchBuildPackage(12212))
            {
                // Each section has its own try with an empty catch, so a failing section leaves
                // its rows as they were and drawing continues with the next.
                try
                {
                    for (int p = TemplateStack.BatchBuildPackage(12100); p < PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized); p += TemplateStack.BatchBuildPackage(12208))
                    {
                        ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12104)), DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized, p).zs);
                        ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12108)), DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized, p).zq);
                        ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12112)), OptionsList.FindAssistant(DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized, p).dataInitialized, TemplateStack.BatchBuildPackage(12116) != 0));
                        ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12120)), OptionsList.FindAssistant(DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized, p).filterHeader, TemplateStack.BatchBuildPackage(12124) != 0));

                        // Same second-track presence test as in the recompute.
                        if (s < ControlHelper.BatchBuildPackage(second.zy) && p < PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(second.zy, s).dataInitialized))
                        {
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12128)), CommandEventArgs.BatchBuildPackage(ref DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(second.zy, s).dataInitialized, p).dataInitialized));
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12132)), CommandEventArgs.BatchBuildPackage(ref DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(second.zy, s).dataInitialized, p).filterHeader));
                        }
                        else
                        {
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12136)), TemplateStack.BatchBuildPackage(12140) != 0);
                            // A missing second-track point also sets the first point's zs from a
                            // constant, as the recompute does.
                            DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized, p).zs = TemplateStack.BatchBuildPackage(12144) != 0;
                        }
                        // Points with zs false show the ServerFactory 19391 text in all three
                        // difference cells and get acj constants stored as their differences.
                        if (!DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized, p).zs)
                        {
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12148)), ServerFactory.BatchBuildPackage(19391));
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12152)), ServerFactory.BatchBuildPackage(19391));
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12156)), ServerFactory.BatchBuildPackage(19391));
                            DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized, p).optionsHeader = TemplateStack.acj(12160);
                            DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized, p).variableLength = TemplateStack.acj(12168);
                        }
                        else
                        {
                            // Other points show the differences stored by the last recompute, plus
                            // their combination through the same TemplateHelper and OutlineStack
                            // form.
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12176)), MethodCollection.BatchBuildPackage(ref DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized, p).optionsHeader, ServerFactory.BatchBuildPackage(19410)));
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12180)), MethodCollection.BatchBuildPackage(ref DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized, p).variableLength, ServerFactory.BatchBuildPackage(19410)));
                            deviation = OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized, p).optionsHeader, TemplateStack.acj(12184)) + TemplateHelper.BatchBuildPackage(DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(first.zy, s).dataInitialized, p).variableLength, TemplateStack.acj(12192)));
                            ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(12200)), MethodCollection.BatchBuildPackage(ref deviation, ServerFactory.BatchBuildPackage(12787)));
                        }

                        row += TemplateStack.BatchBuildPackage(12204);
                    }
                }
                catch { }
            }
            PageStack.BatchBuildPackage(pointsGrid);
        }

        #region sort
        /// <summary>
        /// Quicksort over first[low..high] by each point's combined optionsHeader and
        /// variableLength. Every swap is repeated in second, so point pairs keep matching indices:
        /// swapping positions 2 and 5 of first also swaps positions 2 and 5 of second.
        /// ConditionSite's result against TemplateStack constants sets the direction.
        /// </summary>
        public static void DetachTemplate(ref List<LineLoader> first, ref List<LineLoader> second, int low, int high)
        {
            int left = low;
            int right = high;

            // The pivot value comes from the middle index, computed as (low + high) divided by a
            // constant.
            double pivot = OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(DiskHelper.BatchBuildPackage(first, (low + high) / TemplateStack.BatchBuildPackage(12216)).optionsHeader, TemplateStack.acj(12220)) + TemplateHelper.BatchBuildPackage(DiskHelper.BatchBuildPackage(first, (low + high) / TemplateStack.BatchBuildPackage(12228)).variableLength, TemplateStack.acj(12232)));
            // Hoare-style partition: left moves right past values ConditionSite ranks below the
            // pivot, right moves left past values ranked above it, and the two points are then
            // swapped.
            while (left <= right)
            {
                double leftValue = OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(DiskHelper.BatchBuildPackage(first, left).optionsHeader, TemplateStack.acj(12244)) + TemplateHelper.BatchBuildPackage(DiskHelper.BatchBuildPackage(first, left).variableLength, TemplateStack.acj(12252)));
                while (ConditionSite.BatchBuildPackage(ref leftValue, pivot) < TemplateStack.BatchBuildPackage(12260))
                {
                    left += TemplateStack.BatchBuildPackage(12240);
                    leftValue = OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(DiskHelper.BatchBuildPackage(first, left).optionsHeader, TemplateStack.acj(12244)) + TemplateHelper.BatchBuildPackage(DiskHelper.BatchBuildPackage(first, left).variableLength, TemplateStack.acj(12252)));
                }
                double rightValue = OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(DiskHelper.BatchBuildPackage(first, right).optionsHeader, TemplateStack.acj(12268)) + TemplateHelper.BatchBuildPackage(DiskHelper.BatchBuildPackage(first, right).variableLength, TemplateStack.acj(12276)));
                while (ConditionSite.BatchBuildPackage(ref rightValue, pivot) > TemplateStack.BatchBuildPackage(12284))
                {
                    right -= TemplateStack.BatchBuildPackage(12264);
                    rightValue = OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(DiskHelper.BatchBuildPackage(first, right).optionsHeader, TemplateStack.acj(12268)) + TemplateHelper.BatchBuildPackage(DiskHelper.BatchBuildPackage(first, right).variableLength, TemplateStack.acj(12276)));
                }
                // The swap uses the same two indices in both lists, so second must cover every
                // index in the range being sorted.
                if (left <= right)
                {
                    LineLoader temp = DiskHelper.BatchBuildPackage(first, left);
                    DockingPaneService.BatchBuildPackage(first, left, DiskHelper.BatchBuildPackage(first, right));
                    DockingPaneService.BatchBuildPackage(first, right, temp);
                    temp = DiskHelper.BatchBuildPackage(second, left);
                    DockingPaneService.BatchBuildPackage(second, left, DiskHelper.BatchBuildPackage(second, right));
                    DockingPaneService.BatchBuildPackage(second, right, temp);
                    left += TemplateStack.BatchBuildPackage(12288);
                    right -= TemplateStack.BatchBuildPackage(12292);
                }
            }
            // Recurses into the part left of right and the part right of left, each only while it
            // still spans more than one index.
            if (low < right) DetachTemplate(ref first, ref second, low, right);
            if (left < high) DetachTemplate(ref first, ref second, left, high);
        }
        #endregion

        /// <summary>
        /// Reorders the point pairs of one section. Pairs whose first point has zs false and pairs
        /// with zs set are collected separately; the zs pairs are sorted by DetachTemplate and
        /// joined to the others through OptionsType. ActivityManager is applied to the joined lists
        /// when descending, and points without a partner are joined last. The results replace both
        /// lists through the ref parameters.
        /// </summary>
        private void FindAssistant(ref List<LineLoader> first, ref List<LineLoader> second, bool descending)
        {
            List<LineLoader> resultFirst = FunctionService.BatchBuildPackage();
            List<LineLoader> resultSecond = FunctionService.BatchBuildPackage();
            List<LineLoader> checkedFirst = FunctionService.BatchBuildPackage();
            List<LineLoader> checkedSecond = FunctionService.BatchBuildPackage();
            List<LineLoader> restFirst = FunctionService.BatchBuildPackage();
            List<LineLoader> restSecond = FunctionService.BatchBuildPackage();
            for (int i = TemplateStack.BatchBuildPackage(12296); i < PathDesigner.BatchBuildPackage(first); i += TemplateStack.BatchBuildPackage(12300))
            {
                // Only indices present in both lists form pairs. The split by zs is taken from the
                // first point and applies to the whole pair.
                if (i < PathDesigner.BatchBuildPackage(second))
                {
                    if (!DiskHelper.BatchBuildPackage(first, i).zs)
                    {
                        ConnectionAttribute.BatchBuildPackage(resultFirst, DiskHelper.BatchBuildPackage(first, i));
                        ConnectionAttribute.BatchBuildPackage(resultSecond, DiskHelper.BatchBuildPackage(second, i));
                    }
                    else
                    {
                        ConnectionAttribute.BatchBuildPackage(checkedFirst, DiskHelper.BatchBuildPackage(first, i));
                        ConnectionAttribute.BatchBuildPackage(checkedSecond, DiskHelper.BatchBuildPackage(second, i));
                    }
                }
                else
                {
                    // First points past the end of second go into restFirst.
                    ConnectionAttribute.BatchBuildPackage(restFirst, DiskHelper.BatchBuildPackage(first, i));
                }
            }
            // Second points past the end of first go into restSecond. At most one of the two rest
            // lists can end up non-empty.
            for (int i = PathDesigner.BatchBuildPackage(first); i < PathDesigner.BatchBuildPackage(second); i += TemplateStack.BatchBuildPackage(12304))
            {
                ConnectionAttribute.BatchBuildPackage(restSecond, DiskHelper.BatchBuildPackage(second, i));
            }
            // Sorts the zs pairs, with the upper bound taken as checkedFirst's count minus a
            // constant.
            DetachTemplate(ref checkedFirst, ref checkedSecond, TemplateStack.BatchBuildPackage(12308), PathDesigner.BatchBuildPackage(checkedFirst) - TemplateStack.BatchBuildPackage(12312));
            // OptionsType receives each result list together with its sorted zs list.
            OptionsType.BatchBuildPackage(resultFirst, checkedFirst);
            OptionsType.BatchBuildPackage(resultSecond, checkedSecond);
            // ActivityManager runs only when descending, and before the rest lists are joined, so
            // unpaired points are never affected by it.
            if (descending)
            {
                ActivityManager.BatchBuildPackage(resultFirst);
                ActivityManager.BatchBuildPackage(resultSecond);
            }
            OptionsType.BatchBuildPackage(resultFirst, restFirst);
            OptionsType.BatchBuildPackage(resultSecond, restSecond);
            // Assigning through ref replaces the caller's section lists with these new lists.
            first = resultFirst;
            second = resultSecond;
        }

        #region UI helper
        /// <summary>
        /// Handler on tracksMenuItem. For every row XmlFileConverter yields for tracksGrid, it sets
        /// the check cell and both tracks' aaf at that row index from constants, then recomputes
        /// once if any row was visited.
        /// </summary>
        private void DeleteProject(object sender, EventArgs e)
        {
            bool changed = TemplateStack.BatchBuildPackage(12316) != 0;
            foreach (DataGridViewRow row in XmlFileConverter.BatchBuildPackage(tracksGrid))
            {
                ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(row), TemplateStack.BatchBuildPackage(12320)), TemplateStack.BatchBuildPackage(12324) != 0);
                RegistryProvider.BatchBuildPackage(firstTracks, PluginTable.BatchBuildPackage(row)).aaf = TemplateStack.BatchBuildPackage(12328) != 0;
                RegistryProvider.BatchBuildPackage(secondTracks, PluginTable.BatchBuildPackage(row)).aaf = TemplateStack.BatchBuildPackage(12332) != 0;
                changed = TemplateStack.BatchBuildPackage(12336) != 0;
            }
            // One recompute after all rows rather than one per row.
            if (changed) { BatchBuildPackage(); }
        }
        #endregion

        /// <summary>
        /// Handler on pointsMenuItem. It collects the row indices XmlFileConverter yields and sorts
        /// them with FormHelper. For each listed point whose first-track zs holds, it sets zs on
        /// both tracks of the current pair from constants, and it recomputes once at the end if
        /// anything changed.
        /// </summary>
        private void BuildDevice(object sender, EventArgs e)
        {
            List<DatabaseLayout> firstSections = RegistryProvider.BatchBuildPackage(firstTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid))).zy;
            List<DatabaseLayout> secondSections = RegistryProvider.BatchBuildPackage(secondTracks, ImageSettings.BatchBuildPackage(ViewSite.BatchBuildPackage(tracksGrid))).zy;
            List<int> selected = PluginOptions.BatchBuildPackage();
            foreach (DataGridViewRow row in XmlFileConverter.BatchBuildPackage(pointsGrid))
            {
                ProcessManager.BatchBuildPackage(selected, PluginTable.BatchBuildPackage(row));
            }
            FormHelper.BatchBuildPackage(selected);
            // last is the element PageLoader returns at the list's count minus a constant; the
            // walk stops once the counter reaches it.
            int last = PageLoader.BatchBuildPackage(selected, ConnectionResolver.BatchBuildPackage(selected) - TemplateStack.BatchBuildPackage(12340));
            bool changed = TemplateStack.BatchBuildPackage(12344) != 0;
            int counter = TemplateStack.BatchBuildPackage(12348);
            try
            {
                for (int s = TemplateStack.BatchBuildPackage(12352); s < ControlHelper.BatchBuildPackage(firstSections); s += TemplateStack.BatchBuildPackage(12388))
                {
                    for (int p = TemplateStack.BatchBuildPackage(12356); p < PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(firstSections, s).dataInitialized); p += TemplateStack.BatchBuildPackage(12384))
                    {
                        // DiskManager tests whether the running counter is one of the collected
                        // indices.
                        if (DiskManager.BatchBuildPackage(selected, counter))
                        {
                            // A position beyond either section ends the walk, still recomputing if
                            // earlier points changed.
                            if (PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(firstSections, s).dataInitialized) - TemplateStack.BatchBuildPackage(12360) < p || PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(secondSections, s).dataInitialized) - TemplateStack.BatchBuildPackage(12364) < p)
                            {
                                if (changed)
                                {
                                    BatchBuildPackage();
                                }
                                return;
                            }
                            // Only points whose zs holds are changed, so changed stays false when
                            // no listed point had zs set.
                            if (DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(firstSections, s).dataInitialized, p).zs)
                            {
                                DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(firstSections, s).dataInitialized, p).zs = TemplateStack.BatchBuildPackage(12368) != 0;
                                DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(secondSections, s).dataInitialized, p).zs = TemplateStack.BatchBuildPackage(12372) != 0;
                                changed = TemplateStack.BatchBuildPackage(12376) != 0;
                            }
                        }
                        // Stops right after reaching the last collected index instead of walking
                        // the rest of the track.
                        if (counter >= last)
                        {
                            if (changed)
                            {
                                BatchBuildPackage();
                            }
                            return;
                        }
                        counter = counter + TemplateStack.BatchBuildPackage(12380);
                    }
                }
            }
            catch { }
            // Reached when the loops end or after an exception swallowed by the empty catch;
            // changes made before either still trigger a recompute.
            if (changed)
            {
                BatchBuildPackage();
            }
        }

        #region Helper: Stream
        /// <summary>
        /// components goes to DiskOptions only on a disposing call and only when it exists; in
        /// every case ActivatorFactory then receives the form and the flag.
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
        /// Creates every control and sets its position, size, text and other values. It groups
        /// controls into their containers and attaches the handlers the rest of the form relies on.
        /// The calls on grids, group boxes, panels and menus at the start are matched by calls on
        /// the same controls at the end, so a control added here belongs in both lists.
        /// </summary>
        private void SelectResource()
        {
            // components is created first because both context menus are created with it.
            components = VectorScope.BatchBuildPackage();
            infoTextBox = ActivityEditor.BatchBuildPackage();
            openButton = AssistantScope.BatchBuildPackage();
            label1 = DialogFactory.BatchBuildPackage();
            parameterTextBox = ActivityEditor.BatchBuildPackage();
            meanFirstTextBox = ActivityEditor.BatchBuildPackage();
            meanSecondTextBox = ActivityEditor.BatchBuildPackage();
            openFileDialog = NodeResolver.BatchBuildPackage();
            variableLength = ActivityEditor.BatchBuildPackage();
            label2 = DialogFactory.BatchBuildPackage();
            rangeUpDown = ComponentSettings.BatchBuildPackage();
            fineRadioButton = PluginConverter.BatchBuildPackage();
            coarseRadioButton = PluginConverter.BatchBuildPackage();
            searchWorker = ReferenceInvoker.BatchBuildPackage();
            progressBar = TreeNodeSite.BatchBuildPackage();
            tracksGroupBox = EditorResolver.BatchBuildPackage();
            toggleTracksButton = AssistantScope.BatchBuildPackage();
            tracksGrid = ActivatorService.BatchBuildPackage();
            trackCheckColumn = MenuEditor.BatchBuildPackage();
            trackNameColumn = TextFileList.BatchBuildPackage();
            trackColumn3 = TextFileList.BatchBuildPackage();
            trackColumn4 = TextFileList.BatchBuildPackage();
            trackColumn5 = TextFileList.BatchBuildPackage();
            importButton = AssistantScope.BatchBuildPackage();
            pointsGroupBox = EditorResolver.BatchBuildPackage();
            pointsGrid = ActivatorService.BatchBuildPackage();
            pointCheckColumn = MenuEditor.BatchBuildPackage();
            pointNameColumn = TextFileList.BatchBuildPackage();
            pointColumn3 = TextFileList.BatchBuildPackage();
            pointColumn4 = TextFileList.BatchBuildPackage();
            pointColumn5 = TextFileList.BatchBuildPackage();
            pointColumn6 = TextFileList.BatchBuildPackage();
            pointColumn7 = TextFileList.BatchBuildPackage();
            pointColumn8 = TextFileList.BatchBuildPackage();
            pointColumn9 = TextFileList.BatchBuildPackage();
            togglePointsButton = AssistantScope.BatchBuildPackage();
            captionDisposed = DialogFactory.BatchBuildPackage();
            label3 = DialogFactory.BatchBuildPackage();
            label4 = DialogFactory.BatchBuildPackage();
            filterID = DialogFactory.BatchBuildPackage();
            noteTextBox = ActivityEditor.BatchBuildPackage();
            resultsGroupBox = EditorResolver.BatchBuildPackage();
            spreadTextBox = ActivityEditor.BatchBuildPackage();
            managerAvailable = DialogFactory.BatchBuildPackage();
            zoneComboBox = FileCollection.BatchBuildPackage();
            nodeInstance = DialogFactory.BatchBuildPackage();
            label5 = DialogFactory.BatchBuildPackage();
            lineHeader = DialogFactory.BatchBuildPackage();
            nameEnabled = DialogFactory.BatchBuildPackage();
            syncObjectEnabled = DialogFactory.BatchBuildPackage();
            optionsGroupBox = EditorResolver.BatchBuildPackage();
            radioPanel = PcitureConverter.BatchBuildPackage();
            standardRadioButton = PluginConverter.BatchBuildPackage();
            adjustedRadioButton = PluginConverter.BatchBuildPackage();
            categoryID = DialogFactory.BatchBuildPackage();
            lockCache = DialogFactory.BatchBuildPackage();
            buttonsPanel = PcitureConverter.BatchBuildPackage();
            reportButton = AssistantScope.BatchBuildPackage();
            closeButton = AssistantScope.BatchBuildPackage();
            searchButton = AssistantScope.BatchBuildPackage();
            // The menus take components, which ties them to the container that Dispose releases.
            tracksMenu = ActivityDesigner.BatchBuildPackage(components);
            tracksMenuItem = DiskAttribute.BatchBuildPackage();
            pointsMenu = ActivityDesigner.BatchBuildPackage(components);
            pointsMenuItem = DiskAttribute.BatchBuildPackage();
            // CommandSerializer on rangeUpDown and both grids, and DomainHelper.FindAssistant on
            // the containers and menus, are matched by DeploymentSerializer and
            // ControlEventArgs.FindAssistant on the same controls at the end of the method.
            CommandSerializer.BatchBuildPackage(rangeUpDown);
            DomainHelper.FindAssistant(tracksGroupBox);
            CommandSerializer.BatchBuildPackage(tracksGrid);
            DomainHelper.FindAssistant(pointsGroupBox);
            CommandSerializer.BatchBuildPackage(pointsGrid);
            DomainHelper.FindAssistant(resultsGroupBox);
            DomainHelper.FindAssistant(optionsGroupBox);
            DomainHelper.FindAssistant(radioPanel);
            DomainHelper.FindAssistant(buttonsPanel);
            DomainHelper.FindAssistant(tracksMenu);
            DomainHelper.FindAssistant(pointsMenu);
            // DomainHelper.BatchBuildPackage on the form is matched at the end by
            // ControlEventArgs.BatchBuildPackage and PathLoader.BatchBuildPackage on the form.
            DomainHelper.BatchBuildPackage(this);
            // infoTextBox is placed, named and sized, then given a DialogScope setting; near the
            // end it is grouped directly with the form.
            PageManager.BatchBuildPackage(infoTextBox, new Point(TemplateStack.BatchBuildPackage(12392), TemplateStack.BatchBuildPackage(12396)));
            BuilderInvoker.FindAssistant(infoTextBox, ServerFactory.BatchBuildPackage(20372));
            TemplateEventArgs.BatchBuildPackage(infoTextBox, new Size(TemplateStack.BatchBuildPackage(12400), TemplateStack.BatchBuildPackage(12404)));
            DockingPane.BatchBuildPackage(infoTextBox, TemplateStack.BatchBuildPackage(12408));
            DialogScope.BatchBuildPackage(infoTextBox, TemplateStack.BatchBuildPackage(12412) != 0);
            PageManager.BatchBuildPackage(openButton, new Point(TemplateStack.BatchBuildPackage(12416), TemplateStack.BatchBuildPackage(12420)));
            BuilderInvoker.FindAssistant(openButton, ServerFactory.BatchBuildPackage(4105));
            TemplateEventArgs.BatchBuildPackage(openButton, new Size(TemplateStack.BatchBuildPackage(12424), TemplateStack.BatchBuildPackage(12428)));
            DockingPane.BatchBuildPackage(openButton, TemplateStack.BatchBuildPackage(12432));
            MemorySet.BatchBuildPackage(openButton, ServerFactory.BatchBuildPackage(7625));
            DockingPaneLoader.BatchBuildPackage(openButton, TemplateStack.BatchBuildPackage(12436) != 0);
            // openButton gets the (object, EventArgs) BatchBuildPackage overload, which opens
            // files.
            ActivatorEditor.BatchBuildPackage(openButton, new EventHandler(BatchBuildPackage));
            ServerType.BatchBuildPackage(label1, TemplateStack.BatchBuildPackage(12440) != 0);
            PageManager.BatchBuildPackage(label1, new Point(TemplateStack.BatchBuildPackage(12444), TemplateStack.BatchBuildPackage(12448)));
            BuilderInvoker.FindAssistant(label1, ServerFactory.BatchBuildPackage(3824));
            TemplateEventArgs.BatchBuildPackage(label1, new Size(TemplateStack.BatchBuildPackage(12452), TemplateStack.BatchBuildPackage(12456)));
            DockingPane.BatchBuildPackage(label1, TemplateStack.BatchBuildPackage(12460));
            MemorySet.BatchBuildPackage(label1, ServerFactory.BatchBuildPackage(20393));
            PageManager.BatchBuildPackage(parameterTextBox, new Point(TemplateStack.BatchBuildPackage(12464), TemplateStack.BatchBuildPackage(12468)));
            BuilderInvoker.FindAssistant(parameterTextBox, ServerFactory.BatchBuildPackage(19803));
            TemplateEventArgs.BatchBuildPackage(parameterTextBox, new Size(TemplateStack.BatchBuildPackage(12472), TemplateStack.BatchBuildPackage(12476)));
            DockingPane.BatchBuildPackage(parameterTextBox, TemplateStack.BatchBuildPackage(12480));
            // ProcessOptions is attached to parameterTextBox, so parameter changes lead to a
            // recompute.
            WindowStack.BatchBuildPackage(parameterTextBox, new EventHandler(ProcessOptions));
            PageManager.BatchBuildPackage(meanFirstTextBox, new Point(TemplateStack.BatchBuildPackage(12484), TemplateStack.BatchBuildPackage(12488)));
            BuilderInvoker.FindAssistant(meanFirstTextBox, ServerFactory.BatchBuildPackage(20424));
            TextFileCollection.BatchBuildPackage(meanFirstTextBox, TemplateStack.BatchBuildPackage(12492) != 0);
            TemplateEventArgs.BatchBuildPackage(meanFirstTextBox, new Size(TemplateStack.BatchBuildPackage(12496), TemplateStack.BatchBuildPackage(12500)));
            DockingPane.BatchBuildPackage(meanFirstTextBox, TemplateStack.BatchBuildPackage(12504));
            // Both mean boxes share the FindAssistant(object, EventArgs) handler that decides
            // reportButton's state.
            WindowStack.BatchBuildPackage(meanFirstTextBox, new EventHandler(FindAssistant));
            PageManager.BatchBuildPackage(meanSecondTextBox, new Point(TemplateStack.BatchBuildPackage(12508), TemplateStack.BatchBuildPackage(12512)));
            BuilderInvoker.FindAssistant(meanSecondTextBox, ServerFactory.BatchBuildPackage(20443));
            TextFileCollection.BatchBuildPackage(meanSecondTextBox, TemplateStack.BatchBuildPackage(12516) != 0);
            TemplateEventArgs.BatchBuildPackage(meanSecondTextBox, new Size(TemplateStack.BatchBuildPackage(12520), TemplateStack.BatchBuildPackage(12524)));
            DockingPane.BatchBuildPackage(meanSecondTextBox, TemplateStack.BatchBuildPackage(12528));
            WindowStack.BatchBuildPackage(meanSecondTextBox, new EventHandler(FindAssistant));
            // These openFileDialog settings are fixed here; the open handler sets further values
            // each time before showing the dialog.
            PaneScope.BatchBuildPackage(openFileDialog, ServerFactory.BatchBuildPackage(20462));
            MenuItemSettings.BatchBuildPackage(openFileDialog, TemplateStack.BatchBuildPackage(12532) != 0);
            ProcessSettings.BatchBuildPackage(openFileDialog, TemplateStack.BatchBuildPackage(12536) != 0);
            PcitureInvoker.BatchBuildPackage(openFileDialog, TemplateStack.BatchBuildPackage(12540) != 0);
            PageManager.BatchBuildPackage(variableLength, new Point(TemplateStack.BatchBuildPackage(12544), TemplateStack.BatchBuildPackage(12548)));
            BuilderInvoker.FindAssistant(variableLength, ServerFactory.BatchBuildPackage(20557));
            TextFileCollection.BatchBuildPackage(variableLength, TemplateStack.BatchBuildPackage(12552) != 0);
            TemplateEventArgs.BatchBuildPackage(variableLength, new Size(TemplateStack.BatchBuildPackage(12556), TemplateStack.BatchBuildPackage(12560)));
            DockingPane.BatchBuildPackage(variableLength, TemplateStack.BatchBuildPackage(12564));
            ServerType.BatchBuildPackage(label2, TemplateStack.BatchBuildPackage(12568) != 0);
            PageManager.BatchBuildPackage(label2, new Point(TemplateStack.BatchBuildPackage(12572), TemplateStack.BatchBuildPackage(12576)));
            BuilderInvoker.FindAssistant(label2, ServerFactory.BatchBuildPackage(3931));
            TemplateEventArgs.BatchBuildPackage(label2, new Size(TemplateStack.BatchBuildPackage(12580), TemplateStack.BatchBuildPackage(12584)));
            DockingPane.BatchBuildPackage(label2, TemplateStack.BatchBuildPackage(12588));
            MemorySet.BatchBuildPackage(label2, ServerFactory.BatchBuildPackage(20570));
            PageManager.BatchBuildPackage(rangeUpDown, new Point(TemplateStack.BatchBuildPackage(12592), TemplateStack.BatchBuildPackage(12596)));
            // decimal(int[]) builds a decimal from its binary parts and requires a four-element
            // array. One element is set from TemplateStack, the others stay zero, and the result
            // goes to rangeUpDown through SymbolQueue.
            int[] firstBits = new int[TemplateStack.BatchBuildPackage(12600)];
            firstBits[TemplateStack.BatchBuildPackage(12604)] = TemplateStack.BatchBuildPackage(12608);
            SymbolQueue.BatchBuildPackage(rangeUpDown, new decimal(firstBits));
            BuilderInvoker.FindAssistant(rangeUpDown, ServerFactory.BatchBuildPackage(20609));
            TemplateEventArgs.BatchBuildPackage(rangeUpDown, new Size(TemplateStack.BatchBuildPackage(12612), TemplateStack.BatchBuildPackage(12616)));
            DockingPane.BatchBuildPackage(rangeUpDown, TemplateStack.BatchBuildPackage(12620));
            ImageSet.BatchBuildPackage(rangeUpDown, (HorizontalAlignment)TemplateStack.BatchBuildPackage(12624));
            // A second decimal, built the same way, goes to rangeUpDown through StreamHelper.
            int[] secondBits = new int[TemplateStack.BatchBuildPackage(12628)];
            secondBits[TemplateStack.BatchBuildPackage(12632)] = TemplateStack.BatchBuildPackage(12636);
            StreamHelper.BatchBuildPackage(rangeUpDown, new decimal(secondBits));
            ServerType.BatchBuildPackage(fineRadioButton, TemplateStack.BatchBuildPackage(12640) != 0);
            Command.BatchBuildPackage(fineRadioButton, TemplateStack.BatchBuildPackage(12644) != 0);
            PageManager.BatchBuildPackage(fineRadioButton, new Point(TemplateStack.BatchBuildPackage(12648), TemplateStack.BatchBuildPackage(12652)));
            BuilderInvoker.FindAssistant(fineRadioButton, ServerFactory.BatchBuildPackage(19853));
            TemplateEventArgs.BatchBuildPackage(fineRadioButton, new Size(TemplateStack.BatchBuildPackage(12656), TemplateStack.BatchBuildPackage(12660)));
            DockingPane.BatchBuildPackage(fineRadioButton, TemplateStack.BatchBuildPackage(12664));
            MemoryInvoker.BatchBuildPackage(fineRadioButton, TemplateStack.BatchBuildPackage(12668) != 0);
            MemorySet.BatchBuildPackage(fineRadioButton, ServerFactory.BatchBuildPackage(20638));
            DockingPaneLoader.BatchBuildPackage(fineRadioButton, TemplateStack.BatchBuildPackage(12672) != 0);
            ServerType.BatchBuildPackage(coarseRadioButton, TemplateStack.BatchBuildPackage(12676) != 0);
            PageManager.BatchBuildPackage(coarseRadioButton, new Point(TemplateStack.BatchBuildPackage(12680), TemplateStack.BatchBuildPackage(12684)));
            BuilderInvoker.FindAssistant(coarseRadioButton, ServerFactory.BatchBuildPackage(20651));
            TemplateEventArgs.BatchBuildPackage(coarseRadioButton, new Size(TemplateStack.BatchBuildPackage(12688), TemplateStack.BatchBuildPackage(12692)));
            DockingPane.BatchBuildPackage(coarseRadioButton, TemplateStack.BatchBuildPackage(12696));
            MemorySet.BatchBuildPackage(coarseRadioButton, ServerFactory.BatchBuildPackage(20664));
            DockingPaneLoader.BatchBuildPackage(coarseRadioButton, TemplateStack.BatchBuildPackage(12700) != 0);
            // Two boolean settings are applied to searchWorker before the search handlers use it.
            SymbolTable.BatchBuildPackage(searchWorker, TemplateStack.BatchBuildPackage(12704) != 0);
            NetworkSite.BatchBuildPackage(searchWorker, TemplateStack.BatchBuildPackage(12708) != 0);
            PageManager.BatchBuildPackage(progressBar, new Point(TemplateStack.BatchBuildPackage(12712), TemplateStack.BatchBuildPackage(12716)));
            BuilderInvoker.FindAssistant(progressBar, ServerFactory.BatchBuildPackage(11159));
            TemplateEventArgs.BatchBuildPackage(progressBar, new Size(TemplateStack.BatchBuildPackage(12720), TemplateStack.BatchBuildPackage(12724)));
            DockingPane.BatchBuildPackage(progressBar, TemplateStack.BatchBuildPackage(12728));
            DialogScope.BatchBuildPackage(progressBar, TemplateStack.BatchBuildPackage(12732) != 0);
            // These ServerSet calls on ActionAttribute.FindAssistant(tracksGroupBox) group
            // toggleTracksButton, tracksGrid, importButton, pointsGroupBox, captionDisposed and
            // openButton under tracksGroupBox, so the points box sits inside the tracks box.
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(tracksGroupBox), toggleTracksButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(tracksGroupBox), tracksGrid);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(tracksGroupBox), importButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(tracksGroupBox), pointsGroupBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(tracksGroupBox), captionDisposed);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(tracksGroupBox), openButton);
            PageManager.BatchBuildPackage(tracksGroupBox, new Point(TemplateStack.BatchBuildPackage(12736), TemplateStack.BatchBuildPackage(12740)));
            BuilderInvoker.FindAssistant(tracksGroupBox, ServerFactory.BatchBuildPackage(20679));
            TemplateEventArgs.BatchBuildPackage(tracksGroupBox, new Size(TemplateStack.BatchBuildPackage(12744), TemplateStack.BatchBuildPackage(12748)));
            DockingPane.BatchBuildPackage(tracksGroupBox, TemplateStack.BatchBuildPackage(12752));
            ImageResolver.BatchBuildPackage(tracksGroupBox, TemplateStack.BatchBuildPackage(12756) != 0);
            MemorySet.BatchBuildPackage(tracksGroupBox, ServerFactory.BatchBuildPackage(20708));
            PageManager.BatchBuildPackage(toggleTracksButton, new Point(TemplateStack.BatchBuildPackage(12760), TemplateStack.BatchBuildPackage(12764)));
            BuilderInvoker.FindAssistant(toggleTracksButton, ServerFactory.BatchBuildPackage(20769));
            TemplateEventArgs.BatchBuildPackage(toggleTracksButton, new Size(TemplateStack.BatchBuildPackage(12768), TemplateStack.BatchBuildPackage(12772)));
            DockingPane.BatchBuildPackage(toggleTracksButton, TemplateStack.BatchBuildPackage(12776));
            MemorySet.BatchBuildPackage(toggleTracksButton, ServerFactory.BatchBuildPackage(5103));
            DockingPaneLoader.BatchBuildPackage(toggleTracksButton, TemplateStack.BatchBuildPackage(12780) != 0);
            // toggleTracksButton is attached to InsertSymbol.
            ActivatorEditor.BatchBuildPackage(toggleTracksButton, new EventHandler(InsertSymbol));
            PluginFactory.BatchBuildPackage(tracksGrid, TemplateStack.BatchBuildPackage(12784) != 0);
            BuilderLoader.BatchBuildPackage(tracksGrid, TemplateStack.BatchBuildPackage(12788) != 0);
            DeviceOptions.BatchBuildPackage(tracksGrid, TemplateStack.BatchBuildPackage(12792) != 0);
            VectorStream.BatchBuildPackage(tracksGrid, TemplateStack.BatchBuildPackage(12796) != 0);
            NetworkScope.BatchBuildPackage(tracksGrid, (BorderStyle)TemplateStack.BatchBuildPackage(12800));
            ToolboxCollection.BatchBuildPackage(tracksGrid, (DataGridViewHeaderBorderStyle)TemplateStack.BatchBuildPackage(12804));
            RegistryDesigner.BatchBuildPackage(tracksGrid, (DataGridViewColumnHeadersHeightSizeMode)TemplateStack.BatchBuildPackage(12808));
            // This array's order fixes the order of tracksGrid's columns; the column index
            // constants used to read and write cells must agree with it.
            DataGridViewColumn[] trackColumns = new DataGridViewColumn[TemplateStack.BatchBuildPackage(12812)];
            trackColumns[TemplateStack.BatchBuildPackage(12816)] = trackCheckColumn;
            trackColumns[TemplateStack.BatchBuildPackage(12820)] = trackNameColumn;
            trackColumns[TemplateStack.BatchBuildPackage(12824)] = trackColumn3;
            trackColumns[TemplateStack.BatchBuildPackage(12828)] = trackColumn4;
            trackColumns[TemplateStack.BatchBuildPackage(12832)] = trackColumn5;
            ToolboxConverter.BatchBuildPackage(Emulator.BatchBuildPackage(tracksGrid), trackColumns);
            PageManager.BatchBuildPackage(tracksGrid, new Point(TemplateStack.BatchBuildPackage(12836), TemplateStack.BatchBuildPackage(12840)));
            BuilderInvoker.FindAssistant(tracksGrid, ServerFactory.BatchBuildPackage(20796));
            Image.BatchBuildPackage(tracksGrid, (DataGridViewHeaderBorderStyle)TemplateStack.BatchBuildPackage(12844));
            BitmapInfo.BatchBuildPackage(tracksGrid, TemplateStack.BatchBuildPackage(12848) != 0);
            ContextDesigner.BatchBuildPackage(tracksGrid, (DataGridViewRowHeadersWidthSizeMode)TemplateStack.BatchBuildPackage(12852));
            AddinEventArgs.BatchBuildPackage(tracksGrid, (DataGridViewSelectionMode)TemplateStack.BatchBuildPackage(12856));
            TemplateEventArgs.BatchBuildPackage(tracksGrid, new Size(TemplateStack.BatchBuildPackage(12860), TemplateStack.BatchBuildPackage(12864)));
            DockingPane.BatchBuildPackage(tracksGrid, TemplateStack.BatchBuildPackage(12868));
            // tracksGrid gets the cell-value handler that copies checks into aaf, the mouse
            // handler that selects rows and opens tracksMenu, and DetachTemplate for sorting.
            XmlFileStack.BatchBuildPackage(tracksGrid, new DataGridViewCellEventHandler(BatchBuildPackage));
            XmlFileProvider.BatchBuildPackage(tracksGrid, new DataGridViewCellMouseEventHandler(BatchBuildPackage));
            TemplateDesigner.BatchBuildPackage(tracksGrid, new DataGridViewCellMouseEventHandler(DetachTemplate));
            PackageEditor.BatchBuildPackage(trackCheckColumn, TemplateStack.BatchBuildPackage(12872) != 0);
            ToolbarScope.BatchBuildPackage(trackCheckColumn, ServerFactory.BatchBuildPackage(7677));
            DiskType.BatchBuildPackage(trackCheckColumn, ServerFactory.BatchBuildPackage(20813));
            MenuItemType.BatchBuildPackage(trackCheckColumn, (DataGridViewTriState)TemplateStack.BatchBuildPackage(12876));
            PartitionFactory.BatchBuildPackage(trackCheckColumn, TemplateStack.BatchBuildPackage(12880));
            PackageEditor.BatchBuildPackage(trackNameColumn, TemplateStack.BatchBuildPackage(12884) != 0);
            ToolbarScope.BatchBuildPackage(trackNameColumn, ServerFactory.BatchBuildPackage(7707));
            DiskType.BatchBuildPackage(trackNameColumn, ServerFactory.BatchBuildPackage(8102));
            PathEditor.BatchBuildPackage(trackNameColumn, TemplateStack.BatchBuildPackage(12888) != 0);
            MenuItemFactory.BatchBuildPackage(trackNameColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(12892));
            PartitionFactory.BatchBuildPackage(trackNameColumn, TemplateStack.BatchBuildPackage(12896));
            PackageEditor.BatchBuildPackage(trackColumn3, TemplateStack.BatchBuildPackage(12900) != 0);
            ToolbarScope.BatchBuildPackage(trackColumn3, ServerFactory.BatchBuildPackage(20868));
            DiskType.BatchBuildPackage(trackColumn3, ServerFactory.BatchBuildPackage(20877));
            PathEditor.BatchBuildPackage(trackColumn3, TemplateStack.BatchBuildPackage(12904) != 0);
            MenuItemFactory.BatchBuildPackage(trackColumn3, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(12908));
            PartitionFactory.BatchBuildPackage(trackColumn3, TemplateStack.BatchBuildPackage(12912));
            PackageEditor.BatchBuildPackage(trackColumn4, TemplateStack.BatchBuildPackage(12916) != 0);
            ToolbarScope.BatchBuildPackage(trackColumn4, ServerFactory.BatchBuildPackage(20930));
            DiskType.BatchBuildPackage(trackColumn4, ServerFactory.BatchBuildPackage(20939));
            PathEditor.BatchBuildPackage(trackColumn4, TemplateStack.BatchBuildPackage(12920) != 0);
            MenuItemFactory.BatchBuildPackage(trackColumn4, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(12924));
            PartitionFactory.BatchBuildPackage(trackColumn4, TemplateStack.BatchBuildPackage(12928));
            PackageEditor.BatchBuildPackage(trackColumn5, TemplateStack.BatchBuildPackage(12932) != 0);
            ToolbarScope.BatchBuildPackage(trackColumn5, ServerFactory.BatchBuildPackage(20992));
            DiskType.BatchBuildPackage(trackColumn5, ServerFactory.BatchBuildPackage(21005));
            PathEditor.BatchBuildPackage(trackColumn5, TemplateStack.BatchBuildPackage(12936) != 0);
            MenuItemFactory.BatchBuildPackage(trackColumn5, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(12940));
            PartitionFactory.BatchBuildPackage(trackColumn5, TemplateStack.BatchBuildPackage(12944));
            PageManager.BatchBuildPackage(importButton, new Point(TemplateStack.BatchBuildPackage(12948), TemplateStack.BatchBuildPackage(12952)));
            BuilderInvoker.FindAssistant(importButton, ServerFactory.BatchBuildPackage(3794));
            TemplateEventArgs.BatchBuildPackage(importButton, new Size(TemplateStack.BatchBuildPackage(12956), TemplateStack.BatchBuildPackage(12960)));
            DockingPane.BatchBuildPackage(importButton, TemplateStack.BatchBuildPackage(12964));
            MemorySet.BatchBuildPackage(importButton, ServerFactory.BatchBuildPackage(21058));
            DockingPaneLoader.BatchBuildPackage(importButton, TemplateStack.BatchBuildPackage(12968) != 0);
            // importButton is attached to FormatForm.
            ActivatorEditor.BatchBuildPackage(importButton, new EventHandler(FormatForm));
            // pointsGrid and togglePointsButton are grouped under pointsGroupBox.
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(pointsGroupBox), pointsGrid);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(pointsGroupBox), togglePointsButton);
            PageManager.BatchBuildPackage(pointsGroupBox, new Point(TemplateStack.BatchBuildPackage(12972), TemplateStack.BatchBuildPackage(12976)));
            BuilderInvoker.FindAssistant(pointsGroupBox, ServerFactory.BatchBuildPackage(4230));
            TemplateEventArgs.BatchBuildPackage(pointsGroupBox, new Size(TemplateStack.BatchBuildPackage(12980), TemplateStack.BatchBuildPackage(12984)));
            DockingPane.BatchBuildPackage(pointsGroupBox, TemplateStack.BatchBuildPackage(12988));
            ImageResolver.BatchBuildPackage(pointsGroupBox, TemplateStack.BatchBuildPackage(12992) != 0);
            MemorySet.BatchBuildPackage(pointsGroupBox, ServerFactory.BatchBuildPackage(21095));
            PluginFactory.BatchBuildPackage(pointsGrid, TemplateStack.BatchBuildPackage(12996) != 0);
            BuilderLoader.BatchBuildPackage(pointsGrid, TemplateStack.BatchBuildPackage(13000) != 0);
            DeviceOptions.BatchBuildPackage(pointsGrid, TemplateStack.BatchBuildPackage(13004) != 0);
            VectorStream.BatchBuildPackage(pointsGrid, TemplateStack.BatchBuildPackage(13008) != 0);
            NetworkScope.BatchBuildPackage(pointsGrid, (BorderStyle)TemplateStack.BatchBuildPackage(13012));
            ToolboxCollection.BatchBuildPackage(pointsGrid, (DataGridViewHeaderBorderStyle)TemplateStack.BatchBuildPackage(13016));
            RegistryDesigner.BatchBuildPackage(pointsGrid, (DataGridViewColumnHeadersHeightSizeMode)TemplateStack.BatchBuildPackage(13020));
            // As for tracksGrid, this array's order sets pointsGrid's columns, which the row
            // writers in the recompute and the redraw depend on.
            DataGridViewColumn[] pointColumns = new DataGridViewColumn[TemplateStack.BatchBuildPackage(13024)];
            pointColumns[TemplateStack.BatchBuildPackage(13028)] = pointCheckColumn;
            pointColumns[TemplateStack.BatchBuildPackage(13032)] = pointNameColumn;
            pointColumns[TemplateStack.BatchBuildPackage(13036)] = pointColumn3;
            pointColumns[TemplateStack.BatchBuildPackage(13040)] = pointColumn4;
            pointColumns[TemplateStack.BatchBuildPackage(13044)] = pointColumn5;
            pointColumns[TemplateStack.BatchBuildPackage(13048)] = pointColumn6;
            pointColumns[TemplateStack.BatchBuildPackage(13052)] = pointColumn7;
            pointColumns[TemplateStack.BatchBuildPackage(13056)] = pointColumn8;
            pointColumns[TemplateStack.BatchBuildPackage(13060)] = pointColumn9;
            ToolboxConverter.BatchBuildPackage(Emulator.BatchBuildPackage(pointsGrid), pointColumns);
            PageManager.BatchBuildPackage(pointsGrid, new Point(TemplateStack.BatchBuildPackage(13064), TemplateStack.BatchBuildPackage(13068)));
            BuilderInvoker.FindAssistant(pointsGrid, ServerFactory.BatchBuildPackage(17948));
            Image.BatchBuildPackage(pointsGrid, (DataGridViewHeaderBorderStyle)TemplateStack.BatchBuildPackage(13072));
            BitmapInfo.BatchBuildPackage(pointsGrid, TemplateStack.BatchBuildPackage(13076) != 0);
            ContextDesigner.BatchBuildPackage(pointsGrid, (DataGridViewRowHeadersWidthSizeMode)TemplateStack.BatchBuildPackage(13080));
            AddinEventArgs.BatchBuildPackage(pointsGrid, (DataGridViewSelectionMode)TemplateStack.BatchBuildPackage(13084));
            TemplateEventArgs.BatchBuildPackage(pointsGrid, new Size(TemplateStack.BatchBuildPackage(13088), TemplateStack.BatchBuildPackage(13092)));
            DockingPane.BatchBuildPackage(pointsGrid, TemplateStack.BatchBuildPackage(13096));
            // pointsGrid gets the cell-value handler that maps rows to points, the mouse handler
            // for pointsMenu, and SelectResource(object, DataGridViewCellMouseEventArgs) for
            // sorting.
            XmlFileStack.BatchBuildPackage(pointsGrid, new DataGridViewCellEventHandler(FindAssistant));
            XmlFileProvider.BatchBuildPackage(pointsGrid, new DataGridViewCellMouseEventHandler(FindAssistant));
            TemplateDesigner.BatchBuildPackage(pointsGrid, new DataGridViewCellMouseEventHandler(SelectResource));
            PackageEditor.BatchBuildPackage(pointCheckColumn, TemplateStack.BatchBuildPackage(13100) != 0);
            ToolbarScope.BatchBuildPackage(pointCheckColumn, ServerFactory.BatchBuildPackage(7677));
            DiskType.BatchBuildPackage(pointCheckColumn, ServerFactory.BatchBuildPackage(7688));
            MenuItemType.BatchBuildPackage(pointCheckColumn, (DataGridViewTriState)TemplateStack.BatchBuildPackage(13104));
            PartitionFactory.BatchBuildPackage(pointCheckColumn, TemplateStack.BatchBuildPackage(13108));
            PackageEditor.BatchBuildPackage(pointNameColumn, TemplateStack.BatchBuildPackage(13112) != 0);
            ToolbarScope.BatchBuildPackage(pointNameColumn, ServerFactory.BatchBuildPackage(21106));
            DiskType.BatchBuildPackage(pointNameColumn, ServerFactory.BatchBuildPackage(7791));
            PathEditor.BatchBuildPackage(pointNameColumn, TemplateStack.BatchBuildPackage(13116) != 0);
            MenuItemFactory.BatchBuildPackage(pointNameColumn, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(13120));
            PartitionFactory.BatchBuildPackage(pointNameColumn, TemplateStack.BatchBuildPackage(13124));
            PackageEditor.BatchBuildPackage(pointColumn3, TemplateStack.BatchBuildPackage(13128) != 0);
            ToolbarScope.BatchBuildPackage(pointColumn3, ServerFactory.BatchBuildPackage(21109));
            DiskType.BatchBuildPackage(pointColumn3, ServerFactory.BatchBuildPackage(17965));
            PathEditor.BatchBuildPackage(pointColumn3, TemplateStack.BatchBuildPackage(13132) != 0);
            MenuItemFactory.BatchBuildPackage(pointColumn3, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(13136));
            PartitionFactory.BatchBuildPackage(pointColumn3, TemplateStack.BatchBuildPackage(13140));
            PackageEditor.BatchBuildPackage(pointColumn4, TemplateStack.BatchBuildPackage(13144) != 0);
            ToolbarScope.BatchBuildPackage(pointColumn4, ServerFactory.BatchBuildPackage(21112));
            DiskType.BatchBuildPackage(pointColumn4, ServerFactory.BatchBuildPackage(17993));
            PathEditor.BatchBuildPackage(pointColumn4, TemplateStack.BatchBuildPackage(13148) != 0);
            MenuItemFactory.BatchBuildPackage(pointColumn4, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(13152));
            PartitionFactory.BatchBuildPackage(pointColumn4, TemplateStack.BatchBuildPackage(13156));
            PackageEditor.BatchBuildPackage(pointColumn5, TemplateStack.BatchBuildPackage(13160) != 0);
            ToolbarScope.BatchBuildPackage(pointColumn5, ServerFactory.BatchBuildPackage(21115));
            DiskType.BatchBuildPackage(pointColumn5, ServerFactory.BatchBuildPackage(18029));
            PathEditor.BatchBuildPackage(pointColumn5, TemplateStack.BatchBuildPackage(13164) != 0);
            MenuItemFactory.BatchBuildPackage(pointColumn5, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(13168));
            PartitionFactory.BatchBuildPackage(pointColumn5, TemplateStack.BatchBuildPackage(13172));
            PackageEditor.BatchBuildPackage(pointColumn6, TemplateStack.BatchBuildPackage(13176) != 0);
            ToolbarScope.BatchBuildPackage(pointColumn6, ServerFactory.BatchBuildPackage(21118));
            DiskType.BatchBuildPackage(pointColumn6, ServerFactory.BatchBuildPackage(21121));
            PathEditor.BatchBuildPackage(pointColumn6, TemplateStack.BatchBuildPackage(13180) != 0);
            MenuItemFactory.BatchBuildPackage(pointColumn6, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(13184));
            PartitionFactory.BatchBuildPackage(pointColumn6, TemplateStack.BatchBuildPackage(13188));
            PackageEditor.BatchBuildPackage(pointColumn7, TemplateStack.BatchBuildPackage(13192) != 0);
            ToolbarScope.BatchBuildPackage(pointColumn7, ServerFactory.BatchBuildPackage(20868));
            DiskType.BatchBuildPackage(pointColumn7, ServerFactory.BatchBuildPackage(21136));
            PathEditor.BatchBuildPackage(pointColumn7, TemplateStack.BatchBuildPackage(13196) != 0);
            MenuItemFactory.BatchBuildPackage(pointColumn7, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(13200));
            PartitionFactory.BatchBuildPackage(pointColumn7, TemplateStack.BatchBuildPackage(13204));
            PackageEditor.BatchBuildPackage(pointColumn8, TemplateStack.BatchBuildPackage(13208) != 0);
            ToolbarScope.BatchBuildPackage(pointColumn8, ServerFactory.BatchBuildPackage(20930));
            DiskType.BatchBuildPackage(pointColumn8, ServerFactory.BatchBuildPackage(21151));
            PathEditor.BatchBuildPackage(pointColumn8, TemplateStack.BatchBuildPackage(13212) != 0);
            MenuItemFactory.BatchBuildPackage(pointColumn8, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(13216));
            PartitionFactory.BatchBuildPackage(pointColumn8, TemplateStack.BatchBuildPackage(13220));
            PackageEditor.BatchBuildPackage(pointColumn9, TemplateStack.BatchBuildPackage(13224) != 0);
            ToolbarScope.BatchBuildPackage(pointColumn9, ServerFactory.BatchBuildPackage(20992));
            DiskType.BatchBuildPackage(pointColumn9, ServerFactory.BatchBuildPackage(21166));
            PathEditor.BatchBuildPackage(pointColumn9, TemplateStack.BatchBuildPackage(13228) != 0);
            MenuItemFactory.BatchBuildPackage(pointColumn9, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(13232));
            PartitionFactory.BatchBuildPackage(pointColumn9, TemplateStack.BatchBuildPackage(13236));
            PageManager.BatchBuildPackage(togglePointsButton, new Point(TemplateStack.BatchBuildPackage(13240), TemplateStack.BatchBuildPackage(13244)));
            BuilderInvoker.FindAssistant(togglePointsButton, ServerFactory.BatchBuildPackage(7882));
            TemplateEventArgs.BatchBuildPackage(togglePointsButton, new Size(TemplateStack.BatchBuildPackage(13248), TemplateStack.BatchBuildPackage(13252)));
            DockingPane.BatchBuildPackage(togglePointsButton, TemplateStack.BatchBuildPackage(13256));
            MemorySet.BatchBuildPackage(togglePointsButton, ServerFactory.BatchBuildPackage(5103));
            DockingPaneLoader.BatchBuildPackage(togglePointsButton, TemplateStack.BatchBuildPackage(13260) != 0);
            // togglePointsButton is attached to BuildView. Its starting text is the ServerFactory
            // 5103 text, the one BuildView shows when dataInitialized is false.
            ActivatorEditor.BatchBuildPackage(togglePointsButton, new EventHandler(BuildView));
            ServerType.BatchBuildPackage(captionDisposed, TemplateStack.BatchBuildPackage(13264) != 0);
            PageManager.BatchBuildPackage(captionDisposed, new Point(TemplateStack.BatchBuildPackage(13268), TemplateStack.BatchBuildPackage(13272)));
            BuilderInvoker.FindAssistant(captionDisposed, ServerFactory.BatchBuildPackage(18557));
            TemplateEventArgs.BatchBuildPackage(captionDisposed, new Size(TemplateStack.BatchBuildPackage(13276), TemplateStack.BatchBuildPackage(13280)));
            DockingPane.BatchBuildPackage(captionDisposed, TemplateStack.BatchBuildPackage(13284));
            MemorySet.BatchBuildPackage(captionDisposed, ServerFactory.BatchBuildPackage(21181));
            ServerType.BatchBuildPackage(label3, TemplateStack.BatchBuildPackage(13288) != 0);
            PageManager.BatchBuildPackage(label3, new Point(TemplateStack.BatchBuildPackage(13292), TemplateStack.BatchBuildPackage(13296)));
            BuilderInvoker.FindAssistant(label3, ServerFactory.BatchBuildPackage(3431));
            TemplateEventArgs.BatchBuildPackage(label3, new Size(TemplateStack.BatchBuildPackage(13300), TemplateStack.BatchBuildPackage(13304)));
            DockingPane.BatchBuildPackage(label3, TemplateStack.BatchBuildPackage(13308));
            MemorySet.BatchBuildPackage(label3, ServerFactory.BatchBuildPackage(21118));
            DialogScope.BatchBuildPackage(label3, TemplateStack.BatchBuildPackage(13312) != 0);
            ServerType.BatchBuildPackage(label4, TemplateStack.BatchBuildPackage(13316) != 0);
            PageManager.BatchBuildPackage(label4, new Point(TemplateStack.BatchBuildPackage(13320), TemplateStack.BatchBuildPackage(13324)));
            BuilderInvoker.FindAssistant(label4, ServerFactory.BatchBuildPackage(4181));
            TemplateEventArgs.BatchBuildPackage(label4, new Size(TemplateStack.BatchBuildPackage(13328), TemplateStack.BatchBuildPackage(13332)));
            DockingPane.BatchBuildPackage(label4, TemplateStack.BatchBuildPackage(13336));
            MemorySet.BatchBuildPackage(label4, ServerFactory.BatchBuildPackage(21115));
            DialogScope.BatchBuildPackage(label4, TemplateStack.BatchBuildPackage(13340) != 0);
            ServerType.BatchBuildPackage(filterID, TemplateStack.BatchBuildPackage(13344) != 0);
            PageManager.BatchBuildPackage(filterID, new Point(TemplateStack.BatchBuildPackage(13348), TemplateStack.BatchBuildPackage(13352)));
            BuilderInvoker.FindAssistant(filterID, ServerFactory.BatchBuildPackage(4141));
            TemplateEventArgs.BatchBuildPackage(filterID, new Size(TemplateStack.BatchBuildPackage(13356), TemplateStack.BatchBuildPackage(13360)));
            DockingPane.BatchBuildPackage(filterID, TemplateStack.BatchBuildPackage(13364));
            MemorySet.BatchBuildPackage(filterID, ServerFactory.BatchBuildPackage(21196));
            DialogScope.BatchBuildPackage(filterID, TemplateStack.BatchBuildPackage(13368) != 0);
            PageManager.BatchBuildPackage(noteTextBox, new Point(TemplateStack.BatchBuildPackage(13372), TemplateStack.BatchBuildPackage(13376)));
            BuilderInvoker.FindAssistant(noteTextBox, ServerFactory.BatchBuildPackage(21245));
            TemplateEventArgs.BatchBuildPackage(noteTextBox, new Size(TemplateStack.BatchBuildPackage(13380), TemplateStack.BatchBuildPackage(13384)));
            DockingPane.BatchBuildPackage(noteTextBox, TemplateStack.BatchBuildPackage(13388));
            DialogScope.BatchBuildPackage(noteTextBox, TemplateStack.BatchBuildPackage(13392) != 0);
            // The result boxes, labels, zoneComboBox and parameterTextBox are grouped under
            // resultsGroupBox.
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), spreadTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), managerAvailable);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), zoneComboBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), nodeInstance);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), variableLength);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), label5);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), lineHeader);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), nameEnabled);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), syncObjectEnabled);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), parameterTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), label1);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), meanFirstTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(resultsGroupBox), meanSecondTextBox);
            PageManager.BatchBuildPackage(resultsGroupBox, new Point(TemplateStack.BatchBuildPackage(13396), TemplateStack.BatchBuildPackage(13400)));
            BuilderInvoker.FindAssistant(resultsGroupBox, ServerFactory.BatchBuildPackage(3985));
            TemplateEventArgs.BatchBuildPackage(resultsGroupBox, new Size(TemplateStack.BatchBuildPackage(13404), TemplateStack.BatchBuildPackage(13408)));
            DockingPane.BatchBuildPackage(resultsGroupBox, TemplateStack.BatchBuildPackage(13412));
            ImageResolver.BatchBuildPackage(resultsGroupBox, TemplateStack.BatchBuildPackage(13416) != 0);
            MemorySet.BatchBuildPackage(resultsGroupBox, ServerFactory.BatchBuildPackage(21266));
            PageManager.BatchBuildPackage(spreadTextBox, new Point(TemplateStack.BatchBuildPackage(13420), TemplateStack.BatchBuildPackage(13424)));
            BuilderInvoker.FindAssistant(spreadTextBox, ServerFactory.BatchBuildPackage(21293));
            TextFileCollection.BatchBuildPackage(spreadTextBox, TemplateStack.BatchBuildPackage(13428) != 0);
            TemplateEventArgs.BatchBuildPackage(spreadTextBox, new Size(TemplateStack.BatchBuildPackage(13432), TemplateStack.BatchBuildPackage(13436)));
            DockingPane.BatchBuildPackage(spreadTextBox, TemplateStack.BatchBuildPackage(13440));
            ServerType.BatchBuildPackage(managerAvailable, TemplateStack.BatchBuildPackage(13444) != 0);
            PageManager.BatchBuildPackage(managerAvailable, new Point(TemplateStack.BatchBuildPackage(13448), TemplateStack.BatchBuildPackage(13452)));
            BuilderInvoker.FindAssistant(managerAvailable, ServerFactory.BatchBuildPackage(4705));
            TemplateEventArgs.BatchBuildPackage(managerAvailable, new Size(TemplateStack.BatchBuildPackage(13456), TemplateStack.BatchBuildPackage(13460)));
            DockingPane.BatchBuildPackage(managerAvailable, TemplateStack.BatchBuildPackage(13464));
            MemorySet.BatchBuildPackage(managerAvailable, ServerFactory.BatchBuildPackage(18008));
            TextFileStack.BatchBuildPackage(zoneComboBox, (ComboBoxStyle)TemplateStack.BatchBuildPackage(13468));
            DeploymentProvider.BatchBuildPackage(zoneComboBox, TemplateStack.BatchBuildPackage(13472) != 0);
            PageManager.BatchBuildPackage(zoneComboBox, new Point(TemplateStack.BatchBuildPackage(13476), TemplateStack.BatchBuildPackage(13480)));
            BuilderInvoker.FindAssistant(zoneComboBox, ServerFactory.BatchBuildPackage(14897));
            TemplateEventArgs.BatchBuildPackage(zoneComboBox, new Size(TemplateStack.BatchBuildPackage(13484), TemplateStack.BatchBuildPackage(13488)));
            DockingPane.BatchBuildPackage(zoneComboBox, TemplateStack.BatchBuildPackage(13492));
            // zoneComboBox is attached to DetachSelection, which rebuilds secondScope.
            ViewHelper.BatchBuildPackage(zoneComboBox, new EventHandler(DetachSelection));
            ServerType.BatchBuildPackage(nodeInstance, TemplateStack.BatchBuildPackage(13496) != 0);
            PageManager.BatchBuildPackage(nodeInstance, new Point(TemplateStack.BatchBuildPackage(13500), TemplateStack.BatchBuildPackage(13504)));
            BuilderInvoker.FindAssistant(nodeInstance, ServerFactory.BatchBuildPackage(21312));
            TemplateEventArgs.BatchBuildPackage(nodeInstance, new Size(TemplateStack.BatchBuildPackage(13508), TemplateStack.BatchBuildPackage(13512)));
            DockingPane.BatchBuildPackage(nodeInstance, TemplateStack.BatchBuildPackage(13516));
            MemorySet.BatchBuildPackage(nodeInstance, ServerFactory.BatchBuildPackage(14886));
            ServerType.BatchBuildPackage(label5, TemplateStack.BatchBuildPackage(13520) != 0);
            PageManager.BatchBuildPackage(label5, new Point(TemplateStack.BatchBuildPackage(13524), TemplateStack.BatchBuildPackage(13528)));
            BuilderInvoker.FindAssistant(label5, ServerFactory.BatchBuildPackage(18643));
            TemplateEventArgs.BatchBuildPackage(label5, new Size(TemplateStack.BatchBuildPackage(13532), TemplateStack.BatchBuildPackage(13536)));
            DockingPane.BatchBuildPackage(label5, TemplateStack.BatchBuildPackage(13540));
            MemorySet.BatchBuildPackage(label5, ServerFactory.BatchBuildPackage(21327));
            ServerType.BatchBuildPackage(lineHeader, TemplateStack.BatchBuildPackage(13544) != 0);
            PageManager.BatchBuildPackage(lineHeader, new Point(TemplateStack.BatchBuildPackage(13548), TemplateStack.BatchBuildPackage(13552)));
            BuilderInvoker.FindAssistant(lineHeader, ServerFactory.BatchBuildPackage(21366));
            TemplateEventArgs.BatchBuildPackage(lineHeader, new Size(TemplateStack.BatchBuildPackage(13556), TemplateStack.BatchBuildPackage(13560)));
            DockingPane.BatchBuildPackage(lineHeader, TemplateStack.BatchBuildPackage(13564));
            MemorySet.BatchBuildPackage(lineHeader, ServerFactory.BatchBuildPackage(21366));
            ServerType.BatchBuildPackage(nameEnabled, TemplateStack.BatchBuildPackage(13568) != 0);
            PageManager.BatchBuildPackage(nameEnabled, new Point(TemplateStack.BatchBuildPackage(13572), TemplateStack.BatchBuildPackage(13576)));
            BuilderInvoker.FindAssistant(nameEnabled, ServerFactory.BatchBuildPackage(18658));
            TemplateEventArgs.BatchBuildPackage(nameEnabled, new Size(TemplateStack.BatchBuildPackage(13580), TemplateStack.BatchBuildPackage(13584)));
            DockingPane.BatchBuildPackage(nameEnabled, TemplateStack.BatchBuildPackage(13588));
            MemorySet.BatchBuildPackage(nameEnabled, ServerFactory.BatchBuildPackage(15630));
            ServerType.BatchBuildPackage(syncObjectEnabled, TemplateStack.BatchBuildPackage(13592) != 0);
            PageManager.BatchBuildPackage(syncObjectEnabled, new Point(TemplateStack.BatchBuildPackage(13596), TemplateStack.BatchBuildPackage(13600)));
            BuilderInvoker.FindAssistant(syncObjectEnabled, ServerFactory.BatchBuildPackage(4934));
            TemplateEventArgs.BatchBuildPackage(syncObjectEnabled, new Size(TemplateStack.BatchBuildPackage(13604), TemplateStack.BatchBuildPackage(13608)));
            DockingPane.BatchBuildPackage(syncObjectEnabled, TemplateStack.BatchBuildPackage(13612));
            MemorySet.BatchBuildPackage(syncObjectEnabled, ServerFactory.BatchBuildPackage(15661));
            // radioPanel, the search-mode radio buttons and rangeUpDown are grouped under
            // optionsGroupBox.
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(optionsGroupBox), radioPanel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(optionsGroupBox), categoryID);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(optionsGroupBox), lockCache);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(optionsGroupBox), fineRadioButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(optionsGroupBox), coarseRadioButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(optionsGroupBox), label2);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(optionsGroupBox), rangeUpDown);
            PageManager.BatchBuildPackage(optionsGroupBox, new Point(TemplateStack.BatchBuildPackage(13616), TemplateStack.BatchBuildPackage(13620)));
            BuilderInvoker.FindAssistant(optionsGroupBox, ServerFactory.BatchBuildPackage(21381));
            TemplateEventArgs.BatchBuildPackage(optionsGroupBox, new Size(TemplateStack.BatchBuildPackage(13624), TemplateStack.BatchBuildPackage(13628)));
            DockingPane.BatchBuildPackage(optionsGroupBox, TemplateStack.BatchBuildPackage(13632));
            ImageResolver.BatchBuildPackage(optionsGroupBox, TemplateStack.BatchBuildPackage(13636) != 0);
            MemorySet.BatchBuildPackage(optionsGroupBox, ServerFactory.BatchBuildPackage(21418));
            // standardRadioButton and adjustedRadioButton are grouped under radioPanel, apart from
            // fineRadioButton and coarseRadioButton.
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(radioPanel), standardRadioButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(radioPanel), adjustedRadioButton);
            PageManager.BatchBuildPackage(radioPanel, new Point(TemplateStack.BatchBuildPackage(13640), TemplateStack.BatchBuildPackage(13644)));
            BuilderInvoker.FindAssistant(radioPanel, ServerFactory.BatchBuildPackage(11184));
            TemplateEventArgs.BatchBuildPackage(radioPanel, new Size(TemplateStack.BatchBuildPackage(13648), TemplateStack.BatchBuildPackage(13652)));
            DockingPane.BatchBuildPackage(radioPanel, TemplateStack.BatchBuildPackage(13656));
            ServerType.BatchBuildPackage(standardRadioButton, TemplateStack.BatchBuildPackage(13660) != 0);
            PageManager.BatchBuildPackage(standardRadioButton, new Point(TemplateStack.BatchBuildPackage(13664), TemplateStack.BatchBuildPackage(13668)));
            BuilderInvoker.FindAssistant(standardRadioButton, ServerFactory.BatchBuildPackage(21519));
            TemplateEventArgs.BatchBuildPackage(standardRadioButton, new Size(TemplateStack.BatchBuildPackage(13672), TemplateStack.BatchBuildPackage(13676)));
            DockingPane.BatchBuildPackage(standardRadioButton, TemplateStack.BatchBuildPackage(13680));
            MemorySet.BatchBuildPackage(standardRadioButton, ServerFactory.BatchBuildPackage(21546));
            DockingPaneLoader.BatchBuildPackage(standardRadioButton, TemplateStack.BatchBuildPackage(13684) != 0);
            // Both scope radio buttons use HideMenuItem, which reads adjustedRadioButton itself.
            SymbolScope.BatchBuildPackage(standardRadioButton, new EventHandler(HideMenuItem));
            ServerType.BatchBuildPackage(adjustedRadioButton, TemplateStack.BatchBuildPackage(13688) != 0);
            Command.BatchBuildPackage(adjustedRadioButton, TemplateStack.BatchBuildPackage(13692) != 0);
            PageManager.BatchBuildPackage(adjustedRadioButton, new Point(TemplateStack.BatchBuildPackage(13696), TemplateStack.BatchBuildPackage(13700)));
            BuilderInvoker.FindAssistant(adjustedRadioButton, ServerFactory.BatchBuildPackage(21581));
            TemplateEventArgs.BatchBuildPackage(adjustedRadioButton, new Size(TemplateStack.BatchBuildPackage(13704), TemplateStack.BatchBuildPackage(13708)));
            DockingPane.BatchBuildPackage(adjustedRadioButton, TemplateStack.BatchBuildPackage(13712));
            MemoryInvoker.BatchBuildPackage(adjustedRadioButton, TemplateStack.BatchBuildPackage(13716) != 0);
            MemorySet.BatchBuildPackage(adjustedRadioButton, ServerFactory.BatchBuildPackage(21598));
            DockingPaneLoader.BatchBuildPackage(adjustedRadioButton, TemplateStack.BatchBuildPackage(13720) != 0);
            SymbolScope.BatchBuildPackage(adjustedRadioButton, new EventHandler(HideMenuItem));
            ServerType.BatchBuildPackage(categoryID, TemplateStack.BatchBuildPackage(13724) != 0);
            PageManager.BatchBuildPackage(categoryID, new Point(TemplateStack.BatchBuildPackage(13728), TemplateStack.BatchBuildPackage(13732)));
            BuilderInvoker.FindAssistant(categoryID, ServerFactory.BatchBuildPackage(18126));
            TemplateEventArgs.BatchBuildPackage(categoryID, new Size(TemplateStack.BatchBuildPackage(13736), TemplateStack.BatchBuildPackage(13740)));
            DockingPane.BatchBuildPackage(categoryID, TemplateStack.BatchBuildPackage(13744));
            MemorySet.BatchBuildPackage(categoryID, ServerFactory.BatchBuildPackage(21649));
            ServerType.BatchBuildPackage(lockCache, TemplateStack.BatchBuildPackage(13748) != 0);
            PageManager.BatchBuildPackage(lockCache, new Point(TemplateStack.BatchBuildPackage(13752), TemplateStack.BatchBuildPackage(13756)));
            BuilderInvoker.FindAssistant(lockCache, ServerFactory.BatchBuildPackage(17634));
            TemplateEventArgs.BatchBuildPackage(lockCache, new Size(TemplateStack.BatchBuildPackage(13760), TemplateStack.BatchBuildPackage(13764)));
            DockingPane.BatchBuildPackage(lockCache, TemplateStack.BatchBuildPackage(13768));
            MemorySet.BatchBuildPackage(lockCache, ServerFactory.BatchBuildPackage(21656));
            // The three group boxes are grouped under buttonsPanel.
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(buttonsPanel), tracksGroupBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(buttonsPanel), optionsGroupBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(buttonsPanel), resultsGroupBox);
            PageManager.BatchBuildPackage(buttonsPanel, new Point(TemplateStack.BatchBuildPackage(13772), TemplateStack.BatchBuildPackage(13776)));
            BuilderInvoker.FindAssistant(buttonsPanel, ServerFactory.BatchBuildPackage(21659));
            TemplateEventArgs.BatchBuildPackage(buttonsPanel, new Size(TemplateStack.BatchBuildPackage(13780), TemplateStack.BatchBuildPackage(13784)));
            DockingPane.BatchBuildPackage(buttonsPanel, TemplateStack.BatchBuildPackage(13788));
            ComponentSet.BatchBuildPackage(reportButton, TemplateStack.BatchBuildPackage(13792) != 0);
            PageManager.BatchBuildPackage(reportButton, new Point(TemplateStack.BatchBuildPackage(13796), TemplateStack.BatchBuildPackage(13800)));
            BuilderInvoker.FindAssistant(reportButton, ServerFactory.BatchBuildPackage(21680));
            TemplateEventArgs.BatchBuildPackage(reportButton, new Size(TemplateStack.BatchBuildPackage(13804), TemplateStack.BatchBuildPackage(13808)));
            DockingPane.BatchBuildPackage(reportButton, TemplateStack.BatchBuildPackage(13812));
            MemorySet.BatchBuildPackage(reportButton, ServerFactory.BatchBuildPackage(21695));
            DockingPaneLoader.BatchBuildPackage(reportButton, TemplateStack.BatchBuildPackage(13816) != 0);
            // reportButton is attached to the report handler SelectResource(object, EventArgs).
            ActivatorEditor.BatchBuildPackage(reportButton, new EventHandler(SelectResource));
            PageManager.BatchBuildPackage(closeButton, new Point(TemplateStack.BatchBuildPackage(13820), TemplateStack.BatchBuildPackage(13824)));
            BuilderInvoker.FindAssistant(closeButton, ServerFactory.BatchBuildPackage(7962));
            TemplateEventArgs.BatchBuildPackage(closeButton, new Size(TemplateStack.BatchBuildPackage(13828), TemplateStack.BatchBuildPackage(13832)));
            DockingPane.BatchBuildPackage(closeButton, TemplateStack.BatchBuildPackage(13836));
            MemorySet.BatchBuildPackage(closeButton, ServerFactory.BatchBuildPackage(3809));
            DockingPaneLoader.BatchBuildPackage(closeButton, TemplateStack.BatchBuildPackage(13840) != 0);
            // closeButton is attached to BatchBuildDomain.
            ActivatorEditor.BatchBuildPackage(closeButton, new EventHandler(BatchBuildDomain));
            PageManager.BatchBuildPackage(searchButton, new Point(TemplateStack.BatchBuildPackage(13844), TemplateStack.BatchBuildPackage(13848)));
            BuilderInvoker.FindAssistant(searchButton, ServerFactory.BatchBuildPackage(21722));
            TemplateEventArgs.BatchBuildPackage(searchButton, new Size(TemplateStack.BatchBuildPackage(13852), TemplateStack.BatchBuildPackage(13856)));
            DockingPane.BatchBuildPackage(searchButton, TemplateStack.BatchBuildPackage(13860));
            MemorySet.BatchBuildPackage(searchButton, ServerFactory.BatchBuildPackage(19752));
            DockingPaneLoader.BatchBuildPackage(searchButton, TemplateStack.BatchBuildPackage(13864) != 0);
            // searchButton is attached to DetachTemplate(object, EventArgs), the start-and-stop
            // handler.
            ActivatorEditor.BatchBuildPackage(searchButton, new EventHandler(DetachTemplate));
            // tracksMenu gets its single item, whose handler DeleteProject acts on the rows
            // XmlFileConverter yields for tracksGrid.
            ToolStripItem[] tracksMenuItems = new ToolStripItem[TemplateStack.BatchBuildPackage(13868)];
            tracksMenuItems[TemplateStack.BatchBuildPackage(13872)] = tracksMenuItem;
            OutlineTable.BatchBuildPackage(XmlFileOptions.BatchBuildPackage(tracksMenu), tracksMenuItems);
            BuilderInvoker.FindAssistant(tracksMenu, ServerFactory.BatchBuildPackage(18856));
            TemplateEventArgs.BatchBuildPackage(tracksMenu, new Size(TemplateStack.BatchBuildPackage(13876), TemplateStack.BatchBuildPackage(13880)));
            VectorOptions.BatchBuildPackage(tracksMenuItem, ResourceSite.BatchBuildPackage());
            FunctionHelper.BatchBuildPackage(tracksMenuItem, ServerFactory.BatchBuildPackage(18899));
            NetworkSettings.BatchBuildPackage(tracksMenuItem, new Size(TemplateStack.BatchBuildPackage(13884), TemplateStack.BatchBuildPackage(13888)));
            ToolbarType.BatchBuildPackage(tracksMenuItem, ServerFactory.BatchBuildPackage(21741));
            ViewSerializer.BatchBuildPackage(tracksMenuItem, new EventHandler(DeleteProject));
            // pointsMenu gets its single item, whose handler BuildDevice acts on the rows
            // XmlFileConverter yields for pointsGrid.
            ToolStripItem[] pointsMenuItems = new ToolStripItem[TemplateStack.BatchBuildPackage(13892)];
            pointsMenuItems[TemplateStack.BatchBuildPackage(13896)] = pointsMenuItem;
            OutlineTable.BatchBuildPackage(XmlFileOptions.BatchBuildPackage(pointsMenu), pointsMenuItems);
            BuilderInvoker.FindAssistant(pointsMenu, ServerFactory.BatchBuildPackage(18856));
            TemplateEventArgs.BatchBuildPackage(pointsMenu, new Size(TemplateStack.BatchBuildPackage(13900), TemplateStack.BatchBuildPackage(13904)));
            VectorOptions.BatchBuildPackage(pointsMenuItem, ResourceSite.BatchBuildPackage());
            FunctionHelper.BatchBuildPackage(pointsMenuItem, ServerFactory.BatchBuildPackage(21760));
            NetworkSettings.BatchBuildPackage(pointsMenuItem, new Size(TemplateStack.BatchBuildPackage(13908), TemplateStack.BatchBuildPackage(13912)));
            ToolbarType.BatchBuildPackage(pointsMenuItem, ServerFactory.BatchBuildPackage(21741));
            ViewSerializer.BatchBuildPackage(pointsMenuItem, new EventHandler(BuildDevice));
            // Form-level settings follow, then the top-level controls are grouped with the form.
            ResourceSettings.BatchBuildPackage(this, new SizeF(TemplateStack.aci(13916), TemplateStack.aci(13920)));
            ActivatorScope.BatchBuildPackage(this, (AutoScaleMode)TemplateStack.BatchBuildPackage(13924));
            ServerType.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(13928) != 0);
            PluginProvider.BatchBuildPackage(this, (AutoSizeMode)TemplateStack.BatchBuildPackage(13932));
            DirectoryLayout.BatchBuildPackage(this, new Size(TemplateStack.BatchBuildPackage(13936), TemplateStack.BatchBuildPackage(13940)));
            // closeButton, reportButton, buttonsPanel, progressBar, searchButton, infoTextBox,
            // label3, noteTextBox, label4 and filterID are grouped directly with the form.
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), closeButton);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), reportButton);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), buttonsPanel);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), progressBar);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), searchButton);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), infoTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), label3);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), noteTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), label4);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), filterID);
            SolutionInfo.BatchBuildPackage(this, (FormBorderStyle)TemplateStack.BatchBuildPackage(13944));
            ProjectService.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(13948) != 0);
            BuilderInvoker.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(21797));
            Component.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(13952) != 0);
            SymbolList.BatchBuildPackage(this, (FormStartPosition)TemplateStack.BatchBuildPackage(13956));
            MemorySet.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(21812));
            // These closing calls match the ones at the start of the method, for the same controls
            // in the same order.
            DeploymentSerializer.BatchBuildPackage(rangeUpDown);
            ControlEventArgs.FindAssistant(tracksGroupBox, TemplateStack.BatchBuildPackage(13960) != 0);
            PathLoader.FindAssistant(tracksGroupBox);
            DeploymentSerializer.BatchBuildPackage(tracksGrid);
            ControlEventArgs.FindAssistant(pointsGroupBox, TemplateStack.BatchBuildPackage(13964) != 0);
            DeploymentSerializer.BatchBuildPackage(pointsGrid);
            ControlEventArgs.FindAssistant(resultsGroupBox, TemplateStack.BatchBuildPackage(13968) != 0);
            PathLoader.FindAssistant(resultsGroupBox);
            ControlEventArgs.FindAssistant(optionsGroupBox, TemplateStack.BatchBuildPackage(13972) != 0);
            PathLoader.FindAssistant(optionsGroupBox);
            ControlEventArgs.FindAssistant(radioPanel, TemplateStack.BatchBuildPackage(13976) != 0);
            PathLoader.FindAssistant(radioPanel);
            ControlEventArgs.FindAssistant(buttonsPanel, TemplateStack.BatchBuildPackage(13980) != 0);
            ControlEventArgs.FindAssistant(tracksMenu, TemplateStack.BatchBuildPackage(13984) != 0);
            ControlEventArgs.FindAssistant(pointsMenu, TemplateStack.BatchBuildPackage(13988) != 0);
            ControlEventArgs.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(13992) != 0);
            PathLoader.BatchBuildPackage(this);
        }
        #endregion
    }
}
