/*
 * Reads and edits XML configuration nodes, turning them into FunctionToken, NetworkDesigner,
 * XmlNode-list and string results, and writes caller or form values back into them. Most methods
 * start from OptionsLoader applied to the shared MethodToken.dataInitialized and then descend with
 * NetworkEventArgs or GroupInvoker, using keys taken from ServerFactory. Per-key values are found
 * through AssistantLoader on MenuItemStream, read with DialogSerializer and written with
 * QueueInvoker. Loops walk a collection with ReferenceManager, ControlConverter and SolutionTable,
 * and they dispose the walker in a finally block. The same ServerFactory keys recur in readers and
 * writers, so acz reads the fields that FindAssistant and DetachTemplate write.
 */
#pragma warning disable CS1061,CS0117,CS0246,CS0234,CS1929,CS0104,CS1503,CS0103,CS0165
using System;
using System.Collections.Generic;
using System.Xml;


namespace a
{
    /// <summary>
    /// Holds no state of its own. Each call starts again from MethodToken.dataInitialized or from
    /// the node it is given, so results show whatever the shared document holds at that moment.
    /// </summary>
    internal static class ConfigDictionary
    {
        /// <summary>
        /// Builds one FunctionToken for every item under the node reached with key 12541. Items
        /// keep the order in which the walker yields them, and the result is an empty list when
        /// nothing is found.
        /// </summary>
        internal static List<FunctionToken> BatchBuildPackage()
        {
            // The same start-plus-key-12541 path is used by the lookup-or-add overload below, so
            // both overloads see the same set of entries.
            var partialView = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            // The child found under key 12541 is the container whose items are listed here. The
            // string overload also appends new entries to it.
            var transferBuffer = NetworkEventArgs.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(12541));
            var factory = EditorToken.BatchBuildPackage();
            // ReferenceManager turns the item collection from RegistrySet into the walker that the
            // loop below advances.
            var option = ReferenceManager.BatchBuildPackage(RegistrySet.BatchBuildPackage(transferBuffer));
            try
            {
                // The loop runs while ControlConverter reports another item. SolutionTable
                // supplies that item, and the code casts it to XmlNode, so an item of any other
                // type throws InvalidCastException.
                while (ControlConverter.BatchBuildPackage(option))
                {
                    
                    // The cast item goes straight to the XmlNode overload, which reads its
                    // key-9352 and key-8937 values into a FunctionToken.
                    XmlNode pointerAdjustment = (XmlNode)SolutionTable.BatchBuildPackage(option);
                    // EditorSet is given the list and each new token, one call per item, with no
                    // duplicate check made here.
                    EditorSet.BatchBuildPackage(factory, BatchBuildPackage(pointerAdjustment));
                    
                }
            }
            finally
            {
                // The walker is disposed only when it implements IDisposable. This runs both after
                // a normal end and when an item throws.
                var disposable = option as IDisposable;
                if (disposable != null)
                {
                    DiskOptions.BatchBuildPackage(disposable);
                }
            }
            // The list returned is the one built by EditorToken at the start, with whatever
            // EditorSet added to it.
            return factory;
        }

        /// <summary>
        /// Returns the first entry whose filterHeader passes ViewInfo against titleVertical. If no
        /// entry passes, it adds a new node under the key-12541 container, fills it and returns it
        /// as a FunctionToken.
        /// </summary>
        internal static FunctionToken BatchBuildPackage(string titleVertical)
        {
            var partialView = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            var transferBuffer = NetworkEventArgs.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(12541));
            var factory = EditorToken.BatchBuildPackage();
            var option = ReferenceManager.BatchBuildPackage(RegistrySet.BatchBuildPackage(transferBuffer));
            try
            {
                // The walk, the item cast and the XmlNode overload are the same as in the list
                // overload, so an entry found here matches the one that overload would list.
                while (ControlConverter.BatchBuildPackage(option))
                {
                    
                    XmlNode pointerAdjustment = (XmlNode)SolutionTable.BatchBuildPackage(option);
                    var m3 = BatchBuildPackage(pointerAdjustment);
                    // ViewInfo takes the token's filterHeader and the requested titleVertical. The
                    // first item that passes ends the search, and later items are never read.
                    if (ViewInfo.BatchBuildPackage(m3.filterHeader, titleVertical))
                    {
                        // Returning from inside the try still runs the finally block, so the
                        // walker is disposed on this early exit as well.
                        return m3;
                    }
                }
            }
            finally
            {
                var disposable = option as IDisposable;
                if (disposable != null)
                {
                    DiskOptions.BatchBuildPackage(disposable);
                }
            }
            // Reached only when no item matched. The new node comes from AddinInvoker, given the
            // container's collection and the value TemplateStack gives for 4140, and then passed
            // through FunctionEventArgs.
            var frames = FunctionEventArgs.BatchBuildPackage(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(transferBuffer),
                TemplateStack.BatchBuildPackage(4140)));
            // xcentoffset is the new node's key-9352 value. The XmlNode overload reads the same
            // key back as the first FunctionToken argument.
            var xcentoffset = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(frames), ServerFactory.BatchBuildPackage(9352));
            // criteria14 comes from IconResolver over the same collection the loop walked. It is
            // computed before ToolboxLoader runs further down.
            var criteria14 = IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(transferBuffer));
            // AspectStream takes criteria14 by ref, and its result becomes the new node's key-9352
            // value.
            QueueInvoker.BatchBuildPackage(xcentoffset, AspectStream.BatchBuildPackage(ref criteria14));
            // The requested titleVertical is stored under key 8937, which is the key the XmlNode
            // overload reads as the second FunctionToken argument.
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(frames), ServerFactory.BatchBuildPackage(8937)), titleVertical);
            // ToolboxLoader receives the container and the new node only after both values are
            // set. A later search then sees the node already filled.
            ToolboxLoader.BatchBuildPackage(transferBuffer, frames);
            // Reusing the XmlNode overload means the token returned for a new entry is built in
            // the same way as one found by the search.
            return BatchBuildPackage(frames);
        }
        /// <summary>
        /// Builds a FunctionToken from two per-key values of the given node: first key 9352, then
        /// key 8937, in the constructor's order.
        /// </summary>
        internal static FunctionToken BatchBuildPackage(XmlNode partialView)
        {
            var rowPathName = partialView;
            // Each value is read fresh through AssistantLoader and then DialogSerializer. No value
            // is cached between the two reads.
            return new FunctionToken
            (
                DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(rowPathName), ServerFactory.BatchBuildPackage(9352))),
                DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(rowPathName), ServerFactory.BatchBuildPackage(8937))));
        }

        /// <summary>
        /// Collects every item under the node reached by two steps, key 9145 and then key 9198, as
        /// XmlNodes in the order the walker yields them.
        /// </summary>
        internal static List<XmlNode> act()
        {
            var partialView = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            // Key 9145 names the same intermediate node that acx, FindAssistant, DetachTemplate
            // and acy also descend through.
            var transferBuffer = NetworkEventArgs.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(9145));
            // mapConfig is the second step down, and its item collection is what the loop walks.
            var mapConfig = NetworkEventArgs.BatchBuildPackage(transferBuffer, ServerFactory.BatchBuildPackage(9198));
            var value = PathEventArgs.BatchBuildPackage();
            var option = ReferenceManager.BatchBuildPackage(RegistrySet.BatchBuildPackage(mapConfig));
            try
            {
                while (ControlConverter.BatchBuildPackage(option))
                {
                    
                    XmlNode cur = (XmlNode)SolutionTable.BatchBuildPackage(option);
                    // DriveHelper adds each cast item to the list from PathEventArgs. Nothing is
                    // filtered or deduplicated here.
                    DriveHelper.BatchBuildPackage(value, cur);
                    
                }
            }
            finally
            {
                var disposable = option as IDisposable;
                if (disposable != null)
                {
                    DiskOptions.BatchBuildPackage(disposable);
                }
            }
            return value;
        }
        /// <summary>
        /// Returns the items under the key-10417 node whose key-8883 value passes ViewInfo against
        /// titleVertical.
        /// </summary>
        internal static List<XmlNode> acv(string titleVertical = "")
        {
            var partialView = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            var variables = NetworkEventArgs.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(10417));
            var value = PathEventArgs.BatchBuildPackage();
            var option = ReferenceManager.BatchBuildPackage(RegistrySet.BatchBuildPackage(variables));
            try
            {
                while (ControlConverter.BatchBuildPackage(option))
                {
                    
                    XmlNode cur = (XmlNode)SolutionTable.BatchBuildPackage(option);
                    // Each item's key-8883 value is read and compared through ViewInfo. Items that
                    // fail the test are skipped but still cast, so an item that is not an XmlNode
                    // still throws.
                    if (ViewInfo.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(cur), ServerFactory.BatchBuildPackage(8883))), titleVertical))
                    {
                        DriveHelper.BatchBuildPackage(value, cur);
                    }
                    
                }
            }
            finally
            {
                var disposable = option as IDisposable;
                if (disposable != null)
                {
                    DiskOptions.BatchBuildPackage(disposable);
                }
            }
            return value;
        }

        /// <summary>
        /// For each node returned by SelectMatchingNodes, adds the result of applying
        /// RegistryHelper twice to that node. One entry is added per matched node.
        /// </summary>
        internal static List<XmlNode> FindAssistant(string titleVertical)
        {
            // The node list comes from a query built around titleVertical. The walker below is
            // taken from that list directly rather than through RegistrySet.
            var ox = SelectMatchingNodes(titleVertical);
            var value = PathEventArgs.BatchBuildPackage();
            var option = ReferenceManager.BatchBuildPackage(ox);
            try
            {
                while (ControlConverter.BatchBuildPackage(option))
                {
                    
                    XmlNode pointerAdjustment = (XmlNode)SolutionTable.BatchBuildPackage(option);
                    // RegistryHelper is applied twice in a row. Matched nodes that lead to the
                    // same result therefore add that result more than once.
                    DriveHelper.BatchBuildPackage(value, RegistryHelper.BatchBuildPackage(RegistryHelper.BatchBuildPackage(pointerAdjustment)));
                    
                }
            }
            finally
            {
                var disposable = option as IDisposable;
                if (disposable != null)
                {
                    DiskOptions.BatchBuildPackage(disposable);
                }
            }
            return value;
        }
        /// <summary>
        /// Builds a query with titleVertical placed between the lookups for keys 12584 and 67, and
        /// returns the nodes that NetworkOptions selects with it from the start node.
        /// </summary>
        static XmlNodeList SelectMatchingNodes(string titleVertical)
        {
            var partialView = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            // ServerResolver joins the three parts in the order given, and titleVertical is
            // inserted into the query as it stands.
            var controlStyle = NetworkOptions.BatchBuildPackage(partialView, ServerResolver.BatchBuildPackage(
                ServerFactory.BatchBuildPackage(12584), titleVertical, ServerFactory.BatchBuildPackage(67)));
            return controlStyle;
        }

        /// <summary>
        /// Gathers the key-8937 values of the nodes selected by key 12609 into a string array. A
        /// value is added only when PcitureLayout does not report it for the collection.
        /// </summary>
        internal static string[] acu()
        {
            var partialView = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            // NetworkOptions is called with key 12609 and returns the node list walked here.
            // SelectMatchingNodes builds its list in the same way.
            var ox = NetworkOptions.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(12609));
            var minimum2 = ControlLayout.BatchBuildPackage();
            string move2 = "";
            var option = ReferenceManager.BatchBuildPackage(ox);
            try
            {
                while (ControlConverter.BatchBuildPackage(option))
                {
                    
                    XmlNode pointerAdjustment = (XmlNode)SolutionTable.BatchBuildPackage(option);
                    // move2 holds the current node's key-8937 value. It is overwritten on each
                    // step, so its value after the loop is the last one read.
                    move2 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(pointerAdjustment), ServerFactory.BatchBuildPackage(8937)));
                    // The value is added through Addin only when PcitureLayout returns false for
                    // the collection and this value. Repeated values then do not add again.
                    if (!PcitureLayout.BatchBuildPackage(minimum2, move2))
                    {
                        Addin.BatchBuildPackage(minimum2, move2);
                    }
                    
                }
            }
            finally
            {
                var disposable = option as IDisposable;
                if (disposable != null)
                {
                    DiskOptions.BatchBuildPackage(disposable);
                }
            }
            // PartitionStack is applied to the whole collection after the walk ends, before
            // FileInfo produces the array, so it sees every value gathered.
            PartitionStack.BatchBuildPackage(minimum2);
            // When no nodes are selected, FileInfo is given the empty collection created by
            // ControlLayout.
            return FileInfo.BatchBuildPackage(minimum2);
        }
        /// <summary>
        /// Builds a NetworkDesigner from the given node's values under keys 8854, 72, 89 and 9236.
        /// A BookmarkList is added only when the child reached by key 8916 passes the test below.
        /// </summary>
        internal static NetworkDesigner acz(XmlNode partialView)
        {
            var rowPathName = partialView;
            // vfontScaleY stays null unless the test passes, so NetworkDesigner may receive a null
            // BookmarkList.
            BookmarkList? vfontScaleY = null;
            // g5 is the key-8916 child. FindAssistant and DetachTemplate write the keys 8979,
            // 8951, 9039, 9079 and 9005 into this same child.
            var g5 = GroupInvoker.BatchBuildPackage(rowPathName, ServerFactory.BatchBuildPackage(8916));
            // The test runs the child's key-8937 value through MenuAttribute with the key-217
            // lookup and an empty string, and then passes the result to StubInvoker with an empty
            // string.
            if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g5), ServerFactory.BatchBuildPackage(8937))),
                    ServerFactory.BatchBuildPackage(217), ""), ""))
                {
                    // The BookmarkList takes the raw key-8937 value. The other five values, for
                    // keys 8979, 8951, 9039, 9079 and 9005, each go through BitmapAttribute.aff
                    // first.
                    vfontScaleY = new BookmarkList
                    (
                        DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g5), ServerFactory.BatchBuildPackage(8937))),
                        BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g5),
                            ServerFactory.BatchBuildPackage(8979)))),
                            BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g5), ServerFactory.BatchBuildPackage(8951)))),
                            BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g5), ServerFactory.BatchBuildPackage(9039)))),
                            BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g5), ServerFactory.BatchBuildPackage(9079)))),
                            BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g5), ServerFactory.BatchBuildPackage(9005)))));
                }
            // The last argument comes from TemplateStack with 4144. The key-9236 value passes
            // through OptionsInvoker, while the other three values are passed as read.
            return new NetworkDesigner
            (
                DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(rowPathName), ServerFactory.BatchBuildPackage(8854))),
                DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(rowPathName), ServerFactory.BatchBuildPackage(72))),
                DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(rowPathName), ServerFactory.BatchBuildPackage(89))),
                OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(rowPathName), ServerFactory.BatchBuildPackage(9236)))),
                vfontScaleY, TemplateStack.BatchBuildPackage(4144)
            );
        }
        /// <summary>
        /// Adds a new node and sets only its key-72 value to titleVertical. The node goes under the
        /// key-10593 child reached through key 9145.
        /// </summary>
        internal static void acx(string titleVertical)
        {
            var partialView = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            var transferBuffer = NetworkEventArgs.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(9145));
            var thumbConfig = GroupInvoker.BatchBuildPackage(transferBuffer, ServerFactory.BatchBuildPackage(10593));
            // xmlNode3 first points at the key-169 node. It is then replaced by the node that
            // FunctionEventArgs makes from the key-12238 step below it.
            var xmlNode3 = NetworkEventArgs.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(169));
            // FindAssistant and DetachTemplate prepare their new node in the same way, and acy
            // searches the same key-10593 container by key 72.
            xmlNode3 = FunctionEventArgs.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(xmlNode3, ServerFactory.BatchBuildPackage(12238)));
            // Here the value is set before ToolboxLoader attaches the node. The other two writers
            // attach the node first and set values afterwards.
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), ServerFactory.BatchBuildPackage(72)), titleVertical);
            // thumbConfig is the container that acy walks when it checks whether a title exists.
            ToolboxLoader.BatchBuildPackage(thumbConfig, xmlNode3);
        }
        /// <summary>
        /// Passes the node and the result of RegistryHelper on it to ResourceCollection. It then
        /// works further on the node only when its key-8854 value passes StubInvoker against an
        /// empty string.
        /// </summary>
        internal static void ada(XmlNode partialView)
        {
            var partialView6 = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            // value10 is the key-9537 node under the start node. The node is handed to it through
            // ToolboxLoader at the end.
            var value10 = NetworkEventArgs.BatchBuildPackage(partialView6, ServerFactory.BatchBuildPackage(9537));
            // This call happens whether or not the key-8854 test below passes.
            ResourceCollection.BatchBuildPackage(RegistryHelper.BatchBuildPackage(partialView), partialView);
            // The key-8854 value is read again inside the branch as an object. This test only
            // decides whether the branch runs.
            if (StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), ServerFactory.BatchBuildPackage(8854))), ""))
            {
                // minus3 and xmlAttribute2 are fetched before SelectionSite runs on the node, and
                // they are handed back to it afterwards. Moving these reads after that call would
                // fetch them after it has acted on the node.
                var minus3 = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), ServerFactory.BatchBuildPackage(8854));
                var xmlAttribute2 = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), ServerFactory.BatchBuildPackage(72));
                // SelectionSite acts on the whole node between the capture and the re-adding of
                // its key-8854 and key-72 values.
                SelectionSite.BatchBuildPackage(partialView);
                
                // Each call hands one kept value back to the node through SolutionEventArgs, key
                // 8854 first and then key 72.
                SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), minus3);
                SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), xmlAttribute2);
                // TreeNodeToken, given the shared start value and key 12640, returns a value that
                // is set to the key-10880 lookup and then added as a third item.
                var condition11 = TreeNodeToken.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(12640));
                QueueInvoker.BatchBuildPackage(condition11, ServerFactory.BatchBuildPackage(10880));
                SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), condition11);
                // The node is passed to the key-9537 node only inside the branch, so nodes that
                // fail the test stay where they are.
                ToolboxLoader.BatchBuildPackage(value10, partialView);
            }
        }

        /// <summary>
        /// Adds a new node and fills its title, extra, coordinate and name values and five values
        /// on its key-8916 child. A field the caller leaves empty receives the key-10906 fallback
        /// instead.
        /// </summary>
        internal static void FindAssistant(string titleVertical, string coordVertical, string top, string right, string type,
            string bottom, string i, string nodeName = "", string ms = "")
        {
            // Any exception inside ends the method without a result or a rethrow, so callers
            // cannot tell how many of the writes were done.
            try
            {
                var partialView = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
                var transferBuffer = NetworkEventArgs.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(9145));
                var thumbConfig = GroupInvoker.BatchBuildPackage(transferBuffer, ServerFactory.BatchBuildPackage(10593));
                var xmlNode3 = NetworkEventArgs.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(169));
                xmlNode3 = FunctionEventArgs.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(xmlNode3, ServerFactory.BatchBuildPackage(12238)));
                
                // The node is attached before any value is set. If a later step throws, the node
                // stays attached, partly filled.
                ToolboxLoader.BatchBuildPackage(thumbConfig, xmlNode3);
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), ServerFactory.BatchBuildPackage(72)), titleVertical);
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), ServerFactory.BatchBuildPackage(8854)), ms);
                // An OptionsList check on coordVertical picks between the caller's text and the
                // key-10906 fallback for key 9236. The same check guards each optional field
                // below.
                if (OptionsList.BatchBuildPackage(coordVertical))
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), ServerFactory.BatchBuildPackage(9236)), coordVertical);
                }
                else
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), ServerFactory.BatchBuildPackage(9236)), ServerFactory.BatchBuildPackage(10906));
                }
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), ServerFactory.BatchBuildPackage(89)), nodeName);
                // g8 is the key-8916 child of the new node. acz later reads the five values
                // written to it and passes them through BitmapAttribute.aff.
                var g8 = GroupInvoker.BatchBuildPackage(xmlNode3, ServerFactory.BatchBuildPackage(8916));
                // top is rewritten only when either DeviceToken test, with key 12647 or key 10186,
                // passes on BookmarkAttribute's form of it.
                if (DeviceToken.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(top), ServerFactory.BatchBuildPackage(12647)) || DeviceToken.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(top), ServerFactory.BatchBuildPackage(10186)))
                {
                    // OptionsList turns top into a numeric value, with a flag taken from
                    // TemplateStack with 4148. CommandEventArgs then turns that value back into
                    // the string stored below.
                    var control11 = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(4148) != 0,
                            top);
                        
                        // After this step top holds the converted text, so the emptiness check
                        // that follows tests that text rather than the caller's input.
                        top = CommandEventArgs.BatchBuildPackage(ref control11);
                }
                // right goes through the same steps with keys 10183 and 12650 and flag 4152, and
                // it is stored under key 8951.
                if (OptionsList.BatchBuildPackage(top))
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g8), ServerFactory.BatchBuildPackage(8979)), top);
                }
                else
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g8), ServerFactory.BatchBuildPackage(8979)), ServerFactory.BatchBuildPackage(10906));
                }
                if (DeviceToken.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(right), ServerFactory.BatchBuildPackage(10183)) || DeviceToken.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(right), ServerFactory.BatchBuildPackage(12650)))
                {
                    var control15 = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(4152) != 0,
                            right);
                        
                        right = CommandEventArgs.BatchBuildPackage(ref control15);
                }
                if (OptionsList.BatchBuildPackage(right))
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g8), ServerFactory.BatchBuildPackage(8951)), right);
                }
                else
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g8), ServerFactory.BatchBuildPackage(8951)), ServerFactory.BatchBuildPackage(10906));
                }
                // type, bottom and i skip conversion and go through the emptiness check alone,
                // into keys 9039, 9079 and 9005.
                if (OptionsList.BatchBuildPackage(type))
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g8), ServerFactory.BatchBuildPackage(9039)), type);
                }
                else
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g8), ServerFactory.BatchBuildPackage(9039)), ServerFactory.BatchBuildPackage(10906));
                }
                if (OptionsList.BatchBuildPackage(bottom))
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g8), ServerFactory.BatchBuildPackage(9079)), bottom);
                }
                else
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g8), ServerFactory.BatchBuildPackage(9079)), ServerFactory.BatchBuildPackage(10906));
                }
                if (OptionsList.BatchBuildPackage(i))
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g8), ServerFactory.BatchBuildPackage(9005)), i);
                }
                else
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g8), ServerFactory.BatchBuildPackage(9005)), ServerFactory.BatchBuildPackage(10906));
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills the same values as FindAssistant except the key-8854 one. It also adds output,
        /// source and input4 as three more items on the new node itself.
        /// </summary>
        internal static void DetachTemplate(string titleVertical, string coordVertical, string top, string right, string type,
            string bottom, string bottom2, string input4, string output, string source, string nodeName = "")
        {
            try
            {
                var partialView = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
                var transferBuffer = NetworkEventArgs.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(9145));
                var thumbConfig = GroupInvoker.BatchBuildPackage(transferBuffer, ServerFactory.BatchBuildPackage(10593));
                var xmlNode3 = NetworkEventArgs.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(169));
                xmlNode3 = FunctionEventArgs.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(xmlNode3, ServerFactory.BatchBuildPackage(12238)));
                
                ToolboxLoader.BatchBuildPackage(thumbConfig, xmlNode3);
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), ServerFactory.BatchBuildPackage(72)), titleVertical);
                // Apart from the missing key-8854 write and the TemplateStack flags 4156 and 4160,
                // the steps up to key 9079 match FindAssistant.
                if (OptionsList.BatchBuildPackage(coordVertical))
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), ServerFactory.BatchBuildPackage(9236)), coordVertical);
                }
                else
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), ServerFactory.BatchBuildPackage(9236)), ServerFactory.BatchBuildPackage(10906));
                }
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), ServerFactory.BatchBuildPackage(89)), nodeName);
                var g10 = GroupInvoker.BatchBuildPackage(xmlNode3, ServerFactory.BatchBuildPackage(8916));
                // control15 is reused for three separate XmlAttribute values. Each one is handed
                // to the node before the variable is replaced, so none is lost.
                XmlAttribute control15;
                if (DeviceToken.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(top), ServerFactory.BatchBuildPackage(12647)) || DeviceToken.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(top), ServerFactory.BatchBuildPackage(10186)))
                {
                    var control17 = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(4156) != 0,
                            top);
                        
                        top = CommandEventArgs.BatchBuildPackage(ref control17);
                }
                if (OptionsList.BatchBuildPackage(top))
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g10), ServerFactory.BatchBuildPackage(8979)), top);
                }
                else
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g10), ServerFactory.BatchBuildPackage(8979)), ServerFactory.BatchBuildPackage(10906));
                }
                if (DeviceToken.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(right), ServerFactory.BatchBuildPackage(10183)) || DeviceToken.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(right), ServerFactory.BatchBuildPackage(12650)))
                {
                    var control19 = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(4160) != 0,
                            right);
                        
                        right = CommandEventArgs.BatchBuildPackage(ref control19);
                }
                if (OptionsList.BatchBuildPackage(right))
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g10), ServerFactory.BatchBuildPackage(8951)), right);
                }
                else
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g10), ServerFactory.BatchBuildPackage(8951)), ServerFactory.BatchBuildPackage(10906));
                }
                if (OptionsList.BatchBuildPackage(type))
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g10), ServerFactory.BatchBuildPackage(9039)), type);
                }
                else
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g10), ServerFactory.BatchBuildPackage(9039)), ServerFactory.BatchBuildPackage(10906));
                }
                if (OptionsList.BatchBuildPackage(bottom))
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g10), ServerFactory.BatchBuildPackage(9079)), bottom);
                }
                else
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g10), ServerFactory.BatchBuildPackage(9079)), ServerFactory.BatchBuildPackage(10906));
                }
                // bottom2 goes to key 9005 like i in FindAssistant. Its fallback here is the
                // key-10880 lookup rather than key 10906.
                if (OptionsList.BatchBuildPackage(bottom2))
                {
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g10), ServerFactory.BatchBuildPackage(9005)), bottom2);
                }
                else
                {
                    // The same key-10880 lookup is the value ada gives its key-12640 item.
                    QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(g10), ServerFactory.BatchBuildPackage(9005)), ServerFactory.BatchBuildPackage(10880));
                }
                // output is stored under key 9257 and falls back to the key-10906 lookup.
                control15 = TreeNodeToken.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9257));
                if (OptionsList.BatchBuildPackage(output))
                {
                    QueueInvoker.BatchBuildPackage(control15, output);
                }
                else
                {
                    QueueInvoker.BatchBuildPackage(control15, ServerFactory.BatchBuildPackage(10906));
                }
                SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), control15);
                // source is stored under key 9274 and falls back to the key-12653 lookup. The
                // ImageToken overload checks the presence of the same key.
                control15 = TreeNodeToken.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9274));
                if (OptionsList.BatchBuildPackage(source))
                {
                    QueueInvoker.BatchBuildPackage(control15, source);
                }
                else
                {
                    // This fallback differs from the key-10906 one used for every other empty
                    // field.
                    QueueInvoker.BatchBuildPackage(control15, ServerFactory.BatchBuildPackage(12653));
                }
                SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), control15);
                // input4 is stored under key 9285 with no emptiness check and no fallback.
                control15 = TreeNodeToken.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9285));
                QueueInvoker.BatchBuildPackage(control15, input4);
                SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode3), control15);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Walks the container under key 9145 and then key 10593, and checks whether any item's
        /// key-72 value passes ViewInfo against titleVertical.
        /// </summary>
        internal static bool acy(string titleVertical)
        {
            var partialView = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            var transferBuffer = NetworkEventArgs.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(9145));
            var thumbConfig = GroupInvoker.BatchBuildPackage(transferBuffer, ServerFactory.BatchBuildPackage(10593));
            var option = ReferenceManager.BatchBuildPackage(RegistrySet.BatchBuildPackage(thumbConfig));
            try
            {
                while (ControlConverter.BatchBuildPackage(option))
                {
                    
                    XmlNode pointerAdjustment = (XmlNode)SolutionTable.BatchBuildPackage(option);
                    if (ViewInfo.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(pointerAdjustment), ServerFactory.BatchBuildPackage(72))), titleVertical))
                    {
                        // On the first match the result is the TemplateStack value for 4164,
                        // compared with zero. The finally block still disposes the walker.
                        return TemplateStack.BatchBuildPackage(4164) != 0;
                    }
                    
                }
            }
            finally
            {
                var disposable = option as IDisposable;
                if (disposable != null)
                {
                    DiskOptions.BatchBuildPackage(disposable);
                }
            }
            // When nothing matches, including when the container is empty, the result is the
            // TemplateStack value for 4168, compared with zero.
            return TemplateStack.BatchBuildPackage(4168) != 0;
        }
        /// <summary>
        /// Copies form values from parentSection into the node chosen by dataInitialized and the
        /// savedComboBox index. When that node has a key-9274 value, it first compares the stored
        /// values with the new ones and marks a change.
        /// </summary>
        internal static void BatchBuildPackage(ImageToken parentSection)
        {
            // g14 is the change flag, set from TemplateStack with 4172. It becomes the 4208 to
            // 4244 values as differences are found.
            var g14 = (byte)TemplateStack.BatchBuildPackage(4172) != 0;
            var partialView = PaneAttribute.BatchBuildPackage(parentSection.dataInitialized, ActionType.BatchBuildPackage(parentSection.savedComboBox));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), ServerFactory.BatchBuildPackage(89)),
                ProjectStream.BatchBuildPackage(parentSection.descriptionTextBox));
            // xno11 starts from 4176 and switches to the 4180 value only when the node has a
            // key-9274 value.
            var xno11 = (byte)TemplateStack.BatchBuildPackage(4176) != 0;
            // A null lookup means the node has no key-9274 value, so the comparison and the
            // key-9300 step are skipped.
            if (AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), ServerFactory.BatchBuildPackage(9274)) != null)
            {
                xno11 = (byte)TemplateStack.BatchBuildPackage(4180) != 0;
            }
            var thumbConfig = GroupInvoker.BatchBuildPackage(partialView, ServerFactory.BatchBuildPackage(8916));
            // top and right start from acj with 4184 and 4192. Both are replaced below, whichever
            // branch runs.
            var top = TemplateStack.acj(4184);
            var right = TemplateStack.acj(4192);
            // Index 0 of angleFormatComboBox converts the text through OptionsList with a
            // TemplateStack flag. Any other index, including -1 for no selection, uses
            // BitmapAttribute.aff.
            if (ActionType.BatchBuildPackage(parentSection.angleFormatComboBox) == 0)
            {
                
                top = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(4200) != 0,
                    ProjectStream.BatchBuildPackage(parentSection.angleTextBox1));
            }
            else
            {
                
                // This branch converts in the same way that acz converts the stored values, so the
                // comparison below treats both sides alike.
                top = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(parentSection.angleTextBox1));
            }
            if (ActionType.BatchBuildPackage(parentSection.angleFormatComboBox) == 0)
            {
                
                right = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(4204) != 0,
                    ProjectStream.BatchBuildPackage(parentSection.angleTextBox2));
            }
            else
            {
                
                right = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(parentSection.angleTextBox2));
            }
            // criteria8 is assigned from ellipsoidComboBox inside the comparison block and again
            // before the write, because it is passed by ref both times.
            int criteria8;
            // The comparisons read the stored values before the writes at the end of the method
            // replace them. They must stay ahead of those writes to see the old data.
            if (xno11)
            {
                // agc4 is the stored key-9236 value. StubInvoker compares it with the combo index
                // converted by AspectStream.
                var agc4 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), ServerFactory.BatchBuildPackage(9236)));
                criteria8 = ActionType.BatchBuildPackage(parentSection.ellipsoidComboBox);
                if (StubInvoker.BatchBuildPackage(agc4, AspectStream.BatchBuildPackage(ref criteria8)))
                {
                    g14 = (byte)TemplateStack.BatchBuildPackage(4208) != 0;
                }
                // The difference between the stored key-8979 value and the new top goes through
                // VectorToken and is checked against the acj(4212) threshold. The key-8951 value
                // and right use acj(4224).
                if (VectorToken.BatchBuildPackage(BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(thumbConfig),
                            ServerFactory.BatchBuildPackage(8979)))) - top) > TemplateStack.acj(4212))
                {
                    g14 = (byte)TemplateStack.BatchBuildPackage(4220) != 0;
                }
                if (VectorToken.BatchBuildPackage(BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(thumbConfig),
                            ServerFactory.BatchBuildPackage(8951)))) - right) > TemplateStack.acj(4224))
                {
                    g14 = (byte)TemplateStack.BatchBuildPackage(4232) != 0;
                }
                // The last three stored values are compared by exact inequality after
                // BitmapAttribute.aff converts both sides, with no threshold.
                if (BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(thumbConfig),
                        ServerFactory.BatchBuildPackage(9039)))) != BitmapAttribute.aff(ProjectStream.BatchBuildPackage(parentSection.valueTextBox1)))
                {
                    g14 = (byte)TemplateStack.BatchBuildPackage(4236) != 0;
                }
                if (BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(thumbConfig),
                        ServerFactory.BatchBuildPackage(9079)))) != BitmapAttribute.aff(ProjectStream.BatchBuildPackage(parentSection.variableLength)))
                {
                    g14 = (byte)TemplateStack.BatchBuildPackage(4240) != 0;
                }
                if (BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(thumbConfig),
                        ServerFactory.BatchBuildPackage(9005)))) != BitmapAttribute.aff(ProjectStream.BatchBuildPackage(parentSection.valueTextBox3)))
                {
                    g14 = (byte)TemplateStack.BatchBuildPackage(4244) != 0;
                }
            }
            // A key-9300 item is added only when the node had a key-9274 value, a difference was
            // found and no key-9300 item exists yet. Repeated saves therefore add it at most once.
            if (xno11)
            {
                if (g14)
                {
                    // TreeNodeToken takes what PathToken returns for the node and key 9300, and
                    // SolutionEventArgs adds the result to the node.
                    if (AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), ServerFactory.BatchBuildPackage(9300)) == null)
                    {
                        SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), TreeNodeToken.BatchBuildPackage(PathToken.BatchBuildPackage(partialView), ServerFactory.BatchBuildPackage(9300)));
                    }
                }
            }
            // The writes below run whatever the comparison found, so the node always ends up
            // holding the form's values.
            var compVertical21 = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), ServerFactory.BatchBuildPackage(9236));
            criteria8 = ActionType.BatchBuildPackage(parentSection.ellipsoidComboBox);
            QueueInvoker.BatchBuildPackage(compVertical21, AspectStream.BatchBuildPackage(ref criteria8));
            // top and right are turned back into text by CommandEventArgs. The three other values
            // are written as the text boxes give them.
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(thumbConfig), ServerFactory.BatchBuildPackage(8979)), CommandEventArgs.BatchBuildPackage(ref top));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(thumbConfig), ServerFactory.BatchBuildPackage(8951)), CommandEventArgs.BatchBuildPackage(ref right));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(thumbConfig), ServerFactory.BatchBuildPackage(9039)),
                ProjectStream.BatchBuildPackage(parentSection.valueTextBox1));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(thumbConfig), ServerFactory.BatchBuildPackage(9079)),
                ProjectStream.BatchBuildPackage(parentSection.variableLength));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(thumbConfig), ServerFactory.BatchBuildPackage(9005)),
                ProjectStream.BatchBuildPackage(parentSection.valueTextBox3));
        }

        /// <summary>
        /// Finds the node from filterHeader and the zoneComboBox index, and writes the
        /// zoneEllipsoidComboBox index, converted by AspectStream, as its key-9236 value.
        /// </summary>
        internal static void FindAssistant(ImageToken parentSection)
        {
            // The same PaneAttribute lookup is used with a different name and combo box than in
            // the overload above.
            var partialView = PaneAttribute.BatchBuildPackage(parentSection.filterHeader, ActionType.BatchBuildPackage(parentSection.zoneComboBox));
            var compVertical15 = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(partialView), ServerFactory.BatchBuildPackage(9236));
            var thickness2 = ActionType.BatchBuildPackage(parentSection.zoneEllipsoidComboBox);
            // thickness2 is passed by ref to AspectStream, in the same way criteria8 is for key
            // 9236 in the overload above.
            QueueInvoker.BatchBuildPackage(compVertical15, AspectStream.BatchBuildPackage(ref thickness2));
        }
    }
}
