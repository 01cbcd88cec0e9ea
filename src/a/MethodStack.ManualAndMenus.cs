/*
 * Event handlers for a form with a left and a right listing. ResolveAspect reads values from sc,
 * sb and sd and writes results into sk and sj. DisconnectNetwork works the other way, reading sj,
 * sk and si and writing into sb and sc. Each of the two picks one of four calculation paths by
 * which of qu.ds and qv.ds is null. The listing handlers repeat the same steps for uj with uk and
 * for su with sy. Multi-item handlers copy items into a list before walking it, and CopyNode and
 * DeleteComponent copy dialog values back only when the dialog result matches a constant.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace a
{
    internal partial class MethodStack : Form
    {
        /// <summary>
        /// Выполнить пересчёт
        /// </summary>
        private void ResolveAspect(object sender, EventArgs e)
        {
            // The calculation body sits in the else branch, so it runs only when the first
            // DetachTemplate check returns true. When that check is false, afc is called and the
            // check is repeated. A second false returns at once, and a true result also ends this
            // call without recalculating, because control leaves the if without entering the else.
            if (BitmapAttribute.DetachTemplate() == false)
            {
                BitmapAttribute.afc();
                if (BitmapAttribute.DetachTemplate() == false)
                {
                    return;
                }
            }
            else
            {
                // aey runs before any field is read, on every call that reaches the calculation,
                // including one that later ends in the PcitureResolver branch.
                BitmapAttribute.aey();

                // Both qu and qv must be non-null; otherwise the final else passes a ServerFactory
                // string to PcitureResolver and no output is written.
                if ((qu != null) && (qv != null))
                {
                    // k1 and k2 keep their default value when the matching ds is null, since the
                    // cast from ds to BookmarkList happens only for a non-null ds; each path below
                    // reads cy only from a k value that was assigned.
                    BookmarkList k1 = default(BookmarkList);
                    BookmarkList k2 = default(BookmarkList);
                    if (qu.ds != null)
                        k1 = (BookmarkList)qu.ds;
                    if (qv.ds != null)
                        k2 = (BookmarkList)qv.ds;

                    // Each input goes through the same chain: ProjectStream reads it,
                    // StoreAttribute turns it into a double, and CommandEventArgs formats that
                    // double back to a string passed by ref; LocAzim1 comes from sc and LocAzim2
                    // from sb.
                    double locAzim1 = new StoreAttribute(ProjectStream.BatchBuildPackage(sc)).BatchBuildPackage();
                    string LocAzim1 = CommandEventArgs.BatchBuildPackage(ref locAzim1);

                    double locAzim2 = new StoreAttribute(ProjectStream.BatchBuildPackage(sb)).BatchBuildPackage();
                    string LocAzim2 = CommandEventArgs.BatchBuildPackage(ref locAzim2);

                    // sd is passed on as read, without the double conversion applied to sc and sb.
                    string LocAzimGK = ProjectStream.BatchBuildPackage(sd);

                    // useSign starts from one constant flag; if any of qy.h, qy.i or qy.container
                    // differs from its reference constant, a second constant flag replaces it.
                    bool useSign = TemplateStack.BatchBuildPackage(23748) != 0;
                    if ((qy.h != TemplateStack.acj(23752)) || (qy.i != TemplateStack.acj(23760)) || (qy.container != TemplateStack.acj(23768)))
                    {
                        useSign = TemplateStack.BatchBuildPackage(23776) != 0;
                        if (qy.container != TemplateStack.acj(23780))
                        {
                            // The rescale writes back into qy.container, so the changed value
                            // stays in qy for later calls and for the BatchBuildPackage(lstP, qy)
                            // step below; it is skipped when container already equals the constant
                            // in the inner check.
                            qy.container = qy.container / TemplateStack.acj(23788) * TemplateStack.acj(23796);
                        }
                    }

                    // The four paths cover every combination of qu.ds and qv.ds being null. With
                    // both set, OptionsList receives qu and qv and returns a LineLoader. With only
                    // qv.ds set, OptionsList yields a LineLoader. With only qu.ds set, adm yields
                    // a GroupConverter.
                    if ((qu.ds != null) && (qv.ds != null))
                    {
                        LineLoader lstP = new LineLoader();
                        // When k2.cy matches the ServerFactory string, LocAzim2 and LocAzim1 are
                        // passed in swapped order; otherwise the value from sc goes first.
                        if (ViewInfo.BatchBuildPackage(k2.cy, ServerFactory.BatchBuildPackage(15838)))
                        {
                            lstP = OptionsList.BatchBuildPackage(LocAzim2, LocAzim1, LocAzimGK, qu, qv, qw, qx);
                        }
                        else
                        {
                            lstP = OptionsList.BatchBuildPackage(LocAzim1, LocAzim2, LocAzimGK, qu, qv, qw, qx);
                        }
                        // useSign post-processing applies only to LineLoader results; the
                        // GroupConverter paths below scale by constant ratios instead.
                        if (useSign)
                        {
                            lstP = BatchBuildPackage(lstP, qy);
                        }

                        // The k1.cy test decides where each result goes: on a match filterHeader
                        // goes to sk and dataInitialized to sj, otherwise the two are crossed;
                        // both are formatted by MethodCollection with the same ServerFactory
                        // string and written with MemorySet.
                        if (ViewInfo.BatchBuildPackage(k1.cy, ServerFactory.BatchBuildPackage(15838)))
                        {
                            MemorySet.BatchBuildPackage(sk, MethodCollection.BatchBuildPackage(ref lstP.filterHeader, ServerFactory.BatchBuildPackage(12802)));
                            MemorySet.BatchBuildPackage(sj, MethodCollection.BatchBuildPackage(ref lstP.dataInitialized, ServerFactory.BatchBuildPackage(12802)));
                        }
                        else
                        {
                            MemorySet.BatchBuildPackage(sk, MethodCollection.BatchBuildPackage(ref lstP.dataInitialized, ServerFactory.BatchBuildPackage(12802)));
                            MemorySet.BatchBuildPackage(sj, MethodCollection.BatchBuildPackage(ref lstP.filterHeader, ServerFactory.BatchBuildPackage(12802)));
                        }
                    }
                    else if ((qu.ds == null) && (qv.ds != null))
                    {
                        // Only qv is passed here, the order of LocAzim1 and LocAzim2 is fixed, and
                        // sd is read again through ProjectStream rather than taken from LocAzimGK.
                        LineLoader lst = OptionsList.BatchBuildPackage(LocAzim1, LocAzim2, ProjectStream.BatchBuildPackage(sd), qv, qw, qx);
                        if (useSign)
                        {
                            lst = BatchBuildPackage(lst, qy);
                        }

                        // This repeats the both-set mapping with k2.cy as the test: a match sends
                        // filterHeader to sj and dataInitialized to sk.
                        if (ViewInfo.BatchBuildPackage(k2.cy, ServerFactory.BatchBuildPackage(15838)))
                        {
                            MemorySet.BatchBuildPackage(sj, MethodCollection.BatchBuildPackage(ref lst.filterHeader, ServerFactory.BatchBuildPackage(12802)));
                            MemorySet.BatchBuildPackage(sk, MethodCollection.BatchBuildPackage(ref lst.dataInitialized, ServerFactory.BatchBuildPackage(12802)));
                        }
                        else
                        {
                            MemorySet.BatchBuildPackage(sj, MethodCollection.BatchBuildPackage(ref lst.dataInitialized, ServerFactory.BatchBuildPackage(12802)));
                            MemorySet.BatchBuildPackage(sk, MethodCollection.BatchBuildPackage(ref lst.filterHeader, ServerFactory.BatchBuildPackage(12802)));
                        }
                    }
                    else if ((qv.ds == null) && (qu.ds != null))
                    {
                        GroupConverter lst = new GroupConverter();
                        // A k1.cy match passes LocAzim1 first, otherwise LocAzim2 goes first, the
                        // reverse of the k2.cy rule in the both-set path.
                        if (ViewInfo.BatchBuildPackage(k1.cy, ServerFactory.BatchBuildPackage(15838)))
                        {
                            lst = OptionsList.adm(LocAzim1, LocAzim2, ProjectStream.BatchBuildPackage(sd), qu, qw, qx);
                        }
                        else
                        {
                            lst = OptionsList.adm(LocAzim2, LocAzim1, ProjectStream.BatchBuildPackage(sd), qu, qw, qx);
                        }
                        // Each result is multiplied by one constant and then divided by another,
                        // left to right; with a value of 10 and factors 3 and 2 this gives 10 * 3
                        // / 2 = 15, while the real factors are read from TemplateStack.
                        lst.dataInitialized = lst.dataInitialized * TemplateStack.acj(23804) / TemplateStack.acj(23812);
                        lst.filterHeader = lst.filterHeader * TemplateStack.acj(23820) / TemplateStack.acj(23828);

                        // Unlike the LineLoader paths, these values are formatted by
                        // CommandEventArgs, wrapped in a StoreAttribute and rendered with rp, rq,
                        // a constant flag and lockCache before MemorySet writes them.
                        // dataInitialized goes to sj and filterHeader to sk with no cy test, since
                        // k2 was never assigned here.
                        MemorySet.BatchBuildPackage(sj, new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref lst.dataInitialized)).BatchBuildPackage(rp, rq, TemplateStack.BatchBuildPackage(23836) != 0, lockCache));
                        MemorySet.BatchBuildPackage(sk, new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref lst.filterHeader)).BatchBuildPackage(rp, rq, TemplateStack.BatchBuildPackage(23840) != 0, lockCache));
                    }
                    else if ((qv.ds == null) && (qu.ds == null))
                    {
                        // With neither ds set, OptionsList gets only qw and qx besides the three
                        // strings; scaling, formatting and mapping match the previous path, with
                        // filterHeader to sk and dataInitialized to sj.
                        GroupConverter lst = OptionsList.BatchBuildPackage(LocAzim1, LocAzim2, ProjectStream.BatchBuildPackage(sd), qw, qx);
                        lst.dataInitialized = lst.dataInitialized * TemplateStack.acj(23844) / TemplateStack.acj(23852);
                        lst.filterHeader = lst.filterHeader * TemplateStack.acj(23860) / TemplateStack.acj(23868);

                        MemorySet.BatchBuildPackage(sk, new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref lst.filterHeader)).BatchBuildPackage(rp, rq, TemplateStack.BatchBuildPackage(23876) != 0, lockCache));
                        MemorySet.BatchBuildPackage(sj, new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref lst.dataInitialized)).BatchBuildPackage(rp, rq, TemplateStack.BatchBuildPackage(23880) != 0, lockCache));
                    }
                }
                else
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(34344));
                }
            }
        }


        /// <summary>
        /// Выполнить разворот
        /// </summary>
        private void DisconnectNetwork(object sender, EventArgs e)
        {
            // Same entry guard as ResolveAspect: the conversion runs only if the first
            // DetachTemplate check returns true, and a successful retry after afc still ends the
            // call.
            if (BitmapAttribute.DetachTemplate() == false)
            {
                BitmapAttribute.afc();
                if (BitmapAttribute.DetachTemplate() == false)
                {
                    return;
                }
            }
            else
            {
                BitmapAttribute.aey();

                if ((qu != null) && (qv != null))
                {
                    BookmarkList k1 = default(BookmarkList);
                    BookmarkList k2 = default(BookmarkList);
                    if (qu.ds != null)
                        k1 = (BookmarkList)qu.ds;
                    if (qv.ds != null)
                        k2 = (BookmarkList)qv.ds;

                    // qz takes the role qy has in ResolveAspect, with its own set of constants,
                    // and here this block runs before the inputs are read.
                    bool useSign = TemplateStack.BatchBuildPackage(23884) != 0;
                    if ((qz.h != TemplateStack.acj(23888)) || (qz.i != TemplateStack.acj(23896)) || (qz.container != TemplateStack.acj(23904)))
                    {
                        useSign = TemplateStack.BatchBuildPackage(23912) != 0;
                        if (qz.container != TemplateStack.acj(23916))
                        {
                            // As with qy, the rescaled container is stored back in qz and stays
                            // there for later calls.
                            qz.container = qz.container / TemplateStack.acj(23924) * TemplateStack.acj(23932);
                        }
                    }

                    // This direction reads sj and sk, the fields ResolveAspect writes, and its
                    // outputs go to sb and sc, the fields ResolveAspect reads; si takes the place
                    // of sd.
                    double locAzim1 = new StoreAttribute(ProjectStream.BatchBuildPackage(sj)).BatchBuildPackage();
                    string LocAzim1 = CommandEventArgs.BatchBuildPackage(ref locAzim1);

                    double locAzim2 = new StoreAttribute(ProjectStream.BatchBuildPackage(sk)).BatchBuildPackage();
                    string LocAzim2 = CommandEventArgs.BatchBuildPackage(ref locAzim2);

                    // qv and qu, and qx and qw, reach OptionsList in the reverse order from
                    // ResolveAspect. The single-value paths also swap result types: here the qu.ds
                    // == null path gets a GroupConverter from adm and the qv.ds == null path gets
                    // a LineLoader.
                    if ((qu.ds != null) && (qv.ds != null))
                    {
                        LineLoader lstP = new LineLoader();
                        // The k1.cy test picks argument order here, where ResolveAspect uses
                        // k2.cy; on a match LocAzim2 goes first.
                        if (ViewInfo.BatchBuildPackage(k1.cy, ServerFactory.BatchBuildPackage(15838)))
                        {
                            lstP = OptionsList.BatchBuildPackage(LocAzim2, LocAzim1, ProjectStream.BatchBuildPackage(si), qv, qu, qx, qw);
                        }
                        else
                        {
                            lstP = OptionsList.BatchBuildPackage(LocAzim1, LocAzim2, ProjectStream.BatchBuildPackage(si), qv, qu, qx, qw);
                        }
                        if (useSign)
                        {
                            lstP = BatchBuildPackage(lstP, qz);
                        }

                        // k2.cy then picks the mapping: a match sends filterHeader to sb and
                        // dataInitialized to sc, otherwise the two are crossed.
                        if (ViewInfo.BatchBuildPackage(k2.cy, ServerFactory.BatchBuildPackage(15838)))
                        {
                            MemorySet.BatchBuildPackage(sb, MethodCollection.BatchBuildPackage(ref lstP.filterHeader, ServerFactory.BatchBuildPackage(12802)));
                            MemorySet.BatchBuildPackage(sc, MethodCollection.BatchBuildPackage(ref lstP.dataInitialized, ServerFactory.BatchBuildPackage(12802)));
                        }
                        else
                        {
                            MemorySet.BatchBuildPackage(sb, MethodCollection.BatchBuildPackage(ref lstP.dataInitialized, ServerFactory.BatchBuildPackage(12802)));
                            MemorySet.BatchBuildPackage(sc, MethodCollection.BatchBuildPackage(ref lstP.filterHeader, ServerFactory.BatchBuildPackage(12802)));
                        }
                    }
                    else if ((qu.ds == null) && (qv.ds != null))
                    {
                        GroupConverter lst = new GroupConverter();
                        // A k2.cy match passes LocAzim1 first, otherwise LocAzim2 goes first.
                        if (ViewInfo.BatchBuildPackage(k2.cy, ServerFactory.BatchBuildPackage(15838)))
                        {
                            lst = OptionsList.adm(LocAzim1, LocAzim2, ProjectStream.BatchBuildPackage(si), qv, qx, qw);
                        }
                        else
                        {
                            lst = OptionsList.adm(LocAzim2, LocAzim1, ProjectStream.BatchBuildPackage(si), qv, qx, qw);
                        }
                        lst.dataInitialized = lst.dataInitialized * TemplateStack.acj(23940) / TemplateStack.acj(23948);
                        lst.filterHeader = lst.filterHeader * TemplateStack.acj(23956) / TemplateStack.acj(23964);

                        // Formatting uses rn, ro and categoryID in place of rp, rq and lockCache;
                        // filterHeader goes to sb and dataInitialized to sc.
                        MemorySet.BatchBuildPackage(sb, new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref lst.filterHeader)).BatchBuildPackage(rn, ro, TemplateStack.BatchBuildPackage(23972) != 0, categoryID));
                        MemorySet.BatchBuildPackage(sc, new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref lst.dataInitialized)).BatchBuildPackage(rn, ro, TemplateStack.BatchBuildPackage(23976) != 0, categoryID));
                    }
                    else if ((qv.ds == null) && (qu.ds != null))
                    {
                        // Only qu is passed, with LocAzim1 first regardless of any cy value.
                        LineLoader lst = OptionsList.BatchBuildPackage(LocAzim1, LocAzim2, ProjectStream.BatchBuildPackage(si), qu, qx, qw);
                        if (useSign)
                        {
                            lst = BatchBuildPackage(lst, qz);
                        }

                        // This branch tests k1.cy, which is set here because qu.ds is not
                        // null.
                        if (ViewInfo.BatchBuildPackage(k1.cy, ServerFactory.BatchBuildPackage(15838)))
                        {
                            // On a k1.cy match dataInitialized goes to sb and filterHeader to sc,
                            // the opposite of what a k2.cy match does in the both-set path.
                            MemorySet.BatchBuildPackage(sb, MethodCollection.BatchBuildPackage(ref lst.dataInitialized, ServerFactory.BatchBuildPackage(12802)));
                            MemorySet.BatchBuildPackage(sc, MethodCollection.BatchBuildPackage(ref lst.filterHeader, ServerFactory.BatchBuildPackage(12802)));
                        }
                        else
                        {
                            MemorySet.BatchBuildPackage(sb, MethodCollection.BatchBuildPackage(ref lst.filterHeader, ServerFactory.BatchBuildPackage(12802)));
                            MemorySet.BatchBuildPackage(sc, MethodCollection.BatchBuildPackage(ref lst.dataInitialized, ServerFactory.BatchBuildPackage(12802)));
                        }
                    }
                    else if ((qv.ds == null) && (qu.ds == null))
                    {
                        // With neither ds set, only qx and qw reach OptionsList; results are
                        // scaled and formatted as in the qu.ds == null path, with filterHeader to
                        // sb and dataInitialized to sc.
                        GroupConverter lst = OptionsList.BatchBuildPackage(LocAzim1, LocAzim2, ProjectStream.BatchBuildPackage(si), qx, qw);
                        lst.dataInitialized = lst.dataInitialized * TemplateStack.acj(23980) / TemplateStack.acj(23988);
                        lst.filterHeader = lst.filterHeader * TemplateStack.acj(23996) / TemplateStack.acj(24004);

                        MemorySet.BatchBuildPackage(sb, new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref lst.filterHeader)).BatchBuildPackage(rn, ro, TemplateStack.BatchBuildPackage(24012) != 0, categoryID));
                        MemorySet.BatchBuildPackage(sc, new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref lst.dataInitialized)).BatchBuildPackage(rn, ro, TemplateStack.BatchBuildPackage(24016) != 0, categoryID));
                    }
                }
                else
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(34344));
                }
            }
        }


        /// <summary>
        /// Обработка событий мыши для левого ListBox
        /// </summary>
        private void FindAssistant(object sender, MouseEventArgs e)
        {
            int nIndexf = ActivatorAttribute.BatchBuildPackage(uj, AssemblyHelper.BatchBuildPackage(e)); // получаем индекс элемента на который указывает мышка

            // The index must be at least the constant lower bound and below the item count from
            // FileLoader, so with five items an index of 5 falls to the else branch and clears the
            // text.
            if ((nIndexf >= TemplateStack.BatchBuildPackage(24020)) && (nIndexf < FileLoader.BatchBuildPackage(TreeNodeService.BatchBuildPackage(uj))))
            {
                string str = QueueEditor.BatchBuildPackage(DirectoryContext.BatchBuildPackage(TreeNodeService.BatchBuildPackage(uj), nIndexf)); // получаем строку из этого индекса

                // StubInvoker compares the item text with the current text from DirectorySite, and
                // SymbolConverter runs only when they differ, so repeated moves over the same row
                // do not set the text again.
                if (StubInvoker.BatchBuildPackage(str, DirectorySite.BatchBuildPackage(ss, uj)))
                { // если мышка указывает на другую строчку
                    SymbolConverter.BatchBuildPackage(ss, uj, str); // меняем значение для ToolTip
                }
            }
            else
            {
                SymbolConverter.BatchBuildPackage(ss, uj, ""); // если же мышка указывает не на строку, то ToolTip = ""
            }
        }


        /// <summary>
        /// Обработка событий нажатий клавиш мыши для левого ListBox
        /// </summary>
        private void DetachTemplate(object sender, MouseEventArgs e)
        {
            int nIndexf = ActivatorAttribute.BatchBuildPackage(uj, AssemblyHelper.BatchBuildPackage(e)); // получаем индекс элемента на который указывает мышка
            // All three conditions must hold: the button from ImageEditor equals a constant, and
            // the index lies in the same range the hover handler uses. A click outside the items
            // shows no menu and leaves the selection as it was.
            if (((int)ImageEditor.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(24024)) && (nIndexf >= TemplateStack.BatchBuildPackage(24028)) && (nIndexf < FileLoader.BatchBuildPackage(TreeNodeService.BatchBuildPackage(uj))))
            {
                // The menu is shown at the position from TextFileInvoker before the row under the
                // cursor is selected.
                DirectoryCollection.BatchBuildPackage(uk, TextFileInvoker.BatchBuildPackage(), (ToolStripDropDownDirection)TemplateStack.BatchBuildPackage(24032)); // показываем меню для данного листинга
                DirectoryDesigner.BatchBuildPackage(uj, nIndexf); // выделяем строку
            }
        }


        /// <summary>
        /// Открыть в текстовом редакторе выделенный в листинге слева файл расчета
        /// </summary>
        private void CopyAspect(object sender, EventArgs e)
        {
            // StubSettings combines a ServerFactory string with the item at the index from
            // ActionType, and ActivatorSettings receives that result together with another
            // ServerFactory string.
            Process obProc = ActivatorSettings.BatchBuildPackage(ServerFactory.BatchBuildPackage(34413), StubSettings.BatchBuildPackage(ServerFactory.BatchBuildPackage(34438), DirectoryContext.BatchBuildPackage(TreeNodeService.BatchBuildPackage(uj), ActionType.BatchBuildPackage(uj))));
        }


        /// <summary>
        /// Обработать выделенные файлы в левом листинге
        /// </summary>
        private void AllocateDrive(object sender, EventArgs e)
        {
            // The outer try catches anything thrown while reading the selection or building the
            // copy, and the handler then returns without any message.
            try
            {
                if (TreeNode.BatchBuildPackage(BuilderOptions.BatchBuildPackage(uj)) > TemplateStack.BatchBuildPackage(24036)) // если список этих файлов не пуст
                {
                    // The selection is copied into lst first and the loop walks this copy, so any
                    // change MenuItemDesigner makes to the items of uj does not disturb an
                    // enumeration in progress.
                    List<string> lst = ControlLayout.BatchBuildPackage();
                    foreach (string strD in BuilderOptions.BatchBuildPackage(uj))
                    {
                        lst.Add(strD);
                    }

                    foreach (string strD in lst)
                    {
                        // Each item has its own try, so a failure skips only that item; when aeo,
                        // ActionStack or TemplateProvider throws, the MenuItemDesigner call for
                        // that item is skipped too.
                        try
                        {
                            // aeo decides the path: a true result sends the item to ActionStack
                            // with a constant flag, otherwise it goes to TemplateProvider.
                            if (aeo(strD))
                            {
                                ActionStack.BatchBuildPackage(strD, TemplateStack.BatchBuildPackage(24040) != 0);
                            }
                            else
                            {
                                TemplateProvider.BatchBuildPackage(strD);
                            }
                            MenuItemDesigner.BatchBuildPackage(TreeNodeService.BatchBuildPackage(uj), strD);
                        }
                        catch { }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Обработать все файлы в листинге слева
        /// </summary>
        private void SearchVector(object sender, EventArgs e)
        {
            // Unlike AllocateDrive, this walks every item of uj with no emptiness test and no
            // outer try; an empty listing leaves lst empty, and only the per-item calls are
            // guarded.
            List<string> lst = ControlLayout.BatchBuildPackage();
            foreach (string strD in TreeNodeService.BatchBuildPackage(uj))
            {
                lst.Add(strD);
            }

            foreach (string strD in lst)
            {
                try
                {
                    if (aeo(strD))
                    {
                        ActionStack.BatchBuildPackage(strD, TemplateStack.BatchBuildPackage(24044) != 0);
                    }
                    else
                    {
                        TemplateProvider.BatchBuildPackage(strD);
                    }
                    MenuItemDesigner.BatchBuildPackage(TreeNodeService.BatchBuildPackage(uj), strD);
                }
                catch { }
            }
        }

        /// <summary>
        /// Обработать выделенные строки листинга слева
        /// </summary>
        private void SaveProcess(object sender, EventArgs e)
        {
            // Only MenuItemDesigner runs for each selected item, with no aeo step and no try, so
            // an exception here is not caught in this handler.
            if (TreeNode.BatchBuildPackage(BuilderOptions.BatchBuildPackage(uj)) > TemplateStack.BatchBuildPackage(24048))
            {
                List<string> lst = ControlLayout.BatchBuildPackage();
                foreach (string strD in BuilderOptions.BatchBuildPackage(uj))
                {
                    lst.Add(strD);
                }

                foreach (string strD in lst)
                {
                    MenuItemDesigner.BatchBuildPackage(TreeNodeService.BatchBuildPackage(uj), strD);
                }
            }
        }

        /// <summary>
        /// Объединить выбранные файлы в единый файл
        /// </summary>
        private void JoinWindow(object sender, EventArgs e)
        {
            // ConditionStream receives all items of uj, not just the selected ones.
            ConditionStream.BatchBuildPackage(TreeNodeService.BatchBuildPackage(uj));
        }

        /// <summary>
        /// Обработка событий мыши для правого ListBox
        /// </summary>
        private void SelectResource(object sender, MouseEventArgs e)
        {
            // This is the right-listing counterpart of the left hover handler, using su in place
            // of uj and the same ss.
            int nIndexf = ActivatorAttribute.BatchBuildPackage(su, AssemblyHelper.BatchBuildPackage(e)); // получаем индекс элемента на который указывает мышка

            if ((nIndexf >= TemplateStack.BatchBuildPackage(24052)) && (nIndexf < FileLoader.BatchBuildPackage(TreeNodeService.BatchBuildPackage(su))))
            {
                string str = QueueEditor.BatchBuildPackage(DirectoryContext.BatchBuildPackage(TreeNodeService.BatchBuildPackage(su), nIndexf)); // получаем строку из этого индекса

                if (StubInvoker.BatchBuildPackage(str, DirectorySite.BatchBuildPackage(ss, su)))
                { // если мышка указывает на другую строчку
                    SymbolConverter.BatchBuildPackage(ss, su, str); // меняем значение для ToolTip
                }
            }
            else
            {
                SymbolConverter.BatchBuildPackage(ss, su, ""); // если же мышка указывает не на строку, то ToolTip = ""
            }
        }

        /// <summary>
        /// Обработка событий нажатий клавиш мыши для правого ListBox
        /// </summary>
        private void BatchBuildDomain(object sender, MouseEventArgs e)
        {
            int nIndexf = ActivatorAttribute.BatchBuildPackage(su, AssemblyHelper.BatchBuildPackage(e)); // получаем индекс элемента на который указывает мышка
            // Same test as the left listing, but the menu passed to DirectoryCollection is sy
            // instead of uk.
            if (((int)ImageEditor.BatchBuildPackage(e) == TemplateStack.BatchBuildPackage(24056)) && (nIndexf >= TemplateStack.BatchBuildPackage(24060)) && (nIndexf < FileLoader.BatchBuildPackage(TreeNodeService.BatchBuildPackage(su))))
            {
                DirectoryCollection.BatchBuildPackage(sy, TextFileInvoker.BatchBuildPackage(), (ToolStripDropDownDirection)TemplateStack.BatchBuildPackage(24064)); // показываем меню для данного листинга
                DirectoryDesigner.BatchBuildPackage(su, nIndexf); // выделяем строку
            }
        }


        /// <summary>
        /// Обработать выделенные файлы в правом листинге
        /// </summary>
        private void CopyQueue(object sender, EventArgs e)
        {
            try
            {
                // Same steps as AllocateDrive, applied to the selection of su.
                if (TreeNode.BatchBuildPackage(BuilderOptions.BatchBuildPackage(su)) > TemplateStack.BatchBuildPackage(24068)) // если список этих файлов не пуст
                {
                    List<string> lst = ControlLayout.BatchBuildPackage();
                    foreach (string strD in BuilderOptions.BatchBuildPackage(su))
                    {
                        lst.Add(strD);
                    }

                    foreach (string strD in lst)
                    {
                        try
                        {
                            if (aeo(strD))
                            {
                                ActionStack.BatchBuildPackage(strD, TemplateStack.BatchBuildPackage(24072) != 0);
                            }
                            else
                            {
                                TemplateProvider.BatchBuildPackage(strD);
                            }
                            MenuItemDesigner.BatchBuildPackage(TreeNodeService.BatchBuildPackage(su), strD);
                        }
                        catch { }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Открыть в текстовом редакторе выделенный в листинге справа файл расчета
        /// </summary>
        private void ResolveActivator(object sender, EventArgs e)
        {
            // Same launch as CopyAspect, using the item of su at its ActionType index.
            Process obProc = ActivatorSettings.BatchBuildPackage(ServerFactory.BatchBuildPackage(34413), StubSettings.BatchBuildPackage(ServerFactory.BatchBuildPackage(34438), DirectoryContext.BatchBuildPackage(TreeNodeService.BatchBuildPackage(su), ActionType.BatchBuildPackage(su))));
        }

        /// <summary>
        /// Объединить выбранные файлы в единый файл
        /// </summary>
        private void PublishDevice(object sender, EventArgs e)
        {
            // Receives all items of su, as JoinWindow does for uj.
            ConditionStream.BatchBuildPackage(TreeNodeService.BatchBuildPackage(su));
        }

        /// <summary>
        /// Обработать выделенные строки листинга справа
        /// </summary>
        private void Test(object sender, EventArgs e)
        {
            // As in SaveProcess, there is no processing and no try, only MenuItemDesigner for each
            // selected item of su.
            if (TreeNode.BatchBuildPackage(BuilderOptions.BatchBuildPackage(su)) > TemplateStack.BatchBuildPackage(24076))
            {
                List<string> lst = ControlLayout.BatchBuildPackage();
                foreach (string strD in BuilderOptions.BatchBuildPackage(su))
                {
                    lst.Add(strD);
                }

                foreach (string strD in lst)
                {
                    MenuItemDesigner.BatchBuildPackage(TreeNodeService.BatchBuildPackage(su), strD);
                }
            }
        }

        /// <summary>
        /// Обработать все элементы в листинге справа
        /// </summary>
        private void ReduceAddin(object sender, EventArgs e)
        {
            // Same per-item processing as SearchVector, over every item of su.
            List<string> lst = ControlLayout.BatchBuildPackage();
            foreach (string strD in TreeNodeService.BatchBuildPackage(su))
            {
                lst.Add(strD);
            }

            foreach (string strD in lst)
            {
                try
                {
                    if (aeo(strD))
                    {
                        ActionStack.BatchBuildPackage(strD, TemplateStack.BatchBuildPackage(24080) != 0);
                    }
                    else
                    {
                        TemplateProvider.BatchBuildPackage(strD);
                    }
                    MenuItemDesigner.BatchBuildPackage(TreeNodeService.BatchBuildPackage(su), strD);
                }
                catch { }
            }
        }



        /// <summary>
        /// Выбрать угол разворота
        /// </summary>
        private void BuildAssistant(object sender, EventArgs e)
        {
            // BuilderSite.FindAssistant receives a new Plugin, and no refresh calls follow, unlike
            // the two file choices below.
            BuilderSite.FindAssistant(new Plugin());
        }
        /// <summary>
        /// Выбрать файл 1-ой базовой дирекции
        /// </summary>
        private void ViewBuilder(object sender, EventArgs e)
        {
            BuilderSite.FindAssistant(new ProjectOptions());
            // After the ProjectOptions instance is passed on, the form's FindAssistant overload
            // runs twice with its own constant flags, a pair of calls like the one ExitOptions
            // makes after resetting settings.
            this.FindAssistant(TemplateStack.BatchBuildPackage(24084) != 0);
            this.FindAssistant(TemplateStack.BatchBuildPackage(24088) != 0);
        }
        /// <summary>
        /// Выбрать файл 2-ой базовой дирекции
        /// </summary>
        private void ListView(object sender, EventArgs e)
        {
            BuilderSite.FindAssistant(new ImageToken());
            this.FindAssistant(TemplateStack.BatchBuildPackage(24092) != 0);
            this.FindAssistant(TemplateStack.BatchBuildPackage(24096) != 0);
        }

        /// <summary>
        /// Выбрать файл для обсчёта
        /// </summary>
        private void LoadVector(object sender, EventArgs e)
        {
            // afc is the same call ResolveAspect and DisconnectNetwork make when their
            // DetachTemplate check first fails.
            BitmapAttribute.afc();
        }

        /// <summary>
        /// Показать глоссарий помощи для расчётов
        /// </summary>
        private void OpenAssistant(object sender, EventArgs e)
        {
            // OpenAssistant and DisableRegistry make the same call with this form.
            ResourceDesigner.BatchBuildPackage(this);
        }

        private void DisableRegistry(object sender, EventArgs e)
        {
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Окно "Об авторе" приложения
        /// </summary>
        private void ViewComponent(object sender, EventArgs e)
        {
            // ConnectionSettings.FindAssistant receives a new ActivityToken and this form; no form
            // state changes here.
            ConnectionSettings.FindAssistant(new ActivityToken(), this);
        }


        /// <summary>
        /// Окно параметров приложения
        /// </summary>
        private void NavigateDevice(object sender, EventArgs e)
        {
            ConnectionSettings.FindAssistant(new AspectFactory(), this);
            // The settings dialog is followed by the same two-call refresh used after the
            // direction file choices.
            this.FindAssistant(TemplateStack.BatchBuildPackage(24100) != 0);
            this.FindAssistant(TemplateStack.BatchBuildPackage(24104) != 0);
        }

        /// <summary>
        /// Показать справку по программе
        /// </summary>
        private void ToggleActivator(object sender, EventArgs e)
        {
            // str1 comes from passing the TreeNodeStream result through PartitionInfo,
            // PackageEventArgs and AspectOptions. str2 joins the TreeNodeManager form of str1 with
            // a ServerFactory string, and ActivatorList opens it for this form with a
            // HelpNavigator value cast from a constant.
            string str1 = AspectOptions.BatchBuildPackage(PackageEventArgs.BatchBuildPackage(PartitionInfo.BatchBuildPackage(TreeNodeStream.BatchBuildPackage())));
            string str2 = ProjectSettings.BatchBuildPackage(TreeNodeManager.BatchBuildPackage(str1), ServerFactory.BatchBuildPackage(34457));
            ActivatorList.BatchBuildPackage(this, str2, (HelpNavigator)TemplateStack.BatchBuildPackage(24108), ServerFactory.BatchBuildPackage(34488));
        }

        /// <summary>
        /// Сброс настроек программы
        /// </summary>
        private void ExitOptions(object sender, EventArgs e)
        {
            // OptionsStack gets this form, a ServerFactory string, an empty string, and button and
            // icon values cast from constants; any result other than the constant leaves settings
            // untouched.
            DialogResult dr = OptionsStack.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(34511), "", (MessageBoxButtons)TemplateStack.BatchBuildPackage(24112), (MessageBoxIcon)TemplateStack.BatchBuildPackage(24116));
            if ((int)dr == TemplateStack.BatchBuildPackage(24120))
            {
                string str1 = AspectOptions.BatchBuildPackage(PackageEventArgs.BatchBuildPackage(PartitionInfo.BatchBuildPackage(TreeNodeStream.BatchBuildPackage())));
                // str2 is built like the help path in ToggleActivator, but with a different
                // ServerFactory string.
                string str2 = ProjectSettings.BatchBuildPackage(TreeNodeManager.BatchBuildPackage(str1), ServerFactory.BatchBuildPackage(11834));
                // TemplateProvider and MethodToken.acp run only when SelectionAttribute accepts
                // str2; the BitmapLoader step and the refresh below run either way.
                if (SelectionAttribute.BatchBuildPackage(str2))
                {
                    TemplateProvider.BatchBuildPackage(str2);
                    bool blRes = MethodToken.acp(); // записываем новые настройки
                }

                // qs and qt are both replaced from BitmapLoader and then passed to
                // this.BatchBuildPackage, qt first, each with its own flag.
                qs = BitmapLoader.BatchBuildPackage();
                qt = BitmapLoader.BatchBuildPackage();

                this.BatchBuildPackage(qt, TemplateStack.BatchBuildPackage(24124) != 0);
                this.BatchBuildPackage(qs, TemplateStack.BatchBuildPackage(24128) != 0);

                // изменяем состояние листингов, чтобы новые настройки были отображены сразу
                this.FindAssistant(TemplateStack.BatchBuildPackage(24132) != 0);
                this.FindAssistant(TemplateStack.BatchBuildPackage(24136) != 0);
            }
        }


        /// <summary>
        /// Скрыть или показать путь запуска загрузки
        /// </summary>
        private void HidePath(object sender, EventArgs e)
        {
            // DomainToken(vh) is turned into 1 or 0 so it can be compared with the integer
            // constant, and the comparison result is passed to TextFileCollection for vf.
            TextFileCollection.BatchBuildPackage(vf, (DomainToken.BatchBuildPackage(vh) ? 1 : 0) == TemplateStack.BatchBuildPackage(24140));
            if (DomainToken.BatchBuildPackage(vh))
            {
                // Only when DomainToken(vh) is true does vf receive the value BatchBuildDomain
                // makes from what ProjectStream reads from vg.
                MemorySet.BatchBuildPackage(vf, BatchBuildDomain(ProjectStream.BatchBuildPackage(vg)));
            }
        }
        private void DisconnectDeployment(object d, EventArgs g)
        {

        }

        private void FreeToolbar(object d, EventArgs g)
        {

        }

        private void ShowMenu(object d, EventArgs g)
        {

        }
        private void PublishAssistant(object d, EventArgs g)
        {
            SymbolHelper f3 = new SymbolHelper();
            // A new SymbolHelper and this form go to ConnectionSettings.BatchBuildPackage, and
            // nothing is read back.
            ConnectionSettings.BatchBuildPackage(f3, this);
        }


        private void CopyNode(object d, EventArgs g)
        {
            ContextHelper m1 = new ContextHelper();
            ConnectionSettings.BatchBuildPackage(m1, this);
            // ContextProvider is read only after ConnectionSettings.BatchBuildPackage returns.
            // When it matches the constant, ol, om and oo are copied into rj, rk and
            // syncObjectEnabled; otherwise those fields keep their values.
            if ((int)ContextProvider.BatchBuildPackage(m1) == TemplateStack.BatchBuildPackage(24144))
            {
                rj = m1.ol;
                rk = m1.om;
                syncObjectEnabled = m1.oo;
            }
        }
        private void DeleteComponent(object d, EventArgs g)
        {
            ContextHelper t1 = new ContextHelper();
            // Same flow as CopyNode, but the values land in rl, rm and captionDisposed.
            ConnectionSettings.BatchBuildPackage(t1, this);
            if ((int)ContextProvider.BatchBuildPackage(t1) == TemplateStack.BatchBuildPackage(24148))
            {
                rl = t1.ol;
                rm = t1.om;
                captionDisposed = t1.oo;
            }
        }
    }
}
