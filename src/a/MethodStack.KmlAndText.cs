/*
 * Reads polyline contours from an XML document or from a delimited text file into lists of
 * BuilderStream blocks. Each block holds DatabaseLayout contours made of LineLoader points, and
 * those lists are written back out as delimited text or as JSON. A separate path rewrites a
 * delimited coordinate file line by line: it converts each coordinate pair between NetworkDesigner
 * and DockingPaneScope settings and can pass the result through the static transform method with
 * qy. Column positions for a text file come from the rg lookup when rg holds that path, and from
 * defaults otherwise, so the reader and the rewriter depend on rg being filled beforehand. The XML
 * reader sets some contours aside as named loose nodes, then copies their names onto nearby
 * contour points found by the tolerance search.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Web;
using System.Web.Script.Serialization;
using System.Text.RegularExpressions;
using netDxf;
using netDxf.Entities;
using netDxf.Tables;

namespace a
{
    internal partial class MethodStack : Form
    {
        private List<BuilderStream> FindAssistant(XmlDocument document, ref List<LineLoader> looseNodes)
        {
            // Runs a preparatory check and update on the document. Any exception here is
            // swallowed, so parsing below still goes ahead on the document as it stands.
            try
            {
                if (OptionsLoader.BatchBuildPackage(document) != null)
                {
                    if (StubInvoker.BatchBuildPackage(PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(document)), ""))
                    {
                        MethodHelper.BatchBuildPackage(document, MenuAttribute.BatchBuildPackage(MenuItemService.BatchBuildPackage(document), PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(document)), ""));
                    }
                }
            }
            catch { }

            // With no root node there is nothing to parse: an empty list is returned and
            // looseNodes is left as the caller passed it, since it is only replaced further down.
            if (OptionsLoader.BatchBuildPackage(document) == null) return TreeNodeAttribute.BatchBuildPackage();

            List<BuilderStream> blocks = TreeNodeAttribute.BatchBuildPackage(); // новый лист
            // looseNodes is replaced rather than cleared, so the caller's earlier list object is
            // not touched; the caller sees the new list through the ref parameter.
            looseNodes = FunctionService.BatchBuildPackage();
            XmlNode root = OptionsLoader.BatchBuildPackage(document);
            XmlNodeList blockNodes = NetworkOptions.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(25887)); // ищем блоки 

            foreach (XmlNode blockNode in blockNodes)
            {
                XmlNode nameNode = null;

                nameNode = NetworkEventArgs.BatchBuildPackage(blockNode, ServerFactory.BatchBuildPackage(25750));
                // A block without a name node keeps the empty name, and that empty name is what
                // gets stamped on any loose node it produces.
                string blockName = "";
                if (nameNode != null)
                {
                    blockName = FileSerializer.BatchBuildPackage(nameNode);
                }

                XmlNodeList contourNodes = NetworkOptions.BatchBuildPackage(blockNode, ServerFactory.BatchBuildPackage(25912));
                List<DatabaseLayout> contours = ClientResolver.BatchBuildPackage();
                foreach (XmlNode contourNode in contourNodes)
                {
                    List<LineLoader> nodes;
                    nodes = aee(contourNode);
                    // A contour whose point count equals this TemplateStack value is not kept as
                    // geometry unless DeviceToken matches the block name against the ServerFactory
                    // string. Otherwise the point at the TemplateStack index takes the block name
                    // in zq and goes to looseNodes, and the contour is skipped.
                    if (PathDesigner.BatchBuildPackage(nodes) == TemplateStack.BatchBuildPackage(18896))
                    {
                        if (!DeviceToken.BatchBuildPackage(blockName, ServerFactory.BatchBuildPackage(25774)))
                        {
                            DiskHelper.BatchBuildPackage(nodes, TemplateStack.BatchBuildPackage(18900)).zq = blockName;
                            ConnectionAttribute.BatchBuildPackage(looseNodes, DiskHelper.BatchBuildPackage(nodes, TemplateStack.BatchBuildPackage(18904)));
                            continue;
                        }
                    }
                    // Other contours are kept only when their count exceeds the threshold; the
                    // rest are dropped without notice.
                    if (PathDesigner.BatchBuildPackage(nodes) > TemplateStack.BatchBuildPackage(18908))
                    {
                        DatabaseLayout contour = new DatabaseLayout();
                        contour.dataInitialized = nodes;

                        PcitureAttribute.BatchBuildPackage(contours, contour);
                    }
                }
                // A block is created only when its kept contour count passes the threshold. A
                // named block whose contours all became loose nodes or were dropped can therefore
                // vanish from the result.
                if (ControlHelper.BatchBuildPackage(contours) > TemplateStack.BatchBuildPackage(18912))
                {
                    BuilderStream block = new BuilderStream();
                    block.zv = blockName;
                    block.zy = contours;

                    DiskCollection.BatchBuildPackage(blocks, block);
                }
            }
            // This second pass runs after every block is read, so loose nodes from later blocks
            // can still name points in earlier ones. Each lookup scans looseNodes linearly, so
            // cost grows with points times loose nodes.
            foreach (BuilderStream block in blocks)
            {
                foreach (DatabaseLayout contour in block.zy)
                {
                    foreach (LineLoader node in contour.dataInitialized)
                    {
                        int index = BatchBuildPackage(node, looseNodes);
                        if (index != TemplateStack.BatchBuildPackage(18916))
                        {
                            // Only the name is copied; coordinates keep their own values. When
                            // several loose nodes lie within tolerance, the first in list order
                            // wins.
                            node.zq = DiskHelper.BatchBuildPackage(looseNodes, index).zq;
                        }
                    }

                }
            }
            return blocks;
        }



        /// <summary>
        /// Finds the first candidate near point by checking each axis on its own: VectorToken is
        /// applied to the dataInitialized difference and to the filterHeader difference, and each
        /// result must fall below the tolerance. Returns that index, or the TemplateStack sentinel
        /// that FindAssistant compares against.
        /// </summary>
        private static int BatchBuildPackage(LineLoader point, List<LineLoader> candidates)
        {
            double tolerance = TemplateStack.acj(18920);

            for (int index = TemplateStack.BatchBuildPackage(18928); index < PathDesigner.BatchBuildPackage(candidates); index += TemplateStack.BatchBuildPackage(18932))
            {
                LineLoader candidate = DiskHelper.BatchBuildPackage(candidates, index);
                if (VectorToken.BatchBuildPackage(candidate.dataInitialized - point.dataInitialized) < tolerance)
                {
                    if (VectorToken.BatchBuildPackage(candidate.filterHeader - point.filterHeader) < tolerance)
                    {
                        return index;
                    }
                }
            }
            // No match: the sentinel tells FindAssistant to leave the point's name as it is.
            return TemplateStack.BatchBuildPackage(18936);
        }

        /// <summary>
        /// Reads a delimited text file into blocks, one contour per block with no block name set. A
        /// run of consecutive lines that parse as two numbers forms one contour, and the first line
        /// that does not closes it. system decides which parsed column lands on which axis.
        /// </summary>
        private List<BuilderStream> BatchBuildPackage(string path, ref List<LineLoader> looseNodes, NetworkDesigner system)
        {
            List<BuilderStream> blocks = TreeNodeAttribute.BatchBuildPackage();

            Encoding encoding = StubFactory.BatchBuildPackage(path);
            // These defaults apply when rg has no entry for this path; the fixed field positions
            // further down are then used instead of the column indexes.
            bool useColumns = TemplateStack.BatchBuildPackage(18940) != 0;
            int secondColumn = TemplateStack.BatchBuildPackage(18944), firstColumn = TemplateStack.BatchBuildPackage(18948), nameColumn = TemplateStack.BatchBuildPackage(18952);

            if (Memory.BatchBuildPackage(rg, path))
            {
                useColumns = TemplateStack.BatchBuildPackage(18956) != 0;

                // The stored value must be a Dictionary<string,int>; the cast throws for any other
                // type. The three ServerFactory keys select the coordinate and name columns.
                Dictionary<string, int> columns = (Dictionary<string, int>)MenuSet.BatchBuildPackage(rg, path);

                secondColumn = MethodDesigner.BatchBuildPackage(columns, ServerFactory.BatchBuildPackage(21115));
                firstColumn = MethodDesigner.BatchBuildPackage(columns, ServerFactory.BatchBuildPackage(21118));
                nameColumn = MethodDesigner.BatchBuildPackage(columns, ServerFactory.BatchBuildPackage(8937));
            }

            // The encoding comes from StubFactory for this same path before the reader opens it.
            StreamReader reader = PackageOptions.BatchBuildPackage(path, encoding); // Формат исходного текстового файла

            try
            {
                string line;
                BuilderStream block = null;
                DatabaseLayout contour = null;
                // inContour marks that a contour object is open and collecting points.
                // contourEnded asks the check at the bottom of the loop to close it.
                bool inContour = TemplateStack.BatchBuildPackage(18960) != 0;
                bool contourEnded = TemplateStack.BatchBuildPackage(18964) != 0;

                Regex pattern = GroupFactory.BatchBuildPackage(ServerFactory.BatchBuildPackage(23896), (RegexOptions)TemplateStack.BatchBuildPackage(18968));

                while ((line = IconDictionary.BatchBuildPackage(reader)) != null) // Чтение файлов построчно
                {

                    string text = line;
                    string[] parts;
                    // Each line is split on the single ServerFactory separator string, using split
                    // options taken from TemplateStack.
                    string[] separators = new string[TemplateStack.BatchBuildPackage(18972)];
                    separators[TemplateStack.BatchBuildPackage(18976)] = ServerFactory.BatchBuildPackage(2820);
                    parts = EditorList.BatchBuildPackage(text, separators, (StringSplitOptions)TemplateStack.BatchBuildPackage(18980));
                    // Lines with too few fields, or fewer than a configured column index needs, end
                    // the current contour instead of failing.
                    if (parts.Length >= TemplateStack.BatchBuildPackage(18984) && parts.Length > Math.Max(firstColumn, Math.Max(secondColumn, nameColumn)))
                    {
                        StoreAttribute first = null, second = null;
                        if (useColumns)
                        {
                            first = new StoreAttribute(parts[firstColumn]);
                            second = new StoreAttribute(parts[secondColumn]);
                        }
                        else
                        {
                            first = new StoreAttribute(parts[TemplateStack.BatchBuildPackage(18988)]);
                            second = new StoreAttribute(parts[TemplateStack.BatchBuildPackage(18992)]);
                        }
                        // Both fields must parse (xn set) for the line to count as a point. A
                        // header or text line fails here and ends any open contour.
                        if (first.xn && second.xn)
                        {
                            if (!inContour)
                            {
                                // A new contour starts only at the first point after a gap, so
                                // consecutive point lines accumulate into the same one.
                                contour = new DatabaseLayout();
                            }
                            inContour = TemplateStack.BatchBuildPackage(18996) != 0;

                            double x = TemplateStack.acj(19000), y = TemplateStack.acj(19008);
                            string name = "";
                            // With no ds on system, the first column is read as y and the second
                            // as x; with ds set, they map directly. Example: a first-column value
                            // a and a second-column value b give x=b, y=a without ds, and x=a, y=b
                            // with it.
                            if (system.ds == null)
                            {
                                y = first.BatchBuildPackage();
                                x = second.BatchBuildPackage();
                            }
                            else
                            {
                                x = first.BatchBuildPackage();
                                y = second.BatchBuildPackage();
                            }
                            if (useColumns)
                            {
                                name = parts[nameColumn];
                            }
                            else
                            {
                                name = parts[TemplateStack.BatchBuildPackage(19016)];
                            }
                            // container is set from a TemplateStack constant, not from the file.
                            LineLoader point = new LineLoader {zq = name, dataInitialized = x, filterHeader = y, container = TemplateStack.acj(19020)};
                            ConnectionAttribute.BatchBuildPackage(contour.dataInitialized, point);
                        }
                        else
                        {
                            if (inContour)
                            {
                                contourEnded = TemplateStack.BatchBuildPackage(19028) != 0;
                            }
                        }
                    }
                    else
                    {
                        if (inContour)
                        {
                            contourEnded = TemplateStack.BatchBuildPackage(19032) != 0;
                        }
                    }

                    // Closing happens in the same iteration that set contourEnded, so a contour
                    // never spans a non-point line. Each closed contour gets its own new block,
                    // whatever its point count.
                    if (inContour)
                    {
                        if (contourEnded)
                        {
                            contourEnded = TemplateStack.BatchBuildPackage(19036) != 0;
                            inContour = TemplateStack.BatchBuildPackage(19040) != 0;
                            block = new BuilderStream();
                            PcitureAttribute.BatchBuildPackage(block.zy, contour);
                            DiskCollection.BatchBuildPackage(blocks, block);
                            block = null;
                            contour = null;
                        }
                    }
                }
                // A contour still open at end of file is kept only if its point count passes the
                // threshold, unlike contours closed mid-file.
                if (contour != null)
                {
                    if (PathDesigner.BatchBuildPackage(contour.dataInitialized) > TemplateStack.BatchBuildPackage(19044))
                    {
                        block = new BuilderStream();
                        PcitureAttribute.BatchBuildPackage(block.zy, contour);
                        DiskCollection.BatchBuildPackage(blocks, block);
                        block = null;
                        contour = null;
                    }
                }
            }
            finally
            {
                // Runs on the way out even when parsing throws, so the file handle is released.
                if (reader != null) DiskOptions.BatchBuildPackage(reader);
            }
            return blocks;
        }

        /// <summary>
        /// Copies sourcePath to targetPath line by line, rewriting the two coordinate fields of
        /// each line that holds them. Every line, changed or not, is passed to the writer once, so
        /// line count and surrounding text carry over.
        /// </summary>
        private void BatchBuildPackage(string sourcePath, string targetPath, NetworkDesigner systemFrom, NetworkDesigner systemTo, DockingPaneScope zoneFrom, DockingPaneScope zoneTo, bool applyTransform)
        {
            new LineLoader();

            string line;
            // These default field positions are overridden by the rg entry for sourcePath when one
            // is present.
            int firstColumn = TemplateStack.BatchBuildPackage(19048), secondColumn = TemplateStack.BatchBuildPackage(19052);

            if (Memory.BatchBuildPackage(rg, sourcePath))
            {
                Dictionary<string, int> columns = (Dictionary<string, int>)MenuSet.BatchBuildPackage(rg, sourcePath);
                secondColumn = MethodDesigner.BatchBuildPackage(columns, ServerFactory.BatchBuildPackage(21115));
                firstColumn = MethodDesigner.BatchBuildPackage(columns, ServerFactory.BatchBuildPackage(21118));
                int nameColumn = MethodDesigner.BatchBuildPackage(columns, ServerFactory.BatchBuildPackage(8937));
            }

            Encoding encoding = StubFactory.BatchBuildPackage(sourcePath);

            StreamReader reader = PackageOptions.BatchBuildPackage(sourcePath, encoding);
            try
            {

                // The writer opens targetPath with a TemplateStack flag and the encoding from
                // Page, which need not match the encoding read from the source.
                StreamWriter writer = FunctionLayout.BatchBuildPackage(targetPath, TemplateStack.BatchBuildPackage(19056) != 0, Page.BatchBuildPackage());
                try
                {
                    while ((line = IconDictionary.BatchBuildPackage(reader)) != null) // Чтение файлов построчно
                    {
                        Regex pattern = GroupFactory.BatchBuildPackage(ServerFactory.BatchBuildPackage(23896), (RegexOptions)TemplateStack.BatchBuildPackage(19060));
                        string text = line;
                        string[] parts;
                        string[] separators = new string[TemplateStack.BatchBuildPackage(19064)];
                        separators[TemplateStack.BatchBuildPackage(19068)] = ServerFactory.BatchBuildPackage(2820);
                        parts = EditorList.BatchBuildPackage(text, separators, (StringSplitOptions)TemplateStack.BatchBuildPackage(19072));
                        // The length check comes first and short-circuits, so both indexes are
                        // valid before either field is read. The OptionsList checks on each field
                        // then decide whether the line is a coordinate line at all.
                        if (parts.Length > Math.Max(firstColumn, secondColumn) && OptionsList.BatchBuildPackage(parts[secondColumn]))
                        {
                            if (OptionsList.BatchBuildPackage(parts[firstColumn]))
                            {
                                // OptionsList receives both raw field strings, a ServerFactory
                                // string and both systems and zones, and returns the point that is
                                // written back below.
                                LineLoader point = OptionsList.BatchBuildPackage(parts[firstColumn], parts[secondColumn], ServerFactory.BatchBuildPackage(10906), systemFrom, systemTo, zoneFrom, zoneTo);
                                if (applyTransform)
                                {
                                    // qy is handed to the static transform method further down,
                                    // and only when applyTransform is set.
                                    point = BatchBuildPackage(point, qy);
                                }
                                // Results go back crosswise: the rounded dataInitialized takes the
                                // place of the second column's text, and filterHeader that of the
                                // first. Each formatted number also passes through MenuAttribute
                                // with two ServerFactory strings before it is inserted.
                                double roundedFirst = FormDesigner.BatchBuildPackage(point.dataInitialized, TemplateStack.BatchBuildPackage(19076));
                                line = MenuAttribute.BatchBuildPackage(line, parts[secondColumn], MenuAttribute.BatchBuildPackage(MethodCollection.BatchBuildPackage(ref roundedFirst, ServerFactory.BatchBuildPackage(2282)), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                                double roundedSecond = FormDesigner.BatchBuildPackage(point.filterHeader, TemplateStack.BatchBuildPackage(19080));
                                line = MenuAttribute.BatchBuildPackage(line, parts[firstColumn], MenuAttribute.BatchBuildPackage(MethodCollection.BatchBuildPackage(ref roundedSecond, ServerFactory.BatchBuildPackage(2282)), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                            }
                        }
                        ViewScope.BatchBuildPackage(writer, line);
                    }
                }
                finally
                {
                    // The writer is closed before the outer finally closes the reader; both run
                    // even on error.
                    if (writer != null) DiskOptions.BatchBuildPackage(writer);
                }
            }
            finally
            {
                if (reader != null) DiskOptions.BatchBuildPackage(reader);
            }
        }

        /// <summary>
        /// Maps a point by swapping and scaling its axes (optionsHeader, variableLength), rotating
        /// by an angle derived from container, shifting by h and i, then swapping back with only zq
        /// carried over. Example: both scales 1, OptionsProvider returning 1 and BuilderContext 0,
        /// h=10, i=20. Point (3, 5) is swapped to (5, 3), shifted to (15, 23) and returned as (23,
        /// 15), so i ends up on dataInitialized.
        /// </summary>
        internal static LineLoader BatchBuildPackage(LineLoader point, XmlFile transform)
        {
            LineLoader result = new LineLoader(), scaled;
            double angle, cosAngle, sinAngle;
            LineLoader swapped = new LineLoader {dataInitialized = point.filterHeader*transform.optionsHeader, filterHeader = point.dataInitialized*transform.variableLength};
            scaled = swapped;
            // container becomes the angle argument by dividing and multiplying by two
            // TemplateStack values; OptionsProvider and BuilderContext are then applied to it.
            angle = (transform.container/TemplateStack.acj(19084)*TemplateStack.acj(19092));
            cosAngle = OptionsProvider.BatchBuildPackage(angle);
            sinAngle = BuilderContext.BatchBuildPackage(angle);
            result.dataInitialized = scaled.dataInitialized*cosAngle - scaled.filterHeader*sinAngle + transform.h;
            result.filterHeader = scaled.dataInitialized*sinAngle + scaled.filterHeader*cosAngle + transform.i;
            // The returned point is new: the input's container is not copied and the input itself
            // is not modified.
            LineLoader named = new LineLoader {zq = point.zq, dataInitialized = result.filterHeader, filterHeader = result.dataInitialized};
            result = named;
            return result;
        }

        /// <summary>
        /// Writes the blocks to path as delimited text: a header line, then one line per point with
        /// zq, dataInitialized and filterHeader joined by the ServerFactory separator, and a
        /// ServerFactory marker line after each contour. Block boundaries are not marked apart from
        /// their contours.
        /// </summary>
        private bool BatchBuildPackage(List<BuilderStream> blocks, string path)
        {
            StreamWriter writer = FunctionLayout.BatchBuildPackage(path, TemplateStack.BatchBuildPackage(19100) != 0, Page.BatchBuildPackage());
            try
            {
                string text = "", format = "";
                bool useStoreFormat = TemplateStack.BatchBuildPackage(19104) != 0;
                // qv picks the layout. When qv and its ds are both set, a different header and
                // number format are used and useStoreFormat comes from a TemplateStack value.
                // Otherwise the other header and format apply, and useStoreFormat keeps its
                // initial value.
                if (qv != null)
                {
                    if (qv.ds != null)
                    {
                        text = ServerFactory.BatchBuildPackage(25941);
                        format = ServerFactory.BatchBuildPackage(2282);
                        useStoreFormat = TemplateStack.BatchBuildPackage(19108) != 0;
                    }
                    else
                    {
                        format = ServerFactory.BatchBuildPackage(16617);
                        text = ServerFactory.BatchBuildPackage(25998);
                    }
                }
                else
                {
                    format = ServerFactory.BatchBuildPackage(16617);
                    text = ServerFactory.BatchBuildPackage(25998);
                }
                // The header is written even when blocks is empty.
                ViewScope.BatchBuildPackage(writer, text);

                if (useStoreFormat)
                {
                    foreach (BuilderStream block in blocks)
                    {
                        foreach (DatabaseLayout contour in block.zy)
                        {
                            foreach (LineLoader point in contour.dataInitialized)
                            {
                                text = FormConverter.BatchBuildPackage(point.zq, ServerFactory.BatchBuildPackage(2820));

                                // In this branch numbers are rendered by StoreAttribute using rj,
                                // rk and syncObjectEnabled, rather than by format.
                                StoreAttribute value = new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref point.dataInitialized));
                                text = ServerResolver.BatchBuildPackage(text, value.BatchBuildPackage(rj, rk, TemplateStack.BatchBuildPackage(19112) != 0, syncObjectEnabled), ServerFactory.BatchBuildPackage(2820));

                                value = new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref point.filterHeader));
                                text = FormConverter.BatchBuildPackage(text, value.BatchBuildPackage(rj, rk, TemplateStack.BatchBuildPackage(19116) != 0, syncObjectEnabled));

                                ViewScope.BatchBuildPackage(writer, text);
                            }
                            ViewScope.BatchBuildPackage(writer, ServerFactory.BatchBuildPackage(26067));
                        }

                    }
                }
                else
                {
                    foreach (BuilderStream block in blocks)
                    {
                        foreach (DatabaseLayout contour in block.zy)
                        {
                            foreach (LineLoader point in contour.dataInitialized)
                            {
                                text = FormConverter.BatchBuildPackage(point.zq, ServerFactory.BatchBuildPackage(2820));
                                // Here each number is formatted with format and then passed
                                // through MenuAttribute with the two ServerFactory strings, the
                                // same post-step the rewriter uses.
                                text = ServerResolver.BatchBuildPackage(text, MenuAttribute.BatchBuildPackage(MethodCollection.BatchBuildPackage(ref point.dataInitialized, format), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)), ServerFactory.BatchBuildPackage(2820));
                                text = FormConverter.BatchBuildPackage(text, MenuAttribute.BatchBuildPackage(MethodCollection.BatchBuildPackage(ref point.filterHeader, format), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
                                ViewScope.BatchBuildPackage(writer, text);
                            }
                            ViewScope.BatchBuildPackage(writer, ServerFactory.BatchBuildPackage(26067));
                        }

                    }
                }
            }
            finally
            {
                if (writer != null) DiskOptions.BatchBuildPackage(writer);
            }
            // The result depends on QueueQueue(blocks) against a threshold. When that check fails,
            // path is handed to TemplateProvider, after the writer has already been closed.
            if (QueueQueue.BatchBuildPackage(blocks) > TemplateStack.BatchBuildPackage(19120))
            {
                return TemplateStack.BatchBuildPackage(19124) != 0;
            }
            TemplateProvider.BatchBuildPackage(path);
            return TemplateStack.BatchBuildPackage(19128) != 0;
        }

        /// <summary>
        /// Writes the blocks to path as JSON: a root object whose ServerFactory key holds a list
        /// with one entry per contour, built from that contour's points. Blocks and names are
        /// flattened away, so neither zq nor zv appears. Any exception while building, serializing
        /// or writing is caught and turned into the failure result.
        /// </summary>
        private bool FindAssistant(List<BuilderStream> blocks, string path)
        {
            bool result;
            try
            {
                Dictionary<string, object> root = DomainInfo.BatchBuildPackage();

                List<object> contourList = Condition.BatchBuildPackage();
                foreach (BuilderStream block in blocks)
                {
                    foreach (DatabaseLayout contour in block.zy)
                    {
                        List<object> pointList = Condition.BatchBuildPackage();
                        foreach (LineLoader point in contour.dataInitialized)
                        {
                            // The array size and both slot indexes come from TemplateStack;
                            // dataInitialized and filterHeader fill two slots, in that order.
                            object[] coordinates = new object[TemplateStack.BatchBuildPackage(19132)];
                            coordinates[TemplateStack.BatchBuildPackage(19136)] = point.dataInitialized;
                            coordinates[TemplateStack.BatchBuildPackage(19140)] = point.filterHeader;
                            PaneHelper.BatchBuildPackage(pointList, coordinates);
                        }

                        PaneHelper.BatchBuildPackage(contourList, ActivatorLoader.BatchBuildPackage(pointList));
                    }

                }
                ToolboxToken.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(24819), contourList);
                JavaScriptSerializer serializer = PluginDesigner.BatchBuildPackage();
                // The serializer is configured through ViewInvoker with a TemplateStack value
                // before the root is serialized.
                ViewInvoker.BatchBuildPackage(serializer, TemplateStack.BatchBuildPackage(19144));
                string json = ControlContext.BatchBuildPackage(serializer, root);
                // The whole JSON string is written in one call with the Page encoding.
                BookmarkFactory.BatchBuildPackage(path, json, Page.BatchBuildPackage());
                result = TemplateStack.BatchBuildPackage(19148) != 0;
            }
            catch
            {
                result = TemplateStack.BatchBuildPackage(19152) != 0;
            }
            return result;
        }
    }
}
