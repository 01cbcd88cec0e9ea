/*
 * A WinForms dialog that takes a login and password and, on a BackgroundWorker, exchanges JSON
 * with a server over HttpWebRequest to upload units, lists and points and merge the reply back
 * into the shared XML document in MethodToken.dataInitialized. startButton_Click copies the two
 * fields and starts the worker. worker_DoWork runs Process, which builds an upload document with
 * BuildRequestDocument, picks a route through PostCredentials and PostDocument, then calls
 * RemoveAddedNodes and ApplyResponse. Status text reaches the UI as object arrays carried by
 * worker progress reports. processedCount, set by ApplyResponse, is shown when the worker
 * completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml;

namespace a
{
    /// <summary>
    /// The form keeps copies of the entered credentials in fields because Process runs on the
    /// worker thread and reads those copies, not the text boxes. It also shares processedCount
    /// between ApplyResponse, Process and the completion handler.
    /// </summary>
    internal class ActivityToken : Form
    {
        /// <summary>
        /// Copy of loginTextBox taken in startButton_Click. worker_DoWork passes it to Process, so
        /// edits to the text box while the worker runs never reach a request.
        /// </summary>
        private string login;
        /// <summary>
        /// Copy of passwordTextBox taken in startButton_Click at the same moment as login. It is
        /// used unchanged in every post of one run.
        /// </summary>
        private string password;
        /// <summary>
        /// Number of unit nodes in the last reply that ApplyResponse got as far as counting.
        /// Process compares it with a TemplateStack threshold before adding the marker node, and
        /// worker_RunWorkerCompleted shows it. If ApplyResponse returns early or is never reached,
        /// the field keeps its earlier value, which is 0 on the first run.
        /// </summary>
        private int processedCount;
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private Label loginLabel;
        private TextBox loginTextBox;
        private Label passwordLabel;
        private TextBox passwordTextBox;
        private Button startButton;
        /// <summary>
        /// Read from the worker thread in Process to decide whether the saved settings nodes are
        /// rewritten with the entered credentials.
        /// </summary>
        private CheckBox rememberCheckBox;
        private Button cancelButton;
        /// <summary>
        /// Runs Process off the UI thread. InitializeComponent only sets two flags on it; its
        /// DoWork, ProgressChanged and RunWorkerCompleted handlers are attached in
        /// ActivityToken_Load, so it must not be started before the form has loaded.
        /// </summary>
        private BackgroundWorker worker;
        /// <summary>
        /// Internal, so other code in the assembly can reach it. Within this class,
        /// worker_ProgressChanged writes its text, worker_RunWorkerCompleted clears it, and both
        /// button paths switch it with DialogScope.
        /// </summary>
        internal Label statusLabel;
        /// <summary>
        /// Switched by DialogScope in startButton_Click and again in worker_RunWorkerCompleted,
        /// each time together with inputPanel and statusLabel.
        /// </summary>
        internal ProgressBar progressBar;
        /// <summary>
        /// Holds all seven input controls: both labels, both text boxes, the check box and both
        /// buttons. The single ComponentSet call on the panel in startButton_Click therefore
        /// affects every input while the worker runs.
        /// </summary>
        private Panel inputPanel;
        /// <summary>
        /// Key passed to ConfigDictionary. ApplyResponse uses the FunctionToken returned for it as
        /// the numbers written into units of the second handled kind. Process calls
        /// ConfigDictionary with it once before merging and discards the result.
        /// </summary>
        private string functionKey = ServerFactory.BatchBuildPackage(11331);

        /// <summary>
        /// Only builds the controls. Saved settings are read and worker handlers attached later, in
        /// ActivityToken_Load.
        /// </summary>
        internal ActivityToken()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills a unit node cloned from the unit template with values from a reply unit. It copies
        /// top-level attributes, an optional number from numbers, and the auxiliary child's
        /// attributes, then adds a holder element with one entry per child of source.
        /// BuildRequestDocument strips the holder, the numbers attribute and the auxiliary marker
        /// from its copy again, so these parts are never sent back to the server.
        /// </summary>
        private void CopyUnitAttributes(XmlNode target, XmlNode source, FunctionToken numbers = null)
        {
            // Key attribute, same name on both sides. ApplyResponse looks up existing units by
            // this attribute's value through FindUnitByKey, so a unit written without it can only
            // be appended, never replaced.
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(target), ServerFactory.BatchBuildPackage(8854)), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(source), ServerFactory.BatchBuildPackage(8854))));
            // Here and on the next line, source and target attribute names differ.
            // FindMatchingUnit compares exactly these pairs, so a change to either mapping must be
            // made in both methods.
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(target), ServerFactory.BatchBuildPackage(72)), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(source), ServerFactory.BatchBuildPackage(8859))));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(target), ServerFactory.BatchBuildPackage(89)), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(source), ServerFactory.BatchBuildPackage(8868))));
            // numbers is optional. When it is null, the target gets no value under this name, and
            // BuildRequestDocument also removes that attribute from what it uploads.
            if (numbers != null)
            {
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(target), ServerFactory.BatchBuildPackage(8883)), QueueEditor.BatchBuildPackage(numbers.dataInitialized));
            }
            // The auxiliary child is found by name and used without a null check. The unit
            // template must therefore already contain it.
            XmlNode auxiliary = GroupInvoker.BatchBuildPackage(target, ServerFactory.BatchBuildPackage(8916));
            // Writes a fixed marker value on the auxiliary child. FindMatchingUnit requires this
            // exact value before comparing anything else.
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(auxiliary), ServerFactory.BatchBuildPackage(8937)), ServerFactory.BatchBuildPackage(8946));
            // Five auxiliary attributes, each copied from a differently named source attribute.
            // FindMatchingUnit compares the same five pairs after passing both sides through
            // BitmapAttribute.aff.
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(auxiliary), ServerFactory.BatchBuildPackage(8951)), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(source), ServerFactory.BatchBuildPackage(8962))));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(auxiliary), ServerFactory.BatchBuildPackage(8979)), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(source), ServerFactory.BatchBuildPackage(8988))));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(auxiliary), ServerFactory.BatchBuildPackage(9005)), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(source), ServerFactory.BatchBuildPackage(9028))));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(auxiliary), ServerFactory.BatchBuildPackage(9039)), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(source), ServerFactory.BatchBuildPackage(9064))));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(auxiliary), ServerFactory.BatchBuildPackage(9079)), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(source), ServerFactory.BatchBuildPackage(9106))));
            // The holder is created in MethodToken.dataInitialized. target is a copy of a template
            // from that same document, so the holder can be appended to it without importing.
            XmlNode holder = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9121));
            // The holder is appended before it is filled. The loop below adds entries to this same
            // node object, so the order does not change the result.
            ToolboxLoader.BatchBuildPackage(target, holder);
            // Single template element. The loop clones it once per child of source, so no two
            // entries share a node.
            XmlNode template = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9134));
            foreach (XmlNode child in RegistrySet.BatchBuildPackage(source))
            {
                // The cast requires the template node to be an element; any other node type throws
                // here.
                XmlElement element = (XmlElement)FunctionEventArgs.BatchBuildPackage(template);
                // Each entry holds the source child's text under the same attribute name the
                // auxiliary child uses for its marker.
                VectorQueue.BatchBuildPackage(element, ServerFactory.BatchBuildPackage(8937), FileSerializer.BatchBuildPackage(child));
                ToolboxLoader.BatchBuildPackage(holder, element);
            }
        }

        /// <summary>
        /// Returns the first child of units that has an empty key attribute and whose mapped
        /// attributes equal those of unit, or null. StubInvoker works as an inequality test
        /// elsewhere in this class, for example in the remember-credentials check in Process, so
        /// each negated call here is an equality requirement. Candidates are tried in document
        /// order, so when several match, only the first is ever returned.
        /// </summary>
        private XmlNode FindMatchingUnit(XmlNode units, XmlNode unit)
        {
            foreach (XmlNode candidate in RegistrySet.BatchBuildPackage(units))
            {
                // First clause: the candidate's key value against the empty string. The next two
                // compare the candidate's two top-level attributes with the unit's differently
                // named ones, mirroring the mapping in CopyUnitAttributes.
                if (!StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(candidate), ServerFactory.BatchBuildPackage(8854))), "")
                    && !StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(candidate), ServerFactory.BatchBuildPackage(72))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8859))))
                    && !StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(candidate), ServerFactory.BatchBuildPackage(89))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8868)))))
                {
                    // Read without a null check. Every candidate that passes the first three tests
                    // must have the auxiliary child.
                    XmlNode auxiliary = GroupInvoker.BatchBuildPackage(candidate, ServerFactory.BatchBuildPackage(8916));
                    // The marker test comes first and && stops at the first false, so candidates
                    // without the marker written by CopyUnitAttributes fail before any
                    // BitmapAttribute.aff conversion runs.
                    if (!StubInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(auxiliary), ServerFactory.BatchBuildPackage(8937))), ServerFactory.BatchBuildPackage(8946))
                        && BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(auxiliary), ServerFactory.BatchBuildPackage(8951)))) == BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8962))))
                        && BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(auxiliary), ServerFactory.BatchBuildPackage(8979)))) == BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8988))))
                        && BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(auxiliary), ServerFactory.BatchBuildPackage(9005)))) == BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9028))))
                        && BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(auxiliary), ServerFactory.BatchBuildPackage(9039)))) == BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9064))))
                        && BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(auxiliary), ServerFactory.BatchBuildPackage(9079)))) == BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9106)))))
                    {
                        return candidate;
                    }
                }
            }
            // Reached when nothing matched, including when units has no children.
            return null;
        }

        /// <summary>
        /// Builds an upload document holding only a copy of the unit container. Units with an empty
        /// key are kept and numbered; units that have a key are dropped from the copy. Every unit
        /// that passes the spatial test also yields a wrapper whose children are serialized into
        /// one attribute. All changes land on copies, so MethodToken.dataInitialized is left as it
        /// was.
        /// </summary>
        private static XmlDocument BuildRequestDocument()
        {
            // The outer container is found under the shared root, and the next line copies its
            // inner unit container. Every removal below acts on that copy.
            XmlNode units = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9145));
            units = FunctionEventArgs.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(units, ServerFactory.BatchBuildPackage(9198)));
            // Wrappers are gathered in a detached element and appended only after the walk, so the
            // loop never visits nodes it added.
            XmlNode collected = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9229));
            // The starting position comes from TemplateStack.
            int index = TemplateStack.BatchBuildPackage(3368);
            // The child count is read again on every pass because the else branch removes nodes
            // from the list being walked.
            while (index < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(units)))
            {
                XmlNode unit = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(units), index);
                // The copy is taken before any attribute is removed from unit, so the spatial test
                // further down sees the unit as stored, not as stripped.
                XmlNode copy = FunctionEventArgs.BatchBuildPackage(unit);
                // ViewInfo serves as an equality test in this class. This branch handles units
                // whose key value equals the empty string.
                if (ViewInfo.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8854))), ""))
                {
                    XmlAttribute keyAttribute = AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8854));
                    // The new key is the loop position plus a TemplateStack offset, written as
                    // text by AspectStream. Earlier removals shift positions, so numbering follows
                    // the positions left in the copy, not the original ones.
                    int number = index + TemplateStack.BatchBuildPackage(3372);
                    QueueInvoker.BatchBuildPackage(keyAttribute, AspectStream.BatchBuildPackage(ref number));
                    // Four attributes and the auxiliary child's marker are removed from the kept
                    // unit. The marker line looks up the auxiliary child twice and assumes it
                    // exists.
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9236)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9257)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9274)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9285)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(GroupInvoker.BatchBuildPackage(unit, ServerFactory.BatchBuildPackage(8916))), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(GroupInvoker.BatchBuildPackage(unit, ServerFactory.BatchBuildPackage(8916))), ServerFactory.BatchBuildPackage(8937)));
                }
                else
                {
                    // A unit that already has a key is removed from the copy. Later siblings shift
                    // into its place, so the index is adjusted here before the shared step at the
                    // end of the loop.
                    ResourceCollection.BatchBuildPackage(units, unit);
                    index -= TemplateStack.BatchBuildPackage(3376);
                }
                // Spatial test: the copy must have one attribute and lack another. It reads copy,
                // not unit, so it also runs for units just dropped from the container, and those
                // still produce wrappers.
                if (AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(9257)) != null
                    && AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(9300)) == null)
                {
                    // spatial comes from the value of one of the copy's attributes via
                    // OptionsInvoker and ConfigFactory.ack. element comes from the text of one of
                    // spatial's children via StubSet.acq. That child must therefore still be in
                    // spatial here, before it is removed a few lines below.
                    XmlNode spatial = FunctionEventArgs.BatchBuildPackage(ConfigFactory.ack(OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(9236))))));
                    XmlNode element = FunctionEventArgs.BatchBuildPackage(StubSet.acq(OptionsInvoker.BatchBuildPackage(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(9321))))));
                    // spatial loses one attribute and several named children. Each removal is
                    // handed the result of a GroupInvoker lookup, so the named children are
                    // expected to be present.
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(spatial), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(spatial), ServerFactory.BatchBuildPackage(9352)));
                    ResourceCollection.BatchBuildPackage(spatial, GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(9321)));
                    ResourceCollection.BatchBuildPackage(spatial, GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(9363)));
                    ResourceCollection.BatchBuildPackage(spatial, GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(9382)));
                    ResourceCollection.BatchBuildPackage(spatial, GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(9401)));
                    ResourceCollection.BatchBuildPackage(spatial, GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(9414)));
                    ResourceCollection.BatchBuildPackage(spatial, GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(72)));
                    // element gets the same treatment: one attribute and four named children
                    // removed.
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(element), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(element), ServerFactory.BatchBuildPackage(9352)));
                    ResourceCollection.BatchBuildPackage(element, GroupInvoker.BatchBuildPackage(element, ServerFactory.BatchBuildPackage(72)));
                    ResourceCollection.BatchBuildPackage(element, GroupInvoker.BatchBuildPackage(element, ServerFactory.BatchBuildPackage(9437)));
                    ResourceCollection.BatchBuildPackage(element, GroupInvoker.BatchBuildPackage(element, ServerFactory.BatchBuildPackage(9382)));
                    ResourceCollection.BatchBuildPackage(element, GroupInvoker.BatchBuildPackage(element, ServerFactory.BatchBuildPackage(9401)));
                    // The copy loses several top-level attributes, the key among them. After that,
                    // spatial and element are appended to it as children.
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(72)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(89)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(9236)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(72)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(8854)));
                    ToolboxLoader.BatchBuildPackage(copy, spatial);
                    ToolboxLoader.BatchBuildPackage(copy, element);
                    // The wrapper will carry the copy's attributes. The content element collects
                    // copies of the copy's children so they can be serialized together.
                    XmlNode wrapper = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9458));
                    XmlNode content = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9487));
                    foreach (XmlNode child in RegistrySet.BatchBuildPackage(copy))
                    {
                        ToolboxLoader.BatchBuildPackage(content, FunctionEventArgs.BatchBuildPackage(child));
                    }
                    // MenuItemService turns content into text, and BitmapAttribute.DetachTemplate
                    // transforms it. The result becomes the value of a single attribute, so the
                    // server receives the children as one string, not as nodes.
                    string serialized = BitmapAttribute.DetachTemplate(MenuItemService.BatchBuildPackage(content));
                    // Each attribute is cloned before it is added, because an XML attribute node
                    // can belong to only one element.
                    foreach (XmlNode attribute in MenuItemStream.BatchBuildPackage(copy))
                    {
                        SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(wrapper), (XmlAttribute)FunctionEventArgs.BatchBuildPackage(attribute));
                    }
                    // The data attribute is added after the copied ones.
                    XmlAttribute dataAttribute = TreeNodeToken.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9506));
                    QueueInvoker.BatchBuildPackage(dataAttribute, serialized);
                    SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(wrapper), dataAttribute);
                    ToolboxLoader.BatchBuildPackage(collected, wrapper);
                }
                // Shared step for both branches, applied after any adjustment made by the removal
                // branch.
                index += TemplateStack.BatchBuildPackage(3380);
            }
            // Wrappers go in after the walk, behind every unit that survived it.
            foreach (XmlNode node in RegistrySet.BatchBuildPackage(collected))
            {
                ToolboxLoader.BatchBuildPackage(units, FunctionEventArgs.BatchBuildPackage(node));
            }
            // A fresh document gets a declaration built from two fixed strings. The unit container
            // is then brought over with OptionsConverter, since a node from another document
            // cannot be appended directly.
            XmlDocument document = WindowSite.BatchBuildPackage();
            XmlDeclaration declaration = AddinSet.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(9519), ServerFactory.BatchBuildPackage(9526), null);
            ToolboxLoader.BatchBuildPackage(document, declaration);
            units = OptionsConverter.BatchBuildPackage(document, units, TemplateStack.BatchBuildPackage(3384) != 0);
            ToolboxLoader.BatchBuildPackage(document, units);
            return document;
        }

        /// <summary>
        /// Builds the upload document used by Process. It has a root element with three children: a
        /// copy of the unit container (followed by extra nodes and wrappers), and copies of the
        /// list and point containers cut down by the counts in the document from PaneConverter.
        /// Unlike the parameterless overload, every unit is kept and none is renumbered. The ref
        /// counts are added to, never reset, so a caller reusing the same variables gets running
        /// totals.
        /// </summary>
        private static XmlDocument BuildRequestDocument(ref int listCount, ref int pointCount, ref int unitCount)
        {
            XmlNode units = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9145));
            units = FunctionEventArgs.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(units, ServerFactory.BatchBuildPackage(9198)));
            XmlNode collected = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9229));
            // extra is only read from here. ApplyResponse, when full is set, is what calls
            // SelectionSite on this node in the shared document.
            XmlNode extra = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9537));
            int index = TemplateStack.BatchBuildPackage(3388);
            while (index < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(units)))
            {
                XmlNode unit = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(units), index);
                XmlNode copy = FunctionEventArgs.BatchBuildPackage(unit);
                // Every pass adds the same TemplateStack step, so unitCount grows with the number
                // of units in the container, whether or not a unit yields a wrapper.
                unitCount = unitCount + TemplateStack.BatchBuildPackage(3392);
                // Same stripping as the other overload, plus the numbers attribute that
                // CopyUnitAttributes writes. The key attribute is left in place here.
                Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9257)));
                Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9274)));
                Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9285)));
                Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(GroupInvoker.BatchBuildPackage(unit, ServerFactory.BatchBuildPackage(8916))), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(GroupInvoker.BatchBuildPackage(unit, ServerFactory.BatchBuildPackage(8916))), ServerFactory.BatchBuildPackage(8937)));
                Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8883)));
                // Removes the holder element that CopyUnitAttributes appends. The null check lets
                // units without a holder pass through unchanged.
                if (GroupInvoker.BatchBuildPackage(unit, ServerFactory.BatchBuildPackage(9121)) != null)
                {
                    ResourceCollection.BatchBuildPackage(unit, GroupInvoker.BatchBuildPackage(unit, ServerFactory.BatchBuildPackage(9121)));
                }
                // Same wrapper construction as in the parameterless overload. A change to one copy
                // of these steps should be made to the other as well.
                if (AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(9257)) != null
                    && AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(9300)) == null)
                {
                    XmlNode spatial = FunctionEventArgs.BatchBuildPackage(ConfigFactory.ack(OptionsInvoker.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(9236))))));
                    XmlNode element = FunctionEventArgs.BatchBuildPackage(StubSet.acq(OptionsInvoker.BatchBuildPackage(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(9321))))));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(spatial), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(spatial), ServerFactory.BatchBuildPackage(9352)));
                    ResourceCollection.BatchBuildPackage(spatial, GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(9321)));
                    ResourceCollection.BatchBuildPackage(spatial, GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(9363)));
                    ResourceCollection.BatchBuildPackage(spatial, GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(9382)));
                    ResourceCollection.BatchBuildPackage(spatial, GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(9401)));
                    ResourceCollection.BatchBuildPackage(spatial, GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(9414)));
                    ResourceCollection.BatchBuildPackage(spatial, GroupInvoker.BatchBuildPackage(spatial, ServerFactory.BatchBuildPackage(72)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(element), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(element), ServerFactory.BatchBuildPackage(9352)));
                    ResourceCollection.BatchBuildPackage(element, GroupInvoker.BatchBuildPackage(element, ServerFactory.BatchBuildPackage(72)));
                    ResourceCollection.BatchBuildPackage(element, GroupInvoker.BatchBuildPackage(element, ServerFactory.BatchBuildPackage(9437)));
                    ResourceCollection.BatchBuildPackage(element, GroupInvoker.BatchBuildPackage(element, ServerFactory.BatchBuildPackage(9382)));
                    ResourceCollection.BatchBuildPackage(element, GroupInvoker.BatchBuildPackage(element, ServerFactory.BatchBuildPackage(9401)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(72)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(89)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(9236)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(72)));
                    Drive.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(copy), ServerFactory.BatchBuildPackage(8854)));
                    ToolboxLoader.BatchBuildPackage(copy, spatial);
                    ToolboxLoader.BatchBuildPackage(copy, element);
                    XmlNode wrapper = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9458));
                    XmlNode content = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9487));
                    foreach (XmlNode child in RegistrySet.BatchBuildPackage(copy))
                    {
                        ToolboxLoader.BatchBuildPackage(content, FunctionEventArgs.BatchBuildPackage(child));
                    }
                    string serialized = BitmapAttribute.DetachTemplate(MenuItemService.BatchBuildPackage(content));
                    foreach (XmlNode attribute in MenuItemStream.BatchBuildPackage(copy))
                    {
                        SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(wrapper), (XmlAttribute)FunctionEventArgs.BatchBuildPackage(attribute));
                    }
                    XmlAttribute dataAttribute = TreeNodeToken.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(9506));
                    QueueInvoker.BatchBuildPackage(dataAttribute, serialized);
                    SolutionEventArgs.BatchBuildPackage(MenuItemStream.BatchBuildPackage(wrapper), dataAttribute);
                    ToolboxLoader.BatchBuildPackage(collected, wrapper);
                }
                index += TemplateStack.BatchBuildPackage(3396);
            }
            // extra's children are appended before the wrappers. The container therefore ends up
            // holding the unit copies, then the extra nodes, then the wrappers.
            foreach (XmlNode node in RegistrySet.BatchBuildPackage(extra))
            {
                ToolboxLoader.BatchBuildPackage(units, FunctionEventArgs.BatchBuildPackage(node));
            }
            foreach (XmlNode node in RegistrySet.BatchBuildPackage(collected))
            {
                ToolboxLoader.BatchBuildPackage(units, FunctionEventArgs.BatchBuildPackage(node));
            }
            // The PaneConverter document is used only for counting; nothing from it is copied into
            // the upload.
            XmlDocument original = WindowSite.BatchBuildPackage();
            MethodHelper.BatchBuildPackage(original, PaneConverter.BatchBuildPackage());
            // Point and list counts of that document serve as baselines. This many entries of each
            // kind are left out of the upload.
            int originalPoints = IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(original), ServerFactory.BatchBuildPackage(9588))));
            int originalLists = IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(original), ServerFactory.BatchBuildPackage(9605))));

            // Copy of the shared point container. The numbering and removals below do not touch
            // MethodToken.dataInitialized.
            XmlNode points = FunctionEventArgs.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9588)));
            int pointIndex = TemplateStack.BatchBuildPackage(3400);
            // Each point's position is written into a numbering attribute before any removal, so
            // the points that remain keep the numbers they had in the full list.
            while (pointIndex < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(points)))
            {
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(points), pointIndex)), ServerFactory.BatchBuildPackage(9352)), AspectStream.BatchBuildPackage(ref pointIndex));
                pointIndex += TemplateStack.BatchBuildPackage(3404);
            }
            // Removes as many points as the PaneConverter document has, each time at one fixed
            // TemplateStack position. For example, 7 local points against 5 original leaves 2, and
            // pointCount becomes 2.
            for (int i = TemplateStack.BatchBuildPackage(3408); i < originalPoints; i += TemplateStack.BatchBuildPackage(3416))
            {
                ResourceCollection.BatchBuildPackage(points, AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(points), TemplateStack.BatchBuildPackage(3412)));
            }
            pointCount = IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(points));

            // Lists go through the same numbering and trimming, and listCount receives what is
            // left.
            XmlNode lists = FunctionEventArgs.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9605)));
            int listIndex = TemplateStack.BatchBuildPackage(3420);
            while (listIndex < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(lists)))
            {
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(lists), listIndex)), ServerFactory.BatchBuildPackage(9352)), AspectStream.BatchBuildPackage(ref listIndex));
                listIndex += TemplateStack.BatchBuildPackage(3424);
            }
            for (int i = TemplateStack.BatchBuildPackage(3428); i < originalLists; i += TemplateStack.BatchBuildPackage(3436))
            {
                ResourceCollection.BatchBuildPackage(lists, AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(lists), TemplateStack.BatchBuildPackage(3432)));
            }
            listCount = IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(lists));

            XmlDocument document = WindowSite.BatchBuildPackage();
            XmlDeclaration declaration = AddinSet.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(9519), ServerFactory.BatchBuildPackage(9526), null);
            ToolboxLoader.BatchBuildPackage(document, declaration);
            // Root element of the upload. Units, lists and points are imported into it in that
            // order.
            XmlElement root = ActionDesigner.BatchBuildPackage(document, ServerFactory.BatchBuildPackage(9630));
            ToolboxLoader.BatchBuildPackage(document, root);
            units = OptionsConverter.BatchBuildPackage(document, units, TemplateStack.BatchBuildPackage(3440) != 0);
            ToolboxLoader.BatchBuildPackage(root, units);
            lists = OptionsConverter.BatchBuildPackage(document, lists, TemplateStack.BatchBuildPackage(3444) != 0);
            ToolboxLoader.BatchBuildPackage(root, lists);
            points = OptionsConverter.BatchBuildPackage(document, points, TemplateStack.BatchBuildPackage(3448) != 0);
            ToolboxLoader.BatchBuildPackage(root, points);
            return document;
        }

        /// <summary>
        /// Returns the node NetworkEventArgs selects under root with a query built from key between
        /// two fixed strings. ApplyResponse treats a null result as not found and appends the new
        /// unit in that case.
        /// </summary>
        private XmlNode FindUnitByKey(XmlNode root, string key)
        {
            XmlNode unit = NetworkEventArgs.BatchBuildPackage(root, ServerResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(9637), key, ServerFactory.BatchBuildPackage(67)));
            return unit;
        }

        /// <summary>
        /// Loads the saved login and password from two children of a settings node under the shared
        /// root into the text boxes. These are the same nodes Process rewrites when the remember
        /// box is ticked. It also attaches the three worker handlers.
        /// </summary>
        private void ActivityToken_Load(object sender, EventArgs e)
        {
            XmlNode settings = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9656));
            XmlNode loginNode = NetworkEventArgs.BatchBuildPackage(settings, ServerFactory.BatchBuildPackage(9669));
            XmlNode passwordNode = NetworkEventArgs.BatchBuildPackage(settings, ServerFactory.BatchBuildPackage(9682));
            MemorySet.BatchBuildPackage(loginTextBox, FileSerializer.BatchBuildPackage(loginNode));
            MemorySet.BatchBuildPackage(passwordTextBox, FileSerializer.BatchBuildPackage(passwordNode));
            AssistantResolver.BatchBuildPackage(worker, new DoWorkEventHandler(this.worker_DoWork));
            OutlineToken.BatchBuildPackage(worker, new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted));
            PcitureSite.BatchBuildPackage(worker, new ProgressChangedEventHandler(this.worker_ProgressChanged));
            // Sets a worker flag through SymbolTable, the same setter InitializeComponent applies
            // to the worker.
            SymbolTable.BatchBuildPackage(worker, TemplateStack.BatchBuildPackage(3452) != 0);
        }

        /// <summary>
        /// Passes the form to ResourceDesigner. The worker is not touched, so a running Process is
        /// not stopped by this handler.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Treats the report's user state as object[] and shows one element as status text. Every
        /// progress report must therefore carry an object[] holding a value at the index this
        /// handler reads, otherwise the cast or the index throws on the UI thread. Process and
        /// ApplyResponse build such arrays before reporting.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            object[] state = (object[])SolutionSettings.BatchBuildPackage(e);
            MemorySet.BatchBuildPackage(statusLabel, QueueEditor.BatchBuildPackage(state[TemplateStack.BatchBuildPackage(3456)]));
        }

        /// <summary>
        /// Runs after Process returns, whether it finished, returned early or showed a caught
        /// error. It clears the status text, resets the three controls with the same setters
        /// startButton_Click used, and passes processedCount between two fixed strings to
        /// BuilderInfo. After an early return that count is the one left from an earlier run.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MemorySet.BatchBuildPackage(statusLabel, "");
            DialogScope.BatchBuildPackage(progressBar, TemplateStack.BatchBuildPackage(3460) != 0);
            ComponentSet.BatchBuildPackage(inputPanel, TemplateStack.BatchBuildPackage(3464) != 0);
            DialogScope.BatchBuildPackage(statusLabel, TemplateStack.BatchBuildPackage(3468) != 0);
            BuilderInfo.BatchBuildPackage(this, ServerResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(9703), AspectStream.BatchBuildPackage(ref processedCount), ServerFactory.BatchBuildPackage(2694)));
        }

        /// <summary>
        /// Runs on the worker thread. Process receives the field copies taken in startButton_Click.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            Process(login, password, this);
        }

        /// <summary>
        /// Puts the UI into its busy state, copies both text boxes into fields, then starts the
        /// worker through StoreStack. The copies are made before the start, so Process always sees
        /// the values present at the click.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            DialogScope.BatchBuildPackage(progressBar, TemplateStack.BatchBuildPackage(3472) != 0);
            ComponentSet.BatchBuildPackage(inputPanel, TemplateStack.BatchBuildPackage(3476) != 0);
            DialogScope.BatchBuildPackage(statusLabel, TemplateStack.BatchBuildPackage(3480) != 0);
            login = ProjectStream.BatchBuildPackage(loginTextBox);
            password = ProjectStream.BatchBuildPackage(passwordTextBox);
            StoreStack.BatchBuildPackage(worker);
        }

        /// <summary>
        /// Checks the inputs, optionally saves the credentials, and builds the upload document. It
        /// then sends by one of three routes depending on the counts and the marker node, undoes
        /// temporary additions, checks the server's status value and merges the reply. Network
        /// failures are caught and shown through PcitureResolver, after which the method carries on
        /// with whatever response holds, possibly the empty string.
        /// </summary>
        private void Process(string login, string password, Form owner)
        {
            // A login that MenuAttribute, given a fixed string and the empty string, turns into
            // the empty string ends the run with a message and no request. The password gets the
            // same test next.
            if (ViewInfo.BatchBuildPackage(MenuAttribute.BatchBuildPackage(login, ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(9790));
                return;
            }
            if (ViewInfo.BatchBuildPackage(MenuAttribute.BatchBuildPackage(password, ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(9819));
                return;
            }
            // With the remember box ticked, the settings nodes are rewritten only when one of the
            // saved values differs from the entered one, and MethodToken.dm is set at the same
            // time.
            if (DomainToken.BatchBuildPackage(rememberCheckBox))
            {
                XmlNode settings = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9656));
                XmlNode loginNode = NetworkEventArgs.BatchBuildPackage(settings, ServerFactory.BatchBuildPackage(9669));
                XmlNode passwordNode = NetworkEventArgs.BatchBuildPackage(settings, ServerFactory.BatchBuildPackage(9682));
                if (StubInvoker.BatchBuildPackage(FileSerializer.BatchBuildPackage(loginNode), login) || StubInvoker.BatchBuildPackage(FileSerializer.BatchBuildPackage(passwordNode), password))
                {
                    MethodToken.dm = TemplateStack.BatchBuildPackage(3484) != 0;
                    StubSerializer.BatchBuildPackage(loginNode, login);
                    StubSerializer.BatchBuildPackage(passwordNode, password);
                }
            }
            // Status report for the start of the run. Its text is placed at the index
            // worker_ProgressChanged reads.
            object[] startState = new object[TemplateStack.BatchBuildPackage(3492)];
            startState[TemplateStack.BatchBuildPackage(3496)] = ServerFactory.BatchBuildPackage(9850);
            XmlFileAttribute.BatchBuildPackage(worker, TemplateStack.BatchBuildPackage(3488), startState);

            string url = ServerFactory.BatchBuildPackage(9911);
            // This request is written only on the no-marker route below. PostCredentials and
            // PostDocument each create their own request to the same url.
            HttpWebRequest request = (HttpWebRequest)ContextQueue.BatchBuildPackage(url);
            // Two request properties set from fixed strings. PostCredentials and PostDocument set
            // the same two.
            SelectionList.BatchBuildPackage(request, ServerFactory.BatchBuildPackage(9980));
            DirectoryInfo.BatchBuildPackage(request, ServerFactory.BatchBuildPackage(9989));
            JavaScriptSerializer serializer = PluginDesigner.BatchBuildPackage();
            // ViewInvoker applies a TemplateStack value to the serializer. ApplyResponse and
            // PostDocument apply the same setting, but PostCredentials does not.
            ViewInvoker.BatchBuildPackage(serializer, TemplateStack.BatchBuildPackage(3500));
            Dictionary<string, object> result;
            string response = "";
            // Whether this node exists under the shared root decides between the confirmation
            // route and a direct upload. Its absence also allows a marker to be added after a
            // successful merge.
            XmlNode marker = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(10056));
            bool noMarker = marker == null;
            int listCount = TemplateStack.BatchBuildPackage(3504);
            int pointCount = TemplateStack.BatchBuildPackage(3508);
            int unitCount = TemplateStack.BatchBuildPackage(3512);

            object[] buildState = new object[TemplateStack.BatchBuildPackage(3520)];
            buildState[TemplateStack.BatchBuildPackage(3524)] = ServerFactory.BatchBuildPackage(10091);
            XmlFileAttribute.BatchBuildPackage(worker, TemplateStack.BatchBuildPackage(3516), buildState);
            // Counts start from TemplateStack values and are increased by BuildRequestDocument.
            // Their sum selects the route below.
            XmlDocument document = BuildRequestDocument(ref listCount, ref pointCount, ref unitCount);

            // Nothing counted for upload: only the credentials are posted, and the reply goes
            // straight to the checks after the routes.
            if (listCount + pointCount + unitCount == 0)
            {
                try
                {
                    response = PostCredentials(url, password, login);
                }
                catch (Exception ex)
                {
                    PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
                }
            }
            else if (noMarker)
            {
                // No marker: first post a four-field JSON made of the password and login (through
                // ConditionInvoker), the value of BitmapAttribute.afa() and a fixed string, then
                // read three counters from the reply.
                string json = ControlContext.BatchBuildPackage(serializer, new GroupProvider<string, string, string, string>(ConditionInvoker.BatchBuildPackage(password), ConditionInvoker.BatchBuildPackage(login), BitmapAttribute.afa(), ConditionInvoker.BatchBuildPackage(ServerFactory.BatchBuildPackage(10154))));
                try
                {
                    // The body is the fixed prefix joined with the JSON by FormConverter, as in
                    // PostCredentials and PostDocument.
                    using (StreamWriter writer = CommandToken.BatchBuildPackage(GroupOptions.BatchBuildPackage(request)))
                    {
                        DiskStream.BatchBuildPackage(writer, FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(10175), json));
                    }
                    using (WebResponse webResponse = ConfigSet.BatchBuildPackage(request))
                    using (Stream stream = StreamProvider.BatchBuildPackage(webResponse))
                    using (StreamReader reader = AddinService.BatchBuildPackage(stream))
                    {
                        response = TemplateScope.BatchBuildPackage(reader);
                    }
                    // The first reply is deserialized into a dictionary. If Memory finds no entry
                    // for the tested key, nothing more is sent on this route, and response still
                    // holds this first reply for the checks below.
                    result = serializer.Deserialize<Dictionary<string, object>>(response);
                    if (Memory.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10180)))
                    {
                        // Each counter is converted by SolutionCollection. Only their sum decides
                        // the next step.
                        int firstValue = SolutionCollection.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10183)));
                        int secondValue = SolutionCollection.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10180)));
                        int thirdValue = SolutionCollection.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10186)));
                        // All three counters zero: upload the document without asking, then fetch
                        // fresh data with the credentials.
                        if (firstValue + secondValue + thirdValue == 0)
                        {
                            PostDocument(url, password, login, document);
                            try
                            {
                                response = PostCredentials(url, password, login);
                            }
                            catch (Exception ex)
                            {
                                PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
                            }
                        }
                        else
                        {
                            // Otherwise the counters are shown in a dialog whose text joins seven
                            // parts, fixed strings around the three numbers. For example, counters
                            // 2, 0 and 5 give fixed text, 2, fixed text, 0, fixed text, 5, fixed
                            // text.
                            AssistantConverter dialog = new AssistantConverter();
                            string[] parts = new string[TemplateStack.BatchBuildPackage(3528)];
                            parts[TemplateStack.BatchBuildPackage(3532)] = ServerFactory.BatchBuildPackage(10189);
                            parts[TemplateStack.BatchBuildPackage(3536)] = AspectStream.BatchBuildPackage(ref firstValue);
                            parts[TemplateStack.BatchBuildPackage(3540)] = ServerFactory.BatchBuildPackage(10331);
                            parts[TemplateStack.BatchBuildPackage(3544)] = AspectStream.BatchBuildPackage(ref secondValue);
                            parts[TemplateStack.BatchBuildPackage(3548)] = ServerFactory.BatchBuildPackage(10350);
                            parts[TemplateStack.BatchBuildPackage(3552)] = AspectStream.BatchBuildPackage(ref thirdValue);
                            parts[TemplateStack.BatchBuildPackage(3556)] = ServerFactory.BatchBuildPackage(10391);
                            MemorySet.BatchBuildPackage(dialog.ci, BookmarkDictionary.BatchBuildPackage(parts));
                            // Process runs inside worker_DoWork, off the UI thread, so the dialog
                            // is opened by passing an Action and the owner form to Aspect. The
                            // next line reads dialog.dataInitialized, so it relies on this call
                            // returning only after the dialog has closed.
                            Aspect.BatchBuildPackage(owner, new Action(() => ConnectionSettings.BatchBuildPackage(dialog, owner)));
                            // Result zero: CleanupDocument keeps only wrapper units and calls
                            // SelectionSite on the list and point containers, then the trimmed
                            // document is uploaded and data fetched.
                            if (dialog.dataInitialized == 0)
                            {
                                CleanupDocument(OptionsLoader.BatchBuildPackage(document));
                                PostDocument(url, password, login, document);
                                try
                                {
                                    response = PostCredentials(url, password, login);
                                }
                                catch (Exception ex)
                                {
                                    PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
                                }
                            }
                            else if (TemplateStack.BatchBuildPackage(3560) == dialog.dataInitialized)
                            {
                                response = PostCredentials(url, password, login);
                                ApplyResponse(response, TemplateStack.BatchBuildPackage(3564) != 0);
                                document = BuildRequestDocument(ref listCount, ref pointCount, ref unitCount);
                                PostDocument(url, password, login, document);
                                response = PostCredentials(url, password, login);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
                }
            }
            else
            {
                // Marker present and something to upload: upload without asking, then fetch with
                // the credentials.
                PostDocument(url, password, login, document);
                try
                {
                    response = PostCredentials(url, password, login);
                }
                catch (Exception ex)
                {
                    PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
                }
            }

            // Runs on every route once the inputs passed their checks, including after a failed
            // post, and before the reply is examined.
            RemoveAddedNodes();
            try
            {
                // The status value decides the outcome. One value shows the reply's message and
                // stops. Another resets the stored node and stops. Anything else continues to the
                // merge. A reply without the expected keys throws and lands in the catch at the
                // end.
                result = serializer.Deserialize<Dictionary<string, object>>(response);
                if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10186))), ServerFactory.BatchBuildPackage(10394)))
                {
                    result = (Dictionary<string, object>)MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10183));
                    PcitureResolver.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10399))));
                    return;
                }
                if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10186))), ServerFactory.BatchBuildPackage(10404)))
                {
                    XmlNode stored = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(10417));
                    // The first two entries are copied before SelectionSite is called on the
                    // stored node, then appended back in the same order. The node must have at
                    // least two children for these lookups to succeed.
                    XmlNode firstEntry = FunctionEventArgs.BatchBuildPackage(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(stored), TemplateStack.BatchBuildPackage(3568)));
                    XmlNode secondEntry = FunctionEventArgs.BatchBuildPackage(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(stored), TemplateStack.BatchBuildPackage(3572)));
                    SelectionSite.BatchBuildPackage(stored);
                    ToolboxLoader.BatchBuildPackage(stored, firstEntry);
                    ToolboxLoader.BatchBuildPackage(stored, secondEntry);
                    MethodToken.BatchBuildPackage();
                    result = (Dictionary<string, object>)MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10183));
                    PcitureResolver.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10399))));
                    return;
                }
                // The FunctionToken for functionKey is requested before merging; the return value
                // is not kept here.
                ConfigDictionary.BatchBuildPackage(functionKey);
                // Status report for the merge step, built like the other progress states.
                object[] applyState = new object[TemplateStack.BatchBuildPackage(3580)];
                applyState[TemplateStack.BatchBuildPackage(3584)] = ServerFactory.BatchBuildPackage(10476);
                XmlFileAttribute.BatchBuildPackage(worker, TemplateStack.BatchBuildPackage(3576), applyState);
                // Final merge of the reply into the shared document, with the full flag taken from
                // TemplateStack.
                ApplyResponse(response, TemplateStack.BatchBuildPackage(3588) != 0);
                // A marker element is added to the shared root only when this run started without
                // a marker and the merge counted more units than the TemplateStack threshold.
                if (processedCount > TemplateStack.BatchBuildPackage(3592))
                {
                    if (noMarker)
                    {
                        // Created in the shared document, so it can be appended to that document's
                        // root element directly.
                        XmlNode newMarker = ActionDesigner.BatchBuildPackage(MethodToken.dataInitialized, ServerFactory.BatchBuildPackage(10541));
                        ToolboxLoader.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), newMarker);
                    }
                }
            }
            catch (Exception ex)
            {
                PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
            }
        }

        /// <summary>
        /// Merges a server reply into MethodToken.dataInitialized after the same status checks as
        /// Process. It loads the reply's content as XML and renumbers local lists and points by
        /// position. It then adds the reply's lists and points, mapping their old numbers to new
        /// ones, and adds or replaces units; the key-based kinds are merged only when full is set.
        /// Process calls it for the final merge and, on one dialog route, before rebuilding the
        /// document.
        /// </summary>
        private void ApplyResponse(string json, bool full = false)
        {
            JavaScriptSerializer serializer = PluginDesigner.BatchBuildPackage();
            ViewInvoker.BatchBuildPackage(serializer, TemplateStack.BatchBuildPackage(3596));
            Dictionary<string, object> result = serializer.Deserialize<Dictionary<string, object>>(json);
            if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10186))), ServerFactory.BatchBuildPackage(10394)))
            {
                result = (Dictionary<string, object>)MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10183));
                PcitureResolver.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10399))));
                return;
            }
            if (ViewInfo.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10186))), ServerFactory.BatchBuildPackage(10404)))
            {
                XmlNode stored = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(10417));
                XmlNode firstEntry = FunctionEventArgs.BatchBuildPackage(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(stored), TemplateStack.BatchBuildPackage(3600)));
                XmlNode secondEntry = FunctionEventArgs.BatchBuildPackage(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(stored), TemplateStack.BatchBuildPackage(3604)));
                SelectionSite.BatchBuildPackage(stored);
                ToolboxLoader.BatchBuildPackage(stored, firstEntry);
                ToolboxLoader.BatchBuildPackage(stored, secondEntry);
                MethodToken.BatchBuildPackage();
                result = (Dictionary<string, object>)MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10183));
                PcitureResolver.BatchBuildPackage(QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10399))));
                return;
            }
            // The content value is passed through AspectSet.FindAssistant and then loaded into a
            // fresh document that is used only for reading.
            XmlDocument responseDocument = WindowSite.BatchBuildPackage();
            string content = QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10180)));
            content = AspectSet.FindAssistant(content);
            MethodHelper.BatchBuildPackage(responseDocument, content);
            // These numbers go into every unit of the second handled kind. The third kind looks up
            // its own numbers by one of the unit's attributes.
            FunctionToken numbers = ConfigDictionary.BatchBuildPackage(functionKey);
            XmlNode root = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            // The unit template is a named child of the templates node. Every unit this method
            // adds starts as a copy of it.
            XmlNode templates = NetworkEventArgs.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(169));
            XmlNode unitTemplate = GroupInvoker.BatchBuildPackage(templates, ServerFactory.BatchBuildPackage(10572));
            XmlNode targetUnits = NetworkEventArgs.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(10417));
            XmlNode units = NetworkEventArgs.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(9145));
            GroupInvoker.BatchBuildPackage(units, ServerFactory.BatchBuildPackage(10593));
            XmlNode lists = NetworkEventArgs.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(9605));
            // Local lists and then points get their position written as their number. This makes
            // local numbers match positions, and the mapping below relies on that when it uses the
            // current count as a new number.
            int listIndex = TemplateStack.BatchBuildPackage(3608);
            while (listIndex < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(lists)))
            {
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(lists), listIndex)), ServerFactory.BatchBuildPackage(9352)), AspectStream.BatchBuildPackage(ref listIndex));
                listIndex += TemplateStack.BatchBuildPackage(3612);
            }
            XmlNode points = NetworkEventArgs.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(9588));
            int pointIndex = TemplateStack.BatchBuildPackage(3616);
            while (pointIndex < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(points)))
            {
                QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(points), pointIndex)), ServerFactory.BatchBuildPackage(9352)), AspectStream.BatchBuildPackage(ref pointIndex));
                pointIndex += TemplateStack.BatchBuildPackage(3620);
            }
            // Status report before the reply's entries are processed. The text sits at the index
            // worker_ProgressChanged reads.
            object[] state = new object[TemplateStack.BatchBuildPackage(3628)];
            state[TemplateStack.BatchBuildPackage(3632)] = ServerFactory.BatchBuildPackage(10476);
            XmlFileAttribute.BatchBuildPackage(worker, TemplateStack.BatchBuildPackage(3624), state);

            XmlNode responseRoot = OptionsLoader.BatchBuildPackage(responseDocument);
            XmlNode responseUnits = NetworkEventArgs.BatchBuildPackage(responseRoot, ServerFactory.BatchBuildPackage(9198));
            XmlNode responseLists = NetworkEventArgs.BatchBuildPackage(responseRoot, ServerFactory.BatchBuildPackage(9605));
            XmlNode responsePoints = NetworkEventArgs.BatchBuildPackage(responseRoot, ServerFactory.BatchBuildPackage(9588));

            // Maps each reply list's number to the local list count at the moment that list is
            // handled. For example, with 3 local lists and reply lists numbered 10 and 11, 10 maps
            // to 3, and 11 maps to 4 if StubSet.FindAssistant added a list in between.
            Dictionary<string, string> listNumbers = MenuSerializer.BatchBuildPackage();
            int i = TemplateStack.BatchBuildPackage(3636);
            while (i < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(responseLists)))
            {
                XmlNode item = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(responseLists), i);
                string oldNumber = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item), ServerFactory.BatchBuildPackage(9352)));
                int newNumber = IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(lists));
                FileList.BatchBuildPackage(listNumbers, oldNumber, AspectStream.BatchBuildPackage(ref newNumber));
                // Receives five attribute values of the reply list. The count used as the new
                // number is read before this call.
                StubSet.FindAssistant(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item), ServerFactory.BatchBuildPackage(8859))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item), ServerFactory.BatchBuildPackage(10620))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item), ServerFactory.BatchBuildPackage(10633))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item), ServerFactory.BatchBuildPackage(10652))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item), ServerFactory.BatchBuildPackage(10669))));
                i += TemplateStack.BatchBuildPackage(3640);
            }

            Dictionary<string, string> pointNumbers = MenuSerializer.BatchBuildPackage();
            int j = TemplateStack.BatchBuildPackage(3644);
            while (j < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(responsePoints)))
            {
                XmlNode point = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(responsePoints), j);
                string listNumber;
                // A point's list reference is translated through the map when that list came in
                // this reply. Otherwise the reply's value is used unchanged.
                if (NetworkStream.BatchBuildPackage(listNumbers, DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10692)))))
                {
                    listNumber = TextFileType.BatchBuildPackage(listNumbers, DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10692))));
                }
                else
                {
                    listNumber = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10692)));
                }
                string oldNumber = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(9352)));
                // Points are mapped the same way, by the local point count read before
                // ConfigFactory.BatchBuildPackage is called.
                int newNumber = IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(points));
                FileList.BatchBuildPackage(pointNumbers, oldNumber, AspectStream.BatchBuildPackage(ref newNumber));
                // Receives the point's values in a fixed order, with the translated list number
                // second. One value is converted by FunctionList first.
                ConfigFactory.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(8859))), listNumber, DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10707))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10722))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10737))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10752))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10765))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10784))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10803))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10822))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10841))), FunctionList.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10862)))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(point), ServerFactory.BatchBuildPackage(10669))));
                j += TemplateStack.BatchBuildPackage(3648);
            }

            // Set before any unit is merged. Process sets the same flag when it saves credentials.
            MethodToken.dm = TemplateStack.BatchBuildPackage(3652) != 0;
            int k = TemplateStack.BatchBuildPackage(3656);
            while (k < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(responseUnits)))
            {
                XmlNode unit = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(responseUnits), k);
                // The kind value selects one of three handlings. A unit of any other kind, or of
                // the second kind without full, is skipped but still counted in processedCount.
                string kind = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(10871)));
                // First kind: the point reference is translated like list references above, then
                // ConfigDictionary.FindAssistant gets eight of the unit's values, with the
                // translated point number second.
                if (ViewInfo.BatchBuildPackage(kind, ServerFactory.BatchBuildPackage(10880)))
                {
                    string pointNumber;
                    if (NetworkStream.BatchBuildPackage(pointNumbers, DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(10883)))))
                    {
                        pointNumber = TextFileType.BatchBuildPackage(pointNumbers, DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(10883))));
                    }
                    else
                    {
                        pointNumber = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(10883)));
                    }
                    ConfigDictionary.FindAssistant(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8859))), pointNumber, DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8988))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8962))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9064))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9106))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(9028))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8868))), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8854))));
                }
                else if (ViewInfo.BatchBuildPackage(kind, ServerFactory.BatchBuildPackage(10906)) && full)
                {
                    XmlNode existing = FindUnitByKey(targetUnits, DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8854))));
                    XmlNode newUnit = FunctionEventArgs.BatchBuildPackage(unitTemplate);
                    CopyUnitAttributes(newUnit, unit, numbers);
                    if (existing == null)
                    {
                        ToolboxLoader.BatchBuildPackage(targetUnits, newUnit);
                    }
                    else
                    {
                        EmulatorContext.BatchBuildPackage(targetUnits, newUnit, existing);
                    }
                }
                else if (ViewInfo.BatchBuildPackage(kind, ServerFactory.BatchBuildPackage(10909)))
                {
                    // Third kind: matched even without full, but acted on only with full. Its
                    // numbers come from ConfigDictionary, keyed by one of the unit's own
                    // attributes.
                    if (full)
                    {
                        FunctionToken unitNumbers = ConfigDictionary.BatchBuildPackage(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(10912))));
                        XmlNode existing = FindUnitByKey(targetUnits, DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8854))));
                        XmlNode newUnit = FunctionEventArgs.BatchBuildPackage(unitTemplate);
                        CopyUnitAttributes(newUnit, unit, unitNumbers);
                        if (existing == null)
                        {
                            ToolboxLoader.BatchBuildPackage(targetUnits, newUnit);
                        }
                        else
                        {
                            EmulatorContext.BatchBuildPackage(targetUnits, newUnit, existing);
                        }
                    }
                }
                k += TemplateStack.BatchBuildPackage(3660);
            }
            // With full, SelectionSite is called on the extra node, whose children
            // BuildRequestDocument copies into uploads.
            if (full)
            {
                XmlNode extra = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9537));
                SelectionSite.BatchBuildPackage(extra);
            }
            // Counts every unit in the reply, handled or skipped. Process and
            // worker_RunWorkerCompleted read this value.
            processedCount = IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(responseUnits));
        }

        /// <summary>
        /// Posts a three-field JSON to url behind the fixed prefix and returns the whole response
        /// text. Each call builds a new request. There is no catch here, so callers wrap it and
        /// failures reach them as exceptions.
        /// </summary>
        private string PostCredentials(string url, string password, string login)
        {
            HttpWebRequest request = (HttpWebRequest)ContextQueue.BatchBuildPackage(url);
            JavaScriptSerializer serializer = PluginDesigner.BatchBuildPackage();
            // Field order: password, then login, each passed through ConditionInvoker, then the
            // value of BitmapAttribute.afa().
            string json = ControlContext.BatchBuildPackage(serializer, new NodeScope<string, string, string>(ConditionInvoker.BatchBuildPackage(password), ConditionInvoker.BatchBuildPackage(login), BitmapAttribute.afa()));
            SelectionList.BatchBuildPackage(request, ServerFactory.BatchBuildPackage(9980));
            DirectoryInfo.BatchBuildPackage(request, ServerFactory.BatchBuildPackage(9989));
            // The writer is disposed before the response is requested, so the body is complete
            // when the request goes out.
            using (StreamWriter writer = CommandToken.BatchBuildPackage(GroupOptions.BatchBuildPackage(request)))
            {
                DiskStream.BatchBuildPackage(writer, FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(10175), json));
            }
            string response = "";
            // The response, stream and reader are disposed in reverse order when the block ends.
            using (WebResponse webResponse = ConfigSet.BatchBuildPackage(request))
            using (Stream stream = StreamProvider.BatchBuildPackage(webResponse))
            using (StreamReader reader = AddinService.BatchBuildPackage(stream))
            {
                response = TemplateScope.BatchBuildPackage(reader);
            }
            return response;
        }

        /// <summary>
        /// Uploads document as text inside a four-field JSON and collects any per-unit messages
        /// from the reply into one text shown with ControlFactory. Unlike PostCredentials, it
        /// catches and shows its own errors, so callers carry on after a failed upload.
        /// </summary>
        private void PostDocument(string url, string password, string login, XmlDocument document)
        {
            JavaScriptSerializer serializer = PluginDesigner.BatchBuildPackage();
            ViewInvoker.BatchBuildPackage(serializer, TemplateStack.BatchBuildPackage(3664));
            // The document text is passed through MenuItemService, AspectSet and ConditionInvoker
            // before becoming the fourth field.
            string json = ControlContext.BatchBuildPackage(serializer, new GroupProvider<string, string, string, string>(ConditionInvoker.BatchBuildPackage(password), ConditionInvoker.BatchBuildPackage(login), BitmapAttribute.afa(), ConditionInvoker.BatchBuildPackage(AspectSet.BatchBuildPackage(MenuItemService.BatchBuildPackage(document)))));
            try
            {
                HttpWebRequest request = (HttpWebRequest)ContextQueue.BatchBuildPackage(url);
                SelectionList.BatchBuildPackage(request, ServerFactory.BatchBuildPackage(9980));
                DirectoryInfo.BatchBuildPackage(request, ServerFactory.BatchBuildPackage(9989));
                using (StreamWriter writer = CommandToken.BatchBuildPackage(GroupOptions.BatchBuildPackage(request)))
                {
                    DiskStream.BatchBuildPackage(writer, FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(10175), json));
                }
                string response = "";
                using (WebResponse webResponse = ConfigSet.BatchBuildPackage(request))
                using (Stream stream = StreamProvider.BatchBuildPackage(webResponse))
                using (StreamReader reader = AddinService.BatchBuildPackage(stream))
                {
                    response = TemplateScope.BatchBuildPackage(reader);
                }
                Dictionary<string, object> result = serializer.Deserialize<Dictionary<string, object>>(response);
                // Messages are looked for only when the reply has the content key. The content is
                // loaded as XML the same way ApplyResponse does.
                if (Memory.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10180)))
                {
                    XmlDocument responseDocument = WindowSite.BatchBuildPackage();
                    string content = QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10180)));
                    content = AspectSet.FindAssistant(content);
                    MethodHelper.BatchBuildPackage(responseDocument, content);
                    string messages = "";
                    XmlNode units = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(responseDocument), ServerFactory.BatchBuildPackage(9198));
                    // Each unit's text is parsed as JSON. An array adds a header line from one
                    // unit attribute plus one line per item, but only when it has more items than
                    // a TemplateStack threshold. An object of arrays adds the header and every
                    // item of every group. Text that fails to parse is skipped for that unit
                    // alone.
                    foreach (XmlNode unit in RegistrySet.BatchBuildPackage(units))
                    {
                        try
                        {
                            object parsed = serializer.Deserialize<object>(FileSerializer.BatchBuildPackage(unit));
                            if (parsed is object[])
                            {
                                object[] items = serializer.Deserialize<object[]>(FileSerializer.BatchBuildPackage(unit));
                                if (items.Length > TemplateStack.BatchBuildPackage(3668))
                                {
                                    messages = IconEditor.BatchBuildPackage(messages, ServerFactory.BatchBuildPackage(10923), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8859))), ServerFactory.BatchBuildPackage(10391));
                                    foreach (object item in items)
                                    {
                                        messages = IconEditor.BatchBuildPackage(messages, ServerFactory.BatchBuildPackage(10980), QueueEditor.BatchBuildPackage(item), ServerFactory.BatchBuildPackage(10391));
                                    }
                                }
                            }
                            else
                            {
                                Dictionary<string, object[]> groups = serializer.Deserialize<Dictionary<string, object[]>>(FileSerializer.BatchBuildPackage(unit));
                                messages = IconEditor.BatchBuildPackage(messages, ServerFactory.BatchBuildPackage(10923), DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(unit), ServerFactory.BatchBuildPackage(8859))), ServerFactory.BatchBuildPackage(10391));
                                foreach (object[] values in PcitureDictionary.BatchBuildPackage(groups))
                                {
                                    foreach (object item in values)
                                    {
                                        messages = IconEditor.BatchBuildPackage(messages, ServerFactory.BatchBuildPackage(10980), QueueEditor.BatchBuildPackage(item), ServerFactory.BatchBuildPackage(10391));
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Nothing is shown when no unit produced any text.
                    if (StubInvoker.BatchBuildPackage(messages, ""))
                    {
                        // The message passed with the text comes from a nested dictionary under
                        // another key. If that value is not a dictionary, the cast throws and the
                        // catch below shows the error.
                        result = (Dictionary<string, object>)MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10183));
                        ControlFactory.BatchBuildPackage(messages, QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(result, ServerFactory.BatchBuildPackage(10399))));
                    }
                }
            }
            catch (Exception ex)
            {
                PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
            }
        }

        /// <summary>
        /// Undoes nodes added to the shared document during a run. It calls SelectionSite on one
        /// named child of the unit container, the same child ApplyResponse looks up. It then
        /// removes points and lists beyond the counts of the document from PaneConverter, so local
        /// containers return to those sizes.
        /// </summary>
        private static void RemoveAddedNodes()
        {
            XmlNode units = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9145));
            SelectionSite.BatchBuildPackage(GroupInvoker.BatchBuildPackage(units, ServerFactory.BatchBuildPackage(10593)));
            XmlDocument original = WindowSite.BatchBuildPackage();
            MethodHelper.BatchBuildPackage(original, PaneConverter.BatchBuildPackage());
            int originalPoints = IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(original), ServerFactory.BatchBuildPackage(9588))));
            int originalLists = IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(original), ServerFactory.BatchBuildPackage(9605))));
            XmlNode points = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9588));
            // Removal works at the position equal to the original count. The list count is read
            // again on every pass as the list shrinks, so no entry at or beyond that position is
            // kept.
            int pointIndex = originalPoints;
            while (pointIndex < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(points)))
            {
                ResourceCollection.BatchBuildPackage(points, AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(points), pointIndex));
                pointIndex -= TemplateStack.BatchBuildPackage(3688);
                pointIndex += TemplateStack.BatchBuildPackage(3692);
            }
            XmlNode lists = NetworkEventArgs.BatchBuildPackage(OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized), ServerFactory.BatchBuildPackage(9605));
            // Lists are trimmed the same way, back to the original list count.
            int listIndex = originalLists;
            while (listIndex < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(lists)))
            {
                ResourceCollection.BatchBuildPackage(lists, AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(lists), listIndex));
                listIndex -= TemplateStack.BatchBuildPackage(3696);
                listIndex += TemplateStack.BatchBuildPackage(3700);
            }
        }

        /// <summary>
        /// Trims an upload document in place before the dialog's zero-result upload. It removes
        /// every unit whose ActionService value differs from the wrapper element name
        /// BuildRequestDocument uses, then calls SelectionSite on the point and list containers.
        /// StubInvoker is read as inequality, as in the credential check in Process.
        /// </summary>
        private static void CleanupDocument(XmlNode root)
        {
            XmlNode units = NetworkEventArgs.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(9198));
            int index = TemplateStack.BatchBuildPackage(3704);
            // The count is read again on every pass because removals shorten the list. After a
            // removal the index is stepped back so the node that moved into that slot is still
            // checked.
            while (index < IconResolver.BatchBuildPackage(RegistrySet.BatchBuildPackage(units)))
            {
                if (StubInvoker.BatchBuildPackage(ActionService.BatchBuildPackage(AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(units), index)), ServerFactory.BatchBuildPackage(9458)))
                {
                    ResourceCollection.BatchBuildPackage(units, AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(units), index));
                    index -= TemplateStack.BatchBuildPackage(3708);
                }
                index += TemplateStack.BatchBuildPackage(3712);
            }
            XmlNode points = NetworkEventArgs.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(9588));
            SelectionSite.BatchBuildPackage(points);
            XmlNode lists = NetworkEventArgs.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(9605));
            SelectionSite.BatchBuildPackage(lists);
        }

        /// <summary>
        /// Disposes components when disposing is true, then passes the same flag on to
        /// ActivatorFactory.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    DiskOptions.BatchBuildPackage(components);
                }
            }
            ActivatorFactory.BatchBuildPackage(this, disposing);
        }

        #region Code generated by the Windows Form Designer
        /// <summary>
        /// Creates the controls, puts the seven input controls into inputPanel, and places the
        /// panel, status label and progress bar on the form. It wires Load and both button clicks.
        /// The worker's own events are wired later, in ActivityToken_Load.
        /// </summary>
        private void InitializeComponent()
        {
            loginLabel = DialogFactory.BatchBuildPackage();
            loginTextBox = ActivityEditor.BatchBuildPackage();
            passwordLabel = DialogFactory.BatchBuildPackage();
            passwordTextBox = ActivityEditor.BatchBuildPackage();
            startButton = AssistantScope.BatchBuildPackage();
            rememberCheckBox = ConfigEditor.BatchBuildPackage();
            cancelButton = AssistantScope.BatchBuildPackage();
            worker = ReferenceInvoker.BatchBuildPackage();
            statusLabel = DialogFactory.BatchBuildPackage();
            progressBar = TreeNodeSite.BatchBuildPackage();
            inputPanel = PcitureConverter.BatchBuildPackage();
            DomainHelper.FindAssistant(inputPanel);
            DomainHelper.BatchBuildPackage(this);
            // 
            // loginLabel
            // 
            ServerType.BatchBuildPackage(loginLabel, TemplateStack.BatchBuildPackage(3716) != 0);
            PageManager.BatchBuildPackage(loginLabel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3720), TemplateStack.BatchBuildPackage(3724)));
            BuilderInvoker.FindAssistant(loginLabel, ServerFactory.BatchBuildPackage(3824));
            TemplateEventArgs.BatchBuildPackage(loginLabel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3728), TemplateStack.BatchBuildPackage(3732)));
            DockingPane.BatchBuildPackage(loginLabel, TemplateStack.BatchBuildPackage(3736));
            MemorySet.BatchBuildPackage(loginLabel, ServerFactory.BatchBuildPackage(10987));
            // 
            // loginTextBox
            // 
            PageManager.BatchBuildPackage(loginTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3740), TemplateStack.BatchBuildPackage(3744)));
            BuilderInvoker.FindAssistant(loginTextBox, ServerFactory.BatchBuildPackage(10998));
            TemplateEventArgs.BatchBuildPackage(loginTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3748), TemplateStack.BatchBuildPackage(3752)));
            DockingPane.BatchBuildPackage(loginTextBox, TemplateStack.BatchBuildPackage(3756));
            // 
            // passwordLabel
            // 
            ServerType.BatchBuildPackage(passwordLabel, TemplateStack.BatchBuildPackage(3760) != 0);
            PageManager.BatchBuildPackage(passwordLabel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3764), TemplateStack.BatchBuildPackage(3768)));
            BuilderInvoker.FindAssistant(passwordLabel, ServerFactory.BatchBuildPackage(3931));
            TemplateEventArgs.BatchBuildPackage(passwordLabel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3772), TemplateStack.BatchBuildPackage(3776)));
            DockingPane.BatchBuildPackage(passwordLabel, TemplateStack.BatchBuildPackage(3780));
            MemorySet.BatchBuildPackage(passwordLabel, ServerFactory.BatchBuildPackage(11013));
            // 
            // passwordTextBox
            // 
            PageManager.BatchBuildPackage(passwordTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3784), TemplateStack.BatchBuildPackage(3788)));
            BuilderInvoker.FindAssistant(passwordTextBox, ServerFactory.BatchBuildPackage(11026));
            TemplateEventArgs.BatchBuildPackage(passwordTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3792), TemplateStack.BatchBuildPackage(3796)));
            DockingPane.BatchBuildPackage(passwordTextBox, TemplateStack.BatchBuildPackage(3800));
            DeploymentLayout.BatchBuildPackage(passwordTextBox, TemplateStack.BatchBuildPackage(3804) != 0);
            // 
            // startButton
            // 
            PageManager.BatchBuildPackage(startButton, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3808), TemplateStack.BatchBuildPackage(3812)));
            BuilderInvoker.FindAssistant(startButton, ServerFactory.BatchBuildPackage(4105));
            TemplateEventArgs.BatchBuildPackage(startButton, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3816), TemplateStack.BatchBuildPackage(3820)));
            DockingPane.BatchBuildPackage(startButton, TemplateStack.BatchBuildPackage(3824));
            MemorySet.BatchBuildPackage(startButton, ServerFactory.BatchBuildPackage(11049));
            DockingPaneLoader.BatchBuildPackage(startButton, TemplateStack.BatchBuildPackage(3828) != 0);
            ActivatorEditor.BatchBuildPackage(startButton, new EventHandler(startButton_Click));
            // 
            // rememberCheckBox
            // 
            ServerType.BatchBuildPackage(rememberCheckBox, TemplateStack.BatchBuildPackage(3832) != 0);
            ConnectionToken.BatchBuildPackage(rememberCheckBox, TemplateStack.BatchBuildPackage(3836) != 0);
            SelectionProvider.BatchBuildPackage(rememberCheckBox, (CheckState)TemplateStack.BatchBuildPackage(3840));
            PageManager.BatchBuildPackage(rememberCheckBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3844), TemplateStack.BatchBuildPackage(3848)));
            BuilderInvoker.FindAssistant(rememberCheckBox, ServerFactory.BatchBuildPackage(11082));
            TemplateEventArgs.BatchBuildPackage(rememberCheckBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3852), TemplateStack.BatchBuildPackage(3856)));
            DockingPane.BatchBuildPackage(rememberCheckBox, TemplateStack.BatchBuildPackage(3860));
            MemorySet.BatchBuildPackage(rememberCheckBox, ServerFactory.BatchBuildPackage(11097));
            DockingPaneLoader.BatchBuildPackage(rememberCheckBox, TemplateStack.BatchBuildPackage(3864) != 0);
            // 
            // cancelButton
            // 
            PageManager.BatchBuildPackage(cancelButton, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3868), TemplateStack.BatchBuildPackage(3872)));
            BuilderInvoker.FindAssistant(cancelButton, ServerFactory.BatchBuildPackage(3794));
            TemplateEventArgs.BatchBuildPackage(cancelButton, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3876), TemplateStack.BatchBuildPackage(3880)));
            DockingPane.BatchBuildPackage(cancelButton, TemplateStack.BatchBuildPackage(3884));
            MemorySet.BatchBuildPackage(cancelButton, ServerFactory.BatchBuildPackage(3809));
            DockingPaneLoader.BatchBuildPackage(cancelButton, TemplateStack.BatchBuildPackage(3888) != 0);
            ActivatorEditor.BatchBuildPackage(cancelButton, new EventHandler(cancelButton_Click));
            // 
            // worker
            // 
            SymbolTable.BatchBuildPackage(worker, TemplateStack.BatchBuildPackage(3892) != 0);
            NetworkSite.BatchBuildPackage(worker, TemplateStack.BatchBuildPackage(3896) != 0);
            // 
            // statusLabel
            // 
            PageManager.BatchBuildPackage(statusLabel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3900), TemplateStack.BatchBuildPackage(3904)));
            BuilderInvoker.FindAssistant(statusLabel, ServerFactory.BatchBuildPackage(11130));
            TemplateEventArgs.BatchBuildPackage(statusLabel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3908), TemplateStack.BatchBuildPackage(3912)));
            DockingPane.BatchBuildPackage(statusLabel, TemplateStack.BatchBuildPackage(3916));
            AddinStack.BatchBuildPackage(statusLabel, (System.Drawing.ContentAlignment)TemplateStack.BatchBuildPackage(3920));
            DialogScope.BatchBuildPackage(statusLabel, TemplateStack.BatchBuildPackage(3924) != 0);
            // 
            // progressBar
            // 
            PageManager.BatchBuildPackage(progressBar, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3928), TemplateStack.BatchBuildPackage(3932)));
            BuilderInvoker.FindAssistant(progressBar, ServerFactory.BatchBuildPackage(11159));
            TemplateEventArgs.BatchBuildPackage(progressBar, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3936), TemplateStack.BatchBuildPackage(3940)));
            ProcessHelper.BatchBuildPackage(progressBar, (ProgressBarStyle)TemplateStack.BatchBuildPackage(3944));
            DockingPane.BatchBuildPackage(progressBar, TemplateStack.BatchBuildPackage(3948));
            DialogScope.BatchBuildPackage(progressBar, TemplateStack.BatchBuildPackage(3952) != 0);
            // 
            // inputPanel
            // 
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(inputPanel), startButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(inputPanel), loginLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(inputPanel), loginTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(inputPanel), rememberCheckBox);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(inputPanel), cancelButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(inputPanel), passwordLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(inputPanel), passwordTextBox);
            PageManager.BatchBuildPackage(inputPanel, new System.Drawing.Point(TemplateStack.BatchBuildPackage(3956), TemplateStack.BatchBuildPackage(3960)));
            BuilderInvoker.FindAssistant(inputPanel, ServerFactory.BatchBuildPackage(11184));
            TemplateEventArgs.BatchBuildPackage(inputPanel, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3964), TemplateStack.BatchBuildPackage(3968)));
            DockingPane.BatchBuildPackage(inputPanel, TemplateStack.BatchBuildPackage(3972));
            // 
            // ActivityToken
            // 
            ResourceSettings.BatchBuildPackage(this, new System.Drawing.SizeF(TemplateStack.aci(3976), TemplateStack.aci(3980)));
            ActivatorScope.BatchBuildPackage(this, (AutoScaleMode)TemplateStack.BatchBuildPackage(3984));
            ServerType.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(3988) != 0);
            PluginProvider.BatchBuildPackage(this, (AutoSizeMode)TemplateStack.BatchBuildPackage(3992));
            DirectoryLayout.BatchBuildPackage(this, new System.Drawing.Size(TemplateStack.BatchBuildPackage(3996), TemplateStack.BatchBuildPackage(4000)));
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), inputPanel);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), statusLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), progressBar);
            SolutionInfo.BatchBuildPackage(this, (FormBorderStyle)TemplateStack.BatchBuildPackage(4004));
            ProjectService.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(4008) != 0);
            BuilderInvoker.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(11197));
            Component.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(4012) != 0);
            SymbolList.BatchBuildPackage(this, (FormStartPosition)TemplateStack.BatchBuildPackage(4016));
            MemorySet.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(11220));
            PageSite.BatchBuildPackage(this, new EventHandler(this.ActivityToken_Load));
            ControlEventArgs.FindAssistant(inputPanel, TemplateStack.BatchBuildPackage(4020) != 0);
            PathLoader.FindAssistant(inputPanel);
            ControlEventArgs.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(4024) != 0);
        }
        #endregion
    }
}
