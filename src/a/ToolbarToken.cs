/*
 * A WinForms dialog that takes data through ConfigLoader when it loads, offers formats in a combo
 * box and shows one chosen entry's values in five text boxes. OnFormLoad fills nu and then takes
 * one of two paths. The first path scans the joined text for tagged numbers and fills the boxes at
 * once. The second collects format names from five-line records and sets nv, which OnPointSelected
 * requires before it does anything. Changing the format gathers that format's lines into
 * pointLines, rebuilds the list box from them and replays a selection. OK and Cancel each pass
 * their DialogResult to ConditionService before ResourceDesigner is called on the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;

namespace a
{
    internal class ToolbarToken : Form
    {
        internal string[] nu;
        internal bool nv;
        private System.ComponentModel.IContainer components;
        private OpenFileDialog openFileDialog;
        private ComboBox formatComboBox;
        private Label pointsCountLabel;
        private ListBox pointsListBox;
        private Label filterHeader;
        private Label container;
        private Label optionsHeader;
        private Label variableLength;
        private Label nameEnabled;
        internal TextBox oc;
        internal TextBox od;
        internal TextBox oe;
        internal TextBox of;
        internal TextBox og;
        private GroupBox sourceDataGroupBox;
        private Button okButton;
        private Button cancelButton;
        /// <summary>
        /// Read only in OnFormLoad, where it goes to ConfigLoader together with the Page result to
        /// produce nu.
        /// </summary>
        internal string dataInitialized = "";
        /// <summary>
        /// Filled by OnFormatChanged, turned into list entries by the parameterless
        /// BatchBuildPackage and indexed by OnPointSelected, so its order must match the list box
        /// order.
        /// </summary>
        private List<string> pointLines = new List<string>();

        public ToolbarToken()
        {
            InitializeComponent();
        }

        #region Custom class
        /// <summary>
        /// Returns the first run of digits and commas found from start onward, keeping any dots
        /// inside the run. For example, "ab 12,5.3 x" gives "12,5.3": the letters and space before
        /// it are skipped and the space after it ends the run. Text with no digit or comma gives an
        /// empty string.
        /// </summary>
        internal string BatchBuildPackage(string text, int start = 0)
        {
            bool started = false;
            string result = "";
            for (int i = start; i < text.Length; i++)
            {
                char ch = text[i];
                if (char.IsDigit(ch) || ch == ',')
                {
                    started = true;
                }
                else if (started && ch != '.')
                {
                    break;
                }
                if (started)
                {
                    result += ch;
                }
            }
            return result;
        }
        #endregion

        #region EventControl
        private void OnFormLoad(object sender, EventArgs e)
        {
            nu = ConfigLoader.BatchBuildPackage(dataInitialized, Page.BatchBuildPackage());
            if (DeviceToken.BatchBuildPackage(nu[0], "{}"))
            {
                ResourceQueue.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(formatComboBox), "{");
                string line;
                // The entries are joined with nothing between them. A number that ends one entry
                // therefore runs straight into digits at the start of the next when read by the
                // numeric-run helper.
                string allText = "";
                foreach (string k in nu)
                {
                    line = k;
                    allText += line;
                }
                // All five boxes are reset to a single space first, so any tag that is not found
                // leaves its box blank rather than holding an old value.
                MemorySet.BatchBuildPackage(od, " ");
                MemorySet.BatchBuildPackage(og, " ");
                MemorySet.BatchBuildPackage(oe, " ");
                MemorySet.BatchBuildPackage(oc, " ");
                MemorySet.BatchBuildPackage(of, " ");
                string leftTag = "<left>";
                int leftPos = DomainFactory.BatchBuildPackage(allText, leftTag);
                // Only a result greater than zero counts as found; zero or a negative result
                // leaves the box at its blank space. The numeric run is read starting after the
                // tag, offset by PaneEventArgs's result for it.
                if (leftPos > 0)
                {
                    string left = BatchBuildPackage(allText, leftPos + PaneEventArgs.BatchBuildPackage(leftTag));
                    MemorySet.BatchBuildPackage(oe, left);
                }
                string depthTag = "<depth>";
                int depthPos = DomainFactory.BatchBuildPackage(allText, depthTag);
                if (depthPos > 0)
                {
                    string depth = BatchBuildPackage(allText, depthPos + PaneEventArgs.BatchBuildPackage(depthTag));
                    MemorySet.BatchBuildPackage(od, depth);
                }
                string rightTag = "<right>";
                int rightPos = DomainFactory.BatchBuildPackage(allText, rightTag);
                if (rightPos > 0)
                {
                    string right = BatchBuildPackage(allText, rightPos + PaneEventArgs.BatchBuildPackage(rightTag));
                    MemorySet.BatchBuildPackage(og, right);
                }
                string northingTag = "<northing>";
                int northingPos = DomainFactory.BatchBuildPackage(allText, northingTag);
                if (northingPos > 0)
                {
                    string northing = BatchBuildPackage(allText, northingPos + PaneEventArgs.BatchBuildPackage(northingTag));
                    MemorySet.BatchBuildPackage(oc, northing);
                }
                string eastingTag = "<easting>";
                int eastingPos = DomainFactory.BatchBuildPackage(allText, eastingTag);
                if (eastingPos > 0)
                {
                    string easting = BatchBuildPackage(allText, eastingPos + PaneEventArgs.BatchBuildPackage(eastingTag));
                    MemorySet.BatchBuildPackage(of, easting);
                }
                DialogScope.BatchBuildPackage(sourceDataGroupBox, true);
            }
            else
            {
                // nv stays false while the records are scanned and is set true only after the
                // loop, which enables OnPointSelected.
                nv = false;
                bool afterEmpty = false;
                int n;
                // Each record takes five lines, and line n+1 is read below, so the data must hold
                // one more line after each header line.
                for (n = 0; n < nu.Length; n += 5)
                {
                    string line = nu[n];
                    if (line == "")
                    {
                        afterEmpty = true;
                        continue;
                    }
                    else if (afterEmpty)
                    {
                        string formatName = BatchBuildPackage(line);
                        int space = DatabaseResolver.BatchBuildPackage(nu[n + 1], ' ');
                        string coords = WindowInvoker.BatchBuildPackage(nu[n + 1], space + 1, PaneEventArgs.BatchBuildPackage(nu[n + 1]) - space - 1);
                        string[] parts = coords.Split(new char[]{' '}, StringSplitOptions.RemoveEmptyEntries);
                        // The format is offered only when the text after the separator in the
                        // following entry splits into two, three or four space-separated parts.
                        // Other counts add nothing.
                        if (parts.Length == 2 || parts.Length == 3 || parts.Length == 4)
                        {
                            ResourceQueue.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(formatComboBox), formatName);
                        }

                        afterEmpty = false;
                        continue;
                    }
                    else
                    {
                        afterEmpty = false;
                        continue;
                    }
                }
                nv = true;
            }
            // Runs after either branch, so the first item is picked whenever the combo box
            // collection has any entries.
            if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(formatComboBox)) > 0)
            {
                DirectoryDesigner.BatchBuildPackage(formatComboBox, 0);
            }
        }
        /// <summary>
        /// Returns the text between "line_yx:" and "line_interval:", or an empty string when either
        /// tag is missing, meaning either helper reports -1.
        /// </summary>
        internal string BatchBuildPackage(string text)
        {
            string startTag = "line_yx:";
            string endTag = "line_interval:";
            int start = DomainFactory.BatchBuildPackage(text, startTag);
            int end = PageInvoker.BatchBuildPackage(text, endTag);
            if (start == -1 || end == -1)
            {
                return "";
            }
            // The length subtracts only the tag length, not start. With start 0 and end 11, this
            // gives Substring(8, 3), the three characters between the tags. Substring throws if
            // start plus that length passes the end of the text.
            string name = text.Substring(start + startTag.Length, end - startTag.Length);
            return name;
        }
        private void OnFormatChanged(object sender, EventArgs e)
        {
            // pointLines is reset through RegistryManager before being refilled, so each format
            // change starts from the lines of the newly chosen format only.
            RegistryManager.BatchBuildPackage(pointLines);
            string format = ProjectStream.BatchBuildPackage(formatComboBox);
            bool inSection = false;
            foreach (string current in nu)
            {
                // A line matching the built header opens the section without being added itself.
                // The lines that follow are added until an empty line closes the section.
                if (DomainFactory.BatchBuildPackage(current, ServerResolver.BatchBuildPackage("line_yx:", format, "line_interval:")) == 0) { inSection = true; }
                else if (current == "") { inSection = false; }
                else if (inSection) 
                { Addin.BatchBuildPackage(pointLines, current); }
            }
            BatchBuildPackage();
            // Calls the selection handler directly, so the boxes are refreshed for the new list
            // without the user picking an entry.
            OnPointSelected(AddinResolver.BatchBuildPackage(), StubProvider.BatchBuildPackage());
        }
        internal void BatchBuildPackage()
        {
            // очищаем список точек
            ConditionStream.BatchBuildPackage(TreeNodeService.BatchBuildPackage(pointsListBox));
            char separator = (char)32;
            foreach (string current in pointLines)
            {
                int first = TreeNodeCollection.BatchBuildPackage(current, separator);
                int last = DatabaseResolver.BatchBuildPackage(current, separator);
                // The name is cut from the positions of the first and last space in the line. A
                // line with no space makes both searches report their not-found value, and the cut
                // is taken from those numbers.
                string pointName = WindowInvoker.BatchBuildPackage(current, first + 1, last - 1);
                ConnectionSite.BatchBuildPackage(TreeNodeService.BatchBuildPackage(pointsListBox), pointName);
                // добавляем точку чтобы затем сделать контур
            }
        }
        private void OnPointSelected(object sender, EventArgs e)
        {
            if (nv)
            {
                // A negative list index disables the group box and leaves the text boxes
                // untouched. A valid index re-enables it and refills the boxes from the matching
                // pointLines entry.
                if (ActionType.BatchBuildPackage(pointsListBox) >= 0)
                {
                    DialogScope.BatchBuildPackage(sourceDataGroupBox, true);
                    MemorySet.BatchBuildPackage(od, " ");
                    MemorySet.BatchBuildPackage(og, " ");
                    MemorySet.BatchBuildPackage(oe, " ");
                    MemorySet.BatchBuildPackage(oc, " ");
                    MemorySet.BatchBuildPackage(of, " ");
                    string line = FormLayout.BatchBuildPackage(pointLines, ActionType.BatchBuildPackage(pointsListBox));
                    int colon = DatabaseResolver.BatchBuildPackage(line, ':');
                    // Skips the colon and the character after it and keeps the rest. For a
                    // 9-character line with the colon at 2, the cut starts at 4 with length 5.
                    line = WindowInvoker.BatchBuildPackage(line, colon + 2, PaneEventArgs.BatchBuildPackage(line) - colon - 2);
                    string[] parts = ContextFactory.BatchBuildPackage(line, new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    // Two parts fill only od and og. Five parts fill all boxes in order. Six parts
                    // skip the first and fill the boxes from the remaining five. Any other count
                    // leaves every box at the blank space set above.
                    if (parts.Length == 2)
                    {
                        MemorySet.BatchBuildPackage(od, parts[0]);
                        MemorySet.BatchBuildPackage(og, parts[1]);
                    }
                    if (parts.Length == 5)
                    {
                        MemorySet.BatchBuildPackage(od, parts[0]);
                        MemorySet.BatchBuildPackage(og, parts[1]);
                        MemorySet.BatchBuildPackage(oe, parts[2]);
                        MemorySet.BatchBuildPackage(oc, parts[3]);
                        MemorySet.BatchBuildPackage(of, parts[4]);
                    }
                    if (parts.Length == 6)
                    {
                        MemorySet.BatchBuildPackage(od, parts[1]);
                        MemorySet.BatchBuildPackage(og, parts[2]);
                        MemorySet.BatchBuildPackage(oe, parts[3]);
                        MemorySet.BatchBuildPackage(oc, parts[4]);
                        MemorySet.BatchBuildPackage(of, parts[5]);
                    }

                }
                else
                {
                    DialogScope.BatchBuildPackage(sourceDataGroupBox, false);
                }
            }
        }
        private void OnOkClick(object sender, EventArgs e)
        {
            ConditionService.BatchBuildPackage(this, System.Windows.Forms.DialogResult.OK);
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Mirrors OnOkClick and differs only in the DialogResult value passed.
        /// </summary>
        private void OnCancelClick(object sender, EventArgs e)
        {
            ConditionService.BatchBuildPackage(this, System.Windows.Forms.DialogResult.Cancel);
            ResourceDesigner.BatchBuildPackage(this);
        }

        #endregion

        #region Atributes, transform
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is disposed only on the disposing path, while the ActivatorFactory
                // call below runs in both cases.
                if (components != null)
                {
                    DiskOptions.BatchBuildPackage(components);
                }
            }
            ActivatorFactory.BatchBuildPackage(this, disposing);
        }
        /// <summary>
        /// Creates every control and sets its layout, then places the five text boxes, the labels
        /// and cancelButton inside sourceDataGroupBox, which starts disabled. It also passes
        /// OnFormatChanged, OnPointSelected, OnCancelClick, OnOkClick and OnFormLoad to helper
        /// calls together with the combo box, the list box, the two buttons and the form.
        /// </summary>
        private void InitializeComponent()
        {
            openFileDialog = NodeResolver.BatchBuildPackage();
            formatComboBox = FileCollection.BatchBuildPackage();
            pointsCountLabel = DialogFactory.BatchBuildPackage();
            pointsListBox = ActivatorConverter.BatchBuildPackage();
            filterHeader = DialogFactory.BatchBuildPackage();
            container = DialogFactory.BatchBuildPackage();
            optionsHeader = DialogFactory.BatchBuildPackage();
            variableLength = DialogFactory.BatchBuildPackage();
            nameEnabled = DialogFactory.BatchBuildPackage();
            oc = ActivityEditor.BatchBuildPackage();
            od = ActivityEditor.BatchBuildPackage();
            oe = ActivityEditor.BatchBuildPackage();
            of = ActivityEditor.BatchBuildPackage();
            og = ActivityEditor.BatchBuildPackage();
            sourceDataGroupBox = EditorResolver.BatchBuildPackage();
            cancelButton = AssistantScope.BatchBuildPackage();
            okButton = AssistantScope.BatchBuildPackage();
            DomainHelper.FindAssistant(sourceDataGroupBox);
            DomainHelper.BatchBuildPackage(this);
            PaneScope.BatchBuildPackage(openFileDialog, "txt Files|*.txt|All Files|*.*");
            ProcessSettings.BatchBuildPackage(openFileDialog, true);
            PcitureInvoker.BatchBuildPackage(openFileDialog, false);
            TextFileStack.BatchBuildPackage(formatComboBox, ComboBoxStyle.DropDownList);
            DeploymentProvider.BatchBuildPackage(formatComboBox, true);
            PageManager.BatchBuildPackage(formatComboBox, new Point(85, 55));
            BuilderInvoker.FindAssistant(formatComboBox, "comboBox1");
            TemplateEventArgs.BatchBuildPackage(formatComboBox, new Size(340, 21));
            DockingPane.BatchBuildPackage(formatComboBox, 0);
            ViewHelper.BatchBuildPackage(formatComboBox, OnFormatChanged);
            ServerType.BatchBuildPackage(pointsCountLabel, true);
            PageManager.BatchBuildPackage(pointsCountLabel, new Point(113, 85));
            BuilderInvoker.FindAssistant(pointsCountLabel, "label1");
            TemplateEventArgs.BatchBuildPackage(pointsCountLabel, new Size(63, 13));
            DockingPane.BatchBuildPackage(pointsCountLabel, 0);
            MemorySet.BatchBuildPackage(pointsCountLabel, "Найдено точек:  0");
            DeploymentProvider.BatchBuildPackage(pointsListBox, true);
            PageManager.BatchBuildPackage(pointsListBox, new Point(7, 130));
            BuilderInvoker.FindAssistant(pointsListBox, "listBox1");
            TemplateEventArgs.BatchBuildPackage(pointsListBox, new Size(200, 264));
            DockingPane.BatchBuildPackage(pointsListBox, 0);
            LineOptions.BatchBuildPackage(pointsListBox, OnPointSelected);
            ServerType.BatchBuildPackage(filterHeader, true);
            PageManager.BatchBuildPackage(filterHeader, new Point(253, 400));
            BuilderInvoker.FindAssistant(filterHeader, "label2");
            TemplateEventArgs.BatchBuildPackage(filterHeader, new Size(55, 13));
            DockingPane.BatchBuildPackage(filterHeader, 0);
            MemorySet.BatchBuildPackage(filterHeader, "Единицы");
            AddinStack.BatchBuildPackage(filterHeader, ContentAlignment.MiddleCenter);
            ServerType.BatchBuildPackage(container, true);
            PageManager.BatchBuildPackage(container, new Point(300, 420));
            BuilderInvoker.FindAssistant(container, "label3");
            TemplateEventArgs.BatchBuildPackage(container, new Size(8, 13));
            DockingPane.BatchBuildPackage(container, 0);
            MemorySet.BatchBuildPackage(container, "м");
            ServerType.BatchBuildPackage(optionsHeader, true);
            PageManager.BatchBuildPackage(optionsHeader, new Point(203, 61));
            BuilderInvoker.FindAssistant(optionsHeader, "label4");
            TemplateEventArgs.BatchBuildPackage(optionsHeader, new Size(118, 13));
            DockingPane.BatchBuildPackage(optionsHeader, 0);
            MemorySet.BatchBuildPackage(optionsHeader, "Формат координат:");
            ServerType.BatchBuildPackage(variableLength, true);
            PageManager.BatchBuildPackage(variableLength, new Point(208, 10));
            BuilderInvoker.FindAssistant(variableLength, "label5");
            TemplateEventArgs.BatchBuildPackage(variableLength, new Size(76, 13));
            DockingPane.BatchBuildPackage(variableLength, 0);
            MemorySet.BatchBuildPackage(variableLength, "Выберите:");
            ServerType.BatchBuildPackage(nameEnabled, true);
            PageManager.BatchBuildPackage(nameEnabled, new Point(303, 466));
            BuilderInvoker.FindAssistant(nameEnabled, "label6");
            TemplateEventArgs.BatchBuildPackage(nameEnabled, new Size(76, 13));
            DockingPane.BatchBuildPackage(nameEnabled, 0);
            MemorySet.BatchBuildPackage(nameEnabled, "В нескольких файлах");
            AddinStack.BatchBuildPackage(nameEnabled, ContentAlignment.MiddleLeft);
            PageManager.BatchBuildPackage(oc, new Point(10, 16));
            BuilderInvoker.FindAssistant(oc, "textBox1");
            TemplateEventArgs.BatchBuildPackage(oc, new Size(175, 20));
            DockingPane.BatchBuildPackage(oc, 0);
            PageManager.BatchBuildPackage(od, new Point(10, 55));
            BuilderInvoker.FindAssistant(od, "textBox2");
            TemplateEventArgs.BatchBuildPackage(od, new Size(175, 20));
            DockingPane.BatchBuildPackage(od, 0);
            PageManager.BatchBuildPackage(oe, new Point(10, 94));
            BuilderInvoker.FindAssistant(oe, "textBox3");
            TemplateEventArgs.BatchBuildPackage(oe, new Size(175, 20));
            DockingPane.BatchBuildPackage(oe, 0);
            PageManager.BatchBuildPackage(of, new Point(6, 13));
            BuilderInvoker.FindAssistant(of, "textBox5");
            TemplateEventArgs.BatchBuildPackage(of, new Size(160, 20));
            DockingPane.BatchBuildPackage(of, 0);
            PageManager.BatchBuildPackage(og, new Point(6, 52));
            BuilderInvoker.FindAssistant(og, "textBox4");
            TemplateEventArgs.BatchBuildPackage(og, new Size(160, 20));
            DockingPane.BatchBuildPackage(og, 0);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(sourceDataGroupBox), cancelButton);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(sourceDataGroupBox), oc);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(sourceDataGroupBox), og);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(sourceDataGroupBox), of);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(sourceDataGroupBox), filterHeader);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(sourceDataGroupBox), oe);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(sourceDataGroupBox), container);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(sourceDataGroupBox), od);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(sourceDataGroupBox), optionsHeader);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(sourceDataGroupBox), nameEnabled);
            ServerSet.BatchBuildPackage(ActionAttribute.FindAssistant(sourceDataGroupBox), variableLength);
            PageManager.BatchBuildPackage(sourceDataGroupBox, new Point(435, 36));
            BuilderInvoker.FindAssistant(sourceDataGroupBox, "groupBox1");
            TemplateEventArgs.BatchBuildPackage(sourceDataGroupBox, new Size(375, 87));
            DockingPane.BatchBuildPackage(sourceDataGroupBox, 0);
            ImageResolver.BatchBuildPackage(sourceDataGroupBox, false);
            MemorySet.BatchBuildPackage(sourceDataGroupBox, "Исходные данные без пояса");
            DialogScope.BatchBuildPackage(sourceDataGroupBox, false);
            PageManager.BatchBuildPackage(cancelButton, new Point(598, 133));
            BuilderInvoker.FindAssistant(cancelButton, "button2");
            TemplateEventArgs.BatchBuildPackage(cancelButton, new Size(141, 25));
            DockingPane.BatchBuildPackage(cancelButton, 0);
            MemorySet.BatchBuildPackage(cancelButton, "button2");
            DockingPaneLoader.BatchBuildPackage(cancelButton, false);
            ActivatorEditor.BatchBuildPackage(cancelButton, OnCancelClick);
            PageManager.BatchBuildPackage(okButton, new Point(6, 55));
            BuilderInvoker.FindAssistant(okButton, "button1");
            TemplateEventArgs.BatchBuildPackage(okButton, new Size(163, 23));
            DockingPane.BatchBuildPackage(okButton, 0);
            MemorySet.BatchBuildPackage(okButton, "Провести конт.работ.");
            DockingPaneLoader.BatchBuildPackage(okButton, false);
            ActivatorEditor.BatchBuildPackage(okButton, OnOkClick);
            ResourceSettings.BatchBuildPackage(this, new SizeF(6F, 13F));
            ActivatorScope.BatchBuildPackage(this, AutoScaleMode.Font);
            ServerType.BatchBuildPackage(this, true);
            PluginProvider.BatchBuildPackage(this, AutoSizeMode.GrowAndShrink);
            DirectoryLayout.BatchBuildPackage(this, new Size(574, 302));
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), okButton);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), sourceDataGroupBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), pointsListBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), pointsCountLabel);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), formatComboBox);
            SolutionInfo.BatchBuildPackage(this, FormBorderStyle.FixedDialog);
            ProjectService.BatchBuildPackage(this, false);
            BuilderInvoker.BatchBuildPackage(this, "tf10");
            Component.BatchBuildPackage(this, false);
            SymbolList.BatchBuildPackage(this, FormStartPosition.CenterScreen);
            MemorySet.BatchBuildPackage(this, "tf10");
            PageSite.BatchBuildPackage(this, OnFormLoad);
            ControlEventArgs.FindAssistant(sourceDataGroupBox, false);
            PathLoader.FindAssistant(sourceDataGroupBox);
            ControlEventArgs.BatchBuildPackage(this, false);
            PathLoader.BatchBuildPackage(this);
        }
        #endregion
    }
}
