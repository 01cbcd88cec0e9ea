/*
 * A tool-window form that lists XML entries from TemplateFactory in the combo box m, shows the
 * selected entry's numbers in text boxes, and lets the user import, delete or store entries. The
 * field dataInitialized holds the entry nodes in the same order as the combo items, so a combo
 * index picks its node; every handler that changes the list reloads both together. Two further
 * paths fill the four point text boxes, either from a points dialog or by scanning chosen XML
 * files for extreme points. InsertSymbol then turns those points into the values shown in n, o, z,
 * aj and ak. Handlers that change stored entries set MethodToken.dm to true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace a
{
    /// <summary>
    /// Every handler here runs on the UI thread. The handlers share state through the control
    /// contents and the dataInitialized list.
    /// </summary>
    internal class AspectFactory : Form
    {
        /// <summary>
        /// Parallel to m.Items: entry i of the combo is built from dataInitialized[i]. The list is
        /// replaced as a whole on each reload and is never edited in place, so the two always have
        /// the same length and order.
        /// </summary>
        internal List<XmlNode> dataInitialized;

        private IContainer components;

        private Label labelZone;

        /// <summary>
        /// Drop-down list of entry labels. Its SelectedIndexChanged event is wired to
        /// FindAssistant, so setting SelectedIndex in code also refreshes the fields.
        /// </summary>
        internal ComboBox m;

        private Label labelOffsets;

        private Label labelShift;

        /// <summary>
        /// n, o and z, together with u, aj and ak, show the fields of the selected entry. They are
        /// also the output of the scale and point calculations and the input checked by
        /// HideMenuItem before storing.
        /// </summary>
        internal TextBox n;

        internal TextBox o;

        private Button buttonDelete;

        private Button buttonImport;

        private Button buttonSave;

        private Button buttonClose;

        private Label labelDescription;

        internal RichTextBox u;

        /// <summary>
        /// v and w are the two inputs of DetachSelection; both must pass OptionsList validation.
        /// </summary>
        internal TextBox v;

        internal TextBox w;

        private Label labelScale;

        private GroupBox groupBoxScale;

        private Button buttonScale;

        private Label labelHint1;

        private Label labelHint2;

        internal TextBox z;

        private GroupBox groupBoxPoints;

        private Button buttonCalculate;

        private Label labelPoint1;

        private Label labelPoint2;

        private Label labelPoint3;

        private Label labelPoint4;

        private TextBox textBoxTarget2;

        private TextBox textBoxTarget1;

        private TextBox textBoxSource2;

        private TextBox textBoxSource1;

        private Button buttonHelp;

        private Button buttonFromFiles;

        /// <summary>
        /// One dialog with Multiselect on, reused for both passes of FormatForm. Title and FileName
        /// are reset before each pass.
        /// </summary>
        private OpenFileDialog openFileDialog;

        private Label labelRatio1;

        internal TextBox aj;

        private Label labelRatio2;

        internal TextBox ak;

        private Button buttonFromPoints;

        internal AspectFactory()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Handler for buttonClose: it hands the whole form to ResourceDesigner.BatchBuildPackage
        /// and does nothing else here.
        /// </summary>
        private void BatchBuildPackage(object d, EventArgs g)
        {
            ResourceDesigner.BatchBuildPackage(this);
        }
        /// <summary>
        /// Selection handler for m. For a valid index it sets the enabled state of the save and
        /// delete buttons from TemplateStack.BatchBuildPackage. Entry 0 uses arguments 4 and 8, and
        /// every other entry uses 12 and 16. It then copies the fields of the XmlFile built from
        /// the matching node into the text boxes. At -1 only u, n and o are cleared; z, aj and ak
        /// keep their last text.
        /// </summary>
        private void FindAssistant(object d, EventArgs g)
        {
            if (m.SelectedIndex != -1)
            {
                if (m.SelectedIndex == 0)
                {
                    buttonSave.Enabled = TemplateStack.BatchBuildPackage(4) != 0;
                    buttonDelete.Enabled = TemplateStack.BatchBuildPackage(8) != 0;
                }
                else
                {
                    buttonSave.Enabled = TemplateStack.BatchBuildPackage(12) != 0;
                    buttonDelete.Enabled = TemplateStack.BatchBuildPackage(16) != 0;
                }
                // The index is valid in dataInitialized because the combo items were built from
                // this same list.
                XmlFile xmlFile = TemplateFactory.BatchBuildPackage(this.dataInitialized[m.SelectedIndex]);
                n.Text = xmlFile.h.ToString();
                o.Text = xmlFile.i.ToString();
                z.Text = xmlFile.container.ToString();
                u.Text = xmlFile.filterHeader;
                aj.Text = xmlFile.variableLength.ToString();
                ak.Text = xmlFile.optionsHeader.ToString();
            }
            else
            {
                u.Text = "";
                n.Text = "";
                o.Text = "";
            }
        }
        /// <summary>
        /// Import handler. The ToolbarSet dialog supplies a file name, which must pass the
        /// StubInvoker check before TemplateFactory.acc loads it. The combo is then cleared and
        /// rebuilt, and the last item is selected. Setting SelectedIndex to Count - 1 fires
        /// FindAssistant; with no items this is -1, which the combo accepts as "no selection".
        /// </summary>
        private void DetachTemplate(object d, EventArgs g)
        {
            ToolbarSet toolbarSet = new ToolbarSet();
            DialogResult dialogResult = toolbarSet.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                string filename = toolbarSet.xg.Text;
                if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(filename, ServerFactory.BatchBuildPackage(217), ""), ""))
                {
                    TemplateFactory.acc(filename);
                    // AddRange appends, so the old items must go first or every entry would appear
                    // twice and indexes would no longer match dataInitialized.
                    m.Items.Clear();
                    this.dataInitialized = TemplateFactory.BatchBuildPackage();
                    m.Items.AddRange(this.BatchBuildPackage(this.dataInitialized));
                    m.SelectedIndex = m.Items.Count - 1;
                    MethodToken.dm = true;
                }
            }
        }
        /// <summary>
        /// Builds one combo label per node, in list order, which keeps the index match with
        /// dataInitialized. Each label is text from DialogSerializer applied to an AssistantLoader
        /// result.
        /// </summary>
        private object[] BatchBuildPackage(List<XmlNode> d)
        {
            List<object> list = new List<object>();
            foreach (XmlNode xmlNode in d)
            {
                list.Add(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode), ServerFactory.BatchBuildPackage(72))));
            }
            return list.ToArray();
        }
        /// <summary>
        /// Form Load handler. The combo is still empty at this point, so no Clear is needed.
        /// Selecting index 0 fires FindAssistant for the first entry; with no entries the fields
        /// stay blank.
        /// </summary>
        private void SelectResource(object d, EventArgs g)
        {
            this.dataInitialized = TemplateFactory.BatchBuildPackage();
            m.Items.AddRange(this.BatchBuildPackage(this.dataInitialized));
            if (m.Items.Count > 0)
            {
                m.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Delete handler. It removes the selected node from its parent in the XML tree and then
        /// reloads the list from TemplateFactory, so the deletion shows only through that reload.
        /// It needs a selection whenever items exist; load and every reload set one.
        /// </summary>
        private void BatchBuildDomain(object d, EventArgs g)
        {
            MethodToken.dm = true;
            if (m.Items.Count > 0)
            {
                // Both sides use the same index, so the node removed is exactly the one behind the
                // visible combo item.
                this.dataInitialized[m.SelectedIndex].ParentNode.RemoveChild(this.dataInitialized[m.SelectedIndex]);
                m.Items.Clear();
                this.dataInitialized = TemplateFactory.BatchBuildPackage();
                m.Items.AddRange(this.BatchBuildPackage(this.dataInitialized));
                if (m.Items.Count > 0)
                {
                    m.SelectedIndex = 0;
                    return;
                }
                // With no items left there is no index to select, so the selection handler is
                // called directly and takes its -1 branch to clear u, n and o. The sender and
                // arguments come from AddinResolver and StubProvider.
                this.FindAssistant(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
            }
        }
        /// <summary>
        /// Save handler. The five numeric boxes are checked one at a time in the order o, n, z, aj,
        /// ak. The first one that fails OptionsList.BatchBuildPackage shows its own message and
        /// stops the handler, so nothing is stored. Only when all pass is the form handed to
        /// TemplateFactory.BatchBuildPackage and the dm flag set.
        /// </summary>
        private void HideMenuItem(object d, EventArgs g)
        {
            if (m.SelectedIndex != -1)
            {
                if (!OptionsList.BatchBuildPackage(o.Text))
                {
                    MessageBox.Show(ServerFactory.BatchBuildPackage(220));
                    return;
                }
                if (!OptionsList.BatchBuildPackage(n.Text))
                {
                    MessageBox.Show(ServerFactory.BatchBuildPackage(287));
                    return;
                }
                if (!OptionsList.BatchBuildPackage(z.Text))
                {
                    MessageBox.Show(ServerFactory.BatchBuildPackage(352));
                    return;
                }
                if (!OptionsList.BatchBuildPackage(aj.Text))
                {
                    MessageBox.Show(ServerFactory.BatchBuildPackage(405));
                    return;
                }
                if (!OptionsList.BatchBuildPackage(ak.Text))
                {
                    MessageBox.Show(ServerFactory.BatchBuildPackage(466));
                    return;
                }
                TemplateFactory.BatchBuildPackage(this);
                MethodToken.dm = true;
            }
        }
        /// <summary>
        /// Scale handler. If either w or v fails validation, a single message is shown. Otherwise o
        /// becomes -v times OptionsProvider.BatchBuildPackage(w / 2.54 * 100), and n becomes -v
        /// times BuilderContext.BatchBuildPackage(w / 3.6 * 1000). Example: w = 2.54 passes 100 to
        /// OptionsProvider, and w = 3.6 passes 1000 to BuilderContext.
        /// </summary>
        private void DetachSelection(object d, EventArgs g)
        {
            if (OptionsList.BatchBuildPackage(w.Text))
            {
                if (OptionsList.BatchBuildPackage(v.Text))
                {
                    double num = BitmapAttribute.aff(w.Text);
                    double num2 = BitmapAttribute.aff(v.Text);
                    double num3 = -num2 * OptionsProvider.BatchBuildPackage(num / 2.54 * 100.0);
                    o.Text = num3.ToString();
                    double num4 = -num2 * BuilderContext.BatchBuildPackage(num / 3.6 * 1000.0);
                    n.Text = num4.ToString();
                    return;
                }
            }
            MessageBox.Show(this, ServerFactory.BatchBuildPackage(529));
        }
        /// <summary>
        /// Help button handler: it shows one fixed message with the form as owner.
        /// </summary>
        private void BuildView(object d, EventArgs g)
        {
            MessageBox.Show(this, ServerFactory.BatchBuildPackage(592));
        }
        /// <summary>
        /// Calculate handler. The regex is run on each of the four point boxes, and each box needs
        /// at least two matches. The first match becomes filterHeader and the second becomes
        /// dataInitialized. This is the same order in which FormatForm and ProcessOptions write the
        /// boxes, so text they produce reads back unchanged. Any extra matches are ignored.
        /// </summary>
        private void InsertSymbol(object d, EventArgs g)
        {
            Regex regex = new Regex(ServerFactory.BatchBuildPackage(2174));
            MatchCollection matchCollection = regex.Matches(textBoxSource1.Text);
            MatchCollection matchCollection2 = regex.Matches(textBoxSource2.Text);
            MatchCollection matchCollection3 = regex.Matches(textBoxTarget1.Text);
            MatchCollection matchCollection4 = regex.Matches(textBoxTarget2.Text);
            if (matchCollection.Count < 2 || (matchCollection2.Count < 2 || (matchCollection3.Count < 2 || matchCollection4.Count < 2)))
            {
                MessageBox.Show(ServerFactory.BatchBuildPackage(2219));
                return;
            }
            LineLoader lineLoader = new LineLoader();
            lineLoader.filterHeader = BitmapAttribute.aff(matchCollection[0].ToString());
            lineLoader.dataInitialized = BitmapAttribute.aff(matchCollection[1].ToString());
            LineLoader lineLoader2 = new LineLoader();
            lineLoader2.filterHeader = BitmapAttribute.aff(matchCollection2[0].ToString());
            lineLoader2.dataInitialized = BitmapAttribute.aff(matchCollection2[1].ToString());
            LineLoader lineLoader3 = new LineLoader();
            lineLoader3.filterHeader = BitmapAttribute.aff(matchCollection3[0].ToString());
            lineLoader3.dataInitialized = BitmapAttribute.aff(matchCollection3[1].ToString());
            LineLoader lineLoader4 = new LineLoader();
            lineLoader4.filterHeader = BitmapAttribute.aff(matchCollection4[0].ToString());
            lineLoader4.dataInitialized = BitmapAttribute.aff(matchCollection4[1].ToString());
            // b is source2 minus source1 and b2 is target2 minus target1; the helper below
            // subtracts its first argument from its second.
            LineLoader b = this.BatchBuildPackage(lineLoader, lineLoader2);
            LineLoader b2 = this.BatchBuildPackage(lineLoader3, lineLoader4);
            // num is the BitmapAttribute result for the two difference vectors and the two
            // constants. Only three tenths of it is used further on, as the container value.
            double num = BitmapAttribute.BatchBuildPackage(b.dataInitialized, b.filterHeader, 111320.0, 98565.0, b2.dataInitialized, b2.filterHeader);
            // Each MethodStack call gets the point with its two coordinates swapped, and its
            // result is swapped back right after. Inputs and outputs therefore keep the
            // filterHeader/dataInitialized order used by the text boxes.
            LineLoader lineLoader5 = new LineLoader();
            lineLoader5.dataInitialized = lineLoader.filterHeader;
            lineLoader5.filterHeader = lineLoader.dataInitialized;
            LineLoader b3 = lineLoader5;
            // First conversion of source1, using fixed h and i values and three tenths of num as
            // container.
            XmlFile xmlFile = new XmlFile("", "", 132269.0, 1.008, 103775.0, 100330.0, 1.0);
            xmlFile.container = num * 3.0 / 10.0;
            xmlFile.h = 7357.0;
            xmlFile.i = 33661.0;
            xmlFile.optionsHeader = 0.0;
            xmlFile.variableLength = 0.0;
            LineLoader lineLoader6 = MethodStack.BatchBuildPackage(b3, xmlFile);
            LineLoader lineLoader7 = new LineLoader();
            lineLoader7.filterHeader = lineLoader6.dataInitialized;
            lineLoader7.dataInitialized = lineLoader6.filterHeader;
            lineLoader6 = lineLoader7;
            LineLoader lineLoader8 = new LineLoader();
            lineLoader8.dataInitialized = lineLoader2.filterHeader;
            lineLoader8.filterHeader = lineLoader2.dataInitialized;
            LineLoader b4 = lineLoader8;
            // The same conversion for source2, with the second set of constructor values and fixed
            // h and i.
            XmlFile xmlFile2 = new XmlFile("", "", 132195.0, 1.026, 103980.0, 100324.0, -1.0);
            xmlFile2.container = num * 3.0 / 10.0;
            xmlFile2.h = 6638.0;
            xmlFile2.i = 41755.0;
            xmlFile2.optionsHeader = 0.0;
            xmlFile2.variableLength = 0.0;
            LineLoader lineLoader9 = MethodStack.BatchBuildPackage(b4, xmlFile2);
            LineLoader lineLoader10 = new LineLoader();
            lineLoader10.filterHeader = lineLoader9.dataInitialized;
            lineLoader10.dataInitialized = lineLoader9.filterHeader;
            lineLoader9 = lineLoader10;
            // num2 and num5 are target1's coordinates corrected by the converted source1, each
            // mixed through OptionsProvider and BuilderContext of TemplateStack.acj values. They
            // become the results for n and o, and also the h and i inputs of the next two
            // conversions.
            double num2 = lineLoader3.dataInitialized - lineLoader6.dataInitialized * OptionsProvider.BatchBuildPackage(TemplateStack.acj(336)) + lineLoader6.filterHeader * BuilderContext.BatchBuildPackage(TemplateStack.acj(344));
            double num5 = lineLoader3.filterHeader - lineLoader6.dataInitialized * BuilderContext.BatchBuildPackage(TemplateStack.acj(368)) - lineLoader6.filterHeader * OptionsProvider.BatchBuildPackage(TemplateStack.acj(376));
            // From here num holds the reduced value that is written to z.
            num = num * 3.0 / 10.0;
            LineLoader lineLoader11 = new LineLoader();
            lineLoader11.dataInitialized = lineLoader.filterHeader;
            lineLoader11.filterHeader = lineLoader.dataInitialized;
            LineLoader b5 = lineLoader11;
            // Second pass: source1 and source2 are converted again with the computed num2 and num5
            // in place of the fixed h and i. This gives the points compared with the targets.
            XmlFile xmlFile3 = new XmlFile("", "", 132269.0, 1.008, 103775.0, 100330.0, 1.0);
            xmlFile3.container = num;
            xmlFile3.h = num2;
            xmlFile3.i = num5;
            xmlFile3.optionsHeader = 0.0;
            xmlFile3.variableLength = 0.0;
            LineLoader lineLoader12 = MethodStack.BatchBuildPackage(b5, xmlFile3);
            LineLoader lineLoader13 = new LineLoader();
            lineLoader13.dataInitialized = lineLoader12.filterHeader;
            lineLoader13.filterHeader = lineLoader12.dataInitialized;
            lineLoader12 = lineLoader13;
            LineLoader lineLoader14 = new LineLoader();
            lineLoader14.dataInitialized = lineLoader2.filterHeader;
            lineLoader14.filterHeader = lineLoader2.dataInitialized;
            LineLoader b6 = lineLoader14;
            XmlFile xmlFile4 = new XmlFile("", "", 132195.0, 1.026, 103980.0, 100324.0, -1.0);
            xmlFile4.container = num;
            xmlFile4.h = num2;
            xmlFile4.i = num5;
            xmlFile4.optionsHeader = 0.0;
            xmlFile4.variableLength = 0.0;
            LineLoader lineLoader15 = MethodStack.BatchBuildPackage(b6, xmlFile4);
            LineLoader lineLoader16 = new LineLoader();
            lineLoader16.filterHeader = lineLoader15.dataInitialized;
            lineLoader16.dataInitialized = lineLoader15.filterHeader;
            lineLoader15 = lineLoader16;
            // The converted source2 coordinate is snapped to target2's exact value when they agree
            // after rounding to 5 places, or when their default strings and signs match. Example:
            // 12.345678 rounds to 12.34568 and is snapped only if target2 is exactly 12.34568.
            // This keeps tiny float residue out of the distances below.
            if (Math.Round(lineLoader15.dataInitialized, 5) == lineLoader4.dataInitialized || lineLoader15.dataInitialized.ToString() == lineLoader4.dataInitialized.ToString() && Math.Sign(lineLoader15.dataInitialized) == Math.Sign(lineLoader4.dataInitialized))
            {
                lineLoader15.dataInitialized = lineLoader4.dataInitialized;
            }
            if (Math.Round(lineLoader15.filterHeader, 5) == lineLoader4.filterHeader || lineLoader15.filterHeader.ToString() == lineLoader4.filterHeader.ToString() && Math.Sign(lineLoader15.filterHeader) == Math.Sign(lineLoader4.filterHeader))
            {
                lineLoader15.filterHeader = lineLoader4.filterHeader;
            }
            // Per-axis separations, each computed as Sqrt(Pow(difference, TemplateStack.acj
            // value)). num6 and num7 are between the converted points; num8 and num9 are between
            // the two targets.
            double num6 = Math.Sqrt(Math.Pow(lineLoader12.dataInitialized - lineLoader15.dataInitialized, TemplateStack.acj(536)));
            double num7 = Math.Sqrt(Math.Pow(lineLoader12.filterHeader - lineLoader15.filterHeader, TemplateStack.acj(544)));
            double num8 = Math.Sqrt(Math.Pow(lineLoader3.dataInitialized - lineLoader4.dataInitialized, TemplateStack.acj(552)));
            double num9 = Math.Sqrt(Math.Pow(lineLoader3.filterHeader - lineLoader4.filterHeader, TemplateStack.acj(560)));
            // aj gets the filterHeader-axis ratio and ak the dataInitialized-axis ratio, each as
            // target separation over converted separation. A zero separation gives Infinity or
            // NaN, because double division does not throw.
            double num10 = num9 / num7;
            aj.Text = num10.ToString();
            double num11 = num8 / num6;
            ak.Text = num11.ToString();
            // These writes overwrite whatever FindAssistant or DetachSelection had put in o, z and
            // n.
            o.Text = num5.ToString();
            z.Text = num.ToString();
            n.Text = num2.ToString();
        }
        /// <summary>
        /// Returns the vector from d to g, component by component. Example: d = (1, 2) and g = (4,
        /// 6) give (3, 4).
        /// </summary>
        internal LineLoader BatchBuildPackage(LineLoader d, LineLoader g)
        {
            return new LineLoader
            {
                dataInitialized = g.dataInitialized - d.dataInitialized,
                filterHeader = g.filterHeader - d.filterHeader
            };
        }
        /// <summary>
        /// Angle in radians between two vectors: the dot product divided by both lengths, then
        /// Acos. Example: (1, 0) and (0, 1) give a dot product of 0, so the result is Acos(0) =
        /// π/2. A zero-length vector, or a ratio pushed just past ±1 by rounding, yields NaN.
        /// </summary>
        internal double acd(LineLoader d, LineLoader g)
        {
            double num = d.dataInitialized * g.dataInitialized + d.filterHeader * g.filterHeader;
            num = num / Math.Sqrt(d.dataInitialized * d.dataInitialized + d.filterHeader * d.filterHeader) / Math.Sqrt(g.dataInitialized * g.dataInitialized + g.filterHeader * g.filterHeader);
            num = Math.Acos(num);
            return num;
        }
        /// <summary>
        /// Point-from-files handler, run in two dialog passes over one shared XmlDocument. The
        /// first pass reads source files with no filter and collects every key found into list3.
        /// The second pass reads target files, keeps only keys still in list3, and reads their
        /// coordinates swapped. Extreme points of both sets then fill the four point boxes.
        /// Cancelling either dialog leaves its list empty, and the matching message ends the
        /// handler.
        /// </summary>
        private void FormatForm(object d, EventArgs g)
        {
            openFileDialog.Title = ServerFactory.BatchBuildPackage(2291);
            openFileDialog.FileName = "";
            List<BuilderStream> list = new List<BuilderStream>();
            List<BuilderStream> list2 = new List<BuilderStream>();
            List<string> list3 = new List<string>();
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities referenced by the
            // chosen files.
            xmlDocument.XmlResolver = null;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string[] array = openFileDialog.FileNames;
                for (int i = 0; i < array.Length; i++)
                {
                    string text = array[i];
                    // Load sits outside the try, so a file that cannot be parsed ends the handler
                    // with an exception. Only the optional transform step below has its failures
                    // swallowed.
                    xmlDocument.Load(text);
                    try
                    {
                        // When OptionsLoader finds something and StubInvoker accepts it,
                        // MethodHelper rewrites the loaded document before its nodes are selected.
                        // If this step fails, the empty catch keeps the file in the scan in its
                        // untransformed form.
                        if (OptionsLoader.BatchBuildPackage(xmlDocument) != null)
                        {
                            if (StubInvoker.BatchBuildPackage(PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(xmlDocument)), ""))
                            {
                                MethodHelper.BatchBuildPackage(xmlDocument, MenuAttribute.BatchBuildPackage(MenuItemService.BatchBuildPackage(xmlDocument), PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(xmlDocument)), ""));
                            }
                        }
                    }
                    catch
                    {
                    }
                    XmlNodeList xmlNodeList = xmlDocument.SelectNodes(ServerFactory.BatchBuildPackage(2376));
                    // A null filter with l false keeps every entry found and reads coordinates in
                    // the normal order.
                    list.AddRange(BatchBuildPackage(this.BatchBuildPackage(xmlNodeList), null, false));
                }
            }
            if (list.Count == 0)
            {
                MessageBox.Show(ServerFactory.BatchBuildPackage(2395));
                return;
            }
            foreach (BuilderStream builderStream in list)
            {
                list3.Add(builderStream.zv);
            }
            openFileDialog.Title = ServerFactory.BatchBuildPackage(2514);
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string[] array2 = openFileDialog.FileNames;
                for (int i = 0; i < array2.Length; i++)
                {
                    string text2 = array2[i];
                    xmlDocument.Load(text2);
                    try
                    {
                        if (OptionsLoader.BatchBuildPackage(xmlDocument) != null)
                        {
                            if (StubInvoker.BatchBuildPackage(PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(xmlDocument)), ""))
                            {
                                MethodHelper.BatchBuildPackage(xmlDocument, MenuAttribute.BatchBuildPackage(MenuItemService.BatchBuildPackage(xmlDocument), PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(xmlDocument)), ""));
                            }
                        }
                    }
                    catch
                    {
                    }
                    XmlNodeList xmlNodeList2 = xmlDocument.SelectNodes(ServerFactory.BatchBuildPackage(2376));
                    // Passing list3 as the filter removes each key from it as it is matched. A key
                    // is therefore accepted once, and after this loop list3 holds only the source
                    // keys that found no target.
                    list2.AddRange(BatchBuildPackage(this.BatchBuildPackage(xmlNodeList2), list3, true));
                }
            }
            if (list2.Count == 0)
            {
                MessageBox.Show(string.Concat(ServerFactory.BatchBuildPackage(2597), list[0].zv, ServerFactory.BatchBuildPackage(2694)));
                return;
            }
            // Only the first target entry is checked for having any groups; the message names the
            // first source entry.
            if (list2[0].zy.Count == 0)
            {
                MessageBox.Show(string.Concat(ServerFactory.BatchBuildPackage(2697), list[0].zv, ServerFactory.BatchBuildPackage(2694)));
                return;
            }
            // Drops source parcels that found no target partner so both sets cover the same
            // objects. The i-- then i++ keeps i at the same slot after a removal.
            if (list3.Count > 0)
            {
                int i = 0;
                while (i < list.Count)
                {
                    BuilderStream builderStream2 = list[i];
                    if (list3.Contains(builderStream2.zv) && !list2.Exists(p => p.zv == builderStream2.zv))
                    {
                        list.RemoveAt(i);
                        i--;
                    }
                    i++;
                }
            }
            // Over all points of all groups of the source entries: BatchBuildPackage gives the
            // point with the smallest filterHeader and DetachTemplate the largest. FindAssistant
            // gives the smallest dataInitialized and SelectResource the largest. On an empty list
            // each returns a new LineLoader.
            LineLoader lineLoader = BatchBuildPackage(list);
            LineLoader lineLoader2 = DetachTemplate(list);
            LineLoader lineLoader3 = FindAssistant(list);
            LineLoader lineLoader4 = SelectResource(list);
            // The pair BitmapAttribute.SelectResource rates higher is kept, and the same kind of
            // extremes is then taken from the target set. A tie keeps the filterHeader pair.
            double num = BitmapAttribute.SelectResource(lineLoader, lineLoader2);
            double num2 = BitmapAttribute.SelectResource(lineLoader3, lineLoader4);
            LineLoader lineLoader5;
            LineLoader lineLoader6;
            if (num < num2)
            {
                lineLoader = lineLoader3;
                lineLoader2 = lineLoader4;
                lineLoader5 = FindAssistant(list2);
                lineLoader6 = SelectResource(list2);
            }
            else
            {
                lineLoader5 = BatchBuildPackage(list2);
                lineLoader6 = DetachTemplate(list2);
            }
            // Each box is written as filterHeader, separator, dataInitialized, which is the order
            // InsertSymbol's regex reads back.
            textBoxSource1.Text = string.Concat(lineLoader.filterHeader.ToString(), ServerFactory.BatchBuildPackage(2820), lineLoader.dataInitialized.ToString());
            textBoxSource2.Text = string.Concat(lineLoader2.filterHeader.ToString(), ServerFactory.BatchBuildPackage(2820), lineLoader2.dataInitialized.ToString());
            textBoxTarget1.Text = string.Concat(lineLoader5.filterHeader.ToString(), ServerFactory.BatchBuildPackage(2820), lineLoader5.dataInitialized.ToString());
            textBoxTarget2.Text = string.Concat(lineLoader6.filterHeader.ToString(), ServerFactory.BatchBuildPackage(2820), lineLoader6.dataInitialized.ToString());
        }

        /// <summary>
        /// Copies the node list into a List so it can be passed to the parser below.
        /// </summary>
        private List<XmlNode> BatchBuildPackage(XmlNodeList d)
        {
            List<XmlNode> list = new List<XmlNode>();
            foreach (XmlNode xmlNode in d)
            {
                list.Add(xmlNode);
            }
            return list;
        }

        /// <summary>
        /// Linear scan for the point with the smallest filterHeader. The flag makes the first point
        /// visited the starting candidate. Because the comparison is strict, ties keep the earliest
        /// point. Example: values 5, 3, 3 return the first 3. With no points at all, the fresh
        /// LineLoader is returned.
        /// </summary>
        internal static LineLoader BatchBuildPackage(List<BuilderStream> d)
        {
            LineLoader result = new LineLoader();
            bool flag = true;
            foreach (BuilderStream builderStream in d)
            {
                foreach (DatabaseLayout databaseLayout in builderStream.zy)
                {
                    foreach (LineLoader lineLoader in databaseLayout.dataInitialized)
                    {
                        if (flag)
                        {
                            flag = false;
                            result = lineLoader;
                        }
                        else if (result.filterHeader > lineLoader.filterHeader)
                        {
                            result = lineLoader;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same scan as above, for the smallest dataInitialized.
        /// </summary>
        internal static LineLoader FindAssistant(List<BuilderStream> d)
        {
            LineLoader result = new LineLoader();
            bool flag = true;
            foreach (BuilderStream builderStream in d)
            {
                foreach (DatabaseLayout databaseLayout in builderStream.zy)
                {
                    foreach (LineLoader lineLoader in databaseLayout.dataInitialized)
                    {
                        if (flag)
                        {
                            flag = false;
                            result = lineLoader;
                        }
                        else if (result.dataInitialized > lineLoader.dataInitialized)
                        {
                            result = lineLoader;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same scan, for the largest filterHeader; ties again keep the earliest point.
        /// </summary>
        internal static LineLoader DetachTemplate(List<BuilderStream> d)
        {
            LineLoader result = new LineLoader();
            bool flag = true;
            foreach (BuilderStream builderStream in d)
            {
                foreach (DatabaseLayout databaseLayout in builderStream.zy)
                {
                    foreach (LineLoader lineLoader in databaseLayout.dataInitialized)
                    {
                        if (flag)
                        {
                            flag = false;
                            result = lineLoader;
                        }
                        else if (result.filterHeader < lineLoader.filterHeader)
                        {
                            result = lineLoader;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same scan, for the largest dataInitialized.
        /// </summary>
        internal static LineLoader SelectResource(List<BuilderStream> d)
        {
            LineLoader result = new LineLoader();
            bool flag = true;
            foreach (BuilderStream builderStream in d)
            {
                foreach (DatabaseLayout databaseLayout in builderStream.zy)
                {
                    foreach (LineLoader lineLoader in databaseLayout.dataInitialized)
                    {
                        if (flag)
                        {
                            flag = false;
                            result = lineLoader;
                        }
                        else if (result.dataInitialized < lineLoader.dataInitialized)
                        {
                            result = lineLoader;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Parses entry nodes into BuilderStream objects holding groups of points. Each child
        /// lookup tries up to three XPath strings in turn, and a node with none of them is skipped.
        /// With a filter g, an entry is kept only if its key is in g, and that key is then removed.
        /// A later entry with the same key is dropped unless g held the key more than once. l swaps
        /// which child feeds which coordinate.
        /// </summary>
        internal static List<BuilderStream> BatchBuildPackage(List<XmlNode> d, List<string> g = null, bool l = false)
        {
            bool flag = g != null;
            List<BuilderStream> list = new List<BuilderStream>();
            foreach (XmlNode xmlNode in d)
            {
                XmlNode xmlNode2 = xmlNode.SelectSingleNode(ServerFactory.BatchBuildPackage(2823));
                if (xmlNode2 == null)
                {
                    xmlNode2 = xmlNode.SelectSingleNode(ServerFactory.BatchBuildPackage(2856));
                }
                if (xmlNode2 == null)
                {
                    xmlNode2 = xmlNode.SelectSingleNode(ServerFactory.BatchBuildPackage(2887));
                }
                if (xmlNode2 != null)
                {
                    BuilderStream builderStream = new BuilderStream();
                    builderStream.zv = BitmapAttribute.BatchBuildPackage(xmlNode2);
                    // The key is normalised by BuilderQueue.aew before filtering, so filter lists
                    // must hold keys produced the same way.
                    builderStream.zv = BuilderQueue.aew(builderStream.zv);
                    if (!flag || g.Contains(builderStream.zv))
                    {
                        if (flag)
                        {
                            g.Remove(builderStream.zv);
                        }
                        XmlNodeList xmlNodeList = xmlNode2.SelectNodes(ServerFactory.BatchBuildPackage(2908));
                        // Groups come from a second XPath only when the first selects nothing; the
                        // results are never merged.
                        if (xmlNodeList.Count == 0)
                        {
                            xmlNodeList = xmlNode2.SelectNodes(ServerFactory.BatchBuildPackage(2945));
                        }
                        List<DatabaseLayout> list2 = new List<DatabaseLayout>();
                        foreach (XmlNode xmlNode3 in xmlNodeList)
                        {
                            DatabaseLayout databaseLayout = new DatabaseLayout();
                            List<LineLoader> list3 = new List<LineLoader>();
                            XmlNodeList xmlNodeList2 = xmlNode3.SelectNodes(ServerFactory.BatchBuildPackage(3016));
                            if (xmlNodeList2.Count == 0)
                            {
                                xmlNodeList2 = xmlNode3.SelectNodes(ServerFactory.BatchBuildPackage(3049));
                            }
                            foreach (XmlNode xmlNode4 in xmlNodeList2)
                            {
                                LineLoader lineLoader = new LineLoader();
                                XmlNode xmlNode5 = xmlNode4.SelectSingleNode(ServerFactory.BatchBuildPackage(3116));
                                if (xmlNode5 == null)
                                {
                                    xmlNode5 = xmlNode4.SelectSingleNode(ServerFactory.BatchBuildPackage(3173));
                                }
                                // The code expects one of the three lookups to match. If none
                                // does, xmlNode5 is null and the next SelectSingleNode call throws
                                // NullReferenceException.
                                if (xmlNode5 == null)
                                {
                                    xmlNode5 = xmlNode4.SelectSingleNode(ServerFactory.BatchBuildPackage(3236));
                                }
                                XmlNode node = xmlNode5.SelectSingleNode(ServerFactory.BatchBuildPackage(3299));
                                XmlNode node2 = xmlNode5.SelectSingleNode(ServerFactory.BatchBuildPackage(3308));
                                XmlNode node3 = xmlNode5.SelectSingleNode(ServerFactory.BatchBuildPackage(3317));
                                if (node3 == null)
                                {
                                    node3 = xmlNode5.SelectSingleNode(ServerFactory.BatchBuildPackage(3348));
                                }
                                XmlNode node4 = xmlNode5.SelectSingleNode(ServerFactory.BatchBuildPackage(3377));
                                if (node4 == null)
                                {
                                    node4 = xmlNode5.SelectSingleNode(ServerFactory.BatchBuildPackage(3404));
                                }
                                // zq is the node4 text followed by the node3 text; a missing part
                                // adds nothing, so with neither it stays empty.
                                string text = "";
                                if (node4 != null)
                                {
                                    text = DialogSerializer.BatchBuildPackage(node4);
                                }
                                if (node3 != null)
                                {
                                    text = text + DialogSerializer.BatchBuildPackage(node3);
                                }
                                lineLoader.zq = text;
                                // With l true, node2 goes to dataInitialized and node to
                                // filterHeader. FormatForm uses this for target files so their
                                // points line up with source points read the normal way.
                                if (l)
                                {
                                    lineLoader.dataInitialized = BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(node2));
                                    lineLoader.filterHeader = BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(node));
                                }
                                else
                                {
                                    lineLoader.dataInitialized = BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(node));
                                    lineLoader.filterHeader = BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(node2));
                                }
                                list3.Add(lineLoader);
                            }
                            databaseLayout.dataInitialized = list3;
                            list2.Add(databaseLayout);
                        }
                        builderStream.zy = list2;
                        list.Add(builderStream);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Points-dialog handler. After ActivitySet returns OK, an optional ToolbarSet dialog
        /// imports a file as in DetachTemplate and selects the last entry. It then hands the form
        /// to the same TemplateFactory call used by the save handler. Whether or not that import
        /// ran, the four dialog points are written to the point boxes and InsertSymbol is run
        /// directly to compute the results.
        /// </summary>
        private void ProcessOptions(object d, EventArgs g)
        {
            ActivitySet activitySet = new ActivitySet();
            DialogResult dialogResult = activitySet.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                ToolbarSet toolbarSet = new ToolbarSet();
                DialogResult dialogResult2 = toolbarSet.ShowDialog(this);
                if (dialogResult2 == DialogResult.OK)
                {
                    string filename = toolbarSet.xg.Text;
                    if (StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(filename, ServerFactory.BatchBuildPackage(217), ""), ""))
                    {
                        TemplateFactory.acc(filename);
                        this.dataInitialized = TemplateFactory.BatchBuildPackage();
                        m.Items.Clear();
                        m.Items.AddRange(this.BatchBuildPackage(this.dataInitialized));
                        if (m.Items.Count > 0)
                        {
                            m.SelectedIndex = m.Items.Count - 1;
                        }
                        // This call runs before InsertSymbol writes the new values into n, o, z,
                        // aj and ak.
                        TemplateFactory.BatchBuildPackage(this);
                        MethodToken.dm = true;
                    }
                }
                textBoxSource1.Text = string.Concat(activitySet.bc.filterHeader.ToString(), ServerFactory.BatchBuildPackage(2820), activitySet.bc.dataInitialized.ToString());
                textBoxSource2.Text = string.Concat(activitySet.bd.filterHeader.ToString(), ServerFactory.BatchBuildPackage(2820), activitySet.bd.dataInitialized.ToString());
                textBoxTarget1.Text = string.Concat(activitySet.be.filterHeader.ToString(), ServerFactory.BatchBuildPackage(2820), activitySet.be.dataInitialized.ToString());
                textBoxTarget2.Text = string.Concat(activitySet.optionsHeader.filterHeader.ToString(), ServerFactory.BatchBuildPackage(2820), activitySet.optionsHeader.dataInitialized.ToString());
                // Calling the calculate handler directly saves the user from pressing the
                // calculate button after the boxes are filled.
                InsertSymbol(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
            }
        }
        /// <summary>
        /// Releases the designer container when there is one, then lets the base Form release its
        /// handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls and wires every event handler: m's selection to
        /// FindAssistant, and the delete, import, save, close, scale, from-points, from-files, help
        /// and calculate buttons to their handlers. The form's Load event goes to SelectResource.
        /// Control names, captions, the dialog filter, the font family and the icon resource key
        /// are all read from ServerFactory by number.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AspectFactory));
            this.labelZone = new Label();
            this.m = new ComboBox();
            this.labelOffsets = new Label();
            this.labelShift = new Label();
            this.n = new TextBox();
            this.o = new TextBox();
            this.buttonDelete = new Button();
            this.buttonImport = new Button();
            this.buttonSave = new Button();
            this.buttonClose = new Button();
            this.labelDescription = new Label();
            this.u = new RichTextBox();
            this.v = new TextBox();
            this.w = new TextBox();
            this.labelScale = new Label();
            this.groupBoxScale = new GroupBox();
            this.buttonScale = new Button();
            this.labelHint1 = new Label();
            this.labelHint2 = new Label();
            this.z = new TextBox();
            this.groupBoxPoints = new GroupBox();
            this.buttonFromPoints = new Button();
            this.buttonFromFiles = new Button();
            this.buttonHelp = new Button();
            this.labelPoint1 = new Label();
            this.labelPoint2 = new Label();
            this.labelPoint3 = new Label();
            this.labelPoint4 = new Label();
            this.textBoxTarget2 = new TextBox();
            this.textBoxTarget1 = new TextBox();
            this.textBoxSource2 = new TextBox();
            this.textBoxSource1 = new TextBox();
            this.buttonCalculate = new Button();
            this.openFileDialog = new OpenFileDialog();
            this.labelRatio1 = new Label();
            this.aj = new TextBox();
            this.labelRatio2 = new Label();
            this.ak = new TextBox();
            this.groupBoxScale.SuspendLayout();
            this.groupBoxPoints.SuspendLayout();
            this.SuspendLayout();
            this.labelZone.AutoSize = true;
            this.labelZone.Location = new Point(2, 0);
            this.labelZone.Name = ServerFactory.BatchBuildPackage(3431);
            this.labelZone.Size = new Size(1810, 145);
            this.labelZone.TabIndex = 2;
            this.labelZone.Text = ServerFactory.BatchBuildPackage(3444);
            this.m.DropDownStyle = ComboBoxStyle.DropDownList;
            this.m.FormattingEnabled = false;
            this.m.Location = new Point(200, 0);
            this.m.Name = ServerFactory.BatchBuildPackage(3465);
            this.m.Size = new Size(564, 26);
            this.m.TabIndex = 2;
            this.m.SelectedIndexChanged += new EventHandler(this.FindAssistant);
            this.labelOffsets.AutoSize = true;
            this.labelOffsets.Location = new Point(200, 40);
            this.labelOffsets.Name = ServerFactory.BatchBuildPackage(3494);
            this.labelOffsets.Size = new Size(154, 21);
            this.labelOffsets.TabIndex = 2;
            this.labelOffsets.Text = ServerFactory.BatchBuildPackage(3509);
            this.labelShift.AutoSize = true;
            this.labelShift.Location = new Point(50, 80);
            this.labelShift.Name = ServerFactory.BatchBuildPackage(3552);
            this.labelShift.Size = new Size(304, 21);
            this.labelShift.TabIndex = 2;
            this.labelShift.Text = ServerFactory.BatchBuildPackage(3569);
            this.n.Location = new Point(200, 80);
            this.n.Name = ServerFactory.BatchBuildPackage(3610);
            this.n.Size = new Size(254, 21);
            this.n.TabIndex = 2;
            this.o.Location = new Point(500, 80);
            this.o.Name = ServerFactory.BatchBuildPackage(3625);
            this.o.Size = new Size(260, 21);
            this.o.TabIndex = 2;
            this.buttonDelete.Location = new Point(390, 130);
            this.buttonDelete.Name = ServerFactory.BatchBuildPackage(3642);
            this.buttonDelete.Size = new Size(164, 26);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = ServerFactory.BatchBuildPackage(3671);
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new EventHandler(this.BatchBuildDomain);
            this.buttonImport.Location = new Point(390, 80);
            this.buttonImport.Name = ServerFactory.BatchBuildPackage(3708);
            this.buttonImport.Size = new Size(164, 26);
            this.buttonImport.TabIndex = 2;
            this.buttonImport.Text = ServerFactory.BatchBuildPackage(3729);
            this.buttonImport.UseVisualStyleBackColor = false;
            this.buttonImport.Click += new EventHandler(this.DetachTemplate);
            this.buttonSave.Location = new Point(390, 10);
            this.buttonSave.Name = ServerFactory.BatchBuildPackage(3762);
            this.buttonSave.Size = new Size(164, 26);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = ServerFactory.BatchBuildPackage(3775);
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new EventHandler(this.HideMenuItem);
            this.buttonClose.Location = new Point(390, 160);
            this.buttonClose.Name = ServerFactory.BatchBuildPackage(3794);
            this.buttonClose.Size = new Size(164, 26);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = ServerFactory.BatchBuildPackage(3809);
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new EventHandler(this.BatchBuildPackage);
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new Point(560, 38);
            this.labelDescription.Name = ServerFactory.BatchBuildPackage(3824);
            this.labelDescription.Size = new Size(109, 14);
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = ServerFactory.BatchBuildPackage(3837);
            this.u.Location = new Point(680, 10);
            this.u.Name = ServerFactory.BatchBuildPackage(3860);
            this.u.Size = new Size(120, 67);
            this.u.TabIndex = 3;
            this.u.Text = "";
            this.v.Location = new Point(250, 220);
            this.v.Name = ServerFactory.BatchBuildPackage(3881);
            this.v.Size = new Size(326, 21);
            this.v.TabIndex = 3;
            this.w.Location = new Point(250, 190);
            this.w.Name = ServerFactory.BatchBuildPackage(3908);
            this.w.Size = new Size(326, 21);
            this.w.TabIndex = 3;
            this.labelScale.AutoSize = true;
            this.labelScale.Location = new Point(10, 190);
            this.labelScale.Name = ServerFactory.BatchBuildPackage(3931);
            this.labelScale.Size = new Size(77, 14);
            this.labelScale.TabIndex = 2;
            this.labelScale.Text = ServerFactory.BatchBuildPackage(3944);
            this.groupBoxScale.Controls.Add(this.buttonScale);
            this.groupBoxScale.Controls.Add(this.labelHint1);
            this.groupBoxScale.Controls.Add(this.labelScale);
            this.groupBoxScale.Controls.Add(this.w);
            this.groupBoxScale.Controls.Add(this.v);
            this.groupBoxScale.Location = new Point(366, 85);
            this.groupBoxScale.Name = ServerFactory.BatchBuildPackage(3985);
            this.groupBoxScale.Size = new Size(513, 197);
            this.groupBoxScale.TabIndex = 3;
            this.groupBoxScale.TabStop = false;
            this.groupBoxScale.Text = ServerFactory.BatchBuildPackage(4004);
            this.buttonScale.Location = new Point(390, 190);
            this.buttonScale.Name = ServerFactory.BatchBuildPackage(4105);
            this.buttonScale.Size = new Size(117, 25);
            this.buttonScale.TabIndex = 2;
            this.buttonScale.Text = ServerFactory.BatchBuildPackage(4120);
            this.buttonScale.UseVisualStyleBackColor = false;
            this.buttonScale.Click += new EventHandler(this.DetachSelection);
            this.labelHint1.AutoSize = true;
            this.labelHint1.Location = new Point(555, 168);
            this.labelHint1.Name = ServerFactory.BatchBuildPackage(4141);
            this.labelHint1.Size = new Size(172, 14);
            this.labelHint1.TabIndex = 2;
            this.labelHint1.Text = ServerFactory.BatchBuildPackage(4154);
            this.labelHint2.AutoSize = true;
            this.labelHint2.Location = new Point(555, 188);
            this.labelHint2.Name = ServerFactory.BatchBuildPackage(4181);
            this.labelHint2.Size = new Size(175, 14);
            this.labelHint2.TabIndex = 2;
            this.labelHint2.Text = ServerFactory.BatchBuildPackage(4194);
            this.z.Location = new Point(200, 100);
            this.z.Name = ServerFactory.BatchBuildPackage(4215);
            this.z.Size = new Size(254, 20);
            this.z.TabIndex = 2;
            this.groupBoxPoints.Controls.Add(this.buttonFromPoints);
            this.groupBoxPoints.Controls.Add(this.buttonFromFiles);
            this.groupBoxPoints.Controls.Add(this.buttonHelp);
            this.groupBoxPoints.Controls.Add(this.labelPoint1);
            this.groupBoxPoints.Controls.Add(this.labelPoint2);
            this.groupBoxPoints.Controls.Add(this.labelPoint3);
            this.groupBoxPoints.Controls.Add(this.labelPoint4);
            this.groupBoxPoints.Controls.Add(this.textBoxTarget2);
            this.groupBoxPoints.Controls.Add(this.textBoxTarget1);
            this.groupBoxPoints.Controls.Add(this.textBoxSource2);
            this.groupBoxPoints.Controls.Add(this.textBoxSource1);
            this.groupBoxPoints.Controls.Add(this.buttonCalculate);
            this.groupBoxPoints.Location = new Point(545, 85);
            this.groupBoxPoints.Name = ServerFactory.BatchBuildPackage(4230);
            this.groupBoxPoints.Size = new Size(438, 141);
            this.groupBoxPoints.TabIndex = 3;
            this.groupBoxPoints.TabStop = false;
            this.groupBoxPoints.Text = ServerFactory.BatchBuildPackage(4249);
            this.buttonFromPoints.Font = new Font(ServerFactory.BatchBuildPackage(4397), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.buttonFromPoints.Location = new Point(20, 40);
            this.buttonFromPoints.Name = ServerFactory.BatchBuildPackage(4408);
            this.buttonFromPoints.Size = new Size(141, 27);
            this.buttonFromPoints.TabIndex = 2;
            this.buttonFromPoints.Text = ServerFactory.BatchBuildPackage(4423);
            this.buttonFromPoints.UseVisualStyleBackColor = false;
            this.buttonFromPoints.UseWaitCursor = true;
            this.buttonFromPoints.Click += new EventHandler(this.ProcessOptions);
            this.buttonFromFiles.Font = new Font(ServerFactory.BatchBuildPackage(4397), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.buttonFromFiles.Location = new Point(20, 80);
            this.buttonFromFiles.Name = ServerFactory.BatchBuildPackage(4436);
            this.buttonFromFiles.Size = new Size(141, 27);
            this.buttonFromFiles.TabIndex = 2;
            this.buttonFromFiles.Text = ServerFactory.BatchBuildPackage(4451);
            this.buttonFromFiles.UseVisualStyleBackColor = false;
            this.buttonFromFiles.Click += new EventHandler(this.FormatForm);
            this.buttonHelp.Font = new Font(ServerFactory.BatchBuildPackage(4468), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            this.buttonHelp.Location = new Point(20, 120);
            this.buttonHelp.Name = ServerFactory.BatchBuildPackage(4509);
            this.buttonHelp.Size = new Size(141, 27);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = ServerFactory.BatchBuildPackage(4524);
            this.buttonHelp.UseVisualStyleBackColor = false;
            this.buttonHelp.Click += new EventHandler(this.BuildView);
            this.labelPoint1.AutoSize = true;
            this.labelPoint1.Location = new Point(6, 48);
            this.labelPoint1.Name = ServerFactory.BatchBuildPackage(4527);
            this.labelPoint1.Size = new Size(87, 14);
            this.labelPoint1.TabIndex = 2;
            this.labelPoint1.Text = ServerFactory.BatchBuildPackage(4540);
            this.labelPoint2.AutoSize = true;
            this.labelPoint2.Location = new Point(6, 88);
            this.labelPoint2.Name = ServerFactory.BatchBuildPackage(4585);
            this.labelPoint2.Size = new Size(87, 14);
            this.labelPoint2.TabIndex = 2;
            this.labelPoint2.Text = ServerFactory.BatchBuildPackage(4598);
            this.labelPoint3.AutoSize = true;
            this.labelPoint3.Location = new Point(6, 128);
            this.labelPoint3.Name = ServerFactory.BatchBuildPackage(4645);
            this.labelPoint3.Size = new Size(87, 14);
            this.labelPoint3.TabIndex = 2;
            this.labelPoint3.Text = ServerFactory.BatchBuildPackage(4658);
            this.labelPoint4.AutoSize = true;
            this.labelPoint4.Location = new Point(6, 168);
            this.labelPoint4.Name = ServerFactory.BatchBuildPackage(4705);
            this.labelPoint4.Size = new Size(87, 14);
            this.labelPoint4.TabIndex = 2;
            this.labelPoint4.Text = ServerFactory.BatchBuildPackage(4718);
            this.textBoxTarget2.Location = new Point(125, 60);
            this.textBoxTarget2.Name = ServerFactory.BatchBuildPackage(4767);
            this.textBoxTarget2.Size = new Size(300, 20);
            this.textBoxTarget2.TabIndex = 2;
            this.textBoxTarget1.Location = new Point(125, 100);
            this.textBoxTarget1.Name = ServerFactory.BatchBuildPackage(4778);
            this.textBoxTarget1.Size = new Size(300, 20);
            this.textBoxTarget1.TabIndex = 2;
            this.textBoxSource2.Location = new Point(125, 140);
            this.textBoxSource2.Name = ServerFactory.BatchBuildPackage(4789);
            this.textBoxSource2.Size = new Size(300, 20);
            this.textBoxSource2.TabIndex = 2;
            this.textBoxSource1.Location = new Point(125, 180);
            this.textBoxSource1.Name = ServerFactory.BatchBuildPackage(4798);
            this.textBoxSource1.Size = new Size(300, 20);
            this.textBoxSource1.TabIndex = 2;
            this.buttonCalculate.Location = new Point(125, 20);
            this.buttonCalculate.Name = ServerFactory.BatchBuildPackage(4807);
            this.buttonCalculate.Size = new Size(300, 20);
            this.buttonCalculate.TabIndex = 2;
            this.buttonCalculate.Text = ServerFactory.BatchBuildPackage(4120);
            this.buttonCalculate.UseVisualStyleBackColor = false;
            this.buttonCalculate.Click += new EventHandler(this.InsertSymbol);
            this.openFileDialog.Filter = ServerFactory.BatchBuildPackage(4822);
            this.openFileDialog.Multiselect = true;
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.SupportMultiDottedExtensions = true;
            this.labelRatio1.AutoSize = true;
            this.labelRatio1.Location = new Point(5, 10);
            this.labelRatio1.Name = ServerFactory.BatchBuildPackage(4869);
            this.labelRatio1.Size = new Size(110, 14);
            this.labelRatio1.TabIndex = 2;
            this.labelRatio1.Text = ServerFactory.BatchBuildPackage(4884);
            this.aj.Location = new Point(125, 10);
            this.aj.Name = ServerFactory.BatchBuildPackage(4915);
            this.aj.Size = new Size(50, 20);
            this.aj.TabIndex = 2;
            this.labelRatio2.AutoSize = true;
            this.labelRatio2.Location = new Point(5, 51);
            this.labelRatio2.Name = ServerFactory.BatchBuildPackage(4934);
            this.labelRatio2.Size = new Size(110, 14);
            this.labelRatio2.TabIndex = 2;
            this.labelRatio2.Text = ServerFactory.BatchBuildPackage(4949);
            this.ak.Location = new Point(125, 50);
            this.ak.Name = ServerFactory.BatchBuildPackage(4982);
            this.ak.Size = new Size(50, 20);
            this.ak.TabIndex = 2;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(842, 245);
            this.Controls.Add(this.labelRatio2);
            this.Controls.Add(this.ak);
            this.Controls.Add(this.labelRatio1);
            this.Controls.Add(this.aj);
            this.Controls.Add(this.groupBoxPoints);
            this.Controls.Add(this.z);
            this.Controls.Add(this.labelHint2);
            this.Controls.Add(this.groupBoxScale);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.u);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.labelOffsets);
            this.Controls.Add(this.labelShift);
            this.Controls.Add(this.n);
            this.Controls.Add(this.o);
            this.Controls.Add(this.labelZone);
            this.Controls.Add(this.m);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (System.Drawing.Icon)resources.GetObject(ServerFactory.BatchBuildPackage(5001));
            this.KeyPreview = true;
            this.Name = ServerFactory.BatchBuildPackage(5022);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ServerFactory.BatchBuildPackage(5051);
            this.Load += new EventHandler(this.SelectResource);
            this.groupBoxScale.ResumeLayout(false);
            this.groupBoxScale.PerformLayout();
            this.groupBoxPoints.ResumeLayout(false);
            this.groupBoxPoints.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
