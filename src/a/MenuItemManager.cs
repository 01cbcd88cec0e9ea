/*
 * Shows a window with three input boxes, three result boxes and three difference boxes, and runs
 * the inputs through an OptionsList conversion whenever an event wired to one of the input boxes
 * fires. The handler attached through PageSite reads a ProjectOptions object from ToolbarLoader
 * and parses its entries into double fields. It builds the shared DockingPaneScope
 * transformParameters and fills every output once from a conversion of a default GroupConverter.
 * After that, each input box triggers the recompute method, which checks and scales the entries,
 * converts them and writes results and differences back. The recompute reads settings and
 * transformParameters, so the setup handler must have run before any input handler fires.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Web.Script.Serialization;
using System.Web;
using System.Drawing.Imaging;

namespace a
{
    /// <summary>
    /// Form whose controls are all created in code by the parameterless FindAssistant; the class
    /// and its constructor are internal, so instances can only be created inside this assembly.
    /// </summary>
    internal class MenuItemManager : Form
    {
        /// <summary>
        /// Only builds and wires the controls; no value is calculated here, and settings and
        /// transformParameters stay null until the PageSite handler runs.
        /// </summary>
        internal MenuItemManager()
        {
            FindAssistant();
        }

        /// <summary>
        /// Setup handler, attached to the form through PageSite in FindAssistant(). It keeps option
        /// values in fields, builds transformParameters once for later recomputes, and fills the
        /// result and difference boxes from a conversion of an empty GroupConverter rather than
        /// from the input boxes.
        /// </summary>
        private void BatchBuildPackage(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if ToolbarLoader returns an object of another
            // type; a null result passes the cast and throws NullReferenceException at the first
            // options member read on the next line.
            ProjectOptions options = (ProjectOptions)ToolbarLoader.BatchBuildPackage(this);
            // settings is assigned only here; its dw member decides which of the two OptionsList
            // conversions both this handler and the recompute method use.
            this.settings = ViewLayout.BatchBuildPackage(ProjectStream.BatchBuildPackage(options.yw));
            double unusedParameter = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(options.ze));
            // Each numeric option is read as text through ProjectStream and parsed by
            // BitmapAttribute.aff; the results are kept in fields because they feed the
            // DockingPaneScope constructor below.
            this.optionsHeader = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(options.zd));
            this.variableLength = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(options.zc));
            this.nameEnabled = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(options.zb));
            this.syncObjectEnabled = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(options.zf));
            this.dataInitialized = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(options.yy));
            this.filterHeader = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(options.za));
            this.container = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(options.yz));
            // The input group gets its caption from the options and the result group a fixed
            // ServerFactory string, replacing the captions given in FindAssistant().
            MemorySet.BatchBuildPackage(this.inputGroupBox, ProjectStream.BatchBuildPackage(options.zg));
            MemorySet.BatchBuildPackage(this.resultGroupBox, ServerFactory.BatchBuildPackage(15994));
            // Left as a fresh GroupConverter when settings.dw matches neither constant below, so
            // the outputs then show that object's values.
            GroupConverter converted = new GroupConverter();
            // targetSystem comes from ConfigFactory with a fixed key; it is fetched on each call
            // and never stored in a field.
            DockingPaneScope targetSystem = ConfigFactory.BatchBuildPackage(TemplateStack.BatchBuildPackage(7056));
            // Built once and stored: every later recompute reuses this object, so new options take
            // effect only when this handler runs again. The five empty strings and the flags and
            // value read from TemplateStack are fixed; the parsed option fields fill the other
            // positions in the order written.
            this.transformParameters = new DockingPaneScope(TemplateStack.BatchBuildPackage(7060) != 0, "", "", "", "", "", ActionType.BatchBuildPackage(options.yx), this.dataInitialized, this.filterHeader, this.container, TemplateStack.acj(7064), this.optionsHeader, this.variableLength, this.nameEnabled, this.syncObjectEnabled, TemplateStack.BatchBuildPackage(7072) != 0);
            // The two checks are separate ifs, not else-if, so if both constants equalled dw the
            // second conversion would overwrite the first result.
            if (this.settings.dw == TemplateStack.BatchBuildPackage(7076))
            {
                // The source is a new, empty GroupConverter, so these outputs come from default
                // values and not from the text boxes.
                converted = OptionsList.FindAssistant(this.transformParameters, targetSystem, new GroupConverter());
            }
            if (this.settings.dw == TemplateStack.BatchBuildPackage(7080))
            {
                converted = OptionsList.BatchBuildPackage(this.transformParameters, targetSystem, new GroupConverter());
            }
            // First and second results are formatted by OptionsList.FindAssistant, with two fixed
            // TemplateStack flags around the converted value.
            MemorySet.BatchBuildPackage(this.firstResultTextBox, OptionsList.FindAssistant(TemplateStack.BatchBuildPackage(7084) != 0, converted.dataInitialized, TemplateStack.BatchBuildPackage(7088) != 0));
            MemorySet.BatchBuildPackage(this.secondResultTextBox, OptionsList.FindAssistant(TemplateStack.BatchBuildPackage(7092) != 0, converted.filterHeader, TemplateStack.BatchBuildPackage(7096) != 0));
            TextBox heightResultBox = this.thirdResultTextBox;
            // The third result takes two steps: FormDesigner combines the value with an integer
            // constant, then MethodCollection formats it with the ServerFactory(2282) string,
            // which FindAssistant() also writes as initial text of the third input and result
            // boxes.
            double height = FormDesigner.BatchBuildPackage(converted.container, TemplateStack.BatchBuildPackage(7100));
            MemorySet.BatchBuildPackage(heightResultBox, MethodCollection.BatchBuildPackage(ref height, ServerFactory.BatchBuildPackage(2282)));
            TextBox firstDifferenceBox = this.firstDifferenceTextBox;
            // With no user input at this point, the difference is taken against a fixed constant
            // and then multiplied by another constant; if those were 2 and 10 and the converted
            // value 9.5, the box would show 2 * (10 - 9.5) = 1.
            double firstDifference = TemplateStack.acj(7104) * (TemplateStack.acj(7112) - converted.dataInitialized);
            MemorySet.BatchBuildPackage(firstDifferenceBox, CommandEventArgs.BatchBuildPackage(ref firstDifference));
            TextBox secondDifferenceBox = this.secondDifferenceTextBox;
            // Same scheme for the second converted value, with its own pair of constants.
            double secondDifference = TemplateStack.acj(7120) * (TemplateStack.acj(7128) - converted.filterHeader);
            MemorySet.BatchBuildPackage(secondDifferenceBox, CommandEventArgs.BatchBuildPackage(ref secondDifference));
            TextBox thirdDifferenceBox = this.thirdDifferenceTextBox;
            // The third difference is passed through FormDesigner with an integer constant instead
            // of being multiplied, matching how the third result is treated, and is formatted by
            // MethodCollection rather than CommandEventArgs.
            double thirdDifference = FormDesigner.BatchBuildPackage(TemplateStack.acj(7136) - converted.container, TemplateStack.BatchBuildPackage(7144));
            MemorySet.BatchBuildPackage(thirdDifferenceBox, MethodCollection.BatchBuildPackage(ref thirdDifference, ServerFactory.BatchBuildPackage(2282)));
        }

        /// <summary>
        /// Wired to closeButton in FindAssistant(); it hands the form to ResourceDesigner and does
        /// nothing more.
        /// </summary>
        private void FindAssistant(object sender, EventArgs e)
        {
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Wired to the third input box; SelectResource serves the second and BatchBuildDomain the
        /// first. All three run the same recompute, so an event on any one box rewrites all six
        /// outputs from all three inputs.
        /// </summary>
        private void DetachTemplate(object sender, EventArgs e)
        {
            this.BatchBuildPackage();
        }

        /// <summary>
        /// Recompute trigger for the second input box.
        /// </summary>
        private void SelectResource(object sender, EventArgs e)
        {
            this.BatchBuildPackage();
        }

        /// <summary>
        /// Recompute trigger for the first input box.
        /// </summary>
        private void BatchBuildDomain(object sender, EventArgs e)
        {
            this.BatchBuildPackage();
        }

        /// <summary>
        /// Recompute: reads the three input boxes, returns at the first entry that fails its check
        /// and leaves every output box with its previous text; otherwise it converts and rewrites
        /// all six output boxes. It needs settings and transformParameters, which only the PageSite
        /// handler assigns; before that, settings is null and reading settings.dw throws
        /// NullReferenceException.
        /// </summary>
        internal void BatchBuildPackage()
        {
            // OptionsList.BatchBuildPackage parses the text with a fixed flag; a result equal to
            // the constant checked on the next line ends the recompute.
            double first = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(7148) != 0, ProjectStream.BatchBuildPackage(this.firstInputTextBox));
            // Exact double comparison: only a value equal to this constant stops here. The check
            // runs before scaling, so it sees the raw parsed number.
            if (first == TemplateStack.acj(7152))
            {
                return;
            }
            double second = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(7160) != 0, ProjectStream.BatchBuildPackage(this.secondInputTextBox));
            if (second == TemplateStack.acj(7164))
            {
                return;
            }
            // The third entry is tested by a separate boolean overload and parsed by
            // BitmapAttribute.aff only after it passes, so the parse never sees text that failed
            // the test.
            if (!OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(this.thirdInputTextBox)))
            {
                return;
            }
            double third = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(this.thirdInputTextBox));
            // First and second are scaled by a ratio of two constants; if those were 3 and 4, an
            // entry of 8 would become 8 * 3 / 4 = 6. The scaled values, not the typed ones, are
            // converted and also used in the differences below, while the third stays as typed.
            first = first * TemplateStack.acj(7172) / TemplateStack.acj(7180);
            second = second * TemplateStack.acj(7188) / TemplateStack.acj(7196);
            GroupConverter converted = new GroupConverter();
            GroupConverter source;
            DockingPaneScope targetSystem;
            // Packs the three values into the same GroupConverter members that the conversion
            // result exposes, so each difference below compares matching members.
            GroupConverter input = new GroupConverter();
            input.dataInitialized = first;
            input.filterHeader = second;
            input.container = third;
            source = input;
            // Fetched again on every recompute with a fixed key, unlike transformParameters, which
            // is reused from the setup handler.
            targetSystem = ConfigFactory.BatchBuildPackage(TemplateStack.BatchBuildPackage(7204));
            // Same independent dispatch on settings.dw as the setup handler; if neither constant
            // matches, converted stays a new GroupConverter and the outputs show its values
            // instead of a conversion of the inputs.
            if (this.settings.dw == TemplateStack.BatchBuildPackage(7208))
            {
                converted = OptionsList.FindAssistant(this.transformParameters, targetSystem, source);
            }
            if (this.settings.dw == TemplateStack.BatchBuildPackage(7212))
            {
                converted = OptionsList.BatchBuildPackage(this.transformParameters, targetSystem, source);
            }
            // Output formatting follows the setup handler step for step, only with different
            // TemplateStack keys.
            MemorySet.BatchBuildPackage(this.firstResultTextBox, OptionsList.FindAssistant(TemplateStack.BatchBuildPackage(7216) != 0, converted.dataInitialized, TemplateStack.BatchBuildPackage(7220) != 0));
            MemorySet.BatchBuildPackage(this.secondResultTextBox, OptionsList.FindAssistant(TemplateStack.BatchBuildPackage(7224) != 0, converted.filterHeader, TemplateStack.BatchBuildPackage(7228) != 0));
            TextBox heightResultBox = this.thirdResultTextBox;
            double height = FormDesigner.BatchBuildPackage(converted.container, TemplateStack.BatchBuildPackage(7232));
            MemorySet.BatchBuildPackage(heightResultBox, MethodCollection.BatchBuildPackage(ref height, ServerFactory.BatchBuildPackage(2282)));
            TextBox firstDifferenceBox = this.firstDifferenceTextBox;
            // Differences use the scaled inputs: with a scaled first of 6, a converted value of
            // 5.5 and a factor k, the box shows k * 0.5.
            double firstDifference = TemplateStack.acj(7236) * (first - converted.dataInitialized);
            MemorySet.BatchBuildPackage(firstDifferenceBox, CommandEventArgs.BatchBuildPackage(ref firstDifference));
            TextBox secondDifferenceBox = this.secondDifferenceTextBox;
            double secondDifference = TemplateStack.acj(7244) * (second - converted.filterHeader);
            MemorySet.BatchBuildPackage(secondDifferenceBox, CommandEventArgs.BatchBuildPackage(ref secondDifference));
            TextBox thirdDifferenceBox = this.thirdDifferenceTextBox;
            // The third difference subtracts the converted value from the unscaled third entry and
            // then goes through FormDesigner and MethodCollection, the same pair used for the
            // third result.
            double thirdDifference = FormDesigner.BatchBuildPackage(third - converted.container, TemplateStack.BatchBuildPackage(7252));
            MemorySet.BatchBuildPackage(thirdDifferenceBox, MethodCollection.BatchBuildPackage(ref thirdDifference, ServerFactory.BatchBuildPackage(2282)));
        }

        /// <summary>
        /// Disposes components only when disposing is true and the container is not null, then
        /// always passes the call to ActivatorFactory with the same flag, whatever that flag is.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    DiskOptions.BatchBuildPackage(this.components);
                }
            }
            ActivatorFactory.BatchBuildPackage(this, disposing);
        }

        /// <summary>
        /// Creates every control first, then for each one sets a Point through PageManager, a
        /// ServerFactory string through BuilderInvoker.FindAssistant, a Size through
        /// TemplateEventArgs, an integer through DockingPane and text through MemorySet. It then
        /// adds the controls to their group boxes, configures the form and wires the event
        /// handlers.
        /// </summary>
        private void FindAssistant()
        {
            this.firstDifferenceTextBox = ActivityEditor.BatchBuildPackage();
            this.secondDifferenceTextBox = ActivityEditor.BatchBuildPackage();
            this.thirdDifferenceTextBox = ActivityEditor.BatchBuildPackage();
            this.inputGroupBox = EditorResolver.BatchBuildPackage();
            this.inputFirstLabel = DialogFactory.BatchBuildPackage();
            this.inputSecondLabel = DialogFactory.BatchBuildPackage();
            this.inputThirdLabel = DialogFactory.BatchBuildPackage();
            this.thirdInputTextBox = ActivityEditor.BatchBuildPackage();
            this.secondInputTextBox = ActivityEditor.BatchBuildPackage();
            this.firstInputTextBox = ActivityEditor.BatchBuildPackage();
            this.differenceGroupBox = EditorResolver.BatchBuildPackage();
            this.differenceFirstLabel = DialogFactory.BatchBuildPackage();
            this.differenceSecondLabel = DialogFactory.BatchBuildPackage();
            this.differenceThirdLabel = DialogFactory.BatchBuildPackage();
            this.resultGroupBox = EditorResolver.BatchBuildPackage();
            this.resultFirstLabel = DialogFactory.BatchBuildPackage();
            this.captionDisposed = DialogFactory.BatchBuildPackage();
            this.filterID = DialogFactory.BatchBuildPackage();
            this.thirdResultTextBox = ActivityEditor.BatchBuildPackage();
            this.secondResultTextBox = ActivityEditor.BatchBuildPackage();
            this.firstResultTextBox = ActivityEditor.BatchBuildPackage();
            this.closeButton = AssistantScope.BatchBuildPackage();
            // The three groups and the form go through DomainHelper before any property is set and
            // through ControlEventArgs and PathLoader at the very end; new control setup belongs
            // between these two points.
            DomainHelper.FindAssistant(this.inputGroupBox);
            DomainHelper.FindAssistant(this.differenceGroupBox);
            DomainHelper.FindAssistant(this.resultGroupBox);
            DomainHelper.BatchBuildPackage(this);
            // The difference boxes are configured before their group exists in the layout;
            // TextFileCollection with a flag is applied only to these three boxes.
            PageManager.BatchBuildPackage(this.firstDifferenceTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7256), TemplateStack.BatchBuildPackage(7260)));
            BuilderInvoker.FindAssistant(this.firstDifferenceTextBox, ServerFactory.BatchBuildPackage(16005));
            TextFileCollection.BatchBuildPackage(this.firstDifferenceTextBox, TemplateStack.BatchBuildPackage(7264) != 0);
            TemplateEventArgs.BatchBuildPackage(this.firstDifferenceTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7268), TemplateStack.BatchBuildPackage(7272)));
            DockingPane.BatchBuildPackage(this.firstDifferenceTextBox, TemplateStack.BatchBuildPackage(7276));
            PageManager.BatchBuildPackage(this.secondDifferenceTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7280), TemplateStack.BatchBuildPackage(7284)));
            BuilderInvoker.FindAssistant(this.secondDifferenceTextBox, ServerFactory.BatchBuildPackage(16028));
            TextFileCollection.BatchBuildPackage(this.secondDifferenceTextBox, TemplateStack.BatchBuildPackage(7288) != 0);
            TemplateEventArgs.BatchBuildPackage(this.secondDifferenceTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7292), TemplateStack.BatchBuildPackage(7296)));
            DockingPane.BatchBuildPackage(this.secondDifferenceTextBox, TemplateStack.BatchBuildPackage(7300));
            PageManager.BatchBuildPackage(this.thirdDifferenceTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7304), TemplateStack.BatchBuildPackage(7308)));
            BuilderInvoker.FindAssistant(this.thirdDifferenceTextBox, ServerFactory.BatchBuildPackage(16051));
            TextFileCollection.BatchBuildPackage(this.thirdDifferenceTextBox, TemplateStack.BatchBuildPackage(7312) != 0);
            TemplateEventArgs.BatchBuildPackage(this.thirdDifferenceTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7316), TemplateStack.BatchBuildPackage(7320)));
            DockingPane.BatchBuildPackage(this.thirdDifferenceTextBox, TemplateStack.BatchBuildPackage(7324));
            // Children are added to the collection that ActionAttribute.FindAssistant returns for
            // inputGroupBox; the form's own collection comes from
            // ActionAttribute.BatchBuildPackage further down.
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.inputGroupBox), this.inputFirstLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.inputGroupBox), this.inputSecondLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.inputGroupBox), this.inputThirdLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.inputGroupBox), this.thirdInputTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.inputGroupBox), this.secondInputTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.inputGroupBox), this.firstInputTextBox);
            PageManager.BatchBuildPackage(this.inputGroupBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7328), TemplateStack.BatchBuildPackage(7332)));
            BuilderInvoker.FindAssistant(this.inputGroupBox, ServerFactory.BatchBuildPackage(3985));
            TemplateEventArgs.BatchBuildPackage(this.inputGroupBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7336), TemplateStack.BatchBuildPackage(7340)));
            DockingPane.BatchBuildPackage(this.inputGroupBox, TemplateStack.BatchBuildPackage(7344));
            // ImageResolver gets its own flag for each of the three group boxes.
            ImageResolver.BatchBuildPackage(this.inputGroupBox, TemplateStack.BatchBuildPackage(7348) != 0);
            MemorySet.BatchBuildPackage(this.inputGroupBox, ServerFactory.BatchBuildPackage(16074));
            // ServerType is set with a flag on every label, and on no text box.
            ServerType.BatchBuildPackage(this.inputFirstLabel, TemplateStack.BatchBuildPackage(7352) != 0);
            PageManager.BatchBuildPackage(this.inputFirstLabel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7356), TemplateStack.BatchBuildPackage(7360)));
            BuilderInvoker.FindAssistant(this.inputFirstLabel, ServerFactory.BatchBuildPackage(4141));
            TemplateEventArgs.BatchBuildPackage(this.inputFirstLabel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7364), TemplateStack.BatchBuildPackage(7368)));
            DockingPane.BatchBuildPackage(this.inputFirstLabel, TemplateStack.BatchBuildPackage(7372));
            // The first label of each of the three groups reuses the ServerFactory(15561) text;
            // the second and third labels of the input and result groups share 15574 and 15589.
            MemorySet.BatchBuildPackage(this.inputFirstLabel, ServerFactory.BatchBuildPackage(15561));
            ServerType.BatchBuildPackage(this.inputSecondLabel, TemplateStack.BatchBuildPackage(7376) != 0);
            PageManager.BatchBuildPackage(this.inputSecondLabel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7380), TemplateStack.BatchBuildPackage(7384)));
            BuilderInvoker.FindAssistant(this.inputSecondLabel, ServerFactory.BatchBuildPackage(3931));
            TemplateEventArgs.BatchBuildPackage(this.inputSecondLabel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7388), TemplateStack.BatchBuildPackage(7392)));
            DockingPane.BatchBuildPackage(this.inputSecondLabel, TemplateStack.BatchBuildPackage(7396));
            MemorySet.BatchBuildPackage(this.inputSecondLabel, ServerFactory.BatchBuildPackage(15574));
            ServerType.BatchBuildPackage(this.inputThirdLabel, TemplateStack.BatchBuildPackage(7400) != 0);
            PageManager.BatchBuildPackage(this.inputThirdLabel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7404), TemplateStack.BatchBuildPackage(7408)));
            BuilderInvoker.FindAssistant(this.inputThirdLabel, ServerFactory.BatchBuildPackage(3824));
            TemplateEventArgs.BatchBuildPackage(this.inputThirdLabel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7412), TemplateStack.BatchBuildPackage(7416)));
            DockingPane.BatchBuildPackage(this.inputThirdLabel, TemplateStack.BatchBuildPackage(7420));
            MemorySet.BatchBuildPackage(this.inputThirdLabel, ServerFactory.BatchBuildPackage(15589));
            PageManager.BatchBuildPackage(this.thirdInputTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7424), TemplateStack.BatchBuildPackage(7428)));
            BuilderInvoker.FindAssistant(this.thirdInputTextBox, ServerFactory.BatchBuildPackage(16093));
            TemplateEventArgs.BatchBuildPackage(this.thirdInputTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7432), TemplateStack.BatchBuildPackage(7436)));
            DockingPane.BatchBuildPackage(this.thirdInputTextBox, TemplateStack.BatchBuildPackage(7440));
            // Same initial text as the third result box and the same string MethodCollection
            // formats with.
            MemorySet.BatchBuildPackage(this.thirdInputTextBox, ServerFactory.BatchBuildPackage(2282));
            // The handler is attached only after the initial text is written, so writing that text
            // cannot reach DetachTemplate through it; the second and first boxes follow the same
            // order.
            WindowStack.BatchBuildPackage(this.thirdInputTextBox, new System.EventHandler(this.DetachTemplate));
            PageManager.BatchBuildPackage(this.secondInputTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7444), TemplateStack.BatchBuildPackage(7448)));
            BuilderInvoker.FindAssistant(this.secondInputTextBox, ServerFactory.BatchBuildPackage(16118));
            TemplateEventArgs.BatchBuildPackage(this.secondInputTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7452), TemplateStack.BatchBuildPackage(7456)));
            DockingPane.BatchBuildPackage(this.secondInputTextBox, TemplateStack.BatchBuildPackage(7460));
            // Shares its initial text, 16143, with the second result box; the first input and
            // result boxes likewise share 16195.
            MemorySet.BatchBuildPackage(this.secondInputTextBox, ServerFactory.BatchBuildPackage(16143));
            WindowStack.BatchBuildPackage(this.secondInputTextBox, new System.EventHandler(this.SelectResource));
            PageManager.BatchBuildPackage(this.firstInputTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7464), TemplateStack.BatchBuildPackage(7468)));
            BuilderInvoker.FindAssistant(this.firstInputTextBox, ServerFactory.BatchBuildPackage(16170));
            TemplateEventArgs.BatchBuildPackage(this.firstInputTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7472), TemplateStack.BatchBuildPackage(7476)));
            DockingPane.BatchBuildPackage(this.firstInputTextBox, TemplateStack.BatchBuildPackage(7480));
            MemorySet.BatchBuildPackage(this.firstInputTextBox, ServerFactory.BatchBuildPackage(16195));
            WindowStack.BatchBuildPackage(this.firstInputTextBox, new System.EventHandler(this.BatchBuildDomain));
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.differenceGroupBox), this.differenceFirstLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.differenceGroupBox), this.differenceSecondLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.differenceGroupBox), this.differenceThirdLabel);
            // The difference boxes were fully configured above and only join differenceGroupBox
            // here.
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.differenceGroupBox), this.secondDifferenceTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.differenceGroupBox), this.firstDifferenceTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.differenceGroupBox), this.thirdDifferenceTextBox);
            PageManager.BatchBuildPackage(this.differenceGroupBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7484), TemplateStack.BatchBuildPackage(7488)));
            BuilderInvoker.FindAssistant(this.differenceGroupBox, ServerFactory.BatchBuildPackage(4230));
            TemplateEventArgs.BatchBuildPackage(this.differenceGroupBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7492), TemplateStack.BatchBuildPackage(7496)));
            DockingPane.BatchBuildPackage(this.differenceGroupBox, TemplateStack.BatchBuildPackage(7500));
            ImageResolver.BatchBuildPackage(this.differenceGroupBox, TemplateStack.BatchBuildPackage(7504) != 0);
            // Group caption; the setup handler later overwrites the input and result group
            // captions but leaves this one.
            MemorySet.BatchBuildPackage(this.differenceGroupBox, ServerFactory.BatchBuildPackage(16222));
            ServerType.BatchBuildPackage(this.differenceFirstLabel, TemplateStack.BatchBuildPackage(7508) != 0);
            PageManager.BatchBuildPackage(this.differenceFirstLabel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7512), TemplateStack.BatchBuildPackage(7516)));
            BuilderInvoker.FindAssistant(this.differenceFirstLabel, ServerFactory.BatchBuildPackage(4181));
            TemplateEventArgs.BatchBuildPackage(this.differenceFirstLabel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7520), TemplateStack.BatchBuildPackage(7524)));
            DockingPane.BatchBuildPackage(this.differenceFirstLabel, TemplateStack.BatchBuildPackage(7528));
            // Reuses the first-label text shared with the other two groups.
            MemorySet.BatchBuildPackage(this.differenceFirstLabel, ServerFactory.BatchBuildPackage(15561));
            ServerType.BatchBuildPackage(this.differenceSecondLabel, TemplateStack.BatchBuildPackage(7532) != 0);
            PageManager.BatchBuildPackage(this.differenceSecondLabel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7536), TemplateStack.BatchBuildPackage(7540)));
            BuilderInvoker.FindAssistant(this.differenceSecondLabel, ServerFactory.BatchBuildPackage(3431));
            TemplateEventArgs.BatchBuildPackage(this.differenceSecondLabel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7544), TemplateStack.BatchBuildPackage(7548)));
            DockingPane.BatchBuildPackage(this.differenceSecondLabel, TemplateStack.BatchBuildPackage(7552));
            MemorySet.BatchBuildPackage(this.differenceSecondLabel, ServerFactory.BatchBuildPackage(16247));
            ServerType.BatchBuildPackage(this.differenceThirdLabel, TemplateStack.BatchBuildPackage(7556) != 0);
            PageManager.BatchBuildPackage(this.differenceThirdLabel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7560), TemplateStack.BatchBuildPackage(7564)));
            BuilderInvoker.FindAssistant(this.differenceThirdLabel, ServerFactory.BatchBuildPackage(4705));
            TemplateEventArgs.BatchBuildPackage(this.differenceThirdLabel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7568), TemplateStack.BatchBuildPackage(7572)));
            DockingPane.BatchBuildPackage(this.differenceThirdLabel, TemplateStack.BatchBuildPackage(7576));
            MemorySet.BatchBuildPackage(this.differenceThirdLabel, ServerFactory.BatchBuildPackage(16272));
            // The result group holds three labels and the three result boxes.
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.resultGroupBox), this.resultFirstLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.resultGroupBox), this.captionDisposed);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.resultGroupBox), this.filterID);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.resultGroupBox), this.thirdResultTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.resultGroupBox), this.secondResultTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(this.resultGroupBox), this.firstResultTextBox);
            PageManager.BatchBuildPackage(this.resultGroupBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7580), TemplateStack.BatchBuildPackage(7584)));
            BuilderInvoker.FindAssistant(this.resultGroupBox, ServerFactory.BatchBuildPackage(16297));
            TemplateEventArgs.BatchBuildPackage(this.resultGroupBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7588), TemplateStack.BatchBuildPackage(7592)));
            DockingPane.BatchBuildPackage(this.resultGroupBox, TemplateStack.BatchBuildPackage(7596));
            ImageResolver.BatchBuildPackage(this.resultGroupBox, TemplateStack.BatchBuildPackage(7600) != 0);
            MemorySet.BatchBuildPackage(this.resultGroupBox, ServerFactory.BatchBuildPackage(16316));
            ServerType.BatchBuildPackage(this.resultFirstLabel, TemplateStack.BatchBuildPackage(7604) != 0);
            PageManager.BatchBuildPackage(this.resultFirstLabel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7608), TemplateStack.BatchBuildPackage(7612)));
            BuilderInvoker.FindAssistant(this.resultFirstLabel, ServerFactory.BatchBuildPackage(4645));
            TemplateEventArgs.BatchBuildPackage(this.resultFirstLabel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7616), TemplateStack.BatchBuildPackage(7620)));
            DockingPane.BatchBuildPackage(this.resultFirstLabel, TemplateStack.BatchBuildPackage(7624));
            MemorySet.BatchBuildPackage(this.resultFirstLabel, ServerFactory.BatchBuildPackage(15561));
            ServerType.BatchBuildPackage(this.captionDisposed, TemplateStack.BatchBuildPackage(7628) != 0);
            PageManager.BatchBuildPackage(this.captionDisposed, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7632), TemplateStack.BatchBuildPackage(7636)));
            BuilderInvoker.FindAssistant(this.captionDisposed, ServerFactory.BatchBuildPackage(4585));
            TemplateEventArgs.BatchBuildPackage(this.captionDisposed, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7640), TemplateStack.BatchBuildPackage(7644)));
            DockingPane.BatchBuildPackage(this.captionDisposed, TemplateStack.BatchBuildPackage(7648));
            MemorySet.BatchBuildPackage(this.captionDisposed, ServerFactory.BatchBuildPackage(15574));
            ServerType.BatchBuildPackage(this.filterID, TemplateStack.BatchBuildPackage(7652) != 0);
            PageManager.BatchBuildPackage(this.filterID, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7656), TemplateStack.BatchBuildPackage(7660)));
            BuilderInvoker.FindAssistant(this.filterID, ServerFactory.BatchBuildPackage(4527));
            TemplateEventArgs.BatchBuildPackage(this.filterID, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7664), TemplateStack.BatchBuildPackage(7668)));
            DockingPane.BatchBuildPackage(this.filterID, TemplateStack.BatchBuildPackage(7672));
            MemorySet.BatchBuildPackage(this.filterID, ServerFactory.BatchBuildPackage(15589));
            PageManager.BatchBuildPackage(this.thirdResultTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7676), TemplateStack.BatchBuildPackage(7680)));
            BuilderInvoker.FindAssistant(this.thirdResultTextBox, ServerFactory.BatchBuildPackage(16341));
            TemplateEventArgs.BatchBuildPackage(this.thirdResultTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7684), TemplateStack.BatchBuildPackage(7688)));
            DockingPane.BatchBuildPackage(this.thirdResultTextBox, TemplateStack.BatchBuildPackage(7692));
            // Starts with the same text as the third input box until a calculation overwrites it.
            MemorySet.BatchBuildPackage(this.thirdResultTextBox, ServerFactory.BatchBuildPackage(2282));
            PageManager.BatchBuildPackage(this.secondResultTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7696), TemplateStack.BatchBuildPackage(7700)));
            BuilderInvoker.FindAssistant(this.secondResultTextBox, ServerFactory.BatchBuildPackage(16356));
            TemplateEventArgs.BatchBuildPackage(this.secondResultTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7704), TemplateStack.BatchBuildPackage(7708)));
            DockingPane.BatchBuildPackage(this.secondResultTextBox, TemplateStack.BatchBuildPackage(7712));
            MemorySet.BatchBuildPackage(this.secondResultTextBox, ServerFactory.BatchBuildPackage(16143));
            PageManager.BatchBuildPackage(this.firstResultTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7716), TemplateStack.BatchBuildPackage(7720)));
            BuilderInvoker.FindAssistant(this.firstResultTextBox, ServerFactory.BatchBuildPackage(16371));
            TemplateEventArgs.BatchBuildPackage(this.firstResultTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7724), TemplateStack.BatchBuildPackage(7728)));
            DockingPane.BatchBuildPackage(this.firstResultTextBox, TemplateStack.BatchBuildPackage(7732));
            MemorySet.BatchBuildPackage(this.firstResultTextBox, ServerFactory.BatchBuildPackage(16195));
            PageManager.BatchBuildPackage(this.closeButton, new System.Drawing.Point(TemplateStack.BatchBuildPackage(7736), TemplateStack.BatchBuildPackage(7740)));
            BuilderInvoker.FindAssistant(this.closeButton, ServerFactory.BatchBuildPackage(4105));
            TemplateEventArgs.BatchBuildPackage(this.closeButton, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7744), TemplateStack.BatchBuildPackage(7748)));
            DockingPane.BatchBuildPackage(this.closeButton, TemplateStack.BatchBuildPackage(7752));
            MemorySet.BatchBuildPackage(this.closeButton, ServerFactory.BatchBuildPackage(3809));
            // DockingPaneLoader gets a flag only for closeButton.
            DockingPaneLoader.BatchBuildPackage(this.closeButton, TemplateStack.BatchBuildPackage(7756) != 0);
            // Wires closeButton to the two-argument FindAssistant, which hands the form to
            // ResourceDesigner.
            ActivatorEditor.BatchBuildPackage(this.closeButton, new System.EventHandler(this.FindAssistant));
            // Form-level settings: a SizeF built from aci, then an AutoScaleMode and, below, a
            // FormBorderStyle and FormStartPosition cast from integer constants; such casts accept
            // any integer, defined enum member or not.
            ResourceSettings.BatchBuildPackage(this, new SizeF(TemplateStack.aci(7760), TemplateStack.aci(7764)));
            ActivatorScope.BatchBuildPackage(this, (AutoScaleMode)TemplateStack.BatchBuildPackage(7768));
            DirectoryLayout.BatchBuildPackage(this, new System.Drawing.Size(TemplateStack.BatchBuildPackage(7772), TemplateStack.BatchBuildPackage(7776)));
            // Adds the close button and the three groups to the form's collection in this order.
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.closeButton);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.resultGroupBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.differenceGroupBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.inputGroupBox);
            SolutionInfo.BatchBuildPackage(this, (FormBorderStyle)TemplateStack.BatchBuildPackage(7780));
            ProjectService.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(7784) != 0);
            BuilderInvoker.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(16386));
            Component.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(7788) != 0);
            SymbolList.BatchBuildPackage(this, (FormStartPosition)TemplateStack.BatchBuildPackage(7792));
            MemorySet.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(16417));
            // Attaches the setup handler to the form; nothing else in this class attaches it, so
            // settings and transformParameters are set only when this event fires.
            PageSite.BatchBuildPackage(this, new System.EventHandler(this.BatchBuildPackage));
            // Closing step for each group and then the form, paired with the DomainHelper calls at
            // the start.
            ControlEventArgs.FindAssistant(this.inputGroupBox, TemplateStack.BatchBuildPackage(7796) != 0);
            PathLoader.FindAssistant(this.inputGroupBox);
            ControlEventArgs.FindAssistant(this.differenceGroupBox, TemplateStack.BatchBuildPackage(7800) != 0);
            PathLoader.FindAssistant(this.differenceGroupBox);
            ControlEventArgs.FindAssistant(this.resultGroupBox, TemplateStack.BatchBuildPackage(7804) != 0);
            PathLoader.FindAssistant(this.resultGroupBox);
            ControlEventArgs.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(7808) != 0);
        }

        /// <summary>
        /// Parsed from the options by the setup handler and passed into the DockingPaneScope
        /// constructor; despite sharing names with GroupConverter members, the recompute method
        /// never reads this field or the next two.
        /// </summary>
        private double dataInitialized;

        private double filterHeader;

        private double container;

        /// <summary>
        /// optionsHeader through syncObjectEnabled are the four option values passed into
        /// transformParameters in the order they are declared here.
        /// </summary>
        private double optionsHeader;

        private double variableLength;

        private double nameEnabled;

        private double syncObjectEnabled;

        /// <summary>
        /// Built by the setup handler and reused by every recompute; null until that handler runs.
        /// </summary>
        private DockingPaneScope transformParameters;

        /// <summary>
        /// Its dw member selects the OptionsList conversion; assigned only by the setup handler.
        /// </summary>
        private ActivatorQueue settings;

        /// <summary>
        /// Only read by Dispose, which tolerates it being null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The three difference boxes are written by both the setup handler and the recompute
        /// method.
        /// </summary>
        private TextBox firstDifferenceTextBox;

        private TextBox secondDifferenceTextBox;

        private TextBox thirdDifferenceTextBox;

        /// <summary>
        /// Holds the three input labels and input boxes.
        /// </summary>
        private GroupBox inputGroupBox;

        /// <summary>
        /// Each input box has its own handler that runs the same recompute.
        /// </summary>
        private TextBox thirdInputTextBox;

        private TextBox secondInputTextBox;

        private TextBox firstInputTextBox;

        private Label inputSecondLabel;

        private Label inputThirdLabel;

        private Label inputFirstLabel;

        /// <summary>
        /// Holds the three difference labels and boxes.
        /// </summary>
        private GroupBox differenceGroupBox;

        private Label differenceFirstLabel;

        private Label differenceSecondLabel;

        private Label differenceThirdLabel;

        /// <summary>
        /// Holds the result labels and the three result boxes.
        /// </summary>
        private GroupBox resultGroupBox;

        private Label resultFirstLabel;

        /// <summary>
        /// captionDisposed and filterID are the second and third labels of the result group.
        /// </summary>
        private Label captionDisposed;

        private Label filterID;

        private TextBox thirdResultTextBox;

        private TextBox secondResultTextBox;

        private TextBox firstResultTextBox;

        /// <summary>
        /// Its handler passes the form to ResourceDesigner.
        /// </summary>
        private Button closeButton;
    }
}
