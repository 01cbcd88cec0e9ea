using System;
using System.Drawing;
using System.Windows.Forms;

namespace a
{
    partial class MethodStack : Form
    {
        private void InsertSymbol()
        {
            // Every field used below is created here, before any is configured, so the
            // parent-child links made later never point at an unassigned field. The link calls
            // pass field values, so moving a creation line below its first use would pass null.
            rr = a.VectorScope.BatchBuildPackage();
            tl = a.TreeNodeLayout.BatchBuildPackage();
            rs = a.DiskAttribute.BatchBuildPackage();
            managerAvailable = a.DiskAttribute.BatchBuildPackage();
            rt = a.DiskAttribute.BatchBuildPackage();
            ru = a.DiskAttribute.BatchBuildPackage();
            rv = a.DiskAttribute.BatchBuildPackage();
            rw = a.DiskAttribute.BatchBuildPackage();
            syncObjectAvailable = a.DiskAttribute.BatchBuildPackage();
            variableCollection = a.DiskAttribute.BatchBuildPackage();
            lineHeader = a.DiskAttribute.BatchBuildPackage();
            containerInstance = a.DiskAttribute.BatchBuildPackage();
            tg = a.DiskAttribute.BatchBuildPackage();
            keywordsPosition = a.DiskAttribute.BatchBuildPackage();
            pathID = a.DiskAttribute.BatchBuildPackage();
            rx = a.AssistantScope.BatchBuildPackage();
            ry = a.AssistantScope.BatchBuildPackage();
            tm = a.EditorResolver.BatchBuildPackage();
            rz = a.DialogFactory.BatchBuildPackage();
            tn = a.EditorResolver.BatchBuildPackage();
            sa = a.DialogFactory.BatchBuildPackage();
            sb = a.ActivityEditor.BatchBuildPackage();
            sc = a.ActivityEditor.BatchBuildPackage();
            sd = a.ActivityEditor.BatchBuildPackage();
            se = a.DialogFactory.BatchBuildPackage();
            sf = a.DialogFactory.BatchBuildPackage();
            sg = a.DialogFactory.BatchBuildPackage();
            sh = a.DialogFactory.BatchBuildPackage();
            si = a.ActivityEditor.BatchBuildPackage();
            sj = a.ActivityEditor.BatchBuildPackage();
            sk = a.ActivityEditor.BatchBuildPackage();
            sl = a.AssistantScope.BatchBuildPackage();
            sm = a.AssistantScope.BatchBuildPackage();
            sn = a.PcitureConverter.BatchBuildPackage();
            vp = a.AssistantScope.BatchBuildPackage();
            vq = a.AssistantScope.BatchBuildPackage();
            tx = a.DialogFactory.BatchBuildPackage();
            ty = a.DialogFactory.BatchBuildPackage();
            to = a.VectorEventArgs.BatchBuildPackage();
            so = a.ControlEditor.BatchBuildPackage();
            tk = a.DialogFactory.BatchBuildPackage();
            tq = a.AssistantScope.BatchBuildPackage();
            ux = a.EditorResolver.BatchBuildPackage();
            uw = a.AssistantScope.BatchBuildPackage();
            uv = a.AssistantScope.BatchBuildPackage();
            uu = a.AssistantScope.BatchBuildPackage();
            ut = a.AssistantScope.BatchBuildPackage();
            us = a.ActivatorConverter.BatchBuildPackage();
            tj = a.TreeNodeSite.BatchBuildPackage();
            st = a.EditorResolver.BatchBuildPackage();
            vm = a.AssistantScope.BatchBuildPackage();
            tw = a.PcitureConverter.BatchBuildPackage();
            ts = a.ConfigEditor.BatchBuildPackage();
            tv = a.ConfigEditor.BatchBuildPackage();
            tr = a.PcitureConverter.BatchBuildPackage();
            tt = a.ConfigEditor.BatchBuildPackage();
            tu = a.ConfigEditor.BatchBuildPackage();
            sw = a.DialogFactory.BatchBuildPackage();
            sv = a.FileCollection.BatchBuildPackage();
            su = a.ActivatorConverter.BatchBuildPackage();
            tp = a.AssistantScope.BatchBuildPackage();
            ua = a.ControlEditor.BatchBuildPackage();
            vs = a.DialogFactory.BatchBuildPackage();
            uz = a.EditorResolver.BatchBuildPackage();
            vk = a.ConfigEditor.BatchBuildPackage();
            vi = a.ConfigEditor.BatchBuildPackage();
            vj = a.ConfigEditor.BatchBuildPackage();
            vh = a.ConfigEditor.BatchBuildPackage();
            vg = a.MethodConverter.BatchBuildPackage();
            // vr is the only item built from rr. sy, uk and vo below repeat this. ss and ti get rr
            // through a different factory.
            vr = a.ActivityDesigner.BatchBuildPackage(rr);
            windowHeader = a.DiskAttribute.BatchBuildPackage();
            vf = a.ActivityEditor.BatchBuildPackage();
            ve = a.DialogFactory.BatchBuildPackage();
            vc = a.DialogFactory.BatchBuildPackage();
            vb = a.AssistantScope.BatchBuildPackage();
            va = a.DialogFactory.BatchBuildPackage();
            ur = a.DialogFactory.BatchBuildPackage();
            vl = a.ConfigEditor.BatchBuildPackage();
            un = a.DialogFactory.BatchBuildPackage();
            uo = a.AssistantScope.BatchBuildPackage();
            up = a.TreeNodeSite.BatchBuildPackage();
            uq = a.AssistantScope.BatchBuildPackage();
            ub = a.EditorResolver.BatchBuildPackage();
            vn = a.AssistantScope.BatchBuildPackage();
            uc = a.PcitureConverter.BatchBuildPackage();
            ud = a.ConfigEditor.BatchBuildPackage();
            ue = a.ConfigEditor.BatchBuildPackage();
            uy = a.PcitureConverter.BatchBuildPackage();
            uf = a.ConfigEditor.BatchBuildPackage();
            ug = a.ConfigEditor.BatchBuildPackage();
            uh = a.DialogFactory.BatchBuildPackage();
            ui = a.FileCollection.BatchBuildPackage();
            uj = a.ActivatorConverter.BatchBuildPackage();
            sp = a.ControlEditor.BatchBuildPackage();
            th = a.AssistantScope.BatchBuildPackage();
            vt = a.ControlEditor.BatchBuildPackage();
            vu = a.MethodConverter.BatchBuildPackage();
            vv = a.DialogFactory.BatchBuildPackage();
            vw = a.AssistantScope.BatchBuildPackage();
            vx = a.MethodConverter.BatchBuildPackage();
            vy = a.MethodConverter.BatchBuildPackage();
            sq = a.ComponentInvoker.BatchBuildPackage();
            sr = a.NodeResolver.BatchBuildPackage();
            ss = a.NetworkLoader.BatchBuildPackage(rr);
            sx = a.ReferenceInvoker.BatchBuildPackage();
            sy = a.ActivityDesigner.BatchBuildPackage(rr);
            sz = a.DiskAttribute.BatchBuildPackage();
            ta = a.OutlineEditor.BatchBuildPackage();
            tb = a.DiskAttribute.BatchBuildPackage();
            tc = a.DiskAttribute.BatchBuildPackage();
            td = a.OutlineEditor.BatchBuildPackage();
            te = a.DiskAttribute.BatchBuildPackage();
            tf = a.DiskAttribute.BatchBuildPackage();
            ti = a.NetworkLoader.BatchBuildPackage(rr);
            nodeInstance = a.DiskAttribute.BatchBuildPackage();
            tz = a.ReferenceInvoker.BatchBuildPackage();
            uk = a.ActivityDesigner.BatchBuildPackage(rr);
            lockHeader = a.DiskAttribute.BatchBuildPackage();
            ul = a.OutlineEditor.BatchBuildPackage();
            urlCache = a.DiskAttribute.BatchBuildPackage();
            versionSet = a.DiskAttribute.BatchBuildPackage();
            um = a.OutlineEditor.BatchBuildPackage();
            colorHeader = a.DiskAttribute.BatchBuildPackage();
            wrapperMap = a.DiskAttribute.BatchBuildPackage();
            vd = a.ComponentInvoker.BatchBuildPackage();
            vo = a.ActivityDesigner.BatchBuildPackage(rr);
            dataCollection = a.DiskAttribute.BatchBuildPackage();
            // The containers passed here are the same ones passed to
            // ControlEventArgs.FindAssistant with a flag near the end of the method, and most of
            // them to PathLoader.FindAssistant. Keep the two lists matched when adding or removing
            // a container.
            a.DomainHelper.FindAssistant(tl);
            a.DomainHelper.FindAssistant(tm);
            a.DomainHelper.FindAssistant(tn);
            a.DomainHelper.FindAssistant(sn);
            a.DomainHelper.FindAssistant(to);
            a.DomainHelper.FindAssistant(so);
            a.DomainHelper.FindAssistant(ux);
            a.DomainHelper.FindAssistant(st);
            a.DomainHelper.FindAssistant(tw);
            a.DomainHelper.FindAssistant(tr);
            a.DomainHelper.FindAssistant(ua);
            a.DomainHelper.FindAssistant(uz);
            a.DomainHelper.FindAssistant(vr);
            a.DomainHelper.FindAssistant(ub);
            a.DomainHelper.FindAssistant(uc);
            a.DomainHelper.FindAssistant(uy);
            a.DomainHelper.FindAssistant(sp);
            a.DomainHelper.FindAssistant(vt);
            a.DomainHelper.FindAssistant(sy);
            a.DomainHelper.FindAssistant(uk);
            a.DomainHelper.FindAssistant(vo);
            // The form itself goes through the same bracket. Its closing calls are the last two
            // lines of the method.
            a.DomainHelper.BatchBuildPackage(this);
            // The font for tl is built from one text key, a float, two enum casts and a byte cast.
            // The FontStyle and GraphicsUnit values must be members of those enums. The byte cast
            // drops any bits above the low eight.
            a.QueueStack.BatchBuildPackage(tl, a.MethodEventArgs.BatchBuildPackage(a.ServerFactory.BatchBuildPackage(34624), a.TemplateStack.aci(24176), (FontStyle)a.TemplateStack.BatchBuildPackage(24180), (GraphicsUnit)a.TemplateStack.BatchBuildPackage(24184), (byte)a.TemplateStack.BatchBuildPackage(24188)));
            // The array order is the order the items are handed to the menu's item collection: rs,
            // then rt, then tg.
            a.OutlineTable.BatchBuildPackage(a.XmlFileOptions.BatchBuildPackage(tl), new ToolStripItem[] 
            {
                rs,
                rt,
                tg
            });
            // The coordinates are read from literal offsets that rise by 4 for each value. A Point
            // or Size takes two neighbouring offsets, for example 24208 for X and 24212 for Y.
            // Moving a line does not change which value it reads; only editing the literal does.
            a.PageManager.BatchBuildPackage(tl, new Point(a.TemplateStack.BatchBuildPackage(24208), a.TemplateStack.BatchBuildPackage(24212)));
            a.BuilderInvoker.FindAssistant(tl, a.ServerFactory.BatchBuildPackage(34637));
            a.TemplateEventArgs.BatchBuildPackage(tl, new Size(a.TemplateStack.BatchBuildPackage(24216), a.TemplateStack.BatchBuildPackage(24220)));
            a.DockingPane.BatchBuildPackage(tl, a.TemplateStack.BatchBuildPackage(24224));
            // rs holds a single sub-item, managerAvailable.
            a.OutlineTable.BatchBuildPackage(a.DriveResolver.BatchBuildPackage(rs), new ToolStripItem[] 
            {
                managerAvailable
            });
            a.FunctionHelper.BatchBuildPackage(rs, a.ServerFactory.BatchBuildPackage(34658));
            a.NetworkSettings.BatchBuildPackage(rs, new Size(a.TemplateStack.BatchBuildPackage(24236), a.TemplateStack.BatchBuildPackage(24240)));
            a.ToolbarType.BatchBuildPackage(rs, a.ServerFactory.BatchBuildPackage(34701));
            a.FunctionHelper.BatchBuildPackage(managerAvailable, a.ServerFactory.BatchBuildPackage(34710));
            a.NetworkSettings.BatchBuildPackage(managerAvailable, new Size(a.TemplateStack.BatchBuildPackage(24244), a.TemplateStack.BatchBuildPackage(24248)));
            a.ToolbarType.BatchBuildPackage(managerAvailable, a.ServerFactory.BatchBuildPackage(34753));
            a.ViewSerializer.BatchBuildPackage(managerAvailable, new EventHandler(OpenAssistant));
            // rt's drop-down shows its seven sub-items in this array order. Each one gets text,
            // size, a second text key and a click handler below.
            a.OutlineTable.BatchBuildPackage(a.DriveResolver.BatchBuildPackage(rt), new ToolStripItem[] 
            {
                ru,
                rv,
                rw,
                syncObjectAvailable,
                variableCollection,
                lineHeader,
                containerInstance
            });
            a.FunctionHelper.BatchBuildPackage(rt, a.ServerFactory.BatchBuildPackage(34764));
            a.NetworkSettings.BatchBuildPackage(rt, new Size(a.TemplateStack.BatchBuildPackage(24284), a.TemplateStack.BatchBuildPackage(24288)));
            a.ToolbarType.BatchBuildPackage(rt, a.ServerFactory.BatchBuildPackage(34811));
            a.FunctionHelper.BatchBuildPackage(ru, a.ServerFactory.BatchBuildPackage(34830));
            a.NetworkSettings.BatchBuildPackage(ru, new Size(a.TemplateStack.BatchBuildPackage(24292), a.TemplateStack.BatchBuildPackage(24296)));
            a.ToolbarType.BatchBuildPackage(ru, a.ServerFactory.BatchBuildPackage(34879));
            a.ViewSerializer.BatchBuildPackage(ru, new EventHandler(BuildAssistant));
            a.FunctionHelper.BatchBuildPackage(rv, a.ServerFactory.BatchBuildPackage(34898));
            a.NetworkSettings.BatchBuildPackage(rv, new Size(a.TemplateStack.BatchBuildPackage(24300), a.TemplateStack.BatchBuildPackage(24304)));
            // The second text key for rv and several later items is a low-numbered key that other
            // controls also use. Changing it in the text source changes every control that shares
            // it.
            a.ToolbarType.BatchBuildPackage(rv, a.ServerFactory.BatchBuildPackage(14886));
            a.ViewSerializer.BatchBuildPackage(rv, new EventHandler(ViewBuilder));
            a.FunctionHelper.BatchBuildPackage(rw, a.ServerFactory.BatchBuildPackage(34943));
            a.NetworkSettings.BatchBuildPackage(rw, new Size(a.TemplateStack.BatchBuildPackage(24308), a.TemplateStack.BatchBuildPackage(24312)));
            a.ToolbarType.BatchBuildPackage(rw, a.ServerFactory.BatchBuildPackage(14734));
            a.ViewSerializer.BatchBuildPackage(rw, new EventHandler(ListView));
            a.FunctionHelper.BatchBuildPackage(syncObjectAvailable, a.ServerFactory.BatchBuildPackage(34988));
            a.NetworkSettings.BatchBuildPackage(syncObjectAvailable, new Size(a.TemplateStack.BatchBuildPackage(24316), a.TemplateStack.BatchBuildPackage(24320)));
            a.ToolbarType.BatchBuildPackage(syncObjectAvailable, a.ServerFactory.BatchBuildPackage(21812));
            a.ViewSerializer.BatchBuildPackage(syncObjectAvailable, new EventHandler(PublishAssistant));
            a.FunctionHelper.BatchBuildPackage(variableCollection, a.ServerFactory.BatchBuildPackage(35031));
            a.NetworkSettings.BatchBuildPackage(variableCollection, new Size(a.TemplateStack.BatchBuildPackage(24324), a.TemplateStack.BatchBuildPackage(24328)));
            a.ToolbarType.BatchBuildPackage(variableCollection, a.ServerFactory.BatchBuildPackage(5051));
            a.ViewSerializer.BatchBuildPackage(variableCollection, new EventHandler(NavigateDevice));
            a.FunctionHelper.BatchBuildPackage(lineHeader, a.ServerFactory.BatchBuildPackage(35072));
            a.NetworkSettings.BatchBuildPackage(lineHeader, new Size(a.TemplateStack.BatchBuildPackage(24332), a.TemplateStack.BatchBuildPackage(24336)));
            a.ToolbarType.BatchBuildPackage(lineHeader, a.ServerFactory.BatchBuildPackage(35121));
            a.ViewSerializer.BatchBuildPackage(lineHeader, new EventHandler(ViewComponent));
            a.FunctionHelper.BatchBuildPackage(containerInstance, a.ServerFactory.BatchBuildPackage(35170));
            a.NetworkSettings.BatchBuildPackage(containerInstance, new Size(a.TemplateStack.BatchBuildPackage(24340), a.TemplateStack.BatchBuildPackage(24344)));
            a.ToolbarType.BatchBuildPackage(containerInstance, a.ServerFactory.BatchBuildPackage(35243));
            a.ViewSerializer.BatchBuildPackage(containerInstance, new EventHandler(ExitOptions));
            // tg takes its alignment from a stored integer cast to ToolStripItemAlignment. That
            // integer must be a defined member of the enum.
            a.SolutionAttribute.BatchBuildPackage(tg, (ToolStripItemAlignment)a.TemplateStack.BatchBuildPackage(24348));
            a.OutlineTable.BatchBuildPackage(a.DriveResolver.BatchBuildPackage(tg), new ToolStripItem[] 
            {
                keywordsPosition,
                pathID
            });
            // tg is the only top-level menu item given a value from ResourceSite before its text
            // is set.
            a.VectorOptions.BatchBuildPackage(tg, a.ResourceSite.BatchBuildPackage());
            a.FunctionHelper.BatchBuildPackage(tg, a.ServerFactory.BatchBuildPackage(35280));
            a.NetworkSettings.BatchBuildPackage(tg, new Size(a.TemplateStack.BatchBuildPackage(24364), a.TemplateStack.BatchBuildPackage(24368)));
            a.ToolbarType.BatchBuildPackage(tg, a.ServerFactory.BatchBuildPackage(35327));
            a.FunctionHelper.BatchBuildPackage(keywordsPosition, a.ServerFactory.BatchBuildPackage(35342));
            a.NetworkSettings.BatchBuildPackage(keywordsPosition, new Size(a.TemplateStack.BatchBuildPackage(24372), a.TemplateStack.BatchBuildPackage(24376)));
            a.ToolbarType.BatchBuildPackage(keywordsPosition, a.ServerFactory.BatchBuildPackage(35377));
            a.ViewSerializer.BatchBuildPackage(keywordsPosition, new EventHandler(ToggleActivator));
            a.FunctionHelper.BatchBuildPackage(pathID, a.ServerFactory.BatchBuildPackage(35390));
            a.NetworkSettings.BatchBuildPackage(pathID, new Size(a.TemplateStack.BatchBuildPackage(24380), a.TemplateStack.BatchBuildPackage(24384)));
            a.ToolbarType.BatchBuildPackage(pathID, a.ServerFactory.BatchBuildPackage(35427));
            a.ViewSerializer.BatchBuildPackage(pathID, new EventHandler(LoadVector));
            // rx and ry are each set up the same way: location, name, size, tab index, text, a
            // flag, then a handler. They are added to tm and tn below, not to the form.
            a.PageManager.BatchBuildPackage(rx, new Point(a.TemplateStack.BatchBuildPackage(24388), a.TemplateStack.BatchBuildPackage(24392)));
            a.BuilderInvoker.FindAssistant(rx, a.ServerFactory.BatchBuildPackage(4105));
            a.TemplateEventArgs.BatchBuildPackage(rx, new Size(a.TemplateStack.BatchBuildPackage(24396), a.TemplateStack.BatchBuildPackage(24400)));
            a.DockingPane.BatchBuildPackage(rx, a.TemplateStack.BatchBuildPackage(24404));
            a.MemorySet.BatchBuildPackage(rx, a.ServerFactory.BatchBuildPackage(8060));
            // Each "!= 0" turns a stored integer into a bool, so any non-zero value means true.
            a.DockingPaneLoader.BatchBuildPackage(rx, a.TemplateStack.BatchBuildPackage(24408) != 0);
            // DetachTemplate is also wired to uj below, as a MouseEventHandler. The two are
            // different overloads picked by delegate type, so changing one signature does not move
            // the other.
            a.ActivatorEditor.BatchBuildPackage(rx, new EventHandler(DetachTemplate));
            a.PageManager.BatchBuildPackage(ry, new Point(a.TemplateStack.BatchBuildPackage(24412), a.TemplateStack.BatchBuildPackage(24416)));
            a.BuilderInvoker.FindAssistant(ry, a.ServerFactory.BatchBuildPackage(3794));
            a.TemplateEventArgs.BatchBuildPackage(ry, new Size(a.TemplateStack.BatchBuildPackage(24420), a.TemplateStack.BatchBuildPackage(24424)));
            a.DockingPane.BatchBuildPackage(ry, a.TemplateStack.BatchBuildPackage(24428));
            a.MemorySet.BatchBuildPackage(ry, a.ServerFactory.BatchBuildPackage(8060));
            a.DockingPaneLoader.BatchBuildPackage(ry, a.TemplateStack.BatchBuildPackage(24432) != 0);
            // SelectResource is attached here as an EventHandler and to su below as a
            // MouseEventHandler. These are separate overloads.
            a.ActivatorEditor.BatchBuildPackage(ry, new EventHandler(SelectResource));
            // tm holds rz and rx, in that order. tn does the same with sa and ry. The two
            // containers are built the same way, so a change to one usually needs the same change
            // to the other.
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(tm), rz);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(tm), rx);
            a.PageManager.BatchBuildPackage(tm, new Point(a.TemplateStack.BatchBuildPackage(24436), a.TemplateStack.BatchBuildPackage(24440)));
            a.BuilderInvoker.FindAssistant(tm, a.ServerFactory.BatchBuildPackage(3985));
            a.TemplateEventArgs.BatchBuildPackage(tm, new Size(a.TemplateStack.BatchBuildPackage(24444), a.TemplateStack.BatchBuildPackage(24448)));
            a.DockingPane.BatchBuildPackage(tm, a.TemplateStack.BatchBuildPackage(24452));
            // tm, tn, ux, st, uz and ub are the only controls passed through ImageResolver, each
            // with its own stored flag.
            a.ImageResolver.BatchBuildPackage(tm, a.TemplateStack.BatchBuildPackage(24456) != 0);
            // tm and tn share the same text key, so they show the same text.
            a.MemorySet.BatchBuildPackage(tm, a.ServerFactory.BatchBuildPackage(7901));
            // The BorderStyle comes from a stored integer and must be a defined member of that
            // enum. rz, sa and va are the only controls that set it.
            a.ActionLoader.BatchBuildPackage(rz, (BorderStyle)a.TemplateStack.BatchBuildPackage(24460));
            a.PageManager.BatchBuildPackage(rz, new Point(a.TemplateStack.BatchBuildPackage(24464), a.TemplateStack.BatchBuildPackage(24468)));
            a.BuilderInvoker.FindAssistant(rz, a.ServerFactory.BatchBuildPackage(8037));
            a.TemplateEventArgs.BatchBuildPackage(rz, new Size(a.TemplateStack.BatchBuildPackage(24472), a.TemplateStack.BatchBuildPackage(24476)));
            a.DockingPane.BatchBuildPackage(rz, a.TemplateStack.BatchBuildPackage(24480));
            // The ContentAlignment cast needs a value that is a single defined flag of that enum.
            a.AddinStack.BatchBuildPackage(rz, (ContentAlignment)a.TemplateStack.BatchBuildPackage(24484));
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(tn), sa);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(tn), ry);
            a.PageManager.BatchBuildPackage(tn, new Point(a.TemplateStack.BatchBuildPackage(24488), a.TemplateStack.BatchBuildPackage(24492)));
            a.BuilderInvoker.FindAssistant(tn, a.ServerFactory.BatchBuildPackage(4230));
            a.TemplateEventArgs.BatchBuildPackage(tn, new Size(a.TemplateStack.BatchBuildPackage(24496), a.TemplateStack.BatchBuildPackage(24500)));
            a.DockingPane.BatchBuildPackage(tn, a.TemplateStack.BatchBuildPackage(24504));
            a.ImageResolver.BatchBuildPackage(tn, a.TemplateStack.BatchBuildPackage(24508) != 0);
            a.MemorySet.BatchBuildPackage(tn, a.ServerFactory.BatchBuildPackage(7901));
            a.ActionLoader.BatchBuildPackage(sa, (BorderStyle)a.TemplateStack.BatchBuildPackage(24512));
            a.PageManager.BatchBuildPackage(sa, new Point(a.TemplateStack.BatchBuildPackage(24516), a.TemplateStack.BatchBuildPackage(24520)));
            a.BuilderInvoker.FindAssistant(sa, a.ServerFactory.BatchBuildPackage(35450));
            a.TemplateEventArgs.BatchBuildPackage(sa, new Size(a.TemplateStack.BatchBuildPackage(24524), a.TemplateStack.BatchBuildPackage(24528)));
            a.DockingPane.BatchBuildPackage(sa, a.TemplateStack.BatchBuildPackage(24532));
            a.AddinStack.BatchBuildPackage(sa, (ContentAlignment)a.TemplateStack.BatchBuildPackage(24536));
            a.PageManager.BatchBuildPackage(sb, new Point(a.TemplateStack.BatchBuildPackage(24540), a.TemplateStack.BatchBuildPackage(24544)));
            a.BuilderInvoker.FindAssistant(sb, a.ServerFactory.BatchBuildPackage(35473));
            a.TemplateEventArgs.BatchBuildPackage(sb, new Size(a.TemplateStack.BatchBuildPackage(24548), a.TemplateStack.BatchBuildPackage(24552)));
            a.DockingPane.BatchBuildPackage(sb, a.TemplateStack.BatchBuildPackage(24556));
            a.PageManager.BatchBuildPackage(sc, new Point(a.TemplateStack.BatchBuildPackage(24560), a.TemplateStack.BatchBuildPackage(24564)));
            a.BuilderInvoker.FindAssistant(sc, a.ServerFactory.BatchBuildPackage(35484));
            a.TemplateEventArgs.BatchBuildPackage(sc, new Size(a.TemplateStack.BatchBuildPackage(24568), a.TemplateStack.BatchBuildPackage(24572)));
            a.DockingPane.BatchBuildPackage(sc, a.TemplateStack.BatchBuildPackage(24576));
            // sd, si, uw, uv, vm, vk, vi, vj and vn are the controls passed through ComponentSet,
            // each with its own flag.
            a.ComponentSet.BatchBuildPackage(sd, a.TemplateStack.BatchBuildPackage(24580) != 0);
            a.PageManager.BatchBuildPackage(sd, new Point(a.TemplateStack.BatchBuildPackage(24584), a.TemplateStack.BatchBuildPackage(24588)));
            a.BuilderInvoker.FindAssistant(sd, a.ServerFactory.BatchBuildPackage(35495));
            a.TemplateEventArgs.BatchBuildPackage(sd, new Size(a.TemplateStack.BatchBuildPackage(24592), a.TemplateStack.BatchBuildPackage(24596)));
            a.DockingPane.BatchBuildPackage(sd, a.TemplateStack.BatchBuildPackage(24600));
            // se, sf, sg, sh, tx and ty belong to the same container, sn. Their text keys pair up:
            // se and tx share one key, sf and ty another, sg and sh a third.
            a.ServerType.BatchBuildPackage(se, a.TemplateStack.BatchBuildPackage(24604) != 0);
            a.PageManager.BatchBuildPackage(se, new Point(a.TemplateStack.BatchBuildPackage(24608), a.TemplateStack.BatchBuildPackage(24612)));
            a.BuilderInvoker.FindAssistant(se, a.ServerFactory.BatchBuildPackage(35506));
            a.TemplateEventArgs.BatchBuildPackage(se, new Size(a.TemplateStack.BatchBuildPackage(24616), a.TemplateStack.BatchBuildPackage(24620)));
            a.DockingPane.BatchBuildPackage(se, a.TemplateStack.BatchBuildPackage(24624));
            a.MemorySet.BatchBuildPackage(se, a.ServerFactory.BatchBuildPackage(35517));
            a.ServerType.BatchBuildPackage(sf, a.TemplateStack.BatchBuildPackage(24628) != 0);
            a.PageManager.BatchBuildPackage(sf, new Point(a.TemplateStack.BatchBuildPackage(24632), a.TemplateStack.BatchBuildPackage(24636)));
            a.BuilderInvoker.FindAssistant(sf, a.ServerFactory.BatchBuildPackage(35546));
            a.TemplateEventArgs.BatchBuildPackage(sf, new Size(a.TemplateStack.BatchBuildPackage(24640), a.TemplateStack.BatchBuildPackage(24644)));
            a.DockingPane.BatchBuildPackage(sf, a.TemplateStack.BatchBuildPackage(24648));
            a.MemorySet.BatchBuildPackage(sf, a.ServerFactory.BatchBuildPackage(35557));
            a.ServerType.BatchBuildPackage(sg, a.TemplateStack.BatchBuildPackage(24652) != 0);
            a.PageManager.BatchBuildPackage(sg, new Point(a.TemplateStack.BatchBuildPackage(24656), a.TemplateStack.BatchBuildPackage(24660)));
            a.BuilderInvoker.FindAssistant(sg, a.ServerFactory.BatchBuildPackage(35582));
            a.TemplateEventArgs.BatchBuildPackage(sg, new Size(a.TemplateStack.BatchBuildPackage(24664), a.TemplateStack.BatchBuildPackage(24668)));
            a.DockingPane.BatchBuildPackage(sg, a.TemplateStack.BatchBuildPackage(24672));
            a.MemorySet.BatchBuildPackage(sg, a.ServerFactory.BatchBuildPackage(15561));
            a.ServerType.BatchBuildPackage(sh, a.TemplateStack.BatchBuildPackage(24676) != 0);
            a.PageManager.BatchBuildPackage(sh, new Point(a.TemplateStack.BatchBuildPackage(24680), a.TemplateStack.BatchBuildPackage(24684)));
            a.BuilderInvoker.FindAssistant(sh, a.ServerFactory.BatchBuildPackage(35593));
            a.TemplateEventArgs.BatchBuildPackage(sh, new Size(a.TemplateStack.BatchBuildPackage(24688), a.TemplateStack.BatchBuildPackage(24692)));
            a.DockingPane.BatchBuildPackage(sh, a.TemplateStack.BatchBuildPackage(24696));
            a.MemorySet.BatchBuildPackage(sh, a.ServerFactory.BatchBuildPackage(15561));
            a.ComponentSet.BatchBuildPackage(si, a.TemplateStack.BatchBuildPackage(24700) != 0);
            a.PageManager.BatchBuildPackage(si, new Point(a.TemplateStack.BatchBuildPackage(24704), a.TemplateStack.BatchBuildPackage(24708)));
            a.BuilderInvoker.FindAssistant(si, a.ServerFactory.BatchBuildPackage(35604));
            a.TemplateEventArgs.BatchBuildPackage(si, new Size(a.TemplateStack.BatchBuildPackage(24712), a.TemplateStack.BatchBuildPackage(24716)));
            a.DockingPane.BatchBuildPackage(si, a.TemplateStack.BatchBuildPackage(24720));
            a.PageManager.BatchBuildPackage(sj, new Point(a.TemplateStack.BatchBuildPackage(24724), a.TemplateStack.BatchBuildPackage(24728)));
            a.BuilderInvoker.FindAssistant(sj, a.ServerFactory.BatchBuildPackage(35615));
            a.TemplateEventArgs.BatchBuildPackage(sj, new Size(a.TemplateStack.BatchBuildPackage(24732), a.TemplateStack.BatchBuildPackage(24736)));
            a.DockingPane.BatchBuildPackage(sj, a.TemplateStack.BatchBuildPackage(24740));
            a.PageManager.BatchBuildPackage(sk, new Point(a.TemplateStack.BatchBuildPackage(24744), a.TemplateStack.BatchBuildPackage(24748)));
            a.BuilderInvoker.FindAssistant(sk, a.ServerFactory.BatchBuildPackage(35626));
            a.TemplateEventArgs.BatchBuildPackage(sk, new Size(a.TemplateStack.BatchBuildPackage(24752), a.TemplateStack.BatchBuildPackage(24756)));
            a.DockingPane.BatchBuildPackage(sk, a.TemplateStack.BatchBuildPackage(24760));
            a.PageManager.BatchBuildPackage(sl, new Point(a.TemplateStack.BatchBuildPackage(24764), a.TemplateStack.BatchBuildPackage(24768)));
            a.BuilderInvoker.FindAssistant(sl, a.ServerFactory.BatchBuildPackage(4807));
            a.TemplateEventArgs.BatchBuildPackage(sl, new Size(a.TemplateStack.BatchBuildPackage(24772), a.TemplateStack.BatchBuildPackage(24776)));
            a.DockingPane.BatchBuildPackage(sl, a.TemplateStack.BatchBuildPackage(24780));
            a.MemorySet.BatchBuildPackage(sl, a.ServerFactory.BatchBuildPackage(35637));
            a.DockingPaneLoader.BatchBuildPackage(sl, a.TemplateStack.BatchBuildPackage(24784) != 0);
            // sl and sm are the only children of sn that get a click handler. sb, sc, sd, si, sj
            // and sk get only layout and a flag.
            a.ActivatorEditor.BatchBuildPackage(sl, new EventHandler(ResolveAspect));
            a.PageManager.BatchBuildPackage(sm, new Point(a.TemplateStack.BatchBuildPackage(24788), a.TemplateStack.BatchBuildPackage(24792)));
            a.BuilderInvoker.FindAssistant(sm, a.ServerFactory.BatchBuildPackage(4509));
            a.TemplateEventArgs.BatchBuildPackage(sm, new Size(a.TemplateStack.BatchBuildPackage(24796), a.TemplateStack.BatchBuildPackage(24800)));
            a.DockingPane.BatchBuildPackage(sm, a.TemplateStack.BatchBuildPackage(24804));
            a.MemorySet.BatchBuildPackage(sm, a.ServerFactory.BatchBuildPackage(35646));
            a.DockingPaneLoader.BatchBuildPackage(sm, a.TemplateStack.BatchBuildPackage(24808) != 0);
            a.ActivatorEditor.BatchBuildPackage(sm, new EventHandler(DisconnectNetwork));
            // sn's children are added in this order: vp, vq, tx, ty, sb, sm, sk, sc, sl, sd, sj,
            // sh, se, sf, sg, si. This is not the order they are configured below. Any dependence
            // on child-collection order, such as docking or z-order, follows these lines.
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), vp);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), vq);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), tx);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), ty);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), sb);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), sm);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), sk);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), sc);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), sl);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), sd);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), sj);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), sh);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), se);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), sf);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), sg);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sn), si);
            a.PageManager.BatchBuildPackage(sn, new Point(a.TemplateStack.BatchBuildPackage(24812), a.TemplateStack.BatchBuildPackage(24816)));
            a.BuilderInvoker.FindAssistant(sn, a.ServerFactory.BatchBuildPackage(11184));
            a.TemplateEventArgs.BatchBuildPackage(sn, new Size(a.TemplateStack.BatchBuildPackage(24820), a.TemplateStack.BatchBuildPackage(24824)));
            a.DockingPane.BatchBuildPackage(sn, a.TemplateStack.BatchBuildPackage(24828));
            a.PageManager.BatchBuildPackage(vp, new Point(a.TemplateStack.BatchBuildPackage(24832), a.TemplateStack.BatchBuildPackage(24836)));
            a.BuilderInvoker.FindAssistant(vp, a.ServerFactory.BatchBuildPackage(35655));
            a.TemplateEventArgs.BatchBuildPackage(vp, new Size(a.TemplateStack.BatchBuildPackage(24840), a.TemplateStack.BatchBuildPackage(24844)));
            a.DockingPane.BatchBuildPackage(vp, a.TemplateStack.BatchBuildPackage(24848));
            a.MemorySet.BatchBuildPackage(vp, a.ServerFactory.BatchBuildPackage(23241));
            a.DockingPaneLoader.BatchBuildPackage(vp, a.TemplateStack.BatchBuildPackage(24852) != 0);
            // vp, vq, tj, vm, tr, up, uy and vn are the controls passed through DialogScope, each
            // after its DockingPaneLoader flag where it has one.
            a.DialogScope.BatchBuildPackage(vp, a.TemplateStack.BatchBuildPackage(24856) != 0);
            a.ActivatorEditor.BatchBuildPackage(vp, new EventHandler(DisconnectClient));
            a.PageManager.BatchBuildPackage(vq, new Point(a.TemplateStack.BatchBuildPackage(24860), a.TemplateStack.BatchBuildPackage(24864)));
            a.BuilderInvoker.FindAssistant(vq, a.ServerFactory.BatchBuildPackage(35696));
            a.TemplateEventArgs.BatchBuildPackage(vq, new Size(a.TemplateStack.BatchBuildPackage(24868), a.TemplateStack.BatchBuildPackage(24872)));
            a.DockingPane.BatchBuildPackage(vq, a.TemplateStack.BatchBuildPackage(24876));
            a.MemorySet.BatchBuildPackage(vq, a.ServerFactory.BatchBuildPackage(23241));
            a.DockingPaneLoader.BatchBuildPackage(vq, a.TemplateStack.BatchBuildPackage(24880) != 0);
            a.DialogScope.BatchBuildPackage(vq, a.TemplateStack.BatchBuildPackage(24884) != 0);
            a.ActivatorEditor.BatchBuildPackage(vq, new EventHandler(EditView));
            a.ServerType.BatchBuildPackage(tx, a.TemplateStack.BatchBuildPackage(24888) != 0);
            a.PageManager.BatchBuildPackage(tx, new Point(a.TemplateStack.BatchBuildPackage(24892), a.TemplateStack.BatchBuildPackage(24896)));
            a.BuilderInvoker.FindAssistant(tx, a.ServerFactory.BatchBuildPackage(4141));
            a.TemplateEventArgs.BatchBuildPackage(tx, new Size(a.TemplateStack.BatchBuildPackage(24900), a.TemplateStack.BatchBuildPackage(24904)));
            a.DockingPane.BatchBuildPackage(tx, a.TemplateStack.BatchBuildPackage(24908));
            a.MemorySet.BatchBuildPackage(tx, a.ServerFactory.BatchBuildPackage(35517));
            a.ServerType.BatchBuildPackage(ty, a.TemplateStack.BatchBuildPackage(24912) != 0);
            a.PageManager.BatchBuildPackage(ty, new Point(a.TemplateStack.BatchBuildPackage(24916), a.TemplateStack.BatchBuildPackage(24920)));
            a.BuilderInvoker.FindAssistant(ty, a.ServerFactory.BatchBuildPackage(3931));
            a.TemplateEventArgs.BatchBuildPackage(ty, new Size(a.TemplateStack.BatchBuildPackage(24924), a.TemplateStack.BatchBuildPackage(24928)));
            a.DockingPane.BatchBuildPackage(ty, a.TemplateStack.BatchBuildPackage(24932));
            a.MemorySet.BatchBuildPackage(ty, a.ServerFactory.BatchBuildPackage(35557));
            // to holds the four pages so, ua, sp and vt, in that order. The four are built alike
            // with ContextLoader, ActivatorInfo, IconContext and StreamSet instead of PageManager
            // and DockingPane.
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(to), so);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(to), ua);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(to), sp);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(to), vt);
            a.PageManager.BatchBuildPackage(to, new Point(a.TemplateStack.BatchBuildPackage(24936), a.TemplateStack.BatchBuildPackage(24940)));
            a.BuilderInvoker.FindAssistant(to, a.ServerFactory.BatchBuildPackage(35739));
            // to is the only control that gets a value from DirectoryResolver.
            a.DirectoryResolver.BatchBuildPackage(to, a.TemplateStack.BatchBuildPackage(24944));
            a.TemplateEventArgs.BatchBuildPackage(to, new Size(a.TemplateStack.BatchBuildPackage(24948), a.TemplateStack.BatchBuildPackage(24952)));
            a.DockingPane.BatchBuildPackage(to, a.TemplateStack.BatchBuildPackage(24956));
            // to has two handlers. One is a plain EventHandler. The other is a
            // TabControlCancelEventHandler, so that handler can cancel a tab change by setting
            // Cancel on its arguments.
            a.TreeNodeFactory.BatchBuildPackage(to, new EventHandler(DisconnectLine));
            // BatchBuildPackage here is the overload taking (object, TabControlCancelEventArgs).
            // The form-closing and mouse handlers below are other overloads with the same name.
            a.PathSet.BatchBuildPackage(to, new TabControlCancelEventHandler(BatchBuildPackage));
            // so, ua and sp each receive a fresh object from FunctionType; it is not shared.
            a.ContextLoader.BatchBuildPackage(so, a.FunctionType.BatchBuildPackage());
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(so), tk);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(so), tq);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(so), ux);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(so), tj);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(so), st);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(so), tp);
            a.ActivatorInfo.BatchBuildPackage(so, new Point(a.TemplateStack.BatchBuildPackage(24960), a.TemplateStack.BatchBuildPackage(24964)));
            a.BuilderInvoker.FindAssistant(so, a.ServerFactory.BatchBuildPackage(35768));
            // The Padding is built from one integer, so all four sides get the same value.
            a.IconContext.BatchBuildPackage(so, new Padding(a.TemplateStack.BatchBuildPackage(24968)));
            a.TemplateEventArgs.BatchBuildPackage(so, new Size(a.TemplateStack.BatchBuildPackage(24972), a.TemplateStack.BatchBuildPackage(24976)));
            a.StreamSet.BatchBuildPackage(so, a.TemplateStack.BatchBuildPackage(24980));
            a.MemorySet.BatchBuildPackage(so, a.ServerFactory.BatchBuildPackage(35785));
            a.PageManager.BatchBuildPackage(tk, new Point(a.TemplateStack.BatchBuildPackage(24984), a.TemplateStack.BatchBuildPackage(24988)));
            a.BuilderInvoker.FindAssistant(tk, a.ServerFactory.BatchBuildPackage(11130));
            a.TemplateEventArgs.BatchBuildPackage(tk, new Size(a.TemplateStack.BatchBuildPackage(24992), a.TemplateStack.BatchBuildPackage(24996)));
            a.DockingPane.BatchBuildPackage(tk, a.TemplateStack.BatchBuildPackage(25000));
            a.AddinStack.BatchBuildPackage(tk, (ContentAlignment)a.TemplateStack.BatchBuildPackage(25004));
            a.PageManager.BatchBuildPackage(tq, new Point(a.TemplateStack.BatchBuildPackage(25008), a.TemplateStack.BatchBuildPackage(25012)));
            a.BuilderInvoker.FindAssistant(tq, a.ServerFactory.BatchBuildPackage(4436));
            a.TemplateEventArgs.BatchBuildPackage(tq, new Size(a.TemplateStack.BatchBuildPackage(25016), a.TemplateStack.BatchBuildPackage(25020)));
            a.DockingPane.BatchBuildPackage(tq, a.TemplateStack.BatchBuildPackage(25024));
            a.MemorySet.BatchBuildPackage(tq, a.ServerFactory.BatchBuildPackage(3809));
            a.DockingPaneLoader.BatchBuildPackage(tq, a.TemplateStack.BatchBuildPackage(25028) != 0);
            a.ActivatorEditor.BatchBuildPackage(tq, new EventHandler(ProcessOptions));
            // ux holds uw, uv, uu, ut and the list us. Four of them have handlers named below.
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ux), uw);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ux), uv);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ux), uu);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ux), ut);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ux), us);
            a.PageManager.BatchBuildPackage(ux, new Point(a.TemplateStack.BatchBuildPackage(25032), a.TemplateStack.BatchBuildPackage(25036)));
            a.BuilderInvoker.FindAssistant(ux, a.ServerFactory.BatchBuildPackage(35876));
            a.TemplateEventArgs.BatchBuildPackage(ux, new Size(a.TemplateStack.BatchBuildPackage(25040), a.TemplateStack.BatchBuildPackage(25044)));
            a.DockingPane.BatchBuildPackage(ux, a.TemplateStack.BatchBuildPackage(25048));
            a.ImageResolver.BatchBuildPackage(ux, a.TemplateStack.BatchBuildPackage(25052) != 0);
            a.MemorySet.BatchBuildPackage(ux, a.ServerFactory.BatchBuildPackage(35903));
            a.ComponentSet.BatchBuildPackage(uw, a.TemplateStack.BatchBuildPackage(25056) != 0);
            a.PageManager.BatchBuildPackage(uw, new Point(a.TemplateStack.BatchBuildPackage(25060), a.TemplateStack.BatchBuildPackage(25064)));
            a.BuilderInvoker.FindAssistant(uw, a.ServerFactory.BatchBuildPackage(35944));
            a.TemplateEventArgs.BatchBuildPackage(uw, new Size(a.TemplateStack.BatchBuildPackage(25068), a.TemplateStack.BatchBuildPackage(25072)));
            a.DockingPane.BatchBuildPackage(uw, a.TemplateStack.BatchBuildPackage(25076));
            a.MemorySet.BatchBuildPackage(uw, a.ServerFactory.BatchBuildPackage(35969));
            a.DockingPaneLoader.BatchBuildPackage(uw, a.TemplateStack.BatchBuildPackage(25080) != 0);
            a.ActivatorEditor.BatchBuildPackage(uw, new EventHandler(BuildView));
            a.ComponentSet.BatchBuildPackage(uv, a.TemplateStack.BatchBuildPackage(25084) != 0);
            a.PageManager.BatchBuildPackage(uv, new Point(a.TemplateStack.BatchBuildPackage(25088), a.TemplateStack.BatchBuildPackage(25092)));
            a.BuilderInvoker.FindAssistant(uv, a.ServerFactory.BatchBuildPackage(36012));
            a.TemplateEventArgs.BatchBuildPackage(uv, new Size(a.TemplateStack.BatchBuildPackage(25096), a.TemplateStack.BatchBuildPackage(25100)));
            a.DockingPane.BatchBuildPackage(uv, a.TemplateStack.BatchBuildPackage(25104));
            a.MemorySet.BatchBuildPackage(uv, a.ServerFactory.BatchBuildPackage(36031));
            a.DockingPaneLoader.BatchBuildPackage(uv, a.TemplateStack.BatchBuildPackage(25108) != 0);
            a.ActivatorEditor.BatchBuildPackage(uv, new EventHandler(DetachSelection));
            a.PageManager.BatchBuildPackage(uu, new Point(a.TemplateStack.BatchBuildPackage(25112), a.TemplateStack.BatchBuildPackage(25116)));
            a.BuilderInvoker.FindAssistant(uu, a.ServerFactory.BatchBuildPackage(36066));
            a.TemplateEventArgs.BatchBuildPackage(uu, new Size(a.TemplateStack.BatchBuildPackage(25120), a.TemplateStack.BatchBuildPackage(25124)));
            a.DockingPane.BatchBuildPackage(uu, a.TemplateStack.BatchBuildPackage(25128));
            a.MemorySet.BatchBuildPackage(uu, a.ServerFactory.BatchBuildPackage(36097));
            a.DockingPaneLoader.BatchBuildPackage(uu, a.TemplateStack.BatchBuildPackage(25132) != 0);
            // HideMenuItem is attached here as an EventHandler and to us as a MouseEventHandler.
            // These are two overloads.
            a.ActivatorEditor.BatchBuildPackage(uu, new EventHandler(HideMenuItem));
            a.PageManager.BatchBuildPackage(ut, new Point(a.TemplateStack.BatchBuildPackage(25136), a.TemplateStack.BatchBuildPackage(25140)));
            a.BuilderInvoker.FindAssistant(ut, a.ServerFactory.BatchBuildPackage(36144));
            a.TemplateEventArgs.BatchBuildPackage(ut, new Size(a.TemplateStack.BatchBuildPackage(25144), a.TemplateStack.BatchBuildPackage(25148)));
            a.DockingPane.BatchBuildPackage(ut, a.TemplateStack.BatchBuildPackage(25152));
            a.MemorySet.BatchBuildPackage(ut, a.ServerFactory.BatchBuildPackage(36167));
            a.DockingPaneLoader.BatchBuildPackage(ut, a.TemplateStack.BatchBuildPackage(25156) != 0);
            // BatchBuildDomain is also used by su as a MouseEventHandler.
            a.ActivatorEditor.BatchBuildPackage(ut, new EventHandler(BatchBuildDomain));
            a.DeploymentProvider.BatchBuildPackage(us, a.TemplateStack.BatchBuildPackage(25160) != 0);
            a.PageManager.BatchBuildPackage(us, new Point(a.TemplateStack.BatchBuildPackage(25164), a.TemplateStack.BatchBuildPackage(25168)));
            a.BuilderInvoker.FindAssistant(us, a.ServerFactory.BatchBuildPackage(36214));
            // The SelectionMode must be a defined member of that enum. us, su and uj are the lists
            // that take one.
            a.DialogToken.BatchBuildPackage(us, (SelectionMode)a.TemplateStack.BatchBuildPackage(25172));
            a.TemplateEventArgs.BatchBuildPackage(us, new Size(a.TemplateStack.BatchBuildPackage(25176), a.TemplateStack.BatchBuildPackage(25180)));
            a.DockingPane.BatchBuildPackage(us, a.TemplateStack.BatchBuildPackage(25184));
            // us has three handlers: an EventHandler and two mouse handlers. The mouse handlers
            // are the BatchBuildPackage and HideMenuItem overloads that take MouseEventArgs.
            a.LineOptions.BatchBuildPackage(us, new EventHandler(FormatForm));
            a.FunctionScope.BatchBuildPackage(us, new MouseEventHandler(BatchBuildPackage));
            a.ActionEditor.BatchBuildPackage(us, new MouseEventHandler(HideMenuItem));
            a.PageManager.BatchBuildPackage(tj, new Point(a.TemplateStack.BatchBuildPackage(25188), a.TemplateStack.BatchBuildPackage(25192)));
            a.BuilderInvoker.FindAssistant(tj, a.ServerFactory.BatchBuildPackage(11159));
            a.TemplateEventArgs.BatchBuildPackage(tj, new Size(a.TemplateStack.BatchBuildPackage(25196), a.TemplateStack.BatchBuildPackage(25200)));
            a.DockingPane.BatchBuildPackage(tj, a.TemplateStack.BatchBuildPackage(25204));
            a.DialogScope.BatchBuildPackage(tj, a.TemplateStack.BatchBuildPackage(25208) != 0);
            // st's children vm, tw, tr, sw, sv and su are configured in a block that mirrors ub's
            // block further down: vn, uc, uy, uh, ui and uj. Both blocks use many of the same text
            // keys. Keep the two in step when changing one.
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(st), vm);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(st), tw);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(st), tr);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(st), sw);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(st), sv);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(st), su);
            a.PageManager.BatchBuildPackage(st, new Point(a.TemplateStack.BatchBuildPackage(25212), a.TemplateStack.BatchBuildPackage(25216)));
            a.BuilderInvoker.FindAssistant(st, a.ServerFactory.BatchBuildPackage(36233));
            a.TemplateEventArgs.BatchBuildPackage(st, new Size(a.TemplateStack.BatchBuildPackage(25220), a.TemplateStack.BatchBuildPackage(25224)));
            a.DockingPane.BatchBuildPackage(st, a.TemplateStack.BatchBuildPackage(25228));
            a.ImageResolver.BatchBuildPackage(st, a.TemplateStack.BatchBuildPackage(25232) != 0);
            a.MemorySet.BatchBuildPackage(st, a.ServerFactory.BatchBuildPackage(36258));
            // ti receives a text key for st, sw, ur, ub and uh. st and ub get the same key, and sw
            // and uh get the same key, so their tip texts are identical.
            a.SymbolConverter.BatchBuildPackage(ti, st, a.ServerFactory.BatchBuildPackage(36287));
            a.ComponentSet.BatchBuildPackage(vm, a.TemplateStack.BatchBuildPackage(25236) != 0);
            a.PageManager.BatchBuildPackage(vm, new Point(a.TemplateStack.BatchBuildPackage(25240), a.TemplateStack.BatchBuildPackage(25244)));
            a.BuilderInvoker.FindAssistant(vm, a.ServerFactory.BatchBuildPackage(36669));
            a.TemplateEventArgs.BatchBuildPackage(vm, new Size(a.TemplateStack.BatchBuildPackage(25248), a.TemplateStack.BatchBuildPackage(25252)));
            a.DockingPane.BatchBuildPackage(vm, a.TemplateStack.BatchBuildPackage(25256));
            a.MemorySet.BatchBuildPackage(vm, a.ServerFactory.BatchBuildPackage(23241));
            a.DockingPaneLoader.BatchBuildPackage(vm, a.TemplateStack.BatchBuildPackage(25260) != 0);
            a.DialogScope.BatchBuildPackage(vm, a.TemplateStack.BatchBuildPackage(25264) != 0);
            a.ActivatorEditor.BatchBuildPackage(vm, new EventHandler(CopyNode));
            // tw holds ts and tv. tr holds tt and tu. The three-state check boxes below each read
            // three flags and a CheckState.
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(tw), ts);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(tw), tv);
            a.PageManager.BatchBuildPackage(tw, new Point(a.TemplateStack.BatchBuildPackage(25268), a.TemplateStack.BatchBuildPackage(25272)));
            a.BuilderInvoker.FindAssistant(tw, a.ServerFactory.BatchBuildPackage(36700));
            a.TemplateEventArgs.BatchBuildPackage(tw, new Size(a.TemplateStack.BatchBuildPackage(25276), a.TemplateStack.BatchBuildPackage(25280)));
            a.DockingPane.BatchBuildPackage(tw, a.TemplateStack.BatchBuildPackage(25284));
            a.ServerType.BatchBuildPackage(ts, a.TemplateStack.BatchBuildPackage(25288) != 0);
            a.ConnectionToken.BatchBuildPackage(ts, a.TemplateStack.BatchBuildPackage(25292) != 0);
            // The CheckState must be 0, 1 or 2. ts, tv, tu, vi, vj, vh, ud, ue and ug set one; tt
            // does not.
            a.SelectionProvider.BatchBuildPackage(ts, (CheckState)a.TemplateStack.BatchBuildPackage(25296));
            a.PageManager.BatchBuildPackage(ts, new Point(a.TemplateStack.BatchBuildPackage(25300), a.TemplateStack.BatchBuildPackage(25304)));
            a.BuilderInvoker.FindAssistant(ts, a.ServerFactory.BatchBuildPackage(36717));
            a.TemplateEventArgs.BatchBuildPackage(ts, new Size(a.TemplateStack.BatchBuildPackage(25308), a.TemplateStack.BatchBuildPackage(25312)));
            a.DockingPane.BatchBuildPackage(ts, a.TemplateStack.BatchBuildPackage(25316));
            a.MemorySet.BatchBuildPackage(ts, a.ServerFactory.BatchBuildPackage(36730));
            a.DockingPaneLoader.BatchBuildPackage(ts, a.TemplateStack.BatchBuildPackage(25320) != 0);
            a.ServerType.BatchBuildPackage(tv, a.TemplateStack.BatchBuildPackage(25324) != 0);
            a.ConnectionToken.BatchBuildPackage(tv, a.TemplateStack.BatchBuildPackage(25328) != 0);
            a.SelectionProvider.BatchBuildPackage(tv, (CheckState)a.TemplateStack.BatchBuildPackage(25332));
            a.PageManager.BatchBuildPackage(tv, new Point(a.TemplateStack.BatchBuildPackage(25336), a.TemplateStack.BatchBuildPackage(25340)));
            a.BuilderInvoker.FindAssistant(tv, a.ServerFactory.BatchBuildPackage(36761));
            a.TemplateEventArgs.BatchBuildPackage(tv, new Size(a.TemplateStack.BatchBuildPackage(25344), a.TemplateStack.BatchBuildPackage(25348)));
            a.DockingPane.BatchBuildPackage(tv, a.TemplateStack.BatchBuildPackage(25352));
            a.MemorySet.BatchBuildPackage(tv, a.ServerFactory.BatchBuildPackage(36776));
            a.DockingPaneLoader.BatchBuildPackage(tv, a.TemplateStack.BatchBuildPackage(25356) != 0);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(tr), tt);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(tr), tu);
            a.PageManager.BatchBuildPackage(tr, new Point(a.TemplateStack.BatchBuildPackage(25360), a.TemplateStack.BatchBuildPackage(25364)));
            a.BuilderInvoker.FindAssistant(tr, a.ServerFactory.BatchBuildPackage(36849));
            a.TemplateEventArgs.BatchBuildPackage(tr, new Size(a.TemplateStack.BatchBuildPackage(25368), a.TemplateStack.BatchBuildPackage(25372)));
            a.DockingPane.BatchBuildPackage(tr, a.TemplateStack.BatchBuildPackage(25376));
            a.DialogScope.BatchBuildPackage(tr, a.TemplateStack.BatchBuildPackage(25380) != 0);
            a.ServerType.BatchBuildPackage(tt, a.TemplateStack.BatchBuildPackage(25384) != 0);
            a.PageManager.BatchBuildPackage(tt, new Point(a.TemplateStack.BatchBuildPackage(25388), a.TemplateStack.BatchBuildPackage(25392)));
            a.BuilderInvoker.FindAssistant(tt, a.ServerFactory.BatchBuildPackage(36862));
            a.TemplateEventArgs.BatchBuildPackage(tt, new Size(a.TemplateStack.BatchBuildPackage(25396), a.TemplateStack.BatchBuildPackage(25400)));
            a.DockingPane.BatchBuildPackage(tt, a.TemplateStack.BatchBuildPackage(25404));
            a.MemorySet.BatchBuildPackage(tt, a.ServerFactory.BatchBuildPackage(36875));
            a.DockingPaneLoader.BatchBuildPackage(tt, a.TemplateStack.BatchBuildPackage(25408) != 0);
            a.ServerType.BatchBuildPackage(tu, a.TemplateStack.BatchBuildPackage(25412) != 0);
            a.ConnectionToken.BatchBuildPackage(tu, a.TemplateStack.BatchBuildPackage(25416) != 0);
            a.SelectionProvider.BatchBuildPackage(tu, (CheckState)a.TemplateStack.BatchBuildPackage(25420));
            a.PageManager.BatchBuildPackage(tu, new Point(a.TemplateStack.BatchBuildPackage(25424), a.TemplateStack.BatchBuildPackage(25428)));
            a.BuilderInvoker.FindAssistant(tu, a.ServerFactory.BatchBuildPackage(36912));
            a.TemplateEventArgs.BatchBuildPackage(tu, new Size(a.TemplateStack.BatchBuildPackage(25432), a.TemplateStack.BatchBuildPackage(25436)));
            a.DockingPane.BatchBuildPackage(tu, a.TemplateStack.BatchBuildPackage(25440));
            a.MemorySet.BatchBuildPackage(tu, a.ServerFactory.BatchBuildPackage(36925));
            a.DockingPaneLoader.BatchBuildPackage(tu, a.TemplateStack.BatchBuildPackage(25444) != 0);
            a.ServerType.BatchBuildPackage(sw, a.TemplateStack.BatchBuildPackage(25448) != 0);
            a.PageManager.BatchBuildPackage(sw, new Point(a.TemplateStack.BatchBuildPackage(25452), a.TemplateStack.BatchBuildPackage(25456)));
            a.BuilderInvoker.FindAssistant(sw, a.ServerFactory.BatchBuildPackage(3824));
            a.TemplateEventArgs.BatchBuildPackage(sw, new Size(a.TemplateStack.BatchBuildPackage(25460), a.TemplateStack.BatchBuildPackage(25464)));
            a.DockingPane.BatchBuildPackage(sw, a.TemplateStack.BatchBuildPackage(25468));
            a.MemorySet.BatchBuildPackage(sw, a.ServerFactory.BatchBuildPackage(36956));
            a.SymbolConverter.BatchBuildPackage(ti, sw, a.ServerFactory.BatchBuildPackage(37017));
            // The ComboBoxStyle must be a defined member of that enum. sv and ui are the only
            // combo boxes.
            a.TextFileStack.BatchBuildPackage(sv, (ComboBoxStyle)a.TemplateStack.BatchBuildPackage(25472));
            a.DeploymentProvider.BatchBuildPackage(sv, a.TemplateStack.BatchBuildPackage(25476) != 0);
            a.PageManager.BatchBuildPackage(sv, new Point(a.TemplateStack.BatchBuildPackage(25480), a.TemplateStack.BatchBuildPackage(25484)));
            a.BuilderInvoker.FindAssistant(sv, a.ServerFactory.BatchBuildPackage(37122));
            a.TemplateEventArgs.BatchBuildPackage(sv, new Size(a.TemplateStack.BatchBuildPackage(25488), a.TemplateStack.BatchBuildPackage(25492)));
            a.DockingPane.BatchBuildPackage(sv, a.TemplateStack.BatchBuildPackage(25496));
            // InsertSymbol here is the (object, EventArgs) overload, not this parameterless setup
            // method. The two differ only in parameters.
            a.ViewHelper.BatchBuildPackage(sv, new EventHandler(InsertSymbol));
            a.DeploymentProvider.BatchBuildPackage(su, a.TemplateStack.BatchBuildPackage(25500) != 0);
            a.PageManager.BatchBuildPackage(su, new Point(a.TemplateStack.BatchBuildPackage(25504), a.TemplateStack.BatchBuildPackage(25508)));
            a.BuilderInvoker.FindAssistant(su, a.ServerFactory.BatchBuildPackage(37155));
            a.DialogToken.BatchBuildPackage(su, (SelectionMode)a.TemplateStack.BatchBuildPackage(25512));
            a.TemplateEventArgs.BatchBuildPackage(su, new Size(a.TemplateStack.BatchBuildPackage(25516), a.TemplateStack.BatchBuildPackage(25520)));
            a.DockingPane.BatchBuildPackage(su, a.TemplateStack.BatchBuildPackage(25524));
            a.FunctionScope.BatchBuildPackage(su, new MouseEventHandler(SelectResource));
            a.ActionEditor.BatchBuildPackage(su, new MouseEventHandler(BatchBuildDomain));
            a.PageManager.BatchBuildPackage(tp, new Point(a.TemplateStack.BatchBuildPackage(25528), a.TemplateStack.BatchBuildPackage(25532)));
            a.BuilderInvoker.FindAssistant(tp, a.ServerFactory.BatchBuildPackage(33553));
            a.TemplateEventArgs.BatchBuildPackage(tp, new Size(a.TemplateStack.BatchBuildPackage(25536), a.TemplateStack.BatchBuildPackage(25540)));
            a.DockingPane.BatchBuildPackage(tp, a.TemplateStack.BatchBuildPackage(25544));
            a.MemorySet.BatchBuildPackage(tp, a.ServerFactory.BatchBuildPackage(32807));
            a.DockingPaneLoader.BatchBuildPackage(tp, a.TemplateStack.BatchBuildPackage(25548) != 0);
            a.ActivatorEditor.BatchBuildPackage(tp, new EventHandler(FormatPartition));
            a.ContextLoader.BatchBuildPackage(ua, a.FunctionType.BatchBuildPackage());
            // ua holds vs, uz, un, uo, up, uq and ub, in that order. uz in turn holds twelve
            // controls, listed in the next lines.
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ua), vs);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ua), uz);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ua), un);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ua), uo);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ua), up);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ua), uq);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ua), ub);
            a.ActivatorInfo.BatchBuildPackage(ua, new Point(a.TemplateStack.BatchBuildPackage(25552), a.TemplateStack.BatchBuildPackage(25556)));
            a.BuilderInvoker.FindAssistant(ua, a.ServerFactory.BatchBuildPackage(37182));
            a.IconContext.BatchBuildPackage(ua, new Padding(a.TemplateStack.BatchBuildPackage(25560)));
            a.TemplateEventArgs.BatchBuildPackage(ua, new Size(a.TemplateStack.BatchBuildPackage(25564), a.TemplateStack.BatchBuildPackage(25568)));
            a.StreamSet.BatchBuildPackage(ua, a.TemplateStack.BatchBuildPackage(25572));
            a.MemorySet.BatchBuildPackage(ua, a.ServerFactory.BatchBuildPackage(37199));
            a.PageManager.BatchBuildPackage(vs, new Point(a.TemplateStack.BatchBuildPackage(25576), a.TemplateStack.BatchBuildPackage(25580)));
            a.BuilderInvoker.FindAssistant(vs, a.ServerFactory.BatchBuildPackage(32847));
            a.TemplateEventArgs.BatchBuildPackage(vs, new Size(a.TemplateStack.BatchBuildPackage(25584), a.TemplateStack.BatchBuildPackage(25588)));
            a.DockingPane.BatchBuildPackage(vs, a.TemplateStack.BatchBuildPackage(25592));
            a.AddinStack.BatchBuildPackage(vs, (ContentAlignment)a.TemplateStack.BatchBuildPackage(25596));
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uz), vk);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uz), vi);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uz), vj);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uz), vh);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uz), vg);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uz), vf);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uz), ve);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uz), vc);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uz), vb);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uz), va);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uz), ur);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uz), vl);
            a.PageManager.BatchBuildPackage(uz, new Point(a.TemplateStack.BatchBuildPackage(25600), a.TemplateStack.BatchBuildPackage(25604)));
            a.BuilderInvoker.FindAssistant(uz, a.ServerFactory.BatchBuildPackage(16297));
            a.TemplateEventArgs.BatchBuildPackage(uz, new Size(a.TemplateStack.BatchBuildPackage(25608), a.TemplateStack.BatchBuildPackage(25612)));
            a.DockingPane.BatchBuildPackage(uz, a.TemplateStack.BatchBuildPackage(25616));
            a.ImageResolver.BatchBuildPackage(uz, a.TemplateStack.BatchBuildPackage(25620) != 0);
            a.MemorySet.BatchBuildPackage(uz, a.ServerFactory.BatchBuildPackage(37272));
            a.ServerType.BatchBuildPackage(vk, a.TemplateStack.BatchBuildPackage(25624) != 0);
            a.ComponentSet.BatchBuildPackage(vk, a.TemplateStack.BatchBuildPackage(25628) != 0);
            a.PageManager.BatchBuildPackage(vk, new Point(a.TemplateStack.BatchBuildPackage(25632), a.TemplateStack.BatchBuildPackage(25636)));
            a.BuilderInvoker.FindAssistant(vk, a.ServerFactory.BatchBuildPackage(37375));
            a.TemplateEventArgs.BatchBuildPackage(vk, new Size(a.TemplateStack.BatchBuildPackage(25640), a.TemplateStack.BatchBuildPackage(25644)));
            a.DockingPane.BatchBuildPackage(vk, a.TemplateStack.BatchBuildPackage(25648));
            a.MemorySet.BatchBuildPackage(vk, a.ServerFactory.BatchBuildPackage(37402));
            a.DockingPaneLoader.BatchBuildPackage(vk, a.TemplateStack.BatchBuildPackage(25652) != 0);
            // vk, vh and vl register a handler through PathScope. vl also registers one through
            // WindowSet.
            a.PathScope.BatchBuildPackage(vk, new EventHandler(ShowMenu));
            a.ServerType.BatchBuildPackage(vi, a.TemplateStack.BatchBuildPackage(25656) != 0);
            a.ConnectionToken.BatchBuildPackage(vi, a.TemplateStack.BatchBuildPackage(25660) != 0);
            a.SelectionProvider.BatchBuildPackage(vi, (CheckState)a.TemplateStack.BatchBuildPackage(25664));
            a.ComponentSet.BatchBuildPackage(vi, a.TemplateStack.BatchBuildPackage(25668) != 0);
            a.PageManager.BatchBuildPackage(vi, new Point(a.TemplateStack.BatchBuildPackage(25672), a.TemplateStack.BatchBuildPackage(25676)));
            a.BuilderInvoker.FindAssistant(vi, a.ServerFactory.BatchBuildPackage(37441));
            a.TemplateEventArgs.BatchBuildPackage(vi, new Size(a.TemplateStack.BatchBuildPackage(25680), a.TemplateStack.BatchBuildPackage(25684)));
            a.DockingPane.BatchBuildPackage(vi, a.TemplateStack.BatchBuildPackage(25688));
            a.MemorySet.BatchBuildPackage(vi, a.ServerFactory.BatchBuildPackage(37462));
            a.DockingPaneLoader.BatchBuildPackage(vi, a.TemplateStack.BatchBuildPackage(25692) != 0);
            a.ServerType.BatchBuildPackage(vj, a.TemplateStack.BatchBuildPackage(25696) != 0);
            a.ConnectionToken.BatchBuildPackage(vj, a.TemplateStack.BatchBuildPackage(25700) != 0);
            a.SelectionProvider.BatchBuildPackage(vj, (CheckState)a.TemplateStack.BatchBuildPackage(25704));
            a.ComponentSet.BatchBuildPackage(vj, a.TemplateStack.BatchBuildPackage(25708) != 0);
            a.PageManager.BatchBuildPackage(vj, new Point(a.TemplateStack.BatchBuildPackage(25712), a.TemplateStack.BatchBuildPackage(25716)));
            a.BuilderInvoker.FindAssistant(vj, a.ServerFactory.BatchBuildPackage(37513));
            a.TemplateEventArgs.BatchBuildPackage(vj, new Size(a.TemplateStack.BatchBuildPackage(25720), a.TemplateStack.BatchBuildPackage(25724)));
            a.DockingPane.BatchBuildPackage(vj, a.TemplateStack.BatchBuildPackage(25728));
            a.MemorySet.BatchBuildPackage(vj, a.ServerFactory.BatchBuildPackage(37530));
            a.DockingPaneLoader.BatchBuildPackage(vj, a.TemplateStack.BatchBuildPackage(25732) != 0);
            a.ServerType.BatchBuildPackage(vh, a.TemplateStack.BatchBuildPackage(25736) != 0);
            a.ConnectionToken.BatchBuildPackage(vh, a.TemplateStack.BatchBuildPackage(25740) != 0);
            a.SelectionProvider.BatchBuildPackage(vh, (CheckState)a.TemplateStack.BatchBuildPackage(25744));
            a.PageManager.BatchBuildPackage(vh, new Point(a.TemplateStack.BatchBuildPackage(25748), a.TemplateStack.BatchBuildPackage(25752)));
            a.BuilderInvoker.FindAssistant(vh, a.ServerFactory.BatchBuildPackage(37579));
            a.TemplateEventArgs.BatchBuildPackage(vh, new Size(a.TemplateStack.BatchBuildPackage(25756), a.TemplateStack.BatchBuildPackage(25760)));
            a.DockingPane.BatchBuildPackage(vh, a.TemplateStack.BatchBuildPackage(25764));
            a.MemorySet.BatchBuildPackage(vh, a.ServerFactory.BatchBuildPackage(37598));
            a.DockingPaneLoader.BatchBuildPackage(vh, a.TemplateStack.BatchBuildPackage(25768) != 0);
            a.PathScope.BatchBuildPackage(vh, new EventHandler(HidePath));
            // vg takes vr from StoreSite. vr is the menu built from rr that holds windowHeader, so
            // vr must be created before this line, as it is at the top.
            a.StoreSite.BatchBuildPackage(vg, vr);
            a.PageManager.BatchBuildPackage(vg, new Point(a.TemplateStack.BatchBuildPackage(25772), a.TemplateStack.BatchBuildPackage(25776)));
            a.BuilderInvoker.FindAssistant(vg, a.ServerFactory.BatchBuildPackage(8306));
            // The RichTextBoxScrollBars value must be a defined member of that enum.
            a.PathOptions.BatchBuildPackage(vg, (RichTextBoxScrollBars)a.TemplateStack.BatchBuildPackage(25780));
            a.TemplateEventArgs.BatchBuildPackage(vg, new Size(a.TemplateStack.BatchBuildPackage(25784), a.TemplateStack.BatchBuildPackage(25788)));
            a.DockingPane.BatchBuildPackage(vg, a.TemplateStack.BatchBuildPackage(25792));
            // vg, vu, vx and vy get an empty string for the value MemorySet sets, instead of a
            // text key.
            a.MemorySet.BatchBuildPackage(vg, "");
            a.WindowStack.BatchBuildPackage(vg, new EventHandler(BuildDevice));
            a.OutlineTable.BatchBuildPackage(a.XmlFileOptions.BatchBuildPackage(vr), new ToolStripItem[] 
            {
                windowHeader
            });
            // vr, sy, uk and vo all use the same text key.
            a.BuilderInvoker.FindAssistant(vr, a.ServerFactory.BatchBuildPackage(37723));
            a.TemplateEventArgs.BatchBuildPackage(vr, new Size(a.TemplateStack.BatchBuildPackage(25804), a.TemplateStack.BatchBuildPackage(25808)));
            a.FunctionHelper.BatchBuildPackage(windowHeader, a.ServerFactory.BatchBuildPackage(37758));
            a.NetworkSettings.BatchBuildPackage(windowHeader, new Size(a.TemplateStack.BatchBuildPackage(25812), a.TemplateStack.BatchBuildPackage(25816)));
            a.ToolbarType.BatchBuildPackage(windowHeader, a.ServerFactory.BatchBuildPackage(37797));
            a.ViewSerializer.BatchBuildPackage(windowHeader, new EventHandler(UpdateDomain));
            a.PageManager.BatchBuildPackage(vf, new Point(a.TemplateStack.BatchBuildPackage(25820), a.TemplateStack.BatchBuildPackage(25824)));
            a.BuilderInvoker.FindAssistant(vf, a.ServerFactory.BatchBuildPackage(37814));
            a.TextFileCollection.BatchBuildPackage(vf, a.TemplateStack.BatchBuildPackage(25828) != 0);
            a.TemplateEventArgs.BatchBuildPackage(vf, new Size(a.TemplateStack.BatchBuildPackage(25832), a.TemplateStack.BatchBuildPackage(25836)));
            a.DockingPane.BatchBuildPackage(vf, a.TemplateStack.BatchBuildPackage(25840));
            a.MemorySet.BatchBuildPackage(vf, a.ServerFactory.BatchBuildPackage(37835));
            // The HorizontalAlignment must be Left, Right or Center.
            a.ProjectType.BatchBuildPackage(vf, (HorizontalAlignment)a.TemplateStack.BatchBuildPackage(25844));
            a.ServerType.BatchBuildPackage(ve, a.TemplateStack.BatchBuildPackage(25848) != 0);
            a.PageManager.BatchBuildPackage(ve, new Point(a.TemplateStack.BatchBuildPackage(25852), a.TemplateStack.BatchBuildPackage(25856)));
            a.BuilderInvoker.FindAssistant(ve, a.ServerFactory.BatchBuildPackage(4645));
            a.TemplateEventArgs.BatchBuildPackage(ve, new Size(a.TemplateStack.BatchBuildPackage(25860), a.TemplateStack.BatchBuildPackage(25864)));
            a.DockingPane.BatchBuildPackage(ve, a.TemplateStack.BatchBuildPackage(25868));
            a.MemorySet.BatchBuildPackage(ve, a.ServerFactory.BatchBuildPackage(37858));
            a.ServerType.BatchBuildPackage(vc, a.TemplateStack.BatchBuildPackage(25872) != 0);
            a.PageManager.BatchBuildPackage(vc, new Point(a.TemplateStack.BatchBuildPackage(25876), a.TemplateStack.BatchBuildPackage(25880)));
            a.BuilderInvoker.FindAssistant(vc, a.ServerFactory.BatchBuildPackage(4705));
            a.TemplateEventArgs.BatchBuildPackage(vc, new Size(a.TemplateStack.BatchBuildPackage(25884), a.TemplateStack.BatchBuildPackage(25888)));
            a.DockingPane.BatchBuildPackage(vc, a.TemplateStack.BatchBuildPackage(25892));
            a.MemorySet.BatchBuildPackage(vc, a.ServerFactory.BatchBuildPackage(37905));
            a.PageManager.BatchBuildPackage(vb, new Point(a.TemplateStack.BatchBuildPackage(25896), a.TemplateStack.BatchBuildPackage(25900)));
            a.BuilderInvoker.FindAssistant(vb, a.ServerFactory.BatchBuildPackage(37958));
            a.TemplateEventArgs.BatchBuildPackage(vb, new Size(a.TemplateStack.BatchBuildPackage(25904), a.TemplateStack.BatchBuildPackage(25908)));
            a.DockingPane.BatchBuildPackage(vb, a.TemplateStack.BatchBuildPackage(25912));
            a.MemorySet.BatchBuildPackage(vb, a.ServerFactory.BatchBuildPackage(8060));
            a.DockingPaneLoader.BatchBuildPackage(vb, a.TemplateStack.BatchBuildPackage(25916) != 0);
            a.ActivatorEditor.BatchBuildPackage(vb, new EventHandler(ToggleAction));
            a.ActionLoader.BatchBuildPackage(va, (BorderStyle)a.TemplateStack.BatchBuildPackage(25920));
            // va is the only control besides tl that gets its own font. It is built the same way,
            // with the same enum and byte casts.
            a.QueueStack.BatchBuildPackage(va, a.MethodEventArgs.BatchBuildPackage(a.ServerFactory.BatchBuildPackage(4397), a.TemplateStack.aci(25924), (FontStyle)a.TemplateStack.BatchBuildPackage(25928), (GraphicsUnit)a.TemplateStack.BatchBuildPackage(25932), (byte)a.TemplateStack.BatchBuildPackage(25936)));
            a.PageManager.BatchBuildPackage(va, new Point(a.TemplateStack.BatchBuildPackage(25940), a.TemplateStack.BatchBuildPackage(25944)));
            a.BuilderInvoker.FindAssistant(va, a.ServerFactory.BatchBuildPackage(37995));
            a.TemplateEventArgs.BatchBuildPackage(va, new Size(a.TemplateStack.BatchBuildPackage(25948), a.TemplateStack.BatchBuildPackage(25952)));
            a.DockingPane.BatchBuildPackage(va, a.TemplateStack.BatchBuildPackage(25956));
            a.AddinStack.BatchBuildPackage(va, (ContentAlignment)a.TemplateStack.BatchBuildPackage(25960));
            a.ServerType.BatchBuildPackage(ur, a.TemplateStack.BatchBuildPackage(25964) != 0);
            a.PageManager.BatchBuildPackage(ur, new Point(a.TemplateStack.BatchBuildPackage(25968), a.TemplateStack.BatchBuildPackage(25972)));
            a.BuilderInvoker.FindAssistant(ur, a.ServerFactory.BatchBuildPackage(4181));
            a.TemplateEventArgs.BatchBuildPackage(ur, new Size(a.TemplateStack.BatchBuildPackage(25976), a.TemplateStack.BatchBuildPackage(25980)));
            a.DockingPane.BatchBuildPackage(ur, a.TemplateStack.BatchBuildPackage(25984));
            // ur uses one key for both its name and the MemorySet value. vv, vw and vt do the
            // same.
            a.MemorySet.BatchBuildPackage(ur, a.ServerFactory.BatchBuildPackage(4181));
            a.SymbolConverter.BatchBuildPackage(ti, ur, a.ServerFactory.BatchBuildPackage(38026));
            a.ServerType.BatchBuildPackage(vl, a.TemplateStack.BatchBuildPackage(25988) != 0);
            a.PageManager.BatchBuildPackage(vl, new Point(a.TemplateStack.BatchBuildPackage(25992), a.TemplateStack.BatchBuildPackage(25996)));
            a.BuilderInvoker.FindAssistant(vl, a.ServerFactory.BatchBuildPackage(38210));
            a.TemplateEventArgs.BatchBuildPackage(vl, new Size(a.TemplateStack.BatchBuildPackage(26000), a.TemplateStack.BatchBuildPackage(26004)));
            a.DockingPane.BatchBuildPackage(vl, a.TemplateStack.BatchBuildPackage(26008));
            a.MemorySet.BatchBuildPackage(vl, a.ServerFactory.BatchBuildPackage(38243));
            a.DockingPaneLoader.BatchBuildPackage(vl, a.TemplateStack.BatchBuildPackage(26012) != 0);
            a.PathScope.BatchBuildPackage(vl, new EventHandler(DisconnectDeployment));
            a.WindowSet.BatchBuildPackage(vl, new EventHandler(FreeToolbar));
            a.PageManager.BatchBuildPackage(un, new Point(a.TemplateStack.BatchBuildPackage(26016), a.TemplateStack.BatchBuildPackage(26020)));
            a.BuilderInvoker.FindAssistant(un, a.ServerFactory.BatchBuildPackage(8240));
            a.TemplateEventArgs.BatchBuildPackage(un, new Size(a.TemplateStack.BatchBuildPackage(26024), a.TemplateStack.BatchBuildPackage(26028)));
            a.DockingPane.BatchBuildPackage(un, a.TemplateStack.BatchBuildPackage(26032));
            a.AddinStack.BatchBuildPackage(un, (ContentAlignment)a.TemplateStack.BatchBuildPackage(26036));
            a.PageManager.BatchBuildPackage(uo, new Point(a.TemplateStack.BatchBuildPackage(26040), a.TemplateStack.BatchBuildPackage(26044)));
            a.BuilderInvoker.FindAssistant(uo, a.ServerFactory.BatchBuildPackage(7962));
            a.TemplateEventArgs.BatchBuildPackage(uo, new Size(a.TemplateStack.BatchBuildPackage(26048), a.TemplateStack.BatchBuildPackage(26052)));
            a.DockingPane.BatchBuildPackage(uo, a.TemplateStack.BatchBuildPackage(26056));
            a.MemorySet.BatchBuildPackage(uo, a.ServerFactory.BatchBuildPackage(3809));
            a.DockingPaneLoader.BatchBuildPackage(uo, a.TemplateStack.BatchBuildPackage(26060) != 0);
            a.ActivatorEditor.BatchBuildPackage(uo, new EventHandler(DisconnectForm));
            a.PageManager.BatchBuildPackage(up, new Point(a.TemplateStack.BatchBuildPackage(26064), a.TemplateStack.BatchBuildPackage(26068)));
            a.BuilderInvoker.FindAssistant(up, a.ServerFactory.BatchBuildPackage(8275));
            a.TemplateEventArgs.BatchBuildPackage(up, new Size(a.TemplateStack.BatchBuildPackage(26072), a.TemplateStack.BatchBuildPackage(26076)));
            a.DockingPane.BatchBuildPackage(up, a.TemplateStack.BatchBuildPackage(26080));
            a.DialogScope.BatchBuildPackage(up, a.TemplateStack.BatchBuildPackage(26084) != 0);
            a.PageManager.BatchBuildPackage(uq, new Point(a.TemplateStack.BatchBuildPackage(26088), a.TemplateStack.BatchBuildPackage(26092)));
            a.BuilderInvoker.FindAssistant(uq, a.ServerFactory.BatchBuildPackage(7979));
            a.TemplateEventArgs.BatchBuildPackage(uq, new Size(a.TemplateStack.BatchBuildPackage(26096), a.TemplateStack.BatchBuildPackage(26100)));
            a.DockingPane.BatchBuildPackage(uq, a.TemplateStack.BatchBuildPackage(26104));
            a.MemorySet.BatchBuildPackage(uq, a.ServerFactory.BatchBuildPackage(32807));
            a.DockingPaneLoader.BatchBuildPackage(uq, a.TemplateStack.BatchBuildPackage(26108) != 0);
            a.ActivatorEditor.BatchBuildPackage(uq, new EventHandler(DisposeMethod));
            // ub's children vn, uc, uy, uh, ui and uj repeat st's block with different handlers.
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ub), vn);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ub), uc);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ub), uy);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ub), uh);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ub), ui);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(ub), uj);
            a.PageManager.BatchBuildPackage(ub, new Point(a.TemplateStack.BatchBuildPackage(26112), a.TemplateStack.BatchBuildPackage(26116)));
            a.BuilderInvoker.FindAssistant(ub, a.ServerFactory.BatchBuildPackage(38290));
            a.TemplateEventArgs.BatchBuildPackage(ub, new Size(a.TemplateStack.BatchBuildPackage(26120), a.TemplateStack.BatchBuildPackage(26124)));
            a.DockingPane.BatchBuildPackage(ub, a.TemplateStack.BatchBuildPackage(26128));
            a.ImageResolver.BatchBuildPackage(ub, a.TemplateStack.BatchBuildPackage(26132) != 0);
            a.MemorySet.BatchBuildPackage(ub, a.ServerFactory.BatchBuildPackage(36258));
            a.SymbolConverter.BatchBuildPackage(ti, ub, a.ServerFactory.BatchBuildPackage(36287));
            a.ComponentSet.BatchBuildPackage(vn, a.TemplateStack.BatchBuildPackage(26136) != 0);
            a.PageManager.BatchBuildPackage(vn, new Point(a.TemplateStack.BatchBuildPackage(26140), a.TemplateStack.BatchBuildPackage(26144)));
            a.BuilderInvoker.FindAssistant(vn, a.ServerFactory.BatchBuildPackage(38309));
            a.TemplateEventArgs.BatchBuildPackage(vn, new Size(a.TemplateStack.BatchBuildPackage(26148), a.TemplateStack.BatchBuildPackage(26152)));
            a.DockingPane.BatchBuildPackage(vn, a.TemplateStack.BatchBuildPackage(26156));
            a.MemorySet.BatchBuildPackage(vn, a.ServerFactory.BatchBuildPackage(23241));
            a.DockingPaneLoader.BatchBuildPackage(vn, a.TemplateStack.BatchBuildPackage(26160) != 0);
            a.DialogScope.BatchBuildPackage(vn, a.TemplateStack.BatchBuildPackage(26164) != 0);
            a.ActivatorEditor.BatchBuildPackage(vn, new EventHandler(DeleteComponent));
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uc), ud);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uc), ue);
            a.PageManager.BatchBuildPackage(uc, new Point(a.TemplateStack.BatchBuildPackage(26168), a.TemplateStack.BatchBuildPackage(26172)));
            a.BuilderInvoker.FindAssistant(uc, a.ServerFactory.BatchBuildPackage(38346));
            a.TemplateEventArgs.BatchBuildPackage(uc, new Size(a.TemplateStack.BatchBuildPackage(26176), a.TemplateStack.BatchBuildPackage(26180)));
            a.DockingPane.BatchBuildPackage(uc, a.TemplateStack.BatchBuildPackage(26184));
            a.ServerType.BatchBuildPackage(ud, a.TemplateStack.BatchBuildPackage(26188) != 0);
            a.ConnectionToken.BatchBuildPackage(ud, a.TemplateStack.BatchBuildPackage(26192) != 0);
            a.SelectionProvider.BatchBuildPackage(ud, (CheckState)a.TemplateStack.BatchBuildPackage(26196));
            a.PageManager.BatchBuildPackage(ud, new Point(a.TemplateStack.BatchBuildPackage(26200), a.TemplateStack.BatchBuildPackage(26204)));
            a.BuilderInvoker.FindAssistant(ud, a.ServerFactory.BatchBuildPackage(38369));
            a.TemplateEventArgs.BatchBuildPackage(ud, new Size(a.TemplateStack.BatchBuildPackage(26208), a.TemplateStack.BatchBuildPackage(26212)));
            a.DockingPane.BatchBuildPackage(ud, a.TemplateStack.BatchBuildPackage(26216));
            a.MemorySet.BatchBuildPackage(ud, a.ServerFactory.BatchBuildPackage(36730));
            a.DockingPaneLoader.BatchBuildPackage(ud, a.TemplateStack.BatchBuildPackage(26220) != 0);
            a.ServerType.BatchBuildPackage(ue, a.TemplateStack.BatchBuildPackage(26224) != 0);
            a.ConnectionToken.BatchBuildPackage(ue, a.TemplateStack.BatchBuildPackage(26228) != 0);
            a.SelectionProvider.BatchBuildPackage(ue, (CheckState)a.TemplateStack.BatchBuildPackage(26232));
            a.PageManager.BatchBuildPackage(ue, new Point(a.TemplateStack.BatchBuildPackage(26236), a.TemplateStack.BatchBuildPackage(26240)));
            a.BuilderInvoker.FindAssistant(ue, a.ServerFactory.BatchBuildPackage(38388));
            a.TemplateEventArgs.BatchBuildPackage(ue, new Size(a.TemplateStack.BatchBuildPackage(26244), a.TemplateStack.BatchBuildPackage(26248)));
            a.DockingPane.BatchBuildPackage(ue, a.TemplateStack.BatchBuildPackage(26252));
            a.MemorySet.BatchBuildPackage(ue, a.ServerFactory.BatchBuildPackage(36776));
            a.DockingPaneLoader.BatchBuildPackage(ue, a.TemplateStack.BatchBuildPackage(26256) != 0);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uy), uf);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(uy), ug);
            a.PageManager.BatchBuildPackage(uy, new Point(a.TemplateStack.BatchBuildPackage(26260), a.TemplateStack.BatchBuildPackage(26264)));
            a.BuilderInvoker.FindAssistant(uy, a.ServerFactory.BatchBuildPackage(38409));
            a.TemplateEventArgs.BatchBuildPackage(uy, new Size(a.TemplateStack.BatchBuildPackage(26268), a.TemplateStack.BatchBuildPackage(26272)));
            a.DockingPane.BatchBuildPackage(uy, a.TemplateStack.BatchBuildPackage(26276));
            a.DialogScope.BatchBuildPackage(uy, a.TemplateStack.BatchBuildPackage(26280) != 0);
            a.ServerType.BatchBuildPackage(uf, a.TemplateStack.BatchBuildPackage(26284) != 0);
            a.PageManager.BatchBuildPackage(uf, new Point(a.TemplateStack.BatchBuildPackage(26288), a.TemplateStack.BatchBuildPackage(26292)));
            a.BuilderInvoker.FindAssistant(uf, a.ServerFactory.BatchBuildPackage(38428));
            a.TemplateEventArgs.BatchBuildPackage(uf, new Size(a.TemplateStack.BatchBuildPackage(26296), a.TemplateStack.BatchBuildPackage(26300)));
            a.DockingPane.BatchBuildPackage(uf, a.TemplateStack.BatchBuildPackage(26304));
            a.MemorySet.BatchBuildPackage(uf, a.ServerFactory.BatchBuildPackage(36875));
            a.DockingPaneLoader.BatchBuildPackage(uf, a.TemplateStack.BatchBuildPackage(26308) != 0);
            a.ServerType.BatchBuildPackage(ug, a.TemplateStack.BatchBuildPackage(26312) != 0);
            a.ConnectionToken.BatchBuildPackage(ug, a.TemplateStack.BatchBuildPackage(26316) != 0);
            a.SelectionProvider.BatchBuildPackage(ug, (CheckState)a.TemplateStack.BatchBuildPackage(26320));
            a.PageManager.BatchBuildPackage(ug, new Point(a.TemplateStack.BatchBuildPackage(26324), a.TemplateStack.BatchBuildPackage(26328)));
            a.BuilderInvoker.FindAssistant(ug, a.ServerFactory.BatchBuildPackage(38447));
            a.TemplateEventArgs.BatchBuildPackage(ug, new Size(a.TemplateStack.BatchBuildPackage(26332), a.TemplateStack.BatchBuildPackage(26336)));
            a.DockingPane.BatchBuildPackage(ug, a.TemplateStack.BatchBuildPackage(26340));
            a.MemorySet.BatchBuildPackage(ug, a.ServerFactory.BatchBuildPackage(36925));
            a.DockingPaneLoader.BatchBuildPackage(ug, a.TemplateStack.BatchBuildPackage(26344) != 0);
            a.ServerType.BatchBuildPackage(uh, a.TemplateStack.BatchBuildPackage(26348) != 0);
            a.PageManager.BatchBuildPackage(uh, new Point(a.TemplateStack.BatchBuildPackage(26352), a.TemplateStack.BatchBuildPackage(26356)));
            a.BuilderInvoker.FindAssistant(uh, a.ServerFactory.BatchBuildPackage(3431));
            a.TemplateEventArgs.BatchBuildPackage(uh, new Size(a.TemplateStack.BatchBuildPackage(26360), a.TemplateStack.BatchBuildPackage(26364)));
            a.DockingPane.BatchBuildPackage(uh, a.TemplateStack.BatchBuildPackage(26368));
            a.MemorySet.BatchBuildPackage(uh, a.ServerFactory.BatchBuildPackage(36956));
            a.SymbolConverter.BatchBuildPackage(ti, uh, a.ServerFactory.BatchBuildPackage(37017));
            a.TextFileStack.BatchBuildPackage(ui, (ComboBoxStyle)a.TemplateStack.BatchBuildPackage(26372));
            a.DeploymentProvider.BatchBuildPackage(ui, a.TemplateStack.BatchBuildPackage(26376) != 0);
            a.PageManager.BatchBuildPackage(ui, new Point(a.TemplateStack.BatchBuildPackage(26380), a.TemplateStack.BatchBuildPackage(26384)));
            a.BuilderInvoker.FindAssistant(ui, a.ServerFactory.BatchBuildPackage(38466));
            a.TemplateEventArgs.BatchBuildPackage(ui, new Size(a.TemplateStack.BatchBuildPackage(26388), a.TemplateStack.BatchBuildPackage(26392)));
            a.DockingPane.BatchBuildPackage(ui, a.TemplateStack.BatchBuildPackage(26396));
            a.ViewHelper.BatchBuildPackage(ui, new EventHandler(FreeEmulator));
            a.DeploymentProvider.BatchBuildPackage(uj, a.TemplateStack.BatchBuildPackage(26400) != 0);
            a.PageManager.BatchBuildPackage(uj, new Point(a.TemplateStack.BatchBuildPackage(26404), a.TemplateStack.BatchBuildPackage(26408)));
            a.BuilderInvoker.FindAssistant(uj, a.ServerFactory.BatchBuildPackage(38505));
            a.DialogToken.BatchBuildPackage(uj, (SelectionMode)a.TemplateStack.BatchBuildPackage(26412));
            a.TemplateEventArgs.BatchBuildPackage(uj, new Size(a.TemplateStack.BatchBuildPackage(26416), a.TemplateStack.BatchBuildPackage(26420)));
            a.DockingPane.BatchBuildPackage(uj, a.TemplateStack.BatchBuildPackage(26424));
            // FindAssistant here is the MouseEventHandler overload. The form below uses the
            // EventHandler overload with the same name.
            a.FunctionScope.BatchBuildPackage(uj, new MouseEventHandler(FindAssistant));
            a.ActionEditor.BatchBuildPackage(uj, new MouseEventHandler(DetachTemplate));
            a.ContextLoader.BatchBuildPackage(sp, a.FunctionType.BatchBuildPackage());
            // sp holds th and then sn, so sn and its sixteen children sit inside the page sp.
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sp), th);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(sp), sn);
            a.ActivatorInfo.BatchBuildPackage(sp, new Point(a.TemplateStack.BatchBuildPackage(26428), a.TemplateStack.BatchBuildPackage(26432)));
            a.BuilderInvoker.FindAssistant(sp, a.ServerFactory.BatchBuildPackage(38538));
            a.IconContext.BatchBuildPackage(sp, new Padding(a.TemplateStack.BatchBuildPackage(26436)));
            a.TemplateEventArgs.BatchBuildPackage(sp, new Size(a.TemplateStack.BatchBuildPackage(26440), a.TemplateStack.BatchBuildPackage(26444)));
            a.StreamSet.BatchBuildPackage(sp, a.TemplateStack.BatchBuildPackage(26448));
            a.MemorySet.BatchBuildPackage(sp, a.ServerFactory.BatchBuildPackage(38555));
            a.PageManager.BatchBuildPackage(th, new Point(a.TemplateStack.BatchBuildPackage(26452), a.TemplateStack.BatchBuildPackage(26456)));
            a.BuilderInvoker.FindAssistant(th, a.ServerFactory.BatchBuildPackage(4408));
            a.TemplateEventArgs.BatchBuildPackage(th, new Size(a.TemplateStack.BatchBuildPackage(26460), a.TemplateStack.BatchBuildPackage(26464)));
            a.DockingPane.BatchBuildPackage(th, a.TemplateStack.BatchBuildPackage(26468));
            a.MemorySet.BatchBuildPackage(th, a.ServerFactory.BatchBuildPackage(3809));
            a.DockingPaneLoader.BatchBuildPackage(th, a.TemplateStack.BatchBuildPackage(26472) != 0);
            a.ActivatorEditor.BatchBuildPackage(th, new EventHandler(DeleteProject));
            // vt is the only page passed through DeploymentStream and ConnectionSet.
            a.DeploymentStream.BatchBuildPackage(vt, a.TemplateStack.BatchBuildPackage(26476) != 0);
            // vt holds vu, vv, vw, vx and vy. vx and vy are the two MethodConverter controls there
            // with no handler.
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(vt), vu);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(vt), vv);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(vt), vw);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(vt), vx);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.FindAssistant(vt), vy);
            a.ActivatorInfo.BatchBuildPackage(vt, new Point(a.TemplateStack.BatchBuildPackage(26480), a.TemplateStack.BatchBuildPackage(26484)));
            a.BuilderInvoker.FindAssistant(vt, a.ServerFactory.BatchBuildPackage(38604));
            a.IconContext.BatchBuildPackage(vt, new Padding(a.TemplateStack.BatchBuildPackage(26488)));
            a.TemplateEventArgs.BatchBuildPackage(vt, new Size(a.TemplateStack.BatchBuildPackage(26492), a.TemplateStack.BatchBuildPackage(26496)));
            a.StreamSet.BatchBuildPackage(vt, a.TemplateStack.BatchBuildPackage(26500));
            a.MemorySet.BatchBuildPackage(vt, a.ServerFactory.BatchBuildPackage(38604));
            a.ConnectionSet.BatchBuildPackage(vt, a.TemplateStack.BatchBuildPackage(26504) != 0);
            a.PageManager.BatchBuildPackage(vu, new Point(a.TemplateStack.BatchBuildPackage(26508), a.TemplateStack.BatchBuildPackage(26512)));
            a.BuilderInvoker.FindAssistant(vu, a.ServerFactory.BatchBuildPackage(38621));
            a.TemplateEventArgs.BatchBuildPackage(vu, new Size(a.TemplateStack.BatchBuildPackage(26516), a.TemplateStack.BatchBuildPackage(26520)));
            a.DockingPane.BatchBuildPackage(vu, a.TemplateStack.BatchBuildPackage(26524));
            a.MemorySet.BatchBuildPackage(vu, "");
            a.ServerType.BatchBuildPackage(vv, a.TemplateStack.BatchBuildPackage(26528) != 0);
            a.PageManager.BatchBuildPackage(vv, new Point(a.TemplateStack.BatchBuildPackage(26532), a.TemplateStack.BatchBuildPackage(26536)));
            a.BuilderInvoker.FindAssistant(vv, a.ServerFactory.BatchBuildPackage(4527));
            a.TemplateEventArgs.BatchBuildPackage(vv, new Size(a.TemplateStack.BatchBuildPackage(26540), a.TemplateStack.BatchBuildPackage(26544)));
            a.DockingPane.BatchBuildPackage(vv, a.TemplateStack.BatchBuildPackage(26548));
            a.MemorySet.BatchBuildPackage(vv, a.ServerFactory.BatchBuildPackage(4527));
            a.PageManager.BatchBuildPackage(vw, new Point(a.TemplateStack.BatchBuildPackage(26552), a.TemplateStack.BatchBuildPackage(26556)));
            a.BuilderInvoker.FindAssistant(vw, a.ServerFactory.BatchBuildPackage(38646));
            a.TemplateEventArgs.BatchBuildPackage(vw, new Size(a.TemplateStack.BatchBuildPackage(26560), a.TemplateStack.BatchBuildPackage(26564)));
            a.DockingPane.BatchBuildPackage(vw, a.TemplateStack.BatchBuildPackage(26568));
            a.MemorySet.BatchBuildPackage(vw, a.ServerFactory.BatchBuildPackage(38646));
            a.DockingPaneLoader.BatchBuildPackage(vw, a.TemplateStack.BatchBuildPackage(26572) != 0);
            a.PageManager.BatchBuildPackage(vx, new Point(a.TemplateStack.BatchBuildPackage(26576), a.TemplateStack.BatchBuildPackage(26580)));
            a.BuilderInvoker.FindAssistant(vx, a.ServerFactory.BatchBuildPackage(38663));
            a.TemplateEventArgs.BatchBuildPackage(vx, new Size(a.TemplateStack.BatchBuildPackage(26584), a.TemplateStack.BatchBuildPackage(26588)));
            a.DockingPane.BatchBuildPackage(vx, a.TemplateStack.BatchBuildPackage(26592));
            a.MemorySet.BatchBuildPackage(vx, "");
            a.PageManager.BatchBuildPackage(vy, new Point(a.TemplateStack.BatchBuildPackage(26596), a.TemplateStack.BatchBuildPackage(26600)));
            a.BuilderInvoker.FindAssistant(vy, a.ServerFactory.BatchBuildPackage(38688));
            a.TemplateEventArgs.BatchBuildPackage(vy, new Size(a.TemplateStack.BatchBuildPackage(26604), a.TemplateStack.BatchBuildPackage(26608)));
            a.DockingPane.BatchBuildPackage(vy, a.TemplateStack.BatchBuildPackage(26612));
            a.MemorySet.BatchBuildPackage(vy, "");
            // sr, ss, sx, ti and tz are not added to any control collection in this method. They
            // are set up only through their own calls.
            a.PaneScope.BatchBuildPackage(sr, a.ServerFactory.BatchBuildPackage(38713));
            a.MenuItemSettings.BatchBuildPackage(sr, a.TemplateStack.BatchBuildPackage(26616) != 0);
            a.ProcessSettings.BatchBuildPackage(sr, a.TemplateStack.BatchBuildPackage(26620) != 0);
            a.PcitureInvoker.BatchBuildPackage(sr, a.TemplateStack.BatchBuildPackage(26624) != 0);
            // ss and ti each take three integer settings from neighbouring offsets, 26628 to 26636
            // and 26744 to 26752.
            a.DialogDictionary.BatchBuildPackage(ss, a.TemplateStack.BatchBuildPackage(26628));
            a.NetworkConverter.BatchBuildPackage(ss, a.TemplateStack.BatchBuildPackage(26632));
            a.ReferenceToken.BatchBuildPackage(ss, a.TemplateStack.BatchBuildPackage(26636));
            a.SymbolTable.BatchBuildPackage(sx, a.TemplateStack.BatchBuildPackage(26640) != 0);
            a.NetworkSite.BatchBuildPackage(sx, a.TemplateStack.BatchBuildPackage(26644) != 0);
            // sy's seven items appear in array order. ta and td get only text and size, with no
            // second key and no handler.
            a.OutlineTable.BatchBuildPackage(a.XmlFileOptions.BatchBuildPackage(sy), new ToolStripItem[] 
            {
                sz,
                ta,
                tb,
                tc,
                td,
                te,
                tf
            });
            a.BuilderInvoker.FindAssistant(sy, a.ServerFactory.BatchBuildPackage(37723));
            a.TemplateEventArgs.BatchBuildPackage(sy, new Size(a.TemplateStack.BatchBuildPackage(26680), a.TemplateStack.BatchBuildPackage(26684)));
            a.FunctionHelper.BatchBuildPackage(sz, a.ServerFactory.BatchBuildPackage(39057));
            a.NetworkSettings.BatchBuildPackage(sz, new Size(a.TemplateStack.BatchBuildPackage(26688), a.TemplateStack.BatchBuildPackage(26692)));
            a.ToolbarType.BatchBuildPackage(sz, a.ServerFactory.BatchBuildPackage(39094));
            a.ViewSerializer.BatchBuildPackage(sz, new EventHandler(ResolveActivator));
            a.FunctionHelper.BatchBuildPackage(ta, a.ServerFactory.BatchBuildPackage(39151));
            a.NetworkSettings.BatchBuildPackage(ta, new Size(a.TemplateStack.BatchBuildPackage(26696), a.TemplateStack.BatchBuildPackage(26700)));
            a.FunctionHelper.BatchBuildPackage(tb, a.ServerFactory.BatchBuildPackage(39190));
            a.NetworkSettings.BatchBuildPackage(tb, new Size(a.TemplateStack.BatchBuildPackage(26704), a.TemplateStack.BatchBuildPackage(26708)));
            a.ToolbarType.BatchBuildPackage(tb, a.ServerFactory.BatchBuildPackage(39227));
            a.ViewSerializer.BatchBuildPackage(tb, new EventHandler(CopyQueue));
            a.FunctionHelper.BatchBuildPackage(tc, a.ServerFactory.BatchBuildPackage(39300));
            a.NetworkSettings.BatchBuildPackage(tc, new Size(a.TemplateStack.BatchBuildPackage(26712), a.TemplateStack.BatchBuildPackage(26716)));
            a.ToolbarType.BatchBuildPackage(tc, a.ServerFactory.BatchBuildPackage(39337));
            a.ViewSerializer.BatchBuildPackage(tc, new EventHandler(ReduceAddin));
            a.FunctionHelper.BatchBuildPackage(td, a.ServerFactory.BatchBuildPackage(39408));
            a.NetworkSettings.BatchBuildPackage(td, new Size(a.TemplateStack.BatchBuildPackage(26720), a.TemplateStack.BatchBuildPackage(26724)));
            a.FunctionHelper.BatchBuildPackage(te, a.ServerFactory.BatchBuildPackage(39447));
            a.NetworkSettings.BatchBuildPackage(te, new Size(a.TemplateStack.BatchBuildPackage(26728), a.TemplateStack.BatchBuildPackage(26732)));
            a.ToolbarType.BatchBuildPackage(te, a.ServerFactory.BatchBuildPackage(39484));
            a.ViewSerializer.BatchBuildPackage(te, new EventHandler(Test));
            a.FunctionHelper.BatchBuildPackage(tf, a.ServerFactory.BatchBuildPackage(39561));
            a.NetworkSettings.BatchBuildPackage(tf, new Size(a.TemplateStack.BatchBuildPackage(26736), a.TemplateStack.BatchBuildPackage(26740)));
            a.ToolbarType.BatchBuildPackage(tf, a.ServerFactory.BatchBuildPackage(39600));
            a.ViewSerializer.BatchBuildPackage(tf, new EventHandler(PublishDevice));
            a.DialogDictionary.BatchBuildPackage(ti, a.TemplateStack.BatchBuildPackage(26744));
            a.NetworkConverter.BatchBuildPackage(ti, a.TemplateStack.BatchBuildPackage(26748));
            a.ReferenceToken.BatchBuildPackage(ti, a.TemplateStack.BatchBuildPackage(26752));
            a.FunctionHelper.BatchBuildPackage(nodeInstance, a.ServerFactory.BatchBuildPackage(39631));
            a.NetworkSettings.BatchBuildPackage(nodeInstance, new Size(a.TemplateStack.BatchBuildPackage(26756), a.TemplateStack.BatchBuildPackage(26760)));
            a.ToolbarType.BatchBuildPackage(nodeInstance, a.ServerFactory.BatchBuildPackage(39682));
            a.SymbolTable.BatchBuildPackage(tz, a.TemplateStack.BatchBuildPackage(26764) != 0);
            a.NetworkSite.BatchBuildPackage(tz, a.TemplateStack.BatchBuildPackage(26768) != 0);
            // uk follows the same pattern as sy. ul and um are the items with no handler.
            // lockHeader, urlCache, versionSet, colorHeader and wrapperMap share second text keys
            // with sz, tb, tc, te and tf.
            a.OutlineTable.BatchBuildPackage(a.XmlFileOptions.BatchBuildPackage(uk), new ToolStripItem[] 
            {
                lockHeader,
                ul,
                urlCache,
                versionSet,
                um,
                colorHeader,
                wrapperMap
            });
            a.BuilderInvoker.FindAssistant(uk, a.ServerFactory.BatchBuildPackage(37723));
            a.TemplateEventArgs.BatchBuildPackage(uk, new Size(a.TemplateStack.BatchBuildPackage(26804), a.TemplateStack.BatchBuildPackage(26808)));
            a.FunctionHelper.BatchBuildPackage(lockHeader, a.ServerFactory.BatchBuildPackage(21760));
            a.NetworkSettings.BatchBuildPackage(lockHeader, new Size(a.TemplateStack.BatchBuildPackage(26812), a.TemplateStack.BatchBuildPackage(26816)));
            a.ToolbarType.BatchBuildPackage(lockHeader, a.ServerFactory.BatchBuildPackage(39094));
            a.ViewSerializer.BatchBuildPackage(lockHeader, new EventHandler(CopyAspect));
            a.FunctionHelper.BatchBuildPackage(ul, a.ServerFactory.BatchBuildPackage(39699));
            a.NetworkSettings.BatchBuildPackage(ul, new Size(a.TemplateStack.BatchBuildPackage(26820), a.TemplateStack.BatchBuildPackage(26824)));
            a.FunctionHelper.BatchBuildPackage(urlCache, a.ServerFactory.BatchBuildPackage(39738));
            a.NetworkSettings.BatchBuildPackage(urlCache, new Size(a.TemplateStack.BatchBuildPackage(26828), a.TemplateStack.BatchBuildPackage(26832)));
            a.ToolbarType.BatchBuildPackage(urlCache, a.ServerFactory.BatchBuildPackage(39227));
            a.ViewSerializer.BatchBuildPackage(urlCache, new EventHandler(AllocateDrive));
            a.FunctionHelper.BatchBuildPackage(versionSet, a.ServerFactory.BatchBuildPackage(39775));
            a.NetworkSettings.BatchBuildPackage(versionSet, new Size(a.TemplateStack.BatchBuildPackage(26836), a.TemplateStack.BatchBuildPackage(26840)));
            a.ToolbarType.BatchBuildPackage(versionSet, a.ServerFactory.BatchBuildPackage(39337));
            a.ViewSerializer.BatchBuildPackage(versionSet, new EventHandler(SearchVector));
            a.FunctionHelper.BatchBuildPackage(um, a.ServerFactory.BatchBuildPackage(39812));
            a.NetworkSettings.BatchBuildPackage(um, new Size(a.TemplateStack.BatchBuildPackage(26844), a.TemplateStack.BatchBuildPackage(26848)));
            a.FunctionHelper.BatchBuildPackage(colorHeader, a.ServerFactory.BatchBuildPackage(39851));
            a.NetworkSettings.BatchBuildPackage(colorHeader, new Size(a.TemplateStack.BatchBuildPackage(26852), a.TemplateStack.BatchBuildPackage(26856)));
            a.ToolbarType.BatchBuildPackage(colorHeader, a.ServerFactory.BatchBuildPackage(39484));
            a.ViewSerializer.BatchBuildPackage(colorHeader, new EventHandler(SaveProcess));
            a.FunctionHelper.BatchBuildPackage(wrapperMap, a.ServerFactory.BatchBuildPackage(39888));
            a.NetworkSettings.BatchBuildPackage(wrapperMap, new Size(a.TemplateStack.BatchBuildPackage(26860), a.TemplateStack.BatchBuildPackage(26864)));
            a.ToolbarType.BatchBuildPackage(wrapperMap, a.ServerFactory.BatchBuildPackage(39600));
            a.ViewSerializer.BatchBuildPackage(wrapperMap, new EventHandler(JoinWindow));
            a.AddinContext.BatchBuildPackage(vd, a.ServerFactory.BatchBuildPackage(39925));
            // vo holds one item, dataCollection, which is wired to GenerateActivator.
            a.OutlineTable.BatchBuildPackage(a.XmlFileOptions.BatchBuildPackage(vo), new ToolStripItem[] 
            {
                dataCollection
            });
            a.BuilderInvoker.FindAssistant(vo, a.ServerFactory.BatchBuildPackage(37723));
            a.TemplateEventArgs.BatchBuildPackage(vo, new Size(a.TemplateStack.BatchBuildPackage(26876), a.TemplateStack.BatchBuildPackage(26880)));
            a.FunctionHelper.BatchBuildPackage(dataCollection, a.ServerFactory.BatchBuildPackage(40028));
            a.NetworkSettings.BatchBuildPackage(dataCollection, new Size(a.TemplateStack.BatchBuildPackage(26884), a.TemplateStack.BatchBuildPackage(26888)));
            a.ToolbarType.BatchBuildPackage(dataCollection, a.ServerFactory.BatchBuildPackage(40067));
            a.ViewSerializer.BatchBuildPackage(dataCollection, new EventHandler(GenerateActivator));
            // The form's scaling size, scale mode and client size are set before its top-level
            // controls are added.
            a.ResourceSettings.BatchBuildPackage(this, new SizeF(a.TemplateStack.aci(26892), a.TemplateStack.aci(26896)));
            a.ActivatorScope.BatchBuildPackage(this, (AutoScaleMode)a.TemplateStack.BatchBuildPackage(26900));
            a.DirectoryLayout.BatchBuildPackage(this, new Size(a.TemplateStack.BatchBuildPackage(26904), a.TemplateStack.BatchBuildPackage(26908)));
            // The form's own collection receives tl, tm, to and tn in that order. Any docking or
            // z-order effect follows this order, not the order the controls were created.
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.BatchBuildPackage(this), tl);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.BatchBuildPackage(this), tm);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.BatchBuildPackage(this), to);
            a.ServerSet.BatchBuildPackage(a.ActionAttribute.BatchBuildPackage(this), tn);
            a.SolutionInfo.BatchBuildPackage(this, (FormBorderStyle)a.TemplateStack.BatchBuildPackage(26912));
            // tl is passed to OutlineProvider together with the form, after tl has been added to
            // the form's collection.
            a.OutlineProvider.BatchBuildPackage(this, tl);
            a.ProjectService.BatchBuildPackage(this, a.TemplateStack.BatchBuildPackage(26916) != 0);
            a.BuilderInvoker.BatchBuildPackage(this, a.ServerFactory.BatchBuildPackage(40120));
            a.SymbolList.BatchBuildPackage(this, (FormStartPosition)a.TemplateStack.BatchBuildPackage(26920));
            a.MemorySet.BatchBuildPackage(this, a.ServerFactory.BatchBuildPackage(33390));
            // The closing handler is the (object, FormClosingEventArgs) overload of
            // BatchBuildPackage, so it can cancel the close.
            a.ControlService.BatchBuildPackage(this, new FormClosingEventHandler(BatchBuildPackage));
            // This is the EventHandler overload of FindAssistant.
            a.PageSite.BatchBuildPackage(this, new EventHandler(FindAssistant));
            // These are the closing calls for the containers opened at the top. Each reads its own
            // flag at offsets 26924 to 27004. Only some containers are also passed to PathLoader.
            a.ControlEventArgs.FindAssistant(tl, a.TemplateStack.BatchBuildPackage(26924) != 0);
            a.PathLoader.FindAssistant(tl);
            a.ControlEventArgs.FindAssistant(tm, a.TemplateStack.BatchBuildPackage(26928) != 0);
            a.ControlEventArgs.FindAssistant(tn, a.TemplateStack.BatchBuildPackage(26932) != 0);
            a.ControlEventArgs.FindAssistant(sn, a.TemplateStack.BatchBuildPackage(26936) != 0);
            a.PathLoader.FindAssistant(sn);
            a.ControlEventArgs.FindAssistant(to, a.TemplateStack.BatchBuildPackage(26940) != 0);
            a.ControlEventArgs.FindAssistant(so, a.TemplateStack.BatchBuildPackage(26944) != 0);
            a.ControlEventArgs.FindAssistant(ux, a.TemplateStack.BatchBuildPackage(26948) != 0);
            a.ControlEventArgs.FindAssistant(st, a.TemplateStack.BatchBuildPackage(26952) != 0);
            a.PathLoader.FindAssistant(st);
            a.ControlEventArgs.FindAssistant(tw, a.TemplateStack.BatchBuildPackage(26956) != 0);
            a.PathLoader.FindAssistant(tw);
            a.ControlEventArgs.FindAssistant(tr, a.TemplateStack.BatchBuildPackage(26960) != 0);
            a.PathLoader.FindAssistant(tr);
            a.ControlEventArgs.FindAssistant(ua, a.TemplateStack.BatchBuildPackage(26964) != 0);
            a.ControlEventArgs.FindAssistant(uz, a.TemplateStack.BatchBuildPackage(26968) != 0);
            a.PathLoader.FindAssistant(uz);
            a.ControlEventArgs.FindAssistant(vr, a.TemplateStack.BatchBuildPackage(26972) != 0);
            a.ControlEventArgs.FindAssistant(ub, a.TemplateStack.BatchBuildPackage(26976) != 0);
            a.PathLoader.FindAssistant(ub);
            a.ControlEventArgs.FindAssistant(uc, a.TemplateStack.BatchBuildPackage(26980) != 0);
            a.PathLoader.FindAssistant(uc);
            a.ControlEventArgs.FindAssistant(uy, a.TemplateStack.BatchBuildPackage(26984) != 0);
            a.PathLoader.FindAssistant(uy);
            a.ControlEventArgs.FindAssistant(sp, a.TemplateStack.BatchBuildPackage(26988) != 0);
            a.ControlEventArgs.FindAssistant(vt, a.TemplateStack.BatchBuildPackage(26992) != 0);
            a.PathLoader.FindAssistant(vt);
            a.ControlEventArgs.FindAssistant(sy, a.TemplateStack.BatchBuildPackage(26996) != 0);
            a.ControlEventArgs.FindAssistant(uk, a.TemplateStack.BatchBuildPackage(27000) != 0);
            a.ControlEventArgs.FindAssistant(vo, a.TemplateStack.BatchBuildPackage(27004) != 0);
            // The form is closed last, after all of its children have been closed.
            a.ControlEventArgs.BatchBuildPackage(this, a.TemplateStack.BatchBuildPackage(27008) != 0);
            a.PathLoader.BatchBuildPackage(this);
        }
    }
}
