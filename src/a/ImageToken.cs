/*
 * Drives a Windows Forms dialog for picking a coordinate system, either as a zone inside a region
 * or as a saved set of custom parameters. The constructor loads saved records, ellipsoid names and
 * regions into combo boxes whose item order matches the dataInitialized, dx and filterHeader
 * lists, and the handlers then map a selected index straight back into those lists. Choosing a
 * region rebuilds filterHeader and the zone and search combos, choosing a zone preselects its
 * ellipsoid, and choosing a saved entry fills the description, angle and value boxes. Save, delete
 * and the two apply handlers go through ConfigDictionary and set MethodToken.dm, and save and
 * delete reload the saved list from storage. Import and export move the parameter boxes to and
 * from files, and the angle-format combo rewrites the two angle boxes between notations.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace a
{
    /// <summary>
    /// Coordinate-system window. Zone lists, saved custom systems and regions are kept in field
    /// lists whose order matches the items of the matching combo box, so a selected index can be
    /// used directly as a list index.
    /// </summary>
    internal class ImageToken : Form
    {
        /// <summary>
        /// Saved custom-system records as last returned by ConfigDictionary.act. The field is
        /// replaced whole each time the saved list is reloaded, and savedComboBox is cleared and
        /// refilled from the new list right after.
        /// </summary>
        internal List<XmlNode> dataInitialized;
        /// <summary>
        /// Zone nodes of the region currently chosen. It is assigned only in the region handler, so
        /// the zone handler, the search handler and the lookup method that index into it depend on
        /// a region having been selected first.
        /// </summary>
        internal List<XmlNode> filterHeader;
        /// <summary>
        /// Regions from ConfigDictionary.BatchBuildPackage, loaded once in the constructor; the
        /// region handler reads the dataInitialized of the entry at the regionComboBox index to
        /// load that region's zones.
        /// </summary>
        internal List<FunctionToken> dx;
        /// <summary>
        /// Container the toolTip is created with; Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label paramLabel1;
        private Label paramLabel2;
        private Label container;
        private Label optionsHeader;
        /// <summary>
        /// angleTextBox1 and angleTextBox2 hold the two angles as text in the notation chosen in
        /// angleFormatComboBox, so code that reads them parses according to that combo's index.
        /// </summary>
        internal TextBox angleTextBox1;
        /// <summary>
        /// valueTextBox1, variableLength and valueTextBox3 hold the three numeric parameters,
        /// loaded from the BookmarkList fields container, optionsHeader and variableLength
        /// respectively, and checked with OptionsList.BatchBuildPackage before a custom apply.
        /// </summary>
        internal TextBox valueTextBox1;
        internal TextBox angleTextBox2;
        internal TextBox valueTextBox3;
        internal TextBox variableLength;
        /// <summary>
        /// Sits on the form itself rather than on a tab page, so InsertSymbol has to show or hide
        /// it to follow the selected tab.
        /// </summary>
        internal Panel customPanel;
        private Button applyCustomButton;
        private Button saveButton;
        private Button deleteButton;
        private Button customInfoButton;
        private Button closeButton1;
        private TabPage zonesTabPage;
        private TabPage customTabPage;
        private Panel customSelectPanel;
        private Label savedLabel;
        private Label nameEnabled;
        /// <summary>
        /// Its selection change runs SelectResource, and every handler that reads its index uses
        /// that index on dataInitialized.
        /// </summary>
        internal ComboBox savedComboBox;
        internal ComboBox ellipsoidComboBox;
        private Label syncObjectEnabled;
        private Panel zonesPanel;
        private Label captionDisposed;
        /// <summary>
        /// Its selection change runs the zone handler BatchBuildPackage(object, EventArgs), which
        /// reads its index as a filterHeader index.
        /// </summary>
        internal ComboBox zoneComboBox;
        private Button searchButton;
        private Button closeButton2;
        internal TabControl tabControl;
        internal RichTextBox descriptionTextBox;
        internal Button zoneInfoButton;
        internal ToolTip toolTip;
        private ComboBox searchComboBox;
        private Label filterID;
        private Label categoryID;
        private Label lockCache;
        internal ComboBox angleFormatComboBox;
        private Label lineHeader;
        private Button applyZoneButton;
        internal ComboBox zoneEllipsoidComboBox;
        /// <summary>
        /// PaneScope gives both file dialogs the same ServerFactory text in InitializeComponent;
        /// the import handler also sets openFileDialog through ToolboxSite and ContextContext each
        /// time before showing it.
        /// </summary>
        private OpenFileDialog openFileDialog;
        private Button importButton;
        private Button exportButton;
        private SaveFileDialog saveFileDialog;
        private Label nodeInstance;
        /// <summary>
        /// Its selection change runs the region handler FindAssistant(object, EventArgs), and the
        /// zone handler singles out index 0 when choosing the enabled value of the zone ellipsoid
        /// box.
        /// </summary>
        internal ComboBox regionComboBox;

        internal ImageToken()
        {
            // Creates the controls and attaches the handlers, so every combo used below exists
            // before it is filled.
            InitializeComponent();

            // Reload the saved systems before filling savedComboBox. Later handlers read
            // dataInitialized by savedComboBox index, so the list and the items must come from the
            // same load.
            dataInitialized = ConfigDictionary.act();

            // Fills savedComboBox from the records just loaded, through the node-to-item builder
            // below.
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(savedComboBox),
                BatchBuildPackage(dataInitialized));
            // Both ellipsoid combos are filled by ConfigFactory.BatchBuildPackage, so an ellipsoid
            // index such as a record's dr names the same position in either box, and the export
            // handler passes that index to ConfigFactory too.
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(ellipsoidComboBox), ConfigFactory.BatchBuildPackage());

            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(zoneEllipsoidComboBox), ConfigFactory.BatchBuildPackage());

            // A starting item is selected only when the item count is above a fixed threshold;
            // otherwise the combo is left without a set selection.
            if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(savedComboBox)) > TemplateStack.BatchBuildPackage(5688))
            {
                DirectoryDesigner.BatchBuildPackage(savedComboBox, TemplateStack.BatchBuildPackage(5692));
            }

            // dx is kept as a field because the region handler looks up the chosen region by
            // regionComboBox index in this list.
            dx = ConfigDictionary.BatchBuildPackage();

            // One region item is added per FunctionToken, in list order, so the region index maps
            // straight back to dx.
            foreach (FunctionToken messageFramework in dx)
            {
                ResourceQueue.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(regionComboBox), messageFramework.filterHeader);
            }

            // Same guard as for savedComboBox: a starting region is chosen only when the item
            // count passes a fixed threshold.
            if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(regionComboBox)) > TemplateStack.BatchBuildPackage(5696))
            {
                DirectoryDesigner.BatchBuildPackage(regionComboBox, TemplateStack.BatchBuildPackage(5700));
            }

            // The angle format is preset last, after all lists are filled.
            DirectoryDesigner.BatchBuildPackage(angleFormatComboBox, TemplateStack.BatchBuildPackage(5704));
        }

        /// <summary>
        /// Builds one display item per node, in input order. Item i therefore always describes node
        /// i, and every combo filled from a list can be indexed back into that list.
        /// </summary>
        private object[] BatchBuildPackage(List<XmlNode> listOfNodesToReplace)
        {
            List<object> list = Condition.BatchBuildPackage();

            foreach (XmlNode xmlNode in listOfNodesToReplace)
            {
                // The item text is made by passing the node through MenuItemStream, then
                // AssistantLoader with a fixed ServerFactory value, then DialogSerializer. The
                // search method builds its comparison text through the same chain, so changing one
                // without the other stops searches from matching.
                PaneHelper.BatchBuildPackage(list,
                    DialogSerializer.BatchBuildPackage(
                        AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode),
                            ServerFactory.BatchBuildPackage(72))));
            }

            // Converted to an array because the ConfigManager fill calls take the items as
            // object[].
            return ActivatorLoader.BatchBuildPackage(list);
        }

        /// <summary>
        /// Zone selection handler. The info button state depends on whether the selected zone's
        /// record has empty text. When a zone is selected, its ellipsoid is preselected and the
        /// region decides which enabled state the ellipsoid box gets.
        /// </summary>
        private void BatchBuildPackage(object sender, EventArgs e)
        {
            // acz turns the filterHeader node at the zone index into a NetworkDesigner record.
            // ViewInfo compares its dataInitialized text with the empty string, and the outcome
            // picks one of two fixed enabled values for zoneInfoButton.
            if (ViewInfo.BatchBuildPackage(
                    ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(filterHeader, ActionType.BatchBuildPackage(zoneComboBox)))
                        .dataInitialized, ""))
            {
                ComponentSet.BatchBuildPackage(zoneInfoButton, TemplateStack.BatchBuildPackage(4276) != 0);
            }
            else
            {
                ComponentSet.BatchBuildPackage(zoneInfoButton, TemplateStack.BatchBuildPackage(4280) != 0);
            }

            // The rest runs only when the zone index differs from a fixed value; with that value
            // the ellipsoid box is left as it is.
            if (ActionType.BatchBuildPackage(zoneComboBox) != TemplateStack.BatchBuildPackage(4284))
            {
                // The record is fetched again from filterHeader at the same index, this time to
                // read dr.
                NetworkDesigner networkDesigner = ConfigDictionary.acz(
                    PaneAttribute.BatchBuildPackage(filterHeader, ActionType.BatchBuildPackage(zoneComboBox)));

                // Region index 0 gives the zone ellipsoid box one fixed enabled value, and every
                // other region index gives it the other.
                if (ActionType.BatchBuildPackage(regionComboBox) == 0)
                {
                    ComponentSet.BatchBuildPackage(zoneEllipsoidComboBox, TemplateStack.BatchBuildPackage(4288) != 0);
                }
                else
                {
                    ComponentSet.BatchBuildPackage(zoneEllipsoidComboBox, TemplateStack.BatchBuildPackage(4292) != 0);
                }

                // dr is used as an item index only when it is below the item count. Otherwise a
                // fixed item is selected and the zone-apply routine stores it for the zone.
                if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(zoneEllipsoidComboBox)) > networkDesigner.dr)
                    DirectoryDesigner.BatchBuildPackage(zoneEllipsoidComboBox, networkDesigner.dr);
                else
                {
                    DirectoryDesigner.BatchBuildPackage(zoneEllipsoidComboBox, TemplateStack.BatchBuildPackage(4296));

                    // Passes values from AddinResolver and StubProvider as sender and arguments.
                    // ToggleAction rechecks the zone index and then sets MethodToken.dm, so a zone
                    // whose dr is out of range gets the fallback applied at once.
                    ToggleAction((AddinResolver.BatchBuildPackage()), (StubProvider.BatchBuildPackage()));
                }
            }
        }

        /// <summary>
        /// Region change handler. Both zone lists are cleared first so items from the previous
        /// region never remain.
        /// </summary>
        private void FindAssistant(object sender, EventArgs e)
        {
            AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(zoneComboBox));

            AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(searchComboBox));

            // filterHeader must be replaced before either combo is refilled. Zone selection and
            // search both index into it.
            filterHeader = ConfigDictionary
                .acv(StubEditor.BatchBuildPackage(dx, ActionType.BatchBuildPackage(regionComboBox)).dataInitialized);

            // zoneComboBox and searchComboBox are filled from the same list, so a search hit index
            // is also a valid zone index.
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(zoneComboBox), BatchBuildPackage(filterHeader));

            // With too few zones to select one, the ellipsoid box and info button are set to a
            // fixed state instead.
            if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(zoneComboBox)) > TemplateStack.BatchBuildPackage(4300))
                DirectoryDesigner.BatchBuildPackage(zoneComboBox, TemplateStack.BatchBuildPackage(4304));
            else
            {
                // Neither setting depends on a zone record, because no zone is selected on this
                // path.
                ComponentSet.BatchBuildPackage(zoneEllipsoidComboBox, TemplateStack.BatchBuildPackage(4308) != 0);
                ComponentSet.BatchBuildPackage(zoneInfoButton, TemplateStack.BatchBuildPackage(4312) != 0);
            }

            // searchComboBox is refilled last, with a second array from the same builder, so its
            // items match zoneComboBox item for item.
            ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(searchComboBox), BatchBuildPackage(filterHeader));
        }

        /// <summary>
        /// Empty body; InitializeComponent attaches it to the form through PageSite, so that form
        /// event does nothing.
        /// </summary>
        private void DetachTemplate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saved-system selection handler. With an entry selected, every field is filled from its
        /// record. Otherwise the description and all parameter boxes are emptied and a fixed
        /// ellipsoid item is selected.
        /// </summary>
        private void SelectResource(object sender, EventArgs e)
        {
            // Equality with the fixed value sends control to the clearing branch instead of a
            // record lookup.
            if (ActionType.BatchBuildPackage(savedComboBox) != TemplateStack.BatchBuildPackage(4316))
            {
                NetworkDesigner networkDesigner =
                    ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(dataInitialized, ActionType.BatchBuildPackage(savedComboBox)));

                // The record's container text goes to the description box.
                MemorySet.BatchBuildPackage(descriptionTextBox, networkDesigner.container);

                // As with zones, dr is honoured only when it is a valid item index.
                if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(ellipsoidComboBox)) > networkDesigner.dr)
                    DirectoryDesigner.BatchBuildPackage(ellipsoidComboBox, networkDesigner.dr);
                else
                {
                    DirectoryDesigner.BatchBuildPackage(ellipsoidComboBox, TemplateStack.BatchBuildPackage(4320));

                    ToggleAction((AddinResolver.BatchBuildPackage()), (StubProvider.BatchBuildPackage()));
                }

                // The record's ds is cast to BookmarkList. A saved record holding another type
                // throws here.
                BookmarkList bookmarkList = (BookmarkList)networkDesigner.ds;

                // bookmarkList.dataInitialized and bookmarkList.filterHeader give the first and
                // second angle, each formatted by OptionsList.FindAssistant with two fixed flags.
                MemorySet.BatchBuildPackage(angleTextBox1, OptionsList.FindAssistant(TemplateStack.BatchBuildPackage(4324) != 0,
                    bookmarkList.dataInitialized, TemplateStack.BatchBuildPackage(4328) != 0));

                MemorySet.BatchBuildPackage(angleTextBox2, OptionsList.FindAssistant(TemplateStack.BatchBuildPackage(4332) != 0,
                    bookmarkList.filterHeader, TemplateStack.BatchBuildPackage(4336) != 0));

                // MethodCollection formats each number, passed by ref, with a ServerFactory
                // format; valueTextBox1 and variableLength share one format and valueTextBox3 uses
                // another.
                MemorySet.BatchBuildPackage(valueTextBox1,
                    MethodCollection.BatchBuildPackage(ref bookmarkList.container, ServerFactory.BatchBuildPackage(12787)));

                MemorySet.BatchBuildPackage(variableLength,
                    MethodCollection.BatchBuildPackage(ref bookmarkList.optionsHeader, ServerFactory.BatchBuildPackage(12787)));

                MemorySet.BatchBuildPackage(valueTextBox3,
                    MethodCollection.BatchBuildPackage(ref bookmarkList.variableLength, ServerFactory.BatchBuildPackage(12802)));
            }
            else
            {
                // Every box the other branch fills is emptied here, so no value from the
                // previously chosen entry remains.
                MemorySet.BatchBuildPackage(descriptionTextBox, "");

                DirectoryDesigner.BatchBuildPackage(ellipsoidComboBox, TemplateStack.BatchBuildPackage(4340));

                MemorySet.BatchBuildPackage(angleTextBox1, "");

                MemorySet.BatchBuildPackage(angleTextBox2, "");

                MemorySet.BatchBuildPackage(valueTextBox1, "");

                MemorySet.BatchBuildPackage(variableLength, "");

                MemorySet.BatchBuildPackage(valueTextBox3, "");
            }
            // Runs after filling or clearing so the angle boxes are rewritten in the format
            // currently chosen.
            ProcessOptions((AddinResolver.BatchBuildPackage()), (StubProvider.BatchBuildPackage()));
        }

        /// <summary>
        /// Search handler. Text that is empty once a substring is removed selects a fixed zone
        /// item. A hit selects the zone directly. Otherwise a message is shown and the selection
        /// stays as it was.
        /// </summary>
        private void BatchBuildDomain(object sender, EventArgs e)
        {
            if (ViewInfo.BatchBuildPackage(MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(searchComboBox), ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                // The fixed zone item is selected and the handler ends without scanning.
                DirectoryDesigner.BatchBuildPackage(zoneComboBox, TemplateStack.BatchBuildPackage(4344));
                return;
            }

            // The raw text, without the substring removal, is what gets matched, so it must equal
            // a zone item's display text exactly.
            int num = BatchBuildPackage(filterHeader, ProjectStream.BatchBuildPackage(searchComboBox));

            // A result above a fixed bound is used directly as the zoneComboBox index.
            if (num > TemplateStack.BatchBuildPackage(4348))
            {
                DirectoryDesigner.BatchBuildPackage(zoneComboBox, num);
                return;
            }

            // BuilderInfo shows a ServerFactory message owned by this form; the zone selection is
            // not touched.
            BuilderInfo.BatchBuildPackage((this), ServerFactory.BatchBuildPackage(12823));
        }

        /// <summary>
        /// Linear scan that returns the index of the first node whose display text equals v, built
        /// the same way as the combo items. With no match the fixed fallback value is returned, and
        /// the caller treats it as not found.
        /// </summary>
        private int BatchBuildPackage(List<XmlNode> XmlNodes, string v)
        {
            // num holds the value returned when no node matches.
            int num = TemplateStack.BatchBuildPackage(4352);

            // num2 starts at a fixed index and grows by a fixed step at the end of each pass.
            int num2 = TemplateStack.BatchBuildPackage(4356);

            // The loop bound is the count of filterHeader, not of the XmlNodes argument. Callers
            // pass filterHeader, so both are the same list.
            while (num2 < AssistantContext.BatchBuildPackage(filterHeader))
            {
                // Each node's text is rebuilt through the same chain as the combo items and
                // compared with v by ViewInfo; the first equal node returns, so with duplicate
                // zone names the earliest index wins.
                if (ViewInfo.BatchBuildPackage(DialogSerializer.BatchBuildPackage(
                    AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(PaneAttribute.BatchBuildPackage(XmlNodes, num2)),
                        ServerFactory.BatchBuildPackage(72))), v))
                {
                    return num2;
                }

                num2 += TemplateStack.BatchBuildPackage(4360);
            }

            return num;
        }

        private void HideMenuItem(object sender, EventArgs e)
        {
            // Runs for zoneInfoButton: a new PathStack is handed with this form to
            // ConnectionSettings, with no check of the zone selection here.
            PathStack configDictionary = new PathStack();

            ConnectionSettings.BatchBuildPackage(configDictionary, this);
        }

        private void DetachSelection(object sender, EventArgs e)
        {
            // Runs for customInfoButton. The PathStack is shown only when a saved entry is
            // selected; otherwise PcitureResolver shows a fixed ServerFactory message.
            if (ActionType.BatchBuildPackage(savedComboBox) != TemplateStack.BatchBuildPackage(4364))
            {
                PathStack configDictionary = new PathStack();

                ConnectionSettings.BatchBuildPackage(configDictionary, this);
            }
            else
            {
                PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(12914));
            }
        }

        private void BuildView(object sender, EventArgs e)
        {
            // closeButton1 and closeButton2 each have their own handler, and both pass this form
            // to ResourceDesigner.
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Tab change handler. customPanel visibility follows the selected tab index.
        /// </summary>
        private void InsertSymbol(object sender, EventArgs e)
        {
            // The selected tab index is compared with one fixed value, and each outcome sets one
            // of two fixed visibility values on customPanel.
            if (ActivitySerializer.BatchBuildPackage(tabControl) == TemplateStack.BatchBuildPackage(4368))
            {
                DialogScope.BatchBuildPackage(customPanel, TemplateStack.BatchBuildPackage(4372) != 0);
                return;
            }

            DialogScope.BatchBuildPackage(customPanel, TemplateStack.BatchBuildPackage(4376) != 0);
        }

        private void FormatForm(object sender, EventArgs e)
        {
            // Same call as BuildView, attached to closeButton2 on the zones tab.
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Converts both angle boxes when the angle format changes. Format 0 parses and rewrites
        /// each box through OptionsList.FindAssistant, and another fixed format goes the other way.
        /// Text that fails to convert throws into the empty catch, which leaves that box and any
        /// later box unchanged.
        /// </summary>
        private void ProcessOptions(object sender, EventArgs e)
        {
            try
            {
                // This starting value is overwritten before use in both branches; a format index
                // other than 0 and the fixed one leaves both boxes untouched.
                double num = TemplateStack.acj(4380);

                if (ActionType.BatchBuildPackage(angleFormatComboBox) == 0)
                {
                    // Format 0: BitmapAttribute.aff reads the box text as a number and
                    // OptionsList.FindAssistant writes it back with two fixed flags.
                    num = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(angleTextBox1));

                    MemorySet.BatchBuildPackage(angleTextBox1, OptionsList.FindAssistant(TemplateStack.BatchBuildPackage(4388) != 0, num,
                        TemplateStack.BatchBuildPackage(4392) != 0));

                    num = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(angleTextBox2));

                    MemorySet.BatchBuildPackage(angleTextBox2, OptionsList.FindAssistant(TemplateStack.BatchBuildPackage(4396) != 0, num,
                        TemplateStack.BatchBuildPackage(4400) != 0));
                }
                else if (ActionType.BatchBuildPackage(angleFormatComboBox) == TemplateStack.BatchBuildPackage(4404))
                {
                    // The other format reads the text with OptionsList.BatchBuildPackage and
                    // writes it back through CommandEventArgs, the reverse of the branch above.
                    num = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(4408) != 0, ProjectStream.BatchBuildPackage(angleTextBox1));

                    MemorySet.BatchBuildPackage(angleTextBox1, CommandEventArgs.BatchBuildPackage(ref num));

                    num = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(4412) != 0, ProjectStream.BatchBuildPackage(angleTextBox2));

                    MemorySet.BatchBuildPackage(angleTextBox2, CommandEventArgs.BatchBuildPackage(ref num));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Save handler. A name dialog is shown, and saving happens only when the dialog returns
        /// the expected result and the name is not empty after a substring is removed.
        /// </summary>
        private void DeleteProject(object sender, EventArgs e)
        {
            // ToolbarSet is the name dialog; ConnectionSettings shows it with this form, and
            // ContextProvider reads its result afterwards.
            ToolbarSet configDictionary = new ToolbarSet();

            ConnectionSettings.BatchBuildPackage(configDictionary, this);

            if ((int)ContextProvider.BatchBuildPackage(configDictionary) == TemplateStack.BatchBuildPackage(4416))
            {
                // The name comes from the dialog's xg control.
                string value = ProjectStream.BatchBuildPackage(configDictionary.xg);

                if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(value, ServerFactory.BatchBuildPackage(217), ""), ""))
                {
                    // The stored name is the text as typed; the substring removal is used only for
                    // the emptiness test.
                    string name = value;
                    // Copied to a local because AspectStream takes it by ref.
                    int ellipsoidIndex = ActionType.BatchBuildPackage(ellipsoidComboBox);
                    // The ellipsoid index is saved together with the raw text of all parameter
                    // boxes and the description.
                    ConfigDictionary.FindAssistant(name, AspectStream.BatchBuildPackage(ref ellipsoidIndex), ProjectStream.BatchBuildPackage(angleTextBox1),
                        ProjectStream.BatchBuildPackage(angleTextBox2),
                        ProjectStream.BatchBuildPackage(valueTextBox1), ProjectStream.BatchBuildPackage(variableLength), ProjectStream.BatchBuildPackage(valueTextBox3),
                        ProjectStream.BatchBuildPackage(descriptionTextBox), "");

                    // The saved list is cleared and reloaded from storage rather than appended to,
                    // so the items and dataInitialized stay in step.
                    AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(savedComboBox));

                    dataInitialized = ConfigDictionary.act();

                    ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(savedComboBox),
                        BatchBuildPackage(dataInitialized));

                    // Selects an item counted back from the end of the reloaded list.
                    DirectoryDesigner.BatchBuildPackage(savedComboBox, VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(savedComboBox)) - TemplateStack.BatchBuildPackage(4420));

                    // MethodToken.dm is set after every save, apply and delete shown here.
                    MethodToken.dm = (TemplateStack.BatchBuildPackage(4424) != 0);
                }
            }
        }

        /// <summary>
        /// Delete handler. Nothing is removed unless the confirmation box returns the expected
        /// result.
        /// </summary>
        private void BuildDevice(object sender, EventArgs e)
        {
            // dm is raised before the count check and the confirmation, so it changes even when
            // nothing ends up deleted.
            MethodToken.dm = (TemplateStack.BatchBuildPackage(4428) != 0);

            if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(savedComboBox)) > TemplateStack.BatchBuildPackage(4432))
            {
                // WindowManager shows a confirmation with two ServerFactory texts and fixed button
                // and icon values, and only one fixed result leads to deletion.
                DialogResult dialogResult = WindowManager.BatchBuildPackage(
                    ServerFactory.BatchBuildPackage(12969),
                    ServerFactory.BatchBuildPackage(13038),
                    (MessageBoxButtons)TemplateStack.BatchBuildPackage(4436),
                    (MessageBoxIcon)TemplateStack.BatchBuildPackage(4440));

                if ((int)dialogResult == TemplateStack.BatchBuildPackage(4444))
                {
                    // ada receives the record at the selected index. It must run before
                    // dataInitialized is reloaded, because that index refers to the list as it was
                    // before the delete.
                    ConfigDictionary.ada(PaneAttribute.BatchBuildPackage(dataInitialized, ActionType.BatchBuildPackage(savedComboBox)));

                    AspectSettings.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(savedComboBox));

                    // Reloaded rather than edited, so the combo and dataInitialized line up again
                    // after the removal.
                    dataInitialized = ConfigDictionary.act();

                    ConfigManager.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(savedComboBox),
                        BatchBuildPackage(dataInitialized));

                    // When enough items remain a fixed one is selected, which fires
                    // SelectResource. Otherwise SelectResource is called directly so the fields
                    // are cleared.
                    if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(savedComboBox)) > TemplateStack.BatchBuildPackage(4448))
                    {
                        DirectoryDesigner.BatchBuildPackage(savedComboBox, TemplateStack.BatchBuildPackage(4452));
                        return;
                    }

                    SelectResource((AddinResolver.BatchBuildPackage()), (StubProvider.BatchBuildPackage()));
                }
            }
        }

        /// <summary>
        /// Apply handler for custom parameters, run only with a saved entry selected. Checks run in
        /// order: first angle, second angle, then the three numeric boxes. The first failure shows
        /// its message and returns, so nothing is applied.
        /// </summary>
        private void DisconnectLine(object sender, EventArgs e)
        {
            if (ActionType.BatchBuildPackage(savedComboBox) != TemplateStack.BatchBuildPackage(4456))
            {
                // Overwritten by the first parse below before any test reads it.
                double num = TemplateStack.acj(4460);

                // Parsing depends on the angle format. Format 0 and the other formats use
                // different parsers, mirroring the conversion in ProcessOptions.
                if (ActionType.BatchBuildPackage(angleFormatComboBox) == 0)
                    num = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(4468) != 0,
                        ProjectStream.BatchBuildPackage(angleTextBox1));
                else
                    num = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(angleTextBox1));

                // A parse result equal to the fixed sentinel value is treated as invalid input.
                if (num == TemplateStack.acj(4472))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(13055));
                    return;
                }

                // The second angle goes through the same format-dependent parse and sentinel test
                // as the first.
                if (ActionType.BatchBuildPackage(angleFormatComboBox) == 0)
                    num = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(4480) != 0,
                        ProjectStream.BatchBuildPackage(angleTextBox2));
                else
                    num = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(angleTextBox2));

                if (num == TemplateStack.acj(4484))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(13102));
                    return;
                }

                // OptionsList.BatchBuildPackage(string) returns whether the text is accepted. The
                // order is variableLength, valueTextBox1, then valueTextBox3, so the message shown
                // is for the first failing box in that order.
                if (!OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(variableLength)))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(13151));
                    return;
                }

                if (!OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(valueTextBox1)))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(13226));
                    return;
                }

                if (!OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(valueTextBox3)))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(13303));
                    return;
                }

                // Applies the form's current field values, then raises the dm flag.
                ConfigDictionary.BatchBuildPackage(this);

                // Reached only after every check has passed and the apply has run.
                MethodToken.dm = (TemplateStack.BatchBuildPackage(4492) != 0);
            }
        }

        /// <summary>
        /// Key handler. Only the one configured key starts a search.
        /// </summary>
        private void BatchBuildPackage(object sender, KeyEventArgs e)
        {
            // DeploymentStack reads the key from e, and only one fixed key code runs the search;
            // the KeyEventArgs is passed on as the EventArgs.
            if ((int)DeploymentStack.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(4496))
            {
                BatchBuildDomain(sender, e);
            }
        }

        /// <summary>
        /// Attached to searchComboBox through ActivatorResolver; apart from the key code it
        /// compares, its body matches the KeyEventArgs overload of BatchBuildPackage.
        /// </summary>
        private void FindAssistant(object sender, KeyEventArgs e)
        {
            if ((int)DeploymentStack.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(4500))
            {
                BatchBuildDomain(sender, e);
            }
        }

        private void DisconnectForm(object sender, EventArgs e)
        {
            // Attached to searchComboBox through ViewHelper, the same call that attaches the
            // region, zone, saved-entry and angle-format handlers, and searches with the current
            // text.
            BatchBuildDomain(sender, e);
        }

        /// <summary>
        /// Runs the search once the search text becomes empty after the substring removal, which
        /// resets the zone selection.
        /// </summary>
        private void FreeEmulator(object sender, EventArgs e)
        {
            // Text that is not empty after the substring removal does nothing here; searches for
            // real text come from the button, the key handler and DisconnectForm.
            if (ViewInfo.BatchBuildPackage(
                    MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(searchComboBox), ServerFactory.BatchBuildPackage(217), ""),
                    ""))
            {
                BatchBuildDomain(sender, e);
            }
        }

        /// <summary>
        /// Zone apply handler. It does nothing when the zone index equals the fixed "none" value.
        /// </summary>
        private void ToggleAction(object sender, EventArgs e)
        {
            // Rechecked here because ToggleAction runs both from applyZoneButton and directly from
            // the zone handler.
            if (ActionType.BatchBuildPackage(zoneComboBox) != TemplateStack.BatchBuildPackage(4504))
            {
                // ConfigDictionary.FindAssistant receives the whole form rather than separate
                // values, so the combo selections must be set before this call.
                ConfigDictionary.FindAssistant(this);

                MethodToken.dm = (TemplateStack.BatchBuildPackage(4508) != 0);
            }
        }

        /// <summary>
        /// Import handler. The chosen file is passed to a parsing dialog, and the fields are filled
        /// only when that dialog returns the expected result.
        /// </summary>
        private void DisposeMethod(object sender, EventArgs e)
        {
            // ToolboxSite and ContextContext set openFileDialog with a ServerFactory value and the
            // empty string on each import, before it is shown.
            ToolboxSite.BatchBuildPackage(openFileDialog, ServerFactory.BatchBuildPackage(13360));

            ContextContext.BatchBuildPackage(openFileDialog, "");

            // Window shows the dialog; only one fixed result continues.
            if ((int)Window.BatchBuildPackage(openFileDialog) == TemplateStack.BatchBuildPackage(4512))
            {
                ToolbarToken codeTemplate = new ToolbarToken();
                // The chosen file name is stored in dataInitialized before ConnectionSettings
                // shows the parsing dialog with this form.
                codeTemplate.dataInitialized = DeploymentService.BatchBuildPackage(openFileDialog);

                ConnectionSettings.BatchBuildPackage(codeTemplate, this);

                // The angle format is reset before the imported text is written, so the angle
                // boxes hold text in that format.
                DirectoryDesigner.BatchBuildPackage(angleFormatComboBox, TemplateStack.BatchBuildPackage(4516));

                // Only on the accepted result are the five boxes overwritten, oc, og, od, of and
                // oe going to valueTextBox1, angleTextBox1, angleTextBox2, variableLength and
                // valueTextBox3; the description, saved selection and ellipsoid stay as they were.
                if ((int)ContextProvider.BatchBuildPackage(codeTemplate) == TemplateStack.BatchBuildPackage(4520))
                {
                    MemorySet.BatchBuildPackage(valueTextBox1, ProjectStream.BatchBuildPackage(codeTemplate.oc));

                    MemorySet.BatchBuildPackage(angleTextBox1, ProjectStream.BatchBuildPackage(codeTemplate.og));

                    MemorySet.BatchBuildPackage(angleTextBox2, ProjectStream.BatchBuildPackage(codeTemplate.od));

                    MemorySet.BatchBuildPackage(variableLength, ProjectStream.BatchBuildPackage(codeTemplate.of));

                    MemorySet.BatchBuildPackage(valueTextBox3, ProjectStream.BatchBuildPackage(codeTemplate.oe));
                }
            }
        }

        /// <summary>
        /// Export handler. It refuses to run when the ellipsoid index is below the fixed minimum
        /// and shows a message instead.
        /// </summary>
        private void FormatPartition(object sender, EventArgs e)
        {
            if (ActionType.BatchBuildPackage(ellipsoidComboBox) < TemplateStack.BatchBuildPackage(4524))
            {
                BuilderInfo.BatchBuildPackage((this), ServerFactory.BatchBuildPackage(13423));
                return;
            }

            ContextContext.BatchBuildPackage(saveFileDialog, "");

            // Window shows the save dialog; only one fixed result goes on.
            if ((int)Window.BatchBuildPackage(saveFileDialog) == TemplateStack.BatchBuildPackage(4528))
            {
                // Writes only when a file name was chosen.
                if (StubInvoker.BatchBuildPackage(DeploymentService.BatchBuildPackage(saveFileDialog), ""))
                {
                    try
                    {
                        // The text starts from a fixed ServerFactory piece; each ServerResolver
                        // call then adds a value followed by another ServerFactory piece.
                        string text = ServerFactory.BatchBuildPackage(13504);

                        // The ellipsoid combo's text is written first.
                        text = ServerResolver.BatchBuildPackage(text, ProjectStream.BatchBuildPackage(ellipsoidComboBox), ServerFactory.BatchBuildPackage(13662));

                        // ConfigFactory looks up the selected ellipsoid by index; its db field
                        // supplies the name and the two numbers di and dj written below.
                        DockingPaneScope configFactory = ConfigFactory.BatchBuildPackage(ActionType.BatchBuildPackage(ellipsoidComboBox));
                        // Both angles are parsed and reformatted after a substring replacement in
                        // each string, so the exported text uses one notation.
                        StoreAttribute storefl =
                            new StoreAttribute(MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(angleTextBox1), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                        // After CommandEventArgs formats each parsed angle, the same substring
                        // swap is applied to the result, as it is to every number and box text
                        // written below.
                        StoreAttribute storefl2 = new StoreAttribute(
                            MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(angleTextBox2), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                        double angle1 = storefl.BatchBuildPackage();
                        string value = MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref angle1), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
                        double angle2 = storefl2.BatchBuildPackage();
                        string value2 = MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref angle2), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
                        NodeCollection nodeCollection = configFactory.db;

                        // The text is built by appending, in a fixed order: the ellipsoid name,
                        // its two numeric parameters, the third value box, the second angle, the
                        // first angle, then the remaining value boxes. A reader of the exported
                        // file depends on this order.
                        text = ServerResolver.BatchBuildPackage(text, nodeCollection.dataInitialized, ServerFactory.BatchBuildPackage(13687));

                        // di and dj are passed by ref to CommandEventArgs, and the formatted
                        // result gets the same substring swap.
                        text = ServerResolver.BatchBuildPackage(text, MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref nodeCollection.di), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)), ServerFactory.BatchBuildPackage(7148));

                        text = ServerResolver.BatchBuildPackage(text, MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref nodeCollection.dj), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)),
                            ServerFactory.BatchBuildPackage(13692));

                        // The value boxes are written as typed apart from the substring swap;
                        // unlike the angles they are not parsed.
                        text = ServerResolver.BatchBuildPackage(text, MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(valueTextBox3), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)), ServerFactory.BatchBuildPackage(13936));

                        text = ServerResolver.BatchBuildPackage(text, value2, ServerFactory.BatchBuildPackage(13999));

                        text = ServerResolver.BatchBuildPackage(text, value, ServerFactory.BatchBuildPackage(14066));

                        text = ServerResolver.BatchBuildPackage(text, MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(valueTextBox1), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)), ServerFactory.BatchBuildPackage(14123));

                        text = ServerResolver.BatchBuildPackage(text, MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(variableLength), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)),
                            ServerFactory.BatchBuildPackage(14182));
                        // BookmarkFactory writes the finished text to the chosen path, with a
                        // value from Page.BatchBuildPackage as its last argument.
                        BookmarkFactory.BatchBuildPackage(DeploymentService.BatchBuildPackage(saveFileDialog), text, Page.BatchBuildPackage());
                    }
                    catch (Exception ex)
                    {
                        // Any error while building or writing the file is shown to the user
                        // instead of propagating.
                        BuilderInfo.BatchBuildPackage((this), ToolboxScope.BatchBuildPackage(ex));
                    }
                }
            }
        }

        /// <summary>
        /// The components container is released only on an explicit dispose, then base cleanup
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is set only in InitializeComponent, so it is checked for null before
            // release.
            if (disposing && components != null)
            {
                DiskOptions.BatchBuildPackage(components);
            }

            // ActivatorFactory receives this form and the disposing flag on both paths.
            ActivatorFactory.BatchBuildPackage(this, disposing);
        }

        /// <summary>
        /// Builds and nests the controls and attaches handlers: saveButton runs DeleteProject,
        /// deleteButton BuildDevice, applyCustomButton DisconnectLine, applyZoneButton
        /// ToggleAction, exportButton FormatPartition, importButton DisposeMethod, customInfoButton
        /// DetachSelection, zoneInfoButton HideMenuItem, searchButton BatchBuildDomain, tabControl
        /// InsertSymbol, regionComboBox the EventArgs FindAssistant, zoneComboBox the EventArgs
        /// BatchBuildPackage, savedComboBox SelectResource, angleFormatComboBox ProcessOptions, and
        /// searchComboBox DisconnectForm, FreeEmulator and the key FindAssistant. The DomainHelper
        /// calls at the start and the ControlEventArgs and PathLoader calls at the end cover the
        /// same containers and this form, so a new container needs entries in both groups.
        /// </summary>
        private void InitializeComponent()
        {
            components = VectorScope.BatchBuildPackage();
            customPanel = PcitureConverter.BatchBuildPackage();
            exportButton = AssistantScope.BatchBuildPackage();
            importButton = AssistantScope.BatchBuildPackage();
            lockCache = DialogFactory.BatchBuildPackage();
            closeButton1 = AssistantScope.BatchBuildPackage();
            angleFormatComboBox = FileCollection.BatchBuildPackage();
            categoryID = DialogFactory.BatchBuildPackage();
            deleteButton = AssistantScope.BatchBuildPackage();
            optionsHeader = DialogFactory.BatchBuildPackage();
            saveButton = AssistantScope.BatchBuildPackage();
            container = DialogFactory.BatchBuildPackage();
            applyCustomButton = AssistantScope.BatchBuildPackage();
            paramLabel1 = DialogFactory.BatchBuildPackage();
            paramLabel2 = DialogFactory.BatchBuildPackage();
            valueTextBox1 = ActivityEditor.BatchBuildPackage();
            angleTextBox2 = ActivityEditor.BatchBuildPackage();
            valueTextBox3 = ActivityEditor.BatchBuildPackage();
            variableLength = ActivityEditor.BatchBuildPackage();
            angleTextBox1 = ActivityEditor.BatchBuildPackage();
            customInfoButton = AssistantScope.BatchBuildPackage();
            tabControl = VectorEventArgs.BatchBuildPackage();
            zonesTabPage = ControlEditor.BatchBuildPackage();
            applyZoneButton = AssistantScope.BatchBuildPackage();
            zoneInfoButton = AssistantScope.BatchBuildPackage();
            closeButton2 = AssistantScope.BatchBuildPackage();
            zonesPanel = PcitureConverter.BatchBuildPackage();
            nodeInstance = DialogFactory.BatchBuildPackage();
            regionComboBox = FileCollection.BatchBuildPackage();
            lineHeader = DialogFactory.BatchBuildPackage();
            zoneEllipsoidComboBox = FileCollection.BatchBuildPackage();
            searchComboBox = FileCollection.BatchBuildPackage();
            filterID = DialogFactory.BatchBuildPackage();
            searchButton = AssistantScope.BatchBuildPackage();
            captionDisposed = DialogFactory.BatchBuildPackage();
            zoneComboBox = FileCollection.BatchBuildPackage();
            customTabPage = ControlEditor.BatchBuildPackage();
            syncObjectEnabled = DialogFactory.BatchBuildPackage();
            descriptionTextBox = MethodConverter.BatchBuildPackage();
            customSelectPanel = PcitureConverter.BatchBuildPackage();
            savedLabel = DialogFactory.BatchBuildPackage();
            nameEnabled = DialogFactory.BatchBuildPackage();
            savedComboBox = FileCollection.BatchBuildPackage();
            ellipsoidComboBox = FileCollection.BatchBuildPackage();
            toolTip = NetworkLoader.BatchBuildPackage(components);
            openFileDialog = NodeResolver.BatchBuildPackage();
            saveFileDialog = TreeNodeConverter.BatchBuildPackage();

            DomainHelper.FindAssistant(customPanel);
            DomainHelper.FindAssistant(tabControl);
            DomainHelper.FindAssistant(zonesTabPage);
            DomainHelper.FindAssistant(zonesPanel);
            DomainHelper.FindAssistant(customTabPage);
            DomainHelper.FindAssistant(customSelectPanel);
            DomainHelper.BatchBuildPackage(this);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), exportButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), importButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), lockCache);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), closeButton1);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), angleFormatComboBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), categoryID);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), deleteButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), optionsHeader);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), saveButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), container);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), applyCustomButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), paramLabel1);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), paramLabel2);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), valueTextBox1);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), angleTextBox2);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), valueTextBox3);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), variableLength);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customPanel), angleTextBox1);
            PageManager.BatchBuildPackage(customPanel, new Point(TemplateStack.BatchBuildPackage(4532), TemplateStack.BatchBuildPackage(4536)));
            BuilderInvoker.FindAssistant(customPanel, ServerFactory.BatchBuildPackage(14219));
            TemplateEventArgs.BatchBuildPackage(customPanel, new Size(TemplateStack.BatchBuildPackage(4540), TemplateStack.BatchBuildPackage(4544)));
            DockingPane.BatchBuildPackage(customPanel, TemplateStack.BatchBuildPackage(4548));
            DialogScope.BatchBuildPackage(customPanel, TemplateStack.BatchBuildPackage(4552) != 0);
            PageManager.BatchBuildPackage(exportButton, new Point(TemplateStack.BatchBuildPackage(4556), TemplateStack.BatchBuildPackage(4560)));
            BuilderInvoker.FindAssistant(exportButton, ServerFactory.BatchBuildPackage(4807));
            TemplateEventArgs.BatchBuildPackage(exportButton, new Size(TemplateStack.BatchBuildPackage(4564), TemplateStack.BatchBuildPackage(4568)));
            DockingPane.BatchBuildPackage(exportButton, TemplateStack.BatchBuildPackage(4572));
            MemorySet.BatchBuildPackage(exportButton, ServerFactory.BatchBuildPackage(14246));
            DockingPaneLoader.BatchBuildPackage(exportButton, TemplateStack.BatchBuildPackage(4576) != 0);
            ActivatorEditor.BatchBuildPackage(exportButton, FormatPartition);
            PageManager.BatchBuildPackage(importButton, new Point(TemplateStack.BatchBuildPackage(4580), TemplateStack.BatchBuildPackage(4584)));
            BuilderInvoker.FindAssistant(importButton, ServerFactory.BatchBuildPackage(7610));
            TemplateEventArgs.BatchBuildPackage(importButton, new Size(TemplateStack.BatchBuildPackage(4588), TemplateStack.BatchBuildPackage(4592)));
            DockingPane.BatchBuildPackage(importButton, TemplateStack.BatchBuildPackage(4596));
            MemorySet.BatchBuildPackage(importButton, ServerFactory.BatchBuildPackage(14267));
            DockingPaneLoader.BatchBuildPackage(importButton, TemplateStack.BatchBuildPackage(4600) != 0);
            ActivatorEditor.BatchBuildPackage(importButton, DisposeMethod);
            ServerType.BatchBuildPackage(lockCache, TemplateStack.BatchBuildPackage(4604) != 0);
            PageManager.BatchBuildPackage(lockCache, new Point(TemplateStack.BatchBuildPackage(4608), TemplateStack.BatchBuildPackage(4612)));
            BuilderInvoker.FindAssistant(lockCache, ServerFactory.BatchBuildPackage(4645));
            TemplateEventArgs.BatchBuildPackage(lockCache, new Size(TemplateStack.BatchBuildPackage(4616), TemplateStack.BatchBuildPackage(4620)));
            DockingPane.BatchBuildPackage(lockCache, TemplateStack.BatchBuildPackage(4624));
            MemorySet.BatchBuildPackage(lockCache, ServerFactory.BatchBuildPackage(14292));
            PageManager.BatchBuildPackage(closeButton1, new Point(TemplateStack.BatchBuildPackage(4628), TemplateStack.BatchBuildPackage(4632)));
            BuilderInvoker.FindAssistant(closeButton1, ServerFactory.BatchBuildPackage(14337));
            TemplateEventArgs.BatchBuildPackage(closeButton1, new Size(TemplateStack.BatchBuildPackage(4636), TemplateStack.BatchBuildPackage(4640)));
            DockingPane.BatchBuildPackage(closeButton1, TemplateStack.BatchBuildPackage(4644));
            MemorySet.BatchBuildPackage(closeButton1, ServerFactory.BatchBuildPackage(3809));
            DockingPaneLoader.BatchBuildPackage(closeButton1, TemplateStack.BatchBuildPackage(4648) != 0);
            ActivatorEditor.BatchBuildPackage(closeButton1, BuildView);
            TextFileStack.BatchBuildPackage(angleFormatComboBox, (ComboBoxStyle)TemplateStack.BatchBuildPackage(4652));
            DeploymentProvider.BatchBuildPackage(angleFormatComboBox, TemplateStack.BatchBuildPackage(4656) != 0);
            ComboBox.ObjectCollection formatItems = MenuItemSerializer.BatchBuildPackage(angleFormatComboBox);
            object[] formatNames = new object[TemplateStack.BatchBuildPackage(4660)];
            formatNames[TemplateStack.BatchBuildPackage(4664)] = ServerFactory.BatchBuildPackage(14352);
            formatNames[TemplateStack.BatchBuildPackage(4668)] = ServerFactory.BatchBuildPackage(14371);
            ConfigManager.BatchBuildPackage(formatItems, formatNames);
            PageManager.BatchBuildPackage(angleFormatComboBox, new Point(TemplateStack.BatchBuildPackage(4672), TemplateStack.BatchBuildPackage(4676)));
            BuilderInvoker.FindAssistant(angleFormatComboBox, ServerFactory.BatchBuildPackage(14378));
            TemplateEventArgs.BatchBuildPackage(angleFormatComboBox, new Size(TemplateStack.BatchBuildPackage(4680), TemplateStack.BatchBuildPackage(4684)));
            DockingPane.BatchBuildPackage(angleFormatComboBox, TemplateStack.BatchBuildPackage(4688));
            ViewHelper.BatchBuildPackage(angleFormatComboBox, ProcessOptions);
            ServerType.BatchBuildPackage(categoryID, TemplateStack.BatchBuildPackage(4692) != 0);
            PageManager.BatchBuildPackage(categoryID, new Point(TemplateStack.BatchBuildPackage(4696), TemplateStack.BatchBuildPackage(4700)));
            BuilderInvoker.FindAssistant(categoryID, ServerFactory.BatchBuildPackage(4181));
            TemplateEventArgs.BatchBuildPackage(categoryID, new Size(TemplateStack.BatchBuildPackage(4704), TemplateStack.BatchBuildPackage(4708)));
            DockingPane.BatchBuildPackage(categoryID, TemplateStack.BatchBuildPackage(4712));
            MemorySet.BatchBuildPackage(categoryID, ServerFactory.BatchBuildPackage(14397));
            AddinStack.BatchBuildPackage(categoryID, (ContentAlignment)TemplateStack.BatchBuildPackage(4716));
            PageManager.BatchBuildPackage(deleteButton, new Point(TemplateStack.BatchBuildPackage(4720), TemplateStack.BatchBuildPackage(4724)));
            BuilderInvoker.FindAssistant(deleteButton, ServerFactory.BatchBuildPackage(3642));
            TemplateEventArgs.BatchBuildPackage(deleteButton, new Size(TemplateStack.BatchBuildPackage(4728), TemplateStack.BatchBuildPackage(4732)));
            DockingPane.BatchBuildPackage(deleteButton, TemplateStack.BatchBuildPackage(4736));
            MemorySet.BatchBuildPackage(deleteButton, ServerFactory.BatchBuildPackage(14430));
            DockingPaneLoader.BatchBuildPackage(deleteButton, TemplateStack.BatchBuildPackage(4740) != 0);
            ActivatorEditor.BatchBuildPackage(deleteButton, BuildDevice);
            ServerType.BatchBuildPackage(optionsHeader, TemplateStack.BatchBuildPackage(4744) != 0);
            PageManager.BatchBuildPackage(optionsHeader, new Point(TemplateStack.BatchBuildPackage(4748), TemplateStack.BatchBuildPackage(4752)));
            BuilderInvoker.FindAssistant(optionsHeader, ServerFactory.BatchBuildPackage(14461));
            TemplateEventArgs.BatchBuildPackage(optionsHeader, new Size(TemplateStack.BatchBuildPackage(4756), TemplateStack.BatchBuildPackage(4760)));
            DockingPane.BatchBuildPackage(optionsHeader, TemplateStack.BatchBuildPackage(4764));
            MemorySet.BatchBuildPackage(optionsHeader, ServerFactory.BatchBuildPackage(14478));
            PageManager.BatchBuildPackage(saveButton, new Point(TemplateStack.BatchBuildPackage(4768), TemplateStack.BatchBuildPackage(4772)));
            BuilderInvoker.FindAssistant(saveButton, ServerFactory.BatchBuildPackage(3708));
            TemplateEventArgs.BatchBuildPackage(saveButton, new Size(TemplateStack.BatchBuildPackage(4776), TemplateStack.BatchBuildPackage(4780)));
            DockingPane.BatchBuildPackage(saveButton, TemplateStack.BatchBuildPackage(4784));
            MemorySet.BatchBuildPackage(saveButton, ServerFactory.BatchBuildPackage(14523));
            DockingPaneLoader.BatchBuildPackage(saveButton, TemplateStack.BatchBuildPackage(4788) != 0);
            ActivatorEditor.BatchBuildPackage(saveButton, DeleteProject);
            ServerType.BatchBuildPackage(container, TemplateStack.BatchBuildPackage(4792) != 0);
            PageManager.BatchBuildPackage(container, new Point(TemplateStack.BatchBuildPackage(4796), TemplateStack.BatchBuildPackage(4800)));
            BuilderInvoker.FindAssistant(container, ServerFactory.BatchBuildPackage(3494));
            TemplateEventArgs.BatchBuildPackage(container, new Size(TemplateStack.BatchBuildPackage(4804), TemplateStack.BatchBuildPackage(4808)));
            DockingPane.BatchBuildPackage(container, TemplateStack.BatchBuildPackage(4812));
            MemorySet.BatchBuildPackage(container, ServerFactory.BatchBuildPackage(3509));
            PageManager.BatchBuildPackage(applyCustomButton, new Point(TemplateStack.BatchBuildPackage(4816), TemplateStack.BatchBuildPackage(4820)));
            BuilderInvoker.FindAssistant(applyCustomButton, ServerFactory.BatchBuildPackage(3762));
            TemplateEventArgs.BatchBuildPackage(applyCustomButton, new Size(TemplateStack.BatchBuildPackage(4824), TemplateStack.BatchBuildPackage(4828)));
            DockingPane.BatchBuildPackage(applyCustomButton, TemplateStack.BatchBuildPackage(4832));
            MemorySet.BatchBuildPackage(applyCustomButton, ServerFactory.BatchBuildPackage(3775));
            DockingPaneLoader.BatchBuildPackage(applyCustomButton, TemplateStack.BatchBuildPackage(4836) != 0);
            ActivatorEditor.BatchBuildPackage(applyCustomButton, DisconnectLine);
            ServerType.BatchBuildPackage(paramLabel1, TemplateStack.BatchBuildPackage(4840) != 0);
            PageManager.BatchBuildPackage(paramLabel1, new Point(TemplateStack.BatchBuildPackage(4844), TemplateStack.BatchBuildPackage(4848)));
            BuilderInvoker.FindAssistant(paramLabel1, ServerFactory.BatchBuildPackage(3552));
            TemplateEventArgs.BatchBuildPackage(paramLabel1, new Size(TemplateStack.BatchBuildPackage(4852), TemplateStack.BatchBuildPackage(4856)));
            DockingPane.BatchBuildPackage(paramLabel1, TemplateStack.BatchBuildPackage(4860));
            MemorySet.BatchBuildPackage(paramLabel1, ServerFactory.BatchBuildPackage(3569));
            ServerType.BatchBuildPackage(paramLabel2, TemplateStack.BatchBuildPackage(4864) != 0);
            PageManager.BatchBuildPackage(paramLabel2, new Point(TemplateStack.BatchBuildPackage(4868), TemplateStack.BatchBuildPackage(4872)));
            BuilderInvoker.FindAssistant(paramLabel2, ServerFactory.BatchBuildPackage(14550));
            TemplateEventArgs.BatchBuildPackage(paramLabel2, new Size(TemplateStack.BatchBuildPackage(4876), TemplateStack.BatchBuildPackage(4880)));
            DockingPane.BatchBuildPackage(paramLabel2, TemplateStack.BatchBuildPackage(4884));
            MemorySet.BatchBuildPackage(paramLabel2, ServerFactory.BatchBuildPackage(14563));
            AddinStack.BatchBuildPackage(paramLabel2, (ContentAlignment)TemplateStack.BatchBuildPackage(4888));
            PageManager.BatchBuildPackage(valueTextBox1, new Point(TemplateStack.BatchBuildPackage(4892), TemplateStack.BatchBuildPackage(4896)));
            BuilderInvoker.FindAssistant(valueTextBox1, ServerFactory.BatchBuildPackage(3610));
            TemplateEventArgs.BatchBuildPackage(valueTextBox1, new Size(TemplateStack.BatchBuildPackage(4900), TemplateStack.BatchBuildPackage(4904)));
            DockingPane.BatchBuildPackage(valueTextBox1, TemplateStack.BatchBuildPackage(4908));
            PageManager.BatchBuildPackage(angleTextBox2, new Point(TemplateStack.BatchBuildPackage(4912), TemplateStack.BatchBuildPackage(4916)));
            BuilderInvoker.FindAssistant(angleTextBox2, ServerFactory.BatchBuildPackage(14628));
            TemplateEventArgs.BatchBuildPackage(angleTextBox2, new Size(TemplateStack.BatchBuildPackage(4920), TemplateStack.BatchBuildPackage(4924)));
            DockingPane.BatchBuildPackage(angleTextBox2, TemplateStack.BatchBuildPackage(4928));
            PageManager.BatchBuildPackage(valueTextBox3, new Point(TemplateStack.BatchBuildPackage(4932), TemplateStack.BatchBuildPackage(4936)));
            BuilderInvoker.FindAssistant(valueTextBox3, ServerFactory.BatchBuildPackage(14643));
            TemplateEventArgs.BatchBuildPackage(valueTextBox3, new Size(TemplateStack.BatchBuildPackage(4940), TemplateStack.BatchBuildPackage(4944)));
            DockingPane.BatchBuildPackage(valueTextBox3, TemplateStack.BatchBuildPackage(4948));
            PageManager.BatchBuildPackage(variableLength,
                new Point(TemplateStack.BatchBuildPackage(4952), TemplateStack.BatchBuildPackage(4956)));
            BuilderInvoker.FindAssistant(variableLength, ServerFactory.BatchBuildPackage(3625));
            TemplateEventArgs.BatchBuildPackage(variableLength, new Size(TemplateStack.BatchBuildPackage(4960), TemplateStack.BatchBuildPackage(4964)));
            DockingPane.BatchBuildPackage(variableLength, TemplateStack.BatchBuildPackage(4968));
            PageManager.BatchBuildPackage(angleTextBox1, new Point(TemplateStack.BatchBuildPackage(4972), TemplateStack.BatchBuildPackage(4976)));
            BuilderInvoker.FindAssistant(angleTextBox1, ServerFactory.BatchBuildPackage(14660));
            TemplateEventArgs.BatchBuildPackage(angleTextBox1, new Size(TemplateStack.BatchBuildPackage(4980), TemplateStack.BatchBuildPackage(4984)));
            DockingPane.BatchBuildPackage(angleTextBox1, TemplateStack.BatchBuildPackage(4988));
            PageManager.BatchBuildPackage(customInfoButton, new Point(TemplateStack.BatchBuildPackage(4992), TemplateStack.BatchBuildPackage(4996)));
            BuilderInvoker.FindAssistant(customInfoButton, ServerFactory.BatchBuildPackage(14673));
            TemplateEventArgs.BatchBuildPackage(customInfoButton, new Size(TemplateStack.BatchBuildPackage(5000), TemplateStack.BatchBuildPackage(5004)));
            DockingPane.BatchBuildPackage(customInfoButton, TemplateStack.BatchBuildPackage(5008));
            MemorySet.BatchBuildPackage(customInfoButton, ServerFactory.BatchBuildPackage(14686));
            DockingPaneLoader.BatchBuildPackage(customInfoButton, TemplateStack.BatchBuildPackage(5012) != 0);
            DialogScope.BatchBuildPackage(customInfoButton, TemplateStack.BatchBuildPackage(5016) != 0);
            ActivatorEditor.BatchBuildPackage(customInfoButton, DetachSelection);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(tabControl), zonesTabPage);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(tabControl), customTabPage);
            PageManager.BatchBuildPackage(tabControl, new Point(TemplateStack.BatchBuildPackage(5020), TemplateStack.BatchBuildPackage(5024)));
            BuilderInvoker.FindAssistant(tabControl, ServerFactory.BatchBuildPackage(14711));
            DirectoryResolver.BatchBuildPackage(tabControl, TemplateStack.BatchBuildPackage(5028));
            TemplateEventArgs.BatchBuildPackage(tabControl, new Size(TemplateStack.BatchBuildPackage(5032), TemplateStack.BatchBuildPackage(5036)));
            DockingPane.BatchBuildPackage(tabControl, TemplateStack.BatchBuildPackage(5040));
            TreeNodeFactory.BatchBuildPackage(tabControl, InsertSymbol);
            ContextLoader.BatchBuildPackage(zonesTabPage, FunctionType.BatchBuildPackage());
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesTabPage), applyZoneButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesTabPage), zoneInfoButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesTabPage), closeButton2);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesTabPage), zonesPanel);
            ActivatorInfo.BatchBuildPackage(zonesTabPage, new Point(TemplateStack.BatchBuildPackage(5044), TemplateStack.BatchBuildPackage(5048)));
            BuilderInvoker.FindAssistant(zonesTabPage, ServerFactory.BatchBuildPackage(5301));
            IconContext.BatchBuildPackage(zonesTabPage, new System.Windows.Forms.Padding(TemplateStack.BatchBuildPackage(5052)));
            TemplateEventArgs.BatchBuildPackage(zonesTabPage, new Size(TemplateStack.BatchBuildPackage(5056), TemplateStack.BatchBuildPackage(5060)));
            StreamSet.BatchBuildPackage(zonesTabPage, TemplateStack.BatchBuildPackage(5064));
            MemorySet.BatchBuildPackage(zonesTabPage, ServerFactory.BatchBuildPackage(14734));
            PageManager.BatchBuildPackage(applyZoneButton, new Point(TemplateStack.BatchBuildPackage(5068), TemplateStack.BatchBuildPackage(5072)));
            BuilderInvoker.FindAssistant(applyZoneButton, ServerFactory.BatchBuildPackage(14769));
            TemplateEventArgs.BatchBuildPackage(applyZoneButton, new Size(TemplateStack.BatchBuildPackage(5076), TemplateStack.BatchBuildPackage(5080)));
            DockingPane.BatchBuildPackage(applyZoneButton, TemplateStack.BatchBuildPackage(5084));
            MemorySet.BatchBuildPackage(applyZoneButton, ServerFactory.BatchBuildPackage(3775));
            DockingPaneLoader.BatchBuildPackage(applyZoneButton, TemplateStack.BatchBuildPackage(5088) != 0);
            ActivatorEditor.BatchBuildPackage(applyZoneButton, ToggleAction);
            PageManager.BatchBuildPackage(zoneInfoButton, new Point(TemplateStack.BatchBuildPackage(5092), TemplateStack.BatchBuildPackage(5096)));
            BuilderInvoker.FindAssistant(zoneInfoButton, ServerFactory.BatchBuildPackage(14798));
            TemplateEventArgs.BatchBuildPackage(zoneInfoButton, new Size(TemplateStack.BatchBuildPackage(5100), TemplateStack.BatchBuildPackage(5104)));
            DockingPane.BatchBuildPackage(zoneInfoButton, TemplateStack.BatchBuildPackage(5108));
            MemorySet.BatchBuildPackage(zoneInfoButton, ServerFactory.BatchBuildPackage(14686));
            DockingPaneLoader.BatchBuildPackage(zoneInfoButton, TemplateStack.BatchBuildPackage(5112) != 0);
            DialogScope.BatchBuildPackage(zoneInfoButton, TemplateStack.BatchBuildPackage(5116) != 0);
            ActivatorEditor.BatchBuildPackage(zoneInfoButton, HideMenuItem);
            PageManager.BatchBuildPackage(closeButton2, new Point(TemplateStack.BatchBuildPackage(5120), TemplateStack.BatchBuildPackage(5124)));
            BuilderInvoker.FindAssistant(closeButton2, ServerFactory.BatchBuildPackage(3794));
            TemplateEventArgs.BatchBuildPackage(closeButton2, new Size(TemplateStack.BatchBuildPackage(5128), TemplateStack.BatchBuildPackage(5132)));
            DockingPane.BatchBuildPackage(closeButton2, TemplateStack.BatchBuildPackage(5136));
            MemorySet.BatchBuildPackage(closeButton2, ServerFactory.BatchBuildPackage(3809));
            DockingPaneLoader.BatchBuildPackage(closeButton2, TemplateStack.BatchBuildPackage(5140) != 0);
            ActivatorEditor.BatchBuildPackage(closeButton2, FormatForm);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesPanel), nodeInstance);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesPanel), regionComboBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesPanel), lineHeader);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesPanel), zoneEllipsoidComboBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesPanel), searchComboBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesPanel), filterID);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesPanel), searchButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesPanel), captionDisposed);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(zonesPanel), zoneComboBox);
            PageManager.BatchBuildPackage(zonesPanel, new Point(TemplateStack.BatchBuildPackage(5144), TemplateStack.BatchBuildPackage(5148)));
            BuilderInvoker.FindAssistant(zonesPanel, ServerFactory.BatchBuildPackage(14819));
            TemplateEventArgs.BatchBuildPackage(zonesPanel, new Size(TemplateStack.BatchBuildPackage(5152), TemplateStack.BatchBuildPackage(5156)));
            DockingPane.BatchBuildPackage(zonesPanel, TemplateStack.BatchBuildPackage(5160));
            ServerType.BatchBuildPackage(nodeInstance, TemplateStack.BatchBuildPackage(5164) != 0);
            PageManager.BatchBuildPackage(nodeInstance, new Point(TemplateStack.BatchBuildPackage(5168), TemplateStack.BatchBuildPackage(5172)));
            BuilderInvoker.FindAssistant(nodeInstance, ServerFactory.BatchBuildPackage(4527));
            TemplateEventArgs.BatchBuildPackage(nodeInstance, new Size(TemplateStack.BatchBuildPackage(5176), TemplateStack.BatchBuildPackage(5180)));
            DockingPane.BatchBuildPackage(nodeInstance, TemplateStack.BatchBuildPackage(5184));
            MemorySet.BatchBuildPackage(nodeInstance, ServerFactory.BatchBuildPackage(14848));
            TextFileStack.BatchBuildPackage(regionComboBox, (ComboBoxStyle)TemplateStack.BatchBuildPackage(5188));
            DeploymentProvider.BatchBuildPackage(regionComboBox, TemplateStack.BatchBuildPackage(5192) != 0);
            PageManager.BatchBuildPackage(regionComboBox, new Point(TemplateStack.BatchBuildPackage(5196), TemplateStack.BatchBuildPackage(5200)));
            BuilderInvoker.FindAssistant(regionComboBox, ServerFactory.BatchBuildPackage(14861));
            TemplateEventArgs.BatchBuildPackage(regionComboBox, new Size(TemplateStack.BatchBuildPackage(5204), TemplateStack.BatchBuildPackage(5208)));
            DockingPane.BatchBuildPackage(regionComboBox, TemplateStack.BatchBuildPackage(5212));
            ViewHelper.BatchBuildPackage(regionComboBox, FindAssistant);
            ServerType.BatchBuildPackage(lineHeader, TemplateStack.BatchBuildPackage(5216) != 0);
            PageManager.BatchBuildPackage(lineHeader, new Point(TemplateStack.BatchBuildPackage(5220), TemplateStack.BatchBuildPackage(5224)));
            BuilderInvoker.FindAssistant(lineHeader, ServerFactory.BatchBuildPackage(4585));
            TemplateEventArgs.BatchBuildPackage(lineHeader, new Size(TemplateStack.BatchBuildPackage(5228), TemplateStack.BatchBuildPackage(5232)));
            DockingPane.BatchBuildPackage(lineHeader, TemplateStack.BatchBuildPackage(5236));
            MemorySet.BatchBuildPackage(lineHeader, ServerFactory.BatchBuildPackage(14886));
            TextFileStack.BatchBuildPackage(zoneEllipsoidComboBox, (ComboBoxStyle)TemplateStack.BatchBuildPackage(5240));
            DeploymentProvider.BatchBuildPackage(zoneEllipsoidComboBox, TemplateStack.BatchBuildPackage(5244) != 0);
            PageManager.BatchBuildPackage(zoneEllipsoidComboBox, new Point(TemplateStack.BatchBuildPackage(5248), TemplateStack.BatchBuildPackage(5252)));
            BuilderInvoker.FindAssistant(zoneEllipsoidComboBox, ServerFactory.BatchBuildPackage(14897));
            TemplateEventArgs.BatchBuildPackage(zoneEllipsoidComboBox, new Size(TemplateStack.BatchBuildPackage(5256), TemplateStack.BatchBuildPackage(5260)));
            DockingPane.BatchBuildPackage(zoneEllipsoidComboBox, TemplateStack.BatchBuildPackage(5264));
            OutlineSerializer.BatchBuildPackage(searchComboBox, (AutoCompleteMode)TemplateStack.BatchBuildPackage(5268));
            AspectCollection.BatchBuildPackage(searchComboBox, (AutoCompleteSource)TemplateStack.BatchBuildPackage(5272));
            DeploymentProvider.BatchBuildPackage(searchComboBox, TemplateStack.BatchBuildPackage(5276) != 0);
            PageManager.BatchBuildPackage(searchComboBox, new Point(TemplateStack.BatchBuildPackage(5280), TemplateStack.BatchBuildPackage(5284)));
            ActivatorCollection.BatchBuildPackage(searchComboBox, TemplateStack.BatchBuildPackage(5288));
            BuilderInvoker.FindAssistant(searchComboBox, ServerFactory.BatchBuildPackage(14930));
            TemplateEventArgs.BatchBuildPackage(searchComboBox, new Size(TemplateStack.BatchBuildPackage(5292), TemplateStack.BatchBuildPackage(5296)));
            DockingPane.BatchBuildPackage(searchComboBox, TemplateStack.BatchBuildPackage(5300));
            ViewHelper.BatchBuildPackage(searchComboBox, DisconnectForm);
            WindowStack.BatchBuildPackage(searchComboBox, FreeEmulator);
            ActivatorResolver.BatchBuildPackage(searchComboBox, new KeyEventHandler(FindAssistant));
            ServerType.BatchBuildPackage(filterID, TemplateStack.BatchBuildPackage(5304) != 0);
            PageManager.BatchBuildPackage(filterID, new Point(TemplateStack.BatchBuildPackage(5308), TemplateStack.BatchBuildPackage(5312)));
            BuilderInvoker.FindAssistant(filterID, ServerFactory.BatchBuildPackage(4705));
            TemplateEventArgs.BatchBuildPackage(filterID, new Size(TemplateStack.BatchBuildPackage(5316), TemplateStack.BatchBuildPackage(5320)));
            DockingPane.BatchBuildPackage(filterID, TemplateStack.BatchBuildPackage(5324));
            MemorySet.BatchBuildPackage(filterID, ServerFactory.BatchBuildPackage(14953));
            PageManager.BatchBuildPackage(searchButton, new Point(TemplateStack.BatchBuildPackage(5328), TemplateStack.BatchBuildPackage(5332)));
            BuilderInvoker.FindAssistant(searchButton, ServerFactory.BatchBuildPackage(4105));
            TemplateEventArgs.BatchBuildPackage(searchButton, new Size(TemplateStack.BatchBuildPackage(5336), TemplateStack.BatchBuildPackage(5340)));
            DockingPane.BatchBuildPackage(searchButton, TemplateStack.BatchBuildPackage(5344));
            MemorySet.BatchBuildPackage(searchButton, ServerFactory.BatchBuildPackage(15012));
            SymbolConverter.BatchBuildPackage(toolTip, searchButton, ServerFactory.BatchBuildPackage(15025));
            DockingPaneLoader.BatchBuildPackage(searchButton, TemplateStack.BatchBuildPackage(5348) != 0);
            ActivatorEditor.BatchBuildPackage(searchButton, BatchBuildDomain);
            ServerType.BatchBuildPackage(captionDisposed, TemplateStack.BatchBuildPackage(5352) != 0);
            PageManager.BatchBuildPackage(captionDisposed, new Point(TemplateStack.BatchBuildPackage(5356), TemplateStack.BatchBuildPackage(5360)));
            BuilderInvoker.FindAssistant(captionDisposed, ServerFactory.BatchBuildPackage(3431));
            TemplateEventArgs.BatchBuildPackage(captionDisposed, new Size(TemplateStack.BatchBuildPackage(5364), TemplateStack.BatchBuildPackage(5368)));
            DockingPane.BatchBuildPackage(captionDisposed, TemplateStack.BatchBuildPackage(5372));
            MemorySet.BatchBuildPackage(captionDisposed, ServerFactory.BatchBuildPackage(15233));
            TextFileStack.BatchBuildPackage(zoneComboBox, (ComboBoxStyle)TemplateStack.BatchBuildPackage(5376));
            DeploymentProvider.BatchBuildPackage(zoneComboBox, TemplateStack.BatchBuildPackage(5380) != 0);
            PageManager.BatchBuildPackage(zoneComboBox, new Point(TemplateStack.BatchBuildPackage(5384), TemplateStack.BatchBuildPackage(5388)));
            BuilderInvoker.FindAssistant(zoneComboBox, ServerFactory.BatchBuildPackage(15248));
            TemplateEventArgs.BatchBuildPackage(zoneComboBox, new Size(TemplateStack.BatchBuildPackage(5392), TemplateStack.BatchBuildPackage(5396)));
            DockingPane.BatchBuildPackage(zoneComboBox, TemplateStack.BatchBuildPackage(5400));
            ViewHelper.BatchBuildPackage(zoneComboBox, new EventHandler(BatchBuildPackage));
            ContextLoader.BatchBuildPackage(customTabPage, FunctionType.BatchBuildPackage());
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customTabPage), syncObjectEnabled);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customTabPage), descriptionTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customTabPage), customSelectPanel);
            ActivatorInfo.BatchBuildPackage(customTabPage, new Point(TemplateStack.BatchBuildPackage(5404), TemplateStack.BatchBuildPackage(5408)));
            BuilderInvoker.FindAssistant(customTabPage, ServerFactory.BatchBuildPackage(15277));
            IconContext.BatchBuildPackage(customTabPage, new System.Windows.Forms.Padding(TemplateStack.BatchBuildPackage(5412)));
            TemplateEventArgs.BatchBuildPackage(customTabPage, new Size(TemplateStack.BatchBuildPackage(5416), TemplateStack.BatchBuildPackage(5420)));
            StreamSet.BatchBuildPackage(customTabPage, TemplateStack.BatchBuildPackage(5424));
            MemorySet.BatchBuildPackage(customTabPage, ServerFactory.BatchBuildPackage(15292));
            ServerType.BatchBuildPackage(syncObjectEnabled, TemplateStack.BatchBuildPackage(5428) != 0);
            PageManager.BatchBuildPackage(syncObjectEnabled, new Point(TemplateStack.BatchBuildPackage(5432), TemplateStack.BatchBuildPackage(5436)));
            BuilderInvoker.FindAssistant(syncObjectEnabled, ServerFactory.BatchBuildPackage(3824));
            TemplateEventArgs.BatchBuildPackage(syncObjectEnabled, new Size(TemplateStack.BatchBuildPackage(5440), TemplateStack.BatchBuildPackage(5444)));
            DockingPane.BatchBuildPackage(syncObjectEnabled, TemplateStack.BatchBuildPackage(5448));
            MemorySet.BatchBuildPackage(syncObjectEnabled, ServerFactory.BatchBuildPackage(3837));
            PageManager.BatchBuildPackage(descriptionTextBox, new Point(TemplateStack.BatchBuildPackage(5452), TemplateStack.BatchBuildPackage(5456)));
            BuilderInvoker.FindAssistant(descriptionTextBox, ServerFactory.BatchBuildPackage(3860));
            TemplateEventArgs.BatchBuildPackage(descriptionTextBox, new Size(TemplateStack.BatchBuildPackage(5460), TemplateStack.BatchBuildPackage(5464)));
            DockingPane.BatchBuildPackage(descriptionTextBox, TemplateStack.BatchBuildPackage(5468));
            MemorySet.BatchBuildPackage(descriptionTextBox, "");
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customSelectPanel), savedLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customSelectPanel), nameEnabled);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customSelectPanel), savedComboBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(customSelectPanel), ellipsoidComboBox);
            PageManager.BatchBuildPackage(customSelectPanel, new Point(TemplateStack.BatchBuildPackage(5472), TemplateStack.BatchBuildPackage(5476)));
            BuilderInvoker.FindAssistant(customSelectPanel, ServerFactory.BatchBuildPackage(15335));
            TemplateEventArgs.BatchBuildPackage(customSelectPanel, new Size(TemplateStack.BatchBuildPackage(5480), TemplateStack.BatchBuildPackage(5484)));
            DockingPane.BatchBuildPackage(customSelectPanel, TemplateStack.BatchBuildPackage(5488));
            ServerType.BatchBuildPackage(savedLabel, TemplateStack.BatchBuildPackage(5492) != 0);
            PageManager.BatchBuildPackage(savedLabel, new Point(TemplateStack.BatchBuildPackage(5496), TemplateStack.BatchBuildPackage(5500)));
            BuilderInvoker.FindAssistant(savedLabel, ServerFactory.BatchBuildPackage(4141));
            TemplateEventArgs.BatchBuildPackage(savedLabel, new Size(TemplateStack.BatchBuildPackage(5504), TemplateStack.BatchBuildPackage(5508)));
            DockingPane.BatchBuildPackage(savedLabel, TemplateStack.BatchBuildPackage(5512));
            MemorySet.BatchBuildPackage(savedLabel, ServerFactory.BatchBuildPackage(14886));
            ServerType.BatchBuildPackage(nameEnabled, TemplateStack.BatchBuildPackage(5516) != 0);
            PageManager.BatchBuildPackage(nameEnabled, new Point(TemplateStack.BatchBuildPackage(5520), TemplateStack.BatchBuildPackage(5524)));
            BuilderInvoker.FindAssistant(nameEnabled, ServerFactory.BatchBuildPackage(3931));
            TemplateEventArgs.BatchBuildPackage(nameEnabled, new Size(TemplateStack.BatchBuildPackage(5528), TemplateStack.BatchBuildPackage(5532)));
            DockingPane.BatchBuildPackage(nameEnabled, TemplateStack.BatchBuildPackage(5536));
            MemorySet.BatchBuildPackage(nameEnabled, ServerFactory.BatchBuildPackage(15233));
            TextFileStack.BatchBuildPackage(savedComboBox, (ComboBoxStyle)TemplateStack.BatchBuildPackage(5540));
            DeploymentProvider.BatchBuildPackage(savedComboBox, TemplateStack.BatchBuildPackage(5544) != 0);
            PageManager.BatchBuildPackage(savedComboBox, new Point(TemplateStack.BatchBuildPackage(5548), TemplateStack.BatchBuildPackage(5552)));
            BuilderInvoker.FindAssistant(savedComboBox, ServerFactory.BatchBuildPackage(15358));
            TemplateEventArgs.BatchBuildPackage(savedComboBox, new Size(TemplateStack.BatchBuildPackage(5556), TemplateStack.BatchBuildPackage(5560)));
            DockingPane.BatchBuildPackage(savedComboBox, TemplateStack.BatchBuildPackage(5564));
            ViewHelper.BatchBuildPackage(savedComboBox, SelectResource);
            TextFileStack.BatchBuildPackage(ellipsoidComboBox, (ComboBoxStyle)TemplateStack.BatchBuildPackage(5568));
            DeploymentProvider.BatchBuildPackage(ellipsoidComboBox, TemplateStack.BatchBuildPackage(5572) != 0);
            PageManager.BatchBuildPackage(ellipsoidComboBox, new Point(TemplateStack.BatchBuildPackage(5576), TemplateStack.BatchBuildPackage(5580)));
            BuilderInvoker.FindAssistant(ellipsoidComboBox, ServerFactory.BatchBuildPackage(15383));
            TemplateEventArgs.BatchBuildPackage(ellipsoidComboBox, new Size(TemplateStack.BatchBuildPackage(5584), TemplateStack.BatchBuildPackage(5588)));
            DockingPane.BatchBuildPackage(ellipsoidComboBox, TemplateStack.BatchBuildPackage(5592));
            DialogDictionary.BatchBuildPackage(toolTip, TemplateStack.BatchBuildPackage(5596));
            NetworkConverter.BatchBuildPackage(toolTip, TemplateStack.BatchBuildPackage(5600));
            ReferenceToken.BatchBuildPackage(toolTip, TemplateStack.BatchBuildPackage(5604));
            PaneScope.BatchBuildPackage(openFileDialog, ServerFactory.BatchBuildPackage(15402));
            ProcessSettings.BatchBuildPackage(openFileDialog, TemplateStack.BatchBuildPackage(5608) != 0);
            PcitureInvoker.BatchBuildPackage(openFileDialog, TemplateStack.BatchBuildPackage(5612) != 0);
            PaneScope.BatchBuildPackage(saveFileDialog, ServerFactory.BatchBuildPackage(15402));
            ResourceSettings.BatchBuildPackage(this, new System.Drawing.SizeF(TemplateStack.aci(5616), TemplateStack.aci(5620)));
            ActivatorScope.BatchBuildPackage(this, (AutoScaleMode)TemplateStack.BatchBuildPackage(5624));
            ServerType.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(5628) != 0);
            PluginProvider.BatchBuildPackage(this, (AutoSizeMode)TemplateStack.BatchBuildPackage(5632));
            DirectoryLayout.BatchBuildPackage(this, new Size(TemplateStack.BatchBuildPackage(5636), TemplateStack.BatchBuildPackage(5640)));
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), tabControl);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), customPanel);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), customInfoButton);
            SolutionInfo.BatchBuildPackage(this, (FormBorderStyle)TemplateStack.BatchBuildPackage(5644));
            ProjectService.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(5648) != 0);
            BuilderInvoker.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(15449));
            Component.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(5652) != 0);
            SymbolList.BatchBuildPackage(this, (FormStartPosition)TemplateStack.BatchBuildPackage(5656));
            MemorySet.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(14734));
            PageSite.BatchBuildPackage(this, DetachTemplate);
            ControlEventArgs.FindAssistant(customPanel, (TemplateStack.BatchBuildPackage(5660) != 0));
            PathLoader.FindAssistant(customPanel);
            ControlEventArgs.FindAssistant(tabControl, (TemplateStack.BatchBuildPackage(5664) != 0));
            ControlEventArgs.FindAssistant(zonesTabPage, (TemplateStack.BatchBuildPackage(5668) != 0));
            ControlEventArgs.FindAssistant(zonesPanel, (TemplateStack.BatchBuildPackage(5672) != 0));
            PathLoader.FindAssistant(zonesPanel);
            ControlEventArgs.FindAssistant(customTabPage, (TemplateStack.BatchBuildPackage(5676) != 0));
            PathLoader.FindAssistant(customTabPage);
            ControlEventArgs.FindAssistant(customSelectPanel, (TemplateStack.BatchBuildPackage(5680) != 0));
            PathLoader.FindAssistant(customSelectPanel);
            ControlEventArgs.BatchBuildPackage(this, (TemplateStack.BatchBuildPackage(5684) != 0));
        }
    }
}
