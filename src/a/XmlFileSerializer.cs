/*
 * Holds a fixed dialog for editing two address values stored in the MethodToken.dataInitialized
 * tree, plus static helpers that check those values, scan the item nodes under that tree, and post
 * a JSON package over HTTP. The OK handler writes the text boxes back into the tree only when a
 * value changed, then sets MethodToken.dm and calls MethodToken.BatchBuildPackage. DetachTemplate
 * reads both saved addresses and has ApplyFilterBackgr build an XmlDocument from the items. It
 * serializes that document with the addresses into the request body. On a positive reply it hands
 * the answer to MethodHelper and runs StartDownloadBackgr. BatchBuildPackage, ApplyFilterBackgr
 * and StartDownloadBackgr apply one shared item filter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;

namespace a
{
    /// <summary>
    /// The form's Name is set to ServerConfigSetup in InitializeComponent, so code that looks the
    /// form up by Name sees that value rather than the class name.
    /// </summary>
    class XmlFileSerializer : Form
    {
        /// <summary>
        /// Nothing in this class assigns it, so it stays null and the null check in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtServerAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFilterAddress;
        private System.Windows.Forms.Button btnOk_search;
        private System.Windows.Forms.Button btnCancel_search;
        /// <summary>
        /// Set up in InitializeComponent to report progress and accept cancellation.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bw;
        public XmlFileSerializer()
        {
            // Must run before either click handler, since it creates txtServerAddress and
            // txtFilterAddress.
            InitializeComponent();
        }
        /// <summary>
        /// Saves both text boxes when both pass the MenuAttribute check, then passes a DialogResult
        /// from TemplateStack to ConditionService; otherwise BuilderInfo gets the form and a
        /// ServerFactory string, and nothing is saved.
        /// </summary>
        private void btnOk_search_Click(object sender, EventArgs e)
        {
            // These are the same three lookups as in FindAssistant and DetachTemplate: a parent
            // node under dataInitialized, then its two children holding the server and filter
            // values.
            XmlNode MBox_xml = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9656));
            XmlNode ServerConfig = NetworkEventArgs.BatchBuildPackage(MBox_xml, ServerFactory.BatchBuildPackage(9669));
            XmlNode FilterConfig = NetworkEventArgs.BatchBuildPackage(MBox_xml, ServerFactory.BatchBuildPackage(9682));
            // Each box's text goes through MenuAttribute with the 217 string and an empty string,
            // and the result must not be empty; FindAssistant applies the same test to the saved
            // values instead of the boxes.
            if (MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(txtServerAddress), ServerFactory.BatchBuildPackage(217), "") != "" && MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(txtFilterAddress), ServerFactory.BatchBuildPackage(217), "") != "")
            {
                // The write happens if either saved value differs from its box. For example,
                // changing only the filter box still rewrites both nodes. Identical text skips the
                // write, leaves MethodToken.dm as it was and skips MethodToken.BatchBuildPackage.
                if (FileSerializer.BatchBuildPackage(ServerConfig) != ProjectStream.BatchBuildPackage(txtServerAddress) || FileSerializer.BatchBuildPackage(FilterConfig) != ProjectStream.BatchBuildPackage(txtFilterAddress))
                {
                    // The flag is set before the values are written and before
                    // MethodToken.BatchBuildPackage runs, so that call already sees it true.
                    MethodToken.dm = true;
                    StubSerializer.BatchBuildPackage(ServerConfig, ProjectStream.BatchBuildPackage(txtServerAddress));
                    StubSerializer.BatchBuildPackage(FilterConfig, ProjectStream.BatchBuildPackage(txtFilterAddress));
                    MethodToken.BatchBuildPackage();
                }
                // The int from TemplateStack is cast to DialogResult; the cancel handler passes a
                // different TemplateStack value, so the two buttons report different results.
                ConditionService.BatchBuildPackage(this, (DialogResult)TemplateStack.BatchBuildPackage(18500));
                ResourceDesigner.BatchBuildPackage(this);
            }
            else
            {
                // Reached when either box fails the check; no node or flag changes.
                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(25235));
            }
        }
        /// <summary>
        /// Leaves the saved values untouched; only the result passed to ConditionService differs
        /// from the OK path.
        /// </summary>
        private void btnCancel_search_Click(object sender, EventArgs e)
        {
            ConditionService.BatchBuildPackage(this, (DialogResult)TemplateStack.BatchBuildPackage(18504));
            ResourceDesigner.BatchBuildPackage(this);
        }
        /// <summary>
        /// Returns false as soon as one child of the list has the 9257 attribute but lacks the 9300
        /// attribute, the same filter ApplyFilterBackgr and StartDownloadBackgr act on. With no
        /// such child, including an empty list, it returns true, meaning those two methods would
        /// find no child to process.
        /// </summary>
        public static bool BatchBuildPackage()
        {
            XmlNode MBox_xml = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9145));
            MBox_xml = NetworkEventArgs.BatchBuildPackage(MBox_xml, ServerFactory.BatchBuildPackage(9198));
            // The count and the indexed child both come from RegistrySet's child list, which is
            // re-read on every pass.
            for (int i = 0; i < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(MBox_xml)); i++)
            {
                XmlNode mdata = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(MBox_xml), i);
                // Example: a child with both attributes, or with neither, is passed over; only
                // 9257 present with 9300 absent ends the scan with false.
                if (AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(9257)) != null)
                {
                    if (AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(9300)) == null)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Tests the saved node values, not the text boxes, with the same MenuAttribute check the
        /// OK handler uses; both must pass for true.
        /// </summary>
        public static bool FindAssistant()
        {
            XmlNode MBox_xml = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9656));
            XmlNode ServerConfig = NetworkEventArgs.BatchBuildPackage(MBox_xml, ServerFactory.BatchBuildPackage(9669));
            XmlNode FilterConfig = NetworkEventArgs.BatchBuildPackage(MBox_xml, ServerFactory.BatchBuildPackage(9682));
            if (MenuAttribute.BatchBuildPackage(FileSerializer.BatchBuildPackage(ServerConfig), ServerFactory.BatchBuildPackage(217), "") != "" && MenuAttribute.BatchBuildPackage(FileSerializer.BatchBuildPackage(FilterConfig), ServerFactory.BatchBuildPackage(217), "") != "")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Posts a JSON body built from the two saved addresses, BitmapAttribute.afa and the
        /// ApplyFilterBackgr document. It returns true only when the reply passes the 10180 check
        /// and the steps after it finish without throwing. Every other outcome returns false,
        /// including any exception inside the try.
        /// </summary>
        public static bool DetachTemplate()
        {
            XmlNode MBox_xml = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9656));
            XmlNode ServerConfig = NetworkEventArgs.BatchBuildPackage(MBox_xml, ServerFactory.BatchBuildPackage(9669));
            XmlNode FilterConfig = NetworkEventArgs.BatchBuildPackage(MBox_xml, ServerFactory.BatchBuildPackage(9682));
            string base_url_main = FileSerializer.BatchBuildPackage(ServerConfig);
            string base_url_filter = FileSerializer.BatchBuildPackage(FilterConfig);
            // ApplyFilterBackgr reads dataInitialized as well; its document reaches the body only
            // through MenuItemService and AspectSet.
            XmlDocument MBox_tmp = ApplyFilterBackgr();
            JavaScriptSerializer oSerializer = PluginDesigner.BatchBuildPackage();
            // 2147483647 is int.MaxValue. It is passed with the serializer before ControlContext
            // uses the serializer and before the reply is deserialized with it.
            ViewInvoker.BatchBuildPackage(oSerializer, 2147483647);
            // The GroupProvider carries four strings in this order: filter address, main address,
            // BitmapAttribute.afa, then the document text. Both addresses and the document text
            // pass through ConditionInvoker first.
            string sJSON = ControlContext.BatchBuildPackage(oSerializer, new GroupProvider<string, string, string, string>(ConditionInvoker.BatchBuildPackage(base_url_filter), ConditionInvoker.BatchBuildPackage(base_url_main), BitmapAttribute.afa(), ConditionInvoker.BatchBuildPackage(AspectSet.BatchBuildPackage(MenuItemService.BatchBuildPackage(MBox_tmp)))));
            string url_req = ServerFactory.BatchBuildPackage(25282);
            // The cast needs ContextQueue to return an HttpWebRequest; anything else throws
            // InvalidCastException. That happens outside the try, so it propagates to the caller
            // instead of giving false.
            HttpWebRequest myHttpWebRequest = (HttpWebRequest)ContextQueue.BatchBuildPackage(url_req);
            SelectionList.BatchBuildPackage(myHttpWebRequest, ServerFactory.BatchBuildPackage(9980));
            // DirectoryInfo here resolves to a type in namespace a, which takes precedence over
            // the imported System.IO.DirectoryInfo.
            DirectoryInfo.BatchBuildPackage(myHttpWebRequest, ServerFactory.BatchBuildPackage(9989));
            // Declared before the try so the finally can reach myWebResponse.
            Dictionary<string, string> obj_json = null;
            WebResponse myWebResponse = null;
            Stream resStream = null;
            StreamReader readStream = null;
            XmlDocument ConfFile_buf = null;
            string object_data = "";
            string resultJSON = "";
            try
            {
                // The inner finally disposes the writer before ConfigSet asks for the response,
                // which flushes the body and closes the stream under it first.
                StreamWriter streamWriter = CommandToken.BatchBuildPackage(GroupOptions.BatchBuildPackage(myHttpWebRequest));
                try
                {
                    // The body is built by FormConverter from the 10175 string and sJSON.
                    DiskStream.BatchBuildPackage(streamWriter, FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(10175), sJSON));
                }
                finally
                {
                    if (streamWriter != null)
                    {
                        ((IDisposable)streamWriter).Dispose();
                    }
                }
                myWebResponse = ConfigSet.BatchBuildPackage(myHttpWebRequest);
                resStream = StreamProvider.BatchBuildPackage(myWebResponse);
                readStream = AddinService.BatchBuildPackage(resStream);
                resultJSON = TemplateScope.BatchBuildPackage(readStream);
                // Malformed reply text makes Deserialize throw, and the outer catch turns that
                // into false.
                obj_json = oSerializer.Deserialize<Dictionary<string, string>>(resultJSON);
                // The same 10180 string drives both this bool check and the TextFileType read in
                // the success branch.
                bool j_Query = NetworkStream.BatchBuildPackage(obj_json, ServerFactory.BatchBuildPackage(10180));
                if (j_Query)
                {
                    // MethodHelper fills this WindowSite document from object_data after
                    // AspectSet.FindAssistant has transformed the string.
                    ConfFile_buf = WindowSite.BatchBuildPackage();
                    object_data = TextFileType.BatchBuildPackage(obj_json, ServerFactory.BatchBuildPackage(10180));
                    object_data = AspectSet.FindAssistant(object_data);
                    MethodHelper.BatchBuildPackage(ConfFile_buf, object_data);
                    // Runs only after MethodHelper. An exception here lands in the catch, so
                    // DetachTemplate then returns false even though the reply passed the check.
                    StartDownloadBackgr();
                    return true;
                }
                else
                {
                    // The 10183 entry is read twice: once for PcitureResolver, and once for the
                    // DeviceToken comparison against the 25347 string.
                    PcitureResolver.BatchBuildPackage(TextFileType.BatchBuildPackage(obj_json, ServerFactory.BatchBuildPackage(10183)));
                    if (DeviceToken.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(QueueEditor.BatchBuildPackage(TextFileType.BatchBuildPackage(obj_json, ServerFactory.BatchBuildPackage(10183)))), ServerFactory.BatchBuildPackage(25347)))
                    {
                        // On a match both saved values are set to empty and
                        // MethodToken.BatchBuildPackage runs; the method still returns false
                        // afterwards.
                        StubSerializer.BatchBuildPackage(ServerConfig, "");
                        StubSerializer.BatchBuildPackage(FilterConfig, "");
                        MethodToken.BatchBuildPackage();
                    }
                }
            }
            catch
            {
                // Any exception from the request, the reply or the success branch ends here; the
                // finally still runs.
                return false;
            }
            finally
            {
                // Closing the response closes its stream and frees the connection.
                if (myWebResponse != null)
                {
                    DiskOptions.BatchBuildPackage(myWebResponse);
                }
            }
            // Reached only when the reply fails the 10180 check.
            return false;
        }
        /// <summary>
        /// Builds the document that DetachTemplate serializes. Each child passing the shared filter
        /// yields a test_node placed in tmp_charts, built from nodes derived from that child. Every
        /// child is then handed to ResourceCollection with the list node. Afterwards tmp_charts'
        /// children go under MBox_xml, which is placed in a WindowSite document after an XML
        /// declaration.
        /// </summary>
        private static XmlDocument ApplyFilterBackgr()
        {
            XmlNode MBox_xml = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9145));
            // Unlike the other scans, the list node here goes through FunctionEventArgs first, the
            // same call each node receives before it is handed to ToolboxLoader in this method.
            MBox_xml = FunctionEventArgs.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(MBox_xml, ServerFactory.BatchBuildPackage(9198)));
            // Holds one built node per matching child until the scan ends, so the scan itself
            // never adds to the list it walks.
            XmlNode tmp_charts = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9229));
            for (int i = 0; i < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(MBox_xml)); i++)
            {
                XmlNode mdata = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(MBox_xml), i);
                if (AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(9257)) != null)
                {
                    if (AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(9300)) == null)
                    {
                        // UnprocParceChart comes from the child's 9236 attribute value.
                        // Get_By_coord_Chart comes from FileSerializer's string for
                        // UnprocParceChart's 9321 child, so the second depends on the first.
                        XmlNode UnprocParceChart = FunctionEventArgs.BatchBuildPackage(ConfigFactory.ack(OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(9236))))));
                        XmlNode Get_By_coord_Chart = FunctionEventArgs.BatchBuildPackage(StubSet.acq(OptionsInvoker.BatchBuildPackage(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(UnprocParceChart, ServerFactory.BatchBuildPackage(9321))))));
                        XmlAttribute ItemIDUnprocChart_attr = Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(UnprocParceChart), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(UnprocParceChart), ServerFactory.BatchBuildPackage(9352)));
                        XmlNode big_num_UnprocChart = ResourceCollection.BatchBuildPackage(UnprocParceChart, GroupInvoker.BatchBuildPackage(UnprocParceChart, ServerFactory.BatchBuildPackage(9321)));
                        XmlNode lat_UnprocChart = ResourceCollection.BatchBuildPackage(UnprocParceChart, GroupInvoker.BatchBuildPackage(UnprocParceChart, ServerFactory.BatchBuildPackage(9363)));
                        XmlNode log_UnprocChart = ResourceCollection.BatchBuildPackage(UnprocParceChart, GroupInvoker.BatchBuildPackage(UnprocParceChart, ServerFactory.BatchBuildPackage(9382)));
                        XmlNode small_num_UnprocChart = ResourceCollection.BatchBuildPackage(UnprocParceChart, GroupInvoker.BatchBuildPackage(UnprocParceChart, ServerFactory.BatchBuildPackage(9401)));
                        XmlNode state_UnprocChart = ResourceCollection.BatchBuildPackage(UnprocParceChart, GroupInvoker.BatchBuildPackage(UnprocParceChart, ServerFactory.BatchBuildPackage(9414)));
                        XmlNode type_UnprocChart = ResourceCollection.BatchBuildPackage(UnprocParceChart, GroupInvoker.BatchBuildPackage(UnprocParceChart, ServerFactory.BatchBuildPackage(72)));
                        XmlAttribute CN_attr_Get_By_coord = Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(Get_By_coord_Chart), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(Get_By_coord_Chart), ServerFactory.BatchBuildPackage(9352)));
                        XmlNode cn_Get_By_coord = ResourceCollection.BatchBuildPackage(Get_By_coord_Chart, GroupInvoker.BatchBuildPackage(Get_By_coord_Chart, ServerFactory.BatchBuildPackage(72)));
                        XmlNode Stated_area_Get_By_coord = ResourceCollection.BatchBuildPackage(Get_By_coord_Chart, GroupInvoker.BatchBuildPackage(Get_By_coord_Chart, ServerFactory.BatchBuildPackage(9437)));
                        XmlNode lat_Get_By_coord = ResourceCollection.BatchBuildPackage(Get_By_coord_Chart, GroupInvoker.BatchBuildPackage(Get_By_coord_Chart, ServerFactory.BatchBuildPackage(9382)));
                        XmlNode log_Get_By_coord = ResourceCollection.BatchBuildPackage(Get_By_coord_Chart, GroupInvoker.BatchBuildPackage(Get_By_coord_Chart, ServerFactory.BatchBuildPackage(9401)));
                        XmlAttribute status_attr_UnprocChart = Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(72)));
                        XmlAttribute descr_attr_UnprocChart = Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(89)));
                        XmlAttribute Comp_attr_UnprocChart = Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(9236)));
                        XmlAttribute Reg_attr_UnprocChart = Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(72)));
                        XmlAttribute loc_attr_UnprocChart = Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(8854)));
                        // Both built nodes are handed to ToolboxLoader with mdata as the parent.
                        XmlNode T_UnprocParce = ToolboxLoader.BatchBuildPackage(mdata, UnprocParceChart);
                        XmlNode T_Get_By_coord = ToolboxLoader.BatchBuildPackage(mdata, Get_By_coord_Chart);
                        // test_node gathers the child's attributes plus node_id_unpork_rights;
                        // fake_node only gathers the child's children so
                        // BitmapAttribute.DetachTemplate can derive that string from them.
                        XmlNode test_node = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9458));
                        XmlNode fake_node = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9487));
                        string node_id_unpork_rights = "";
                        // The enumerator is disposed in the finally when it implements
                        // IDisposable, as foreach would do.
                        IEnumerator BaseRight_iC_UnprocC_En = ReferenceManager.BatchBuildPackage(RegistrySet.BatchBuildPackage(mdata));
                        try
                        {
                            while (ControlConverter.BatchBuildPackage(BaseRight_iC_UnprocC_En))
                            {
                                XmlNode BaseRight_iC_UnprocC = (XmlNode)SolutionTable.BatchBuildPackage(BaseRight_iC_UnprocC_En);
                                XmlNode BaseRightiC_UnprocC_cln = ToolboxLoader.BatchBuildPackage(fake_node, FunctionEventArgs.BatchBuildPackage(BaseRight_iC_UnprocC));
                            }
                        }
                        finally
                        {
                            IDisposable disposable = BaseRight_iC_UnprocC_En as IDisposable;
                            if (disposable != null)
                            {
                                disposable.Dispose();
                            }
                        }
                        // Must follow the loop, since the string is derived from fake_node after
                        // all of mdata's children were added.
                        node_id_unpork_rights = BitmapAttribute.DetachTemplate(MenuItemService.BatchBuildPackage(fake_node));
                        IEnumerator restr_iC_UnporkC_En = a.Icon.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata));
                        try
                        {
                            while (ControlConverter.BatchBuildPackage(restr_iC_UnporkC_En))
                            {
                                XmlNode restr_iC_UnporkC = (XmlNode)SolutionTable.BatchBuildPackage(restr_iC_UnporkC_En);
                                // Each attribute of mdata goes through FunctionEventArgs and then
                                // to SolutionEventArgs with test_node's attribute collection.
                                XmlAttribute restr_iC_UnporkC_cln = SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(test_node), (XmlAttribute)FunctionEventArgs.BatchBuildPackage(restr_iC_UnporkC));
                            }
                        }
                        finally
                        {
                            IDisposable disposable = restr_iC_UnporkC_En as IDisposable;
                            if (disposable != null)
                            {
                                disposable.Dispose();
                            }
                        }
                        // A new attribute from dataInitialized with the 9506 name is given
                        // node_id_unpork_rights and then added to test_node.
                        XmlAttribute AttachRights_id_data_node = TreeNodeToken.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9506));
                        QueueInvoker.BatchBuildPackage(AttachRights_id_data_node, node_id_unpork_rights);
                        XmlAttribute res_data = SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(test_node), AttachRights_id_data_node);
                        // test_node, now holding the copied attributes and the id, joins
                        // tmp_charts.
                        XmlNode Node_with_id = ToolboxLoader.BatchBuildPackage(tmp_charts, test_node);
                    }
                }
                // Runs for every child, matching or not, with the list node as the other argument.
                XmlNode clean = ResourceCollection.BatchBuildPackage(MBox_xml, mdata);
                // Cancels the loop's i++, so every pass reads index 0, and the loop stops only
                // when IconResolver's count is no longer above 0. Example: with three children,
                // index 0 is read three times if each ResourceCollection call shortens the list by
                // one.
                i--;
            }
            // Runs after the scan, so MBox_xml receives the built nodes only once all children
            // have been processed.
            IEnumerator clean_En = ReferenceManager.BatchBuildPackage(RegistrySet.BatchBuildPackage(tmp_charts));
            try
            {
                while (ControlConverter.BatchBuildPackage(clean_En))
                {
                    XmlNode clean_node = (XmlNode)SolutionTable.BatchBuildPackage(clean_En);
                    XmlNode CleaNode_cln = ToolboxLoader.BatchBuildPackage(MBox_xml, FunctionEventArgs.BatchBuildPackage(clean_node));
                }
            }
            finally
            {
                IDisposable disposable = clean_En as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            XmlDocument Tmp_file_mX = WindowSite.BatchBuildPackage();
            XmlDeclaration xmldecl;
            // Passes two ServerFactory strings and null; the declaration is handed to Tmp_file_mX
            // before MBox_xml is.
            xmldecl = AddinSet.BatchBuildPackage(Tmp_file_mX, ServerFactory.BatchBuildPackage(9519), ServerFactory.BatchBuildPackage(9526), null);
            XmlNode Clean_TFMX = ToolboxLoader.BatchBuildPackage(Tmp_file_mX, xmldecl);
            // MBox_xml is rebound to OptionsConverter's result for Tmp_file_mX with true, and that
            // result, not the node from dataInitialized, is what goes into Tmp_file_mX.
            MBox_xml = OptionsConverter.BatchBuildPackage(Tmp_file_mX, MBox_xml, true);
            XmlNode bin_data = ToolboxLoader.BatchBuildPackage(Tmp_file_mX, MBox_xml);
            return Tmp_file_mX;
        }
        /// <summary>
        /// Called only from DetachTemplate after MethodHelper. It rescans the list under
        /// dataInitialized rather than ConfFile_buf, uses the shared filter, and gives each
        /// matching child's attributes to Drive.
        /// </summary>
        private static void StartDownloadBackgr()
        {
            XmlNode MBox_xml = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9145));
            MBox_xml = NetworkEventArgs.BatchBuildPackage(MBox_xml, ServerFactory.BatchBuildPackage(9198));
            for (int i = 0; i < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(MBox_xml)); i++)
            {
                XmlNode mdata = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(MBox_xml), i);
                if (AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(9257)) != null)
                {
                    if (AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(9300)) == null)
                    {
                        XmlAttribute ItemIDUnprocChart_attr = Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(9257)));
                        XmlAttribute CN_attr_Get_By_coord = Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(mdata), ServerFactory.BatchBuildPackage(9300)));
                    }
                }
            }
            // Runs once after the scan, even when no child matched.
            MethodToken.BatchBuildPackage();
        }
        /// <summary>
        /// Disposes components only on the disposing path; base.Dispose then releases the form and
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the controls and sets the layout; the button captions mean Save and Cancel, and
        /// the labels name the two web services the boxes hold. DeploymentLayout, given
        /// txtFilterAddress, and Component, given the form, each get a bool from a TemplateStack
        /// value. Component resolves to namespace a, ahead of System.ComponentModel.Component.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtServerAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFilterAddress = new System.Windows.Forms.TextBox();
            this.btnOk_search = new System.Windows.Forms.Button();
            this.btnCancel_search = new System.Windows.Forms.Button();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Веб сервис получения границ";
            // txtServerAddress
            this.txtServerAddress.Location = new System.Drawing.Point(12, 30);
            this.txtServerAddress.Name = "txtServerAddress";
            this.txtServerAddress.Size = new System.Drawing.Size(413, 20);
            this.txtServerAddress.TabIndex = 1;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(268, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Веб сервис получения объектов по координатам";
            // txtFilterAddress
            this.txtFilterAddress.Location = new System.Drawing.Point(12, 78);
            this.txtFilterAddress.Name = "txtFilterAddress";
            this.txtFilterAddress.Size = new System.Drawing.Size(413, 20);
            this.txtFilterAddress.TabIndex = 3;
            DeploymentLayout.BatchBuildPackage(this.txtFilterAddress, TemplateStack.BatchBuildPackage(18660) != 0);
            // btnOk_search
            this.btnOk_search.Location = new System.Drawing.Point(270, 104);
            this.btnOk_search.Name = "btnOk_search";
            this.btnOk_search.Size = new System.Drawing.Size(74, 20);
            this.btnOk_search.TabIndex = 4;
            this.btnOk_search.Text = "Сохранить";
            this.btnOk_search.UseVisualStyleBackColor = true;
            this.btnOk_search.Click += new System.EventHandler(this.btnOk_search_Click);
            // btnCancel_search
            this.btnCancel_search.Location = new System.Drawing.Point(351, 104);
            this.btnCancel_search.Name = "btnCancel_search";
            this.btnCancel_search.Size = new System.Drawing.Size(74, 20);
            this.btnCancel_search.TabIndex = 5;
            this.btnCancel_search.Text = "Отменить";
            this.btnCancel_search.UseVisualStyleBackColor = true;
            this.btnCancel_search.Click += new System.EventHandler(this.btnCancel_search_Click);
            // bw
            this.bw.WorkerReportsProgress = true;
            this.bw.WorkerSupportsCancellation = true;
            // ServerConfigSetup
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(437, 132);
            this.Controls.Add(this.btnOk_search);
            this.Controls.Add(this.btnCancel_search);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtServerAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFilterAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ServerConfigSetup";
            Component.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(18748) != 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройка веб-сервиса";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
