/*
 * A dialog for editing a grid of rows, each with a name and four numeric cells, which it can load
 * from and save to delimited text files and, on OK, turn into two result lists. OnOpenClick hands
 * the open dialog's path to LoadFile, which clears the grid and refills it. OnSaveClick and
 * OnOkClick first run the same check: every numeric cell must get through BitmapAttribute.aff
 * without throwing. OnSaveClick then writes through SaveFile, and OnOkClick builds the lists. The
 * file name picked in the open dialog is reused to set up the save dialog, and all handlers share
 * pointsGrid as their single data store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace a {
   /// <summary>
   /// The form and its handlers run on the UI thread; rows live only in pointsGrid, and the cell
   /// indices used throughout depend on the column order set in InitializeComponent.
   /// </summary>
   internal class BitmapLayout : Form {
      /// <summary>
      /// Only OnOkClick assigns these, giving each a fresh list on every OK that passes the check,
      /// so they stay null until the first such OK.
      /// </summary>
      internal List<BuilderStream> dataInitialized, filterHeader;
      private System.ComponentModel.IContainer components;
      private Button openButton, saveButton, okButton, cancelButton;
      private OpenFileDialog openFileDialog;
      private GroupBox pointsGroup;
      private Button addRowButton;
      private DataGridView pointsGrid;
      private Button deleteRowsButton, clearButton;
      private DataGridViewTextBoxColumn nameColumn, firstXColumn, firstYColumn, secondXColumn, secondYColumn;
      private SaveFileDialog saveFileDialog;

      /// <summary>
      /// InitializeComponent must run first, because it creates saveFileDialog; the next call would
      /// otherwise get a null dialog.
      /// </summary>
      public BitmapLayout() {
         InitializeComponent();
         ContextContext.BatchBuildPackage(saveFileDialog, "");
      }

      private void OnCancelClick(object sender, EventArgs e) {
         // Sets a dialog result and then makes the same call on the form that OnOkClick ends with,
         // but with its own result constant.
         ConditionService.BatchBuildPackage(this, (DialogResult)TemplateStack.BatchBuildPackage(14076));
         ResourceDesigner.BatchBuildPackage(this);
      }

      private void OnAddRowClick(object sender, EventArgs e) {
         // The value this call returns is ignored here; LoadFile keeps it as added.
         WindowInfo.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid));
      }

      private void OnDeleteRowsClick(object sender, EventArgs e) {
         // Each row from XmlFileConverter is passed, with the grid's row collection, to
         // ReferenceTable.
         foreach(DataGridViewRow row in XmlFileConverter.BatchBuildPackage(pointsGrid))
            ReferenceTable.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row);
      }

      /// <summary>
      /// LoadFile makes this same call right after opening a file, before adding any rows.
      /// </summary>
      private void OnClearClick(object sender, EventArgs e) => ConfigInvoker.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid));

      private void OnOpenClick(object sender, EventArgs e) {
         // The open dialog is given an empty string before it is shown.
         ContextContext.BatchBuildPackage(openFileDialog, "");
         // LoadFile runs only when the dialog result matches the constant; any other result leaves
         // the grid unchanged.
         if (Window.BatchBuildPackage(openFileDialog) == (DialogResult)TemplateStack.BatchBuildPackage(14080))
            LoadFile(DeploymentService.BatchBuildPackage(openFileDialog));
      }

      /// <summary>
      /// LoadFile reads the file line by line and adds one grid row for each line that passes all
      /// four field checks; rowIndex is the index those cell writes target.
      /// </summary>
      private void LoadFile(string path) {
         int rowIndex = TemplateStack.BatchBuildPackage(14084);
         // SaveFile gets its encoding from the same StubFactory call, so a saved file is read back
         // with a matching encoding.
         System.Text.Encoding encoding = StubFactory.BatchBuildPackage(path);

         // The using block closes the reader on every exit, including the early return for a short
         // line and any exception from BitmapAttribute.aff.
         using(StreamReader reader = PackageOptions.BatchBuildPackage(path, encoding)) {
            // The grid is cleared only after the reader has opened, so if the file cannot be
            // opened the old rows remain.
            ConfigInvoker.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid));
            for(string line; (line = IconDictionary.BatchBuildPackage(reader)) != null;) {
               string text = line;
               string[] parts;
               // SaveFile joins fields with this same ServerFactory(2820) string, so its lines
               // split back into the same fields here.
               string[] separators = new[] { ServerFactory.BatchBuildPackage(2820) };

               parts = EditorList.BatchBuildPackage(text, separators, (StringSplitOptions)TemplateStack.BatchBuildPackage(14096));

               // A single line with too few parts stops the whole load and shows a message. Rows
               // already added from earlier lines stay in the grid.
               if(parts.Length < TemplateStack.BatchBuildPackage(14100)) {
                  BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(21865));

                  return;
               }

               // All four nested checks must pass for a line to become a row. A line that fails
               // any of them is skipped without a message, and rowIndex does not move.
               if(OptionsList.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(14104)])) {
                  if(OptionsList.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(14108)])) {
                     if(OptionsList.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(14112)])) {
                        if(OptionsList.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(14116)])) {
                           // The new row is added before its cells are written through rowIndex.
                           // This needs rowIndex to match the new row's index, which holds because
                           // the grid was cleared above and rowIndex moves only after each added
                           // row.
                           int added = WindowInfo.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid));

                           // The first field has a ServerFactory(217) string removed and is then
                           // compared with the empty string. One branch stores the raw field as
                           // the name, and the other stores a number built from rowIndex, so every
                           // added row gets a name cell value.
                           if(StubInvoker.BatchBuildPackage(MenuAttribute.BatchBuildPackage(parts[TemplateStack.BatchBuildPackage(14120)], ServerFactory.BatchBuildPackage(217), ""), "")) {
                              ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), rowIndex)), TemplateStack.BatchBuildPackage(14124)), parts[TemplateStack.BatchBuildPackage(14128)]);
                           } else {
                              DataGridViewCell cell = EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), rowIndex)), TemplateStack.BatchBuildPackage(14132));
                              // A local copy is passed by ref, so the AspectStream call cannot
                              // change rowIndex.
                              int number = rowIndex + TemplateStack.BatchBuildPackage(14136);
                              ControlList.BatchBuildPackage(cell, AspectStream.BatchBuildPackage(ref number));
                           }

                           // These four cells get BitmapAttribute.aff of their fields. Nothing
                           // catches an exception here, so it ends the load with that row only
                           // partly filled.
                           ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), rowIndex)), TemplateStack.BatchBuildPackage(14140)), BitmapAttribute.aff(parts[TemplateStack.BatchBuildPackage(14144)]));
                           ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), rowIndex)), TemplateStack.BatchBuildPackage(14148)), BitmapAttribute.aff(parts[TemplateStack.BatchBuildPackage(14152)]));
                           ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), rowIndex)), TemplateStack.BatchBuildPackage(14156)), BitmapAttribute.aff(parts[TemplateStack.BatchBuildPackage(14160)]));
                           ControlList.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), rowIndex)), TemplateStack.BatchBuildPackage(14164)), BitmapAttribute.aff(parts[TemplateStack.BatchBuildPackage(14168)]));

                           // rowIndex moves only here, after a row is fully written. For example,
                           // if the second of three lines fails a check, the third line's data
                           // goes into the row right after the first line's row.
                           rowIndex += TemplateStack.BatchBuildPackage(14172);
                        }
                     }
                  }
               }
            }
         }
      }

      private void OnSaveClick(object sender, EventArgs e) {
         double value;

         // With an empty grid a message is shown and no save dialog opens.
         if(XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid)) == 0) {
            BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(21928));

            return;
         }

         // Each row's four numeric cells are passed through BitmapAttribute.aff, and value is
         // overwritten each time; the loop only cares whether a call throws.
         for(int row = TemplateStack.BatchBuildPackage(14176); row < XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid)); row += TemplateStack.BatchBuildPackage(14200)) {
            try {
               value = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14180)))));
               value = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14184)))));
               value = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14188)))));
               value = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14192)))));
            } catch {
               // On the first cell that throws, the user gets a message, that row's cell is handed
               // to AspectProvider with the grid, and the save stops before any dialog.
               BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(21975));

               AspectProvider.BatchBuildPackage(pointsGrid, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14196)));

               return;
            }
         }

         // When the open dialog has a file name, it is used to set up the save dialog. The
         // ContextContext call is made only if the save dialog's own name passes the ViewInfo test
         // against the empty string; the ReferenceResolver call is made every time.
         if(StubInvoker.BatchBuildPackage(DeploymentService.BatchBuildPackage(openFileDialog), "")) {
            if(ViewInfo.BatchBuildPackage(DeploymentService.BatchBuildPackage(saveFileDialog), "")) {
               ContextContext.BatchBuildPackage(saveFileDialog, SolutionOptions.BatchBuildPackage(DeploymentService.BatchBuildPackage(openFileDialog)));
            }

            ReferenceResolver.BatchBuildPackage(saveFileDialog, TreeNodeManager.BatchBuildPackage(DeploymentService.BatchBuildPackage(openFileDialog)));
         }

         // SaveFile runs only when the save dialog result matches the constant.
         if(Window.BatchBuildPackage(saveFileDialog) == (DialogResult)TemplateStack.BatchBuildPackage(14204))
            SaveFile(DeploymentService.BatchBuildPackage(saveFileDialog));
      }

      private void SaveFile(string path) {
         // Any exception during writing is caught and its ToolboxScope text is shown in a message,
         // so a failed save never leaves this method.
         try {
            System.Text.Encoding encoding = StubFactory.BatchBuildPackage(path);
            // The middle argument is a bool made from a constant compared with zero.
            using(StreamWriter writer = FunctionLayout.BatchBuildPackage(path, TemplateStack.BatchBuildPackage(14208) != 0, encoding)) {
               // This line is written before any row. LoadFile has no special case for it, so it
               // goes through the same part count and field checks as a data row.
               ViewScope.BatchBuildPackage(writer, ServerFactory.BatchBuildPackage(22026));
               for(int row = TemplateStack.BatchBuildPackage(14212); row < XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid)); row += TemplateStack.BatchBuildPackage(14244)) {
                  string line = "";
                  // This name test mirrors LoadFile's, using ViewInfo where LoadFile uses
                  // StubInvoker. One branch writes a number built from the row index in place of
                  // the name.
                  if(ViewInfo.BatchBuildPackage(MenuAttribute.BatchBuildPackage(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14216)))), ServerFactory.BatchBuildPackage(217), ""), "")) {
                     string prefix = line;
                     int number = row + TemplateStack.BatchBuildPackage(14220);
                     line = ServerResolver.BatchBuildPackage(prefix, AspectStream.BatchBuildPackage(ref number), ServerFactory.BatchBuildPackage(2820));
                  } else {
                     line = ServerResolver.BatchBuildPackage(line, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14224)))), ServerFactory.BatchBuildPackage(2820));
                  }

                  // Each ServerResolver call takes the line built so far, one cell's text and the
                  // ServerFactory(2820) separator. The four numeric cells are added in a fixed
                  // order after the name.
                  line = ServerResolver.BatchBuildPackage(line, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14228)))), ServerFactory.BatchBuildPackage(2820));
                  line = ServerResolver.BatchBuildPackage(line, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14232)))), ServerFactory.BatchBuildPackage(2820));
                  line = ServerResolver.BatchBuildPackage(line, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14236)))), ServerFactory.BatchBuildPackage(2820));
                  line = ServerResolver.BatchBuildPackage(line, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14240)))), ServerFactory.BatchBuildPackage(2820));

                  // Each grid row becomes exactly one written line.
                  ViewScope.BatchBuildPackage(writer, line);
               }
            }
         } catch(Exception ex) {
            BuilderInfo.BatchBuildPackage(this, ToolboxScope.BatchBuildPackage(ex));
         }
      }

      private void OnOkClick(object sender, EventArgs e) {
         double value;
         // This is the same check as in OnSaveClick. A bad cell shows the same message, goes to
         // AspectProvider and returns before the result lists are replaced.
         for(int row = TemplateStack.BatchBuildPackage(14248); row < XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid)); row += TemplateStack.BatchBuildPackage(14272)) {
            try {
               value = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14252)))));
               value = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14256)))));
               value = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14260)))));
               value = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14264)))));
            } catch {
               BuilderInfo.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(21975));

               AspectProvider.BatchBuildPackage(pointsGrid, EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14268)));

               return;
            }
         }

         // New lists are made only after every row has passed, so a failed OK leaves the lists
         // from any earlier OK as they were.
         dataInitialized = TreeNodeAttribute.BatchBuildPackage();
         filterHeader = TreeNodeAttribute.BatchBuildPackage();

         // This runs once for each OK that passes, after both lists are replaced and before any
         // row is read.
         BitmapAttribute.aey();

         BuilderStream firstStream = new BuilderStream(),
                       secondStream = new BuilderStream();
         // Each grid row adds one entry to firstLayout and one to secondLayout.
         DatabaseLayout firstLayout = new DatabaseLayout(), secondLayout = new DatabaseLayout();

         for(int row = TemplateStack.BatchBuildPackage(14276); row < XmlFileEditor.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid)); row += TemplateStack.BatchBuildPackage(14308)) {
            string name = "";
            // The name follows the same rule as SaveFile: one branch appends a number built from
            // the row index to the empty name, and the other appends the name cell's text.
            if(ViewInfo.BatchBuildPackage(MenuAttribute.BatchBuildPackage(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14280)))), ServerFactory.BatchBuildPackage(217), ""), "")) {
               string prefix = name;
               int number = row + TemplateStack.BatchBuildPackage(14284);
               name = FormConverter.BatchBuildPackage(prefix, AspectStream.BatchBuildPackage(ref number));
            } else {
               name = FormConverter.BatchBuildPackage(name, QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14288)))));
            }

            // Both entries share the row's name, but they take their two numbers from different
            // cell pairs.
            LineLoader firstPoint = new LineLoader {
               zq = name,
               dataInitialized = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14292))))),
               filterHeader = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14296)))))
            };
            LineLoader secondPoint = new LineLoader {
               zq = name,
               dataInitialized = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14300))))),
               filterHeader = BitmapAttribute.aff(QueueEditor.BatchBuildPackage(PluginSite.BatchBuildPackage(EditorQueue.BatchBuildPackage(ViewDictionary.BatchBuildPackage(DriveConverter.BatchBuildPackage(FunctionLoader.BatchBuildPackage(pointsGrid), row)), TemplateStack.BatchBuildPackage(14304)))))
            };

            // Since each layout gets one entry per row, the two layouts always have the same
            // number of entries.
            ConnectionAttribute.BatchBuildPackage(firstLayout.dataInitialized, firstPoint);
            ConnectionAttribute.BatchBuildPackage(secondLayout.dataInitialized, secondPoint);
         }

         // Both layouts must have more entries than the threshold. Only then do the streams get a
         // zv value and their layouts through zy.
         if(PathDesigner.BatchBuildPackage(firstLayout.dataInitialized) > TemplateStack.BatchBuildPackage(14312)) {
            if(PathDesigner.BatchBuildPackage(secondLayout.dataInitialized) > TemplateStack.BatchBuildPackage(14316)) {
               firstStream.zv = ServerFactory.BatchBuildPackage(22091);
               secondStream.zv = ServerFactory.BatchBuildPackage(22091);
               PcitureAttribute.BatchBuildPackage(firstStream.zy, firstLayout);
               PcitureAttribute.BatchBuildPackage(secondStream.zy, secondLayout);
            }
         }

         // Both streams are checked before either is added, so the two lists either each get one
         // stream or stay empty.
         if(ControlHelper.BatchBuildPackage(firstStream.zy) > TemplateStack.BatchBuildPackage(14320)) {
            if(ControlHelper.BatchBuildPackage(secondStream.zy) > TemplateStack.BatchBuildPackage(14324)) {
               DiskCollection.BatchBuildPackage(dataInitialized, firstStream);
               DiskCollection.BatchBuildPackage(filterHeader, secondStream);
            }
         }

         // The form closes this way even when the lists stay empty.
         ConditionService.BatchBuildPackage(this, (DialogResult)TemplateStack.BatchBuildPackage(14328));
         ResourceDesigner.BatchBuildPackage(this);
      }

      protected override void Dispose(bool disposing) {
         // The components container is disposed only on an explicit dispose and only if it was
         // created. The call on the next line runs in every case.
         if(disposing)
            if(components != null)
               DiskOptions.BatchBuildPackage(components);
         ActivatorFactory.BatchBuildPackage(this, disposing);
      }

      /// <summary>
      /// All controls are created before any is configured, and the calls made on pointsGroup,
      /// pointsGrid and the form at the start are matched by calls on the same three objects at the
      /// end. The order of columnArray sets the column indices that LoadFile, SaveFile and
      /// OnOkClick use for the name and numeric cells, so reordering it changes which cells they
      /// read. Each button gets its handler here, and both file dialogs get the same two
      /// ServerFactory values.
      /// </summary>
      private void InitializeComponent() {
         openButton = AssistantScope.BatchBuildPackage();
         saveButton = AssistantScope.BatchBuildPackage();
         okButton = AssistantScope.BatchBuildPackage();
         cancelButton = AssistantScope.BatchBuildPackage();
         openFileDialog = NodeResolver.BatchBuildPackage();
         pointsGroup = EditorResolver.BatchBuildPackage();
         pointsGrid = ActivatorService.BatchBuildPackage();
         addRowButton = AssistantScope.BatchBuildPackage();
         deleteRowsButton = AssistantScope.BatchBuildPackage();
         nameColumn = TextFileList.BatchBuildPackage();
         firstXColumn = TextFileList.BatchBuildPackage();
         firstYColumn = TextFileList.BatchBuildPackage();
         secondXColumn = TextFileList.BatchBuildPackage();
         secondYColumn = TextFileList.BatchBuildPackage();
         clearButton = AssistantScope.BatchBuildPackage();
         saveFileDialog = TreeNodeConverter.BatchBuildPackage();
         DomainHelper.FindAssistant(pointsGroup);
         CommandSerializer.BatchBuildPackage(pointsGrid);
         DomainHelper.BatchBuildPackage(this);

         var open = openButton;

         PageManager.BatchBuildPackage(open, new Point(TemplateStack.BatchBuildPackage(14332), TemplateStack.BatchBuildPackage(14336)));

         BuilderInvoker.FindAssistant(open, ServerFactory.BatchBuildPackage(22104));
         TemplateEventArgs.BatchBuildPackage(open, new Size(TemplateStack.BatchBuildPackage(14340), TemplateStack.BatchBuildPackage(14344)));
         DockingPane.BatchBuildPackage(open, TemplateStack.BatchBuildPackage(14348));
         MemorySet.BatchBuildPackage(open, ServerFactory.BatchBuildPackage(7625));
         DockingPaneLoader.BatchBuildPackage(open, TemplateStack.BatchBuildPackage(14352) != 0);
         ActivatorEditor.BatchBuildPackage(open, new EventHandler(OnOpenClick));
         var save = saveButton;
         PageManager.BatchBuildPackage(save, new Point(TemplateStack.BatchBuildPackage(14356), TemplateStack.BatchBuildPackage(14360)));
         BuilderInvoker.FindAssistant(save, ServerFactory.BatchBuildPackage(4105));
         TemplateEventArgs.BatchBuildPackage(save, new Size(TemplateStack.BatchBuildPackage(14364), TemplateStack.BatchBuildPackage(14368)));
         DockingPane.BatchBuildPackage(save, TemplateStack.BatchBuildPackage(14372));
         MemorySet.BatchBuildPackage(save, ServerFactory.BatchBuildPackage(22127));
         DockingPaneLoader.BatchBuildPackage(save, TemplateStack.BatchBuildPackage(14376) != 0);
         ActivatorEditor.BatchBuildPackage(save, new EventHandler(OnSaveClick));
         var ok = okButton;
         PageManager.BatchBuildPackage(ok, new Point(TemplateStack.BatchBuildPackage(14380), TemplateStack.BatchBuildPackage(14384)));
         BuilderInvoker.FindAssistant(ok, ServerFactory.BatchBuildPackage(3794));
         TemplateEventArgs.BatchBuildPackage(ok, new Size(TemplateStack.BatchBuildPackage(14388), TemplateStack.BatchBuildPackage(14392)));
         DockingPane.BatchBuildPackage(ok, TemplateStack.BatchBuildPackage(14396));
         MemorySet.BatchBuildPackage(ok, ServerFactory.BatchBuildPackage(22156));
         DockingPaneLoader.BatchBuildPackage(ok, TemplateStack.BatchBuildPackage(14400) != 0);
         ActivatorEditor.BatchBuildPackage(ok, new EventHandler(OnOkClick));
         var cancel = cancelButton;
         PageManager.BatchBuildPackage(cancel, new Point(TemplateStack.BatchBuildPackage(14404), TemplateStack.BatchBuildPackage(14408)));
         BuilderInvoker.FindAssistant(cancel, ServerFactory.BatchBuildPackage(7962));
         TemplateEventArgs.BatchBuildPackage(cancel, new Size(TemplateStack.BatchBuildPackage(14412), TemplateStack.BatchBuildPackage(14416)));
         DockingPane.BatchBuildPackage(cancel, TemplateStack.BatchBuildPackage(14420));
         MemorySet.BatchBuildPackage(cancel, ServerFactory.BatchBuildPackage(3809));
         DockingPaneLoader.BatchBuildPackage(cancel, TemplateStack.BatchBuildPackage(14424) != 0);
         ActivatorEditor.BatchBuildPackage(cancel, new EventHandler(OnCancelClick));
         var openDialog = openFileDialog;
         PaneScope.BatchBuildPackage(openDialog, ServerFactory.BatchBuildPackage(19305));
         ProcessSettings.BatchBuildPackage(openDialog, TemplateStack.BatchBuildPackage(14428) != 0);
         PcitureInvoker.BatchBuildPackage(openDialog, TemplateStack.BatchBuildPackage(14432) != 0);
         ToolboxSite.BatchBuildPackage(openDialog, ServerFactory.BatchBuildPackage(19242));
         var groupControls = ActionAttribute.FindAssistant(pointsGroup);
         ServerSet.BatchBuildPackage(groupControls, clearButton);
         ServerSet.BatchBuildPackage(groupControls, deleteRowsButton);
         ServerSet.BatchBuildPackage(groupControls, addRowButton);
         ServerSet.BatchBuildPackage(groupControls, pointsGrid);
         var group = pointsGroup;
         PageManager.BatchBuildPackage(group, new Point(TemplateStack.BatchBuildPackage(14436), TemplateStack.BatchBuildPackage(14440)));
         BuilderInvoker.FindAssistant(group, ServerFactory.BatchBuildPackage(4230));
         TemplateEventArgs.BatchBuildPackage(group, new Size(TemplateStack.BatchBuildPackage(14444), TemplateStack.BatchBuildPackage(14448)));
         DockingPane.BatchBuildPackage(group, TemplateStack.BatchBuildPackage(14452));
         ImageResolver.BatchBuildPackage(group, TemplateStack.BatchBuildPackage(14456) != 0);
         MemorySet.BatchBuildPackage(group, ServerFactory.BatchBuildPackage(21095));
         var grid = pointsGrid;
         PluginFactory.BatchBuildPackage(grid, TemplateStack.BatchBuildPackage(14460) != 0);
         BuilderLoader.BatchBuildPackage(grid, TemplateStack.BatchBuildPackage(14464) != 0);
         DeviceOptions.BatchBuildPackage(grid, TemplateStack.BatchBuildPackage(14468) != 0);
         VectorStream.BatchBuildPackage(grid, TemplateStack.BatchBuildPackage(14472) != 0);
         NetworkScope.BatchBuildPackage(grid, (BorderStyle)TemplateStack.BatchBuildPackage(14476));
         ToolboxCollection.BatchBuildPackage(grid, (DataGridViewHeaderBorderStyle)TemplateStack.BatchBuildPackage(14480));
         RegistryDesigner.BatchBuildPackage(grid, (DataGridViewColumnHeadersHeightSizeMode)TemplateStack.BatchBuildPackage(14484));
         var columns = Emulator.BatchBuildPackage(grid);
         var columnArray = new DataGridViewColumn[] { nameColumn, firstXColumn, firstYColumn, secondXColumn, secondYColumn };
         ToolboxConverter.BatchBuildPackage(columns, columnArray);
         XmlFileEventArgs.BatchBuildPackage(grid, (DataGridViewEditMode)TemplateStack.BatchBuildPackage(14512));
         PageManager.BatchBuildPackage(grid, new Point(TemplateStack.BatchBuildPackage(14516), TemplateStack.BatchBuildPackage(14520)));
         BuilderInvoker.FindAssistant(grid, ServerFactory.BatchBuildPackage(17948));
         Image.BatchBuildPackage(grid, (DataGridViewHeaderBorderStyle)TemplateStack.BatchBuildPackage(14524));
         BitmapInfo.BatchBuildPackage(grid, TemplateStack.BatchBuildPackage(14528) != 0);
         ContextDesigner.BatchBuildPackage(grid, (DataGridViewRowHeadersWidthSizeMode)TemplateStack.BatchBuildPackage(14532));
         AddinEventArgs.BatchBuildPackage(grid, (DataGridViewSelectionMode)TemplateStack.BatchBuildPackage(14536));
         TemplateEventArgs.BatchBuildPackage(grid, new Size(TemplateStack.BatchBuildPackage(14540), TemplateStack.BatchBuildPackage(14544)));
         DockingPane.BatchBuildPackage(grid, TemplateStack.BatchBuildPackage(14548));
         var addRow = addRowButton;
         PageManager.BatchBuildPackage(addRow, new Point(TemplateStack.BatchBuildPackage(14552), TemplateStack.BatchBuildPackage(14556)));
         BuilderInvoker.FindAssistant(addRow, ServerFactory.BatchBuildPackage(22247));
         TemplateEventArgs.BatchBuildPackage(addRow, new Size(TemplateStack.BatchBuildPackage(14560), TemplateStack.BatchBuildPackage(14564)));
         DockingPane.BatchBuildPackage(addRow, TemplateStack.BatchBuildPackage(14568));
         MemorySet.BatchBuildPackage(addRow, ServerFactory.BatchBuildPackage(22260));
         DockingPaneLoader.BatchBuildPackage(addRow, TemplateStack.BatchBuildPackage(14572) != 0);
         ActivatorEditor.BatchBuildPackage(addRow, new EventHandler(OnAddRowClick));
         var deleteRows = deleteRowsButton;
         PageManager.BatchBuildPackage(deleteRows, new Point(TemplateStack.BatchBuildPackage(14576), TemplateStack.BatchBuildPackage(14580)));
         BuilderInvoker.FindAssistant(deleteRows, ServerFactory.BatchBuildPackage(22277));
         TemplateEventArgs.BatchBuildPackage(deleteRows, new Size(TemplateStack.BatchBuildPackage(14584), TemplateStack.BatchBuildPackage(14588)));
         DockingPane.BatchBuildPackage(deleteRows, TemplateStack.BatchBuildPackage(14592));
         MemorySet.BatchBuildPackage(deleteRows, ServerFactory.BatchBuildPackage(22290));
         DockingPaneLoader.BatchBuildPackage(deleteRows, TemplateStack.BatchBuildPackage(14596) != 0);
         ActivatorEditor.BatchBuildPackage(deleteRows, new EventHandler(OnDeleteRowsClick));
         var column1 = nameColumn;
         PackageEditor.BatchBuildPackage(column1, TemplateStack.BatchBuildPackage(14600) != 0);
         ToolbarScope.BatchBuildPackage(column1, ServerFactory.BatchBuildPackage(22305));
         DiskType.BatchBuildPackage(column1, ServerFactory.BatchBuildPackage(7791));
         MenuItemFactory.BatchBuildPackage(column1, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(14604));
         PartitionFactory.BatchBuildPackage(column1, TemplateStack.BatchBuildPackage(14608));
         var column2 = firstXColumn;
         PackageEditor.BatchBuildPackage(column2, TemplateStack.BatchBuildPackage(14612) != 0);
         ToolbarScope.BatchBuildPackage(column2, ServerFactory.BatchBuildPackage(22312));
         DiskType.BatchBuildPackage(column2, ServerFactory.BatchBuildPackage(17965));
         MenuItemFactory.BatchBuildPackage(column2, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(14616));
         PartitionFactory.BatchBuildPackage(column2, TemplateStack.BatchBuildPackage(14620));
         var column3 = firstYColumn;
         PackageEditor.BatchBuildPackage(column3, TemplateStack.BatchBuildPackage(14624) != 0);
         ToolbarScope.BatchBuildPackage(column3, ServerFactory.BatchBuildPackage(22327));
         DiskType.BatchBuildPackage(column3, ServerFactory.BatchBuildPackage(17993));
         MenuItemFactory.BatchBuildPackage(column3, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(14628));
         PartitionFactory.BatchBuildPackage(column3, TemplateStack.BatchBuildPackage(14632));
         var column4 = secondXColumn;
         PackageEditor.BatchBuildPackage(column4, TemplateStack.BatchBuildPackage(14636) != 0);
         ToolbarScope.BatchBuildPackage(column4, ServerFactory.BatchBuildPackage(22342));
         DiskType.BatchBuildPackage(column4, ServerFactory.BatchBuildPackage(18029));
         MenuItemFactory.BatchBuildPackage(column4, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(14640));
         PartitionFactory.BatchBuildPackage(column4, TemplateStack.BatchBuildPackage(14644));
         var column5 = secondYColumn;
         PackageEditor.BatchBuildPackage(column5, TemplateStack.BatchBuildPackage(14648) != 0);
         ToolbarScope.BatchBuildPackage(column5, ServerFactory.BatchBuildPackage(22353));
         DiskType.BatchBuildPackage(column5, ServerFactory.BatchBuildPackage(21121));
         MenuItemFactory.BatchBuildPackage(column5, (DataGridViewColumnSortMode)TemplateStack.BatchBuildPackage(14652));
         PartitionFactory.BatchBuildPackage(column5, TemplateStack.BatchBuildPackage(14656));
         var clear = clearButton;
         PageManager.BatchBuildPackage(clear, new Point(TemplateStack.BatchBuildPackage(14660), TemplateStack.BatchBuildPackage(14664)));
         BuilderInvoker.FindAssistant(clear, ServerFactory.BatchBuildPackage(4807));
         TemplateEventArgs.BatchBuildPackage(clear, new Size(TemplateStack.BatchBuildPackage(14668), TemplateStack.BatchBuildPackage(14672)));
         DockingPane.BatchBuildPackage(clear, TemplateStack.BatchBuildPackage(14676));
         MemorySet.BatchBuildPackage(clear, ServerFactory.BatchBuildPackage(22364));
         DockingPaneLoader.BatchBuildPackage(clear, TemplateStack.BatchBuildPackage(14680) != 0);
         ActivatorEditor.BatchBuildPackage(clear, new EventHandler(OnClearClick));
         var saveDialog = saveFileDialog;
         PaneScope.BatchBuildPackage(saveDialog, ServerFactory.BatchBuildPackage(19305));
         ProcessSettings.BatchBuildPackage(saveDialog, TemplateStack.BatchBuildPackage(14684) != 0);
         ToolboxSite.BatchBuildPackage(saveDialog, ServerFactory.BatchBuildPackage(19242));
         ResourceSettings.BatchBuildPackage(this, new SizeF(TemplateStack.aci(14688), TemplateStack.aci(14692)));
         ActivatorScope.BatchBuildPackage(this, (AutoScaleMode)TemplateStack.BatchBuildPackage(14696));
         DirectoryLayout.BatchBuildPackage(this, new Size(TemplateStack.BatchBuildPackage(14700), TemplateStack.BatchBuildPackage(14704)));
         var formControls = ActionAttribute.BatchBuildPackage(this);
         ServerSet.BatchBuildPackage(formControls, pointsGroup);
         ServerSet.BatchBuildPackage(formControls, cancelButton);
         ServerSet.BatchBuildPackage(formControls, okButton);
         ServerSet.BatchBuildPackage(formControls, saveButton);
         ServerSet.BatchBuildPackage(formControls, openButton);
         SolutionInfo.BatchBuildPackage(this, (FormBorderStyle)TemplateStack.BatchBuildPackage(14708));
         ProjectService.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(14712) != 0);
         BuilderInvoker.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(22387));
         Component.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(14716) != 0);
         SymbolList.BatchBuildPackage(this, (FormStartPosition)TemplateStack.BatchBuildPackage(14720));
         MemorySet.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(22412));
         ControlEventArgs.FindAssistant(pointsGroup, TemplateStack.BatchBuildPackage(14724) != 0);
         DeploymentSerializer.BatchBuildPackage(pointsGrid);
         ControlEventArgs.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(14728) != 0);
      }
   }
}
