/*
 * Exports contour rings and points into two formats: an XML document built node by node, and a
 * netDxf DxfDocument. Both writers take the same inputs: a list of BuilderStream contours and a
 * list of LineLoader points. Each contour holds rings in zy, and each ring holds LineLoader
 * vertices in dataInitialized. Both walk these lists with explicit struct enumerators. The XML
 * writer fills up to four blocks, each switched on by its own entry in qn, while the DXF writer
 * always emits every point and ring. Each writer saves to fileName only when one of two counts
 * exceeds its threshold, and its boolean result shows which path was taken.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using netDxf;
using System.Xml;
using System.IO.Compression;
using netDxf.Collections;
using netDxf.Entities;

namespace a
{
    partial class MethodStack : Form
    {
        /// <summary>
        /// Builds the XML output in a fixed order: document and namespace setup, a folder filled by
        /// blocks one and two, two further sections filled by blocks three and four, then the save
        /// decision. Each block's own flag in qn decides whether it adds anything. The folder and
        /// section nodes are still created and passed to ResourceCollection when their blocks are
        /// skipped. Returns one of two looked-up constants, depending on whether the document was
        /// written.
        /// </summary>
        private bool BatchBuildPackage(List<BuilderStream> contours, List<LineLoader> points, string fileName)
        {
            // The document is created and then filled from RegistryList's result. Later steps,
            // such as reading the document element through OptionsLoader, rely on this running
            // first.
            XmlDocument document = WindowSite.BatchBuildPackage();
            MethodHelper.BatchBuildPackage(document, RegistryList.BatchBuildPackage());

            // The namespace manager is built from a value taken from the document, then gets a
            // prefix registered against a value read from the document element. Every
            // StoreCollection call below receives this manager, so this setup must come before
            // them.
            XmlNamespaceManager namespaces = ConnectionEditor.BatchBuildPackage(DockingPaneResolver.BatchBuildPackage(document));
            ReferenceDesigner.BatchBuildPackage(namespaces, ServerFactory.BatchBuildPackage(26072), PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(document)));

            // root is the document element, and folder is the node obtained under it. Points
            // (block one) and ring anchors (block two) become placemarks handled against folder.
            XmlNode root = OptionsLoader.BatchBuildPackage(document);
            XmlNode folder = StoreCollection.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(26075), namespaces);

            // Block one turns vertices and points into placemarks under folder. Its first pass
            // feeds vertices into the points list, so both the second pass and the final count see
            // points as that pass left it.
            if (qn[TemplateStack.BatchBuildPackage(19156)])
            {
                // List<T>.Enumerator is a struct, so it is passed by ref to the helpers that
                // advance and read it; a by-value copy would advance the copy and leave this local
                // where it started. Each enumerator is disposed in finally, also when a helper
                // throws.
                List<BuilderStream>.Enumerator contourEnumerator = NetworkInvoker.BatchBuildPackage(contours);
                try
                {
                    while (MemoryDesigner.BatchBuildPackage(ref contourEnumerator))
                    {
                        BuilderStream contour = AddinTable.BatchBuildPackage(ref contourEnumerator);
                        List<DatabaseLayout>.Enumerator ringEnumerator = DomainManager.BatchBuildPackage(contour.zy);
                        try
                        {
                            while (PaneResolver.BatchBuildPackage(ref ringEnumerator))
                            {
                                DatabaseLayout ring = AssemblyService.BatchBuildPackage(ref ringEnumerator);
                                List<LineLoader>.Enumerator vertexEnumerator = PartitionToken.BatchBuildPackage(ring.dataInitialized);
                                try
                                {
                                    while (AssemblyTable.BatchBuildPackage(ref vertexEnumerator))
                                    {
                                        LineLoader vertex = BitmapToken.BatchBuildPackage(ref vertexEnumerator);
                                        // Every vertex of every ring is handed, together with the
                                        // caller's points list, to ConnectionAttribute.
                                        ConnectionAttribute.BatchBuildPackage(points, vertex);
                                    }
                                }
                                finally
                                {
                                    vertexEnumerator.Dispose();
                                }
                            }
                        }
                        finally
                        {
                            ringEnumerator.Dispose();
                        }
                    }
                }
                finally
                {
                    contourEnumerator.Dispose();
                }

                // Second pass: one placemark for each entry in points, walked as the first pass
                // left the list.
                List<LineLoader>.Enumerator pointEnumerator = PartitionToken.BatchBuildPackage(points);
                try
                {
                    while (AssemblyTable.BatchBuildPackage(ref pointEnumerator))
                    {
                        LineLoader point = BitmapToken.BatchBuildPackage(ref pointEnumerator);
                        // Each placemark gets two attributes, built from the point's
                        // dataInitialized and filterHeader, in that order. Each value goes through
                        // FormDesigner with its own looked-up constant, then CommandEventArgs,
                        // then MenuAttribute with the same two fixed strings, before QueueInvoker
                        // sets it. The same attribute keys and value chain recur in every block
                        // below.
                        XmlNode placemark = FunctionEventArgs.BatchBuildPackage(folder);
                        System.Xml.XmlAttribute firstAttribute = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(placemark), ServerFactory.BatchBuildPackage(26090));
                        double firstValue = FormDesigner.BatchBuildPackage(point.dataInitialized, TemplateStack.BatchBuildPackage(19160));
                        QueueInvoker.BatchBuildPackage(firstAttribute, MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref firstValue), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                        System.Xml.XmlAttribute secondAttribute = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(placemark), ServerFactory.BatchBuildPackage(26097));
                        double secondValue = FormDesigner.BatchBuildPackage(point.filterHeader, TemplateStack.BatchBuildPackage(19164));
                        QueueInvoker.BatchBuildPackage(secondAttribute, MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref secondValue), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                        XmlNode child = StoreCollection.BatchBuildPackage(placemark, ServerFactory.BatchBuildPackage(26104), namespaces);
                        // This value comes only from looked-up constants, so every placemark gets
                        // the same one regardless of the point.
                        double height = FormDesigner.BatchBuildPackage(TemplateStack.acj(19168), TemplateStack.BatchBuildPackage(19176));
                        StubSerializer.BatchBuildPackage(child, CommandEventArgs.BatchBuildPackage(ref height));
                        // The child made with this key carries text: here the point's zq, and in
                        // the other blocks either the contour's zv or the vertex's zq.
                        child = StoreCollection.BatchBuildPackage(placemark, ServerFactory.BatchBuildPackage(26119), namespaces);
                        StubSerializer.BatchBuildPackage(child, point.zq);
                        // The placemark is handed to ActivityLoader with root and folder only
                        // after its attributes and children are set.
                        ActivityLoader.BatchBuildPackage(root, placemark, folder);
                    }
                }
                finally
                {
                    pointEnumerator.Dispose();
                }
            }

            // Block two writes one placemark per ring rather than per vertex. It reads contours
            // directly, so it does not depend on block one having run.
            if (qn[TemplateStack.BatchBuildPackage(19180)])
            {
                List<BuilderStream>.Enumerator contourEnumerator = NetworkInvoker.BatchBuildPackage(contours);
                try
                {
                    while (MemoryDesigner.BatchBuildPackage(ref contourEnumerator))
                    {
                        BuilderStream contour = AddinTable.BatchBuildPackage(ref contourEnumerator);
                        List<DatabaseLayout>.Enumerator ringEnumerator = DomainManager.BatchBuildPackage(contour.zy);
                        try
                        {
                            while (PaneResolver.BatchBuildPackage(ref ringEnumerator))
                            {
                                DatabaseLayout ring = AssemblyService.BatchBuildPackage(ref ringEnumerator);
                                // The placemark's position comes from the single LineLoader that
                                // BitmapAttribute.DetachTemplate returns for the ring's vertex
                                // list. Its label is the owning contour's zv, so all rings of one
                                // contour share a label.
                                LineLoader anchor = BitmapAttribute.DetachTemplate(ring.dataInitialized);
                                XmlNode placemark = FunctionEventArgs.BatchBuildPackage(folder);
                                System.Xml.XmlAttribute firstAttribute = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(placemark), ServerFactory.BatchBuildPackage(26090));
                                double firstValue = FormDesigner.BatchBuildPackage(anchor.dataInitialized, TemplateStack.BatchBuildPackage(19184));
                                QueueInvoker.BatchBuildPackage(firstAttribute, MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref firstValue), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                                System.Xml.XmlAttribute secondAttribute = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(placemark), ServerFactory.BatchBuildPackage(26097));
                                double secondValue = FormDesigner.BatchBuildPackage(anchor.filterHeader, TemplateStack.BatchBuildPackage(19188));
                                QueueInvoker.BatchBuildPackage(secondAttribute, MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref secondValue), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                                XmlNode child = StoreCollection.BatchBuildPackage(placemark, ServerFactory.BatchBuildPackage(26104), namespaces);
                                double height = FormDesigner.BatchBuildPackage(TemplateStack.acj(19192), TemplateStack.BatchBuildPackage(19200));
                                StubSerializer.BatchBuildPackage(child, CommandEventArgs.BatchBuildPackage(ref height));
                                child = StoreCollection.BatchBuildPackage(placemark, ServerFactory.BatchBuildPackage(26119), namespaces);
                                StubSerializer.BatchBuildPackage(child, contour.zv);
                                ActivityLoader.BatchBuildPackage(root, placemark, folder);
                            }
                        }
                        finally
                        {
                            ringEnumerator.Dispose();
                        }
                    }
                }
                finally
                {
                    contourEnumerator.Dispose();
                }
            }

            // folder goes to ResourceCollection with root once both folder blocks are done,
            // whether or not either block ran.
            ResourceCollection.BatchBuildPackage(root, folder);
            // A new section node is obtained from root. Blocks three and four each add one group
            // per ring to their section.
            XmlNode section = StoreCollection.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(26136), namespaces);

            // Block three: for each ring, a group under section with the contour's zv as caption,
            // plus a container holding one item per vertex. Items carry the same attributes and
            // children as placemarks, but they go to ToolboxLoader with the group instead of to
            // ActivityLoader.
            if (qn[TemplateStack.BatchBuildPackage(19204)])
            {
                List<BuilderStream>.Enumerator contourEnumerator = NetworkInvoker.BatchBuildPackage(contours);
                try
                {
                    while (MemoryDesigner.BatchBuildPackage(ref contourEnumerator))
                    {
                        BuilderStream contour = AddinTable.BatchBuildPackage(ref contourEnumerator);
                        List<DatabaseLayout>.Enumerator ringEnumerator = DomainManager.BatchBuildPackage(contour.zy);
                        try
                        {
                            while (PaneResolver.BatchBuildPackage(ref ringEnumerator))
                            {
                                DatabaseLayout ring = AssemblyService.BatchBuildPackage(ref ringEnumerator);
                                XmlNode group = FunctionEventArgs.BatchBuildPackage(section);
                                XmlNode caption = StoreCollection.BatchBuildPackage(group, ServerFactory.BatchBuildPackage(26119), namespaces);
                                StubSerializer.BatchBuildPackage(caption, contour.zv);
                                XmlNode container = StoreCollection.BatchBuildPackage(group, ServerFactory.BatchBuildPackage(26151), namespaces);
                                List<LineLoader>.Enumerator vertexEnumerator = PartitionToken.BatchBuildPackage(ring.dataInitialized);
                                try
                                {
                                    while (AssemblyTable.BatchBuildPackage(ref vertexEnumerator))
                                    {
                                        LineLoader vertex = BitmapToken.BatchBuildPackage(ref vertexEnumerator);
                                        XmlNode item = FunctionEventArgs.BatchBuildPackage(container);
                                        System.Xml.XmlAttribute firstAttribute = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item), ServerFactory.BatchBuildPackage(26090));
                                        double firstValue = FormDesigner.BatchBuildPackage(vertex.dataInitialized, TemplateStack.BatchBuildPackage(19208));
                                        QueueInvoker.BatchBuildPackage(firstAttribute, MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref firstValue), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                                        System.Xml.XmlAttribute secondAttribute = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item), ServerFactory.BatchBuildPackage(26097));
                                        double secondValue = FormDesigner.BatchBuildPackage(vertex.filterHeader, TemplateStack.BatchBuildPackage(19212));
                                        QueueInvoker.BatchBuildPackage(secondAttribute, MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref secondValue), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                                        XmlNode child = StoreCollection.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(26104), namespaces);
                                        double height = FormDesigner.BatchBuildPackage(TemplateStack.acj(19216), TemplateStack.BatchBuildPackage(19224));
                                        StubSerializer.BatchBuildPackage(child, CommandEventArgs.BatchBuildPackage(ref height));
                                        child = StoreCollection.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(26119), namespaces);
                                        StubSerializer.BatchBuildPackage(child, vertex.zq);
                                        // Each item goes to ToolboxLoader with group, the node
                                        // that also owns container.
                                        ToolboxLoader.BatchBuildPackage(group, item);
                                    }
                                }
                                finally
                                {
                                    vertexEnumerator.Dispose();
                                }

                                // container is handed to ResourceCollection with its group after
                                // the vertex loop, and then the group goes to ActivityLoader with
                                // root and section. A ring with no vertices still yields a
                                // captioned group with an empty container.
                                ResourceCollection.BatchBuildPackage(group, container);
                                ActivityLoader.BatchBuildPackage(root, group, section);
                            }
                        }
                        finally
                        {
                            ringEnumerator.Dispose();
                        }
                    }
                }
                finally
                {
                    contourEnumerator.Dispose();
                }
            }

            // section is passed to ResourceCollection with root even when block three was skipped.
            // The variable is then reused for the next section, so the earlier node is no longer
            // reachable through it.
            ResourceCollection.BatchBuildPackage(root, section);
            section = StoreCollection.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(26170), namespaces);

            // Block four works like block three, but each group nests a geometry node with the
            // item container inside it. Items therefore go to ToolboxLoader with geometry, and the
            // container is finished against geometry rather than the group.
            if (qn[TemplateStack.BatchBuildPackage(19228)])
            {
                List<BuilderStream>.Enumerator contourEnumerator = NetworkInvoker.BatchBuildPackage(contours);
                try
                {
                    while (MemoryDesigner.BatchBuildPackage(ref contourEnumerator))
                    {
                        BuilderStream contour = AddinTable.BatchBuildPackage(ref contourEnumerator);
                        List<DatabaseLayout>.Enumerator ringEnumerator = DomainManager.BatchBuildPackage(contour.zy);
                        try
                        {
                            while (PaneResolver.BatchBuildPackage(ref ringEnumerator))
                            {
                                DatabaseLayout ring = AssemblyService.BatchBuildPackage(ref ringEnumerator);
                                XmlNode group = FunctionEventArgs.BatchBuildPackage(section);
                                XmlNode caption = StoreCollection.BatchBuildPackage(group, ServerFactory.BatchBuildPackage(26119), namespaces);
                                StubSerializer.BatchBuildPackage(caption, contour.zv);
                                // geometry sits between group and container. Any change to this
                                // nesting must keep the ToolboxLoader and ResourceCollection calls
                                // below pointing at geometry.
                                XmlNode geometry = StoreCollection.BatchBuildPackage(group, ServerFactory.BatchBuildPackage(26185), namespaces);
                                XmlNode container = StoreCollection.BatchBuildPackage(geometry, ServerFactory.BatchBuildPackage(26206), namespaces);
                                List<LineLoader>.Enumerator vertexEnumerator = PartitionToken.BatchBuildPackage(ring.dataInitialized);
                                try
                                {
                                    while (AssemblyTable.BatchBuildPackage(ref vertexEnumerator))
                                    {
                                        LineLoader vertex = BitmapToken.BatchBuildPackage(ref vertexEnumerator);
                                        XmlNode item = FunctionEventArgs.BatchBuildPackage(container);
                                        System.Xml.XmlAttribute firstAttribute = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item), ServerFactory.BatchBuildPackage(26090));
                                        double firstValue = FormDesigner.BatchBuildPackage(vertex.dataInitialized, TemplateStack.BatchBuildPackage(19232));
                                        QueueInvoker.BatchBuildPackage(firstAttribute, MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref firstValue), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                                        System.Xml.XmlAttribute secondAttribute = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item), ServerFactory.BatchBuildPackage(26097));
                                        double secondValue = FormDesigner.BatchBuildPackage(vertex.filterHeader, TemplateStack.BatchBuildPackage(19236));
                                        QueueInvoker.BatchBuildPackage(secondAttribute, MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref secondValue), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                                        XmlNode child = StoreCollection.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(26104), namespaces);
                                        double height = FormDesigner.BatchBuildPackage(TemplateStack.acj(19240), TemplateStack.BatchBuildPackage(19248));
                                        StubSerializer.BatchBuildPackage(child, CommandEventArgs.BatchBuildPackage(ref height));
                                        child = StoreCollection.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(26119), namespaces);
                                        StubSerializer.BatchBuildPackage(child, vertex.zq);
                                        ToolboxLoader.BatchBuildPackage(geometry, item);
                                    }
                                }
                                finally
                                {
                                    vertexEnumerator.Dispose();
                                }

                                ResourceCollection.BatchBuildPackage(geometry, container);
                                ActivityLoader.BatchBuildPackage(root, group, section);
                            }
                        }
                        finally
                        {
                            ringEnumerator.Dispose();
                        }
                    }
                }
                finally
                {
                    contourEnumerator.Dispose();
                }
            }

            // The second section is finished the same way as the first, also when its block was
            // skipped.
            ResourceCollection.BatchBuildPackage(root, section);

            // The document is saved only when points or contours exceeds its own looked-up
            // threshold. points is counted as block one left it. Example: if both counts equal
            // their thresholds, nothing is written and the second constant is returned.
            if (PathDesigner.BatchBuildPackage(points) > TemplateStack.BatchBuildPackage(19252) || QueueQueue.BatchBuildPackage(contours) > TemplateStack.BatchBuildPackage(19256))
            {
                // SolutionDictionary writes the finished document to fileName. Nothing here
                // catches a failure, so any exception it throws leaves this method.
                SolutionDictionary.BatchBuildPackage(document, fileName);
                return TemplateStack.BatchBuildPackage(19260) != 0;
            }
            // Reached without writing any file; the XML tree built above is dropped.
            return TemplateStack.BatchBuildPackage(19264) != 0;
        }

        /// <summary>
        /// Writes the same contours and points as DXF: first one entity per point, then one
        /// polyline per ring, all added to a new DxfDocument. Unlike the XML writer, it has no qn
        /// switches and makes no calls that receive points for changing. The save check and return
        /// values follow the same pattern, with their own looked-up thresholds and constants.
        /// </summary>
        private bool FindAssistant(List<BuilderStream> contours, List<LineLoader> points, string fileName)
        {
            // Entities are added to document through ClientStack, and nothing is written until
            // every point and ring has been added.
            DxfDocument document = NetworkType.BatchBuildPackage();

            List<LineLoader>.Enumerator pointEnumerator = PartitionToken.BatchBuildPackage(points);
            try
            {
                while (AssemblyTable.BatchBuildPackage(ref pointEnumerator))
                {
                    LineLoader point = BitmapToken.BatchBuildPackage(ref pointEnumerator);
                    // A point is drawn as a plain point entity, with no text, when ViewInfo
                    // matches its zq against either an empty string or a fixed ServerFactory
                    // string. Every other point becomes an MText showing zq.
                    if (ViewInfo.BatchBuildPackage(point.zq, "") || ViewInfo.BatchBuildPackage(point.zq, ServerFactory.BatchBuildPackage(10906)))
                    {
                        // Position arguments are passed in the same order as the MText vector
                        // below, with a fixed constant as the third value.
                        netDxf.Entities.Point marker = MethodType.BatchBuildPackage(point.filterHeader, point.dataInitialized, TemplateStack.acj(19268));
                        ClientStack.BatchBuildPackage(document, marker);
                    }
                    else
                    {
                        // The vector uses filterHeader as X and dataInitialized as Y. This is the
                        // reverse of the order the XML writer uses for its first and second
                        // attributes. The two further arguments are fixed looked-up constants.
                        MText label = NodeType.BatchBuildPackage(point.zq, new netDxf.Vector3(point.filterHeader, point.dataInitialized, TemplateStack.acj(19276)), TemplateStack.acj(19284), TemplateStack.acj(19292));
                        // The attachment point is a looked-up integer cast to the netDxf enum. The
                        // enum member it selects decides how the text sits relative to its
                        // position.
                        LineType.BatchBuildPackage(label, (netDxf.Entities.MTextAttachmentPoint)TemplateStack.BatchBuildPackage(19300));
                        ClientStack.BatchBuildPackage(document, label);
                    }
                }
            }
            finally
            {
                pointEnumerator.Dispose();
            }

            List<BuilderStream>.Enumerator contourEnumerator = NetworkInvoker.BatchBuildPackage(contours);
            try
            {
                while (MemoryDesigner.BatchBuildPackage(ref contourEnumerator))
                {
                    BuilderStream contour = AddinTable.BatchBuildPackage(ref contourEnumerator);
                    List<DatabaseLayout>.Enumerator ringEnumerator = DomainManager.BatchBuildPackage(contour.zy);
                    try
                    {
                        while (PaneResolver.BatchBuildPackage(ref ringEnumerator))
                        {
                            DatabaseLayout ring = AssemblyService.BatchBuildPackage(ref ringEnumerator);
                            // Each ring gets its own new polyline, and vertices are appended in
                            // list order, so the ring's order defines the drawn path. The polyline
                            // is added to the document only after all its vertices.
                            LwPolyline polyline = PcitureStream.BatchBuildPackage();

                            List<LineLoader>.Enumerator vertexEnumerator = PartitionToken.BatchBuildPackage(ring.dataInitialized);
                            try
                            {
                                while (AssemblyTable.BatchBuildPackage(ref vertexEnumerator))
                                {
                                    LineLoader vertex = BitmapToken.BatchBuildPackage(ref vertexEnumerator);
                                    // Each vertex uses the same X, Y order as the points above,
                                    // plus one fixed constant as its third argument.
                                    netDxf.Entities.LwPolylineVertex polylineVertex = PartitionSite.BatchBuildPackage(vertex.filterHeader, vertex.dataInitialized, TemplateStack.acj(19304));
                                    FileScope.BatchBuildPackage(Template.BatchBuildPackage(polyline), polylineVertex);
                                }
                            }
                            finally
                            {
                                vertexEnumerator.Dispose();
                            }

                            ClientStack.BatchBuildPackage(document, polyline);
                        }
                    }
                    finally
                    {
                        ringEnumerator.Dispose();
                    }
                }
            }
            finally
            {
                contourEnumerator.Dispose();
            }

            // Same save rule as the XML writer: no file is written unless points or contours
            // exceeds its own threshold.
            if (PathDesigner.BatchBuildPackage(points) > TemplateStack.BatchBuildPackage(19312) || QueueQueue.BatchBuildPackage(contours) > TemplateStack.BatchBuildPackage(19316))
            {
                // The third argument is a looked-up constant turned into a bool, so the save mode
                // is fixed and not chosen by the caller.
                DialogSite.BatchBuildPackage(document, fileName, TemplateStack.BatchBuildPackage(19320) != 0);
                return TemplateStack.BatchBuildPackage(19324) != 0;
            }
            // Returned when nothing was saved; the built DxfDocument is dropped.
            return TemplateStack.BatchBuildPackage(19328) != 0;
        }
    }
}
