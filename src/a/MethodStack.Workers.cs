/*
 * Runs two file jobs for the form, each on a BackgroundWorker that has a click handler, a DoWork
 * routine, a progress handler and a completion handler. Worker sx works through the item list rc
 * gathered from us, and worker tz works through a file list derived from the text held in qo. The
 * click handlers copy the form's inputs into shared fields (rc, rd, qo, rh), lock controls, and
 * hand the worker on: DisposeMethod calls RunWorkerAsync on tz, and FormatPartition ends by
 * passing sx to StoreStack. Each DoWork reads those fields, reports progress as object arrays
 * whose length selects how the progress handler displays them, and leaves its outcome in re. Each
 * completion handler unlocks the controls, restores the idle caption, shows one of two messages
 * according to re and then clears re.
 */
using System;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace a
{
    internal partial class MethodStack : Form
    {
        #region Методы
        /// <summary>
        /// DoWork routine of tz. It reads qo, rd, rh, qv and qx, which the UI thread set before the
        /// start. Every early return leaves in re the value stored just before it, and the
        /// completion handler for this job reads that value.
        /// </summary>
        private void BatchBuildPackage(object sender, DoWorkEventArgs e)
        {
            // The first exit applies only when XmlFileSerializer reports true and DetachTemplate
            // reports false. In every other case control falls through, and re is overwritten
            // before the next check.
            if (XmlFileSerializer.BatchBuildPackage())
            {
                if (!XmlFileSerializer.DetachTemplate())
                {
                    this.re = TemplateStack.BatchBuildPackage(23152) != 0;
                    return;
                }
            }
            this.re = TemplateStack.BatchBuildPackage(23156) != 0;
            string format = ServerFactory.BatchBuildPackage(31333);
            // format is one fixed string compared with the chosen extension rd. On a match, qv
            // must be non-null and must carry ds, and each missing piece ends the job with a
            // message and its own re value. The first test returns when qv is null, so the second
            // test only reads qv.ds after the same match has shown qv to be non-null. Without a
            // match, && stops before qv.ds is read.
            if (ViewInfo.BatchBuildPackage(format, this.rd) && this.qv == null)
            {
                PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(32909));
                this.re = TemplateStack.BatchBuildPackage(23160) != 0;
                return;
            }
            if (ViewInfo.BatchBuildPackage(format, this.rd) && this.qv.ds == null)
            {
                PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(32909));
                this.re = TemplateStack.BatchBuildPackage(23164) != 0;
                return;
            }
            // When qv and its ds are present, three qx values are shifted by amounts from
            // TemplateStack.acj. The end of the method applies the opposite signs under the same
            // condition.
            if (this.qv != null && this.qv.ds != null)
            {
                this.qx.dc = this.qx.dc - TemplateStack.acj(23168);
                this.qx.dd = this.qx.dd + TemplateStack.acj(23176);
                this.qx.de = this.qx.de + TemplateStack.acj(23184);
            }
            List<string> files = ControlLayout.BatchBuildPackage();
            // files comes from the FindAssistant overload that takes qo, and PartitionStack is
            // then applied to it.
            files = FindAssistant(this.qo);
            PartitionStack.BatchBuildPackage(files);
            // qo is rebuilt from files: the element at one index starts the string, and the loop
            // joins each later element to it through ServerResolver with the ServerFactory(2820)
            // separator.
            this.qo = FormLayout.BatchBuildPackage(files, TemplateStack.BatchBuildPackage(23192));
            int index = TemplateStack.BatchBuildPackage(23196);
            while (index < ActivatorStack.BatchBuildPackage(files))
            {
                this.qo = ServerResolver.BatchBuildPackage(this.qo, ServerFactory.BatchBuildPackage(2820), FormLayout.BatchBuildPackage(files, index));
                index += TemplateStack.BatchBuildPackage(23200);
            }
            // The overload taking qo returns a list of rejected entries. More entries than the
            // allowed count end the job with a message before any file is processed.
            List<string> invalidFiles = BatchBuildPackage(this.qo);
            if (ActivatorStack.BatchBuildPackage(invalidFiles) > TemplateStack.BatchBuildPackage(23204))
            {
                PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(33105));
                this.re = TemplateStack.BatchBuildPackage(23208) != 0;
                return;
            }
            // failures collects one BuilderStream from aej for each file whose status equals the
            // failure value. failureCount counts these for the limit test inside the loop.
            List<BuilderStream> failures = TreeNodeAttribute.BatchBuildPackage();
            index = TemplateStack.BatchBuildPackage(23212);
            int failureCount = TemplateStack.BatchBuildPackage(23216);
            qp = ControlLayout.BatchBuildPackage();
            // List<string>.Enumerator is a struct, so it is passed by ref to the helpers that
            // advance it and read Current; a copy would not advance this enumerator. The finally
            // block disposes it on every exit, including the return and the break inside the loop.
            List<string>.Enumerator enumerator = ConditionResolver.BatchBuildPackage(files);
            try
            {
                while (Pane.BatchBuildPackage(ref enumerator))
                {
                    string file = PackageDesigner.BatchBuildPackage(ref enumerator);
                    // ri keeps the file being processed. This state, and one branch of the tz
                    // progress handler, combine a string with ri through FormConverter.
                    ri = file;
                    // The progress handler chooses its branch by the array's length, so the length
                    // allocated here must stay equal to one of the lengths tested there.
                    object[] state = new object[TemplateStack.BatchBuildPackage(23224)];
                    state[TemplateStack.BatchBuildPackage(23228)] = TemplateStack.BatchBuildPackage(23232);
                    state[TemplateStack.BatchBuildPackage(23236)] = FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(28332), ri);
                    XmlFileAttribute.BatchBuildPackage(this.tz, TemplateStack.BatchBuildPackage(23220), state);
                    // This value feeds the progress bar. Multiplying by the scale before dividing
                    // by the file count keeps integer division from dropping to zero on early
                    // files. The body only runs for an element of files, so the count is at least
                    // one here.
                    PaneFactory.BatchBuildPackage(this.tz, (index + TemplateStack.BatchBuildPackage(23240)) * TemplateStack.BatchBuildPackage(23244) / ActivatorStack.BatchBuildPackage(files));
                    index += TemplateStack.BatchBuildPackage(23248);
                    // tz is checked through ViewManager once per file, after the report and before
                    // the file is worked on, so a stop takes effect only between files.
                    if (ViewManager.BatchBuildPackage(this.tz))
                    {
                        this.re = TemplateStack.BatchBuildPackage(23252) != 0;
                        return;
                    }
                    // Only the single status value compared below counts as a failure; any other
                    // status moves on to the next file.
                    int status = LineDesigner.BatchBuildPackage(WindowAttribute.FindAssistant(ComponentSite.BatchBuildPackage(ServerFactory.BatchBuildPackage(7297)), file));
                    if (status == TemplateStack.BatchBuildPackage(23256))
                    {
                        failureCount += TemplateStack.BatchBuildPackage(23260);
                        VectorSettings.BatchBuildPackage(failures, this.aej(file, TemplateStack.BatchBuildPackage(23264)));
                        // When BitmapAttribute.aez() is false, failures never stop the scan. When
                        // it is true, the scan stops with a message once failureCount equals the
                        // limit value.
                        if (!BitmapAttribute.aez() || failureCount != TemplateStack.BatchBuildPackage(23268))
                        {
                            continue;
                        }
                        PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(33265));
                        break;
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
            // Distinct followed by ToList drops repeated entries from qp, so each entry is counted
            // once in the question below.
            qp = System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.Distinct<string>(qp));
            // While qp holds more entries than the threshold, the user is asked whether to
            // continue, with the pending count written into the message text. Any answer other
            // than the accepted DialogResult leaves the loop and keeps qp as it is.
            while (ActivatorStack.BatchBuildPackage(qp) > TemplateStack.BatchBuildPackage(23324))
            {
                string question = ServerFactory.BatchBuildPackage(7300);
                int pendingCount = ActivatorStack.BatchBuildPackage(qp);
                DialogResult answer = WindowManager.BatchBuildPackage(ServerResolver.BatchBuildPackage(question, AspectStream.BatchBuildPackage(ref pendingCount), ServerFactory.BatchBuildPackage(7454)), ServerFactory.BatchBuildPackage(33390), (MessageBoxButtons)TemplateStack.BatchBuildPackage(23276), (MessageBoxIcon)TemplateStack.BatchBuildPackage(23280));
                if ((int)answer != TemplateStack.BatchBuildPackage(23284))
                {
                    break;
                }
                // pending is taken from qp before RegistryManager is called on qp, and the batches
                // below walk pending.
                List<string> pending = AddinSite.BatchBuildPackage(qp);
                RegistryManager.BatchBuildPackage(qp);
                int batchSize = TemplateStack.BatchBuildPackage(23288);
                // The pending count is divided by batchSize as a double, so the fraction of a
                // partial last batch reaches SolutionScope before Activator turns the result into
                // an int.
                int batchCount = Activator.BatchBuildPackage(SolutionScope.BatchBuildPackage((double)ActivatorStack.BatchBuildPackage(pending) / batchSize));
                for (int batch = TemplateStack.BatchBuildPackage(23292); batch < batchCount; batch += TemplateStack.BatchBuildPackage(23320))
                {
                    // take is a full batch unless the next batch boundary would reach or pass the
                    // end, and then it is the remainder. Example with 25 pending, batches of 10,
                    // and one added to batch: batch 0 takes 10 because 10 < 25, batch 1 takes 10
                    // because 20 < 25, and batch 2 takes 25 − 20 = 5.
                    int take = (batch + TemplateStack.BatchBuildPackage(23296)) * batchSize < ActivatorStack.BatchBuildPackage(pending) ? batchSize : ActivatorStack.BatchBuildPackage(pending) - batch * batchSize;
                    // When aez() is true and failures already exceed the limit, a message is shown
                    // and qp is replaced by ControlLayout's result, as at the start of the file
                    // loop, before the batches stop. The outer loop's count test then reads that
                    // replacement.
                    if (BitmapAttribute.aez())
                    {
                        if (QueueQueue.BatchBuildPackage(failures) > TemplateStack.BatchBuildPackage(23300))
                        {
                            PcitureResolver.BatchBuildPackage(BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(23304), ""));
                            qp = ControlLayout.BatchBuildPackage();
                            break;
                        }
                    }
                    // In the same mode, a batch larger than the threshold is cut to the allowance
                    // left after subtracting the number of failures.
                    if (BitmapAttribute.aez() && take > TemplateStack.BatchBuildPackage(23308))
                    {
                        take = TemplateStack.BatchBuildPackage(23312) - QueueQueue.BatchBuildPackage(failures);
                    }
                    List<string> chunk = EditorConverter.BatchBuildPackage(pending, batch * batchSize, take);
                    // A stop on tz during the batches sets re and replaces qp through
                    // ControlLayout, ending this loop before the outer count test runs again.
                    if (ViewManager.BatchBuildPackage(this.tz))
                    {
                        this.re = TemplateStack.BatchBuildPackage(23316) != 0;
                        qp = ControlLayout.BatchBuildPackage();
                        break;
                    }
                }
                // qp is de-duplicated again before the outer loop re-tests its count.
                qp = System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.Distinct<string>(qp));
            }
            // The final report is built at the indices below and sent through tz after both loops.
            // Its length must match one of the lengths the progress handler tests.
            object[] finalState = new object[TemplateStack.BatchBuildPackage(23332)];
            finalState[TemplateStack.BatchBuildPackage(23336)] = TemplateStack.BatchBuildPackage(23340);
            finalState[TemplateStack.BatchBuildPackage(23344)] = TemplateStack.BatchBuildPackage(23348);
            finalState[TemplateStack.BatchBuildPackage(23352)] = TemplateStack.BatchBuildPackage(23356);
            finalState[TemplateStack.BatchBuildPackage(23360)] = ServerFactory.BatchBuildPackage(33459);
            XmlFileAttribute.BatchBuildPackage(this.tz, TemplateStack.BatchBuildPackage(23328), finalState);
            // A stop requested by the time of the final report still ends the job before the
            // output path is chosen.
            if (ViewManager.BatchBuildPackage(this.tz))
            {
                this.re = TemplateStack.BatchBuildPackage(23364) != 0;
                return;
            }
            // rd is appended to rh through FormConverter, and HideMenuItem then replaces the
            // result with a numbered variant if SelectionAttribute reports it as taken.
            this.rh = HideMenuItem(FormConverter.BatchBuildPackage(this.rh, this.rd));
            if (QueueQueue.BatchBuildPackage(failures) > TemplateStack.BatchBuildPackage(23368))
            {
                // The DetachTemplate overload that takes the failure list and rh runs only when
                // failures exceed the threshold.
                this.DetachTemplate(failures, this.rh);
            }
            if (this.qv != null && this.qv.ds != null)
            {
                // This undoes the shift applied to qx near the top of the method, under the same
                // qv and ds condition.
                this.qx.dc = this.qx.dc + TemplateStack.acj(23372);
                this.qx.dd = this.qx.dd - TemplateStack.acj(23380);
                this.qx.de = this.qx.de - TemplateStack.acj(23388);
            }
        }
        /// <summary>
        /// When SelectionAttribute reports false for path, the input comes back unchanged.
        /// Otherwise the path is split into extension, name and directory, and directory and name
        /// are rejoined through ProjectSettings. Candidates are then joined by BookmarkDictionary
        /// from that name, the ServerFactory(33550) string, a number, the ServerFactory(5380)
        /// string and the extension. The number rises after each try until SelectionAttribute
        /// reports false. candidate starts as path, which already tested true, so the loop runs at
        /// least once.
        /// </summary>
        internal static string HideMenuItem(string path)
        {
            if (!SelectionAttribute.BatchBuildPackage(path))
            {
                return path;
            }
            string candidate = path;
            string extension = AssemblyLoader.BatchBuildPackage(path);
            string name = SolutionOptions.BatchBuildPackage(path);
            string directory = TreeNodeManager.BatchBuildPackage(path);
            name = ProjectSettings.BatchBuildPackage(directory, name);
            int number = TemplateStack.BatchBuildPackage(23396);
            while (SelectionAttribute.BatchBuildPackage(candidate))
            {
                string[] parts = new string[TemplateStack.BatchBuildPackage(23400)];
                parts[TemplateStack.BatchBuildPackage(23404)] = name;
                parts[TemplateStack.BatchBuildPackage(23408)] = ServerFactory.BatchBuildPackage(33550);
                parts[TemplateStack.BatchBuildPackage(23412)] = AspectStream.BatchBuildPackage(ref number);
                parts[TemplateStack.BatchBuildPackage(23416)] = ServerFactory.BatchBuildPackage(5380);
                parts[TemplateStack.BatchBuildPackage(23420)] = extension;
                candidate = BookmarkDictionary.BatchBuildPackage(parts);
                number += TemplateStack.BatchBuildPackage(23424);
            }
            return candidate;
        }
        /// <summary>
        /// Progress handler for tz. A report that carries no object array sets up from the value
        /// PluginManager reads out of e.
        /// </summary>
        private void BatchBuildPackage(object sender, ProgressChangedEventArgs e)
        {
            object[] state = (object[])SolutionSettings.BatchBuildPackage(e);
            if (state != null)
            {
                // For this length, un is written only when the text slot passes the StubInvoker
                // check against the empty string. The int slot then goes to up, followed by a
                // fixed setting.
                if (state.Length == TemplateStack.BatchBuildPackage(23428))
                {
                    if (StubInvoker.BatchBuildPackage((string)state[TemplateStack.BatchBuildPackage(23432)], ""))
                    {
                        MemorySet.BatchBuildPackage(this.un, (string)state[TemplateStack.BatchBuildPackage(23436)]);
                    }
                    ProcessInvoker.BatchBuildPackage(this.up, (int)state[TemplateStack.BatchBuildPackage(23440)]);
                    ActivatorOptions.BatchBuildPackage(this.up, TemplateStack.BatchBuildPackage(23444));
                }
                else if (state.Length == TemplateStack.BatchBuildPackage(23448))
                {
                    // This length adds the carried element to the items of uj, unless
                    // ToolbarDesigner returns true for it.
                    if (!ToolbarDesigner.BatchBuildPackage(TreeNodeService.BatchBuildPackage(this.uj), state[TemplateStack.BatchBuildPackage(23452)]))
                    {
                        ConnectionSite.BatchBuildPackage(TreeNodeService.BatchBuildPackage(this.uj), state[TemplateStack.BatchBuildPackage(23456)]);
                    }
                }
                else if (state.Length == TemplateStack.BatchBuildPackage(23460))
                {
                    // This length shows the received string combined with ri, the file that tz's
                    // DoWork stored last.
                    MemorySet.BatchBuildPackage(this.un, FormConverter.BatchBuildPackage((string)state[TemplateStack.BatchBuildPackage(23464)], ri));
                }
                else if (state.Length == TemplateStack.BatchBuildPackage(23468))
                {
                    MemorySet.BatchBuildPackage(this.un, (string)state[TemplateStack.BatchBuildPackage(23472)]);
                }
            }
            if (state == null)
            {
                ActivatorOptions.BatchBuildPackage(this.up, PluginManager.BatchBuildPackage(e));
            }
        }
        /// <summary>
        /// Completion handler for tz. It clears un and vs, resets up, re-enables the children of ua
        /// and six other controls, and puts the idle caption back on uq. Then it runs the
        /// parameterless BatchBuildPackage and DisconnectLine before showing the message.
        /// </summary>
        private void BatchBuildPackage(object sender, RunWorkerCompletedEventArgs e)
        {
            MemorySet.BatchBuildPackage(this.un, "");
            DialogScope.BatchBuildPackage(this.up, TemplateStack.BatchBuildPackage(23476) != 0);
            MemorySet.BatchBuildPackage(this.vs, "");
            IEnumerator controls = QueueContext.BatchBuildPackage(ActionAttribute.FindAssistant(this.ua));
            try
            {
                while (ControlConverter.BatchBuildPackage(controls))
                {
                    Control control = (Control)SolutionTable.BatchBuildPackage(controls);
                    ComponentSet.BatchBuildPackage(control, TemplateStack.BatchBuildPackage(23480) != 0);
                }
            }
            finally
            {
                IDisposable disposable = controls as IDisposable;
                if (disposable != null)
                {
                    DiskOptions.BatchBuildPackage(disposable);
                }
            }
            ComponentSet.BatchBuildPackage(this.tl, TemplateStack.BatchBuildPackage(23484) != 0);
            ComponentSet.BatchBuildPackage(this.tm, TemplateStack.BatchBuildPackage(23488) != 0);
            ComponentSet.BatchBuildPackage(this.tn, TemplateStack.BatchBuildPackage(23492) != 0);
            ComponentSet.BatchBuildPackage(this.uo, TemplateStack.BatchBuildPackage(23496) != 0);
            ComponentSet.BatchBuildPackage(this.sp, TemplateStack.BatchBuildPackage(23500) != 0);
            ComponentSet.BatchBuildPackage(this.so, TemplateStack.BatchBuildPackage(23504) != 0);
            MemorySet.BatchBuildPackage(this.uq, ServerFactory.BatchBuildPackage(32807));
            this.BatchBuildPackage();
            DisconnectLine(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
            // re carries the flag stored at whichever exit DoWork took, and it selects between the
            // two ServerFactory messages. It is cleared afterwards so the next run starts from a
            // known value.
            if (this.re)
            {
                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(7213));
            }
            else
            {
                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(7256));
            }
            this.re = TemplateStack.BatchBuildPackage(23508) != 0;
        }
        /// <summary>
        /// Click handler for the sx job. After the same BitmapAttribute check used by
        /// DisposeMethod, it compares tp's caption with ServerFactory(32807), the text the sx
        /// completion handler writes back. If they are equal, it gathers inputs and locks the form;
        /// any other caption sends sx to ControlSettings instead.
        /// </summary>
        private void FormatPartition(object sender, EventArgs e)
        {
            // If BitmapAttribute.DetachTemplate fails, afc is called once and the check is
            // repeated. A second failure leaves the handler without changing anything.
            if (!BitmapAttribute.DetachTemplate())
            {
                BitmapAttribute.afc();
                if (!BitmapAttribute.DetachTemplate())
                {
                    return;
                }
            }
            BitmapAttribute.aey();
            if (ViewInfo.BatchBuildPackage(ProjectStream.BatchBuildPackage(this.tp), ServerFactory.BatchBuildPackage(32807)))
            {
                // qn receives the DomainToken values of ts, tt, tu, tv and vl at five indices.
                qn[TemplateStack.BatchBuildPackage(23512)] = DomainToken.BatchBuildPackage(this.ts);
                qn[TemplateStack.BatchBuildPackage(23516)] = DomainToken.BatchBuildPackage(this.tt);
                qn[TemplateStack.BatchBuildPackage(23520)] = DomainToken.BatchBuildPackage(this.tu);
                qn[TemplateStack.BatchBuildPackage(23524)] = DomainToken.BatchBuildPackage(this.tv);
                qn[TemplateStack.BatchBuildPackage(23528)] = DomainToken.BatchBuildPackage(this.vl);
                // rc is rebuilt from every item of us. The sx DoWork reads rc, so it must be
                // complete before sx is handed on below.
                this.rc = ControlLayout.BatchBuildPackage();
                IEnumerator items = FunctionConverter.BatchBuildPackage(TreeNodeService.BatchBuildPackage(this.us));
                try
                {
                    while (ControlConverter.BatchBuildPackage(items))
                    {
                        string item = (string)SolutionTable.BatchBuildPackage(items);
                        Addin.BatchBuildPackage(this.rc, item);
                    }
                }
                finally
                {
                    IDisposable itemsDisposable = items as IDisposable;
                    if (itemsDisposable != null)
                    {
                        DiskOptions.BatchBuildPackage(itemsDisposable);
                    }
                }
                // rd comes from sv's text passed through MenuAttribute. The sx DoWork compares rd
                // with its format strings and passes it with each file to DetachTemplate.
                this.rd = MenuAttribute.BatchBuildPackage(ProjectStream.BatchBuildPackage(this.sv), ServerFactory.BatchBuildPackage(32844), "");
                IEnumerator controls = QueueContext.BatchBuildPackage(ActionAttribute.FindAssistant(this.so));
                try
                {
                    while (ControlConverter.BatchBuildPackage(controls))
                    {
                        Control control = (Control)SolutionTable.BatchBuildPackage(controls);
                        // Only controls of so that pass both StubInvoker tests on
                        // Function(control) receive the flag; the rest keep their state.
                        if (StubInvoker.BatchBuildPackage(Function.BatchBuildPackage(control), ServerFactory.BatchBuildPackage(33553)))
                        {
                            if (StubInvoker.BatchBuildPackage(Function.BatchBuildPackage(control), ServerFactory.BatchBuildPackage(11130)))
                            {
                                ComponentSet.BatchBuildPackage(control, TemplateStack.BatchBuildPackage(23532) != 0);
                            }
                        }
                    }
                }
                finally
                {
                    IDisposable controlsDisposable = controls as IDisposable;
                    if (controlsDisposable != null)
                    {
                        DiskOptions.BatchBuildPackage(controlsDisposable);
                    }
                }
                // The completion handler for sx sets these same six targets (tl, tm, tn, tq, sp,
                // ua) again after the run.
                ComponentSet.BatchBuildPackage(this.tl, TemplateStack.BatchBuildPackage(23536) != 0);
                ComponentSet.BatchBuildPackage(this.tm, TemplateStack.BatchBuildPackage(23540) != 0);
                ComponentSet.BatchBuildPackage(this.tn, TemplateStack.BatchBuildPackage(23544) != 0);
                ComponentSet.BatchBuildPackage(this.tq, TemplateStack.BatchBuildPackage(23548) != 0);
                ComponentSet.BatchBuildPackage(this.sp, TemplateStack.BatchBuildPackage(23552) != 0);
                ComponentSet.BatchBuildPackage(this.ua, TemplateStack.BatchBuildPackage(23556) != 0);
                // Changing tp's caption away from the idle text sends the next click to the
                // ControlSettings branch.
                MemorySet.BatchBuildPackage(this.tp, ServerFactory.BatchBuildPackage(16505));
                DialogScope.BatchBuildPackage(this.tj, TemplateStack.BatchBuildPackage(23560) != 0);
                // sx is passed to StoreStack only after rc and rd, the fields its DoWork reads,
                // are set.
                StoreStack.BatchBuildPackage(this.sx);
                return;
            }
            ControlSettings.BatchBuildPackage(this.sx);
        }
        /// <summary>
        /// Start or stop of the download tab (uq), the counterpart of FormatPartition. A click while
        /// tz runs asks it to stop. Otherwise, after the same registration check, the numbers (vg),
        /// the output path without extension (folder va + name vf) and the extension of the chosen
        /// format (ui) go into qo, rh and rd; the controls that the completion handler re-enables
        /// are locked, except the button, the progress bar and the two labels the job writes; and
        /// tz starts.
        /// </summary>
        private void DisposeMethod(object sender, EventArgs e)
        {
            // While tz runs, a click only requests cancellation. The DoWork routine checks tz
            // through ViewManager between files, and the completion handler unlocks the controls.
            if (this.tz.IsBusy)
            {
                this.tz.CancelAsync();
                return;
            }
            if (!BitmapAttribute.DetachTemplate())
            {
                BitmapAttribute.afc();
                if (!BitmapAttribute.DetachTemplate())
                {
                    return;
                }
            }
            BitmapAttribute.aey();
            // These fields are copied on the UI thread before the worker starts. GetExtension
            // keeps the leading dot, so out.txt gives .txt, and a name without an extension gives
            // an empty rd.
            this.qo = this.vg.Text;
            this.rh = this.va.Text + this.vf.Text;
            this.rd = System.IO.Path.GetExtension(this.ui.Text);
            // uq, up, un and vs stay enabled so the job can show progress and the button can be
            // clicked again to stop.
            foreach (Control control in this.ua.Controls)
            {
                if (control != this.uq && control != this.up && control != this.un && control != this.vs)
                {
                    control.Enabled = false;
                }
            }
            this.tl.Enabled = false;
            this.tm.Enabled = false;
            this.tn.Enabled = false;
            this.sp.Enabled = false;
            this.so.Enabled = false;
            // The completion handler puts ServerFactory(32807) back on uq in place of this
            // caption.
            this.uq.Text = "Стоп";
            this.up.Visible = true;
            // RunWorkerAsync comes last, after every field and control it depends on has been set.
            this.tz.RunWorkerAsync();
        }
        /// <summary>
        /// DoWork routine of sx. It first checks that qu, qu.ds and qv exist for the formats found.
        /// Then it processes the items of rc in order, reporting a text and a progress value before
        /// each item, and stops between items when ViewManager reports true for sx.
        /// </summary>
        private void FindAssistant(object sender, DoWorkEventArgs e)
        {
            this.re = TemplateStack.BatchBuildPackage(23564) != 0;
            string firstFormat = ServerFactory.BatchBuildPackage(19352);
            string secondFormat = ServerFactory.BatchBuildPackage(31333);
            string thirdFormat = ServerFactory.BatchBuildPackage(33584);
            bool hasThird = TemplateStack.BatchBuildPackage(23568) != 0;
            bool hasFirst = TemplateStack.BatchBuildPackage(23572) != 0;
            bool hasSecond = TemplateStack.BatchBuildPackage(23576) != 0;
            // The scan stops at the first item whose extension, passed through BookmarkAttribute,
            // equals one of the three format strings. The tests run in the order third, first,
            // second, so the scan sets at most one flag and later items are not examined.
            int index = TemplateStack.BatchBuildPackage(23580);
            while (index < ActivatorStack.BatchBuildPackage(this.rc))
            {
                string item = FormLayout.BatchBuildPackage(this.rc, index);
                if (ViewInfo.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(AssemblyLoader.BatchBuildPackage(item)), thirdFormat))
                {
                    hasThird = TemplateStack.BatchBuildPackage(23584) != 0;
                    break;
                }
                if (ViewInfo.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(AssemblyLoader.BatchBuildPackage(item)), firstFormat))
                {
                    hasFirst = TemplateStack.BatchBuildPackage(23588) != 0;
                    break;
                }
                if (ViewInfo.BatchBuildPackage(BookmarkAttribute.BatchBuildPackage(AssemblyLoader.BatchBuildPackage(item)), secondFormat))
                {
                    hasSecond = TemplateStack.BatchBuildPackage(23592) != 0;
                    break;
                }
                index += TemplateStack.BatchBuildPackage(23596);
            }
            // A match on any of the formats requires qu.
            if (hasThird || hasFirst || hasSecond)
            {
                if (this.qu == null)
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(33593));
                    this.re = TemplateStack.BatchBuildPackage(23600) != 0;
                    return;
                }
            }
            // The third and second formats also need qu.ds. qu is non-null here because the
            // previous block returns when it is null for these flags.
            if (hasThird || hasSecond)
            {
                if (this.qu.ds == null)
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(33849));
                    this.re = TemplateStack.BatchBuildPackage(23604) != 0;
                    return;
                }
            }
            // An output extension rd equal to the first or second format requires qv.
            if (ViewInfo.BatchBuildPackage(this.rd, firstFormat) || ViewInfo.BatchBuildPackage(this.rd, secondFormat))
            {
                if (this.qv == null)
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(34087));
                    this.re = TemplateStack.BatchBuildPackage(23608) != 0;
                    return;
                }
            }
            int position = TemplateStack.BatchBuildPackage(23612);
            while (position < ActivatorStack.BatchBuildPackage(this.rc))
            {
                string file = FormLayout.BatchBuildPackage(this.rc, position);
                // state holds a fixed value in one slot and, in another, a text joined by
                // BookmarkDictionary from fixed strings, a counter and MenuItemOptions(file).
                object[] state = new object[TemplateStack.BatchBuildPackage(23620)];
                state[TemplateStack.BatchBuildPackage(23624)] = TemplateStack.BatchBuildPackage(23628);
                string[] parts = new string[TemplateStack.BatchBuildPackage(23636)];
                parts[TemplateStack.BatchBuildPackage(23640)] = ServerFactory.BatchBuildPackage(34301);
                // number is a separate copy of position plus an offset. Passing that copy by ref
                // to AspectStream leaves position, the loop counter, unaffected by the call.
                int number = position + TemplateStack.BatchBuildPackage(23648);
                parts[TemplateStack.BatchBuildPackage(23644)] = AspectStream.BatchBuildPackage(ref number);
                parts[TemplateStack.BatchBuildPackage(23652)] = ServerFactory.BatchBuildPackage(34336);
                parts[TemplateStack.BatchBuildPackage(23656)] = MenuItemOptions.BatchBuildPackage(file);
                parts[TemplateStack.BatchBuildPackage(23660)] = ServerFactory.BatchBuildPackage(34341);
                state[TemplateStack.BatchBuildPackage(23632)] = BookmarkDictionary.BatchBuildPackage(parts);
                XmlFileAttribute.BatchBuildPackage(this.sx, TemplateStack.BatchBuildPackage(23616), state);
                // The same multiply-before-divide scaling as the tz job, so the value grows as
                // position grows and early items do not round down to zero.
                PaneFactory.BatchBuildPackage(this.sx, (position + TemplateStack.BatchBuildPackage(23664)) * TemplateStack.BatchBuildPackage(23668) / ActivatorStack.BatchBuildPackage(this.rc));
                if (ViewManager.BatchBuildPackage(this.sx))
                {
                    this.re = TemplateStack.BatchBuildPackage(23672) != 0;
                    return;
                }
                // Each item goes, together with FormConverter(file, rd), to the DetachTemplate
                // overload that takes two strings.
                this.DetachTemplate(file, FormConverter.BatchBuildPackage(file, this.rd));
                position += TemplateStack.BatchBuildPackage(23676);
            }
        }
        /// <summary>
        /// Completion handler for sx. It clears tk, resets tj, re-enables the children of so and
        /// the six controls locked by FormatPartition, and writes the idle caption back to tp so
        /// the next FormatPartition click starts a new run. Then it shows the message chosen by re
        /// and clears re.
        /// </summary>
        private void FindAssistant(object sender, RunWorkerCompletedEventArgs e)
        {
            MemorySet.BatchBuildPackage(this.tk, "");
            DialogScope.BatchBuildPackage(this.tj, TemplateStack.BatchBuildPackage(23680) != 0);
            IEnumerator controls = QueueContext.BatchBuildPackage(ActionAttribute.FindAssistant(this.so));
            try
            {
                while (ControlConverter.BatchBuildPackage(controls))
                {
                    Control control = (Control)SolutionTable.BatchBuildPackage(controls);
                    ComponentSet.BatchBuildPackage(control, TemplateStack.BatchBuildPackage(23684) != 0);
                }
            }
            finally
            {
                IDisposable disposable = controls as IDisposable;
                if (disposable != null)
                {
                    DiskOptions.BatchBuildPackage(disposable);
                }
            }
            ComponentSet.BatchBuildPackage(this.tl, TemplateStack.BatchBuildPackage(23688) != 0);
            ComponentSet.BatchBuildPackage(this.tm, TemplateStack.BatchBuildPackage(23692) != 0);
            ComponentSet.BatchBuildPackage(this.tn, TemplateStack.BatchBuildPackage(23696) != 0);
            ComponentSet.BatchBuildPackage(this.tq, TemplateStack.BatchBuildPackage(23700) != 0);
            ComponentSet.BatchBuildPackage(this.sp, TemplateStack.BatchBuildPackage(23704) != 0);
            ComponentSet.BatchBuildPackage(this.ua, TemplateStack.BatchBuildPackage(23708) != 0);
            MemorySet.BatchBuildPackage(this.tp, ServerFactory.BatchBuildPackage(32807));
            this.BatchBuildPackage();
            if (this.re)
            {
                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(7213));
            }
            else
            {
                BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(7256));
            }
            this.re = TemplateStack.BatchBuildPackage(23712) != 0;
        }
        /// <summary>
        /// Progress handler for sx. It handles two array lengths: one updates tk and tj the same
        /// way the tz handler updates un and up, and the other adds the element to the items of su
        /// unless ToolbarDesigner returns true for it.
        /// </summary>
        private void FindAssistant(object sender, ProgressChangedEventArgs e)
        {
            object[] state = (object[])SolutionSettings.BatchBuildPackage(e);
            if (state != null)
            {
                if (state.Length == TemplateStack.BatchBuildPackage(23716))
                {
                    if (StubInvoker.BatchBuildPackage((string)state[TemplateStack.BatchBuildPackage(23720)], ""))
                    {
                        MemorySet.BatchBuildPackage(this.tk, (string)state[TemplateStack.BatchBuildPackage(23724)]);
                    }
                    ProcessInvoker.BatchBuildPackage(this.tj, (int)state[TemplateStack.BatchBuildPackage(23728)]);
                    ActivatorOptions.BatchBuildPackage(this.tj, TemplateStack.BatchBuildPackage(23732));
                }
                else if (state.Length == TemplateStack.BatchBuildPackage(23736))
                {
                    if (!ToolbarDesigner.BatchBuildPackage(TreeNodeService.BatchBuildPackage(this.su), state[TemplateStack.BatchBuildPackage(23740)]))
                    {
                        ConnectionSite.BatchBuildPackage(TreeNodeService.BatchBuildPackage(this.su), state[TemplateStack.BatchBuildPackage(23744)]);
                    }
                }
            }
            // A report without an object array sets tj from the value PluginManager reads out of
            // e.
            if (state == null)
            {
                ActivatorOptions.BatchBuildPackage(this.tj, PluginManager.BatchBuildPackage(e));
            }
        }

        #endregion
    }
}
