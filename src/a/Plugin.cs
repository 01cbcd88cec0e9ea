/*
 * A Windows Forms dialog that shows, edits and stores values of a NodeCollection picked from
 * comboBox1. Choosing an item loads that node through StubSet and writes its fields and derived
 * values into text boxes, each formatted by MethodCollection with a pattern from ServerFactory.
 * Typing in maxXCord or ycenter rebuilds a node from just those two boxes and refreshes the
 * derived boxes. The four buttons check and store the entries, run StubSet.acr on the selection,
 * open another dialog, and import data picked in a ToolbarSet dialog. Every path that changes
 * stored data rebuilds the combo box list and selection the same way the constructor does.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace a
{
    class Plugin : Form
    {
        /// <summary>
        /// Holds designer components; Dispose disposes it only when it is non-null.
        /// </summary>
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Button checktype;
        private Button checkmeter;
        private Button opengeo;
        private Button save;
        internal TextBox maxterninal;
        internal TextBox minterminal;
        internal RichTextBox pkCoordinates;
        internal TextBox maxXCord;
        internal TextBox maxYCord;
        internal TextBox ycenter;
        internal TextBox xcenter;
        internal TextBox squareObject;
        internal TextBox xenclave;
        internal ComboBox comboBox1;

        /// <summary>
        /// InitializeComponent must run first so comboBox1 exists before its item list is handed to
        /// ConfigManager with StubSet's data and a starting selection is applied through
        /// DirectoryDesigner.
        /// </summary>
        internal Plugin()
        {
            InitializeComponent();
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(comboBox1), StubSet.BatchBuildPackage());
            DirectoryDesigner.BatchBuildPackage(comboBox1, TemplateStack.BatchBuildPackage(28900));
        }
        /// <summary>
        /// Wired to comboBox1 in InitializeComponent; the selected index picks the node whose
        /// values fill the form.
        /// </summary>
        private void comboBoxSelectionChanged(object sender, EventArgs e)
        {

            NodeCollection node = StubSet.BatchBuildPackage(ActionType.BatchBuildPackage(comboBox1));
            MemorySet.BatchBuildPackage(pkCoordinates, node.optionsHeader);

            double area = node.BatchBuildPackage();
            // Pattern key 40753 formats area, ply, xcenter and ycenter, while 12802 formats
            // maxXCord and maxYCord, so the two groups can show differently.
            MemorySet.BatchBuildPackage(squareObject, MethodCollection.BatchBuildPackage(ref area, ServerFactory.BatchBuildPackage(40753)));
            double ply = node.SelectResource();
            MemorySet.BatchBuildPackage(xenclave, MethodCollection.BatchBuildPackage(ref ply, ServerFactory.BatchBuildPackage(40753)));
            MemorySet.BatchBuildPackage(maxterninal, node.filterHeader);
            MemorySet.BatchBuildPackage(minterminal, node.container);
            double terminal = node.DetachTemplate();
            MemorySet.BatchBuildPackage(xcenter, MethodCollection.BatchBuildPackage(ref terminal, ServerFactory.BatchBuildPackage(40753)));
            // dj and di are passed by ref as fields of the local node, so the formatter reads them
            // without an extra copy variable.
            MemorySet.BatchBuildPackage(ycenter, MethodCollection.BatchBuildPackage(ref node.dj, ServerFactory.BatchBuildPackage(40753)));
            MemorySet.BatchBuildPackage(maxXCord, MethodCollection.BatchBuildPackage(ref node.di, ServerFactory.BatchBuildPackage(12802)));
            double terName = node.FindAssistant();
            MemorySet.BatchBuildPackage(maxYCord, MethodCollection.BatchBuildPackage(ref terName, ServerFactory.BatchBuildPackage(12802)));

            // dk chooses one of two TemplateStack flag sets; each branch applies a flag to the
            // same six controls through ComponentSet.
            if (node.dk)
            {
                ComponentSet.BatchBuildPackage(checktype, TemplateStack.BatchBuildPackage(28196) != 0);
                ComponentSet.BatchBuildPackage(checkmeter, TemplateStack.BatchBuildPackage(28200) != 0);
                ComponentSet.BatchBuildPackage(maxXCord, TemplateStack.BatchBuildPackage(28204) != 0);
                ComponentSet.BatchBuildPackage(ycenter, TemplateStack.BatchBuildPackage(28208) != 0);
                ComponentSet.BatchBuildPackage(maxterninal, TemplateStack.BatchBuildPackage(28212) != 0);
                ComponentSet.BatchBuildPackage(pkCoordinates, TemplateStack.BatchBuildPackage(28216) != 0);

            }
            else
            {
                ComponentSet.BatchBuildPackage(checktype, TemplateStack.BatchBuildPackage(28220) != 0);
                ComponentSet.BatchBuildPackage(checkmeter, TemplateStack.BatchBuildPackage(28224) != 0);
                ComponentSet.BatchBuildPackage(maxXCord, TemplateStack.BatchBuildPackage(28228) != 0);
                ComponentSet.BatchBuildPackage(ycenter, TemplateStack.BatchBuildPackage(28232) != 0);
                ComponentSet.BatchBuildPackage(maxterninal, TemplateStack.BatchBuildPackage(28236) != 0);
                ComponentSet.BatchBuildPackage(pkCoordinates, TemplateStack.BatchBuildPackage(28240) != 0);

            }
        }
        /// <summary>
        /// Wired to both maxXCord and ycenter; it writes only xcenter, squareObject, xenclave and
        /// maxYCord, none of which call back into this handler.
        /// </summary>
        private void xyValuesChanged(object sender, EventArgs e)
        {

            // The empty catch lets a failure, such as unparsable half-typed text, end the update
            // quietly; boxes written before the failing step keep their new text.
            try
            {
                // Starting from default means every field other than di and dj is zero or default
                // when the derived methods run.
                NodeCollection node = default(NodeCollection);
                node.di = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(maxXCord));
                node.dj = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(ycenter));

                double area = node.BatchBuildPackage();
                MemorySet.BatchBuildPackage(squareObject, MethodCollection.BatchBuildPackage(ref area, ServerFactory.BatchBuildPackage(40753)));
                double ply = node.SelectResource();
                MemorySet.BatchBuildPackage(xenclave, MethodCollection.BatchBuildPackage(ref ply, ServerFactory.BatchBuildPackage(40753)));
                double terminal = node.DetachTemplate();
                MemorySet.BatchBuildPackage(xcenter, MethodCollection.BatchBuildPackage(ref terminal, ServerFactory.BatchBuildPackage(40753)));
                double terName = node.FindAssistant();
                MemorySet.BatchBuildPackage(maxYCord, MethodCollection.BatchBuildPackage(ref terName, ServerFactory.BatchBuildPackage(12802)));
            }
            catch { }

        }

        /// <summary>
        /// Works from ycenter (s) and maxXCord (y1): xe = constant / s and d = y1 − xe·y1, then
        /// OutlineStack(y1² − d²) / y1 goes to both squareObject and xenclave. Example: y1 = 10, xe
        /// = 0.5 gives d = 5 and OutlineStack(75) / 10.
        /// </summary>
        private void tryGetCalculateBySquare(object sender, EventArgs e)
        {
            try
            {

                double s = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(ycenter));
                // An s of zero is double division, so xe becomes infinite or NaN rather than
                // throwing.
                double xe = TemplateStack.acj(28244) / s;
                double y1 = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(maxXCord));
                double dodaunicheshn = (y1 - xe * y1);
                double lasttiiiink = OutlineStack.BatchBuildPackage(y1 * y1 - dodaunicheshn * dodaunicheshn) / y1;
                // Nothing is written unless xe is above the TemplateStack threshold; a NaN xe
                // fails this test too.
                if (xe > TemplateStack.acj(28252))
                {
                    MemorySet.BatchBuildPackage(xcenter, MethodCollection.BatchBuildPackage(ref xe, ServerFactory.BatchBuildPackage(40753)));
                    MemorySet.BatchBuildPackage(squareObject, MethodCollection.BatchBuildPackage(ref lasttiiiink, ServerFactory.BatchBuildPackage(40753)));
                    MemorySet.BatchBuildPackage(xenclave, MethodCollection.BatchBuildPackage(ref lasttiiiink, ServerFactory.BatchBuildPackage(40753)));
                    MemorySet.BatchBuildPackage(maxXCord, MethodCollection.BatchBuildPackage(ref y1, ServerFactory.BatchBuildPackage(12802)));
                    MemorySet.BatchBuildPackage(maxYCord, MethodCollection.BatchBuildPackage(ref dodaunicheshn, ServerFactory.BatchBuildPackage(12802)));

                }
            }
            catch { }

        }

        private void clickOnOpenGeo(object sender, EventArgs e)
        {
            ResourceDesigner.BatchBuildPackage(this);

        }

        /// <summary>
        /// StubSet.acr runs on the selected index before AspectSettings and the list rebuild, so
        /// the rebuilt list and reselected index reflect that call; MethodToken.dm is then set from
        /// a TemplateStack flag.
        /// </summary>
        private void clearAll(object sender, EventArgs e)
        {

            StubSet.acr(ActionType.BatchBuildPackage(comboBox1));
            AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(comboBox1));
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(comboBox1), StubSet.BatchBuildPackage());
            DirectoryDesigner.BatchBuildPackage(comboBox1, TemplateStack.BatchBuildPackage(28260));
            MethodToken.dm = TemplateStack.BatchBuildPackage(28264) != 0;
        }

        /// <summary>
        /// Does nothing when the selected index equals the TemplateStack value; otherwise checks
        /// ycenter, maxXCord and minterminal in that order, and the first box OptionsList rejects
        /// gets its own ServerFactory message and stops the chain.
        /// </summary>
        private void acceptingMouseInput(object sender, EventArgs e)
        {
            if (ActionType.BatchBuildPackage(comboBox1) != TemplateStack.BatchBuildPackage(28268))
            {
                if (!OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(ycenter)))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(40782));
                }
                else
                {
                    if (!OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(maxXCord)))
                    {
                        PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(40851));
                    }
                    else
                    {
                        if (!OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(minterminal)))
                        {
                            PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(40924));
                        }
                        else
                        {
                            // Reached only when all three boxes pass; the form itself is handed to
                            // StubSet and MethodToken.dm is updated.
                            StubSet.BatchBuildPackage(this);
                            MethodToken.dm = TemplateStack.BatchBuildPackage(28272) != 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows a ToolbarSet through ConnectionSettings and goes on only when its result, cast to
        /// int, matches the TemplateStack value.
        /// </summary>
        private void IndividualBtnPressed(object sender, EventArgs e)
        {
            ToolbarSet dc = new ToolbarSet();
            ConnectionSettings.BatchBuildPackage(dc, this);
            if ((int)ContextProvider.BatchBuildPackage(dc) == TemplateStack.BatchBuildPackage(28276))
            {
                string result = ProjectStream.BatchBuildPackage(dc.xg);
                // The text from dc.xg passes through MenuAttribute and StubInvoker before anything
                // is stored.
                if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(217), ""), ""))
                {
                    // Passes the imported text with the maxXCord, ycenter, maxterninal and
                    // pkCoordinates contents to StubSet.FindAssistant, then rebuilds the list.
                    StubSet.FindAssistant(result, ProjectStream.BatchBuildPackage(maxXCord), ProjectStream.BatchBuildPackage(ycenter), ProjectStream.BatchBuildPackage(maxterninal), ProjectStream.BatchBuildPackage(pkCoordinates));
                    AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(comboBox1));
                    ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(comboBox1), StubSet.BatchBuildPackage());
                    // The new selection counts back from the item count by a TemplateStack offset,
                    // so it depends on how many items the rebuild produced.
                    DirectoryDesigner.BatchBuildPackage(comboBox1, VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(comboBox1)) - TemplateStack.BatchBuildPackage(28280));
                    MethodToken.dm = TemplateStack.BatchBuildPackage(28284) != 0;
                }
            }
        }

        /// <summary>
        /// Managed components are disposed only when disposing is true; the ActivatorFactory call
        /// runs in both cases.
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
        /// Creates every control, then sets each one's position, name, size, tab order and text
        /// from TemplateStack and ServerFactory keys, wires the handlers (maxXCord and ycenter to
        /// xyValuesChanged, comboBox1 to comboBoxSelectionChanged, and the four buttons to
        /// acceptingMouseInput, clearAll, clickOnOpenGeo and IndividualBtnPressed), adds all 24
        /// controls to the form, and finally applies the form-level settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = DialogFactory.BatchBuildPackage();
            this.label2 = DialogFactory.BatchBuildPackage();
            this.maxterninal = ActivityEditor.BatchBuildPackage();
            this.label3 = DialogFactory.BatchBuildPackage();
            this.minterminal = ActivityEditor.BatchBuildPackage();
            this.pkCoordinates = MethodConverter.BatchBuildPackage();
            this.label4 = DialogFactory.BatchBuildPackage();
            this.label5 = DialogFactory.BatchBuildPackage();
            this.maxXCord = ActivityEditor.BatchBuildPackage();
            this.maxYCord = ActivityEditor.BatchBuildPackage();
            this.label6 = DialogFactory.BatchBuildPackage();
            this.label7 = DialogFactory.BatchBuildPackage();
            this.label8 = DialogFactory.BatchBuildPackage();
            this.xcenter = ActivityEditor.BatchBuildPackage();
            this.ycenter = ActivityEditor.BatchBuildPackage();
            this.label9 = DialogFactory.BatchBuildPackage();
            this.squareObject = ActivityEditor.BatchBuildPackage();
            this.xenclave = ActivityEditor.BatchBuildPackage();
            this.label10 = DialogFactory.BatchBuildPackage();
            this.comboBox1 = FileCollection.BatchBuildPackage();
            this.checktype = AssistantScope.BatchBuildPackage();
            this.checkmeter = AssistantScope.BatchBuildPackage();
            this.opengeo = AssistantScope.BatchBuildPackage();
            this.save = AssistantScope.BatchBuildPackage();
            DomainHelper.BatchBuildPackage(this);
            ServerType.BatchBuildPackage(this.label1, TemplateStack.BatchBuildPackage(28288) != 0);
            PageManager.BatchBuildPackage(this.label1, new Point(TemplateStack.BatchBuildPackage(28292), TemplateStack.BatchBuildPackage(28296)));
            BuilderInvoker.FindAssistant(this.label1, ServerFactory.BatchBuildPackage(3824));
            TemplateEventArgs.BatchBuildPackage(this.label1, new Size(TemplateStack.BatchBuildPackage(28300), TemplateStack.BatchBuildPackage(28304)));
            DockingPane.BatchBuildPackage(this.label1, TemplateStack.BatchBuildPackage(28308));
            MemorySet.BatchBuildPackage(this.label1, ServerFactory.BatchBuildPackage(34879));
            ServerType.BatchBuildPackage(this.label2, TemplateStack.BatchBuildPackage(28312) != 0);
            PageManager.BatchBuildPackage(this.label2, new Point(TemplateStack.BatchBuildPackage(28316), TemplateStack.BatchBuildPackage(28320)));
            BuilderInvoker.FindAssistant(this.label2, ServerFactory.BatchBuildPackage(3931));
            TemplateEventArgs.BatchBuildPackage(this.label2, new Size(TemplateStack.BatchBuildPackage(28324), TemplateStack.BatchBuildPackage(28328)));
            DockingPane.BatchBuildPackage(this.label2, TemplateStack.BatchBuildPackage(28332));
            MemorySet.BatchBuildPackage(this.label2, ServerFactory.BatchBuildPackage(40973));
            PageManager.BatchBuildPackage(this.maxterninal, new Point(TemplateStack.BatchBuildPackage(28336), TemplateStack.BatchBuildPackage(28340)));
            BuilderInvoker.FindAssistant(this.maxterninal, ServerFactory.BatchBuildPackage(41000));
            TemplateEventArgs.BatchBuildPackage(this.maxterninal, new Size(TemplateStack.BatchBuildPackage(28344), TemplateStack.BatchBuildPackage(28348)));
            DockingPane.BatchBuildPackage(this.maxterninal, TemplateStack.BatchBuildPackage(28352));
            ServerType.BatchBuildPackage(this.label3, TemplateStack.BatchBuildPackage(28356) != 0);
            PageManager.BatchBuildPackage(this.label3, new Point(TemplateStack.BatchBuildPackage(28360), TemplateStack.BatchBuildPackage(28364)));
            BuilderInvoker.FindAssistant(this.label3, ServerFactory.BatchBuildPackage(4141));
            TemplateEventArgs.BatchBuildPackage(this.label3, new Size(TemplateStack.BatchBuildPackage(28368), TemplateStack.BatchBuildPackage(28372)));
            DockingPane.BatchBuildPackage(this.label3, TemplateStack.BatchBuildPackage(28376));
            MemorySet.BatchBuildPackage(this.label3, ServerFactory.BatchBuildPackage(41033));
            DialogScope.BatchBuildPackage(this.label3, TemplateStack.BatchBuildPackage(28380) != 0);
            ComponentSet.BatchBuildPackage(this.minterminal, TemplateStack.BatchBuildPackage(28384) != 0);
            PageManager.BatchBuildPackage(this.minterminal, new Point(TemplateStack.BatchBuildPackage(28388), TemplateStack.BatchBuildPackage(28392)));
            BuilderInvoker.FindAssistant(this.minterminal, ServerFactory.BatchBuildPackage(41050));
            TemplateEventArgs.BatchBuildPackage(this.minterminal, new Size(TemplateStack.BatchBuildPackage(28396), TemplateStack.BatchBuildPackage(28400)));
            DockingPane.BatchBuildPackage(this.minterminal, TemplateStack.BatchBuildPackage(28404));
            DialogScope.BatchBuildPackage(this.minterminal, TemplateStack.BatchBuildPackage(28408) != 0);
            PageManager.BatchBuildPackage(this.pkCoordinates, new Point(TemplateStack.BatchBuildPackage(28412), TemplateStack.BatchBuildPackage(28416)));
            BuilderInvoker.FindAssistant(this.pkCoordinates, ServerFactory.BatchBuildPackage(41065));
            TemplateEventArgs.BatchBuildPackage(this.pkCoordinates, new Size(TemplateStack.BatchBuildPackage(28420), TemplateStack.BatchBuildPackage(28424)));
            DockingPane.BatchBuildPackage(this.pkCoordinates, TemplateStack.BatchBuildPackage(28428));
            MemorySet.BatchBuildPackage(this.pkCoordinates, "");
            ServerType.BatchBuildPackage(this.label4, TemplateStack.BatchBuildPackage(28432) != 0);
            PageManager.BatchBuildPackage(this.label4, new Point(TemplateStack.BatchBuildPackage(28436), TemplateStack.BatchBuildPackage(28440)));
            BuilderInvoker.FindAssistant(this.label4, ServerFactory.BatchBuildPackage(4181));
            TemplateEventArgs.BatchBuildPackage(this.label4, new Size(TemplateStack.BatchBuildPackage(28444), TemplateStack.BatchBuildPackage(28448)));
            DockingPane.BatchBuildPackage(this.label4, TemplateStack.BatchBuildPackage(28452));
            MemorySet.BatchBuildPackage(this.label4, ServerFactory.BatchBuildPackage(41094));
            ServerType.BatchBuildPackage(this.label5, TemplateStack.BatchBuildPackage(28456) != 0);
            PageManager.BatchBuildPackage(this.label5, new Point(TemplateStack.BatchBuildPackage(28460), TemplateStack.BatchBuildPackage(28464)));
            BuilderInvoker.FindAssistant(this.label5, ServerFactory.BatchBuildPackage(3431));
            TemplateEventArgs.BatchBuildPackage(this.label5, new Size(TemplateStack.BatchBuildPackage(28468), TemplateStack.BatchBuildPackage(28472)));
            DockingPane.BatchBuildPackage(this.label5, TemplateStack.BatchBuildPackage(28476));
            MemorySet.BatchBuildPackage(this.label5, ServerFactory.BatchBuildPackage(41111));
            PageManager.BatchBuildPackage(this.maxXCord, new Point(TemplateStack.BatchBuildPackage(28480), TemplateStack.BatchBuildPackage(28484)));
            BuilderInvoker.FindAssistant(this.maxXCord, ServerFactory.BatchBuildPackage(41150));
            TemplateEventArgs.BatchBuildPackage(this.maxXCord, new Size(TemplateStack.BatchBuildPackage(28488), TemplateStack.BatchBuildPackage(28492)));
            DockingPane.BatchBuildPackage(this.maxXCord, TemplateStack.BatchBuildPackage(28496));
            WindowStack.BatchBuildPackage(this.maxXCord, new EventHandler(xyValuesChanged));
            ComponentSet.BatchBuildPackage(this.maxYCord, TemplateStack.BatchBuildPackage(28500) != 0);
            PageManager.BatchBuildPackage(this.maxYCord, new Point(TemplateStack.BatchBuildPackage(28504), TemplateStack.BatchBuildPackage(28508)));
            BuilderInvoker.FindAssistant(this.maxYCord, ServerFactory.BatchBuildPackage(41177));
            TemplateEventArgs.BatchBuildPackage(this.maxYCord, new Size(TemplateStack.BatchBuildPackage(28512), TemplateStack.BatchBuildPackage(28516)));
            DockingPane.BatchBuildPackage(this.maxYCord, TemplateStack.BatchBuildPackage(28520));
            ServerType.BatchBuildPackage(this.label6, TemplateStack.BatchBuildPackage(28524) != 0);
            PageManager.BatchBuildPackage(this.label6, new Point(TemplateStack.BatchBuildPackage(28528), TemplateStack.BatchBuildPackage(28532)));
            BuilderInvoker.FindAssistant(this.label6, ServerFactory.BatchBuildPackage(4705));
            TemplateEventArgs.BatchBuildPackage(this.label6, new Size(TemplateStack.BatchBuildPackage(28536), TemplateStack.BatchBuildPackage(28540)));
            DockingPane.BatchBuildPackage(this.label6, TemplateStack.BatchBuildPackage(28544));
            MemorySet.BatchBuildPackage(this.label6, ServerFactory.BatchBuildPackage(41204));
            ServerType.BatchBuildPackage(this.label7, TemplateStack.BatchBuildPackage(28548) != 0);
            PageManager.BatchBuildPackage(this.label7, new Point(TemplateStack.BatchBuildPackage(28552), TemplateStack.BatchBuildPackage(28556)));
            BuilderInvoker.FindAssistant(this.label7, ServerFactory.BatchBuildPackage(4645));
            TemplateEventArgs.BatchBuildPackage(this.label7, new Size(TemplateStack.BatchBuildPackage(28560), TemplateStack.BatchBuildPackage(28564)));
            DockingPane.BatchBuildPackage(this.label7, TemplateStack.BatchBuildPackage(28568));
            MemorySet.BatchBuildPackage(this.label7, ServerFactory.BatchBuildPackage(41239));
            ServerType.BatchBuildPackage(this.label8, TemplateStack.BatchBuildPackage(28572) != 0);
            PageManager.BatchBuildPackage(this.label8, new Point(TemplateStack.BatchBuildPackage(28576), TemplateStack.BatchBuildPackage(28580)));
            BuilderInvoker.FindAssistant(this.label8, ServerFactory.BatchBuildPackage(4585));
            TemplateEventArgs.BatchBuildPackage(this.label8, new Size(TemplateStack.BatchBuildPackage(28584), TemplateStack.BatchBuildPackage(28588)));
            DockingPane.BatchBuildPackage(this.label8, TemplateStack.BatchBuildPackage(28592));
            MemorySet.BatchBuildPackage(this.label8, ServerFactory.BatchBuildPackage(41252));
            ComponentSet.BatchBuildPackage(this.xcenter, TemplateStack.BatchBuildPackage(28596) != 0);
            PageManager.BatchBuildPackage(this.xcenter, new Point(TemplateStack.BatchBuildPackage(28600), TemplateStack.BatchBuildPackage(28604)));
            BuilderInvoker.FindAssistant(this.xcenter, ServerFactory.BatchBuildPackage(41283));
            TemplateEventArgs.BatchBuildPackage(this.xcenter, new Size(TemplateStack.BatchBuildPackage(28608), TemplateStack.BatchBuildPackage(28612)));
            DockingPane.BatchBuildPackage(this.xcenter, TemplateStack.BatchBuildPackage(28616));
            PageManager.BatchBuildPackage(this.ycenter, new Point(TemplateStack.BatchBuildPackage(28620), TemplateStack.BatchBuildPackage(28624)));
            BuilderInvoker.FindAssistant(this.ycenter, ServerFactory.BatchBuildPackage(41310));
            TemplateEventArgs.BatchBuildPackage(this.ycenter, new Size(TemplateStack.BatchBuildPackage(28628), TemplateStack.BatchBuildPackage(28632)));
            DockingPane.BatchBuildPackage(this.ycenter, TemplateStack.BatchBuildPackage(28636));
            WindowStack.BatchBuildPackage(this.ycenter, new EventHandler(xyValuesChanged));
            ServerType.BatchBuildPackage(this.label9, TemplateStack.BatchBuildPackage(28640) != 0);
            PageManager.BatchBuildPackage(this.label9, new Point(TemplateStack.BatchBuildPackage(28644), TemplateStack.BatchBuildPackage(28648)));
            BuilderInvoker.FindAssistant(this.label9, ServerFactory.BatchBuildPackage(4527));
            TemplateEventArgs.BatchBuildPackage(this.label9, new Size(TemplateStack.BatchBuildPackage(28652), TemplateStack.BatchBuildPackage(28656)));
            DockingPane.BatchBuildPackage(this.label9, TemplateStack.BatchBuildPackage(28660));
            MemorySet.BatchBuildPackage(this.label9, ServerFactory.BatchBuildPackage(41351));
            ComponentSet.BatchBuildPackage(this.squareObject, TemplateStack.BatchBuildPackage(28664) != 0);
            PageManager.BatchBuildPackage(this.squareObject, new Point(TemplateStack.BatchBuildPackage(28668), TemplateStack.BatchBuildPackage(28672)));
            BuilderInvoker.FindAssistant(this.squareObject, ServerFactory.BatchBuildPackage(41380));
            TemplateEventArgs.BatchBuildPackage(this.squareObject, new Size(TemplateStack.BatchBuildPackage(28676), TemplateStack.BatchBuildPackage(28680)));
            DockingPane.BatchBuildPackage(this.squareObject, TemplateStack.BatchBuildPackage(28684));
            ComponentSet.BatchBuildPackage(this.xenclave, TemplateStack.BatchBuildPackage(28688) != 0);
            PageManager.BatchBuildPackage(this.xenclave, new Point(TemplateStack.BatchBuildPackage(28692), TemplateStack.BatchBuildPackage(28696)));
            BuilderInvoker.FindAssistant(this.xenclave, ServerFactory.BatchBuildPackage(41411));
            TemplateEventArgs.BatchBuildPackage(this.xenclave, new Size(TemplateStack.BatchBuildPackage(28700), TemplateStack.BatchBuildPackage(28704)));
            DockingPane.BatchBuildPackage(this.xenclave, TemplateStack.BatchBuildPackage(28708));
            ServerType.BatchBuildPackage(this.label10, TemplateStack.BatchBuildPackage(28712) != 0);
            PageManager.BatchBuildPackage(this.label10, new Point(TemplateStack.BatchBuildPackage(28716), TemplateStack.BatchBuildPackage(28720)));
            BuilderInvoker.FindAssistant(this.label10, ServerFactory.BatchBuildPackage(4869));
            TemplateEventArgs.BatchBuildPackage(this.label10, new Size(TemplateStack.BatchBuildPackage(28724), TemplateStack.BatchBuildPackage(28728)));
            DockingPane.BatchBuildPackage(this.label10, TemplateStack.BatchBuildPackage(28732));
            MemorySet.BatchBuildPackage(this.label10, ServerFactory.BatchBuildPackage(41454));
            TextFileStack.BatchBuildPackage(this.comboBox1, (ComboBoxStyle)TemplateStack.BatchBuildPackage(28736));
            DeploymentProvider.BatchBuildPackage(this.comboBox1, TemplateStack.BatchBuildPackage(28740) != 0);
            PageManager.BatchBuildPackage(this.comboBox1, new Point(TemplateStack.BatchBuildPackage(28744), TemplateStack.BatchBuildPackage(28748)));
            BuilderInvoker.FindAssistant(this.comboBox1, ServerFactory.BatchBuildPackage(15383));
            TemplateEventArgs.BatchBuildPackage(this.comboBox1, new Size(TemplateStack.BatchBuildPackage(28752), TemplateStack.BatchBuildPackage(28756)));
            DockingPane.BatchBuildPackage(this.comboBox1, TemplateStack.BatchBuildPackage(28760));
            ViewHelper.BatchBuildPackage(this.comboBox1, new EventHandler(comboBoxSelectionChanged));
            PageManager.BatchBuildPackage(this.checktype, new Point(TemplateStack.BatchBuildPackage(28764), TemplateStack.BatchBuildPackage(28768)));
            BuilderInvoker.FindAssistant(this.checktype, ServerFactory.BatchBuildPackage(3762));
            TemplateEventArgs.BatchBuildPackage(this.checktype, new Size(TemplateStack.BatchBuildPackage(28772), TemplateStack.BatchBuildPackage(28776)));
            DockingPane.BatchBuildPackage(this.checktype, TemplateStack.BatchBuildPackage(28780));
            MemorySet.BatchBuildPackage(this.checktype, ServerFactory.BatchBuildPackage(3775));
            DockingPaneLoader.BatchBuildPackage(this.checktype, TemplateStack.BatchBuildPackage(28784) != 0);
            ActivatorEditor.BatchBuildPackage(this.checktype, new EventHandler(acceptingMouseInput));
            PageManager.BatchBuildPackage(this.checkmeter, new Point(TemplateStack.BatchBuildPackage(28788), TemplateStack.BatchBuildPackage(28792)));
            BuilderInvoker.FindAssistant(this.checkmeter, ServerFactory.BatchBuildPackage(41497));
            TemplateEventArgs.BatchBuildPackage(this.checkmeter, new Size(TemplateStack.BatchBuildPackage(28796), TemplateStack.BatchBuildPackage(28800)));
            DockingPane.BatchBuildPackage(this.checkmeter, TemplateStack.BatchBuildPackage(28804));
            MemorySet.BatchBuildPackage(this.checkmeter, ServerFactory.BatchBuildPackage(22290));
            DockingPaneLoader.BatchBuildPackage(this.checkmeter, TemplateStack.BatchBuildPackage(28808) != 0);
            ActivatorEditor.BatchBuildPackage(this.checkmeter, new EventHandler(clearAll));
            PageManager.BatchBuildPackage(this.opengeo, new Point(TemplateStack.BatchBuildPackage(28812), TemplateStack.BatchBuildPackage(28816)));
            BuilderInvoker.FindAssistant(this.opengeo, ServerFactory.BatchBuildPackage(14337));
            TemplateEventArgs.BatchBuildPackage(this.opengeo, new Size(TemplateStack.BatchBuildPackage(28820), TemplateStack.BatchBuildPackage(28824)));
            DockingPane.BatchBuildPackage(this.opengeo, TemplateStack.BatchBuildPackage(28828));
            MemorySet.BatchBuildPackage(this.opengeo, ServerFactory.BatchBuildPackage(3809));
            DockingPaneLoader.BatchBuildPackage(this.opengeo, TemplateStack.BatchBuildPackage(28832) != 0);
            ActivatorEditor.BatchBuildPackage(this.opengeo, new EventHandler(clickOnOpenGeo));
            PageManager.BatchBuildPackage(this.save, new Point(TemplateStack.BatchBuildPackage(28836), TemplateStack.BatchBuildPackage(28840)));
            BuilderInvoker.FindAssistant(this.save, ServerFactory.BatchBuildPackage(41514));
            TemplateEventArgs.BatchBuildPackage(this.save, new Size(TemplateStack.BatchBuildPackage(28844), TemplateStack.BatchBuildPackage(28848)));
            DockingPane.BatchBuildPackage(this.save, TemplateStack.BatchBuildPackage(28852));
            MemorySet.BatchBuildPackage(this.save, ServerFactory.BatchBuildPackage(41525));
            DockingPaneLoader.BatchBuildPackage(this.save, TemplateStack.BatchBuildPackage(28856) != 0);
            ActivatorEditor.BatchBuildPackage(this.save, new EventHandler(IndividualBtnPressed));
            ResourceSettings.BatchBuildPackage(this, new SizeF(TemplateStack.aci(28860), TemplateStack.aci(28864)));
            ActivatorScope.BatchBuildPackage(this, (AutoScaleMode)TemplateStack.BatchBuildPackage(28868));
            DirectoryLayout.BatchBuildPackage(this, new Size(TemplateStack.BatchBuildPackage(28872), TemplateStack.BatchBuildPackage(28876)));
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.save);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.opengeo);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.checkmeter);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.checktype);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.comboBox1);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.label10);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.xenclave);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.squareObject);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.label9);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.ycenter);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.xcenter);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.label8);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.label7);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.label6);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.maxYCord);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.maxXCord);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.label5);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.label4);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.pkCoordinates);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.minterminal);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.label3);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.maxterninal);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.label2);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.label1);
            SolutionInfo.BatchBuildPackage(this, (FormBorderStyle)TemplateStack.BatchBuildPackage(28880));
            ProjectService.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(28884) != 0);
            BuilderInvoker.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(41536));
            Component.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(28888) != 0);
            SymbolList.BatchBuildPackage(this, (FormStartPosition)TemplateStack.BatchBuildPackage(28892));
            MemorySet.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(34879));
            ControlEventArgs.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(28896) != 0);
            PathLoader.BatchBuildPackage(this);
        }
    }
}
