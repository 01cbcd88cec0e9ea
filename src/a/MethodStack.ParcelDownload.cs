/*
 * Fetches JSON for a record string d and turns it into contour lists, counts, id pages and
 * assembled BuilderStream results for the MethodStack form. Every download goes through the
 * four-parameter BatchBuildPackage overload with the instance field tz passed by reference. The
 * count method gives the total that DetachTemplate splits into pages, and DetachTemplate calls the
 * id-page method repeatedly, threading a cursor string through a ref parameter. aej runs that
 * paging for two id lists, passes the lists to MemoryLayout, and renders the resulting contours
 * into a geometry string used for up to three outputs. The count, id-page and aej methods react to
 * an exception by calling themselves again with an attempt counter raised.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Cache;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace a
{
    internal partial class MethodStack : Form
    {
        /// <summary>
        /// Reads one feature from the ServerFactory 5383 array in d and turns each ring of its
        /// geometry into a DatabaseLayout whose dataInitialized list holds one LineLoader per
        /// coordinate pair. The parameter g is not read. Each key is checked with Memory before it
        /// is read, so a missing key at any level returns the list from ClientResolver unchanged
        /// instead of throwing. A value of the wrong type still throws from the casts.
        /// </summary>
        internal static List<DatabaseLayout> BatchBuildPackage(Dictionary<string, object> d, string g)
        {
            List<DatabaseLayout> contours = ClientResolver.BatchBuildPackage();
            if (Memory.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(5383)))
            {
                ArrayList features = (ArrayList)MenuSet.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(5383));
                // Only the element of features at this TemplateStack index is used, so any other
                // features in the array are ignored.
                Dictionary<string, object> feature = (Dictionary<string, object>)TreeNodeDictionary.BatchBuildPackage(features, TemplateStack.BatchBuildPackage(20692));
                if (Memory.BatchBuildPackage(feature, ServerFactory.BatchBuildPackage(5790)))
                {
                    Dictionary<string, object> geometry = (Dictionary<string, object>)MenuSet.BatchBuildPackage(feature, ServerFactory.BatchBuildPackage(5790));
                    if (Memory.BatchBuildPackage(geometry, ServerFactory.BatchBuildPackage(24819)))
                    {
                        ArrayList rings = (ArrayList)MenuSet.BatchBuildPackage(geometry, ServerFactory.BatchBuildPackage(24819));
                        // Each ring becomes one contour, visited in order, so contours keep the
                        // order of the rings.
                        for (int i = TemplateStack.BatchBuildPackage(20696); i < PathAttribute.BatchBuildPackage(rings); i += TemplateStack.BatchBuildPackage(20708))
                        {
                            DatabaseLayout contour = new DatabaseLayout();
                            ArrayList ring = (ArrayList)TreeNodeDictionary.BatchBuildPackage(rings, i);
                            foreach (object item in ring)
                            {
                                ArrayList coordinates = (ArrayList)item;
                                // points refers to contour.dataInitialized, so adding through
                                // ConnectionAttribute fills the contour itself.
                                List<LineLoader> points = contour.dataInitialized;
                                LineLoader point = new LineLoader();
                                // Each ring item is cast to an ArrayList pair. Its elements at two
                                // TemplateStack indexes are parsed through QueueEditor and
                                // BitmapAttribute.aff into filterHeader and dataInitialized.
                                point.filterHeader = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(TreeNodeDictionary.BatchBuildPackage(coordinates, TemplateStack.BatchBuildPackage(20700))));
                                point.dataInitialized = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(TreeNodeDictionary.BatchBuildPackage(coordinates, TemplateStack.BatchBuildPackage(20704))));
                                ConnectionAttribute.BatchBuildPackage(points, point);
                            }
                            // The contour is added even when its ring was empty, which gives a
                            // contour with no points.
                            PcitureAttribute.BatchBuildPackage(contours, contour);
                        }
                    }
                }
            }
            return contours;
        }

        /// <summary>
        /// Returns a count for d. It builds a query URL, downloads JSON, deserializes it into a
        /// string-to-int map and reads the ServerFactory 27996 entry through MethodDesigner. g is
        /// formatted into the URL, and l counts attempts for the catch.
        /// </summary>
        private int BatchBuildPackage(string d, int g, int l)
        {
            int count = TemplateStack.BatchBuildPackage(20712);
            try
            {
                Dictionary<string, int> result = BitmapLoader.BatchBuildPackage();
                string address = BuilderQueue.aew(d);
                string[] separators = new string[TemplateStack.BatchBuildPackage(20716)];
                separators[TemplateStack.BatchBuildPackage(20720)] = ServerFactory.BatchBuildPackage(7297);
                // d is normalized by BuilderQueue.aew and split on the ServerFactory 7297
                // separator. If parts is shorter than the indexes read next, the array access
                // throws and control goes to the catch.
                string[] parts = EditorList.BatchBuildPackage(address, separators, (StringSplitOptions)TemplateStack.BatchBuildPackage(20724));
                string query = ServerResolver.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(20728)], parts[TemplateStack.BatchBuildPackage(20732)], parts[TemplateStack.BatchBuildPackage(20736)]);
                string[] pieces = new string[TemplateStack.BatchBuildPackage(20740)];
                // The URL joins five pieces in array order: a BitmapAttribute string, g formatted
                // by AspectStream, a second BitmapAttribute string, the query and a fixed
                // ServerFactory tail.
                pieces[TemplateStack.BatchBuildPackage(20744)] = BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(20748), "");
                pieces[TemplateStack.BatchBuildPackage(20752)] = AspectStream.BatchBuildPackage(ref g);
                pieces[TemplateStack.BatchBuildPackage(20756)] = BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(20760), "");
                pieces[TemplateStack.BatchBuildPackage(20764)] = query;
                pieces[TemplateStack.BatchBuildPackage(20768)] = ServerFactory.BatchBuildPackage(29619);
                string url = BookmarkDictionary.BatchBuildPackage(pieces);
                // Three MenuAttribute passes, each with a pair of ServerFactory strings, rework
                // the URL in turn. The second and third pairs are the same ones used in the
                // id-page method, so both URLs get that treatment.
                url = MenuAttribute.BatchBuildPackage(url, ServerFactory.BatchBuildPackage(29680), ServerFactory.BatchBuildPackage(29709));
                url = MenuAttribute.BatchBuildPackage(url, ServerFactory.BatchBuildPackage(29738), ServerFactory.BatchBuildPackage(6211));
                url = MenuAttribute.BatchBuildPackage(url, ServerFactory.BatchBuildPackage(217), ServerFactory.BatchBuildPackage(29741));
                JavaScriptSerializer jsonSerializer = PluginDesigner.BatchBuildPackage();
                // ViewInvoker configures the serializer with a TemplateStack value, and this has
                // to happen before Deserialize runs.
                ViewInvoker.BatchBuildPackage(jsonSerializer, TemplateStack.BatchBuildPackage(20772));
                // tz is passed by reference, so the download may reassign the instance field.
                string json = BatchBuildPackage(url, ref tz, (RequestCacheLevel)TemplateStack.BatchBuildPackage(20776));
                // A body that JavaScriptSerializer cannot parse throws here and is handled by the
                // catch.
                result = jsonSerializer.Deserialize<Dictionary<string, int>>(json);
                count = MethodDesigner.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(27996));
            }
            catch
            {
                // When l equals this TemplateStack value, PcitureResolver gets a ServerFactory
                // string and count is returned still holding its initial TemplateStack value.
                // Otherwise l is raised and the whole method runs again with the same d and g.
                if (l == TemplateStack.BatchBuildPackage(20780))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(24666));
                }
                else
                {
                    l += TemplateStack.BatchBuildPackage(20784);
                    return this.BatchBuildPackage(d, g, l);
                }
            }
            return count;
        }

        /// <summary>
        /// Downloads one page of ids for d. g is both input and output: it goes into the query, and
        /// after a successful page it is rebuilt from the last id so the caller can pass it back
        /// for the next page. p is formatted into the URL, and l counts attempts.
        /// </summary>
        private List<string> BatchBuildPackage(string d, ref string g, int l, int p)
        {
            List<string> ids = ControlLayout.BatchBuildPackage();
            try
            {
                string address = BuilderQueue.aew(d);
                string[] separators = new string[TemplateStack.BatchBuildPackage(20788)];
                separators[TemplateStack.BatchBuildPackage(20792)] = ServerFactory.BatchBuildPackage(7297);
                string[] parts = EditorList.BatchBuildPackage(address, separators, (StringSplitOptions)TemplateStack.BatchBuildPackage(20796));
                string query = ServerResolver.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(20800)], parts[TemplateStack.BatchBuildPackage(20804)], parts[TemplateStack.BatchBuildPackage(20808)]);
                // IconEditor joins four pieces: a BitmapAttribute string, p formatted by
                // AspectStream, a BitmapAttribute string reworked by MenuAttribute with an
                // IconEditor join of the query and g, and a suffix built by two MenuAttribute
                // passes.
                string url = IconEditor.BatchBuildPackage(
                    BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(20812), ""),
                    AspectStream.BatchBuildPackage(ref p),
                    MenuAttribute.BatchBuildPackage(BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(20816), ""), ServerFactory.BatchBuildPackage(29748), IconEditor.BatchBuildPackage(ServerFactory.BatchBuildPackage(29781), query, ServerFactory.BatchBuildPackage(29814), g)),
                    MenuAttribute.BatchBuildPackage(MenuAttribute.BatchBuildPackage(BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(20820), ""), ServerFactory.BatchBuildPackage(29847), ""), ServerFactory.BatchBuildPackage(29858), ServerFactory.BatchBuildPackage(29893)));
                url = MenuAttribute.BatchBuildPackage(url, ServerFactory.BatchBuildPackage(29738), ServerFactory.BatchBuildPackage(6211));
                url = MenuAttribute.BatchBuildPackage(url, ServerFactory.BatchBuildPackage(217), ServerFactory.BatchBuildPackage(29741));
                string json = BatchBuildPackage(url, ref tz, (RequestCacheLevel)TemplateStack.BatchBuildPackage(20824));
                // After the download, tz is tested with ViewManager. When that test holds, re is
                // set from a TemplateStack value and a fresh ControlLayout list is returned in
                // place of ids.
                if (ViewManager.BatchBuildPackage(tz))
                {
                    re = TemplateStack.BatchBuildPackage(20828) != 0;
                    return ControlLayout.BatchBuildPackage();
                }
                // DriveLayout turns the JSON into ids, which OptionsInfo appends.
                OptionsInfo.BatchBuildPackage(ids, DriveLayout.BatchBuildPackage(json));
                // The id at the list count minus a TemplateStack value is normalized and split on
                // the same separator as d.
                string lastId = BuilderQueue.aew(FormLayout.BatchBuildPackage(ids, ActivatorStack.BatchBuildPackage(ids) - TemplateStack.BatchBuildPackage(20832)));
                string[] lastSeparators = new string[TemplateStack.BatchBuildPackage(20836)];
                lastSeparators[TemplateStack.BatchBuildPackage(20840)] = ServerFactory.BatchBuildPackage(7297);
                parts = EditorList.BatchBuildPackage(lastId, lastSeparators, (StringSplitOptions)TemplateStack.BatchBuildPackage(20844));
                // Three parts are kept as they are and the fourth is passed through StoreQueue
                // with a TemplateStack number and a char. IconEditor joins them into the new
                // cursor g.
                g = IconEditor.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(20848)], parts[TemplateStack.BatchBuildPackage(20852)], parts[TemplateStack.BatchBuildPackage(20856)], StoreQueue.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(20860)], TemplateStack.BatchBuildPackage(20864), (char)TemplateStack.BatchBuildPackage(20868)));
            }
            catch
            {
                // Unless l equals this TemplateStack value, the method calls itself with l raised
                // and appends that call's ids to any already collected. The recursive call shares
                // g by reference, so a cursor it writes reaches the caller.
                if (l != TemplateStack.BatchBuildPackage(20872))
                {
                    l += TemplateStack.BatchBuildPackage(20876);
                    OptionsInfo.BatchBuildPackage(ids, this.BatchBuildPackage(d, ref g, l, p));
                }
            }
            return ids;
        }

        /// <summary>
        /// Gathers every id page for d into state.dataInitialized. l is the total. When l equals a
        /// TemplateStack value, the total is first fetched with the count method. tz is checked
        /// before the loop and before each page; when the check holds, re is set and a fresh list
        /// is returned.
        /// </summary>
        private List<string> DetachTemplate(string d, int g, int l = -1)
        {
            Action reportPage = null;
            // DialogTable holds the total in abf, this form in abe and the collected ids in
            // dataInitialized, and its BatchBuildPackage method becomes the per-page Action.
            DialogTable state = new DialogTable();
            state.abf = l;
            state.abe = this;
            if (ViewManager.BatchBuildPackage(tz))
            {
                re = TemplateStack.BatchBuildPackage(20880) != 0;
                return ControlLayout.BatchBuildPackage();
            }
            if (state.abf == TemplateStack.BatchBuildPackage(20884))
            {
                state.abf = this.BatchBuildPackage(d, g, TemplateStack.BatchBuildPackage(20888));
            }

            // The list is created after the count lookup, so every page appends to the one list
            // that is returned.
            state.dataInitialized = ControlLayout.BatchBuildPackage();
            // The page count is the total divided by a TemplateStack.acj value, passed through
            // SolutionScope and cast to int.
            int pages = (int)SolutionScope.BatchBuildPackage(state.abf / TemplateStack.acj(20892));

            // The cursor starts as a ServerFactory string, and each page call rewrites it through
            // ref.
            string cursor = ServerFactory.BatchBuildPackage(29988);
            for (int i = TemplateStack.BatchBuildPackage(20900); i < pages; i += TemplateStack.BatchBuildPackage(20916))
            {
                if (ViewManager.BatchBuildPackage(tz))
                {
                    re = TemplateStack.BatchBuildPackage(20904) != 0;
                    return ControlLayout.BatchBuildPackage();
                }
                // The Action is built once on the first page and reused for every page after it.
                if (reportPage == null)
                {
                    reportPage = new Action(state.BatchBuildPackage);
                }
                // Aspect.FindAssistant receives the form and the Action on every pass, before that
                // page is fetched.
                Aspect.FindAssistant(this, reportPage);
                string previous = cursor;
                OptionsInfo.BatchBuildPackage(state.dataInitialized, this.BatchBuildPackage(d, ref cursor, TemplateStack.BatchBuildPackage(20908), g));
                // When ViewInfo matches previous against cursor, i is reduced by a TemplateStack
                // value before the loop step, which offsets that pass's advance.
                if (ViewInfo.BatchBuildPackage(previous, cursor))
                {
                    i -= TemplateStack.BatchBuildPackage(20912);
                }
            }
            // FormatForm is queued through Aspect.FindAssistant only after all pages, so an early
            // return on tz skips it.
            Aspect.FindAssistant(this, new Action(() => FormatForm(null, EventArgs.Empty)));
            return state.dataInitialized;
        }

        /// <summary>
        /// Builds the BuilderStream results for d. It downloads a record, copies fields of its
        /// first entry into attributes and stream, fetches two id lists chosen by the qn flags,
        /// hands everything to MemoryLayout, and renders stream.zy into geometry for up to three
        /// DriveLayout outputs. Results hold stream, then the built.container and
        /// built.filterHeader entries. g counts attempts.
        /// </summary>
        private List<BuilderStream> aej(string d, int g)
        {
            List<BuilderStream> results = TreeNodeAttribute.BatchBuildPackage();
            try
            {
                ProcessContext.BatchBuildPackage();
                // BitmapAttribute turns d into an IntPtr, and NetworkToken builds the URL from it.
                IntPtr address = BitmapAttribute.BatchBuildPackage(d);
                string url = NetworkToken.BatchBuildPackage(address);
                string json = BatchBuildPackage(url, ref tz, (RequestCacheLevel)TemplateStack.BatchBuildPackage(20920));
                if (ViewManager.BatchBuildPackage(tz))
                {
                    re = TemplateStack.BatchBuildPackage(20924) != 0;
                    return TreeNodeAttribute.BatchBuildPackage();
                }
                Dictionary<string, object> attributes = DomainInfo.BatchBuildPackage();
                JavaScriptSerializer jsonSerializer = PluginDesigner.BatchBuildPackage();
                ViewInvoker.BatchBuildPackage(jsonSerializer, TemplateStack.BatchBuildPackage(20928));
                BuilderStream stream = new BuilderStream();
                stream.aaf = TemplateStack.BatchBuildPackage(20932) != 0;
                stream.zv = d;
                TextFileQueue feature = null;
                Dictionary<string, object> response = jsonSerializer.Deserialize<Dictionary<string, object>>(json);
                // This whole block is optional. A null response, a missing ServerFactory 5383 key
                // or a too-short array leaves feature null and attributes without these keys, and
                // the method carries on.
                if (response != null)
                {
                    if (Memory.BatchBuildPackage(response, ServerFactory.BatchBuildPackage(5383)))
                    {
                        if (PathAttribute.BatchBuildPackage((ArrayList)MenuSet.BatchBuildPackage(response, ServerFactory.BatchBuildPackage(5383))) > TemplateStack.BatchBuildPackage(20936))
                        {
                            // response is reassigned twice: first to the chosen array element,
                            // from which DriveLayout builds feature, then to its ServerFactory
                            // 6252 child, from which the remaining keys are read.
                            response = (Dictionary<string, object>)TreeNodeDictionary.BatchBuildPackage((ArrayList)MenuSet.BatchBuildPackage(response, ServerFactory.BatchBuildPackage(5383)), TemplateStack.BatchBuildPackage(20940));
                            feature = DriveLayout.BatchBuildPackage((object)response);
                            response = (Dictionary<string, object>)MenuSet.BatchBuildPackage(response, ServerFactory.BatchBuildPackage(6252));
                            ToolboxToken.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(30021), feature);
                            stream.dataInitialized = feature;
                            ToolboxToken.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6382), MenuSet.BatchBuildPackage(response, ServerFactory.BatchBuildPackage(6382)));
                            ToolboxToken.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(30044), MenuSet.BatchBuildPackage(response, ServerFactory.BatchBuildPackage(30044)));
                            ToolboxToken.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(30067), MenuSet.BatchBuildPackage(response, ServerFactory.BatchBuildPackage(30067)));
                            // Two values pass through PartitionScope before they are stored. Each
                            // converted value is then read back from attributes into a stream.zx
                            // slot.
                            ToolboxToken.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(30082), PartitionScope.BatchBuildPackage(MenuSet.BatchBuildPackage(response, ServerFactory.BatchBuildPackage(30082))));
                            stream.zx[TemplateStack.BatchBuildPackage(20944)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(30082));
                            ToolboxToken.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(30107), PartitionScope.BatchBuildPackage(MenuSet.BatchBuildPackage(response, ServerFactory.BatchBuildPackage(30107))));
                            stream.zx[TemplateStack.BatchBuildPackage(20948)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(30107));
                        }
                    }
                }

                List<string> primaryIds = ControlLayout.BatchBuildPackage();
                List<string> secondaryIds = ControlLayout.BatchBuildPackage();
                // The qn flags decide which lists are fetched. The second list is fetched when one
                // flag is set or another is clear. The totals come from the 30044 and 30067
                // attribute entries after SolutionCollection, so DetachTemplate runs its count
                // lookup only when a converted total equals its trigger value.
                if (qn[TemplateStack.BatchBuildPackage(20952)] || qn[TemplateStack.BatchBuildPackage(20956)])
                {
                    if (qn[TemplateStack.BatchBuildPackage(20960)] || qn[TemplateStack.BatchBuildPackage(20964)])
                    {
                        primaryIds = this.DetachTemplate(d, TemplateStack.BatchBuildPackage(20968), SolutionCollection.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(30044))));
                    }
                    if (qn[TemplateStack.BatchBuildPackage(20972)] || !qn[TemplateStack.BatchBuildPackage(20976)])
                    {
                        secondaryIds = this.DetachTemplate(d, TemplateStack.BatchBuildPackage(20980), SolutionCollection.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(30067))));
                    }
                    // Repeated ids are dropped before MemoryLayout sees the lists.
                    primaryIds = primaryIds.Distinct().ToList();
                    secondaryIds = secondaryIds.Distinct().ToList();
                }

                // MemoryLayout receives both lists, feature (null when the response had none),
                // this form, tz and re by reference. Its dataInitialized, container and
                // filterHeader members are used below.
                EditorType built = MemoryLayout.BatchBuildPackage(primaryIds, secondaryIds, feature, this, tz, ref re, attributes);
                BookmarkSettings.BatchBuildPackage();
                // stream.zy is taken from the element that RegistryProvider picks in
                // built.dataInitialized at a TemplateStack index.
                stream.zy = RegistryProvider.BatchBuildPackage(built.dataInitialized, TemplateStack.BatchBuildPackage(20984)).zy;
                if (ControlHelper.BatchBuildPackage(stream.zy) > TemplateStack.BatchBuildPackage(20988))
                {
                    // The text starts with the 30132 piece. Each contour opens with 30153 and
                    // closes with 30156. Each point adds 30153, filterHeader, 7148,
                    // dataInitialized and 30156. A 7148 separator follows points and contours
                    // except at the index equal to the count minus a TemplateStack value. If that
                    // index is the last one, two contours of two points give: opener, point,
                    // separator, point, closer, separator, then the same again.
                    string geometry = ServerFactory.BatchBuildPackage(30132);
                    for (int i = TemplateStack.BatchBuildPackage(20992); i < ControlHelper.BatchBuildPackage(stream.zy); i += TemplateStack.BatchBuildPackage(21040))
                    {
                        DatabaseLayout contour = VectorCollection.BatchBuildPackage(stream.zy, i);
                        geometry = FormConverter.BatchBuildPackage(geometry, ServerFactory.BatchBuildPackage(30153));
                        for (int j = TemplateStack.BatchBuildPackage(20996); j < PathDesigner.BatchBuildPackage(contour.dataInitialized); j += TemplateStack.BatchBuildPackage(21032))
                        {
                            LineLoader point = DiskHelper.BatchBuildPackage(contour.dataInitialized, j);
                            string[] pieces = new string[TemplateStack.BatchBuildPackage(21000)];
                            pieces[TemplateStack.BatchBuildPackage(21004)] = geometry;
                            pieces[TemplateStack.BatchBuildPackage(21008)] = ServerFactory.BatchBuildPackage(30153);
                            pieces[TemplateStack.BatchBuildPackage(21012)] = CommandEventArgs.BatchBuildPackage(ref point.filterHeader);
                            pieces[TemplateStack.BatchBuildPackage(21016)] = ServerFactory.BatchBuildPackage(7148);
                            pieces[TemplateStack.BatchBuildPackage(21020)] = CommandEventArgs.BatchBuildPackage(ref point.dataInitialized);
                            pieces[TemplateStack.BatchBuildPackage(21024)] = ServerFactory.BatchBuildPackage(30156);
                            geometry = BookmarkDictionary.BatchBuildPackage(pieces);
                            if (j != PathDesigner.BatchBuildPackage(contour.dataInitialized) - TemplateStack.BatchBuildPackage(21028))
                            {
                                geometry = FormConverter.BatchBuildPackage(geometry, ServerFactory.BatchBuildPackage(7148));
                            }
                        }
                        geometry = FormConverter.BatchBuildPackage(geometry, ServerFactory.BatchBuildPackage(30156));
                        if (i != ControlHelper.BatchBuildPackage(stream.zy) - TemplateStack.BatchBuildPackage(21036))
                        {
                            geometry = FormConverter.BatchBuildPackage(geometry, ServerFactory.BatchBuildPackage(7148));
                        }
                    }
                    // The outer 30159 closer ends the text. ConditionInvoker then transforms it,
                    // and the 30234 piece is put in front.
                    geometry = FormConverter.BatchBuildPackage(geometry, ServerFactory.BatchBuildPackage(30159));
                    geometry = FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(30234), ConditionInvoker.BatchBuildPackage(geometry));

                    // Each of the three blocks runs in the same order. If its qn flag is set,
                    // progress is reported through XmlFileAttribute on tz with two numbers and a
                    // ServerFactory label, and then DriveLayout builds that output from geometry.
                    // tz is checked again after each block.
                    if (qn[TemplateStack.BatchBuildPackage(21044)])
                    {
                        object[] progress = new object[TemplateStack.BatchBuildPackage(21052)];
                        progress[TemplateStack.BatchBuildPackage(21056)] = TemplateStack.BatchBuildPackage(21060);
                        progress[TemplateStack.BatchBuildPackage(21064)] = TemplateStack.BatchBuildPackage(21068);
                        progress[TemplateStack.BatchBuildPackage(21072)] = ServerFactory.BatchBuildPackage(30253);
                        XmlFileAttribute.BatchBuildPackage(tz, TemplateStack.BatchBuildPackage(21048), progress);
                        stream.aab = DriveLayout.BatchBuildPackage(TemplateStack.BatchBuildPackage(21076), geometry, TemplateStack.BatchBuildPackage(21080) != 0);
                    }
                    if (ViewManager.BatchBuildPackage(tz))
                    {
                        re = TemplateStack.BatchBuildPackage(21084) != 0;
                        return TreeNodeAttribute.BatchBuildPackage();
                    }
                    if (qn[TemplateStack.BatchBuildPackage(21088)])
                    {
                        object[] progress = new object[TemplateStack.BatchBuildPackage(21096)];
                        progress[TemplateStack.BatchBuildPackage(21100)] = TemplateStack.BatchBuildPackage(21104);
                        progress[TemplateStack.BatchBuildPackage(21108)] = TemplateStack.BatchBuildPackage(21112);
                        progress[TemplateStack.BatchBuildPackage(21116)] = ServerFactory.BatchBuildPackage(30304);
                        XmlFileAttribute.BatchBuildPackage(tz, TemplateStack.BatchBuildPackage(21092), progress);
                        stream.aac = DriveLayout.BatchBuildPackage(TemplateStack.BatchBuildPackage(21120), geometry, TemplateStack.BatchBuildPackage(21124) != 0);
                    }
                    if (ViewManager.BatchBuildPackage(tz))
                    {
                        re = TemplateStack.BatchBuildPackage(21128) != 0;
                        return TreeNodeAttribute.BatchBuildPackage();
                    }
                    if (qn[TemplateStack.BatchBuildPackage(21132)])
                    {
                        object[] progress = new object[TemplateStack.BatchBuildPackage(21140)];
                        progress[TemplateStack.BatchBuildPackage(21144)] = TemplateStack.BatchBuildPackage(21148);
                        progress[TemplateStack.BatchBuildPackage(21152)] = TemplateStack.BatchBuildPackage(21156);
                        progress[TemplateStack.BatchBuildPackage(21160)] = ServerFactory.BatchBuildPackage(30369);
                        XmlFileAttribute.BatchBuildPackage(tz, TemplateStack.BatchBuildPackage(21136), progress);
                        // container uses the two-argument DriveLayout, without the flag given for
                        // aab and aac.
                        stream.container = DriveLayout.BatchBuildPackage(TemplateStack.BatchBuildPackage(21164), geometry);
                    }
                    if (ViewManager.BatchBuildPackage(tz))
                    {
                        re = TemplateStack.BatchBuildPackage(21168) != 0;
                        return TreeNodeAttribute.BatchBuildPackage();
                    }
                }
                // XmlFileToken places stream into built.dataInitialized at a TemplateStack index.
                // stream is also added first to results, followed by the container and
                // filterHeader entries.
                XmlFileToken.BatchBuildPackage(built.dataInitialized, TemplateStack.BatchBuildPackage(21172), stream);
                DiskCollection.BatchBuildPackage(results, stream);
                VectorSettings.BatchBuildPackage(results, built.container);
                VectorSettings.BatchBuildPackage(results, built.filterHeader);
                return results;
            }
            catch
            {
                // When g equals this TemplateStack value, PcitureResolver gets the same
                // ServerFactory string as in the count method, and results is returned with
                // whatever it held when the failure happened. Otherwise the whole method reruns
                // with g raised.
                if (g == TemplateStack.BatchBuildPackage(21176))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(24666));
                }
                else
                {
                    g += TemplateStack.BatchBuildPackage(21180);
                    results = aej(d, g);
                }
            }
            return results;
        }
    }
}
