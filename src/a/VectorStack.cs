/*
 * Shows a preview of a tab-separated text file in a grid and lets the user choose, from three
 * drop-down lists of its columns, which columns hold the MC, SP and Amin values. The constructor
 * keeps the file path and may preload column positions into pc. The Load handler then fills the
 * grid and the lists, and reselects the positions stored in pc. CheckFileButton_Click rereads the
 * file and, only when a line passes the StoreAttribute test in both chosen columns, rebuilds pc
 * from the current choices and sets DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
namespace a
{
 internal class VectorStack : Form
 {
  private IContainer components;
  private DataGridView dataGrid;
  internal Button pf;
  private Label infoLabel;
  private Label filterHeader;
  private Label container;
  private ComboBox mcComboBox;
  private ComboBox spComboBox;
  private ComboBox areaComboBox;
  internal Button pk;

  /// <summary>
  /// File path, read again by both the Load handler and CheckFileButton_Click.
  /// </summary>
  private string dataInitialized = "";

  /// <summary>
  /// Maps setting keys to column positions; it stays empty unless the constructor replaces it, and
  /// then Load falls back to default selections.
  /// </summary>
  internal Dictionary<string, int> pc = new Dictionary<string, int>();

  public VectorStack(string path, Dictionary<string, object> settings)
  {
   InitializeComponent();
   // pc is replaced only when the Memory check passes for these settings and this path.
   if (Memory.BatchBuildPackage(settings, path))
   {
    pc = (Dictionary<string, int>)MenuSet.BatchBuildPackage(settings, path);
   }
   // Storing the path after InitializeComponent is enough, because the Load handler registered
   // there runs only when the form is shown.
   dataInitialized = path;
  }

  private void VectorStack_Load(object sender, EventArgs e)
  {
   System.Text.Encoding encoding = StubFactory.BatchBuildPackage(dataInitialized);
   StreamReader reader = PackageOptions.BatchBuildPackage(dataInitialized, encoding);
   try
   {
    string line;
    bool headerDone = false;

    // The preview stops at 128 grid rows, while CheckFileButton_Click scans the whole file.
    int maxRows = 128;
    Regex emptyLine = GroupFactory.BatchBuildPackage("^$|\\s+$", RegexOptions.Multiline);
    string[] fields;
    int numericCount;
    while ((line = IconDictionary.BatchBuildPackage(reader)) != null)
    {
     // Skips empty lines and whole-line # comments, since the replace turns both into ""; a
     // whitespace-only line is not skipped but splits into no fields.
     if (!ViewInfo.BatchBuildPackage(MenuAttribute.BatchBuildPackage(line, "^\\s*#.*$", ""), ""))
     {
      string source = line;
      string[] separators = new string[1];
      
      separators[0] = "\t";
      fields = EditorList.BatchBuildPackage(source, separators, StringSplitOptions.RemoveEmptyEntries);
      // Lines with a single field add nothing, yet they still reach the row-limit check below.
      if (fields.Length > 1)
      {
       numericCount = 0;
       foreach (string field in fields)
       {
        if (OptionsList.BatchBuildPackage(field))
        {
         numericCount += 1;
        }
       }
       // The first multi-field line defines the columns. If none of its fields passes the
       // OptionsList test, it is a header: its texts name the columns and it is not added as a
       // row. Otherwise names come from AspectStream with a running columnIndex, and the line also
       // becomes the first data row.
       if (!headerDone)
       {
        int columnIndex = 0;
        foreach (string header in fields)
        {
         DataGridViewTextBoxColumn column = TextFileList.BatchBuildPackage();
         if (numericCount == 0)
         {
          DiskType.BatchBuildPackage(column, header);
         }
         else
         {
          DiskType.BatchBuildPackage(column, AspectStream.BatchBuildPackage(ref columnIndex));
          columnIndex += 1;
         }

         // Every column goes into all three lists in the same order, so a list position equals the
         // field index that CheckFileButton_Click later reads from each split line.
         ResourceQueue.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(areaComboBox), ToolboxHelper.BatchBuildPackage(column));
         ResourceQueue.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(mcComboBox), ToolboxHelper.BatchBuildPackage(column));
         ResourceQueue.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(spComboBox), ToolboxHelper.BatchBuildPackage(column));
         FormDictionary.BatchBuildPackage(column, DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader);
         PathEditor.BatchBuildPackage(column, true);
         MenuItemFactory.BatchBuildPackage(column, DataGridViewColumnSortMode.NotSortable);
         StreamConverter.BatchBuildPackage(Emulator.BatchBuildPackage(dataGrid), column);
        }
        headerDone = true;
        if (numericCount == 0)
        {
         continue;
        }
       }
       if (headerDone)
       {
        DatabaseSettings.BatchBuildPackage(FunctionLoader.BatchBuildPackage(dataGrid), fields);
       }
      }
      if (ProcessEventArgs.BatchBuildPackage(dataGrid) >= maxRows)
      {
       break;
      }
     }
    }
    // Positions start at 0, which the checks below treat as nothing saved.
    int mcIndex = 0;
    int spIndex = 0;
    int areaIndex = 0;
    if (GroupAttribute.BatchBuildPackage(pc, "processing_algorithm.MC"))
    {
     mcIndex = MethodDesigner.BatchBuildPackage(pc, "processing_algorithm.MC");
    }
    if (GroupAttribute.BatchBuildPackage(pc, "processing_algorithm.SP"))
    {
     spIndex = MethodDesigner.BatchBuildPackage(pc, "processing_algorithm.SP");
    }
    if (GroupAttribute.BatchBuildPackage(pc, "control_area.Amin"))
    {
     areaIndex = MethodDesigner.BatchBuildPackage(pc, "control_area.Amin");
    }

    // A saved position is used only when it is non-zero and inside the list; otherwise an area
    // list with more than 100 entries falls back to position 1.
    if (areaIndex < VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(areaComboBox)) && areaIndex != 0)
    {
     DirectoryDesigner.BatchBuildPackage(areaComboBox, areaIndex);
    }
    else if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(areaComboBox)) > 100)
    {
     DirectoryDesigner.BatchBuildPackage(areaComboBox, 1);
    }

    // Example: with no saved MC and 180 entries, 180 is not above 200 but is above 150, so
    // position 4 is chosen; with 120 entries no position is set here.
    if (mcIndex < VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(mcComboBox)) && mcIndex != 0)
    {
     DirectoryDesigner.BatchBuildPackage(mcComboBox, mcIndex);
    }
    else if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(mcComboBox)) > 200)
    {
     DirectoryDesigner.BatchBuildPackage(mcComboBox, 5);
    }
    else if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(mcComboBox)) > 150)
    {
     DirectoryDesigner.BatchBuildPackage(mcComboBox, 4);
    }

    // SP defaults: more than 8 entries gives position 3, more than 5 gives position 2.
    if (spIndex < VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(spComboBox)) && spIndex != 0)
    {
     DirectoryDesigner.BatchBuildPackage(spComboBox, spIndex);
    }
    else if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(spComboBox)) > 8)
    {
     DirectoryDesigner.BatchBuildPackage(spComboBox, 3);
    }
    else if (VectorInfo.BatchBuildPackage(MenuItemSerializer.BatchBuildPackage(spComboBox)) > 5)
    {
     DirectoryDesigner.BatchBuildPackage(spComboBox, 2);
    }
   }
   finally
   {
    // Closes the reader even when reading or filling the grid throws.
    if (reader != null)
    {
     DiskOptions.BatchBuildPackage(reader);
    }
   }
  }

  /// <summary>
  /// Accepts the dialog without rereading the file and leaves pc unchanged.
  /// </summary>
  private void ConfirmButton_Click(object sender, EventArgs e)
  {
   ConditionService.BatchBuildPackage(this, DialogResult.OK);
   ResourceDesigner.BatchBuildPackage(this);
  }

  private void CheckFileButton_Click(object sender, EventArgs e)
  {
   System.Text.Encoding encoding = StubFactory.BatchBuildPackage(dataInitialized);
   // These selected positions are used directly as field indexes into each split line.
   int areaIndex = ActionType.BatchBuildPackage(areaComboBox);
   int mcIndex = ActionType.BatchBuildPackage(mcComboBox);
   int spIndex = ActionType.BatchBuildPackage(spComboBox);
   bool found = false;
   StreamReader reader = PackageOptions.BatchBuildPackage(dataInitialized, encoding);
   try
   {
    string line;
    string[] fields;
    StoreAttribute mcValue;
    StoreAttribute spValue;
    string[] separators;
    Regex emptyLine = GroupFactory.BatchBuildPackage("^$|\\s+$", RegexOptions.Multiline);
    // Unlike Load there is no row limit; the scan runs to the first match or to the end of the
    // file.
    while ((line = IconDictionary.BatchBuildPackage(reader)) != null)
    {
     if (!ViewInfo.BatchBuildPackage(MenuAttribute.BatchBuildPackage(line, "^\\s*#.*$", ""), ""))
     {
      string source = line;
      separators = new string[1];
      separators[0] = "\t";
      fields = EditorList.BatchBuildPackage(source, separators, StringSplitOptions.RemoveEmptyEntries);
      // Each non-comment line is indexed by the saved combo positions, so a line with fewer
      // tab-separated fields than the chosen index is skipped, as is any line when a combo has no
      // choice.
      if (mcIndex < 0 || spIndex < 0 || fields.Length <= mcIndex || fields.Length <= spIndex)
      {
       continue;
      }
      mcValue = new StoreAttribute(fields[mcIndex]);
      spValue = new StoreAttribute(fields[spIndex]);
      // Only the MC and SP fields are tested; the Amin column is never checked against the line.
      if (mcValue.xn && spValue.xn)
      {
       found = true;
       break;
      }
     }
    }
   }
   finally
   {
    if (reader != null)
    {
     DiskOptions.BatchBuildPackage(reader);
    }
   }
   if (found)
   {
    // pc is written only after a match, so a failed check leaves it as it was.
    pc = BitmapLoader.BatchBuildPackage();
    LineEventArgs.BatchBuildPackage(pc, "control_area.Amin", areaIndex);
    LineEventArgs.BatchBuildPackage(pc, "processing_algorithm.MC", mcIndex);
    LineEventArgs.BatchBuildPackage(pc, "processing_algorithm.SP", spIndex);
    // The text readers (MethodStack.KmlAndText.cs) look the columns up under their own names:
    // X (northing), Y (easting) and Name.
    pc.Add("X", mcIndex);
    pc.Add("Y", spIndex);
    // With no Amin choice the name stays in the readers' default column 0.
    pc.Add("Name", Math.Max(areaIndex, 0));
    ConditionService.BatchBuildPackage(this, DialogResult.OK);
   }
   else
   {
    // With no matching line, pc and DialogResult are left untouched and an alert naming the two
    // selections is shown.
    BuilderInfo.BatchBuildPackage(this, DockingPaneStream.BatchBuildPackage(new object[] { "File not chousen!!!", AddinToken.BatchBuildPackage(mcComboBox), "Alert!", AddinToken.BatchBuildPackage(spComboBox) }));
   }
  }

  /// <summary>
  /// Disposes components only on an explicit dispose, then passes disposing on through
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

  /// <summary>
  /// Builds the grid, labels, buttons and three DropDownList lists, so only column entries can be
  /// chosen. It wires ConfirmButton_Click and CheckFileButton_Click to the buttons and
  /// VectorStack_Load to the form's load.
  /// </summary>
  private void InitializeComponent()
  {
   dataGrid = ActivatorService.BatchBuildPackage();
   pf = AssistantScope.BatchBuildPackage();
   infoLabel = DialogFactory.BatchBuildPackage();
   filterHeader = DialogFactory.BatchBuildPackage();
   container = DialogFactory.BatchBuildPackage();
   mcComboBox = FileCollection.BatchBuildPackage();
   spComboBox = FileCollection.BatchBuildPackage();
   areaComboBox = FileCollection.BatchBuildPackage();
   pk = AssistantScope.BatchBuildPackage();
   CommandSerializer.BatchBuildPackage(dataGrid);
   DomainHelper.BatchBuildPackage(this);
   PluginFactory.BatchBuildPackage(dataGrid, false);
   BuilderLoader.BatchBuildPackage(dataGrid, false);
   DeviceOptions.BatchBuildPackage(dataGrid, false);
   VectorStream.BatchBuildPackage(dataGrid, false);
   NetworkScope.BatchBuildPackage(dataGrid, BorderStyle.FixedSingle);
   ToolboxCollection.BatchBuildPackage(dataGrid, DataGridViewHeaderBorderStyle.None);
   XmlFileEventArgs.BatchBuildPackage(dataGrid, DataGridViewEditMode.EditOnEnter);
   PageManager.BatchBuildPackage(dataGrid, new System.Drawing.Point(0, 0));
   BuilderInvoker.FindAssistant(dataGrid, "pe");
   Image.BatchBuildPackage(dataGrid, DataGridViewHeaderBorderStyle.Single);
   BitmapInfo.BatchBuildPackage(dataGrid, false);
   ContextDesigner.BatchBuildPackage(dataGrid, DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders);
   AddinEventArgs.BatchBuildPackage(dataGrid, DataGridViewSelectionMode.CellSelect);
   TemplateEventArgs.BatchBuildPackage(dataGrid, new System.Drawing.Size(605, 389));
   DockingPane.BatchBuildPackage(dataGrid, 0);
   PageManager.BatchBuildPackage(pf, new System.Drawing.Point(851, 515));
   BuilderInvoker.FindAssistant(pf, "button1");
   TemplateEventArgs.BatchBuildPackage(pf, new System.Drawing.Size(131, 30));
   DockingPane.BatchBuildPackage(pf, 1);
   MemorySet.BatchBuildPackage(pf, "Проверить");
   DockingPaneLoader.BatchBuildPackage(pf, false);
   ActivatorEditor.BatchBuildPackage(pf, new EventHandler(ConfirmButton_Click));
   ServerType.BatchBuildPackage(infoLabel, false);
   PageManager.BatchBuildPackage(infoLabel, new System.Drawing.Point(113, 39));
   BuilderInvoker.FindAssistant(infoLabel, "label1");
   TemplateEventArgs.BatchBuildPackage(infoLabel, new System.Drawing.Size(697, 65));
   DockingPane.BatchBuildPackage(infoLabel, 2);
   MemorySet.BatchBuildPackage(infoLabel, @"Использование файла предусмотрено для кадастровых инженеров Развивающейся в сфере кадастра компании «Evtator».
По вопросам порядка использования пишите на этот адрес: support@mail.example Александру Galvenixу");
   ServerType.BatchBuildPackage(filterHeader, false);
   PageManager.BatchBuildPackage(filterHeader, new System.Drawing.Point(12, 67));
   BuilderInvoker.FindAssistant(filterHeader, "label2");
   TemplateEventArgs.BatchBuildPackage(filterHeader, new System.Drawing.Size(592, 43));
   DockingPane.BatchBuildPackage(filterHeader, 3);
   MemorySet.BatchBuildPackage(filterHeader, @"С аппаратом вычислений можно работать как с данными таблиц, так и с первоисточником — 
Текстовым файлом присланным пользователем, с которого и были взяты данные в текущем окне.");
   ServerType.BatchBuildPackage(container, false);
   PageManager.BatchBuildPackage(container, new System.Drawing.Point(13, 13));
   BuilderInvoker.FindAssistant(container, "label3");
   TemplateEventArgs.BatchBuildPackage(container, new System.Drawing.Size(573, 17));
   DockingPane.BatchBuildPackage(container, 4);
   MemorySet.BatchBuildPackage(container, "Аппарат вычислений v.4.2.2 Галактического геодезического архива компании «Evtator»");
   TextFileStack.BatchBuildPackage(mcComboBox, ComboBoxStyle.DropDownList);
   DeploymentProvider.BatchBuildPackage(mcComboBox, false);
   PageManager.BatchBuildPackage(mcComboBox, new System.Drawing.Point(484, 515));
   BuilderInvoker.FindAssistant(mcComboBox, "comboBox1");
   TemplateEventArgs.BatchBuildPackage(mcComboBox, new System.Drawing.Size(247, 21));
   DockingPane.BatchBuildPackage(mcComboBox, 5);
   TextFileStack.BatchBuildPackage(spComboBox, ComboBoxStyle.DropDownList);
   DeploymentProvider.BatchBuildPackage(spComboBox, false);
   PageManager.BatchBuildPackage(spComboBox, new System.Drawing.Point(484, 542));
   BuilderInvoker.FindAssistant(spComboBox, "comboBox2");
   TemplateEventArgs.BatchBuildPackage(spComboBox, new System.Drawing.Size(247, 21));
   DockingPane.BatchBuildPackage(spComboBox, 6);
   TextFileStack.BatchBuildPackage(areaComboBox, ComboBoxStyle.DropDownList);
   DeploymentProvider.BatchBuildPackage(areaComboBox, false);
   PageManager.BatchBuildPackage(areaComboBox, new System.Drawing.Point(255, 515));
   BuilderInvoker.FindAssistant(areaComboBox, "comboBox3");
   TemplateEventArgs.BatchBuildPackage(areaComboBox, new System.Drawing.Size(223, 21));
   DockingPane.BatchBuildPackage(areaComboBox, 7);
   PageManager.BatchBuildPackage(pk, new System.Drawing.Point(12, 485));
   BuilderInvoker.FindAssistant(pk, "button3");
   TemplateEventArgs.BatchBuildPackage(pk, new System.Drawing.Size(195, 41));
   DockingPane.BatchBuildPackage(pk, 8);
   MemorySet.BatchBuildPackage(pk, "Файл для проверки");
   DockingPaneLoader.BatchBuildPackage(pk, false);
   ActivatorEditor.BatchBuildPackage(pk, new EventHandler(CheckFileButton_Click));
   ResourceSettings.BatchBuildPackage(this, new System.Drawing.SizeF(6F, 13F));
   ActivatorScope.BatchBuildPackage(this, AutoScaleMode.Font);
   DirectoryLayout.BatchBuildPackage(this, new System.Drawing.Size(629, 614));
   ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), pk);
   ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), areaComboBox);
   ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), spComboBox);
   ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), mcComboBox);
   ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), container);
   ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), filterHeader);
   ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), infoLabel);
   ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), pf);
   ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), dataGrid);
   SolutionInfo.BatchBuildPackage(this, FormBorderStyle.FixedSingle);
   ProjectService.BatchBuildPackage(this, false);
   BuilderInvoker.BatchBuildPackage(this, "Vector_for_Cadastra");
   Component.BatchBuildPackage(this, false);
   SymbolList.BatchBuildPackage(this, FormStartPosition.CenterScreen);
   MemorySet.BatchBuildPackage(this, "Калькулятор геодезиста v.4.2.2 (Векторы для кадастра)");
   PageSite.BatchBuildPackage(this, new EventHandler(VectorStack_Load));
   DeploymentSerializer.BatchBuildPackage(dataGrid);
   ControlEventArgs.BatchBuildPackage(this, false);
   PathLoader.BatchBuildPackage(this);
  }
 }
}
