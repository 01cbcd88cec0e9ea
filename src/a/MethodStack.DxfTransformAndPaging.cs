/*
 * Reprojects the coordinates of a DXF drawing from one designer/system pair to another and saves
 * it. It also runs paged fetches of remote listings with retrying requests and regex extraction of
 * the returned HTML. aef loads the drawing and sends each coordinate pair it walks through
 * OptionsList's conversion. When changeSystem is set, it applies a second conversion with qy. It
 * then writes the points back and saves to xmlFileName. The event handler flips the shared qq flag
 * and starts a thread, and the paging loops check qq before each page. Each page request hands the
 * next request's parameters back through a ref argument. Count requests parse a JSON dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Net.Cache;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using netDxf;
using netDxf.Entities;

namespace a
{
    internal partial class MethodStack : Form
    {
        /// <summary>
        /// Returns a bool that tells the caller whether the conversion went ahead. The early-return
        /// value and the final value come from separate lookups. Every point written back has gone
        /// through the same OptionsList call with the two designers and the two systems, so both
        /// pairs must be set before calling.
        /// </summary>
        private bool aef(string fileName, string xmlFileName,
            NetworkDesigner designerFrom, NetworkDesigner designerChange,
            DockingPaneScope systemFrom, DockingPaneScope systemChange,
            bool changeSystem)
        {
            // A null result means the drawing could not be read. Everything after the null check
            // assumes a loaded document.
            var dxf = DialogService.BatchBuildPackage(fileName);

            if (dxf == null)
            {
                // Shows a message built around the file name. Button set and icon are cast from
                // looked-up numbers.
                var result = WindowManager.BatchBuildPackage(ServerResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(19061),
                                                                     fileName,
                                                                     ServerFactory.BatchBuildPackage(26429)),
                    ServerFactory.BatchBuildPackage(5880), (MessageBoxButtons)TemplateStack.BatchBuildPackage(19544),
                    (MessageBoxIcon)TemplateStack.BatchBuildPackage(19548));
                // Only the one chosen button leads to the follow-up work on tz. Any other answer
                // skips straight to the return.
                if (result == (DialogResult)TemplateStack.BatchBuildPackage(19552))
                {
                    // Passes tz, a looked-up name and four looked-up arguments. Then
                    // ControlSettings acts on tz, so this call has to come first.
                    XmlFileAttribute.BatchBuildPackage(tz, TemplateStack.BatchBuildPackage(19556),
                        new object[]
                        {
                            TemplateStack.BatchBuildPackage(19568),
                            TemplateStack.BatchBuildPackage(19576),
                            TemplateStack.BatchBuildPackage(19584),
                            ServerFactory.BatchBuildPackage(7154)
                        });
                    ControlSettings.BatchBuildPackage(tz);
                }
                // The load failed, so the method returns here without transforming or saving
                // anything.
                return TemplateStack.BatchBuildPackage(19592) != 0;
            }

            // For each item in this first collection, the loop walks its indexed vertex list and
            // rewrites every visited vertex in place as a Vector2. The loop's start, bound and
            // step all come from lookups.
            foreach (var pl in ConnectionType.BatchBuildPackage(dxf))
            {
                for (int i = TemplateStack.BatchBuildPackage(19596);
                     i < ToolbarInvoker.BatchBuildPackage(Template.BatchBuildPackage(pl));
                     i += TemplateStack.BatchBuildPackage(19600))
                {
                    // The vertex is read once and its X and Y are copied into locals. They are
                    // passed by ref, so the conversion call may change them.
                    var v = ConfigInfo.BatchBuildPackage(Template.BatchBuildPackage(pl), i);
                    var x = MethodSerializer.BatchBuildPackage(v).X;
                    var y = MethodSerializer.BatchBuildPackage(v).Y;
                    // The result's filterHeader and dataInitialized fields are used as the new X
                    // and Y.
                    var p = OptionsList.BatchBuildPackage(
                        CommandEventArgs.BatchBuildPackage(ref x),
                        CommandEventArgs.BatchBuildPackage(ref y),
                        ServerFactory.BatchBuildPackage(10906),
                        designerFrom, designerChange,
                        systemFrom, systemChange);
                    // The second conversion with qy runs on the first conversion's output, so the
                    // two steps are chained, not alternatives.
                    if (changeSystem)
                    {
                        p = BatchBuildPackage(p, qy);
                    }
                    ComponentList.BatchBuildPackage(v, new Vector2(p.filterHeader, p.dataInitialized));
                    RegistryDictionary.BatchBuildPackage(Template.BatchBuildPackage(pl), i, v);
                }
            }
            // Same rewrite for a collection whose vertices take a Vector3. The third component is
            // a looked-up constant, not the source Z, so any elevation in the source is replaced.
            foreach (var pl in TemplateOptions.BatchBuildPackage(dxf))
            {
                for (int i = TemplateStack.BatchBuildPackage(19604);
                     i < RegistryToken.BatchBuildPackage(ConnectionList.BatchBuildPackage(pl));
                     i += TemplateStack.BatchBuildPackage(19616))
                {
                    var v = AssistantType.BatchBuildPackage(ConnectionList.BatchBuildPackage(pl), i);
                    var x = LineCollection.BatchBuildPackage(v).X;
                    var y = LineCollection.BatchBuildPackage(v).Y;
                    var p = OptionsList.BatchBuildPackage(
                        CommandEventArgs.BatchBuildPackage(ref x),
                        CommandEventArgs.BatchBuildPackage(ref y),
                        ServerFactory.BatchBuildPackage(10906),
                        designerFrom, designerChange,
                        systemFrom, systemChange);
                    if (changeSystem)
                    {
                        p = BatchBuildPackage(p, qy);
                    }
                    PageHelper.BatchBuildPackage(v, new Vector3(p.filterHeader, p.dataInitialized, TemplateStack.acj(19608)));
                    AspectQueue.BatchBuildPackage(ConnectionList.BatchBuildPackage(pl), i, v);
                }
            }
            // Third vertex collection, handled like the first with a Vector2 result and a
            // write-back at the same index.
            foreach (var pl in NodeHelper.BatchBuildPackage(dxf))
            {
                for (int i = TemplateStack.BatchBuildPackage(19620);
                     i < BitmapCollection.BatchBuildPackage(GroupToken.BatchBuildPackage(pl));
                     i += TemplateStack.BatchBuildPackage(19624))
                {
                    var v = ResourceType.BatchBuildPackage(GroupToken.BatchBuildPackage(pl), i);
                    var x = DriveTable.BatchBuildPackage(v).X;
                    var y = DriveTable.BatchBuildPackage(v).Y;
                    var p = OptionsList.BatchBuildPackage(
                        CommandEventArgs.BatchBuildPackage(ref x),
                        CommandEventArgs.BatchBuildPackage(ref y),
                        ServerFactory.BatchBuildPackage(10906),
                        designerFrom, designerChange, systemFrom,
                        systemChange);
                    if (changeSystem)
                    {
                        p = BatchBuildPackage(p, qy);
                    }
                    AspectEditor.BatchBuildPackage(v, new Vector2(p.filterHeader, p.dataInitialized));
                    WindowConverter.BatchBuildPackage(GroupToken.BatchBuildPackage(pl), i, v);
                }
            }
            // Each ln holds two points, read through different accessors. Both points are
            // converted with the same designer and system arguments.
            foreach (var ln in AssistantSite.BatchBuildPackage(dxf))
            {
                // First point of ln. Its new Z is a constant from acj.
                var x = IconDesigner.BatchBuildPackage(ln).X;
                var y = IconDesigner.BatchBuildPackage(ln).Y;
                var p = OptionsList.BatchBuildPackage(
                    CommandEventArgs.BatchBuildPackage(ref x),
                    CommandEventArgs.BatchBuildPackage(ref y),
                    ServerFactory.BatchBuildPackage(10906),
                    designerFrom, designerChange,
                    systemFrom, systemChange);
                if (changeSystem)
                {
                    p = BatchBuildPackage(p, qy);
                }
                TemplateService.BatchBuildPackage(ln, new Vector3(p.filterHeader, p.dataInitialized, TemplateStack.acj(19628)));
                x = PcitureOptions.BatchBuildPackage(ln).X;
                y = PcitureOptions.BatchBuildPackage(ln).Y;
                p = OptionsList.BatchBuildPackage(
                    CommandEventArgs.BatchBuildPackage(ref x),
                    CommandEventArgs.BatchBuildPackage(ref y),
                    ServerFactory.BatchBuildPackage(10906),
                    designerFrom, designerChange,
                    systemFrom, systemChange);
                if (changeSystem)
                {
                    p = BatchBuildPackage(p, qy);
                }
                CommandAttribute.BatchBuildPackage(ln, new Vector3(p.filterHeader, p.dataInitialized, TemplateStack.acj(19636)));
            }
            // Single-point items get one conversion each, and their Z is replaced by a constant.
            foreach (var pt in StreamFactory.BatchBuildPackage(dxf))
            {
                var x = ImageSerializer.BatchBuildPackage(pt).X;
                var y = ImageSerializer.BatchBuildPackage(pt).Y;
                var p = OptionsList.BatchBuildPackage(
                    CommandEventArgs.BatchBuildPackage(ref x),
                    CommandEventArgs.BatchBuildPackage(ref y),
                    ServerFactory.BatchBuildPackage(10906),
                    designerFrom, designerChange,
                    systemFrom, systemChange);
                if (changeSystem)
                {
                    p = BatchBuildPackage(p, qy);
                }
                ControlAttribute.BatchBuildPackage(pt, new Vector3(p.filterHeader, p.dataInitialized, TemplateStack.acj(19644)));
            }
            // Items in this collection are positioned by one point, converted and stored back with
            // a constant Z.
            foreach (var txt in AddinDictionary.BatchBuildPackage(dxf))
            {
                var x = OutlineContext.BatchBuildPackage(txt).X;
                var y = OutlineContext.BatchBuildPackage(txt).Y;
                var p = OptionsList.BatchBuildPackage(
                    CommandEventArgs.BatchBuildPackage(ref x),
                    CommandEventArgs.BatchBuildPackage(ref y),
                    ServerFactory.BatchBuildPackage(10906),
                    designerFrom, designerChange,
                    systemFrom, systemChange);
                if (changeSystem)
                {
                    p = BatchBuildPackage(p, qy);
                }
                ReferenceEventArgs.BatchBuildPackage(txt, new Vector3(p.filterHeader, p.dataInitialized, TemplateStack.acj(19652)));
            }
            // A second text-like collection, handled the same way with its own accessors and
            // constant Z.
            foreach (var txt in TemplateContext.BatchBuildPackage(dxf))
            {
                var x = ProjectAttribute.BatchBuildPackage(txt).X;
                var y = ProjectAttribute.BatchBuildPackage(txt).Y;
                var p = OptionsList.BatchBuildPackage(
                    CommandEventArgs.BatchBuildPackage(ref x),
                    CommandEventArgs.BatchBuildPackage(ref y),
                    ServerFactory.BatchBuildPackage(10906),
                    designerFrom, designerChange,
                    systemFrom, systemChange);
                if (changeSystem)
                {
                    p = BatchBuildPackage(p, qy);
                }
                TextFile.BatchBuildPackage(txt, new Vector3(p.filterHeader, p.dataInitialized, TemplateStack.acj(19660)));
            }
            // Writes the changed drawing to xmlFileName with a looked-up flag. No changes persist
            // unless the method gets this far.
            DialogSite.BatchBuildPackage(dxf, xmlFileName, TemplateStack.BatchBuildPackage(19668) != 0);
            return TemplateStack.BatchBuildPackage(19672) != 0;
        }

        /// <summary>
        /// Start/stop toggle. When qq is false, it prepares a StreamDictionary state and starts a
        /// thread on it. Otherwise it only assigns qq and changes vw's text.
        /// </summary>
        private void BatchBuildPackage(object sender, EventArgs e)
        {
            if (!qq)
            {
                // The state holds a back reference to this form through aay, so the thread can
                // reach the form's members.
                var bytes = new StreamDictionary { aay = this };
                MemorySet.BatchBuildPackage(vw, ServerFactory.BatchBuildPackage(26727));
                // The new qq value is set before the thread starts, so the paging loops that check
                // qq see it from their first iteration.
                qq = TemplateStack.BatchBuildPackage(19676) != 0;
                bytes.dataInitialized = ControlLayout.BatchBuildPackage();
                bytes.dataInitialized = BuilderQueue.FindAssistant(ProjectStream.BatchBuildPackage(vy));
                // Clears vu and vx before the new run fills them.
                MemorySet.BatchBuildPackage(vu, "");
                MemorySet.BatchBuildPackage(vx, "");
                bytes.filterHeader = ControlLayout.BatchBuildPackage();
                // filterHeader starts empty and then receives the items BuilderQueue selects from
                // vy.
                OptionsInfo.BatchBuildPackage(bytes.filterHeader,
                    BuilderQueue.SelectResource(ProjectStream.BatchBuildPackage(vy)));
                // Duplicates are removed from dataInitialized before the thread sees it.
                bytes.dataInitialized = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(bytes.dataInitialized));
                bytes.container = ControlLayout.BatchBuildPackage();
                // The thread runs the state's own method, not a method of the form. ActivityHelper
                // then starts it.
                var rw = ResourceSet.BatchBuildPackage(new ThreadStart(bytes.BatchBuildPackage));
                ActivityHelper.BatchBuildPackage(rw);
            }
            else
            {
                qq = TemplateStack.BatchBuildPackage(19680) != 0;
                // The stop path changes vw's text and starts no thread. Loops already running stop
                // at their next qq check.
                MemorySet.BatchBuildPackage(vw, ServerFactory.BatchBuildPackage(26736));
            }
        }

        /// <summary>
        /// Fetches one page and returns the extracted items. It also overwrites parameters with an
        /// element of that list, indexed from its count, so the next call continues from there.
        /// </summary>
        private List<string> BatchBuildPackage(string linkInt, ref string parameters, int attempt)
        {
            List<string> d = ControlLayout.BatchBuildPackage();
            try
            {
                // parameters is passed through ConditionInvoker before it is placed into the link.
                // The link is linkInt and that result, wrapped by three looked-up fragments.
                var hh = ConditionInvoker.BatchBuildPackage(parameters);
                var link = BookmarkDictionary.BatchBuildPackage(new[]
                {
                    ServerFactory.BatchBuildPackage(26747), linkInt,
                    ServerFactory.BatchBuildPackage(26977), hh,
                    ServerFactory.BatchBuildPackage(27020)
                });
                BackgroundWorker wr = null;
                // wr starts null and is passed by ref, so the fetch helper may set it. The cache
                // level is cast from a looked-up number.
                var page = BatchBuildPackage(link, ref wr, (RequestCacheLevel)TemplateStack.BatchBuildPackage(19708));

                OptionsInfo.BatchBuildPackage(d, DriveLayout.BatchBuildPackage(page));
                // parameters is changed only after a successful extract. If the fetch or parse
                // throws, it keeps the value from before this attempt.
                parameters = FormLayout.BatchBuildPackage(d, ActivatorStack.BatchBuildPackage(d) - TemplateStack.BatchBuildPackage(19712));
            }
            catch
            {
                // On failure, the method retries recursively until attempt reaches the looked-up
                // limit. Each retry passes the same ref parameters, so a retry that succeeds
                // advances the caller's parameters too. Once the limit is reached, the method
                // returns whatever d holds without rethrowing.
                if (attempt != TemplateStack.BatchBuildPackage(19716))
                {
                    attempt += TemplateStack.BatchBuildPackage(19720);
                    OptionsInfo.BatchBuildPackage(d, this.BatchBuildPackage(linkInt, ref parameters, attempt));
                }
            }

            return d;
        }

        /// <summary>
        /// Pages through the listing at linkInt and collects every page's items into the state's
        /// list.
        /// </summary>
        private List<string> BatchBuildPackage(string linkInt, int index = -1)
        {
            var state = new BuilderDictionary();
            state.abb = index;
            state.aba = this;
            // When the index matches the looked-up sentinel, the total is fetched through
            // GetItemCount.
            if (state.abb == TemplateStack.BatchBuildPackage(19724)) state.abb = GetItemCount(linkInt, TemplateStack.BatchBuildPackage(19728));
            state.dataInitialized = ControlLayout.BatchBuildPackage();
            // The number of pages is the total divided by a per-page constant, passed through
            // SolutionScope and truncated to int. With a total of 0, loop is 0, no page is
            // requested and the list comes back empty.
            var loop = (int)SolutionScope.BatchBuildPackage(state.abb / TemplateStack.acj(19732));
            var parameters = ServerFactory.BatchBuildPackage(17896);
            var update = new Action(state.BatchBuildPackage);

            for (int i = TemplateStack.BatchBuildPackage(19740); i < loop; i += TemplateStack.BatchBuildPackage(19752))
            {
                // Aspect runs the state's update action with this form before each page. Then qq
                // is checked, so clearing qq stops paging and returns the items gathered so far.
                Aspect.FindAssistant(this, update);
                if (!qq) return state.dataInitialized;
                var prev = parameters;
                // The page call starts at a looked-up attempt value, and its retries add to the
                // same list.
                OptionsInfo.BatchBuildPackage(state.dataInitialized, this.BatchBuildPackage(linkInt, ref parameters, TemplateStack.BatchBuildPackage(19744)));
                // ViewInfo compares parameters before and after the call. When that check holds, i
                // is stepped back, so the page is requested again rather than counted.
                if (ViewInfo.BatchBuildPackage(prev, parameters))
                {
                    i -= TemplateStack.BatchBuildPackage(19748);
                }
            }
            return state.dataInitialized;
        }

        /// <summary>
        /// Returns the total reported by the service, or the starting index value if every attempt
        /// fails.
        /// </summary>
        private int GetItemCount(string linkInt, int attempt)
        {
            int index = TemplateStack.BatchBuildPackage(19756);
            try
            {
                var f4 = BitmapLoader.BatchBuildPackage();
                var link = ServerResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(26747), linkInt,
                    ServerFactory.BatchBuildPackage(27498));
                // A serializer is created and configured by ViewInvoker with a looked-up value
                // before the response is parsed.
                var serializer = PluginDesigner.BatchBuildPackage();
                ViewInvoker.BatchBuildPackage(serializer, TemplateStack.BatchBuildPackage(19760));
                BackgroundWorker wr = null;
                var page = BatchBuildPackage(link, ref wr, (RequestCacheLevel)TemplateStack.BatchBuildPackage(19764));
                // The response must be a JSON object of string keys and int values. MethodDesigner
                // then picks one key out of it.
                f4 = serializer.Deserialize<Dictionary<string, int>>(page);
                index = MethodDesigner.BatchBuildPackage(f4, ServerFactory.BatchBuildPackage(27996));
            }
            catch
            {
                // When the last attempt fails, PcitureResolver is called with a looked-up message
                // and the starting index is returned. Any earlier failure retries and returns that
                // retry's result.
                if (attempt == TemplateStack.BatchBuildPackage(19768))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(24666));
                }
                else
                {
                    attempt += TemplateStack.BatchBuildPackage(19772); return GetItemCount(linkInt, attempt);
                }
            }
            return index;
        }

        /// <summary>
        /// Same page fetch as the list method above, but with a different link prefix, so it
        /// reaches another listing at linkInt.
        /// </summary>
        private List<string> FindAssistant(string linkInt, ref string parameters, int attempt)
        {
            var d = ControlLayout.BatchBuildPackage();
            try
            {
                var hh = ConditionInvoker.BatchBuildPackage(parameters);
                var link = BookmarkDictionary.BatchBuildPackage(new[]
                {
                    ServerFactory.BatchBuildPackage(28007), linkInt,
                    ServerFactory.BatchBuildPackage(26977), hh,
                    ServerFactory.BatchBuildPackage(27020)
                });
                BackgroundWorker wr = null;
                var page = BatchBuildPackage(link, ref wr, (RequestCacheLevel)TemplateStack.BatchBuildPackage(19800));

                OptionsInfo.BatchBuildPackage(d, DriveLayout.BatchBuildPackage(page));
                parameters = FormLayout.BatchBuildPackage(d, ActivatorStack.BatchBuildPackage(d) - TemplateStack.BatchBuildPackage(19804));
            }
            catch
            {
                if (attempt != TemplateStack.BatchBuildPackage(19808))
                {
                    attempt += TemplateStack.BatchBuildPackage(19812);
                    // Retries here also recurse through FindAssistant, so they stay on this
                    // listing's link prefix.
                    OptionsInfo.BatchBuildPackage(d, this.FindAssistant(linkInt, ref parameters, attempt));
                }
            }

            return d;
        }

        /// <summary>
        /// Pager for the second listing. It uses FileType state, GetAssistantItemCount for the
        /// total, and its own starting parameters.
        /// </summary>
        private List<string> FindAssistant(string linkInt, int index = -1)
        {
            var state = new FileType();
            state.abd = index;
            state.abc = this;
            if (state.abd == TemplateStack.BatchBuildPackage(19816)) state.abd = GetAssistantItemCount(linkInt, TemplateStack.BatchBuildPackage(19820));
            state.dataInitialized = ControlLayout.BatchBuildPackage();
            // Page count is the total divided by a per-page constant and truncated, as in the
            // first pager.
            var loop = (int)SolutionScope.BatchBuildPackage(state.abd / TemplateStack.acj(19824));
            var parameters = ServerFactory.BatchBuildPackage(28237);
            var update = new Action(state.BatchBuildPackage);

            for (int i = TemplateStack.BatchBuildPackage(19832); i < loop; i += TemplateStack.BatchBuildPackage(19844))
            {
                // Same per-page update and qq check as the first pager. Clearing qq returns what
                // has been collected so far.
                Aspect.FindAssistant(this, update);
                if (!qq) return state.dataInitialized;
                var prev = parameters;
                OptionsInfo.BatchBuildPackage(state.dataInitialized, this.FindAssistant(linkInt, ref parameters, TemplateStack.BatchBuildPackage(19836)));
                if (ViewInfo.BatchBuildPackage(prev, parameters))
                {
                    i -= TemplateStack.BatchBuildPackage(19840);
                }
            }
            return state.dataInitialized;
        }

        /// <summary>
        /// Count request for the second listing. It has the same JSON shape and key lookup as
        /// GetItemCount but uses that listing's prefix.
        /// </summary>
        private int GetAssistantItemCount(string linkInt, int attempt)
        {
            int index = TemplateStack.BatchBuildPackage(19848);
            try
            {
                var f4 = BitmapLoader.BatchBuildPackage();
                var link = ServerResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(28007), linkInt,
                    ServerFactory.BatchBuildPackage(27498));
                var serializer = PluginDesigner.BatchBuildPackage();
                ViewInvoker.BatchBuildPackage(serializer, TemplateStack.BatchBuildPackage(19852));
                BackgroundWorker wr = null;
                var page = BatchBuildPackage(link, ref wr, (RequestCacheLevel)TemplateStack.BatchBuildPackage(19856));
                f4 = serializer.Deserialize<Dictionary<string, int>>(page);
                index = MethodDesigner.BatchBuildPackage(f4, ServerFactory.BatchBuildPackage(27996));
            }
            catch
            {
                // On the final failure, this reports through PcitureResolver and returns the
                // starting index. Otherwise it retries and passes on the retry's result.
                if (attempt == TemplateStack.BatchBuildPackage(19860))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(24666));
                }
                else
                {
                    attempt += TemplateStack.BatchBuildPackage(19864); return GetAssistantItemCount(linkInt, attempt);
                }
            }
            return index;
        }

        /// <summary>
        /// Extracts distinct match texts from html with a first pattern. If there are more matches
        /// than a threshold, those are returned. If the count equals a second looked-up value, a
        /// fallback pass runs, and any other count returns the first list unchanged.
        /// </summary>
        internal static List<string> BatchBuildPackage(string html)
        {
            string pattern1 = ServerFactory.BatchBuildPackage(28248);
            var regexObj = GroupFactory.BatchBuildPackage(pattern1, (RegexOptions)TemplateStack.BatchBuildPackage(19868));
            var matchResult = WindowAttribute.BatchBuildPackage(regexObj, html);
            var matches = matchResult.Cast<Match>()
                .Select<Match, string>(BatchBuildPackage)
                .Distinct().ToList();
            if (matches.Count > TemplateStack.BatchBuildPackage(19872)) return matches;
            if (matches.Count == TemplateStack.BatchBuildPackage(19876))
            {
                // The chosen first match is used only as text to strip out of each fallback match.
                var match = matches[TemplateStack.BatchBuildPackage(19880)];
                string pattern2 = ServerFactory.BatchBuildPackage(28285);
                var regexObj2 = GroupFactory.BatchBuildPackage(pattern2, (RegexOptions)TemplateStack.BatchBuildPackage(19884));
                // The fallback uses the same pattern as FindAssistant(string html), so it finds
                // the same candidates before the stripping.
                var matchResult2 = WindowAttribute.BatchBuildPackage(regexObj2, html);
                var matches2 = matchResult2.Cast<Match>()
                    .Select<Match, string>(FindAssistant)
                    .Distinct().ToList();
                for (int i = TemplateStack.BatchBuildPackage(19888); i < matches2.Count; i += TemplateStack.BatchBuildPackage(19892))
                    matches2[i] = MenuAttribute.BatchBuildPackage(matches2[i], match, "");
                // Entries that are empty or whitespace after stripping are dropped. A second
                // Distinct merges entries that became equal.
                matches2.RemoveAll(aeq);
                matches = matches2.Distinct().ToList();
            }
            return matches;
        }

        /// <summary>
        /// Returns the distinct texts of every match of the second pattern in html, with no
        /// threshold or stripping.
        /// </summary>
        internal static List<string> FindAssistant(string html)
        {
            string pattern1 = ServerFactory.BatchBuildPackage(28285);
            var regexObj = GroupFactory.BatchBuildPackage(pattern1, (RegexOptions)TemplateStack.BatchBuildPackage(19896));
            var matchResult = WindowAttribute.BatchBuildPackage(regexObj, html);
            var matches = matchResult.Cast<Match>()
                .Select<Match, string>(DetachTemplate)
                .Distinct().ToList();
            return matches;
        }

        // Selectors of the two extractors above: each match stands for its whole text.
        private static string BatchBuildPackage(Match d)
        {
            return d.Value;
        }

        private static string FindAssistant(Match d)
        {
            return d.Value;
        }

        private static string DetachTemplate(Match d)
        {
            return d.Value;
        }

        /// <summary>
        /// The entries that the second pattern leaves empty once the first match is stripped.
        /// </summary>
        private static bool aeq(string d)
        {
            // Whitespace-only strings count as empty here too, so an entry left with only spaces
            // is removed.
            return string.IsNullOrWhiteSpace(d);
        }
    }
}
