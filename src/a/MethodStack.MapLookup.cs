/*
 * Turns a list of number strings into result items by querying a service and reading its JSON
 * reply, and recovers from failures by recursion. The static overload takes the BackgroundWorker
 * and the cancel flag by ref, and the instance overload uses the tz and re fields for the same
 * roles. Both store the last item's zv in ri and hand any numbers they give up on to OptionsInfo
 * with qp. A WebException splits the batch and recurses with splitCount raised, and any other
 * outer failure repeats the call with retryCount raised. FindAssistant turns a numeric attribute
 * into a DateTime, and the private overload requests an image-sized area and reads its extent
 * back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using netDxf.Tables;
using netDxf.Entities;
using netDxf;
using System.Web.Script.Serialization;
using System.Net;
using System.Net.Cache;

namespace a
{
    internal partial class MethodStack : Form
    {
        /// <summary>
        /// Returns the collected items, or the list TreeNodeAttribute gives when the worker check
        /// reports cancellation. retryCount and splitCount are passed by value, so raising them in
        /// the handlers only affects the recursive calls. Each recursive call does its own worker
        /// check and may set cancelled through the shared ref. Exceptions inside the per-feature
        /// loop are swallowed there, so the outer handlers only see failures from building the
        /// query, the request, deserializing, or the zero-feature split.
        /// </summary>
        internal static List<BuilderStream>
            BatchBuildPackage(List<string> numbers, int retryCount, int splitCount, ref BackgroundWorker worker, ref bool cancelled)
        {
            // The starting list. Items and recursive results are appended to it, except on the
            // retry path, which replaces it.
            List<BuilderStream> result = TreeNodeAttribute.BatchBuildPackage();
            try
            {
                string query = ServerFactory.BatchBuildPackage(5939);
                // Walks numbers from a TemplateStack start index up to the count minus another
                // TemplateStack value, and appends each entry through IconEditor between strings
                // 6211 and 6218.
                for (int index = TemplateStack.BatchBuildPackage(19900);
                    index < ActivatorStack.BatchBuildPackage(numbers) - TemplateStack.BatchBuildPackage(19908);
                    index += TemplateStack.BatchBuildPackage(19904))
                {
                    query = IconEditor.BatchBuildPackage(query, ServerFactory.BatchBuildPackage(6211),
                        FormLayout.BatchBuildPackage(numbers, index), ServerFactory.BatchBuildPackage(6218));
                }
                // The entry at the count minus a TemplateStack value is appended last with closing
                // string 6227 instead of 6218, so it is terminated differently from the entries
                // added in the loop.
                query = IconEditor.BatchBuildPackage(query, ServerFactory.BatchBuildPackage(6211),
                    FormLayout.BatchBuildPackage(numbers, ActivatorStack.BatchBuildPackage(numbers) - TemplateStack.BatchBuildPackage(19912)),
                    ServerFactory.BatchBuildPackage(6227));
                // The returned text is what the serializer parses below. The cache level is cast
                // from a TemplateStack value.
                string response = BatchBuildPackage(query, ref worker, (RequestCacheLevel)TemplateStack.BatchBuildPackage(19916));
                // Checked right after the request, so a cancellation raised during it ends the
                // call before any parsing. The ref flag is set and result is dropped.
                if (ViewManager.BatchBuildPackage(worker))
                {
                    cancelled = TemplateStack.BatchBuildPackage(19920) != 0;
                    return TreeNodeAttribute.BatchBuildPackage();
                }
                // These six TemplateStack values are replaced for each feature by the object
                // DriveLayout returns, so they never reach an item.
                TextFileQueue bounds = new TextFileQueue(TemplateStack.acj(19924), TemplateStack.acj(19932), TemplateStack.acj(19940),
                    TemplateStack.acj(19948), TemplateStack.acj(19956), TemplateStack.acj(19964));
                JavaScriptSerializer serializer = PluginDesigner.BatchBuildPackage();
                // The serializer is configured through ViewInvoker before Deserialize, so any
                // setting applied there must come first.
                ViewInvoker.BatchBuildPackage(serializer, TemplateStack.BatchBuildPackage(19972));
                Dictionary<string, object> json = serializer.Deserialize<Dictionary<string, object>>(response);
                // The direct cast throws InvalidCastException when the value under key 5383 is not
                // an ArrayList, and the general handler then treats it as a retry.
                ArrayList features = (ArrayList)MenuSet.BatchBuildPackage(json, ServerFactory.BatchBuildPackage(5383));
                // An empty reply for a batch longer than a TemplateStack threshold is retried as
                // two smaller batches. With no features, the loop below does not run, so the
                // returned list holds only what those recursive calls appended.
                if (PathAttribute.BatchBuildPackage(features) == 0)
                {
                    if (ActivatorStack.BatchBuildPackage(numbers) > TemplateStack.BatchBuildPackage(19976))
                    {
                        // Uses integer division. For 7 numbers and a divisor d, half is 7 / d
                        // rounded down, and the second list is asked for 7 - half entries starting
                        // at index half.
                        int half = ActivatorStack.BatchBuildPackage(numbers) / TemplateStack.BatchBuildPackage(19980);
                        List<string> firstHalf = EditorConverter.BatchBuildPackage(numbers, TemplateStack.BatchBuildPackage(19984), half);
                        List<string> secondHalf = EditorConverter.BatchBuildPackage(numbers, half, ActivatorStack.BatchBuildPackage(numbers) - half);
                        // Each part is queried only when its count exceeds a TemplateStack
                        // threshold, so an empty part causes no request. The first part restarts
                        // with counters from TemplateStack, and the second keeps the caller's
                        // retryCount and splitCount.
                        if (ActivatorStack.BatchBuildPackage(firstHalf) > TemplateStack.BatchBuildPackage(19988))
                        {
                            VectorSettings.BatchBuildPackage(result, BatchBuildPackage(firstHalf, TemplateStack.BatchBuildPackage(19992),
                                TemplateStack.BatchBuildPackage(19996), ref worker, ref cancelled));
                        }
                        if (ActivatorStack.BatchBuildPackage(secondHalf) > TemplateStack.BatchBuildPackage(20000))
                        {
                            VectorSettings.BatchBuildPackage(result, BatchBuildPackage(secondHalf, retryCount, splitCount, ref worker, ref cancelled));
                        }
                    }
                }
                // Each feature is handled inside its own try. Any exception, such as a failed cast
                // or unboxing, silently drops that feature and moves on to the next index.
                for (int i = TemplateStack.BatchBuildPackage(20004); i < PathAttribute.BatchBuildPackage(features); i += TemplateStack.BatchBuildPackage(20176))
                {
                    try
                    {
                        BuilderStream item = new BuilderStream();
                        // attributes is the dictionary under key 6252 of the feature at index i.
                        // Both casts throw if the reply has another shape, and that drops the
                        // feature.
                        Dictionary<string, object> attributes = (Dictionary<string, object>)MenuSet.BatchBuildPackage(
                            (Dictionary<string, object>)TreeNodeDictionary.BatchBuildPackage(features, i), ServerFactory.BatchBuildPackage(6252));
                        item.zv = BuilderQueue.aew(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6273))));
                        // ri is written before the cancellation check and the filter, so it also
                        // holds the zv of features that are later skipped or dropped.
                        ri = item.zv;
                        // Cancellation is checked once per feature. Returning here discards every
                        // item already added to result.
                        if (ViewManager.BatchBuildPackage(worker))
                        {
                            cancelled = TemplateStack.BatchBuildPackage(20008) != 0;
                            return TreeNodeAttribute.BatchBuildPackage();
                        }
                        // This worker call runs for each feature before the filter below, so
                        // skipped features still pass through it.
                        XmlFileAttribute.BatchBuildPackage(worker, TemplateStack.BatchBuildPackage(20012), new object[] {
                            TemplateStack.BatchBuildPackage(20024), TemplateStack.BatchBuildPackage(20032), ServerFactory.BatchBuildPackage(28332) });
                        // The value under key 6288 is stored first so the filter can compare its
                        // text. A null value is never filtered out.
                        item.zx[TemplateStack.BatchBuildPackage(20040)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6288));
                        if (item.zx[TemplateStack.BatchBuildPackage(20044)] != null)
                        {
                            // If ViewInfo matches that text against ServerFactory string 6315 or
                            // 6320, the feature is skipped and never added to result.
                            if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(item.zx[TemplateStack.BatchBuildPackage(20048)]), ServerFactory.BatchBuildPackage(6315)) || ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(item.zx[TemplateStack.BatchBuildPackage(20052)]), ServerFactory.BatchBuildPackage(6320)))
                            {
                                continue;
                            }
                        }
                        // aae is true only when the integer converted by SolutionCollection from
                        // key 6325 equals a TemplateStack value. Only then are the nine
                        // filterHeader slots filled.
                        int state = SolutionCollection.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6325)));
                        item.aae = state == TemplateStack.BatchBuildPackage(20056);
                        if (item.aae)
                        {
                            item.filterHeader[TemplateStack.BatchBuildPackage(20060)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28413));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20064)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28430));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20068)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28451));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20072)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28476));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20076)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28521));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20080)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28558));
                            // FindAssistant returns null instead of throwing when the value is not
                            // a boxed long, so a bad date leaves null here rather than dropping
                            // the feature.
                            item.filterHeader[TemplateStack.BatchBuildPackage(20084)] = FindAssistant(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28583)));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20088)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28610));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20092)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28631));
                        }
                        // Like the filterHeader date, this slot holds either a DateTime or null,
                        // never an exception.
                        item.zx[TemplateStack.BatchBuildPackage(20096)] = FindAssistant(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28658)));
                        item.zx[TemplateStack.BatchBuildPackage(20100)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28681));
                        item.zx[TemplateStack.BatchBuildPackage(20104)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6342));
                        item.zx[TemplateStack.BatchBuildPackage(20108)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28700));
                        item.zx[TemplateStack.BatchBuildPackage(20112)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28719));
                        item.zx[TemplateStack.BatchBuildPackage(20116)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28748));
                        item.zx[TemplateStack.BatchBuildPackage(20120)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28775));
                        item.zx[TemplateStack.BatchBuildPackage(20124)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28792));
                        item.zx[TemplateStack.BatchBuildPackage(20128)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28809));
                        item.zx[TemplateStack.BatchBuildPackage(20132)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28828));
                        item.zx[TemplateStack.BatchBuildPackage(20136)] = ReferenceConverter.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28851)));
                        // The (long) cast unboxes directly. A null value throws
                        // NullReferenceException and a boxed value of another numeric type throws
                        // InvalidCastException, and either one drops the whole feature through the
                        // empty catch.
                        item.zx[TemplateStack.BatchBuildPackage(20140)] = (long)MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(24796));
                        item.zx[TemplateStack.BatchBuildPackage(20144)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6382));
                        item.zx[TemplateStack.BatchBuildPackage(20148)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28870));
                        // bounds is built from the whole feature dictionary, not from attributes,
                        // and is reassigned for every feature.
                        bounds = DriveLayout.BatchBuildPackage(TreeNodeDictionary.BatchBuildPackage(features, i));
                        // Adds a TemplateStack fraction of the span to variableLength. For
                        // variableLength 10 and nameEnabled 30 it gives 10 + 20 / d, which lies
                        // between the two whenever d is above 1. filterHeader is built the same
                        // way along container to optionsHeader.
                        bounds.dataInitialized = (bounds.nameEnabled - bounds.variableLength) / TemplateStack.acj(20152)
                            + bounds.variableLength;
                        bounds.filterHeader = (bounds.optionsHeader - bounds.container) / TemplateStack.acj(20160)
                            + bounds.container;
                        item.dataInitialized = bounds;
                        // text is read before the null test. aag is set when text matches the
                        // string AspectStream makes from code, or when key 6363 holds null.
                        // Otherwise aag keeps what BuilderStream's constructor gave it.
                        string text = QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6363)));
                        int code = TemplateStack.BatchBuildPackage(20168);
                        if (ViewInfo.BatchBuildPackage(text, AspectStream.BatchBuildPackage(ref code))
                            || MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6363)) == null)
                        {
                            item.aag = TemplateStack.BatchBuildPackage(20172) != 0;
                        }
                        // Only features that passed the filter and every conversion reach this
                        // append.
                        DiskCollection.BatchBuildPackage(result, item);
                    }
                    catch
                    {
                    }
                }
            }
            catch (System.Net.WebException)
            {
                // Once splitCount equals a TemplateStack limit, the batch is given up and all its
                // numbers go to OptionsInfo with qp. Before that, the batch is split and both
                // parts are queried, and their items are appended to result.
                if (splitCount == TemplateStack.BatchBuildPackage(20180))
                {
                    OptionsInfo.BatchBuildPackage(qp, numbers);
                }
                else
                {
                    // Unlike the zero-feature split, both parts are queried here without a size
                    // check.
                    int half = ActivatorStack.BatchBuildPackage(numbers) / TemplateStack.BatchBuildPackage(20184);
                    List<string> firstHalf = EditorConverter.BatchBuildPackage(numbers, TemplateStack.BatchBuildPackage(20188), half);
                    List<string> secondHalf = EditorConverter.BatchBuildPackage(numbers, half, ActivatorStack.BatchBuildPackage(numbers) - half);
                    // splitCount is raised once before both calls, so both parts start from the
                    // same depth.
                    splitCount += TemplateStack.BatchBuildPackage(20192);
                    VectorSettings.BatchBuildPackage(result, BatchBuildPackage(firstHalf, retryCount, splitCount, ref worker, ref cancelled));
                    VectorSettings.BatchBuildPackage(result, BatchBuildPackage(secondHalf, retryCount, splitCount, ref worker, ref cancelled));
                }
            }
            catch
            {
                // Any other failure repeats the same batch with retryCount raised, and result is
                // replaced by the retry's list rather than appended to. At the limit, the numbers
                // go to OptionsInfo instead.
                if (retryCount == TemplateStack.BatchBuildPackage(20196))
                {
                    OptionsInfo.BatchBuildPackage(qp, numbers);
                }
                else
                {
                    retryCount += TemplateStack.BatchBuildPackage(20200);
                    result = BatchBuildPackage(numbers, retryCount, splitCount, ref worker, ref cancelled);
                }
            }
            return result;
        }

        /// <summary>
        /// Follows the static overload's flow, but the worker is the tz field and the cancel flag
        /// is the re field. It does not fill the three zx slots taken from keys 24796, 6382 and
        /// 28870, and its constants come from other TemplateStack entries.
        /// </summary>
        internal List<BuilderStream> BatchBuildPackage(List<string> numbers, int retryCount, int splitCount)
        {
            List<BuilderStream> result = TreeNodeAttribute.BatchBuildPackage();
            try
            {
                string query = ServerFactory.BatchBuildPackage(5939);
                for (int index = TemplateStack.BatchBuildPackage(20204);
                    index < ActivatorStack.BatchBuildPackage(numbers) - TemplateStack.BatchBuildPackage(20212);
                    index += TemplateStack.BatchBuildPackage(20208))
                {
                    query = IconEditor.BatchBuildPackage(query, ServerFactory.BatchBuildPackage(6211),
                        FormLayout.BatchBuildPackage(numbers, index), ServerFactory.BatchBuildPackage(6218));
                }
                query = IconEditor.BatchBuildPackage(query, ServerFactory.BatchBuildPackage(6211),
                    FormLayout.BatchBuildPackage(numbers, ActivatorStack.BatchBuildPackage(numbers) - TemplateStack.BatchBuildPackage(20216)),
                    ServerFactory.BatchBuildPackage(6227));
                // tz is passed by ref, so whatever the request overload assigns to it is what the
                // cancellation checks below read.
                string response = BatchBuildPackage(query, ref tz, (RequestCacheLevel)TemplateStack.BatchBuildPackage(20220));
                if (ViewManager.BatchBuildPackage(tz))
                {
                    // re plays the role that the ref cancelled parameter plays in the static
                    // overload.
                    re = TemplateStack.BatchBuildPackage(20224) != 0;
                    return TreeNodeAttribute.BatchBuildPackage();
                }
                TextFileQueue bounds = new TextFileQueue(TemplateStack.acj(20228),
                    TemplateStack.acj(20236), TemplateStack.acj(20244), TemplateStack.acj(20252),
                    TemplateStack.acj(20260), TemplateStack.acj(20268));
                JavaScriptSerializer serializer = PluginDesigner.BatchBuildPackage();
                ViewInvoker.BatchBuildPackage(serializer, TemplateStack.BatchBuildPackage(20276));
                Dictionary<string, object> json = serializer.Deserialize<Dictionary<string, object>>(response);
                ArrayList features = (ArrayList)MenuSet.BatchBuildPackage(json, ServerFactory.BatchBuildPackage(5383));
                // Same zero-feature split: the first part restarts with TemplateStack counters,
                // and the second keeps this call's counters.
                if (PathAttribute.BatchBuildPackage(features) == 0)
                {
                    if (ActivatorStack.BatchBuildPackage(numbers) > TemplateStack.BatchBuildPackage(20280))
                    {
                        int half = ActivatorStack.BatchBuildPackage(numbers) / TemplateStack.BatchBuildPackage(20284);
                        List<string> firstHalf = EditorConverter.BatchBuildPackage(numbers, TemplateStack.BatchBuildPackage(20288), half);
                        List<string> secondHalf = EditorConverter.BatchBuildPackage(numbers, half, ActivatorStack.BatchBuildPackage(numbers) - half);
                        if (ActivatorStack.BatchBuildPackage(firstHalf) > TemplateStack.BatchBuildPackage(20292))
                        {
                            VectorSettings.BatchBuildPackage(result, this.BatchBuildPackage(firstHalf, TemplateStack.BatchBuildPackage(20296),
                                TemplateStack.BatchBuildPackage(20300)));
                        }
                        if (ActivatorStack.BatchBuildPackage(secondHalf) > TemplateStack.BatchBuildPackage(20304))
                        {
                            VectorSettings.BatchBuildPackage(result, this.BatchBuildPackage(secondHalf, retryCount, splitCount));
                        }
                    }
                }
                // Per-feature failures are swallowed by the empty catch, exactly as in the static
                // overload.
                for (int i = TemplateStack.BatchBuildPackage(20308); i < PathAttribute.BatchBuildPackage(features);
                    i += TemplateStack.BatchBuildPackage(20468))
                {
                    try
                    {
                        BuilderStream item = new BuilderStream();
                        Dictionary<string, object> attributes = (Dictionary<string, object>)MenuSet.BatchBuildPackage(
                            (Dictionary<string, object>)TreeNodeDictionary.BatchBuildPackage(features, i), ServerFactory.BatchBuildPackage(6252));
                        item.zv = BuilderQueue.aew(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6273))));
                        // As before, ri is written before the cancellation check and the filter.
                        ri = item.zv;
                        if (ViewManager.BatchBuildPackage(tz))
                        {
                            re = TemplateStack.BatchBuildPackage(20312) != 0;
                            return TreeNodeAttribute.BatchBuildPackage();
                        }
                        XmlFileAttribute.BatchBuildPackage(tz, TemplateStack.BatchBuildPackage(20316), new object[] {
                            TemplateStack.BatchBuildPackage(20328), TemplateStack.BatchBuildPackage(20336), ServerFactory.BatchBuildPackage(28332) });
                        item.zx[TemplateStack.BatchBuildPackage(20344)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6288));
                        if (item.zx[TemplateStack.BatchBuildPackage(20348)] != null)
                        {
                            // A match with string 6315 or 6320 skips the feature before any other
                            // field is read.
                            if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(item.zx[TemplateStack.BatchBuildPackage(20352)]), ServerFactory.BatchBuildPackage(6315)) || ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(item.zx[TemplateStack.BatchBuildPackage(20356)]), ServerFactory.BatchBuildPackage(6320)))
                            {
                                continue;
                            }
                        }
                        int state = SolutionCollection.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6325)));
                        item.aae = state == TemplateStack.BatchBuildPackage(20360);
                        if (item.aae)
                        {
                            item.filterHeader[TemplateStack.BatchBuildPackage(20364)] = MenuSet.BatchBuildPackage(attributes,
                                ServerFactory.BatchBuildPackage(28413));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20368)] = MenuSet.BatchBuildPackage(attributes,
                                ServerFactory.BatchBuildPackage(28430));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20372)] = MenuSet.BatchBuildPackage(attributes,
                                ServerFactory.BatchBuildPackage(28451));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20376)] = MenuSet.BatchBuildPackage(attributes,
                                ServerFactory.BatchBuildPackage(28476));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20380)] = MenuSet.BatchBuildPackage(attributes,
                                ServerFactory.BatchBuildPackage(28521));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20384)] = MenuSet.BatchBuildPackage(attributes,
                                ServerFactory.BatchBuildPackage(28558));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20388)] = FindAssistant(MenuSet.BatchBuildPackage(attributes,
                                ServerFactory.BatchBuildPackage(28583)));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20392)] = MenuSet.BatchBuildPackage(attributes,
                                ServerFactory.BatchBuildPackage(28610));
                            item.filterHeader[TemplateStack.BatchBuildPackage(20396)] = MenuSet.BatchBuildPackage(attributes,
                                ServerFactory.BatchBuildPackage(28631));
                        }
                        item.zx[TemplateStack.BatchBuildPackage(20400)] = FindAssistant(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28658)));
                        item.zx[TemplateStack.BatchBuildPackage(20404)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28681));
                        item.zx[TemplateStack.BatchBuildPackage(20408)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6342));
                        item.zx[TemplateStack.BatchBuildPackage(20412)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28700));
                        item.zx[TemplateStack.BatchBuildPackage(20416)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28719));
                        item.zx[TemplateStack.BatchBuildPackage(20420)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28748));
                        item.zx[TemplateStack.BatchBuildPackage(20424)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28775));
                        item.zx[TemplateStack.BatchBuildPackage(20428)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28792));
                        item.zx[TemplateStack.BatchBuildPackage(20432)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28809));
                        item.zx[TemplateStack.BatchBuildPackage(20436)] = MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28828));
                        item.zx[TemplateStack.BatchBuildPackage(20440)] = ReferenceConverter.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(28851)));
                        // The bounds fraction works the same way as in the static overload, using
                        // TemplateStack divisors 20444 and 20452.
                        bounds = DriveLayout.BatchBuildPackage(TreeNodeDictionary.BatchBuildPackage(features, i));
                        bounds.dataInitialized = (bounds.nameEnabled - bounds.variableLength) / TemplateStack.acj(20444)
                            + bounds.variableLength;
                        bounds.filterHeader = (bounds.optionsHeader - bounds.container) / TemplateStack.acj(20452)
                            + bounds.container;
                        item.dataInitialized = bounds;
                        string text = QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6363)));
                        int code = TemplateStack.BatchBuildPackage(20460);
                        if (ViewInfo.BatchBuildPackage(text, AspectStream.BatchBuildPackage(ref code))
                            || MenuSet.BatchBuildPackage(attributes, ServerFactory.BatchBuildPackage(6363)) == null)
                        {
                            item.aag = TemplateStack.BatchBuildPackage(20464) != 0;
                        }
                        DiskCollection.BatchBuildPackage(result, item);
                    }
                    catch
                    {
                    }
                }
            }
            catch (System.Net.WebException)
            {
                // At the splitCount limit, the whole batch is handed to OptionsInfo. Otherwise
                // both parts recurse through this instance overload.
                if (splitCount == TemplateStack.BatchBuildPackage(20472))
                {
                    OptionsInfo.BatchBuildPackage(qp, numbers);
                }
                else
                {
                    int half = ActivatorStack.BatchBuildPackage(numbers) / TemplateStack.BatchBuildPackage(20476);
                    List<string> firstHalf = EditorConverter.BatchBuildPackage(numbers, TemplateStack.BatchBuildPackage(20480), half);
                    List<string> secondHalf = EditorConverter.BatchBuildPackage(numbers, half, ActivatorStack.BatchBuildPackage(numbers) - half);
                    splitCount += TemplateStack.BatchBuildPackage(20484);
                    VectorSettings.BatchBuildPackage(result, this.BatchBuildPackage(firstHalf, retryCount, splitCount));
                    VectorSettings.BatchBuildPackage(result, this.BatchBuildPackage(secondHalf, retryCount, splitCount));
                }
            }
            catch
            {
                // Same retry rule: result is replaced by the retried call's list.
                if (retryCount == TemplateStack.BatchBuildPackage(20488))
                {
                    OptionsInfo.BatchBuildPackage(qp, numbers);
                }
                else
                {
                    retryCount += TemplateStack.BatchBuildPackage(20492);
                    result = this.BatchBuildPackage(numbers, retryCount, splitCount);
                }
            }
            return result;
        }
        /// <summary>
        /// Shifts a base date, built from seven TemplateStack values, by value divided by a
        /// TemplateStack divisor, then passes the result through AssistantAttribute. value must be
        /// a boxed long. A null or another boxed type makes the unboxing throw, and that or any
        /// helper failure returns null, so callers store null instead of failing.
        /// </summary>
        static internal object FindAssistant(object value)
        {
            DateTime date = new DateTime();
            try
            {
                EmulatorHelper.BatchBuildPackage(ref date, TemplateStack.BatchBuildPackage(20496), TemplateStack.BatchBuildPackage(20500),
                    TemplateStack.BatchBuildPackage(20504), TemplateStack.BatchBuildPackage(20508), TemplateStack.BatchBuildPackage(20512),
                    TemplateStack.BatchBuildPackage(20516), TemplateStack.BatchBuildPackage(20520));
                // Integer division drops the remainder. For a divisor d, every value from 0 to d -
                // 1 gives a shift of 0.
                DateTime shifted = AspectType.BatchBuildPackage(ref date, (long)value / TemplateStack.BatchBuildPackage(20524));
                date = AssistantAttribute.BatchBuildPackage(ref shifted);
                return date;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Requests an image covering bounds at imageSize and converts it into DatabaseLayout
        /// entries. Failures retry with retryCount raised until it equals a TemplateStack limit.
        /// After that, number is recorded in qp through Addin, and the returned list stays the one
        /// ClientResolver made.
        /// </summary>
        private List<DatabaseLayout> BatchBuildPackage(TextFileQueue bounds, int retryCount, string suffix, int imageSize, string number)
        {
            List<DatabaseLayout> result = ClientResolver.BatchBuildPackage();
            try
            {
                // Builds the request string from ServerFactory pieces, the four bounds coordinates
                // formatted by CommandEventArgs in the order container, variableLength,
                // optionsHeader, nameEnabled with separator 25223 between them, imageSize twice,
                // and suffix.
                string url = BookmarkDictionary.BatchBuildPackage(new string[] { ServerFactory.BatchBuildPackage(28889),
                    CommandEventArgs.BatchBuildPackage(ref bounds.container), ServerFactory.BatchBuildPackage(25223), CommandEventArgs.BatchBuildPackage(ref bounds.variableLength), ServerFactory.BatchBuildPackage(25223),
                    CommandEventArgs.BatchBuildPackage(ref bounds.optionsHeader), ServerFactory.BatchBuildPackage(25223), CommandEventArgs.BatchBuildPackage(ref bounds.nameEnabled), ServerFactory.BatchBuildPackage(29079),
                    AspectStream.BatchBuildPackage(ref imageSize), ServerFactory.BatchBuildPackage(29128), AspectStream.BatchBuildPackage(ref imageSize),
                    ServerFactory.BatchBuildPackage(29163), suffix, ServerFactory.BatchBuildPackage(29210) });
                // The string is split on ServerFactory string 4524, and two of the parts go to the
                // request overload. If the split yields fewer parts than the indexes used, the
                // IndexOutOfRangeException lands in the retry handler.
                string[] parts = EditorList.BatchBuildPackage(url, new string[] { ServerFactory.BatchBuildPackage(4524) },
                    (StringSplitOptions)TemplateStack.BatchBuildPackage(20600));
                JavaScriptSerializer serializer = PluginDesigner.BatchBuildPackage();
                ViewInvoker.BatchBuildPackage(serializer, TemplateStack.BatchBuildPackage(20604));
                string response = BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(20608)], parts[TemplateStack.BatchBuildPackage(20612)], ref tz, TemplateStack.BatchBuildPackage(20616));
                Dictionary<string, object> json = serializer.Deserialize<Dictionary<string, object>>(response);
                // A second request is made for the string found under key 29366 of the first
                // reply.
                response = BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(json, ServerFactory.BatchBuildPackage(29366))), ref tz, (RequestCacheLevel)TemplateStack.BatchBuildPackage(20620));
                // The extent is read from the first reply under key 29375. BitmapAttribute.aff
                // parses its four values into area's coordinates.
                Dictionary<string, object> extent = (Dictionary<string, object>)MenuSet.BatchBuildPackage(json,
                    ServerFactory.BatchBuildPackage(29375));
                TextFileQueue area = new TextFileQueue(TemplateStack.acj(20624), TemplateStack.acj(20632),
                    TemplateStack.acj(20640), TemplateStack.acj(20648), TemplateStack.acj(20656), TemplateStack.acj(20664));
                area.container = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(extent, ServerFactory.BatchBuildPackage(29388))));
                area.optionsHeader = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(extent, ServerFactory.BatchBuildPackage(29397))));
                area.nameEnabled = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(extent, ServerFactory.BatchBuildPackage(29406))));
                area.variableLength = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(extent, ServerFactory.BatchBuildPackage(29415))));
                // scale is the larger of the two spans divided by the number under key 29424. For
                // container 100, optionsHeader 400, variableLength 50 and nameEnabled 250, width
                // is 300, height 200 and span 300, so a value of 600 gives 0.5. Double division by
                // zero does not throw: it yields infinity, or NaN when the span is also zero.
                double height = area.nameEnabled - area.variableLength;
                double width = area.optionsHeader - area.container;
                double span = (height > width) ? height : width;
                double scale = span / BitmapAttribute.aff(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(json, ServerFactory.BatchBuildPackage(29424))));
                // image starts null and is passed by ref into EditorType. Only editor.container is
                // read afterwards.
                byte[] image = null;
                EditorType editor = new EditorType(ref image, scale, area);
                result = RegistryProvider.BatchBuildPackage(editor.container, TemplateStack.BatchBuildPackage(20672)).zy;
            }
            catch (System.Exception ex)
            {
                // Only when retryCount equals the limit does the handler record anything. Earlier
                // failures of any kind simply retry with the same arguments.
                if (retryCount == TemplateStack.BatchBuildPackage(20676))
                {
                    if (ex is System.Net.WebException)
                    {
                        // For a WebException whose value, as derived through QueueSite and
                        // AssemblyList, equals a TemplateStack value, PcitureResolver is called
                        // with string 29437, but only while qr is true. qr is then reassigned, so
                        // the call does not repeat while qr stays false.
                        if (AssemblyList.BatchBuildPackage(QueueSite.BatchBuildPackage((System.Net.WebException)ex)) == TemplateStack.BatchBuildPackage(20680)
                            && qr)
                        {
                            PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(29437));
                            qr = TemplateStack.BatchBuildPackage(20684) != 0;
                        }
                    }
                    // number goes to Addin only when PcitureLayout returns false for it, so a
                    // number it already reports is not added again.
                    if (!PcitureLayout.BatchBuildPackage(qp, number))
                    {
                        Addin.BatchBuildPackage(qp, number);
                    }
                }
                else
                {
                    // result is replaced by the retry's list. If that attempt also reaches the
                    // limit, this is ClientResolver's fresh list again.
                    retryCount += TemplateStack.BatchBuildPackage(20688);
                    result = this.BatchBuildPackage(bounds, retryCount, suffix, imageSize, number);
                }
            }
            return result;
        }

    }
}
