using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace a
{
    /// <summary>
    /// Each entry is a child of one root node in the document named by MethodToken.dataInitialized.
    /// Every method fetches the document and root again, so this class keeps no state of its own.
    /// </summary>
    internal static class StubSet
    {
        /// <summary>
        /// Returns one value per child of the root, read from the same field on each entry, in
        /// document order.
        /// </summary>
        public static object[] BatchBuildPackage()
        {
            XmlNode document = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            XmlNode root = NetworkEventArgs.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(9605));
            List<object> names = Condition.BatchBuildPackage();
            IEnumerator enumerator = ReferenceManager.BatchBuildPackage(RegistrySet.BatchBuildPackage(root));
            try {
                while (ControlConverter.BatchBuildPackage(enumerator)) {
                    XmlNode entry = (XmlNode)SolutionTable.BatchBuildPackage(enumerator);
                    PaneHelper.BatchBuildPackage(names, FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(8937))));
                }
            } finally {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null) {
                    DiskOptions.BatchBuildPackage(disposable);
                }
            }
            return ActivatorLoader.BatchBuildPackage(names);
        }

        /// <summary>
        /// One reserved index returns a default NodeCollection without touching the document. If no
        /// entry exists at the index, a fixed fallback entry is read instead.
        /// </summary>
        public static NodeCollection BatchBuildPackage(int index)
        {
            if (index == TemplateStack.BatchBuildPackage(4112)) {
                return default(NodeCollection);
            }
            XmlNode document = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            XmlNode root = NetworkEventArgs.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(9605));
            XmlNode entry = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(root), index);
            if (entry == null) {
                entry = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(root), TemplateStack.BatchBuildPackage(4116));
            }
            // The last two fields pass through BitmapAttribute.aff, while the other fields are
            // stored as read.
            return new NodeCollection(FunctionList.BatchBuildPackage(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(9401)))), FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(8937))), FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(9382))), FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(72))), FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(9437))), BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(12158)))), BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(12193)))));
        }

        /// <summary>
        /// One reserved index maps straight to another fixed entry. A missing entry falls back to a
        /// fixed index, as in the read above.
        /// </summary>
        public static XmlNode acq(int index)
        {
            XmlNode document = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            XmlNode root = NetworkEventArgs.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(9605));
            if (index == TemplateStack.BatchBuildPackage(4120)) {
                return AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(root), TemplateStack.BatchBuildPackage(4124));
            }
            XmlNode entry = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(root), index);
            if (entry == null) {
                entry = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(root), TemplateStack.BatchBuildPackage(4128));
            }
            return entry;
        }

        /// <summary>
        /// Removes the child at the index. Nothing checks that the entry was found first.
        /// </summary>
        public static void acr(int index)
        {
            XmlNode document = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            XmlNode root = NetworkEventArgs.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(9605));
            XmlNode entry = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(root), index);
            ResourceCollection.BatchBuildPackage(root, entry);
        }

        /// <summary>
        /// Copies a template child, fills every field with defaults and the given name, then
        /// appends the copy. Because the fields are set before appending, the root never holds a
        /// half-filled entry from this path.
        /// </summary>
        public static void BatchBuildPackage(string name)
        {
            XmlNode document = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            XmlNode root = NetworkEventArgs.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(9605));
            XmlNode template = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(root), TemplateStack.BatchBuildPackage(4132));
            XmlNode entry = FunctionEventArgs.BatchBuildPackage(template);
            StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(8937)), name);
            StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(72)), "");
            StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(12158)), ServerFactory.BatchBuildPackage(10906));
            StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(12193)), ServerFactory.BatchBuildPackage(10906));
            StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(9437)), "");
            StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(9382)), ServerFactory.BatchBuildPackage(10906));
            StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(9401)), ServerFactory.BatchBuildPackage(11825));
            ToolboxLoader.BatchBuildPackage(root, entry);
        }

        /// <summary>
        /// Unlike the method above, this appends the copy first and fills it afterwards. Since all
        /// exceptions are swallowed, a failure part-way can leave a partly filled entry in the
        /// document.
        /// </summary>
        public static void FindAssistant(string name, string firstValue, string secondValue, string text, string extra)
        {
            try {
                XmlNode document = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
                XmlNode root = NetworkEventArgs.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(9605));
                XmlNode template = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(root), TemplateStack.BatchBuildPackage(4136));
                XmlNode entry = FunctionEventArgs.BatchBuildPackage(template);
                ToolboxLoader.BatchBuildPackage(root, entry);
                StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(8937)), name);
                StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(72)), text);
                // When OptionsList rejects a value, the same default string used for new entries
                // is written instead.
                if (OptionsList.BatchBuildPackage(firstValue)) {
                    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(12158)), firstValue);
                } else {
                    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(12158)), ServerFactory.BatchBuildPackage(10906));
                }
                if (OptionsList.BatchBuildPackage(secondValue)) {
                    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(12193)), secondValue);
                } else {
                    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(12193)), ServerFactory.BatchBuildPackage(10906));
                }
                StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(9437)), extra);
                StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(9382)), ServerFactory.BatchBuildPackage(10906));
                StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(9401)), ServerFactory.BatchBuildPackage(11825));
            } catch {
            }
        }

        /// <summary>
        /// Updates the existing entry chosen by plugin.xe in place. The name field is left as it
        /// is.
        /// </summary>
        public static void BatchBuildPackage(Plugin plugin)
        {
            XmlNode document = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            XmlNode root = NetworkEventArgs.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(9605));
            XmlNode entry = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(root), ActionType.BatchBuildPackage(plugin.comboBox1));
            StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(72)), ProjectStream.BatchBuildPackage(plugin.maxterninal));
            StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(12158)), ProjectStream.BatchBuildPackage(plugin.maxXCord));
            StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(12193)), ProjectStream.BatchBuildPackage(plugin.ycenter));
            StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(9437)), ProjectStream.BatchBuildPackage(plugin.pkCoordinates));
            StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(entry, ServerFactory.BatchBuildPackage(9382)), ProjectStream.BatchBuildPackage(plugin.minterminal));
        }
    }
}
