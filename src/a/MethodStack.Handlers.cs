/*
 * Event handlers for the MethodStack form. The load handler creates helper objects and sets
 * initial flags. It then runs BuildView to copy settings from the XML document held in
 * MethodToken.dataInitialized into fields and three list controls, and only after that calls the
 * parameterless BatchBuildPackage to refresh the form. The button handlers add dialog selections
 * to the us list without duplicates, remove selected entries, or pass the list to ConditionStream,
 * and each ends with that same refresh. InsertSymbol and FreeEmulator set control states from a
 * combo's text. BuildDevice recomputes two lists from vg's text and reports their counts, and the
 * closing handler asks for confirmation when MethodToken.dm is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace a
{
    partial class MethodStack : Form
    {
        /// <summary>
        /// Считывание настроек
        /// </summary>
        private void BuildView()
        {
            // The catch-all handler ends the read at the first failure, such as a null node or
            // text a converter cannot parse. Fields assigned before that point keep their new
            // values and the rest keep what they held before, with nothing reported.
            try
            {
                // A null result means this settings node is absent, and the block below builds it
                // with default values so the reads that follow can find them.
                XmlNode _template = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(32380));
                XmlAttribute _stacklayout, _methodtoken;
                if (_template == null)
                {
                    // Builds the missing element and two attributes, gives each attribute a
                    // default text, and attaches both through the element's MenuItemStream result.
                    // The element is then passed to ToolboxLoader together with the document root.
                    // The keys used to create the attributes are the same ones used right after to
                    // read them back, so both reads succeed on this run and on later loads.
                    _template = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(32437));
                    _stacklayout = TreeNodeToken.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(32414));
                    StubSerializer.BatchBuildPackage(_stacklayout, ServerFactory.BatchBuildPackage(32448));
                    _methodtoken = TreeNodeToken.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(32395));
                    StubSerializer.BatchBuildPackage(_methodtoken, ServerFactory.BatchBuildPackage(32473));
                    SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_template), _stacklayout);
                    SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_template), _methodtoken);
                    ToolboxLoader.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), _template);
                }
                // nameEnabled goes through OptionsInvoker, the converter also used for categoryID
                // and lockCache, while rf keeps the raw text. Text that OptionsInvoker rejects
                // throws, and the catch then skips every setting below.
                nameEnabled = OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_template), ServerFactory.BatchBuildPackage(32395))));
                rf = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_template), ServerFactory.BatchBuildPackage(32414)));
                // The node fetched here has three child groups that fill the us, su and uj lists
                // in that order. They share the _keyid and _enumerator variables, so each group is
                // looked up only after the previous loop has finished.
                XmlNode _stackmanager = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(32051));
                XmlElement _hiddenElement = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(32066));
                XmlNode _keyid = NetworkEventArgs.BatchBuildPackage(_stackmanager, ServerFactory.BatchBuildPackage(32083));
                XmlNode _node;
                // Hand-written foreach over the children: each node's text from FileSerializer is
                // appended to us's items, and existing entries are kept, so repeated loads add
                // entries again.
                IEnumerator _enumerator = ReferenceManager.BatchBuildPackage(RegistrySet.BatchBuildPackage(_keyid));
                try
                {
                    while (ControlConverter.BatchBuildPackage(_enumerator))
                    {
                        _node = (XmlNode)SolutionTable.BatchBuildPackage(_enumerator);
                        ConnectionSite.BatchBuildPackage(TreeNodeService.BatchBuildPackage(us), FileSerializer.BatchBuildPackage(_node));
                    }
                }
                finally
                {
                    // The enumerator is disposed only if it implements IDisposable. Because this
                    // runs in finally, it is released even when adding an item throws, before
                    // control reaches the outer catch.
                    IDisposable _disposable = _enumerator as IDisposable;
                    if (_disposable != null)
                    {
                        DiskOptions.BatchBuildPackage(_disposable);
                    }
                }
                // Same loop as for us, this time filling su from the second child group.
                _keyid = NetworkEventArgs.BatchBuildPackage(_stackmanager, ServerFactory.BatchBuildPackage(32106));
                _enumerator = ReferenceManager.BatchBuildPackage(RegistrySet.BatchBuildPackage(_keyid));
                try
                {
                    while (ControlConverter.BatchBuildPackage(_enumerator))
                    {
                        _node = (XmlNode)SolutionTable.BatchBuildPackage(_enumerator);
                        ConnectionSite.BatchBuildPackage(TreeNodeService.BatchBuildPackage(su), FileSerializer.BatchBuildPackage(_node));
                    }
                }
                finally
                {
                    IDisposable _disposable = _enumerator as IDisposable;
                    if (_disposable != null)
                    {
                        DiskOptions.BatchBuildPackage(_disposable);
                    }
                }
                // Third child group, filling uj with the same pattern.
                _keyid = NetworkEventArgs.BatchBuildPackage(_stackmanager, ServerFactory.BatchBuildPackage(32137));
                _enumerator = ReferenceManager.BatchBuildPackage(RegistrySet.BatchBuildPackage(_keyid));
                try
                {
                    while (ControlConverter.BatchBuildPackage(_enumerator))
                    {
                        _node = (XmlNode)SolutionTable.BatchBuildPackage(_enumerator);
                        ConnectionSite.BatchBuildPackage(TreeNodeService.BatchBuildPackage(uj), FileSerializer.BatchBuildPackage(_node));
                    }
                }
                finally
                {
                    IDisposable _disposable = _enumerator as IDisposable;
                    if (_disposable != null)
                    {
                        DiskOptions.BatchBuildPackage(_disposable);
                    }
                }
                _keyid = NetworkEventArgs.BatchBuildPackage(_stackmanager, ServerFactory.BatchBuildPackage(32174));
                // When the stored value matches the empty string, va is given a default built from
                // an Environment.SpecialFolder value joined with a fixed string. Otherwise the
                // stored text is shown as is, so va never ends up empty from this step.
                if (ViewInfo.BatchBuildPackage(FileSerializer.BatchBuildPackage(_keyid), ""))
                {
                    MemorySet.BatchBuildPackage(va, FormConverter.BatchBuildPackage(FileSettings.BatchBuildPackage((Environment.SpecialFolder)TemplateStack.BatchBuildPackage(22728)), ServerFactory.BatchBuildPackage(24440)));
                }
                else
                {
                    MemorySet.BatchBuildPackage(va, FileSerializer.BatchBuildPackage(_keyid));
                }
                // The node fetched here has two sub-nodes read with the same three attribute keys.
                // The first fills rn, ro and categoryID, and the second fills rp, rq and
                // lockCache. In both, each key has its own fallback: a fixed string for the text
                // field, a TemplateStack flag for the boolean and a TemplateStack number for the
                // integer field.
                XmlNode _methodtoken1 = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(31342));
                XmlNode _eventdescription = NetworkEventArgs.BatchBuildPackage(_methodtoken1, ServerFactory.BatchBuildPackage(32209));
                // Each attribute is looked up twice, once to test it against the empty string and
                // once to store it. A missing attribute therefore fails on the test, before
                // anything is stored.
                if (ViewInfo.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_eventdescription), ServerFactory.BatchBuildPackage(32252))), ""))
                {
                    rn = ServerFactory.BatchBuildPackage(23323);
                }
                else
                {
                    rn = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_eventdescription), ServerFactory.BatchBuildPackage(32252)));
                }
                if (ViewInfo.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_eventdescription), ServerFactory.BatchBuildPackage(32279))), ""))
                {
                    ro = TemplateStack.BatchBuildPackage(22732) != 0;
                }
                else
                {
                    // FunctionList turns the attribute text into ro. Text it cannot convert
                    // throws, and categoryID, rp, rq and lockCache then keep their earlier values.
                    ro = FunctionList.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_eventdescription), ServerFactory.BatchBuildPackage(32279))));
                }
                if (ViewInfo.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_eventdescription), ServerFactory.BatchBuildPackage(32302))), ""))
                {
                    categoryID = TemplateStack.BatchBuildPackage(22736);
                }
                else
                {
                    categoryID = OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_eventdescription), ServerFactory.BatchBuildPackage(32302))));
                }
                // _eventdescription is reused for the second sub-node. From here on, the same keys
                // fill the second set of fields.
                _eventdescription = NetworkEventArgs.BatchBuildPackage(_methodtoken1, ServerFactory.BatchBuildPackage(32335));
                if (ViewInfo.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_eventdescription), ServerFactory.BatchBuildPackage(32252))), ""))
                {
                    rp = ServerFactory.BatchBuildPackage(23323);
                }
                else
                {
                    rp = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_eventdescription), ServerFactory.BatchBuildPackage(32252)));
                }
                if (ViewInfo.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_eventdescription), ServerFactory.BatchBuildPackage(32279))), ""))
                {
                    rq = TemplateStack.BatchBuildPackage(22740) != 0;
                }
                else
                {
                    rq = FunctionList.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_eventdescription), ServerFactory.BatchBuildPackage(32279))));
                }
                if (ViewInfo.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_eventdescription), ServerFactory.BatchBuildPackage(32302))), ""))
                {
                    lockCache = TemplateStack.BatchBuildPackage(22744);
                }
                else
                {
                    lockCache = OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(_eventdescription), ServerFactory.BatchBuildPackage(32302))));
                }
            }
            catch { }
        }

        /// <summary>
        /// Инициализация формы
        /// </summary>
        private void FindAssistant(object d, EventArgs g)
        {
            // Load handler. The order matters: qm, ra and rb are created and the toggles are set
            // first. BuildView then fills fields and lists from the settings, and the
            // parameterless refresh runs only after that, so it sees the loaded lists.
            qm = ConfigFactory.BatchBuildPackage(TemplateStack.BatchBuildPackage(22748));
            ra = new PackageSerializer();
            rb = new PackageSerializer();
            BatchBuildPackage(qt, TemplateStack.BatchBuildPackage(22752) != 0);
            BatchBuildPackage(qs, TemplateStack.BatchBuildPackage(22756) != 0);
            // Two calls to the bool overload of FindAssistant, each with its own TemplateStack
            // flag.
            FindAssistant(TemplateStack.BatchBuildPackage(22760) != 0);
            FindAssistant(TemplateStack.BatchBuildPackage(22764) != 0);
            BuildView();
            BatchBuildPackage();
            // Visits qn from a TemplateStack start index in TemplateStack-sized steps, setting
            // each visited entry to the same flag value.
            for (int _num = TemplateStack.BatchBuildPackage(22768); _num < qn.Length; _num += TemplateStack.BatchBuildPackage(22776))
            {
                qn[_num] = TemplateStack.BatchBuildPackage(22772) != 0;
            }
            // Inserts sp and ua into to's item collection at fixed positions. DisconnectLine later
            // compares to's selection with sp, so that test depends on this exact object being in
            // the list.
            RegistrySettings.BatchBuildPackage(MenuItemList.BatchBuildPackage(to), TemplateStack.BatchBuildPackage(22780), sp);
            RegistrySettings.BatchBuildPackage(MenuItemList.BatchBuildPackage(to), TemplateStack.BatchBuildPackage(22784), ua);
            MemorySet.BatchBuildPackage(ua, ServerFactory.BatchBuildPackage(32482));
            MenuLayout.BatchBuildPackage(MenuItemList.BatchBuildPackage(to), vt);
        }

        private void DetachTemplate(object d, EventArgs g)
        {
            // Runs the parameterless BatchBuildDomain and then passes the form to DockingPaneSet.
            // SelectResource follows the same two-step pattern.
            BatchBuildDomain();
            DockingPaneSet.BatchBuildPackage(this);
        }

        private void SelectResource(object d, EventArgs g)
        {
            SelectResource();
            DockingPaneSet.BatchBuildPackage(this);
        }

        private void BatchBuildPackage(object d, MouseEventArgs g)
        {
            // Forwards the mouse event arguments to the overload that takes MouseEventArgs.
            BatchBuildPackage(g);
        }

        /// <summary>
        /// Нажатие на кнопку добавления файла
        /// </summary>
        private void BatchBuildDomain(object d, EventArgs g)
        {
            // Entries are added only when sr's result equals the expected TemplateStack code.
            // Otherwise the list is left unchanged, but the refresh below still runs.
            if ((int)Window.BatchBuildPackage(sr) == TemplateStack.BatchBuildPackage(22788))
            {
                string sl;
                string[] _treenode = ControlSet.BatchBuildPackage(sr);
                for (int _num = TemplateStack.BatchBuildPackage(22792); _num < _treenode.Length; _num += TemplateStack.BatchBuildPackage(22796))
                {
                    // A duplicate inside the same selection is also caught, because each name is
                    // checked after the earlier ones are added. If the list holds "a" and the user
                    // picks "a", "b", "b", only one "b" is added.
                    sl = _treenode[_num];
                    //Исключение повторений
                    if (!ToolbarDesigner.BatchBuildPackage(TreeNodeService.BatchBuildPackage(us), sl))
                    {
                        ConnectionSite.BatchBuildPackage(TreeNodeService.BatchBuildPackage(us), sl);
                    }
                }
            }
            BatchBuildPackage();
        }

        private void HideMenuItem(object d, EventArgs g)
        {
            // Only delegates to the parameterless FindAssistant.
            FindAssistant();
        }

        /// <summary>
        /// Нажатие на кнопку удаления файла 
        /// </summary>
        private void DetachSelection(object d, EventArgs g)
        {
            // Nothing is removed unless the count from us's selection exceeds the TemplateStack
            // threshold, but the refresh below runs either way.
            if (TreeNode.BatchBuildPackage(BuilderOptions.BatchBuildPackage(us)) > TemplateStack.BatchBuildPackage(22800))
            {
                // The selected entries are first copied into a separate list. Removing items while
                // enumerating the selection itself would change the collection under its
                // enumerator.
                List<string> sl = ControlLayout.BatchBuildPackage();
                string _method, _element;
                IEnumerator _enumerator = DatabaseInvoker.BatchBuildPackage(BuilderOptions.BatchBuildPackage(us));
                try
                {
                    while (ControlConverter.BatchBuildPackage(_enumerator))
                    {
                        _method = (string)SolutionTable.BatchBuildPackage(_enumerator);
                        Addin.BatchBuildPackage(sl, _method);
                    }
                }
                finally
                {
                    IDisposable _disposable = _enumerator as IDisposable;
                    if (_disposable != null)
                    {
                        DiskOptions.BatchBuildPackage(_disposable);
                    }
                }
                // List<string>.Enumerator is a struct, so it is passed by ref. A copy would
                // advance only itself, leaving the loop reading a stale Current or never ending.
                List<string>.Enumerator _items = ConditionResolver.BatchBuildPackage(sl);
                try
                {
                    while (Pane.BatchBuildPackage(ref _items))
                    {
                        _element = PackageDesigner.BatchBuildPackage(ref _items);
                        // Each copied string is removed from us's items by value, in selection
                        // order.
                        MenuItemDesigner.BatchBuildPackage(TreeNodeService.BatchBuildPackage(us), _element);
                    }
                }
                finally
                {
                    _items.Dispose();
                }
            }
            BatchBuildPackage();
        }

        private void BuildView(object d, EventArgs g)
        {
            // Passes us's item collection to ConditionStream, then refreshes like the other list
            // buttons.
            ConditionStream.BatchBuildPackage(TreeNodeService.BatchBuildPackage(us));
            BatchBuildPackage();
        }

        private void InsertSymbol(object d, EventArgs g)
        {
            // sv's text is compared with two fixed strings, giving three states for tr and tw. A
            // separate test against a third string sets vm. FreeEmulator applies the same three
            // strings to ui, uy, uc and vn, so the two methods must change together.
            if (DeviceToken.BatchBuildPackage(ProjectStream.BatchBuildPackage(sv), ServerFactory.BatchBuildPackage(31315)))
            {
                DialogScope.BatchBuildPackage(tr, TemplateStack.BatchBuildPackage(22804) != 0);
                DialogScope.BatchBuildPackage(tw, TemplateStack.BatchBuildPackage(22808) != 0);
            }
            else if (DeviceToken.BatchBuildPackage(ProjectStream.BatchBuildPackage(sv), ServerFactory.BatchBuildPackage(31324)))
            {
                DialogScope.BatchBuildPackage(tr, TemplateStack.BatchBuildPackage(22812) != 0);
                DialogScope.BatchBuildPackage(tw, TemplateStack.BatchBuildPackage(22816) != 0);
            }
            else
            {
                DialogScope.BatchBuildPackage(tr, TemplateStack.BatchBuildPackage(22820) != 0);
                DialogScope.BatchBuildPackage(tw, TemplateStack.BatchBuildPackage(22824) != 0);
            }
            if (DeviceToken.BatchBuildPackage(ProjectStream.BatchBuildPackage(sv), ServerFactory.BatchBuildPackage(19352)))
            {
                DialogScope.BatchBuildPackage(vm, TemplateStack.BatchBuildPackage(22828) != 0);
            }
            else
            {
                DialogScope.BatchBuildPackage(vm, TemplateStack.BatchBuildPackage(22832) != 0);
            }
        }

        private void FormatForm(object d, EventArgs g)
        {
            // Sets uv only when the value ActionType reads from us differs from the TemplateStack
            // constant, and leaves it untouched otherwise.
            if (ActionType.BatchBuildPackage(us) != TemplateStack.BatchBuildPackage(22836))
            {
                ComponentSet.BatchBuildPackage(uv, TemplateStack.BatchBuildPackage(22840) != 0);
            }
        }

        /// <summary>
        /// Ивент закрытия
        /// </summary>
        private void BatchBuildPackage(object d, FormClosingEventArgs g)
        {
            // With MethodToken.dm set, a message box asks first, and both HideMenuItem and
            // MethodToken.BatchBuildPackage run only when its result equals the TemplateStack
            // code. Any other answer skips both calls. Without the flag, both run straight away.
            if (MethodToken.dm)
            {
                DialogResult sl = OptionsStack.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(32583), ServerFactory.BatchBuildPackage(32650), (MessageBoxButtons)TemplateStack.BatchBuildPackage(22844), (MessageBoxIcon)TemplateStack.BatchBuildPackage(22848));
                if ((int)sl == TemplateStack.BatchBuildPackage(22852))
                {
                    HideMenuItem();
                    MethodToken.BatchBuildPackage();
                }
            }
            else
            {
                HideMenuItem();
                MethodToken.BatchBuildPackage();
            }
        }

        private void ProcessOptions(object d, EventArgs g)
        {
            // ProcessOptions, DeleteProject and DisconnectForm all hand the form to
            // ResourceDesigner, so changing one does not change the others.
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Проверка атрибутов файла
        /// </summary>
        internal static bool aeo(string d)
        {
            // Reads the attributes of path d, masks them with one TemplateStack value and compares
            // the result with another. It returns one TemplateStack flag on a match and a second
            // one otherwise.
            FileAttributes g = PluginEventArgs.BatchBuildPackage(d);
            if (((int)g & TemplateStack.BatchBuildPackage(22856)) == TemplateStack.BatchBuildPackage(22860))
            {
                return TemplateStack.BatchBuildPackage(22864) != 0;
            }
            return TemplateStack.BatchBuildPackage(22868) != 0;
        }

        private void DeleteProject(object d, EventArgs g)
        {
            ResourceDesigner.BatchBuildPackage(this);
        }

        private void BuildDevice(object d, EventArgs g)
        {
            // sl keeps vg's text from before vg is rewritten through QueueStack, so both lists are
            // built from the text as it was. The vf update at the end, however, reads vg after the
            // rewrite.
            string sl = ProjectStream.BatchBuildPackage(vg);
            QueueStack.BatchBuildPackage(vg, ResourceLayout.BatchBuildPackage(ServerFactory.BatchBuildPackage(4468), ControlLoader.BatchBuildPackage(DomainTable.BatchBuildPackage(vg)), FormFactory.BatchBuildPackage(DomainTable.BatchBuildPackage(vg))));
            List<string> _focustarget = BuilderQueue.HideMenuItem(sl);
            List<string> _generatorfactory = BuilderQueue.DetachSelection(sl);
            // Three branches cover a count of zero, a count equal to a TemplateStack constant, and
            // a count above another constant. A count matching none of them leaves vl, vk, vj and
            // vi as they were.
            if (ActivatorStack.BatchBuildPackage(_focustarget) == 0)
            {
                ComponentSet.BatchBuildPackage(vl, TemplateStack.BatchBuildPackage(22872) != 0);
                ComponentSet.BatchBuildPackage(vk, TemplateStack.BatchBuildPackage(22876) != 0);
                ComponentSet.BatchBuildPackage(vj, TemplateStack.BatchBuildPackage(22880) != 0);
                ComponentSet.BatchBuildPackage(vi, TemplateStack.BatchBuildPackage(22884) != 0);
            }
            else if (ActivatorStack.BatchBuildPackage(_focustarget) == TemplateStack.BatchBuildPackage(22888))
            {
                ComponentSet.BatchBuildPackage(vl, TemplateStack.BatchBuildPackage(22892) != 0);
                ComponentSet.BatchBuildPackage(vk, TemplateStack.BatchBuildPackage(22896) != 0);
                ComponentSet.BatchBuildPackage(vj, TemplateStack.BatchBuildPackage(22900) != 0);
                ComponentSet.BatchBuildPackage(vi, TemplateStack.BatchBuildPackage(22904) != 0);
            }
            else if (ActivatorStack.BatchBuildPackage(_focustarget) > TemplateStack.BatchBuildPackage(22908))
            {
                ComponentSet.BatchBuildPackage(vl, TemplateStack.BatchBuildPackage(22912) != 0);
                ComponentSet.BatchBuildPackage(vk, TemplateStack.BatchBuildPackage(22916) != 0);
                ComponentSet.BatchBuildPackage(vj, TemplateStack.BatchBuildPackage(22920) != 0);
                ComponentSet.BatchBuildPackage(vi, TemplateStack.BatchBuildPackage(22924) != 0);
            }
            Label _nodecomposite = ur;
            // Builds a four-part array of fixed text, first list count, fixed text and second list
            // count, which DockingPaneStream joins into ur's text.
            object[] _manifestgenerator = new object[TemplateStack.BatchBuildPackage(22928)];
            _manifestgenerator[TemplateStack.BatchBuildPackage(22932)] = ServerFactory.BatchBuildPackage(32689);
            _manifestgenerator[TemplateStack.BatchBuildPackage(22936)] = ActivatorStack.BatchBuildPackage(_focustarget);
            _manifestgenerator[TemplateStack.BatchBuildPackage(22940)] = ServerFactory.BatchBuildPackage(32750);
            _manifestgenerator[TemplateStack.BatchBuildPackage(22944)] = ActivatorStack.BatchBuildPackage(_generatorfactory);
            MemorySet.BatchBuildPackage(_nodecomposite, DockingPaneStream.BatchBuildPackage(_manifestgenerator));
            // uq takes one state only when both lists are empty, and the other when either has
            // entries.
            if (ActivatorStack.BatchBuildPackage(_focustarget) == 0 && ActivatorStack.BatchBuildPackage(_generatorfactory) == 0)
            {
                ComponentSet.BatchBuildPackage(uq, TemplateStack.BatchBuildPackage(22948) != 0);
            }
            else
            {
                ComponentSet.BatchBuildPackage(uq, TemplateStack.BatchBuildPackage(22952) != 0);
            }
            // vf is recomputed only while vh reports true, and it keeps its last text otherwise.
            if (DomainToken.BatchBuildPackage(vh))
            {
                MemorySet.BatchBuildPackage(vf, BatchBuildDomain(ProjectStream.BatchBuildPackage(vg)));
            }
        }

        /// <summary>
        /// Maps d one character at a time. One TemplateStack character becomes a fixed string,
        /// characters accepted by ImageStack are kept, and all others become a second fixed string.
        /// A fixed prefix is then added, so an empty d returns just the prefix, and each input
        /// character adds at least one character to the result.
        /// </summary>
        internal string BatchBuildDomain(string d)
        {
            string g = "";
            int _indexpath = TemplateStack.BatchBuildPackage(22956);
            while (_indexpath < PaneEventArgs.BatchBuildPackage(d))
            {
                char sl = SymbolInvoker.BatchBuildPackage(d, _indexpath);
                if (sl == TemplateStack.BatchBuildPackage(22960))
                {
                    g = FormConverter.BatchBuildPackage(g, ServerFactory.BatchBuildPackage(217));
                }
                else if (ImageStack.BatchBuildPackage(sl))
                {
                    g = StubSettings.BatchBuildPackage(g, sl);
                }
                else
                {
                    g = FormConverter.BatchBuildPackage(g, ServerFactory.BatchBuildPackage(32795));
                }
                _indexpath += TemplateStack.BatchBuildPackage(22964);
            }
            return FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(32798), g);
        }

        private void DisconnectLine(object d, EventArgs g)
        {
            // tm gets the first state only when to's selection is so or sp and re is true. The
            // comparison is by reference, so it relies on the objects inserted at load.
            if ((CommandConverter.BatchBuildPackage(to) == so || CommandConverter.BatchBuildPackage(to) == sp) && re)
            {
                ComponentSet.BatchBuildPackage(tm, TemplateStack.BatchBuildPackage(22968) != 0);
            }
            else
            {
                ComponentSet.BatchBuildPackage(tm, TemplateStack.BatchBuildPackage(22972) != 0);
            }
            BatchBuildPackage();
        }

        private void DisconnectForm(object d, EventArgs g)
        {
            ResourceDesigner.BatchBuildPackage(this);
        }

        private void FreeEmulator(object d, EventArgs g)
        {
            // Mirror of InsertSymbol for ui, setting uy and uc from the same two strings and vn
            // from the third.
            if (DeviceToken.BatchBuildPackage(ProjectStream.BatchBuildPackage(ui), ServerFactory.BatchBuildPackage(31315)))
            {
                DialogScope.BatchBuildPackage(uy, TemplateStack.BatchBuildPackage(22976) != 0);
                DialogScope.BatchBuildPackage(uc, TemplateStack.BatchBuildPackage(22980) != 0);
            }
            else if (DeviceToken.BatchBuildPackage(ProjectStream.BatchBuildPackage(ui), ServerFactory.BatchBuildPackage(31324)))
            {
                DialogScope.BatchBuildPackage(uy, TemplateStack.BatchBuildPackage(22984) != 0);
                DialogScope.BatchBuildPackage(uc, TemplateStack.BatchBuildPackage(22988) != 0);
            }
            else
            {
                DialogScope.BatchBuildPackage(uy, TemplateStack.BatchBuildPackage(22992) != 0);
                DialogScope.BatchBuildPackage(uc, TemplateStack.BatchBuildPackage(22996) != 0);
            }
            if (DeviceToken.BatchBuildPackage(ProjectStream.BatchBuildPackage(ui), ServerFactory.BatchBuildPackage(19352)))
            {
                DialogScope.BatchBuildPackage(vn, TemplateStack.BatchBuildPackage(23000) != 0);
            }
            else
            {
                DialogScope.BatchBuildPackage(vn, TemplateStack.BatchBuildPackage(23004) != 0);
            }
        }

        /// <summary>
        /// Выбор папки
        /// </summary>
        private void ToggleAction(object d, EventArgs g)
        {
            // vd's value is reset to an empty string before the dialog result is read. va changes
            // only on the expected result and when StubInvoker's check of the chosen text against
            // the empty string passes, so a cancel leaves va as it was.
            PathStream.BatchBuildPackage(vd, "");
            if ((int)Window.BatchBuildPackage(vd) == TemplateStack.BatchBuildPackage(23008))
            {
                string sl = PathManager.BatchBuildPackage(vd);
                if (StubInvoker.BatchBuildPackage(sl, ""))
                {
                    MemorySet.BatchBuildPackage(va, sl);
                }
            }
        }
    }
}
