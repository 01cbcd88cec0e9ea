/*
 * Moves a set of eight integer settings, for a first or a second side chosen by `isFirst`, between
 * three places: a `PackageSerializer`, attributes on one of two XML child nodes under a common
 * section, and the form's `qs`/`qt` dictionaries. `BatchBuildPackage(bool, PackageSerializer)`
 * copies package values into the XML and the dictionary, and `FindAssistant(bool,
 * PackageSerializer)` copies dictionary values back into the package.
 * `BatchBuildPackage(Dictionary, bool)` seeds the dictionary and then overrides entries from the
 * XML. `FindAssistant(bool)` reads the dictionary to rebuild that side's designer, pane scope and
 * file, and then publishes them. `HideMenuItem` and `DetachSelection` write other form state into
 * further XML sections.
 */
namespace a
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Xml;

    internal partial class MethodStack : Form
    {
        /// <summary>
        /// Copies eight values from `package` into the XML node and the dictionary for the chosen
        /// side. It uses the same eight `ServerFactory` keys in the same order in both halves, and
        /// the other methods here read and write these keys. The first key always comes from
        /// `package.hq`. The other seven come from `package.gw`.
        /// </summary>
        private void BatchBuildPackage(bool isFirst, PackageSerializer package)
        {
            // Every XML path in this class starts from the node that `OptionsLoader` returns for
            // `MethodToken.dataInitialized`. The same section and child choice is repeated in the
            // reverse loader further down, so the two must stay in step.
            XmlNode root = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            XmlNode section = NetworkEventArgs.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(0x7a6e));
            XmlNode node = null;
            // `isFirst` picks the child under the shared section. The same flag picks `qs` or `qt`
            // below, so the XML node and the dictionary always belong to the same side.
            if (isFirst)
            {
                node = NetworkEventArgs.BatchBuildPackage(section, ServerFactory.BatchBuildPackage(0x7a8f));
            }
            else
            {
                node = NetworkEventArgs.BatchBuildPackage(section, ServerFactory.BatchBuildPackage(0x7ab6));
            }
            // The converted `hq` value is held in a local because `AspectStream` takes its
            // argument by `ref`, and a method result cannot be passed by `ref`.
            XmlAttribute nodeProvider = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7adf));
            int value = ActivitySerializer.BatchBuildPackage(package.hq);
            QueueInvoker.BatchBuildPackage(nodeProvider, AspectStream.BatchBuildPackage(ref value));
            // Each remaining key follows the same three steps: fetch the attribute for the key,
            // turn a `gw` element into a string, and store it through `QueueInvoker`. The `gw`
            // element is passed by `ref` directly, so no local copy is needed.
            nodeProvider = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7af6));
            string num2 = AspectStream.BatchBuildPackage(ref package.gw[TemplateStack.BatchBuildPackage(0x5808)]);
            QueueInvoker.BatchBuildPackage(nodeProvider, num2);
            nodeProvider = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7b11));
            num2 = AspectStream.BatchBuildPackage(ref package.gw[TemplateStack.BatchBuildPackage(0x580c)]);
            QueueInvoker.BatchBuildPackage(nodeProvider, num2);
            nodeProvider = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7b34));
            num2 = AspectStream.BatchBuildPackage(ref package.gw[TemplateStack.BatchBuildPackage(0x5810)]);
            QueueInvoker.BatchBuildPackage(nodeProvider, num2);
            nodeProvider = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7b5d));
            num2 = AspectStream.BatchBuildPackage(ref package.gw[TemplateStack.BatchBuildPackage(0x5814)]);
            QueueInvoker.BatchBuildPackage(nodeProvider, num2);
            nodeProvider = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7b80));
            num2 = AspectStream.BatchBuildPackage(ref package.gw[TemplateStack.BatchBuildPackage(0x5818)]);
            QueueInvoker.BatchBuildPackage(nodeProvider, num2);
            nodeProvider = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7ba9));
            num2 = AspectStream.BatchBuildPackage(ref package.gw[TemplateStack.BatchBuildPackage(0x581c)]);
            QueueInvoker.BatchBuildPackage(nodeProvider, num2);
            nodeProvider = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7bcc));
            num2 = AspectStream.BatchBuildPackage(ref package.gw[TemplateStack.BatchBuildPackage(0x5820)]);
            QueueInvoker.BatchBuildPackage(nodeProvider, num2);
            // The dictionary receives the same eight keys. Only the source values differ from the
            // XML half.
            Dictionary<string, int> dictionary = null;
            if (isFirst)
            {
                dictionary = this.qs;
            }
            else
            {
                dictionary = this.qt;
            }
            // The first key again takes `hq` through `ActivitySerializer`, so the XML and the
            // dictionary agree on it.
            int block2 = ActivitySerializer.BatchBuildPackage(package.hq);
            ActivityQueue.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7adf), block2);
            // The `TemplateStack` arguments used to index `gw` here differ from the ones used for
            // the XML attributes above. The dictionary can therefore receive different `gw`
            // entries than the XML does. Keep both sets in mind when reordering.
            block2 = package.gw[TemplateStack.BatchBuildPackage(0x5824)];
            ActivityQueue.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7af6), block2);
            block2 = package.gw[TemplateStack.BatchBuildPackage(0x5828)];
            ActivityQueue.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b11), block2);
            block2 = package.gw[TemplateStack.BatchBuildPackage(0x582c)];
            ActivityQueue.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b34), block2);
            block2 = package.gw[TemplateStack.BatchBuildPackage(0x5830)];
            ActivityQueue.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b5d), block2);
            block2 = package.gw[TemplateStack.BatchBuildPackage(0x5834)];
            ActivityQueue.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b80), block2);
            block2 = package.gw[TemplateStack.BatchBuildPackage(0x5838)];
            ActivityQueue.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7ba9), block2);
            block2 = package.gw[TemplateStack.BatchBuildPackage(0x583c)];
            ActivityQueue.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7bcc), block2);
        }

        /// <summary>
        /// Copies the dictionary back into `package`. For the seven keys after the first, it reads
        /// the value with `MethodDesigner` and stores it in a `gw` slot. The `TemplateStack`
        /// arguments for those slots are distinct from the ones used for reading in the method
        /// above.
        /// </summary>
        private void FindAssistant(bool isFirst, PackageSerializer package)
        {
            Dictionary<string, int> dictionary = null;
            if (isFirst)
            {
                dictionary = this.qs;
            }
            else
            {
                dictionary = this.qt;
            }
            package.gw[TemplateStack.BatchBuildPackage(0x5840)] = MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7af6));
            package.gw[TemplateStack.BatchBuildPackage(0x5844)] = MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b11));
            package.gw[TemplateStack.BatchBuildPackage(0x5848)] = MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b34));
            package.gw[TemplateStack.BatchBuildPackage(0x584c)] = MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b5d));
            package.gw[TemplateStack.BatchBuildPackage(0x5850)] = MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b80));
            package.gw[TemplateStack.BatchBuildPackage(0x5854)] = MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7ba9));
            package.gw[TemplateStack.BatchBuildPackage(0x5858)] = MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7bcc));
            // The first key is not stored in `gw`. It is handed with `package.hq` to
            // `DirectoryResolver`, mirroring how the method above always reads that key from `hq`
            // through `ActivitySerializer`.
            DirectoryResolver.BatchBuildPackage(package.hq, MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7adf)));
        }

        /// <summary>
        /// Loads the chosen side's XML attributes into `values`. First, each of the eight keys is
        /// seeded through `LineEventArgs` with a `TemplateStack` value. Then each attribute that
        /// passes the empty-string test replaces its seed. A key whose attribute fails the test
        /// keeps its seeded value, so the dictionary ends up with all eight keys either way.
        /// </summary>
        private void BatchBuildPackage(Dictionary<string, int> values, bool isFirst)
        {
            LineEventArgs.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7adf), TemplateStack.BatchBuildPackage(0x585c));
            LineEventArgs.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7af6), TemplateStack.BatchBuildPackage(0x5860));
            LineEventArgs.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7b11), TemplateStack.BatchBuildPackage(0x5864));
            LineEventArgs.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7b34), TemplateStack.BatchBuildPackage(0x5868));
            LineEventArgs.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7b5d), TemplateStack.BatchBuildPackage(0x586c));
            LineEventArgs.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7b80), TemplateStack.BatchBuildPackage(0x5870));
            LineEventArgs.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7ba9), TemplateStack.BatchBuildPackage(0x5874));
            LineEventArgs.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7bcc), TemplateStack.BatchBuildPackage(0x5878));
            // This is the same section and child selection as at the top of the first method, so
            // values written there are read back from the same node.
            XmlNode root = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            XmlNode section = NetworkEventArgs.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(0x7a6e));
            XmlNode node = null;
            if (isFirst)
            {
                node = NetworkEventArgs.BatchBuildPackage(section, ServerFactory.BatchBuildPackage(0x7a8f));
            }
            else
            {
                node = NetworkEventArgs.BatchBuildPackage(section, ServerFactory.BatchBuildPackage(0x7ab6));
            }
            // `StubInvoker` compares the attribute's text with the empty string. Only when that
            // test holds is the text converted by `OptionsInvoker` and stored over the seed. The
            // node lookup is repeated inside the branch rather than cached.
            if (StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7adf))), ""))
            {
                ActivityQueue.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7adf), OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7adf)))));
            }
            if (StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7af6))), ""))
            {
                ActivityQueue.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7af6), OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7af6)))));
            }
            if (StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7b11))), ""))
            {
                ActivityQueue.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7b11), OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7b11)))));
            }
            if (StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7b34))), ""))
            {
                ActivityQueue.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7b34), OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7b34)))));
            }
            if (StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7b5d))), ""))
            {
                ActivityQueue.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7b5d), OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7b5d)))));
            }
            if (StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7b80))), ""))
            {
                ActivityQueue.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7b80), OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7b80)))));
            }
            if (StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7ba9))), ""))
            {
                ActivityQueue.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7ba9), OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7ba9)))));
            }
            if (StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7bcc))), ""))
            {
                ActivityQueue.BatchBuildPackage(values, ServerFactory.BatchBuildPackage(0x7bcc), OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7bcc)))));
            }
        }

        /// <summary>
        /// Rebuilds one side from its dictionary. It starts from the side's saved `qu`/`qw`/`qz` or
        /// `qv`/`qx`/`qy`. It picks a source by the mode value under key `0x7adf`, then sets the
        /// side's visibility flag and stores the results back. Finally it passes them to the
        /// builder whose result goes to `MemorySet`.
        /// </summary>
        private void FindAssistant(bool isFirst)
        {
            // Any exception thrown before the write-back (lookups, casts, the `ref` builder) skips
            // the field assignments. The side keeps its previous designer, scope and file, and
            // only the catch block's report runs.
            try
            {
                Dictionary<string, int> dictionary = null;
                NetworkDesigner team = null;
                DockingPaneScope paneScope = default;
                // This default is replaced only in the first two mode branches. The third mode
                // builds its scope without it.
                int communityId = TemplateStack.BatchBuildPackage(0x587c);
                XmlFile file = null;
                List<XmlNode> list = null;
                List<FunctionToken> list2 = null;
                // `list3` is loaded before the mode test because all three modes pick the file
                // from it, each by a different index.
                List<XmlNode> list3 = TemplateFactory.BatchBuildPackage();
                FunctionToken token = null;
                // Starting from the saved fields means that a mode value matching none of the
                // three tests leaves the team, scope and file unchanged. They are then written
                // back as they were.
                if (isFirst)
                {
                    dictionary = this.qs;
                    team = this.qu;
                    paneScope = this.qw;
                    file = this.qz;
                }
                else
                {
                    dictionary = this.qt;
                    team = this.qv;
                    paneScope = this.qx;
                    file = qy;
                }
                // Mode 0 takes all of its choices from keys `0x7af6`, `0x7b34`, `0x7b80` and
                // `0x7bcc`. The second mode uses `0x7b11`, `0x7b5d` and `0x7ba9` instead. Editing
                // one branch's keys does not affect the other.
                if (MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7adf)) == 0)
                {
                    // When the index under `0x7b34` is below the threshold, this side gets no team
                    // and no file. The scope keeps whatever the fields held.
                    if (MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b34)) < TemplateStack.BatchBuildPackage(0x5880))
                    {
                        team = null;
                        file = null;
                    }
                    else
                    {
                        // `token` is set only on this path. It is chosen from `list2` by the value
                        // under `0x7af6`, and its `dataInitialized` supplies the list that the
                        // team is taken from.
                        list2 = ConfigDictionary.BatchBuildPackage();
                        token = StubEditor.BatchBuildPackage(list2, MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7af6)));
                        list = ConfigDictionary.acv(token.dataInitialized);
                        // The value under `0x7b34` selects the entry in `list`, and
                        // `ConfigDictionary.acz` turns that entry into the team.
                        team = ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(list, MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b34))));
                        communityId = MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7bcc));
                        file = TemplateFactory.BatchBuildPackage(PaneAttribute.BatchBuildPackage(list3, MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b80))));
                        // The cast throws `InvalidCastException` when `ds` holds something other
                        // than a `BookmarkList`. That exception reaches the outer catch.
                        if (team.ds != null)
                        {
                            BookmarkList list4 = (BookmarkList) team.ds;
                            team.ds = list4;
                        }
                        // The scope is built from the community id read under `0x7bcc`, not from
                        // the default set above.
                        paneScope = ConfigFactory.BatchBuildPackage(communityId);
                    }
                }
                else if (MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7adf)) == TemplateStack.BatchBuildPackage(0x5884))
                {
                    // In the second mode the threshold check uses key `0x7b11`. Below it, team and
                    // file are cleared just as in mode 0.
                    if (MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b11)) < TemplateStack.BatchBuildPackage(0x5888))
                    {
                        team = null;
                        file = null;
                    }
                    else
                    {
                        // This list comes from `ConfigDictionary.act()` with no token, so `token`
                        // stays null for this mode and is passed as null to the builder below.
                        list = ConfigDictionary.act();
                        team = ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(list, MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b11))));
                        communityId = MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7ba9));
                        file = TemplateFactory.BatchBuildPackage(PaneAttribute.BatchBuildPackage(list3, MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7b5d))));
                        if (team.ds != null)
                        {
                            BookmarkList list5 = (BookmarkList) team.ds;
                            team.ds = list5;
                        }
                        paneScope = ConfigFactory.BatchBuildPackage(communityId);
                    }
                }
                else if (MethodDesigner.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(0x7adf)) == TemplateStack.BatchBuildPackage(0x588c))
                {
                    // In the third mode both team and scope come from the XML-driven builder
                    // through `ref` arguments. That builder assigns them only at its end, so if it
                    // throws they keep the values set above, and the catch handles the error.
                    this.BatchBuildPackage(ref team, ref paneScope);
                    // The file index here is a fixed `TemplateStack` value rather than one read
                    // from the dictionary.
                    file = TemplateFactory.BatchBuildPackage(PaneAttribute.BatchBuildPackage(list3, TemplateStack.BatchBuildPackage(0x5890)));
                }
                // The first and second sides differ only in the fields, visibility targets and
                // `MemorySet` targets they use.
                if (isFirst)
                {
                    // `vp` receives one of three `TemplateStack`-derived flags depending on the
                    // result: a team with `ds` set, a team without `ds`, or no team at all.
                    if (team != null)
                    {
                        if (team.ds != null)
                        {
                            DialogScope.BatchBuildPackage(this.vp, TemplateStack.BatchBuildPackage(0x5894) != 0);
                        }
                        else
                        {
                            DialogScope.BatchBuildPackage(this.vp, TemplateStack.BatchBuildPackage(0x5898) != 0);
                        }
                    }
                    else
                    {
                        DialogScope.BatchBuildPackage(this.vp, TemplateStack.BatchBuildPackage(0x589c) != 0);
                    }
                    // The fields are assigned only after the branching has succeeded, so a later
                    // call starts from these values.
                    this.qu = team;
                    this.qw = paneScope;
                    this.qz = file;
                    // `token` is non-null only when mode 0 loaded a team. Every other path passes
                    // null to the builder.
                    MemorySet.BatchBuildPackage(this.rz, this.BatchBuildPackage(token, this.qu, this.qw, this.qz));
                }
                else
                {
                    // This mirrors the first side, using `vq` and the `qv`/`qx`/`qy` fields.
                    if (team != null)
                    {
                        if (team.ds != null)
                        {
                            DialogScope.BatchBuildPackage(this.vq, TemplateStack.BatchBuildPackage(0x58a0) != 0);
                        }
                        else
                        {
                            DialogScope.BatchBuildPackage(this.vq, TemplateStack.BatchBuildPackage(0x58a4) != 0);
                        }
                    }
                    else
                    {
                        DialogScope.BatchBuildPackage(this.vq, TemplateStack.BatchBuildPackage(0x58a8) != 0);
                    }
                    this.qv = team;
                    this.qx = paneScope;
                    qy = file;
                    // The second side's builder result goes to `sa` instead of `rz`.
                    MemorySet.BatchBuildPackage(this.sa, this.BatchBuildPackage(token, this.qv, this.qx, qy));
                }
            }
            catch
            {
                // The reported `ServerFactory` key depends on the side. No fields are reset here.
                if (isFirst)
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(0x7bf5));
                }
                else
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(0x7c93));
                }
            }
        }

        /// <summary>
        /// Builds a team and a pane scope from a fixed XML section rather than from the dictionary.
        /// It assigns both `ref` outputs only on its last lines, so any exception leaves the
        /// caller's variables untouched.
        /// </summary>
        private void BatchBuildPackage(ref NetworkDesigner resultDesigner, ref DockingPaneScope resultScope)
        {
            object node = null;
            // `section` feeds the designer directly. Its children under `0x22d4`, `0x436f` and
            // `0x437a` feed the bookmark list, the scope and the node collection.
            XmlNode section = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(0x4048));
            XmlNode child = GroupInvoker.BatchBuildPackage(section, ServerFactory.BatchBuildPackage(0x22d4));
            // The text of attribute `0x22e9` is passed through `MenuAttribute` with a
            // `ServerFactory` value and the empty string, and the result is tested against the
            // empty string. Only when the test holds is a `BookmarkList` built. Otherwise `node`
            // stays null and the designer receives null.
            if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(child), ServerFactory.BatchBuildPackage(0x22e9))), ServerFactory.BatchBuildPackage(0xd9), ""), ""))
            {
                // Five of the six constructor arguments are attribute texts converted by
                // `BitmapAttribute.aff`. The first argument is the same `0x22e9` text that was
                // tested above.
                node = new BookmarkList(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(child), ServerFactory.BatchBuildPackage(0x22e9))), BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(child), ServerFactory.BatchBuildPackage(0x2313)))), BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(child), ServerFactory.BatchBuildPackage(0x22f7)))), BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(child), ServerFactory.BatchBuildPackage(0x234f)))), BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(child), ServerFactory.BatchBuildPackage(0x2377)))), BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(child), ServerFactory.BatchBuildPackage(0x232d)))));
            }
            // The same attribute, `0x405f`, fills both of the first two constructor arguments. The
            // remaining arguments are the empty string, two `TemplateStack` values and the
            // possibly null bookmark list.
            NetworkDesigner designer = new NetworkDesigner(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(section), ServerFactory.BatchBuildPackage(0x405f))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(section), ServerFactory.BatchBuildPackage(0x405f))), "", TemplateStack.BatchBuildPackage(0x58ac), node, TemplateStack.BatchBuildPackage(0x58b0));
            XmlNode node3 = GroupInvoker.BatchBuildPackage(section, ServerFactory.BatchBuildPackage(0x436f));
            // The scope mixes texts read from child nodes of `node3` through `FileSerializer` with
            // fixed `TemplateStack` values. The same `0x22e9` child is read twice, for the second
            // and third arguments.
            DockingPaneScope scope = new DockingPaneScope(TemplateStack.BatchBuildPackage(0x58b4) != 0, FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node3, ServerFactory.BatchBuildPackage(0x22e9))), FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node3, ServerFactory.BatchBuildPackage(0x22e9))), "", "", FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node3, ServerFactory.BatchBuildPackage(0x2cbb))), TemplateStack.BatchBuildPackage(0x58b8), BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node3, ServerFactory.BatchBuildPackage(0x2cd8)))), BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node3, ServerFactory.BatchBuildPackage(0x2ce7)))), BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node3, ServerFactory.BatchBuildPackage(0x2cf6)))), TemplateStack.acj(0x58bc), BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node3, ServerFactory.BatchBuildPackage(0x2d05)))), BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node3, ServerFactory.BatchBuildPackage(0x2d18)))), BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node3, ServerFactory.BatchBuildPackage(0x2d2b)))), BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node3, ServerFactory.BatchBuildPackage(0x2d3e)))), FunctionList.BatchBuildPackage(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node3, ServerFactory.BatchBuildPackage(0x2d5d)))));
            XmlNode node4 = GroupInvoker.BatchBuildPackage(section, ServerFactory.BatchBuildPackage(0x437a));
            NodeCollection nodes = new NodeCollection(TemplateStack.BatchBuildPackage(0x58c4) != 0, FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node4, ServerFactory.BatchBuildPackage(0x22e9))), "", FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node4, ServerFactory.BatchBuildPackage(0x22e9))), "", BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node4, ServerFactory.BatchBuildPackage(0x2f7e)))), BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(node4, ServerFactory.BatchBuildPackage(0x2fa1)))));
            // The node collection built from `node4` is attached to the scope before the scope is
            // returned.
            scope.db = nodes;
            resultScope = scope;
            resultDesigner = designer;
        }

        /// <summary>
        /// Writes the contents of three collections and several fields into XML sections. The empty
        /// catch swallows any exception: writes made before the failure stay, and the rest are
        /// skipped without notice.
        /// </summary>
        private void HideMenuItem()
        {
            try
            {
                object node;
                XmlNode node2;
                object node3;
                XmlNode node4;
                object node5;
                XmlNode node6;
                XmlNode node7;
                XmlNode node8;
                // `node9` is the parent of the three list sections and of the `0x7dae` node.
                // `node10` is obtained from the document itself and is used to create every new
                // item node.
                XmlNode node9 = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(0x7d33));
                XmlNode node10 = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(0x7d42));
                XmlNode node11 = NetworkEventArgs.BatchBuildPackage(node9, ServerFactory.BatchBuildPackage(0x7d53));
                // `SelectionSite` runs on each list section before items are appended to it. The
                // same step precedes each of the three loops.
                SelectionSite.BatchBuildPackage(node11);
                // Each loop walks its collection by hand. For every item, it creates a node from
                // `node10`, fills it from the item through `QueueEditor`, and appends it to the
                // section through `ToolboxLoader`.
                IEnumerator enumerator = FunctionConverter.BatchBuildPackage(TreeNodeService.BatchBuildPackage(this.us));
                try
                {
                    while (ControlConverter.BatchBuildPackage(enumerator))
                    {
                        node = SolutionTable.BatchBuildPackage(enumerator);
                        node2 = FunctionEventArgs.BatchBuildPackage(node10);
                        StubSerializer.BatchBuildPackage(node2, QueueEditor.BatchBuildPackage(node));
                        ToolboxLoader.BatchBuildPackage(node11, node2);
                    }
                }
                finally
                {
                    // As a `foreach` would, this disposes the enumerator only when it implements
                    // `IDisposable`, even if the loop body throws.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        DiskOptions.BatchBuildPackage(disposable);
                    }
                }
                // The second section is filled from `su` in the same way as the first was filled
                // from `us`.
                node11 = NetworkEventArgs.BatchBuildPackage(node9, ServerFactory.BatchBuildPackage(0x7d6a));
                SelectionSite.BatchBuildPackage(node11);
                IEnumerator enumerator2 = FunctionConverter.BatchBuildPackage(TreeNodeService.BatchBuildPackage(this.su));
                try
                {
                    while (ControlConverter.BatchBuildPackage(enumerator2))
                    {
                        node3 = SolutionTable.BatchBuildPackage(enumerator2);
                        node4 = FunctionEventArgs.BatchBuildPackage(node10);
                        StubSerializer.BatchBuildPackage(node4, QueueEditor.BatchBuildPackage(node3));
                        ToolboxLoader.BatchBuildPackage(node11, node4);
                    }
                }
                finally
                {
                    IDisposable disposable2 = enumerator2 as IDisposable;
                    if (disposable2 != null)
                    {
                        DiskOptions.BatchBuildPackage(disposable2);
                    }
                }
                // The third section is filled from `uj` in the same way.
                node11 = NetworkEventArgs.BatchBuildPackage(node9, ServerFactory.BatchBuildPackage(0x7d89));
                SelectionSite.BatchBuildPackage(node11);
                IEnumerator enumerator3 = FunctionConverter.BatchBuildPackage(TreeNodeService.BatchBuildPackage(this.uj));
                try
                {
                    while (ControlConverter.BatchBuildPackage(enumerator3))
                    {
                        node5 = SolutionTable.BatchBuildPackage(enumerator3);
                        node6 = FunctionEventArgs.BatchBuildPackage(node10);
                        StubSerializer.BatchBuildPackage(node6, QueueEditor.BatchBuildPackage(node5));
                        ToolboxLoader.BatchBuildPackage(node11, node6);
                    }
                }
                finally
                {
                    IDisposable disposable3 = enumerator3 as IDisposable;
                    if (disposable3 != null)
                    {
                        DiskOptions.BatchBuildPackage(disposable3);
                    }
                }
                node11 = NetworkEventArgs.BatchBuildPackage(node9, ServerFactory.BatchBuildPackage(0x7dae));
                // Unlike the three lists, this node receives a single value converted from `va`
                // and is not run through `SelectionSite`.
                StubSerializer.BatchBuildPackage(node11, ProjectStream.BatchBuildPackage(this.va));
                // This is the same `0x7a6e` section that holds the per-side children used above.
                // Here two other children, `0x7dd1` and `0x7e4f`, each get the same three
                // attribute keys.
                node7 = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(0x7a6e));
                node8 = NetworkEventArgs.BatchBuildPackage(node7, ServerFactory.BatchBuildPackage(0x7dd1));
                // The first child's three attributes come from `rn` directly, from `ro` through
                // `BuilderEventArgs`, and from `categoryID` through `AspectStream`. The second
                // child takes the same conversions from `rp`, `rq` and `lockCache`.
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node8), ServerFactory.BatchBuildPackage(0x7dfc)), this.rn);
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node8), ServerFactory.BatchBuildPackage(0x7e17)), BuilderEventArgs.BatchBuildPackage(ref this.ro));
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node8), ServerFactory.BatchBuildPackage(0x7e2e)), AspectStream.BatchBuildPackage(ref this.categoryID));
                node8 = NetworkEventArgs.BatchBuildPackage(node7, ServerFactory.BatchBuildPackage(0x7e4f));
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node8), ServerFactory.BatchBuildPackage(0x7dfc)), this.rp);
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node8), ServerFactory.BatchBuildPackage(0x7e17)), BuilderEventArgs.BatchBuildPackage(ref this.rq));
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node8), ServerFactory.BatchBuildPackage(0x7e2e)), AspectStream.BatchBuildPackage(ref this.lockCache));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes `nameEnabled`, converted through `AspectStream`, and `rf` as two attributes of
        /// section `0x7e7c`. There is no catch here, so a failed lookup propagates to the caller.
        /// </summary>
        private void DetachSelection()
        {
            XmlNode node = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(0x7e7c));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7e8b)), AspectStream.BatchBuildPackage(ref nameEnabled));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(node), ServerFactory.BatchBuildPackage(0x7e9e)), rf);
        }
    }
}
