/*
 * Converts coordinates both ways in a Windows Forms dialog: a latitude and longitude typed into
 * two boxes are projected through OptionsList to grid X and Y, and edits to either grid box run
 * the inverse back to latitude and longitude. Both directions read the same projection parameters:
 * origin, offsets, scale and coordinateSystem. These fields are filled only by the form-level
 * handler wired in DetachTemplate(), which takes them either from a stored entry or from boxes on
 * the owning ImageToken form. Every handler wired to a text box first checks isUpdating and then
 * sets it, so the boxes a handler writes to do not start the opposite conversion. A separate pair
 * of boxes carries one number between them, reformatted with the same format as the grid values.
 */
#pragma warning disable 1591

namespace a
{
    /// <summary>
    /// The form-level handler casts the object ToolbarLoader returns for this form to ImageToken,
    /// so the dialog needs an owner of that type. Without one, the explicit cast throws before any
    /// parameter is read.
    /// </summary>
    internal class PathStack : System.Windows.Forms.Form
    {
        /// <summary>
        /// Passed to both the forward and the inverse projection. It keeps its default value until
        /// the form-level handler replaces it with what ConfigFactory builds from the looked-up
        /// entry.
        /// </summary>
        private DockingPaneScope coordinateSystem = default(DockingPaneScope);

        /// <summary>
        /// Only builds and wires the controls. Until the form-level handler attached in
        /// DetachTemplate() runs, the origin, offset and scale fields are zero and coordinateSystem
        /// holds its default.
        /// </summary>
        internal PathStack()
        {
            DetachTemplate();
        }

        /// <summary>
        /// Loads the projection parameters, then projects a starting point and fills the grid,
        /// scale and converted boxes. It sets isUpdating around its work without checking it first.
        /// The starting latitude and longitude are parsed from the same ServerFactory keys that
        /// DetachTemplate() uses for the initial text of latitudeTextBox and longitudeTextBox, so
        /// the grid boxes open consistent with the geographic boxes.
        /// </summary>
        private void BatchBuildPackage(object sender, System.EventArgs e)
        {
            isUpdating = TemplateStack.BatchBuildPackage(5708) != 0;
            ImageToken owner = (ImageToken)ToolbarLoader.BatchBuildPackage(this);
            // The parameter source is chosen in two steps. The flag starts from one TemplateStack
            // constant and is replaced by another only when the value ActivitySerializer reads
            // from the owner's tabControl equals a third constant.
            bool useEnteredParameters = (byte)TemplateStack.BatchBuildPackage(5712) != 0;
            if (ActivitySerializer.BatchBuildPackage(owner.tabControl) == TemplateStack.BatchBuildPackage(5716))
            {
                useEnteredParameters = (byte)TemplateStack.BatchBuildPackage(5720) != 0;
            }
            if (!useEnteredParameters)
            {
                // In the stored branch the entry is looked up with ConfigDictionary.acz, keyed by
                // owner.filterHeader and the value ActionType reads from zoneComboBox. All five
                // numeric parameters are then copied from that entry's BookmarkList.
                NetworkDesigner systemEntry = ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(owner.filterHeader, ActionType.BatchBuildPackage(owner.zoneComboBox)));
                BookmarkList systemParameters = (BookmarkList)systemEntry.ds;
                originLatitude = systemParameters.dataInitialized;
                // Only the two origin angles go through OptionsList.DetachTemplate. The point's
                // latitude and longitude take the same step before each projection, and the
                // offsets and scale are used as stored.
                originLatitude = OptionsList.DetachTemplate(originLatitude);
                originLongitude = systemParameters.filterHeader;
                originLongitude = OptionsList.DetachTemplate(originLongitude);
                offsetX = systemParameters.container;
                offsetY = systemParameters.optionsHeader;
                scale = systemParameters.variableLength;
                // In both branches, coordinateSystem comes from ConfigFactory applied to the
                // entry's dr.
                coordinateSystem = ConfigFactory.BatchBuildPackage(systemEntry.dr);
            }
            else
            {
                // In the entered branch, the origin angles are parsed by OptionsList from
                // owner.angleTextBox1 and angleTextBox2. Offsets and scale come from three value
                // boxes, and only the coordinate system comes from a lookup, this one keyed by
                // owner.dataInitialized and savedComboBox.
                originLatitude = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(5724) != 0, ProjectStream.BatchBuildPackage(owner.angleTextBox1));
                // A result equal to TemplateStack.acj marks text that OptionsList did not accept.
                // Returning here ends the handler before any output box has been written, and
                // originLatitude keeps the value it was just given.
                if (originLatitude == TemplateStack.acj(5728))
                {
                    return;
                }
                originLongitude = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(5736) != 0, ProjectStream.BatchBuildPackage(owner.angleTextBox2));
                // Works like the latitude check. A return here leaves originLatitude parsed but
                // not yet passed through OptionsList.DetachTemplate.
                if (originLongitude == TemplateStack.acj(5740))
                {
                    return;
                }
                // Both origin angles are converted only after both have passed the rejection
                // check.
                originLatitude = OptionsList.DetachTemplate(originLatitude);
                originLongitude = OptionsList.DetachTemplate(originLongitude);
                NetworkDesigner systemEntry = ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(owner.dataInitialized, ActionType.BatchBuildPackage(owner.savedComboBox)));
                coordinateSystem = ConfigFactory.BatchBuildPackage(systemEntry.dr);
                // The offset and scale boxes are parsed with BitmapAttribute.aff directly, without
                // the OptionsList acceptance step the angle boxes get.
                offsetX = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(owner.valueTextBox1));
                offsetY = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(owner.variableLength));
                scale = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(owner.valueTextBox3));
            }
            // The starting point comes from ServerFactory strings rather than from the boxes. The
            // same rejection test returns before any output box is written.
            double latitude = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(5748) != 0, ServerFactory.BatchBuildPackage(15474));
            if (latitude == TemplateStack.acj(5752))
            {
                return;
            }
            double longitude = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(5760) != 0, ServerFactory.BatchBuildPackage(15501));
            if (longitude == TemplateStack.acj(5764))
            {
                return;
            }
            latitude = OptionsList.DetachTemplate(latitude);
            longitude = OptionsList.DetachTemplate(longitude);
            // scaleValue is a local copy. The forward call takes it by value, and only the copy
            // goes by ref to MethodCollection for formatting, so the field scale keeps the value
            // the parameters set.
            double scaleValue = scale;
            // The argument order is origin latitude, origin longitude, offsetY, offsetX, scale,
            // point latitude, point longitude, coordinate system, with Y before X; the inverse in
            // FindAssistant() uses the same order. The result's dataInitialized becomes grid X and
            // its filterHeader becomes grid Y.
            LineLoader projected = OptionsList.BatchBuildPackage(originLatitude, originLongitude, offsetY, offsetX, scaleValue, latitude, longitude, coordinateSystem);
            // Grid X, grid Y and both plain-value boxes share one ServerFactory format, while the
            // scale in resultTextBox uses a separate one.
            MemorySet.BatchBuildPackage(gridXTextBox, MethodCollection.BatchBuildPackage(ref projected.dataInitialized, ServerFactory.BatchBuildPackage(2282)));
            MemorySet.BatchBuildPackage(gridYTextBox, MethodCollection.BatchBuildPackage(ref projected.filterHeader, ServerFactory.BatchBuildPackage(2282)));
            MemorySet.BatchBuildPackage(resultTextBox, MethodCollection.BatchBuildPackage(ref scaleValue, ServerFactory.BatchBuildPackage(15528)));
            // The converted box is refreshed from the source box on every projection path, both
            // forward and inverse, so the pair stays in step after each recalculation.
            double value = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(sourceValueTextBox));
            MemorySet.BatchBuildPackage(convertedValueTextBox, MethodCollection.BatchBuildPackage(ref value, ServerFactory.BatchBuildPackage(2282)));
            // Reset only after all the writes, so any guarded handler those writes reach finds
            // isUpdating still as it was set at the top.
            isUpdating = TemplateStack.BatchBuildPackage(5772) != 0;
        }

        /// <summary>
        /// The button's handler passes the form to ResourceDesigner and touches neither the
        /// coordinate fields nor any box.
        /// </summary>
        private void FindAssistant(object sender, System.EventArgs e)
        {
            ResourceDesigner.BatchBuildPackage(this);
        }

        /// <summary>
        /// Copies the source box's number into the converted box through the shared format; no
        /// arithmetic happens between the two. The isUpdating check makes it return at once when
        /// another handler is writing, including SelectResource putting text back into the source
        /// box.
        /// </summary>
        private void DetachTemplate(object sender, System.EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            // Set before the converted box is written, so SelectResource, which is wired to that
            // box, returns early instead of writing back here.
            isUpdating = TemplateStack.BatchBuildPackage(5776) != 0;
            // Text that fails this check leaves the converted box untouched. The guard is reset
            // before that return too.
            if (!OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(sourceValueTextBox)))
            {
                isUpdating = TemplateStack.BatchBuildPackage(5780) != 0;
                return;
            }
            // Runs only after OptionsList has accepted the source text, so BitmapAttribute.aff
            // parses text that already passed that test.
            double value = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(sourceValueTextBox));
            MemorySet.BatchBuildPackage(convertedValueTextBox, MethodCollection.BatchBuildPackage(ref value, ServerFactory.BatchBuildPackage(2282)));
            isUpdating = TemplateStack.BatchBuildPackage(5780) != 0;
        }

        /// <summary>
        /// Mirror of the source-box handler, copying from the converted box to the source box. The
        /// guard is what stops the source box's handler from answering this write by writing into
        /// the converted box again.
        /// </summary>
        private void SelectResource(object sender, System.EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            isUpdating = TemplateStack.BatchBuildPackage(5784) != 0;
            // The validity test looks at the box just edited, so the parse below only sees text
            // that passed it; on a failure the guard is reset before the return.
            if (!OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(convertedValueTextBox)))
            {
                isUpdating = TemplateStack.BatchBuildPackage(5788) != 0;
                return;
            }
            double value = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(convertedValueTextBox));
            MemorySet.BatchBuildPackage(sourceValueTextBox, MethodCollection.BatchBuildPackage(ref value, ServerFactory.BatchBuildPackage(2282)));
            isUpdating = TemplateStack.BatchBuildPackage(5788) != 0;
        }

        /// <summary>
        /// The latitude box's handler. It runs the forward projection under the guard, so writing
        /// the grid boxes does not start the inverse handlers wired to them.
        /// </summary>
        private void BatchBuildDomain(object sender, System.EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            isUpdating = TemplateStack.BatchBuildPackage(5792) != 0;
            BatchBuildPackage();
            isUpdating = TemplateStack.BatchBuildPackage(5796) != 0;
        }

        /// <summary>
        /// The longitude box's handler, identical to BatchBuildDomain. Edits to either geographic
        /// box project the pair as it currently stands in both boxes.
        /// </summary>
        private void HideMenuItem(object sender, System.EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            isUpdating = TemplateStack.BatchBuildPackage(5800) != 0;
            BatchBuildPackage();
            isUpdating = TemplateStack.BatchBuildPackage(5804) != 0;
        }

        /// <summary>
        /// Forward projection from the current latitude and longitude boxes, using the parameter
        /// fields set by the form-level handler. If either angle is rejected, the method returns
        /// before any box is written, so the grid, scale and converted boxes keep their last values
        /// while the text cannot be accepted.
        /// </summary>
        private void BatchBuildPackage()
        {
            // The same parse-and-check step as in the form-level handler, but it reads the boxes
            // instead of ServerFactory strings. The boolean argument again comes from
            // TemplateStack.
            double latitude = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(5808) != 0, ProjectStream.BatchBuildPackage(latitudeTextBox));
            if (latitude == TemplateStack.acj(5812))
            {
                return;
            }
            double longitude = OptionsList.BatchBuildPackage(TemplateStack.BatchBuildPackage(5820) != 0, ProjectStream.BatchBuildPackage(longitudeTextBox));
            if (longitude == TemplateStack.acj(5824))
            {
                return;
            }
            // Both angles are converted only after both passed the check, matching what the
            // form-level handler does to the origin, so point and origin reach the projection in
            // the same form.
            latitude = OptionsList.DetachTemplate(latitude);
            longitude = OptionsList.DetachTemplate(longitude);
            // A local copy as in the form-level handler; the field scale is not written by this
            // path.
            double scaleValue = scale;
            LineLoader projected = OptionsList.BatchBuildPackage(originLatitude, originLongitude, offsetY, offsetX, scaleValue, latitude, longitude, coordinateSystem);
            // Grid X and Y take the result's dataInitialized and filterHeader, in the same pairing
            // as the form-level handler.
            MemorySet.BatchBuildPackage(gridXTextBox, MethodCollection.BatchBuildPackage(ref projected.dataInitialized, ServerFactory.BatchBuildPackage(2282)));
            MemorySet.BatchBuildPackage(gridYTextBox, MethodCollection.BatchBuildPackage(ref projected.filterHeader, ServerFactory.BatchBuildPackage(2282)));
            MemorySet.BatchBuildPackage(resultTextBox, MethodCollection.BatchBuildPackage(ref scaleValue, ServerFactory.BatchBuildPackage(15528)));
            double value = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(sourceValueTextBox));
            MemorySet.BatchBuildPackage(convertedValueTextBox, MethodCollection.BatchBuildPackage(ref value, ServerFactory.BatchBuildPackage(2282)));
        }

        /// <summary>
        /// The grid Y box's handler. It runs the inverse under the guard, so writing latitude and
        /// longitude back does not start the forward projection.
        /// </summary>
        private void DetachSelection(object sender, System.EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            isUpdating = TemplateStack.BatchBuildPackage(5832) != 0;
            FindAssistant();
            isUpdating = TemplateStack.BatchBuildPackage(5836) != 0;
        }

        /// <summary>
        /// The grid X box's handler, identical to DetachSelection. Editing either grid coordinate
        /// recomputes from both grid boxes.
        /// </summary>
        private void BuildView(object sender, System.EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            isUpdating = TemplateStack.BatchBuildPackage(5840) != 0;
            FindAssistant();
            isUpdating = TemplateStack.BatchBuildPackage(5844) != 0;
        }

        /// <summary>
        /// Inverse projection. It reads grid Y and X, calls OptionsList.adj with the same parameter
        /// order as the forward call, and writes the result back as text. Any exception inside the
        /// block is swallowed by the empty catch. Boxes written before the exception keep their new
        /// text and the rest keep their old text, and isUpdating is still reset by the calling
        /// handler.
        /// </summary>
        private void FindAssistant()
        {
            try
            {
                double gridY = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(gridYTextBox));
                double gridX = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(gridXTextBox));
                double scaleValue = scale;
                // scaleValue goes in by ref, so resultTextBox shows whatever adj leaves in the
                // local. The field scale is never changed by this path.
                GroupConverter geographic = OptionsList.adj(originLatitude, originLongitude, offsetY, offsetX, ref scaleValue, gridX, gridY, coordinateSystem);
                // The result's filterHeader is formatted as longitude and dataInitialized as
                // latitude; both angles use the same TemplateStack flags on either side of the
                // value. Latitude is written to its box first.
                string longitudeText = OptionsList.FindAssistant(TemplateStack.BatchBuildPackage(5848) != 0, geographic.filterHeader, TemplateStack.BatchBuildPackage(5852) != 0);
                string latitudeText = OptionsList.FindAssistant(TemplateStack.BatchBuildPackage(5856) != 0, geographic.dataInitialized, TemplateStack.BatchBuildPackage(5860) != 0);
                MemorySet.BatchBuildPackage(latitudeTextBox, latitudeText);
                MemorySet.BatchBuildPackage(longitudeTextBox, longitudeText);
                MemorySet.BatchBuildPackage(resultTextBox, MethodCollection.BatchBuildPackage(ref scaleValue, ServerFactory.BatchBuildPackage(15528)));
                // Refreshes the converted box, as the forward paths do.
                double value = BitmapAttribute.aff(ProjectStream.BatchBuildPackage(sourceValueTextBox));
                MemorySet.BatchBuildPackage(convertedValueTextBox, MethodCollection.BatchBuildPackage(ref value, ServerFactory.BatchBuildPackage(2282)));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true. The closing call on the form
            // runs on both paths with the same flag.
            if (disposing)
            {
                if (components != null)
                {
                    DiskOptions.BatchBuildPackage(components);
                }
            }
            ActivatorFactory.BatchBuildPackage(this, disposing);
        }

        #region Код, автоматически созданный конструктором форм

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void DetachTemplate()
        {
            // Creates all fifteen controls first and only then configures them, so every handler
            // and property call below finds its control already built.
            label7 = DialogFactory.BatchBuildPackage();
            label6 = DialogFactory.BatchBuildPackage();
            label5 = DialogFactory.BatchBuildPackage();
            sourceValueTextBox = ActivityEditor.BatchBuildPackage();
            longitudeTextBox = ActivityEditor.BatchBuildPackage();
            latitudeTextBox = ActivityEditor.BatchBuildPackage();
            label4 = DialogFactory.BatchBuildPackage();
            label3 = DialogFactory.BatchBuildPackage();
            label2 = DialogFactory.BatchBuildPackage();
            convertedValueTextBox = ActivityEditor.BatchBuildPackage();
            gridYTextBox = ActivityEditor.BatchBuildPackage();
            gridXTextBox = ActivityEditor.BatchBuildPackage();
            button = AssistantScope.BatchBuildPackage();
            resultTextBox = ActivityEditor.BatchBuildPackage();
            label1 = DialogFactory.BatchBuildPackage();
            // Called on the form before any control is configured; PathLoader is called on the
            // form as the last step of this method.
            DomainHelper.BatchBuildPackage(this);
            // Each control gets a Point and a Size built from TemplateStack integers, a
            // ServerFactory string through BuilderInvoker.FindAssistant and an integer through
            // DockingPane. Most also get a text through MemorySet.
            ServerType.BatchBuildPackage(label7, TemplateStack.BatchBuildPackage(5864) != 0);
            PageManager.BatchBuildPackage(label7, new System.Drawing.Point(TemplateStack.BatchBuildPackage(5868), TemplateStack.BatchBuildPackage(5872)));
            BuilderInvoker.FindAssistant(label7, ServerFactory.BatchBuildPackage(4141));
            TemplateEventArgs.BatchBuildPackage(label7, new System.Drawing.Size(TemplateStack.BatchBuildPackage(5876), TemplateStack.BatchBuildPackage(5880)));
            DockingPane.BatchBuildPackage(label7, TemplateStack.BatchBuildPackage(5884));
            MemorySet.BatchBuildPackage(label7, ServerFactory.BatchBuildPackage(15561));
            ServerType.BatchBuildPackage(label6, TemplateStack.BatchBuildPackage(5888) != 0);
            PageManager.BatchBuildPackage(label6, new System.Drawing.Point(TemplateStack.BatchBuildPackage(5892), TemplateStack.BatchBuildPackage(5896)));
            BuilderInvoker.FindAssistant(label6, ServerFactory.BatchBuildPackage(3931));
            TemplateEventArgs.BatchBuildPackage(label6, new System.Drawing.Size(TemplateStack.BatchBuildPackage(5900), TemplateStack.BatchBuildPackage(5904)));
            DockingPane.BatchBuildPackage(label6, TemplateStack.BatchBuildPackage(5908));
            MemorySet.BatchBuildPackage(label6, ServerFactory.BatchBuildPackage(15574));
            ServerType.BatchBuildPackage(label5, TemplateStack.BatchBuildPackage(5912) != 0);
            PageManager.BatchBuildPackage(label5, new System.Drawing.Point(TemplateStack.BatchBuildPackage(5916), TemplateStack.BatchBuildPackage(5920)));
            BuilderInvoker.FindAssistant(label5, ServerFactory.BatchBuildPackage(3824));
            TemplateEventArgs.BatchBuildPackage(label5, new System.Drawing.Size(TemplateStack.BatchBuildPackage(5924), TemplateStack.BatchBuildPackage(5928)));
            DockingPane.BatchBuildPackage(label5, TemplateStack.BatchBuildPackage(5932));
            MemorySet.BatchBuildPackage(label5, ServerFactory.BatchBuildPackage(15589));
            PageManager.BatchBuildPackage(sourceValueTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(5936), TemplateStack.BatchBuildPackage(5940)));
            BuilderInvoker.FindAssistant(sourceValueTextBox, ServerFactory.BatchBuildPackage(15602));
            TemplateEventArgs.BatchBuildPackage(sourceValueTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(5944), TemplateStack.BatchBuildPackage(5948)));
            DockingPane.BatchBuildPackage(sourceValueTextBox, TemplateStack.BatchBuildPackage(5952));
            // The initial text is set before the handler is attached, so filling the box does not
            // run the copy to the converted box. The longitude and latitude boxes follow the same
            // order.
            MemorySet.BatchBuildPackage(sourceValueTextBox, ServerFactory.BatchBuildPackage(15621));
            WindowStack.BatchBuildPackage(sourceValueTextBox, new System.EventHandler(DetachTemplate));
            PageManager.BatchBuildPackage(longitudeTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(5956), TemplateStack.BatchBuildPackage(5960)));
            BuilderInvoker.FindAssistant(longitudeTextBox, ServerFactory.BatchBuildPackage(14628));
            TemplateEventArgs.BatchBuildPackage(longitudeTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(5964), TemplateStack.BatchBuildPackage(5968)));
            DockingPane.BatchBuildPackage(longitudeTextBox, TemplateStack.BatchBuildPackage(5972));
            // The same ServerFactory key the form-level handler parses as the starting longitude.
            MemorySet.BatchBuildPackage(longitudeTextBox, ServerFactory.BatchBuildPackage(15501));
            WindowStack.BatchBuildPackage(longitudeTextBox, new System.EventHandler(HideMenuItem));
            PageManager.BatchBuildPackage(latitudeTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(5976), TemplateStack.BatchBuildPackage(5980)));
            BuilderInvoker.FindAssistant(latitudeTextBox, ServerFactory.BatchBuildPackage(14660));
            TemplateEventArgs.BatchBuildPackage(latitudeTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(5984), TemplateStack.BatchBuildPackage(5988)));
            DockingPane.BatchBuildPackage(latitudeTextBox, TemplateStack.BatchBuildPackage(5992));
            // The same key the form-level handler parses as the starting latitude, so the opening
            // grid values describe the point shown here.
            MemorySet.BatchBuildPackage(latitudeTextBox, ServerFactory.BatchBuildPackage(15474));
            WindowStack.BatchBuildPackage(latitudeTextBox, new System.EventHandler(BatchBuildDomain));
            ServerType.BatchBuildPackage(label4, TemplateStack.BatchBuildPackage(5996) != 0);
            PageManager.BatchBuildPackage(label4, new System.Drawing.Point(TemplateStack.BatchBuildPackage(6000), TemplateStack.BatchBuildPackage(6004)));
            BuilderInvoker.FindAssistant(label4, ServerFactory.BatchBuildPackage(4181));
            TemplateEventArgs.BatchBuildPackage(label4, new System.Drawing.Size(TemplateStack.BatchBuildPackage(6008), TemplateStack.BatchBuildPackage(6012)));
            DockingPane.BatchBuildPackage(label4, TemplateStack.BatchBuildPackage(6016));
            MemorySet.BatchBuildPackage(label4, ServerFactory.BatchBuildPackage(15561));
            ServerType.BatchBuildPackage(label3, TemplateStack.BatchBuildPackage(6020) != 0);
            PageManager.BatchBuildPackage(label3, new System.Drawing.Point(TemplateStack.BatchBuildPackage(6024), TemplateStack.BatchBuildPackage(6028)));
            BuilderInvoker.FindAssistant(label3, ServerFactory.BatchBuildPackage(3431));
            TemplateEventArgs.BatchBuildPackage(label3, new System.Drawing.Size(TemplateStack.BatchBuildPackage(6032), TemplateStack.BatchBuildPackage(6036)));
            DockingPane.BatchBuildPackage(label3, TemplateStack.BatchBuildPackage(6040));
            MemorySet.BatchBuildPackage(label3, ServerFactory.BatchBuildPackage(15630));
            ServerType.BatchBuildPackage(label2, TemplateStack.BatchBuildPackage(6044) != 0);
            PageManager.BatchBuildPackage(label2, new System.Drawing.Point(TemplateStack.BatchBuildPackage(6048), TemplateStack.BatchBuildPackage(6052)));
            BuilderInvoker.FindAssistant(label2, ServerFactory.BatchBuildPackage(4705));
            TemplateEventArgs.BatchBuildPackage(label2, new System.Drawing.Size(TemplateStack.BatchBuildPackage(6056), TemplateStack.BatchBuildPackage(6060)));
            DockingPane.BatchBuildPackage(label2, TemplateStack.BatchBuildPackage(6064));
            MemorySet.BatchBuildPackage(label2, ServerFactory.BatchBuildPackage(15661));
            // The converted, grid Y and grid X boxes get no initial text; the form-level handler
            // fills them.
            PageManager.BatchBuildPackage(convertedValueTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(6068), TemplateStack.BatchBuildPackage(6072)));
            BuilderInvoker.FindAssistant(convertedValueTextBox, ServerFactory.BatchBuildPackage(15690));
            TemplateEventArgs.BatchBuildPackage(convertedValueTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(6076), TemplateStack.BatchBuildPackage(6080)));
            DockingPane.BatchBuildPackage(convertedValueTextBox, TemplateStack.BatchBuildPackage(6084));
            WindowStack.BatchBuildPackage(convertedValueTextBox, new System.EventHandler(SelectResource));
            PageManager.BatchBuildPackage(gridYTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(6088), TemplateStack.BatchBuildPackage(6092)));
            BuilderInvoker.FindAssistant(gridYTextBox, ServerFactory.BatchBuildPackage(3610));
            TemplateEventArgs.BatchBuildPackage(gridYTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(6096), TemplateStack.BatchBuildPackage(6100)));
            DockingPane.BatchBuildPackage(gridYTextBox, TemplateStack.BatchBuildPackage(6104));
            WindowStack.BatchBuildPackage(gridYTextBox, new System.EventHandler(DetachSelection));
            PageManager.BatchBuildPackage(gridXTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(6108), TemplateStack.BatchBuildPackage(6112)));
            BuilderInvoker.FindAssistant(gridXTextBox, ServerFactory.BatchBuildPackage(3625));
            TemplateEventArgs.BatchBuildPackage(gridXTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(6116), TemplateStack.BatchBuildPackage(6120)));
            DockingPane.BatchBuildPackage(gridXTextBox, TemplateStack.BatchBuildPackage(6124));
            WindowStack.BatchBuildPackage(gridXTextBox, new System.EventHandler(BuildView));
            PageManager.BatchBuildPackage(button, new System.Drawing.Point(TemplateStack.BatchBuildPackage(6128), TemplateStack.BatchBuildPackage(6132)));
            BuilderInvoker.FindAssistant(button, ServerFactory.BatchBuildPackage(4105));
            TemplateEventArgs.BatchBuildPackage(button, new System.Drawing.Size(TemplateStack.BatchBuildPackage(6136), TemplateStack.BatchBuildPackage(6140)));
            DockingPane.BatchBuildPackage(button, TemplateStack.BatchBuildPackage(6144));
            MemorySet.BatchBuildPackage(button, ServerFactory.BatchBuildPackage(3809));
            DockingPaneLoader.BatchBuildPackage(button, TemplateStack.BatchBuildPackage(6148) != 0);
            // The button's handler is attached through ActivatorEditor, while the text boxes use
            // WindowStack.
            ActivatorEditor.BatchBuildPackage(button, new System.EventHandler(FindAssistant));
            PageManager.BatchBuildPackage(resultTextBox, new System.Drawing.Point(TemplateStack.BatchBuildPackage(6152), TemplateStack.BatchBuildPackage(6156)));
            BuilderInvoker.FindAssistant(resultTextBox, ServerFactory.BatchBuildPackage(14643));
            // resultTextBox is given no handler; only the projection paths write to it.
            TextFileCollection.BatchBuildPackage(resultTextBox, TemplateStack.BatchBuildPackage(6160) != 0);
            TemplateEventArgs.BatchBuildPackage(resultTextBox, new System.Drawing.Size(TemplateStack.BatchBuildPackage(6164), TemplateStack.BatchBuildPackage(6168)));
            DockingPane.BatchBuildPackage(resultTextBox, TemplateStack.BatchBuildPackage(6172));
            ServerType.BatchBuildPackage(label1, TemplateStack.BatchBuildPackage(6176) != 0);
            PageManager.BatchBuildPackage(label1, new System.Drawing.Point(TemplateStack.BatchBuildPackage(6180), TemplateStack.BatchBuildPackage(6184)));
            BuilderInvoker.FindAssistant(label1, ServerFactory.BatchBuildPackage(4645));
            TemplateEventArgs.BatchBuildPackage(label1, new System.Drawing.Size(TemplateStack.BatchBuildPackage(6188), TemplateStack.BatchBuildPackage(6192)));
            DockingPane.BatchBuildPackage(label1, TemplateStack.BatchBuildPackage(6196));
            MemorySet.BatchBuildPackage(label1, ServerFactory.BatchBuildPackage(15715));
            ResourceSettings.BatchBuildPackage(this, new System.Drawing.SizeF(TemplateStack.aci(6200), TemplateStack.aci(6204)));
            ActivatorScope.BatchBuildPackage(this, (System.Windows.Forms.AutoScaleMode)TemplateStack.BatchBuildPackage(6208));
            DirectoryLayout.BatchBuildPackage(this, new System.Drawing.Size(TemplateStack.BatchBuildPackage(6212), TemplateStack.BatchBuildPackage(6216)));
            // Adds every control created above to the collection ActionAttribute returns for the
            // form, fifteen in all.
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), label1);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), resultTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), button);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), label4);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), label3);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), label2);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), convertedValueTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), gridYTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), gridXTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), label7);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), label6);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), label5);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), sourceValueTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), longitudeTextBox);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), latitudeTextBox);
            SolutionInfo.BatchBuildPackage(this, (System.Windows.Forms.FormBorderStyle)TemplateStack.BatchBuildPackage(6220));
            ProjectService.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(6224) != 0);
            BuilderInvoker.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(15740));
            Component.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(6228) != 0);
            SymbolList.BatchBuildPackage(this, (System.Windows.Forms.FormStartPosition)TemplateStack.BatchBuildPackage(6232));
            MemorySet.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(15779));
            // Attaches the form-level handler that loads the projection parameters. It is the only
            // code that assigns the origin, offset, scale and coordinate-system fields.
            PageSite.BatchBuildPackage(this, new System.EventHandler(BatchBuildPackage));
            ControlEventArgs.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(6236) != 0);
            PathLoader.BatchBuildPackage(this);
        }

        #endregion

        /// <summary>
        /// The projection parameters are assigned only in the form-level handler and read by both
        /// directions. They stay zero until that handler has run.
        /// </summary>
        private double offsetX;
        private double originLatitude;
        private double originLongitude;
        private double offsetY;
        private double scale;
        /// <summary>
        /// The re-entry guard checked by every text-box handler and set around each conversion,
        /// including the form-level load.
        /// </summary>
        private bool isUpdating;
        private System.Windows.Forms.TextBox sourceValueTextBox;
        private System.Windows.Forms.TextBox longitudeTextBox;
        private System.Windows.Forms.TextBox latitudeTextBox;
        private System.Windows.Forms.TextBox convertedValueTextBox;
        private System.Windows.Forms.TextBox gridYTextBox;
        private System.Windows.Forms.TextBox gridXTextBox;
        private System.Windows.Forms.TextBox resultTextBox;
        private System.Windows.Forms.Button button;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
#pragma warning restore 1591
