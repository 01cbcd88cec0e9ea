/*
 * Fetches records for one number over HTTP and turns them into BuilderStream items for this form.
 * ael sends a GET through the text helper below and reads the reply as JSON with
 * JavaScriptSerializer. It builds a first item from the first feature and then, when options in qn
 * ask for it, gathers lists of names and loads them in batches, handing each batch's items to
 * VectorSettings with the result list. The static HTTP helpers share rf and nameEnabled for an
 * optional proxy, and a BackgroundWorker (here the field tz) that is checked between steps so work
 * can end early with an empty result. On any exception, ael either shows a message or passes the
 * same number to aej with a raised attempt count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace a
{
    // Методы 
    partial class MethodStack : Form
    {
        /// <summary>
        /// Builds the item list for one number. Each early return after the ViewManager check on tz
        /// hands back a new list from TreeNodeAttribute rather than scope.dataInitialized, so items
        /// gathered up to that point are not returned. The limit exits taken under aez() do return
        /// scope.dataInitialized. attempt counts earlier tries and decides, in the catch, whether
        /// the work is passed on to aej.
        /// </summary>
        private List<BuilderStream> ael(string number, int attempt)
        {
            // scope holds this form in abg and the result list in dataInitialized; the
            // TreeNodeScope and the progress objects below get it, so they all work on the same
            // list.
            CommandFactory scope = new CommandFactory();
            scope.abg = this;
            scope.dataInitialized = TreeNodeAttribute.BatchBuildPackage();
            try
            {
                // The number goes through BitmapAttribute and NetworkToken to form the query, and
                // MenuAttribute rewrites it with two fixed strings before the GET helper sends it
                // with a cache level taken from TemplateStack; tz is passed by reference so the
                // helper can check it.
                var prepared = BitmapAttribute.BatchBuildPackage(number);
                string query = NetworkToken.BatchBuildPackage(prepared);
                string response = BatchBuildPackage(MenuAttribute.BatchBuildPackage(query, ServerFactory.BatchBuildPackage(30448), ServerFactory.BatchBuildPackage(30471)), ref tz, (RequestCacheLevel)TemplateStack.BatchBuildPackage(21184));
                // Checked right after the request, so a run that ends here neither parses nor
                // records the reply; re is set from a constant before leaving, the same pattern
                // used at every later check.
                if (ViewManager.BatchBuildPackage(tz))
                {
                    re = TemplateStack.BatchBuildPackage(21188) != 0;
                    return TreeNodeAttribute.BatchBuildPackage();
                }
                // The serializer is configured through ViewInvoker before use; the reply is read
                // as a string-keyed dictionary, so a reply that is not a JSON object throws into
                // the catch below.
                JavaScriptSerializer serializer = PluginDesigner.BatchBuildPackage();
                ViewInvoker.BatchBuildPackage(serializer, TemplateStack.BatchBuildPackage(21192));
                var root = serializer.Deserialize<Dictionary<string, object>>(response);
                // features starts as a fresh ArrayList, so a reply lacking the key still leaves a
                // list whose count can be tested below instead of a null.
                ArrayList features = PackageTable.BatchBuildPackage();
                if (Memory.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(5383)))
                {
                    features = (ArrayList)MenuSet.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(5383));
                }
                // Only one feature is used, read at a fixed index. When the count is not above the
                // threshold, the else branch still records a bare item carrying the number.
                if (PathAttribute.BatchBuildPackage(features) > TemplateStack.BatchBuildPackage(21200))
                {
                    Dictionary<string, object> feature = (Dictionary<string, object>)TreeNodeDictionary.BatchBuildPackage(features, TemplateStack.BatchBuildPackage(21204));
                    if (ViewManager.BatchBuildPackage(tz))
                    {
                        re = TemplateStack.BatchBuildPackage(21208) != 0;
                        return TreeNodeAttribute.BatchBuildPackage();
                    }
                    // zv keeps the input number and aaf gets a flag from TemplateStack; the item
                    // goes to DiskCollection with the result list before its other fields are set.
                    BuilderStream item = new BuilderStream();
                    item.aaf = TemplateStack.BatchBuildPackage(21212) != 0;
                    item.zv = number;
                    DiskCollection.BatchBuildPackage(scope.dataInitialized, item);
                    // Without the attributes key the item keeps only zv and aaf; zy is taken from
                    // the whole feature, not from its attributes.
                    if (Memory.BatchBuildPackage(feature, ServerFactory.BatchBuildPackage(5790)))
                    {
                        item.zy = DriveLayout.BatchBuildPackage(feature);
                        Dictionary<string, object> attributes = (Dictionary<string, object>)MenuSet.BatchBuildPackage(feature, ServerFactory.BatchBuildPackage(5790));
                        // parameters stays empty unless the attributes hold the second key; the
                        // three lookups below run only inside that case.
                        string parameters = "";
                        if (Memory.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(24819)))
                        {
                            // The attributes are serialized back to JSON, passed through
                            // ConditionInvoker and joined with a fixed string by FormConverter,
                            // giving one text that all three lookups share.
                            parameters = ControlContext.BatchBuildPackage(serializer, attributes);
                            parameters = FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(30234), ConditionInvoker.BatchBuildPackage(parameters));
                            // Each of the three optional lookups has its own flag in qn. A lookup
                            // first passes tz, a constant and an object array filled at three
                            // positions to XmlFileAttribute, then fills one item field from
                            // parameters through DriveLayout. A ViewManager check on tz follows
                            // each lookup, so the run can stop between them.
                            if (qn[TemplateStack.BatchBuildPackage(21216)])
                            {
                                object[] firstStep = new object[TemplateStack.BatchBuildPackage(21224)];
                                firstStep[TemplateStack.BatchBuildPackage(21228)] = TemplateStack.BatchBuildPackage(21232);
                                firstStep[TemplateStack.BatchBuildPackage(21236)] = TemplateStack.BatchBuildPackage(21240);
                                firstStep[TemplateStack.BatchBuildPackage(21244)] = ServerFactory.BatchBuildPackage(30253);
                                XmlFileAttribute.BatchBuildPackage(tz, TemplateStack.BatchBuildPackage(21220), firstStep);
                                item.aab = DriveLayout.BatchBuildPackage(TemplateStack.BatchBuildPackage(21248), parameters, TemplateStack.BatchBuildPackage(21252) != 0);
                            }
                            if (ViewManager.BatchBuildPackage(tz))
                            {
                                re = TemplateStack.BatchBuildPackage(21256) != 0;
                                return TreeNodeAttribute.BatchBuildPackage();
                            }
                            // Second lookup, same shape, filling aac.
                            if (qn[TemplateStack.BatchBuildPackage(21260)])
                            {
                                object[] secondStep = new object[TemplateStack.BatchBuildPackage(21268)];
                                secondStep[TemplateStack.BatchBuildPackage(21272)] = TemplateStack.BatchBuildPackage(21276);
                                secondStep[TemplateStack.BatchBuildPackage(21280)] = TemplateStack.BatchBuildPackage(21284);
                                secondStep[TemplateStack.BatchBuildPackage(21288)] = ServerFactory.BatchBuildPackage(30304);
                                XmlFileAttribute.BatchBuildPackage(tz, TemplateStack.BatchBuildPackage(21264), secondStep);
                                item.aac = DriveLayout.BatchBuildPackage(TemplateStack.BatchBuildPackage(21292), parameters, TemplateStack.BatchBuildPackage(21296) != 0);
                            }
                            if (ViewManager.BatchBuildPackage(tz))
                            {
                                re = TemplateStack.BatchBuildPackage(21300) != 0;
                                return TreeNodeAttribute.BatchBuildPackage();
                            }
                            // Third lookup; it uses the two-argument DriveLayout call and fills
                            // container.
                            if (qn[TemplateStack.BatchBuildPackage(21304)])
                            {
                                object[] thirdStep = new object[TemplateStack.BatchBuildPackage(21312)];
                                thirdStep[TemplateStack.BatchBuildPackage(21316)] = TemplateStack.BatchBuildPackage(21320);
                                thirdStep[TemplateStack.BatchBuildPackage(21324)] = TemplateStack.BatchBuildPackage(21328);
                                thirdStep[TemplateStack.BatchBuildPackage(21332)] = ServerFactory.BatchBuildPackage(30369);
                                XmlFileAttribute.BatchBuildPackage(tz, TemplateStack.BatchBuildPackage(21308), thirdStep);
                                item.container = DriveLayout.BatchBuildPackage(TemplateStack.BatchBuildPackage(21336), parameters);
                            }
                            if (ViewManager.BatchBuildPackage(tz))
                            {
                                re = TemplateStack.BatchBuildPackage(21340) != 0;
                                return TreeNodeAttribute.BatchBuildPackage();
                            }
                        }
                    }
                }
                else
                {
                    // An item with no usable feature still carries zv and aaf, so the number is
                    // recorded through DiskCollection in either branch.
                    BuilderStream emptyItem = new BuilderStream();
                    emptyItem.zv = number;
                    emptyItem.aaf = TemplateStack.BatchBuildPackage(21344) != 0;
                    DiskCollection.BatchBuildPackage(scope.dataInitialized, emptyItem);
                }
                // The list stage runs when either of two flags is set. The three lists start from
                // ControlLayout and keep that value when their fetch is skipped.
                if (qn[TemplateStack.BatchBuildPackage(21348)] || qn[TemplateStack.BatchBuildPackage(21352)])
                {
                    Action showHeaderProgress = null;
                    TreeNodeScope lists = new TreeNodeScope();
                    lists.dataInitialized = scope;
                    lists.abh = ControlLayout.BatchBuildPackage();
                    lists.filterHeader = ControlLayout.BatchBuildPackage();
                    lists.container = ControlLayout.BatchBuildPackage();
                    if (qn[TemplateStack.BatchBuildPackage(21356)] || qn[TemplateStack.BatchBuildPackage(21360)])
                    {
                        // filterHeader is fetched through DetachTemplate for the number when
                        // either of two flags is set.
                        lists.filterHeader = this.DetachTemplate(number, TemplateStack.BatchBuildPackage(21364), TemplateStack.BatchBuildPackage(21368));
                    }
                    // container is fetched when one flag is set or another is clear, so with both
                    // flags clear it is still fetched.
                    if (qn[TemplateStack.BatchBuildPackage(21372)] || !qn[TemplateStack.BatchBuildPackage(21376)])
                    {
                        lists.container = this.DetachTemplate(number, TemplateStack.BatchBuildPackage(21380), TemplateStack.BatchBuildPackage(21384));
                    }
                    // Enumerable.Distinct drops repeated names before batching, so the batch
                    // counts below follow the deduplicated lengths.
                    lists.filterHeader = Enumerable.ToList(Enumerable.Distinct(lists.filterHeader));
                    lists.container = Enumerable.ToList(Enumerable.Distinct(lists.container));
                    // Each filterHeader name is passed with container to StoreTable; the
                    // enumerator is disposed in finally even if a call throws.
                    var headerEnumerator = ConditionResolver.BatchBuildPackage(lists.filterHeader);
                    try
                    {
                        while (Pane.BatchBuildPackage(ref headerEnumerator))
                        {
                            string header = PackageDesigner.BatchBuildPackage(ref headerEnumerator);
                            StoreTable.BatchBuildPackage(lists.container, header);
                        }
                    }
                    finally
                    {
                        headerEnumerator.Dispose();
                    }
                    // batchSize and firstPage come from TemplateStack. The division is done in
                    // double so a fractional part reaches SolutionScope before Activator gives the
                    // count of batches.
                    int batchSize = TemplateStack.BatchBuildPackage(21388);
                    int batchCount = Activator.BatchBuildPackage(SolutionScope.BatchBuildPackage(ActivatorStack.BatchBuildPackage(lists.filterHeader) / (double)batchSize));
                    int firstPage = TemplateStack.BatchBuildPackage(21392);
                    // With its flag set and aez() false, ViewList takes the whole filterHeader
                    // list along with this form, tz and re by reference, and its BatchBuildDomain
                    // result goes to VectorSettings. Otherwise the list is walked here batch by
                    // batch.
                    if (qn[TemplateStack.BatchBuildPackage(21396)] && !BitmapAttribute.aez())
                    {
                        ViewList headerView = new ViewList(lists.filterHeader, firstPage, batchSize, this, tz, ref re);
                        VectorSettings.BatchBuildPackage(scope.dataInitialized, headerView.BatchBuildDomain());
                    }
                    else
                    {
                        for (int batch = TemplateStack.BatchBuildPackage(21400); batch < batchCount; batch += TemplateStack.BatchBuildPackage(21432))
                        {
                            // take is batchSize while a further full batch still fits below the
                            // count, and otherwise what is left. For example, with 95 names and
                            // batch * batchSize at 80, take is 95 − 80 = 15.
                            int take = (batch + TemplateStack.BatchBuildPackage(21404)) * batchSize < ActivatorStack.BatchBuildPackage(lists.filterHeader) ? batchSize : ActivatorStack.BatchBuildPackage(lists.filterHeader) - batch * batchSize;
                            // Under aez(), the count QueueQueue gives for the result list is
                            // checked before each batch. Past the limit, a message built from
                            // number goes to PcitureResolver, qp is reset through ControlLayout,
                            // and the items gathered so far are returned.
                            if (BitmapAttribute.aez())
                            {
                                if (QueueQueue.BatchBuildPackage(scope.dataInitialized) > TemplateStack.BatchBuildPackage(21408))
                                {
                                    PcitureResolver.BatchBuildPackage(BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(21412), number));
                                    qp = ControlLayout.BatchBuildPackage();
                                    return scope.dataInitialized;
                                }
                            }
                            // Under aez(), a batch above the bound is cut to a constant minus the
                            // current count of items, so the batch only covers the room that
                            // remains.
                            if (BitmapAttribute.aez() && take > TemplateStack.BatchBuildPackage(21416))
                            {
                                take = TemplateStack.BatchBuildPackage(21420) - QueueQueue.BatchBuildPackage(scope.dataInitialized);
                            }
                            // portion is the slice of filterHeader that starts at batch *
                            // batchSize and holds take names.
                            List<string> portion = EditorConverter.BatchBuildPackage(lists.filterHeader, batch * batchSize, take);
                            // The Action is created on the first batch and reused afterwards; it
                            // wraps lists.BatchBuildPackage and is passed with this form to
                            // Aspect.FindAssistant before each batch.
                            if (showHeaderProgress == null)
                            {
                                showHeaderProgress = new Action(lists.BatchBuildPackage);
                            }
                            Aspect.FindAssistant(this, showHeaderProgress);
                            // The batch overload fetches the portion using two constants and may
                            // change tz and re through their references; what it returns goes to
                            // VectorSettings with the result list.
                            VectorSettings.BatchBuildPackage(scope.dataInitialized, BatchBuildPackage(portion, TemplateStack.BatchBuildPackage(21424), TemplateStack.BatchBuildPackage(21428), ref tz, ref re));
                        }
                    }
                    // The header loop has no check inside it, so tz is checked here, after all
                    // header batches.
                    if (ViewManager.BatchBuildPackage(tz))
                    {
                        re = TemplateStack.BatchBuildPackage(21436) != 0;
                        return TreeNodeAttribute.BatchBuildPackage();
                    }
                    // batchCount is recomputed for the container list; batchSize and firstPage
                    // carry over unchanged.
                    batchCount = Activator.BatchBuildPackage(SolutionScope.BatchBuildPackage(ActivatorStack.BatchBuildPackage(lists.container) / (double)batchSize));
                    if (qn[TemplateStack.BatchBuildPackage(21440)] && !BitmapAttribute.aez())
                    {
                        ViewList containerView = new ViewList(lists.container, firstPage, batchSize, this, tz, ref re);
                        VectorSettings.BatchBuildPackage(scope.dataInitialized, containerView.BatchBuildDomain());
                    }
                    else
                    {
                        // containerProgress holds lists, scope and, in abj, the item count taken
                        // before the container batches start, for its progress action.
                        Action showContainerProgress = null;
                        ActivityStream containerProgress = new ActivityStream();
                        containerProgress.dataInitialized = lists;
                        containerProgress.abi = scope;
                        containerProgress.abj = QueueQueue.BatchBuildPackage(scope.dataInitialized);
                        for (int batch = TemplateStack.BatchBuildPackage(21444); batch < batchCount; batch += TemplateStack.BatchBuildPackage(21500))
                        {
                            int take = (batch + TemplateStack.BatchBuildPackage(21448)) * batchSize < ActivatorStack.BatchBuildPackage(lists.container) ? batchSize : ActivatorStack.BatchBuildPackage(lists.container) - batch * batchSize;
                            if (BitmapAttribute.aez())
                            {
                                if (QueueQueue.BatchBuildPackage(scope.dataInitialized) > TemplateStack.BatchBuildPackage(21452))
                                {
                                    PcitureResolver.BatchBuildPackage(BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(21456), number));
                                    qp = ControlLayout.BatchBuildPackage();
                                    return scope.dataInitialized;
                                }
                            }
                            if (BitmapAttribute.aez() && take > TemplateStack.BatchBuildPackage(21460))
                            {
                                take = TemplateStack.BatchBuildPackage(21464) - QueueQueue.BatchBuildPackage(scope.dataInitialized);
                            }
                            // When filterHeader is above a threshold, take is cut again to a
                            // constant minus the filterHeader count. The first branch also needs
                            // take above its own bound; the second applies without that condition.
                            if (BitmapAttribute.aez() && ActivatorStack.BatchBuildPackage(lists.filterHeader) > TemplateStack.BatchBuildPackage(21468) && take > TemplateStack.BatchBuildPackage(21472))
                            {
                                take = TemplateStack.BatchBuildPackage(21476) - ActivatorStack.BatchBuildPackage(lists.filterHeader);
                            }
                            else if (BitmapAttribute.aez() && ActivatorStack.BatchBuildPackage(lists.filterHeader) > TemplateStack.BatchBuildPackage(21480))
                            {
                                take = TemplateStack.BatchBuildPackage(21484) - ActivatorStack.BatchBuildPackage(lists.filterHeader);
                            }
                            List<string> portion = EditorConverter.BatchBuildPackage(lists.container, batch * batchSize, take);
                            if (showContainerProgress == null)
                            {
                                showContainerProgress = new Action(containerProgress.BatchBuildPackage);
                            }
                            Aspect.FindAssistant(this, showContainerProgress);
                            VectorSettings.BatchBuildPackage(scope.dataInitialized, BatchBuildPackage(portion, TemplateStack.BatchBuildPackage(21488), TemplateStack.BatchBuildPackage(21492), ref tz, ref re));
                            // Unlike the header loop, tz is checked after every container batch.
                            if (ViewManager.BatchBuildPackage(tz))
                            {
                                re = TemplateStack.BatchBuildPackage(21496) != 0;
                                return TreeNodeAttribute.BatchBuildPackage();
                            }
                        }
                    }
                    // A last limit check after both loops returns the gathered items before the
                    // area stage.
                    if (BitmapAttribute.aez())
                    {
                        if (QueueQueue.BatchBuildPackage(scope.dataInitialized) > TemplateStack.BatchBuildPackage(21504))
                        {
                            PcitureResolver.BatchBuildPackage(BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(21508), number));
                            return scope.dataInitialized;
                        }
                    }
                    // abh is filled from the header and container lists through OptionsInfo before
                    // the optional area lookup reworks it.
                    OptionsInfo.BatchBuildPackage(lists.abh, lists.filterHeader);
                    OptionsInfo.BatchBuildPackage(lists.abh, lists.container);
                    if (qn[TemplateStack.BatchBuildPackage(21512)])
                    {
                        // The area query is built from number through BitmapAttribute, two nested
                        // MenuAttribute rewrites and FormConverter, then one more MenuAttribute
                        // step; response is reused for its reply.
                        string areaQuery = FormConverter.BatchBuildPackage(MenuAttribute.BatchBuildPackage(MenuAttribute.BatchBuildPackage(BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(21516), number), ServerFactory.BatchBuildPackage(30520), ServerFactory.BatchBuildPackage(30523)), ServerFactory.BatchBuildPackage(7297), ServerFactory.BatchBuildPackage(30530)), ServerFactory.BatchBuildPackage(30537));
                        areaQuery = MenuAttribute.BatchBuildPackage(areaQuery, ServerFactory.BatchBuildPackage(30564), ServerFactory.BatchBuildPackage(30579));
                        response = BatchBuildPackage(areaQuery, ref tz, (RequestCacheLevel)TemplateStack.BatchBuildPackage(21520));
                        if (ViewManager.BatchBuildPackage(tz))
                        {
                            re = TemplateStack.BatchBuildPackage(21524) != 0;
                            return TreeNodeAttribute.BatchBuildPackage();
                        }

                        // found holds the names DriveLayout reads from the area reply.
                        List<string> found = DriveLayout.BatchBuildPackage(response);

                        // When the reply gives no more than a threshold of names, found is padded
                        // with generated ones: ServerResolver joins number, a fixed separator and
                        // the text of each index up to the value DriveLayout derives from abh.
                        // Then every entry of found is rewritten through BuilderQueue.aew.
                        if (ActivatorStack.BatchBuildPackage(found) <= TemplateStack.BatchBuildPackage(21528))
                        {
                            int lastIndex = DriveLayout.BatchBuildPackage(lists.abh);
                            for (int index = TemplateStack.BatchBuildPackage(21532); index <= lastIndex; index += TemplateStack.BatchBuildPackage(21536))
                            {
                                Addin.BatchBuildPackage(found, ServerResolver.BatchBuildPackage(number, ServerFactory.BatchBuildPackage(7297), AspectStream.BatchBuildPackage(ref index)));
                            }
                            for (int i = TemplateStack.BatchBuildPackage(21540); i < ActivatorStack.BatchBuildPackage(found); i += TemplateStack.BatchBuildPackage(21544))
                            {
                                MenuFactory.BatchBuildPackage(found, i, BuilderQueue.aew(FormLayout.BatchBuildPackage(found, i)));
                            }
                        }

                        // abh entries get the same aew rewrite, so both lists pass through one
                        // form before the PcitureLayout test below.
                        for (int i = TemplateStack.BatchBuildPackage(21548); i < ActivatorStack.BatchBuildPackage(lists.abh); i += TemplateStack.BatchBuildPackage(21552))
                        {
                            MenuFactory.BatchBuildPackage(lists.abh, i, BuilderQueue.aew(FormLayout.BatchBuildPackage(lists.abh, i)));
                        }

                        // Each abh area is passed with found to StoreTable, the same pattern as
                        // the header names earlier; the enumerator is disposed in finally.
                        var areaEnumerator = ConditionResolver.BatchBuildPackage(lists.abh);

                        try
                        {
                            while (Pane.BatchBuildPackage(ref areaEnumerator))
                            {
                                string area = PackageDesigner.BatchBuildPackage(ref areaEnumerator);
                                StoreTable.BatchBuildPackage(found, area);
                            }
                        }
                        finally
                        {
                            areaEnumerator.Dispose();
                        }

                        // An entry of found whose aew form PcitureLayout reports against abh is
                        // passed to SolutionDesigner. Then i is lowered, so that with the loop
                        // step the same position is checked again.
                        for (int i = TemplateStack.BatchBuildPackage(21556); i < ActivatorStack.BatchBuildPackage(found); i += TemplateStack.BatchBuildPackage(21564))
                        {
                            if (PcitureLayout.BatchBuildPackage(lists.abh, BuilderQueue.aew(FormLayout.BatchBuildPackage(found, i))))
                            {
                                SolutionDesigner.BatchBuildPackage(found, i);
                                i -= TemplateStack.BatchBuildPackage(21560);
                            }
                        }
                        // After the earlier abh goes to RegistryManager, found takes its place and
                        // Distinct drops repeats, so the area batches below use these names.
                        RegistryManager.BatchBuildPackage(lists.abh); // Чистим временные массивы
                        lists.abh = found;
                        lists.abh = Enumerable.ToList(Enumerable.Distinct(lists.abh));
                    }
                    else
                    {
                        RegistryManager.BatchBuildPackage(lists.abh); // Чистим временные массивы
                    }
                    // Area names are handled like the containers: ViewList when its flag is set
                    // and aez() is false, otherwise batches with areaProgress, whose abl holds the
                    // starting item count.
                    if (qn[TemplateStack.BatchBuildPackage(21568)] && !BitmapAttribute.aez())
                    {
                        ViewList areaView = new ViewList(lists.abh, firstPage, batchSize, this, tz, ref re);
                        VectorSettings.BatchBuildPackage(scope.dataInitialized, areaView.BatchBuildDomain());
                    }
                    else
                    {
                        Action showAreaProgress = null;
                        ActivatorToken areaProgress = new ActivatorToken();
                        areaProgress.dataInitialized = lists;
                        areaProgress.abk = scope;
                        areaProgress.abl = QueueQueue.BatchBuildPackage(scope.dataInitialized);
                        batchCount = Activator.BatchBuildPackage(SolutionScope.BatchBuildPackage(ActivatorStack.BatchBuildPackage(lists.abh) / (double)batchSize));
                        for (int batch = TemplateStack.BatchBuildPackage(21572); batch < batchCount; batch += TemplateStack.BatchBuildPackage(21608))
                        {
                            // Here the limit check comes before take is computed, and qp is reset
                            // before the message is shown.
                            if (BitmapAttribute.aez())
                            {
                                if (QueueQueue.BatchBuildPackage(scope.dataInitialized) > TemplateStack.BatchBuildPackage(21576))
                                {
                                    qp = ControlLayout.BatchBuildPackage();
                                    PcitureResolver.BatchBuildPackage(BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(21580), number));
                                    return scope.dataInitialized;
                                }
                            }
                            int take = (batch + TemplateStack.BatchBuildPackage(21584)) * batchSize < ActivatorStack.BatchBuildPackage(lists.abh)
                                ? batchSize
                                : ActivatorStack.BatchBuildPackage(lists.abh) - batch * batchSize;
                            if (BitmapAttribute.aez() && take > TemplateStack.BatchBuildPackage(21588))
                            {
                                take = TemplateStack.BatchBuildPackage(21592) - QueueQueue.BatchBuildPackage(scope.dataInitialized);
                            }
                            List<string> areaNames = EditorConverter.BatchBuildPackage(lists.abh, batch * batchSize, take);
                            if (showAreaProgress == null)
                            {
                                showAreaProgress = new Action(areaProgress.BatchBuildPackage);
                            }
                            Aspect.FindAssistant(this, showAreaProgress);
                            VectorSettings.BatchBuildPackage(scope.dataInitialized, BatchBuildPackage(areaNames, TemplateStack.BatchBuildPackage(21596), TemplateStack.BatchBuildPackage(21600), ref tz, ref re));
                            // Checked after each area batch; leaving here returns a new list
                            // rather than the items gathered so far.
                            if (ViewManager.BatchBuildPackage(tz))
                            {
                                re = TemplateStack.BatchBuildPackage(21604) != 0;
                                return TreeNodeAttribute.BatchBuildPackage();
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception from the stage lands here. When attempt equals the constant, a
                // fixed message goes to PcitureResolver and scope.dataInitialized is returned as
                // it stands. Otherwise attempt is raised and the list aej returns for the same
                // number replaces it.
                if (attempt == TemplateStack.BatchBuildPackage(21612))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(24666));
                }
                else
                {
                    attempt += TemplateStack.BatchBuildPackage(21616);
                    scope.dataInitialized = aej(number, attempt);
                }
            }
            return scope.dataInitialized;
        }

        /// <summary>
        /// POST with one retry: any failure of the first call repeats it once, with timeout
        /// multiplied by a constant. A failure of the second call is not caught and reaches the
        /// caller.
        /// </summary>
        internal static string BatchBuildPackage(string url, string postData, ref BackgroundWorker worker, int timeout = 10000)
        {
            try
            {
                return FindAssistant(url, postData, timeout, ref worker);
            }
            catch
            {
                return FindAssistant(url, postData, timeout * TemplateStack.BatchBuildPackage(21620), ref worker);
            }
        }

        /// <summary>
        /// Sends postData to url and returns the reply text. The url is rewritten by MenuAttribute
        /// first. The request gets two header values, a cache policy and one timeout through two
        /// setters. The helper that the GET path gives a value built from rf and nameEnabled is
        /// given null here.
        /// </summary>
        private static string FindAssistant(string url, string postData, int timeout, ref BackgroundWorker worker)
        {
            var request = (HttpWebRequest)ContextQueue.BatchBuildPackage(MenuAttribute.BatchBuildPackage(url, ServerFactory.BatchBuildPackage(24603), ServerFactory.BatchBuildPackage(24610)));
            DirectoryInfo.BatchBuildPackage(request, ServerFactory.BatchBuildPackage(9989));
            SelectionList.BatchBuildPackage(request, ServerFactory.BatchBuildPackage(9980));
            TextFileLoader.BatchBuildPackage(request, AssistantStream.BatchBuildPackage((RequestCacheLevel)TemplateStack.BatchBuildPackage(21624)));
            string result = "";
            MemorySerializer.BatchBuildPackage(request, null);
            DriveSerializer.BatchBuildPackage(request, TemplateStack.BatchBuildPackage(21628) != 0);
            DomainSet.BatchBuildPackage(request, timeout);
            IconAttribute.BatchBuildPackage(request, timeout);
            // The worker is checked before the body is written and again before the reply is read;
            // either check can end the call with an empty string.
            if (ViewManager.BatchBuildPackage(worker))
            {
                return "";
            }
            // The request stream comes from GroupOptions, wrapped by CommandToken; the writer is
            // released in finally before ConfigSet is called for the reply.
            StreamWriter writer = CommandToken.BatchBuildPackage(GroupOptions.BatchBuildPackage(request));
            try
            {
                DiskStream.BatchBuildPackage(writer, postData);
            }
            finally
            {
                if (writer != null)
                {
                    DiskOptions.BatchBuildPackage(writer);
                }
            }
            if (ViewManager.BatchBuildPackage(worker))
            {
                return "";
            }
            // Reader, stream and response are released in nested finally blocks, innermost first,
            // even when reading throws.
            WebResponse response = ConfigSet.BatchBuildPackage(request);
            try
            {
                Stream stream = StreamProvider.BatchBuildPackage(response);
                try
                {
                    StreamReader reader = AddinService.BatchBuildPackage(stream);
                    try
                    {
                        result = TemplateScope.BatchBuildPackage(reader);
                    }
                    finally
                    {
                        if (reader != null)
                        {
                            DiskOptions.BatchBuildPackage(reader);
                        }
                    }
                }
                finally
                {
                    if (stream != null)
                    {
                        DiskOptions.BatchBuildPackage(stream);
                    }
                }
            }
            finally
            {
                if (response != null)
                {
                    DiskOptions.BatchBuildPackage(response);
                }
            }
            return result;
        }

        /// <summary>
        /// GET that returns the reply text, or an empty string when the worker check ends it early.
        /// If the first request fails with anything except an AccessViolationException while
        /// reading, a fallback client retries with a longer timeout; a failure there reaches the
        /// caller.
        /// </summary>
        internal static string BatchBuildPackage(string url, ref BackgroundWorker worker, RequestCacheLevel cacheLevel = RequestCacheLevel.BypassCache)
        {
            var request = (HttpWebRequest)ContextQueue.BatchBuildPackage(url);
            SelectionList.BatchBuildPackage(request, ServerFactory.BatchBuildPackage(30590));
            PageInfo.BatchBuildPackage(request, ServerFactory.BatchBuildPackage(9989));
            // Same proxy rule as the byte download: a value built from rf and nameEnabled is set
            // only when rf is not empty or nameEnabled is nonzero.
            if (!ViewInfo.BatchBuildPackage(rf, "") || nameEnabled != 0)
            {
                MemorySerializer.BatchBuildPackage(request, DeploymentCollection.BatchBuildPackage(rf, nameEnabled));
            }
            string result = "";
            // worker may be null here, unlike in the POST path, so each use of it is guarded.
            if (worker != null)
            {
                if (ViewManager.BatchBuildPackage(worker))
                {
                    return "";
                }
            }
            // One timeout from TemplateStack feeds both timeout setters and, multiplied, the
            // fallback client and its stream timeouts.
            int timeout = TemplateStack.BatchBuildPackage(21632);
            IconAttribute.BatchBuildPackage(request, timeout);
            DomainSet.BatchBuildPackage(request, timeout);
            TextFileLoader.BatchBuildPackage(request, AssistantStream.BatchBuildPackage(cacheLevel));
            DriveSerializer.BatchBuildPackage(request, TemplateStack.BatchBuildPackage(21636) != 0);
            // The progress call through XmlFileAttribute is made only when a worker was given.
            if (worker != null)
            {
                object[] step = new object[TemplateStack.BatchBuildPackage(21644)];
                step[TemplateStack.BatchBuildPackage(21648)] = TemplateStack.BatchBuildPackage(21652);
                step[TemplateStack.BatchBuildPackage(21656)] = TemplateStack.BatchBuildPackage(21660);
                step[TemplateStack.BatchBuildPackage(21664)] = ServerFactory.BatchBuildPackage(30597);
                XmlFileAttribute.BatchBuildPackage(worker, TemplateStack.BatchBuildPackage(21640), step);
            }
            try
            {
                WebResponse response = ConfigSet.BatchBuildPackage(request);
                try
                {
                    Stream stream = StreamProvider.BatchBuildPackage(response);
                    try
                    {
                        // A null response stream leaves result empty rather than throwing.
                        if (stream != null)
                        {
                            try
                            {
                                StreamReader reader = AddinService.BatchBuildPackage(stream);
                                try
                                {
                                    result = TemplateScope.BatchBuildPackage(reader);
                                }
                                finally
                                {
                                    if (reader != null)
                                    {
                                        DiskOptions.BatchBuildPackage(reader);
                                    }
                                }
                            }
                            catch (AccessViolationException)
                            {
                                // An AccessViolationException while reading ends the call with an
                                // empty string instead of reaching the fallback.
                                return "";
                            }
                        }
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            DiskOptions.BatchBuildPackage(stream);
                        }
                    }
                }
                finally
                {
                    if (response != null)
                    {
                        DiskOptions.BatchBuildPackage(response);
                    }
                }
            }
            catch
            {
                // Any other failure of the first request lands here. If the worker check passes,
                // the call ends empty; otherwise the fallback client runs.
                if (worker != null)
                {
                    if (ViewManager.BatchBuildPackage(worker))
                    {
                        return "";
                    }
                }
                // The fallback client gets a longer timeout, a value from SymbolContext through
                // PartitionLayout, its own cache policy and the same proxy rule, then opens url as
                // a stream through AssemblyEventArgs.
                AssistantTable client = new AssistantTable(timeout * TemplateStack.BatchBuildPackage(21668));
                PartitionLayout.BatchBuildPackage(client, SymbolContext.BatchBuildPackage());
                ServerEditor.BatchBuildPackage(client, AssistantStream.BatchBuildPackage((RequestCacheLevel)TemplateStack.BatchBuildPackage(21672)));
                if (!ViewInfo.BatchBuildPackage(rf, "") || nameEnabled != 0)
                {
                    SolutionFactory.BatchBuildPackage(client, DeploymentCollection.BatchBuildPackage(rf, nameEnabled));
                }
                Stream stream = AssemblyEventArgs.BatchBuildPackage(client, url);

                try
                {
                    // Both stream timeouts are set from multiples of timeout before reading;
                    // reader and stream are released in finally.
                    ConnectionHelper.BatchBuildPackage(stream, timeout * TemplateStack.BatchBuildPackage(21676));
                    DockingPaneInvoker.BatchBuildPackage(stream, timeout * TemplateStack.BatchBuildPackage(21680));
                    StreamReader reader = AddinService.BatchBuildPackage(stream);
                    try
                    {
                        try
                        {
                            result = TemplateScope.BatchBuildPackage(reader);
                        }
                        catch (AccessViolationException)
                        {
                            return "";
                        }
                    }
                    finally
                    {
                        if (reader != null)
                        {
                            DiskOptions.BatchBuildPackage(reader);
                        }
                    }
                }
                finally
                {
                    if (stream != null)
                    {
                        DiskOptions.BatchBuildPackage(stream);
                    }
                }
            }
            // result stays empty unless one of the reads finished.
            return result;
        }

        /// <summary>
        /// Byte download (the exported map image), beside the GET helper above and with the same
        /// proxy rule. Returns null when the worker is already cancelled.
        /// </summary>
        internal static byte[] BatchBuildPackage(string url, ref BackgroundWorker worker)
        {
            if (worker != null && worker.CancellationPending)
            {
                return null;
            }
            // The WebClient is disposed by using. Unlike the text GET there is no fallback, so
            // DownloadData failures reach the caller.
            using (WebClient client = new WebClient())
            {
                if (rf != "" || nameEnabled != 0)
                {
                    // nameEnabled serves as the proxy port.
                    client.Proxy = new WebProxy(rf, nameEnabled);
                }
                return client.DownloadData(url);
            }
        }
    }
}
