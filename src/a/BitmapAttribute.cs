/*
 * Gathers static helpers that other code calls directly. It wraps a native library that supplies a
 * token, an id and a registration flag, and it rewrites the system clock. It also runs paired
 * conversions keyed by Page or SymbolContext, walks XML nodes to build a text, and finds a point
 * inside a polygon. The native wrappers share one piece of state, dataInitialized: aey fills it
 * and the address lookups send it back to the library, so aey must run before them. The polygon
 * search runs DetachTemplate(List) through GetMinimum, GetMaximum and ContainsPoint, and falls
 * back to FindInnerPoint, which uses Intersect and IndexOfPoint.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System_Coord.Properties;
namespace a
{
    static class BitmapAttribute
    {
        /// <summary>
        /// Each entry point bound to this library is resolved on its first call, so a missing
        /// library or export surfaces only when that method first runs.
        /// </summary>
        const string library = "DinamicLibrary.dll";
        [DllImport(library, EntryPoint = "getTkn")]
        private static extern IntPtr GetToken();
        /// <summary>
        /// Both clock calls use the FileSite layout and work in UTC; because SetLastError is set,
        /// the Win32 error stays readable through Marshal.GetLastWin32Error after a call.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetSystemTime", SetLastError = true)]
        static extern bool SetSystemTime(ref FileSite st);
        [DllImport("kernel32.dll", EntryPoint = "GetSystemTime", SetLastError = true)]
        static extern void GetSystemTime(ref FileSite st);
        [DllImport(library, EntryPoint = "GetBool")]
        internal static extern bool aez();
        [DllImport(library, EntryPoint = "GetUU_")]
        private static extern IntPtr GetUniqueId();
        [DllImport(library, EntryPoint = "Form")]
        internal static extern void afc();
        [DllImport(library, EntryPoint = "IsRegist_")]
        private static extern bool IsRegistered();
        [DllImport(library, EntryPoint = "GetAdress")]
        private static extern IntPtr GetAddress(string tkn,string tmp);
        [DllImport(library, EntryPoint = "GetAdressParam_")]
        private static extern IntPtr GetAddressParam(int index, string param, string tokenParam);
        /// <summary>
        /// Token text shared by the address lookups. It stays empty until aey runs, and each lookup
        /// sends whatever it holds at call time.
        /// </summary>
        internal static string dataInitialized = "";
        /// <summary>
        /// Fetches the token pointer from the library and keeps its text, as converted by
        /// NetworkToken, for every later call that passes dataInitialized.
        /// </summary>
        internal static void aey()
        {
            dataInitialized = NetworkToken.BatchBuildPackage(GetToken());
        }
        /// <summary>
        /// Returns the library's id as text through the same pointer conversion used for the token;
        /// it neither reads nor changes dataInitialized.
        /// </summary>
        internal static string afa()
        {
            return NetworkToken.BatchBuildPackage(GetUniqueId());
        }
        /// <summary>
        /// Asks the library about d under the current token and hands back the raw pointer, unlike
        /// the int overload, which converts its pointer to text.
        /// </summary>
        public static IntPtr BatchBuildPackage(string d)
        {
            return GetAddress(d, dataInitialized);
        }
        /// <summary>
        /// Looks up entry d with parameter g under the current token, then turns the returned
        /// pointer into text through NetworkToken.
        /// </summary>
        public static string BatchBuildPackage(int d,string g)
        {
            IntPtr tName = GetAddressParam(d,g,dataInitialized);
            string result = NetworkToken.BatchBuildPackage(tName);
            return result;
        }
        /// <summary>
        /// Returns the library's registration flag unchanged; the overloads of the same name that
        /// take a string or a point list do unrelated work.
        /// </summary>
        internal static bool DetachTemplate()
        {
            return IsRegistered();
        }
        /// <summary>
        /// GetSystemTime first fills every FileSite field with the current UTC time. Four fields
        /// are then replaced from values derived from date, and two from separate ProcessContext
        /// reads; the remaining fields keep the values just read. SetSystemTime needs the
        /// system-time privilege and reports failure through its return value.
        /// </summary>
        internal static void BatchBuildPackage(DateTime date)
        {
            FileSite serVD;
            serVD = new FileSite();
            GetSystemTime(ref serVD);
            serVD.optionsHeader = (ushort)BitmapSet.BatchBuildPackage(ref date);
            serVD.container = (ushort)StoreLayout.BatchBuildPackage(ref date);
            serVD.filterHeader = (ushort)RegistryTable.BatchBuildPackage(ref date);
            serVD.dataInitialized= (ushort)VectorType.BatchBuildPackage(ref date);
            // The two fields set from ProcessContext come from two separate calls, so they are
            // read at slightly different moments rather than from one snapshot.
            DateTime time = ProcessContext.BatchBuildPackage();
            serVD.syncObjectEnabled = (ushort)ConditionToken.BatchBuildPackage(ref time);
            DateTime time1 = ProcessContext.BatchBuildPackage();
            serVD.nameEnabled = (ushort)ConfigType.BatchBuildPackage(ref time1);
            var res = SetSystemTime(ref serVD);
        }
        /// <summary>
        /// Decides the order in which afe and aff pass their two ServerFactory strings. A
        /// TemplateStack.acj number is turned into text by CommandEventArgs, cut by WindowInvoker
        /// and compared with string 7151 through ViewInfo. Each branch returns a TemplateStack
        /// value tested against zero.
        /// </summary>
        static bool CheckSeparator()
        {
            string text;
            var serS = 32152;
            double serD = TemplateStack.acj(serS);
            text = CommandEventArgs.BatchBuildPackage(ref serD);
            text = WindowInvoker.BatchBuildPackage(text, TemplateStack.BatchBuildPackage(32160), TemplateStack.BatchBuildPackage(32164));
            if (ViewInfo.BatchBuildPackage(text, ServerFactory.BatchBuildPackage(7151)))
                return TemplateStack.BatchBuildPackage(32168) != 0;
            return TemplateStack.BatchBuildPackage(32172) != 0;
        }
        /// <summary>
        /// Passes value to MenuAttribute with strings 7148 and 7151 in one order when
        /// CheckSeparator is true and swapped otherwise; the choice is remade on every call.
        /// </summary>
        internal static string afe(string value)
        {
            if (CheckSeparator())
                return MenuAttribute.BatchBuildPackage(value, ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
            return MenuAttribute.BatchBuildPackage(value, ServerFactory.BatchBuildPackage(7151), ServerFactory.BatchBuildPackage(7148));
        }
        /// <summary>
        /// Same text handling as afe, then MethodAttribute turns the resulting text into a double.
        /// </summary>
        internal static double aff(string value)
        {
            if (CheckSeparator())
                return MethodAttribute.BatchBuildPackage(MenuAttribute.BatchBuildPackage(value, ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
            return MethodAttribute.BatchBuildPackage(MenuAttribute.BatchBuildPackage(value, ServerFactory.BatchBuildPackage(7151), ServerFactory.BatchBuildPackage(7148)));
        }
        /// <summary>
        /// Pairs with SelectResource, since both use the Page.BatchBuildPackage() key: here value
        /// goes through DialogList with that key to bytes and then through AssistantToken to text.
        /// </summary>
        internal static string FindAssistant(string value)
        {
            byte[] serH = DialogList.BatchBuildPackage(Page.BatchBuildPackage(), value);
            var serUUM = AssistantToken.BatchBuildPackage(serH);
            return serUUM;
        }
        /// <summary>
        /// Mirror of FindAssistant keyed by SymbolContext instead of Page; it pairs with
        /// BatchBuildDomain, which uses the same key.
        /// </summary>
        internal static string DetachTemplate(string value)
        {
            byte[] serH = DialogList.BatchBuildPackage(SymbolContext.BatchBuildPackage(), value);
            string serUUM = AssistantToken.BatchBuildPackage(serH);
            return serUUM;
        }
        /// <summary>
        /// Runs in the opposite order to FindAssistant: the text becomes bytes through ContextList
        /// before the keyed BuilderService call.
        /// </summary>
        internal static string SelectResource(string value)
        {
            byte[] serH = ContextList.BatchBuildPackage(value);
            return BuilderService.BatchBuildPackage(Page.BatchBuildPackage(), serH);
        }
        /// <summary>
        /// Same as SelectResource but keyed by SymbolContext, matching DetachTemplate(string).
        /// </summary>
        internal static string BatchBuildDomain(string value)
        {
            byte[] serH = ContextList.BatchBuildPackage(value);
            return BuilderService.BatchBuildPackage(SymbolContext.BatchBuildPackage(), serH);
        }
        /// <summary>
        /// Builds a text from node and from the nodes RegistryHelper yields after it, one per pass
        /// of a loop whose start, end and step come from TemplateStack. In each node it tries child
        /// lookups by ServerFactory names in a fixed order. Some lookups add to the result and
        /// continue, some fill it only while it is still empty, and some end the method at once.
        /// </summary>
        internal static string BatchBuildPackage(System.Xml.XmlNode node)
        {
            System.Xml.XmlNode current = node;
            string result = "";
            for (int i = TemplateStack.BatchBuildPackage(32176); i <= TemplateStack.BatchBuildPackage(32196); i += TemplateStack.BatchBuildPackage(32192))
            {
                // current is replaced each pass, so every pass looks one step past the previous
                // node. When RegistryHelper gives null, that pass does nothing and the next pass
                // starts from null.
                current = RegistryHelper.BatchBuildPackage(current);
                if (current != null)
                {
                    System.Xml.XmlNode ser = NetworkEventArgs.BatchBuildPackage(current, ServerFactory.BatchBuildPackage(45539));
                    if (ser != null)
                    {
                        // Joins the child's text with what was gathered so far through
                        // FormConverter, so text builds up across passes until IsComplete stops
                        // the walk.
                        result = FormConverter.BatchBuildPackage(DialogSerializer.BatchBuildPackage(ser), result);
                    }
                    if (IsComplete(result))
                        break;
                    ser = NetworkEventArgs.BatchBuildPackage(current, ServerFactory.BatchBuildPackage(45576));
                    if (ser != null)
                    {
                        // This lookup and the next take effect only while result still matches the
                        // empty string, so they never replace text gathered earlier.
                        if (ViewInfo.BatchBuildPackage(result, ""))
                        {
                            result = DialogSerializer.BatchBuildPackage(ser);
                        }
                    }
                    if (IsComplete(result))
                        break;
                    ser = NetworkEventArgs.BatchBuildPackage(current, ServerFactory.BatchBuildPackage(45603));
                    if (ser != null)
                    {
                        if (ViewInfo.BatchBuildPackage(result, ""))
                        {
                            result = FileSerializer.BatchBuildPackage(ser);
                        }
                    }
                    if (IsComplete(result))
                        break;
                  // This chain of three lookups must all succeed; then the method returns at once,
                  // dropping anything gathered and skipping the trim after the loop. The two
                  // lookups that follow also return at once.
                  ser = NetworkEventArgs.BatchBuildPackage(current, ServerFactory.BatchBuildPackage(45634));
                    if (ser != null)
                    {
                      ser = NetworkEventArgs.BatchBuildPackage(ser, ServerFactory.BatchBuildPackage(45655));
                        if (ser != null)
                        {
                          ser = NetworkEventArgs.BatchBuildPackage(ser, ServerFactory.BatchBuildPackage(45690));
                            if (ser != null)
                            {
                                result = FileSerializer.BatchBuildPackage(ser);
                                return result;
                            }
                        }
                    }
                  ser = NetworkEventArgs.BatchBuildPackage(current, ServerFactory.BatchBuildPackage(45725));
                    if (ser != null)
                    {
                      ser = NetworkEventArgs.BatchBuildPackage(ser, ServerFactory.BatchBuildPackage(45539));
                        if (ser != null)
                        {
                            result = DialogSerializer.BatchBuildPackage(ser);
                            return result;
                        }
                    }
                  ser = NetworkEventArgs.BatchBuildPackage(current, ServerFactory.BatchBuildPackage(45754));
                    if (ser != null)
                    {
                        result = FileSerializer.BatchBuildPackage(ser);
                        return result;
                    }
                  // Once the result's size, as PaneEventArgs reports it, passes a TemplateStack
                  // bound and the character at a set position is not a set value, ServerFactory
                  // string 7297 is joined with it.
                  if (PaneEventArgs.BatchBuildPackage(result) > TemplateStack.BatchBuildPackage(32180))
                    {
                        if (SymbolInvoker.BatchBuildPackage(result, TemplateStack.BatchBuildPackage(32184)) != TemplateStack.BatchBuildPackage(32188))
                        {
                            result = FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(7297), result);
                        }
                    }
                  // A hit here joins its text with the result and ends the loop, so unlike the
                  // returns above, it still reaches the trim below.
                  ser = NetworkEventArgs.BatchBuildPackage(current, ServerFactory.BatchBuildPackage(45795));
                    if (ser != null)
                    {
                        result = FormConverter.BatchBuildPackage(FileSerializer.BatchBuildPackage(ser), result);
                        break;
                    }
                }
            }
            // When the result is long enough and a set position holds a set character,
            // WindowInvoker keeps a slice whose span is the size less a TemplateStack amount;
            // results returned inside the loop never reach this step.
            if (PaneEventArgs.BatchBuildPackage(result) > TemplateStack.BatchBuildPackage(32200))
            {
                if (SymbolInvoker.BatchBuildPackage(result, TemplateStack.BatchBuildPackage(32204)) == TemplateStack.BatchBuildPackage(32208))
                {
                    result = WindowInvoker.BatchBuildPackage(result, TemplateStack.BatchBuildPackage(32212), PaneEventArgs.BatchBuildPackage(result) - TemplateStack.BatchBuildPackage(32216));
                }
            }
            return result;
        }
        /// <summary>
        /// Counts positions whose character, as SymbolInvoker gives it, equals a TemplateStack
        /// value. It returns one flag as soon as the count hits the target and ignores the rest of
        /// the text. Empty text, or text with too few matches, gets the other flag.
        /// </summary>
        static bool IsComplete(string text)
        {
            int count = TemplateStack.BatchBuildPackage(32220);
            for (int i = TemplateStack.BatchBuildPackage(32224); i < PaneEventArgs.BatchBuildPackage(text); i++)
            {
                if (SymbolInvoker.BatchBuildPackage(text, i) == TemplateStack.BatchBuildPackage(32228))
                {
                    count++;
                }
                if (count == TemplateStack.BatchBuildPackage(32236))
                {
                    return TemplateStack.BatchBuildPackage(32240) != 0;
                }
            }
            return TemplateStack.BatchBuildPackage(32248) != 0;
        }
        /// <summary>
        /// Takes each coordinate's minimum separately, so the result need not be a vertex: for
        /// (1,5) and (3,2) it returns (1,2). It builds a new LineLoader and leaves the list
        /// unchanged.
        /// </summary>
        static LineLoader GetMinimum(List<LineLoader> points)
        {
            LineLoader min = new LineLoader { dataInitialized = DiskHelper.BatchBuildPackage(points, TemplateStack.BatchBuildPackage(32252)).dataInitialized,filterHeader = DiskHelper.BatchBuildPackage(points, TemplateStack.BatchBuildPackage(32256)).filterHeader };
            for (int i = TemplateStack.BatchBuildPackage(32260); i < PathDesigner.BatchBuildPackage(points); i++)
            {
                LineLoader point = DiskHelper.BatchBuildPackage(points, i);
                if (min.dataInitialized > point.dataInitialized)
                {
                    min.dataInitialized = point.dataInitialized;
                }
                if (min.filterHeader > point.filterHeader)
                {
                    min.filterHeader = point.filterHeader;
                }
            }
            return min;
        }
        /// <summary>
        /// Counterpart of GetMinimum for the upper corner; for (1,5) and (3,2) it returns (3,5).
        /// </summary>
        static LineLoader GetMaximum(List<LineLoader> points)
        {
            LineLoader max = new LineLoader { dataInitialized = DiskHelper.BatchBuildPackage(points, TemplateStack.BatchBuildPackage(32268)).dataInitialized,filterHeader = DiskHelper.BatchBuildPackage(points, TemplateStack.BatchBuildPackage(32272)).filterHeader };
            for (int i = TemplateStack.BatchBuildPackage(32276); i < PathDesigner.BatchBuildPackage(points); i++)
            {
                LineLoader point = DiskHelper.BatchBuildPackage(points, i);
                if (max.dataInitialized < point.dataInitialized)
                {
                    max.dataInitialized = point.dataInitialized;
                }
                if (max.filterHeader < point.filterHeader)
                {
                    max.filterHeader = point.filterHeader;
                }
            }
            return max;
        }
        /// <summary>
        /// Returns the centre of the bounding box when ContainsPoint accepts it, otherwise a point
        /// from FindInnerPoint. edges holds one segment for each consecutive pair of vertices in
        /// polygon.
        /// </summary>
        internal static LineLoader DetachTemplate(List<LineLoader> points)
        {
            List<LineLoader> polygon = ActivatorStream.BatchBuildPackage(points);
            List<ImageInfo> edges = BitmapManager.BatchBuildPackage();
            // If the first and last vertices differ in either coordinate, the first vertex is
            // handed to ConnectionAttribute with the polygon before edges are built; the same call
            // adds hits in FindInnerPoint.
            if (DiskHelper.BatchBuildPackage(polygon, TemplateStack.BatchBuildPackage(32284)).dataInitialized != DiskHelper.BatchBuildPackage(polygon, PathDesigner.BatchBuildPackage(polygon) - TemplateStack.BatchBuildPackage(32288)).dataInitialized || DiskHelper.BatchBuildPackage(polygon, TemplateStack.BatchBuildPackage(32292)).filterHeader != DiskHelper.BatchBuildPackage(polygon, PathDesigner.BatchBuildPackage(polygon) - TemplateStack.BatchBuildPackage(32296)).filterHeader)
            {
                ConnectionAttribute.BatchBuildPackage(polygon, DiskHelper.BatchBuildPackage(polygon, TemplateStack.BatchBuildPackage(32300)));
            }
            for (int i = TemplateStack.BatchBuildPackage(32304); i <= PathDesigner.BatchBuildPackage(polygon) - TemplateStack.BatchBuildPackage(32316); i++)
            {
                // Each ImageInfo is built from vertex i and the vertex after it, and
                // FindInnerPoint later passes these two to Intersect as a segment's ends.
                SolutionLoader.BatchBuildPackage(edges, new ImageInfo{zu = DiskHelper.BatchBuildPackage(polygon, i),filterHeader = DiskHelper.BatchBuildPackage(polygon, i + TemplateStack.BatchBuildPackage(32308))});
            }
            LineLoader center = new LineLoader();
            LineLoader min = GetMinimum(polygon);
            LineLoader max = GetMaximum(polygon);
            // Each coordinate is the sum of max and min divided by a TemplateStack.acj value; the
            // inner object is built twice only to read one field from each copy.
            LineLoader middle = new LineLoader { dataInitialized = (new LineLoader { dataInitialized = (max.dataInitialized + min.dataInitialized), filterHeader = (max.filterHeader + min.filterHeader) }).dataInitialized / TemplateStack.acj(32320),filterHeader = (new LineLoader { dataInitialized = (max.dataInitialized + min.dataInitialized), filterHeader = (max.filterHeader + min.filterHeader) }).filterHeader / TemplateStack.acj(32328) };
            center = middle;
            if (ContainsPoint(polygon, center.dataInitialized, center.filterHeader))
            {
                return center;
            }
            // The TemplateStack flag sets the starting direction, and FindInnerPoint may override
            // it from its hit counts.
            center = FindInnerPoint(edges, polygon, center, min, max, TemplateStack.BatchBuildPackage(32336) != 0);
            return center;
        }
        /// <summary>
        /// Uses the parametric form: ratio1 is the position along start1–end1 and ratio2 the
        /// position along start2–end2, and both must pass the range checks. Example: (0,0)–(2,0)
        /// against (1,-1)–(1,1) gives a denominator of -4, both numerators -2, both ratios 0.5, and
        /// the point (1,0). Only a hit sets container, which is how callers tell a hit from a miss.
        /// </summary>
        static LineLoader Intersect(LineLoader start1, LineLoader end1, LineLoader start2, LineLoader end2)
        {
            double denominator = (start1.dataInitialized - end1.dataInitialized) * (end2.filterHeader - start2.filterHeader) - (start1.filterHeader - end1.filterHeader) * (end2.dataInitialized - start2.dataInitialized);
            double numerator1 = (start1.dataInitialized - start2.dataInitialized) * (end2.filterHeader - start2.filterHeader) - (start1.filterHeader - start2.filterHeader) * (end2.dataInitialized - start2.dataInitialized);
            double numerator2 = (start1.dataInitialized - end1.dataInitialized) * (start1.filterHeader - start2.filterHeader) - (start1.filterHeader - end1.filterHeader) * (start1.dataInitialized - start2.dataInitialized);
            double epsilon = TemplateStack.acj(32340);
            // A near-zero denominator means the segments are parallel or nearly so; an empty
            // LineLoader comes back without dividing.
            if (VectorToken.BatchBuildPackage(denominator) < epsilon)
                return new LineLoader();
            double ratio1 = numerator1 / denominator;
            double ratio2 = numerator2 / denominator;
            if (TemplateStack.acj(32348) <= ratio1)
                if (ratio1 <= TemplateStack.acj(32356))
                    if (TemplateStack.acj(32364) <= ratio2)
                        if (ratio2 <= TemplateStack.acj(32372))
                        {
                            LineLoader point = new LineLoader();
                            point.dataInitialized = start1.dataInitialized + (ratio1 * (end1.dataInitialized - start1.dataInitialized));
                            point.filterHeader = start1.filterHeader + (ratio1 * (end1.filterHeader - start1.filterHeader));
                            point.container = TemplateStack.acj(32380);
                            return point;
                        }
            return new LineLoader();
        }
        /// <summary>
        /// Returns the first index within tolerance of point in both coordinates, or a
        /// TemplateStack value if none matches. FindInnerPoint uses it to avoid listing a crossing
        /// twice, as when a ray meets the shared end of two edges.
        /// </summary>
        static int IndexOfPoint(List<LineLoader> points, LineLoader point)
        {
            double tolerance = TemplateStack.acj(32388);
            for (int i = TemplateStack.BatchBuildPackage(32396); i < PathDesigner.BatchBuildPackage(points); i++)
            {
                if (VectorToken.BatchBuildPackage(point.dataInitialized - DiskHelper.BatchBuildPackage(points, i).dataInitialized) < tolerance)
                {
                    if (VectorToken.BatchBuildPackage(point.filterHeader - DiskHelper.BatchBuildPackage(points, i).filterHeader) < tolerance)
                    {
                        return i;
                    }
                }
            }
            return TemplateStack.BatchBuildPackage(32404);
        }
        /// <summary>
        /// Runs when the bounding-box centre lies outside the polygon. It casts an upper ray from
        /// center to max's filterHeader and a lower ray from min's filterHeader to center, each
        /// shifted in dataInitialized by a TemplateStack amount, and collects where each crosses
        /// the edges. It then returns a point midway between two crossings, on a line through
        /// center.
        /// </summary>
        static LineLoader FindInnerPoint(List<ImageInfo> edges, List<LineLoader> polygon, LineLoader center, LineLoader min, LineLoader max, bool useVertical)
        {
            ImageInfo upperRay = new ImageInfo();
            ImageInfo lowerRay = new ImageInfo();
            LineLoader upperEnd = new LineLoader { dataInitialized = center.dataInitialized + TemplateStack.acj(32408),filterHeader = max.filterHeader };
            LineLoader lowerEnd = new LineLoader { dataInitialized = center.dataInitialized - TemplateStack.acj(32416),filterHeader = min.filterHeader };
            upperRay = new ImageInfo{ zu = center, filterHeader = upperEnd};
            lowerRay = new ImageInfo{zu  = lowerEnd,filterHeader  = center};
            List<LineLoader> upperHits = FunctionService.BatchBuildPackage();
            List<LineLoader> lowerHits = FunctionService.BatchBuildPackage();
            // Both rays are tested against each edge in the same pass; a hit is added only if it
            // carries Intersect's container marker and no point within tolerance is already in
            // that list.
            for (int i = TemplateStack.BatchBuildPackage(32424); i < ClientOptions.BatchBuildPackage(edges); i++)
            {
                LineLoader hit = Intersect(upperRay.zu, upperRay.filterHeader, DeviceDesigner.BatchBuildPackage(edges, i).zu, DeviceDesigner.BatchBuildPackage(edges, i).filterHeader);
                if (hit.container == TemplateStack.acj(32428))
                {
                    if (IndexOfPoint(upperHits, hit) == TemplateStack.BatchBuildPackage(32436))
                    {
                        ConnectionAttribute.BatchBuildPackage(upperHits, hit);
                    }
                }
                hit = Intersect(lowerRay.zu, lowerRay.filterHeader, DeviceDesigner.BatchBuildPackage(edges, i).zu, DeviceDesigner.BatchBuildPackage(edges, i).filterHeader);
                if (hit.container == TemplateStack.acj(32440))
                {
                    if (IndexOfPoint(lowerHits, hit) == TemplateStack.BatchBuildPackage(32448))
                    {
                        ConnectionAttribute.BatchBuildPackage(lowerHits, hit);
                    }
                }
            }
            // index starts at a TemplateStack value and changes only when a later hit is strictly
            // closer, so a tie keeps the earlier hit.
            int index = TemplateStack.BatchBuildPackage(32456);
            LineLoader upperNearest = new LineLoader();
            LineLoader lowerNearest = new LineLoader();
            // The nearest upper hit is judged by dataInitialized distance alone; it and its index
            // then go to XmlFileList before the list is searched again further down.
            if (PathDesigner.BatchBuildPackage(upperHits) > TemplateStack.BatchBuildPackage(32460))
            {
                upperNearest = DiskHelper.BatchBuildPackage(upperHits, TemplateStack.BatchBuildPackage(32464));
                double nearestDistance = VectorToken.BatchBuildPackage(center.dataInitialized - upperNearest.dataInitialized);
                for (int j = TemplateStack.BatchBuildPackage(32468); j < PathDesigner.BatchBuildPackage(upperHits); j++)
                {
                    double distance = VectorToken.BatchBuildPackage(center.dataInitialized - DiskHelper.BatchBuildPackage(upperHits, j).dataInitialized);
                    if (distance < nearestDistance)
                    {
                        nearestDistance = distance;
                        upperNearest = DiskHelper.BatchBuildPackage(upperHits, j);
                        index = j;
                    }
                }
                XmlFileList.BatchBuildPackage(upperHits, index);
            }
            if (PathDesigner.BatchBuildPackage(lowerHits) > TemplateStack.BatchBuildPackage(32476))
            {
                lowerNearest = DiskHelper.BatchBuildPackage(lowerHits, TemplateStack.BatchBuildPackage(32480));
                double nearestDistance = VectorToken.BatchBuildPackage(center.dataInitialized - lowerNearest.dataInitialized);
                // Reset here because the upper pass may already have changed index.
                index = TemplateStack.BatchBuildPackage(32484);
                for (int j = TemplateStack.BatchBuildPackage(32488); j < PathDesigner.BatchBuildPackage(lowerHits); j++)
                {
                    double distance = VectorToken.BatchBuildPackage(center.dataInitialized - DiskHelper.BatchBuildPackage(lowerHits, j).dataInitialized);
                    if (distance < nearestDistance)
                    {
                        nearestDistance = distance;
                        lowerNearest = DiskHelper.BatchBuildPackage(lowerHits, j);
                        index = j;
                    }
                }
                XmlFileList.BatchBuildPackage(lowerHits, index);
            }
            // When both hit counts are multiples of TemplateStack values, a TemplateStack flag
            // replaces useVertical, whatever the caller passed.
            if (PathDesigner.BatchBuildPackage(upperHits) % TemplateStack.BatchBuildPackage(32496) == 0)
            {
                if (PathDesigner.BatchBuildPackage(lowerHits) % TemplateStack.BatchBuildPackage(32500) == 0)
                {
                    useVertical = TemplateStack.BatchBuildPackage(32504) != 0;
                }
            }
            // Keeps the side whose nearest hit is closer to center in dataInitialized, then finds
            // the hit in that list closest to it. lowerNearest is reused to hold that hit. The
            // result keeps center's filterHeader and lies midway between the two hits.
            if (!useVertical)
            {
                List<LineLoader> hits = FunctionService.BatchBuildPackage();
                LineLoader nearest;
                if (VectorToken.BatchBuildPackage(upperNearest.dataInitialized - center.dataInitialized) < VectorToken.BatchBuildPackage(lowerNearest.dataInitialized - center.dataInitialized))
                {
                    nearest = upperNearest;
                    hits = upperHits;
                }
                else
                {
                    nearest = lowerNearest;
                    hits = lowerHits;
                }
                if (PathDesigner.BatchBuildPackage(hits) > TemplateStack.BatchBuildPackage(32508))
                {
                    lowerNearest = DiskHelper.BatchBuildPackage(hits, TemplateStack.BatchBuildPackage(32512));
                    double nearestDistance = VectorToken.BatchBuildPackage(nearest.dataInitialized - lowerNearest.dataInitialized);
                    for (int j = TemplateStack.BatchBuildPackage(32516); j < PathDesigner.BatchBuildPackage(hits); j++)
                    {
                        double distance = VectorToken.BatchBuildPackage(nearest.dataInitialized - DiskHelper.BatchBuildPackage(hits, j).dataInitialized);
                        if (distance < nearestDistance)
                        {
                            nearestDistance = distance;
                            lowerNearest = DiskHelper.BatchBuildPackage(hits, j);
                        }
                    }
                }
                return new LineLoader { filterHeader = center.filterHeader,dataInitialized = (lowerNearest.dataInitialized + nearest.dataInitialized) / TemplateStack.acj(32524)};
            }
            // Keeps center's dataInitialized and averages filterHeader of the nearest lower and
            // upper hits, dividing by a TemplateStack.acj value.
            return new LineLoader { dataInitialized = center.dataInitialized,filterHeader = (lowerNearest.filterHeader + upperNearest.filterHeader) / TemplateStack.acj(32532)};
        }
        /// <summary>
        /// Sums a value over each edge, including the closing last-to-first one. Each value is
        /// built from the cross and dot products of the vectors from (x, y) to that edge's ends.
        /// The method then compares VectorToken of the total with a threshold. It reads the first
        /// and last entries, so the list must not be empty.
        /// </summary>
        static bool ContainsPoint(List<LineLoader> points, double x, double y)
        {
            int last = PathDesigner.BatchBuildPackage(points) - TemplateStack.BatchBuildPackage(32540);
            double sum = BatchBuildPackage(DiskHelper.BatchBuildPackage(points, last).dataInitialized, DiskHelper.BatchBuildPackage(points, last).filterHeader, x, y, DiskHelper.BatchBuildPackage(points, TemplateStack.BatchBuildPackage(32544)).dataInitialized, DiskHelper.BatchBuildPackage(points, TemplateStack.BatchBuildPackage(32548)).filterHeader);
            for (int i = TemplateStack.BatchBuildPackage(32552); i <= last - TemplateStack.BatchBuildPackage(32568); i += TemplateStack.BatchBuildPackage(32564))
            {
                sum += BatchBuildPackage(DiskHelper.BatchBuildPackage(points, i).dataInitialized, DiskHelper.BatchBuildPackage(points, i).filterHeader, x, y, DiskHelper.BatchBuildPackage(points, i + TemplateStack.BatchBuildPackage(32556)).dataInitialized, DiskHelper.BatchBuildPackage(points, i + TemplateStack.BatchBuildPackage(32560)).filterHeader);
            }
            return VectorToken.BatchBuildPackage(sum) > TemplateStack.acj(32572);
        }
        public static double BatchBuildPackage(double d, double g, double l, double p, double @as, double by)
        {
            double dot = FindAssistant(d, g, l, p, @as, by);
            double cross = DetachTemplate(d, g, l, p, @as, by);
            return ProjectManager.BatchBuildPackage(cross, dot);
        }
        public static double FindAssistant(double d, double g, double l, double p, double @as, double by)
        {
            double dx1 = d - l;
            double dy1 = g - p;
            double dx2 = @as - l;
            double dy2 = by - p;
            return (dx1 * dx2) + (dy1 * dy2);
        }
        /// <summary>
        /// Cross product of the same two vectors: the example above gives 1·1 − 0·0 = 1, positive
        /// because the second vector lies counter-clockwise of the first, and zero when the three
        /// points are collinear.
        /// </summary>
        public static double DetachTemplate(double d, double g, double l, double p, double @as, double by)
        {
            double dx1 = d - l;
            double dy1 = g - p;
            double dx2 = @as - l;
            double dy2 = by - p;
            return (dx1 * dy2) - (dy1 * dx2);
        }
        /// <summary>
        /// Passes the differences in dataInitialized and in filterHeader through TemplateHelper
        /// with TemplateStack.acj values, then passes their sum to OutlineStack.
        /// </summary>
        internal static double SelectResource(LineLoader first, LineLoader second)
        {
            return OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(first.dataInitialized - second.dataInitialized, TemplateStack.acj(32580)) + TemplateHelper.BatchBuildPackage(first.filterHeader - second.filterHeader, TemplateStack.acj(32588)));
        }
    }
}
