/*
 * A form that edits three values: a string ol, a flag om and a number oo. It edits them through a
 * combo box os, two pairs of radio buttons (ot and filterHeader in group box ou, container and
 * optionsHeader in group box ov) and a numeric box pb. FindAssistant() creates and wires every
 * control, and an (object, EventArgs) handler copies ol, om and oo into them. Each change handler
 * adjusts related controls and ends in BatchBuildPackage(), which builds a preview string from the
 * current control state and puts it into label ox. Button oy copies the control state back into
 * ol, om and oo for the caller to read, while button oz leaves them as they were.
 */
using System;
using System.Linq.Expressions;

using System.Windows.Forms;
using System.ComponentModel;

namespace a
{
/// <summary>
/// ol, om and oo are internal, so they serve both as the caller's input and, once oy's handler has
/// run, as the form's result.
/// </summary>
internal class ContextHelper : Form
{
/// <summary>
/// Mirrored by optionsHeader: the filling handler writes it there and oy's handler reads it back,
/// while container's state comes from comparing om, taken as 0 or 1, with a looked-up number.
/// </summary>
internal bool om;
/// <summary>
/// Builds the controls first and then stores the arguments. Unlike the parameterless constructor,
/// it leaves dataInitialized at its field-initializer value.
/// </summary>
public ContextHelper(string d, bool g, int l)
{
FindAssistant();
ol = d;
om = g;
oo = l;
}
/// <summary>
/// Takes ol and oo from lookups instead of arguments. It replaces dataInitialized's initializer
/// value (key 17404) with key 17416 before building the controls, and om keeps its default false.
/// </summary>
public ContextHelper()
{
dataInitialized = TemplateStack.acj(17416);
ol = ServerFactory.BatchBuildPackage(23323);
oo = TemplateStack.BatchBuildPackage(17424);
FindAssistant();
}
/// <summary>
/// Fills os with four entries and pushes ol, om and oo into the controls, so it only reflects
/// values assigned before it runs.
/// </summary>
private void BatchBuildPackage(object d, EventArgs g)
{
// Each looked-up string is passed with os's entry list from MenuItemSerializer. Key 23323 is also
// ol's default and the text DetachTemplate tests for, and 23330 and 23343 are the entries
// FindAssistant(object, EventArgs) swaps.
ResourceQueue.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(os), ServerFactory.BatchBuildPackage(23323));
ResourceQueue.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(os), ServerFactory.BatchBuildPackage(23330));
ResourceQueue.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(os), ServerFactory.BatchBuildPackage(23343));
ResourceQueue.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(os), ServerFactory.BatchBuildPackage(23362));
DirectoryDesigner.BatchBuildPackage(os, TemplateStack.BatchBuildPackage(16884));
// container's state depends on om through a numeric comparison, while optionsHeader takes om
// directly.
Command.BatchBuildPackage(container, (om ? 1 : 0) == TemplateStack.BatchBuildPackage(16888));
Command.BatchBuildPackage(optionsHeader, om);
// ot and filterHeader are only set when ol matches the 23383 string under DeviceToken's test, the
// same test DetachTemplate uses for ou; otherwise they keep their constructed state.
if (DeviceToken.BatchBuildPackage(ol, ServerFactory.BatchBuildPackage(23383)))
{
    Command.BatchBuildPackage(ot, TemplateStack.BatchBuildPackage(16892) != 0);
    Command.BatchBuildPackage(filterHeader, TemplateStack.BatchBuildPackage(16896) != 0);
}
BookmarkStream.BatchBuildPackage(os, ol);
// oo is converted by AspectToken and written into pb through the same StreamHelper call the other
// handlers use to set pb.
StreamHelper.BatchBuildPackage(pb, AspectToken.BatchBuildPackage(oo));
}
/// <summary>
/// Shared handler for ot and filterHeader. It rewrites os's entries to match whether ot is set,
/// keeps pb's value unchanged and refreshes the preview.
/// </summary>
private void FindAssistant(object d, EventArgs g)
{
// pb's value is saved before any entry changes, because DetachTemplate is wired to os and writes
// pb when it runs.
var num = TextFileManager.BatchBuildPackage(pb);
// AddinLoader reads ot's state; it is the same read oy's handler uses to copy optionsHeader into
// om.
if (AddinLoader.BatchBuildPackage(ot))
{
    // Steps through os's entries by index up to the count VectorInfo returns, which is re-read on
    // each pass. Both tests compare obj, the value before any replacement, so an entry changed by
    // the first test is not matched again by the second.
    for (var i = TemplateStack.BatchBuildPackage(16900); i < VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(os)); i = TemplateStack.BatchBuildPackage(16904) + i)
    {
        var obj = ToolbarResolver.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(os), i);
        if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(obj), ServerFactory.BatchBuildPackage(23386)))
        {
            // With ot set, an entry equal to the 23386 string becomes the 23330 string, and one
            // equal to 23399 becomes 23343.
            ClientProvider.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(os), i, ServerFactory.BatchBuildPackage(23330));
        }
        if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(obj), ServerFactory.BatchBuildPackage(23399)))
        {
            ClientProvider.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(os), i, ServerFactory.BatchBuildPackage(23343));
        }
    }
}
else
{
    // Exact inverse of the branch above: 23330 goes back to 23386 and 23343 back to 23399, so
    // switching between ot and filterHeader swaps the same two pairs back and forth.
    for (var j = TemplateStack.BatchBuildPackage(16908); j < VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(os)); j = TemplateStack.BatchBuildPackage(16912) + j)
    {
        var obj2 = ToolbarResolver.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(os), j);
        if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(obj2), ServerFactory.BatchBuildPackage(23330)))
        {
            ClientProvider.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(os), j, ServerFactory.BatchBuildPackage(23386));
        }
        if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(obj2), ServerFactory.BatchBuildPackage(23343)))
        {
            ClientProvider.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(os), j, ServerFactory.BatchBuildPackage(23399));
        }
    }
}
// Writes back the value saved before the loops, undoing any change to pb made while entries were
// replaced.
StreamHelper.BatchBuildPackage(pb, num);
BatchBuildPackage();
}
/// <summary>
/// Handler for os: it derives pb's value and ou's setting from the current os text, then refreshes
/// the preview.
/// </summary>
private void DetachTemplate(object d, EventArgs g)
{
// The text is read through AddinToken and QueueEditor, the same pair BatchBuildPackage() and
// HideMenuItem use.
var text = QueueEditor.BatchBuildPackage(AddinToken.BatchBuildPackage(os));
// Text equal to the 23323 string under ViewInfo's test selects one value for pb, and any other
// text selects the second. new decimal(int) is exact, so nothing is rounded.
if (ViewInfo.BatchBuildPackage(text, ServerFactory.BatchBuildPackage(23323)))
{
    StreamHelper.BatchBuildPackage(pb, new decimal(TemplateStack.BatchBuildPackage(16916)));
}
else
{
    StreamHelper.BatchBuildPackage(pb, new decimal(TemplateStack.BatchBuildPackage(16920)));
}
// ou's setting uses DeviceToken's test against two strings, 217 and 23383. 23383 is also the
// string that decides in the filling handler whether ot and filterHeader are set.
if (DeviceToken.BatchBuildPackage(text, ServerFactory.BatchBuildPackage(217)) || DeviceToken.BatchBuildPackage(text, ServerFactory.BatchBuildPackage(23383)))
{
    ComponentSet.BatchBuildPackage(ou, TemplateStack.BatchBuildPackage(16924) != 0);
}
else
{
    ComponentSet.BatchBuildPackage(ou, TemplateStack.BatchBuildPackage(16928) != 0);
}
BatchBuildPackage();
}
/// <summary>
/// Shared by container and optionsHeader. Until oy copies optionsHeader into om, their state only
/// affects the preview.
/// </summary>
private void SelectResource(object d, EventArgs g)
{
BatchBuildPackage();
}
/// <summary>
/// Builds the preview. The os text, optionsHeader's state, a looked-up flag and pb's value as an
/// int (the ComponentResolver conversion HideMenuItem also uses for oo) go to a StoreAttribute, and
/// the returned string becomes ox's text. Each change handler ends here, so ox follows the controls
/// after every handled change.
/// </summary>
private void BatchBuildPackage()
{
var d = QueueEditor.BatchBuildPackage(AddinToken.BatchBuildPackage(os));
// dataInitialized is passed by ref, so this call can change the field, and the next refresh starts
// from the changed value.
var storeAttribute = new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref dataInitialized));
var text = storeAttribute.BatchBuildPackage(d, AddinLoader.BatchBuildPackage(optionsHeader), TemplateStack.BatchBuildPackage(16932) != 0, ComponentResolver.BatchBuildPackage(TextFileManager.BatchBuildPackage(pb)));
MemorySet.BatchBuildPackage(ox, text);
}
/// <summary>
/// Handler for oz: sets the form's DialogResult to a looked-up value and passes the form to
/// ResourceDesigner. It copies nothing, so ol, om and oo keep the values they had before the form
/// was shown.
/// </summary>
private void BatchBuildDomain(object d, EventArgs g)
{
ConditionService.BatchBuildPackage(this, (DialogResult)TemplateStack.BatchBuildPackage(16936));
ResourceDesigner.BatchBuildPackage(this);
}
/// <summary>
/// Handler for oy: sets DialogResult, then copies the os text into ol, optionsHeader's state into
/// om and pb's value as an int into oo. Callers must read those fields after this has run to get
/// the edited values.
/// </summary>
private void HideMenuItem(object d, EventArgs g)
{
ConditionService.BatchBuildPackage(this, (DialogResult)TemplateStack.BatchBuildPackage(16940));
ol = QueueEditor.BatchBuildPackage(AddinToken.BatchBuildPackage(os));
om = AddinLoader.BatchBuildPackage(optionsHeader);
oo = ComponentResolver.BatchBuildPackage(TextFileManager.BatchBuildPackage(pb));
}
/// <summary>
/// Handler for pb; a changed number only needs a new preview.
/// </summary>
private void DetachSelection(object d, EventArgs g)
{
BatchBuildPackage();
}
/// <summary>
/// op is disposed only when disposing is true and op is not null; disposing is passed on to
/// ActivatorFactory with the form either way.
/// </summary>
protected override void Dispose(bool disposing)
{
if (disposing)
{
if (op != null)
{
    DiskOptions.BatchBuildPackage(op);
}
}
ActivatorFactory.BatchBuildPackage(this, disposing);
}
/// <summary>
/// Creates and configures every control, wires the handlers and attaches the controls to their
/// containers. Both constructors call it before any handler can run, so the handlers can rely on
/// these fields being set.
/// </summary>
private void FindAssistant()
{
// Labels oq, ow, ox and pa come from DialogFactory, os from FileCollection, the four radio buttons
// from PluginConverter, the group boxes from EditorResolver, the buttons from AssistantScope and
// pb from ComponentSettings; all of them exist before any setting call below.
oq = DialogFactory.BatchBuildPackage();
os = FileCollection.BatchBuildPackage();
ot = PluginConverter.BatchBuildPackage();
filterHeader = PluginConverter.BatchBuildPackage();
ou = EditorResolver.BatchBuildPackage();
ov = EditorResolver.BatchBuildPackage();
container = PluginConverter.BatchBuildPackage();
optionsHeader = PluginConverter.BatchBuildPackage();
ow = DialogFactory.BatchBuildPackage();
ox = DialogFactory.BatchBuildPackage();
oy = AssistantScope.BatchBuildPackage();
oz = AssistantScope.BatchBuildPackage();
pa = DialogFactory.BatchBuildPackage();
pb = ComponentSettings.BatchBuildPackage();
// These calls on ou, ov, pb and the form are paired with the ControlEventArgs, PathLoader and
// DeploymentSerializer calls at the end of this method, so all property setup for those four
// objects falls between them.
DomainHelper.FindAssistant(ou);
DomainHelper.FindAssistant(ov);
CommandSerializer.BatchBuildPackage(pb);
DomainHelper.BatchBuildPackage(this);
// Each control gets the same kind of setup: a flag, a Point location, a string through
// BuilderInvoker.FindAssistant, a Size, a DockingPane number and often a text through MemorySet,
// all taken from TemplateStack and ServerFactory lookups.
ServerType.BatchBuildPackage(oq, TemplateStack.BatchBuildPackage(16944) != 0);
PageManager.BatchBuildPackage(oq, new System.Drawing.Point(TemplateStack.BatchBuildPackage(16948), TemplateStack.BatchBuildPackage(16952)));
BuilderInvoker.FindAssistant(oq, ServerFactory.BatchBuildPackage(3824));
TemplateEventArgs.BatchBuildPackage(oq, new System.Drawing.Size(TemplateStack.BatchBuildPackage(16956), TemplateStack.BatchBuildPackage(16960)));
DockingPane.BatchBuildPackage(oq, TemplateStack.BatchBuildPackage(16964));
MemorySet.BatchBuildPackage(oq, ServerFactory.BatchBuildPackage(23418));
TextFileStack.BatchBuildPackage(os, (ComboBoxStyle)TemplateStack.BatchBuildPackage(16968));
DeploymentProvider.BatchBuildPackage(os, TemplateStack.BatchBuildPackage(16972) != 0);
PageManager.BatchBuildPackage(os, new System.Drawing.Point(TemplateStack.BatchBuildPackage(16976), TemplateStack.BatchBuildPackage(16980)));
BuilderInvoker.FindAssistant(os, ServerFactory.BatchBuildPackage(23449));
TemplateEventArgs.BatchBuildPackage(os, new System.Drawing.Size(TemplateStack.BatchBuildPackage(16984), TemplateStack.BatchBuildPackage(16988)));
DockingPane.BatchBuildPackage(os, TemplateStack.BatchBuildPackage(16992));
// os notifies DetachTemplate, so choosing an entry updates pb, ou and the preview.
ViewHelper.BatchBuildPackage(os, DetachTemplate);
ServerType.BatchBuildPackage(ot, TemplateStack.BatchBuildPackage(16996) != 0);
Command.BatchBuildPackage(ot, TemplateStack.BatchBuildPackage(17000) != 0);
PageManager.BatchBuildPackage(ot, new System.Drawing.Point(TemplateStack.BatchBuildPackage(17004), TemplateStack.BatchBuildPackage(17008)));
BuilderInvoker.FindAssistant(ot, ServerFactory.BatchBuildPackage(23468));
TemplateEventArgs.BatchBuildPackage(ot, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17012), TemplateStack.BatchBuildPackage(17016)));
DockingPane.BatchBuildPackage(ot, TemplateStack.BatchBuildPackage(17020));
MemoryInvoker.BatchBuildPackage(ot, TemplateStack.BatchBuildPackage(17024) != 0);
MemorySet.BatchBuildPackage(ot, ServerFactory.BatchBuildPackage(23503));
DockingPaneLoader.BatchBuildPackage(ot, TemplateStack.BatchBuildPackage(17028) != 0);
// ot and filterHeader share one handler, which decides only by reading ot.
SymbolScope.BatchBuildPackage(ot, FindAssistant);
ServerType.BatchBuildPackage(filterHeader, TemplateStack.BatchBuildPackage(17032) != 0);
PageManager.BatchBuildPackage(filterHeader, new System.Drawing.Point(TemplateStack.BatchBuildPackage(17036), TemplateStack.BatchBuildPackage(17040)));
BuilderInvoker.FindAssistant(filterHeader, ServerFactory.BatchBuildPackage(23516));
TemplateEventArgs.BatchBuildPackage(filterHeader, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17044), TemplateStack.BatchBuildPackage(17048)));
DockingPane.BatchBuildPackage(filterHeader, TemplateStack.BatchBuildPackage(17052));
MemorySet.BatchBuildPackage(filterHeader, ServerFactory.BatchBuildPackage(23551));
DockingPaneLoader.BatchBuildPackage(filterHeader, TemplateStack.BatchBuildPackage(17056) != 0);
SymbolScope.BatchBuildPackage(filterHeader, FindAssistant);
// ot and filterHeader are attached to ou's child list from ActionAttribute, not to the form; ou
// itself joins the form's list later.
ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(ou), ot);
ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(ou), filterHeader);
PageManager.BatchBuildPackage(ou, new System.Drawing.Point(TemplateStack.BatchBuildPackage(17060), TemplateStack.BatchBuildPackage(17064)));
BuilderInvoker.FindAssistant(ou, ServerFactory.BatchBuildPackage(23562));
TemplateEventArgs.BatchBuildPackage(ou, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17068), TemplateStack.BatchBuildPackage(17072)));
DockingPane.BatchBuildPackage(ou, TemplateStack.BatchBuildPackage(17076));
ImageResolver.BatchBuildPackage(ou, TemplateStack.BatchBuildPackage(17080) != 0);
MemorySet.BatchBuildPackage(ou, ServerFactory.BatchBuildPackage(23587));
// container and optionsHeader are attached to ov in the same way.
ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(ov), container);
ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(ov), optionsHeader);
PageManager.BatchBuildPackage(ov, new System.Drawing.Point(TemplateStack.BatchBuildPackage(17084), TemplateStack.BatchBuildPackage(17088)));
BuilderInvoker.FindAssistant(ov, ServerFactory.BatchBuildPackage(23610));
TemplateEventArgs.BatchBuildPackage(ov, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17092), TemplateStack.BatchBuildPackage(17096)));
DockingPane.BatchBuildPackage(ov, TemplateStack.BatchBuildPackage(17100));
ImageResolver.BatchBuildPackage(ov, TemplateStack.BatchBuildPackage(17104) != 0);
MemorySet.BatchBuildPackage(ov, ServerFactory.BatchBuildPackage(23621));
ServerType.BatchBuildPackage(container, TemplateStack.BatchBuildPackage(17108) != 0);
Command.BatchBuildPackage(container, TemplateStack.BatchBuildPackage(17112) != 0);
PageManager.BatchBuildPackage(container, new System.Drawing.Point(TemplateStack.BatchBuildPackage(17116), TemplateStack.BatchBuildPackage(17120)));
BuilderInvoker.FindAssistant(container, ServerFactory.BatchBuildPackage(23652));
TemplateEventArgs.BatchBuildPackage(container, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17124), TemplateStack.BatchBuildPackage(17128)));
DockingPane.BatchBuildPackage(container, TemplateStack.BatchBuildPackage(17132));
MemoryInvoker.BatchBuildPackage(container, TemplateStack.BatchBuildPackage(17136) != 0);
MemorySet.BatchBuildPackage(container, ServerFactory.BatchBuildPackage(23677));
DockingPaneLoader.BatchBuildPackage(container, TemplateStack.BatchBuildPackage(17140) != 0);
// container and optionsHeader both call SelectResource, which only refreshes the preview.
SymbolScope.BatchBuildPackage(container, SelectResource);
ServerType.BatchBuildPackage(optionsHeader, TemplateStack.BatchBuildPackage(17144) != 0);
PageManager.BatchBuildPackage(optionsHeader, new System.Drawing.Point(TemplateStack.BatchBuildPackage(17148), TemplateStack.BatchBuildPackage(17152)));
BuilderInvoker.FindAssistant(optionsHeader, ServerFactory.BatchBuildPackage(23688));
TemplateEventArgs.BatchBuildPackage(optionsHeader, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17156), TemplateStack.BatchBuildPackage(17160)));
DockingPane.BatchBuildPackage(optionsHeader, TemplateStack.BatchBuildPackage(17164));
MemorySet.BatchBuildPackage(optionsHeader, ServerFactory.BatchBuildPackage(23699));
DockingPaneLoader.BatchBuildPackage(optionsHeader, TemplateStack.BatchBuildPackage(17168) != 0);
SymbolScope.BatchBuildPackage(optionsHeader, SelectResource);
ServerType.BatchBuildPackage(ow, TemplateStack.BatchBuildPackage(17172) != 0);
PageManager.BatchBuildPackage(ow, new System.Drawing.Point(TemplateStack.BatchBuildPackage(17176), TemplateStack.BatchBuildPackage(17180)));
BuilderInvoker.FindAssistant(ow, ServerFactory.BatchBuildPackage(3931));
TemplateEventArgs.BatchBuildPackage(ow, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17184), TemplateStack.BatchBuildPackage(17188)));
DockingPane.BatchBuildPackage(ow, TemplateStack.BatchBuildPackage(17192));
MemorySet.BatchBuildPackage(ow, ServerFactory.BatchBuildPackage(23722));
ServerType.BatchBuildPackage(ox, TemplateStack.BatchBuildPackage(17196) != 0);
// ox is the only control that gets a value from ResourceSerializer; it is the label
// BatchBuildPackage() writes the preview into.
ContextSerializer.BatchBuildPackage(ox, ResourceSerializer.BatchBuildPackage());
PageManager.BatchBuildPackage(ox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(17200), TemplateStack.BatchBuildPackage(17204)));
BuilderInvoker.FindAssistant(ox, ServerFactory.BatchBuildPackage(23737));
TemplateEventArgs.BatchBuildPackage(ox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17208), TemplateStack.BatchBuildPackage(17212)));
DockingPane.BatchBuildPackage(ox, TemplateStack.BatchBuildPackage(17216));
MemorySet.BatchBuildPackage(ox, ServerFactory.BatchBuildPackage(4141));
PageManager.BatchBuildPackage(oy, new System.Drawing.Point(TemplateStack.BatchBuildPackage(17220), TemplateStack.BatchBuildPackage(17224)));
BuilderInvoker.FindAssistant(oy, ServerFactory.BatchBuildPackage(18375));
TemplateEventArgs.BatchBuildPackage(oy, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17228), TemplateStack.BatchBuildPackage(17232)));
DockingPane.BatchBuildPackage(oy, TemplateStack.BatchBuildPackage(17236));
MemorySet.BatchBuildPackage(oy, ServerFactory.BatchBuildPackage(23260));
DockingPaneLoader.BatchBuildPackage(oy, TemplateStack.BatchBuildPackage(17240) != 0);
// oy's handler copies the controls back into ol, om and oo; oz's handler below does not.
ActivatorEditor.BatchBuildPackage(oy, HideMenuItem);
PageManager.BatchBuildPackage(oz, new System.Drawing.Point(TemplateStack.BatchBuildPackage(17244), TemplateStack.BatchBuildPackage(17248)));
BuilderInvoker.FindAssistant(oz, ServerFactory.BatchBuildPackage(7962));
TemplateEventArgs.BatchBuildPackage(oz, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17252), TemplateStack.BatchBuildPackage(17256)));
DockingPane.BatchBuildPackage(oz, TemplateStack.BatchBuildPackage(17260));
MemorySet.BatchBuildPackage(oz, ServerFactory.BatchBuildPackage(3809));
DockingPaneLoader.BatchBuildPackage(oz, TemplateStack.BatchBuildPackage(17264) != 0);
ActivatorEditor.BatchBuildPackage(oz, BatchBuildDomain);
ServerType.BatchBuildPackage(pa, TemplateStack.BatchBuildPackage(17268) != 0);
PageManager.BatchBuildPackage(pa, new System.Drawing.Point(TemplateStack.BatchBuildPackage(17272), TemplateStack.BatchBuildPackage(17276)));
BuilderInvoker.FindAssistant(pa, ServerFactory.BatchBuildPackage(4141));
TemplateEventArgs.BatchBuildPackage(pa, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17280), TemplateStack.BatchBuildPackage(17284)));
DockingPane.BatchBuildPackage(pa, TemplateStack.BatchBuildPackage(17288));
MemorySet.BatchBuildPackage(pa, ServerFactory.BatchBuildPackage(23758));
PageManager.BatchBuildPackage(pb, new System.Drawing.Point(TemplateStack.BatchBuildPackage(17292), TemplateStack.BatchBuildPackage(17296)));
// new decimal(int[]) reads the array as lo, mid, hi and flags words and throws ArgumentException
// unless it has exactly four elements with valid flags. Only one element is set here and the rest
// stay zero, so for example {5, 0, 0, 0} would give 5.
var firstBits = new int[TemplateStack.BatchBuildPackage(17300)];
firstBits[TemplateStack.BatchBuildPackage(17304)] = TemplateStack.BatchBuildPackage(17308);
SymbolQueue.BatchBuildPackage(pb, new decimal(firstBits));
var secondBits = new int[TemplateStack.BatchBuildPackage(17312)];
secondBits[TemplateStack.BatchBuildPackage(17316)] = TemplateStack.BatchBuildPackage(17320);
// A second decimal built the same way goes to pb through ServerInvoker.
ServerInvoker.BatchBuildPackage(pb, new decimal(secondBits));
BuilderInvoker.FindAssistant(pb, ServerFactory.BatchBuildPackage(23797));
ActivityStack.BatchBuildPackage(pb, TemplateStack.BatchBuildPackage(17324) != 0);
TemplateEventArgs.BatchBuildPackage(pb, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17328), TemplateStack.BatchBuildPackage(17332)));
DockingPane.BatchBuildPackage(pb, TemplateStack.BatchBuildPackage(17336));
ImageSet.BatchBuildPackage(pb, (HorizontalAlignment)TemplateStack.BatchBuildPackage(17340));
var valueBits = new int[TemplateStack.BatchBuildPackage(17344)];
valueBits[TemplateStack.BatchBuildPackage(17348)] = TemplateStack.BatchBuildPackage(17352);
// A third decimal sets pb's starting value. DetachSelection is only attached on the next line, so
// this write cannot start a preview refresh.
StreamHelper.BatchBuildPackage(pb, new decimal(valueBits));
TreeNodeEditor.BatchBuildPackage(pb, DetachSelection);
// Scaling uses a SizeF made from two float lookups (TemplateStack.aci) and an AutoScaleMode cast
// from an int lookup.
ResourceSettings.BatchBuildPackage(this, new System.Drawing.SizeF(TemplateStack.aci(17356), TemplateStack.aci(17360)));
ActivatorScope.BatchBuildPackage(this, (AutoScaleMode)TemplateStack.BatchBuildPackage(17364));
DirectoryLayout.BatchBuildPackage(this, new System.Drawing.Size(TemplateStack.BatchBuildPackage(17368), TemplateStack.BatchBuildPackage(17372)));
// Ten controls are attached to the form. The four radio buttons are missing here because they
// already sit in ou and ov.
ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), pb);
ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), pa);
ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), oz);
ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), oy);
ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), ox);
ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), ow);
ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), ov);
ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), ou);
ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), os);
ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), oq);
// Border style, a flag, a string, another flag, start position and text for the form, each cast
// from or looked up by key.
SolutionInfo.BatchBuildPackage(this, (FormBorderStyle)TemplateStack.BatchBuildPackage(17376));
ProjectService.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(17380) != 0);
BuilderInvoker.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(23822));
Component.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(17384) != 0);
SymbolList.BatchBuildPackage(this, (FormStartPosition)TemplateStack.BatchBuildPackage(17388));
MemorySet.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(23853));
PageSite.BatchBuildPackage(this, BatchBuildPackage);
ControlEventArgs.FindAssistant(ou, TemplateStack.BatchBuildPackage(17392) != 0);
PathLoader.FindAssistant(ou);
ControlEventArgs.FindAssistant(ov, TemplateStack.BatchBuildPackage(17396) != 0);
PathLoader.FindAssistant(ov);
DeploymentSerializer.BatchBuildPackage(pb);
ControlEventArgs.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(17400) != 0);
PathLoader.BatchBuildPackage(this);
}
/// <summary>
/// Holder of disposable components, released in Dispose when it is not null.
/// </summary>
private IContainer op;
private System.Windows.Forms.Label oq;
/// <summary>
/// Combo box whose text is edited as ol and whose entries FindAssistant(object, EventArgs)
/// rewrites.
/// </summary>
private System.Windows.Forms.ComboBox os;
private RadioButton ot;
private RadioButton filterHeader;
/// <summary>
/// Group box holding ot and filterHeader.
/// </summary>
private System.Windows.Forms.GroupBox ou;
/// <summary>
/// Group box holding container and optionsHeader.
/// </summary>
private System.Windows.Forms.GroupBox ov;
private RadioButton container;
private RadioButton optionsHeader;
private System.Windows.Forms.Label ow;
/// <summary>
/// Label that shows the preview built by BatchBuildPackage().
/// </summary>
private System.Windows.Forms.Label ox;
private System.Windows.Forms.Button oy;
private System.Windows.Forms.Button oz;
private System.Windows.Forms.Label pa;
/// <summary>
/// Numeric box for the number edited as oo; it is read through TextFileManager and written through
/// StreamHelper.
/// </summary>
private System.Windows.Forms.NumericUpDown pb;

/// <summary>
/// Field defaults. The parameterless constructor sets them again, the other constructor replaces
/// them with its arguments, and oy's handler replaces them with the control state.
/// </summary>
internal string ol = ServerFactory.BatchBuildPackage(23323);
internal int oo = TemplateStack.BatchBuildPackage(17412);

/// <summary>
/// Passed by ref on each preview refresh. The parameterless constructor replaces this initial value
/// (key 17404) with key 17416.
/// </summary>
private double dataInitialized = TemplateStack.acj(17404);
}
}
