using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace a
{
    /// <summary>
    /// The datum editor, opened from the main window's tools menu (rv). It lists the datums of the
    /// settings, shows the chosen one, saves it in place (ConfigFactory.BatchBuildPackage(this)),
    /// adds a datum from the current values under a new name, deletes the chosen one and opens the
    /// datum-shift checker (MenuItemManager), which reads these fields from its Owner.
    /// </summary>
    internal class ProjectOptions : Form
    {
        private IContainer components;

        /// <summary>The datum being edited; its index is the datum's position in the settings.</summary>
        internal ComboBox zl;

        /// <summary>The shift method, items in ActivatorQueue code order: 0 Bursa-Wolf, 1 Molodensky.</summary>
        internal ComboBox yw;

        /// <summary>The ellipsoid; its index is the ellipsoid's position in the settings.</summary>
        internal ComboBox yx;

        /// <summary>dX, m.</summary>
        internal TextBox yy;

        /// <summary>dY, m.</summary>
        internal TextBox za;

        /// <summary>dZ, m.</summary>
        internal TextBox yz;

        /// <summary>Rotation about X, arc seconds.</summary>
        internal TextBox zd;

        /// <summary>Rotation about Y, arc seconds.</summary>
        internal TextBox zc;

        /// <summary>Rotation about Z, arc seconds.</summary>
        internal TextBox zb;

        /// <summary>Scale difference, ppm.</summary>
        internal TextBox zf;

        /// <summary>The datum's spare value (DockingPaneScope.syncObjectEnabled); the save keeps its default.</summary>
        internal TextBox ze;

        /// <summary>The datum's name shown to the user (DockingPaneScope.filterHeader).</summary>
        internal TextBox zg;

        /// <summary>The datum's service value (DockingPaneScope.container).</summary>
        internal TextBox zm;

        /// <summary>The datum's description (DockingPaneScope.optionsHeader).</summary>
        internal TextBox zn;

        /// <summary>The datum's second flag (DockingPaneScope.dh); flagNoButton is its "off" pair.</summary>
        internal RadioButton zo;

        private RadioButton flagNoButton;

        private Label datumLabel;
        private Label nameLabel;
        private Label methodLabel;
        private Label ellipsoidLabel;
        private GroupBox shiftGroupBox;
        private Label dxLabel;
        private Label dyLabel;
        private Label dzLabel;
        private GroupBox rotationGroupBox;
        private Label wxLabel;
        private Label wyLabel;
        private Label wzLabel;
        private Label scaleLabel;
        private Label spareLabel;
        private Label serviceLabel;
        private Label descriptionLabel;
        private GroupBox flagGroupBox;
        private Button saveButton;
        private Button addButton;
        private Button deleteButton;
        private Button checkButton;
        private Button closeButton;

        /// <summary>
        /// The ellipsoid names in settings order, the same list yx shows. A datum's ellipsoid is
        /// found in it by name.
        /// </summary>
        private object[] ellipsoids;

        internal ProjectOptions()
        {
            InitializeComponent();
            yw.Items.Add("Бурса-Вольф");
            yw.Items.Add("Молоденский");
            ellipsoids = StubSet.BatchBuildPackage();
            yx.Items.AddRange(ellipsoids);
            // The datum list is filled last: selecting a datum fills the other fields from it.
            zl.Items.AddRange(ConfigFactory.BatchBuildPackage());
            if (zl.Items.Count > 0)
            {
                zl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the chosen datum as the settings hold it.
        /// </summary>
        private void OnDatumChanged(object sender, EventArgs e)
        {
            if (zl.SelectedIndex == -1)
            {
                return;
            }
            DockingPaneScope datum = ConfigFactory.BatchBuildPackage(zl.SelectedIndex);
            zg.Text = datum.filterHeader;
            yw.SelectedIndex = datum.da.dw;
            yx.SelectedIndex = Array.IndexOf(ellipsoids, datum.db.dataInitialized);
            yy.Text = datum.dc.ToString();
            za.Text = datum.dd.ToString();
            yz.Text = datum.de.ToString();
            zd.Text = datum.df.ToString();
            zc.Text = datum.variableLength.ToString();
            zb.Text = datum.nameEnabled.ToString();
            zf.Text = datum.captionDisposed.ToString();
            ze.Text = datum.syncObjectEnabled.ToString();
            zm.Text = datum.container;
            zn.Text = datum.optionsHeader;
            zo.Checked = datum.dh;
            flagNoButton.Checked = !datum.dh;
        }

        /// <summary>
        /// Checks the seven parameters in turn; the first one that is not a number shows its
        /// message, and the result is false.
        /// </summary>
        private bool CheckValues()
        {
            TextBox[] boxes = new TextBox[] { yy, za, yz, zd, zc, zb, zf };
            string[] names = new string[] { "dX", "dY", "dZ", "wx", "wy", "wz", "m" };
            for (int i = 0; i < boxes.Length; i++)
            {
                if (!OptionsList.BatchBuildPackage(boxes[i].Text))
                {
                    MessageBox.Show(this, "Значение параметра " + names[i] + " не является числом.");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the fields into the chosen datum in place.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            if (zl.SelectedIndex != -1 && CheckValues())
            {
                ConfigFactory.BatchBuildPackage(this);
                MethodToken.dm = true;
            }
        }

        /// <summary>
        /// Adds a datum with the current values under a name asked for in ToolbarSet, then selects
        /// it, the last one in the reloaded list.
        /// </summary>
        private void OnAddClick(object sender, EventArgs e)
        {
            ToolbarSet nameDialog = new ToolbarSet();
            if (nameDialog.ShowDialog(this) == DialogResult.OK)
            {
                string name = nameDialog.xg.Text;
                if (name.Replace(" ", "") != "")
                {
                    ConfigFactory.BatchBuildPackage(name, yx.SelectedIndex.ToString(), yy.Text, za.Text, yz.Text, yw.Text, zd.Text, zc.Text, zb.Text, ze.Text, zf.Text, zo.Checked, zn.Text);
                    zl.Items.Clear();
                    zl.Items.AddRange(ConfigFactory.BatchBuildPackage());
                    zl.SelectedIndex = zl.Items.Count - 1;
                    MethodToken.dm = true;
                }
            }
        }

        /// <summary>
        /// Deletes the chosen datum, reloads the list and selects the first one.
        /// </summary>
        private void OnDeleteClick(object sender, EventArgs e)
        {
            if (zl.SelectedIndex != -1)
            {
                ConfigFactory.acl(zl.SelectedIndex);
                zl.Items.Clear();
                zl.Items.AddRange(ConfigFactory.BatchBuildPackage());
                if (zl.Items.Count > 0)
                {
                    zl.SelectedIndex = 0;
                }
                MethodToken.dm = true;
            }
        }

        /// <summary>
        /// Opens the datum-shift checker with this form as its Owner; it reads the fields as they
        /// are now, saved or not.
        /// </summary>
        private void OnCheckClick(object sender, EventArgs e)
        {
            if (CheckValues())
            {
                MenuItemManager checker = new MenuItemManager();
                checker.ShowDialog(this);
            }
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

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

        private void InitializeComponent()
        {
            this.datumLabel = new Label();
            this.zl = new ComboBox();
            this.nameLabel = new Label();
            this.zg = new TextBox();
            this.methodLabel = new Label();
            this.yw = new ComboBox();
            this.ellipsoidLabel = new Label();
            this.yx = new ComboBox();
            this.shiftGroupBox = new GroupBox();
            this.dxLabel = new Label();
            this.dyLabel = new Label();
            this.dzLabel = new Label();
            this.yy = new TextBox();
            this.za = new TextBox();
            this.yz = new TextBox();
            this.rotationGroupBox = new GroupBox();
            this.wxLabel = new Label();
            this.wyLabel = new Label();
            this.wzLabel = new Label();
            this.zd = new TextBox();
            this.zc = new TextBox();
            this.zb = new TextBox();
            this.scaleLabel = new Label();
            this.zf = new TextBox();
            this.spareLabel = new Label();
            this.ze = new TextBox();
            this.serviceLabel = new Label();
            this.zm = new TextBox();
            this.descriptionLabel = new Label();
            this.zn = new TextBox();
            this.flagGroupBox = new GroupBox();
            this.zo = new RadioButton();
            this.flagNoButton = new RadioButton();
            this.saveButton = new Button();
            this.addButton = new Button();
            this.deleteButton = new Button();
            this.checkButton = new Button();
            this.closeButton = new Button();
            this.shiftGroupBox.SuspendLayout();
            this.rotationGroupBox.SuspendLayout();
            this.flagGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.datumLabel.AutoSize = true;
            this.datumLabel.Location = new Point(12, 15);
            this.datumLabel.Name = "datumLabel";
            this.datumLabel.Text = "Датум:";
            this.zl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.zl.Location = new Point(120, 12);
            this.zl.Name = "zl";
            this.zl.Size = new Size(420, 21);
            this.zl.TabIndex = 0;
            this.zl.SelectedIndexChanged += new EventHandler(this.OnDatumChanged);
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(12, 45);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "Название:";
            this.zg.Location = new Point(120, 42);
            this.zg.Name = "zg";
            this.zg.Size = new Size(420, 20);
            this.zg.TabIndex = 1;
            this.methodLabel.AutoSize = true;
            this.methodLabel.Location = new Point(12, 75);
            this.methodLabel.Name = "methodLabel";
            this.methodLabel.Text = "Метод:";
            this.yw.DropDownStyle = ComboBoxStyle.DropDownList;
            this.yw.Location = new Point(120, 72);
            this.yw.Name = "yw";
            this.yw.Size = new Size(200, 21);
            this.yw.TabIndex = 2;
            this.ellipsoidLabel.AutoSize = true;
            this.ellipsoidLabel.Location = new Point(12, 105);
            this.ellipsoidLabel.Name = "ellipsoidLabel";
            this.ellipsoidLabel.Text = "Эллипсоид:";
            this.yx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.yx.Location = new Point(120, 102);
            this.yx.Name = "yx";
            this.yx.Size = new Size(420, 21);
            this.yx.TabIndex = 3;
            this.shiftGroupBox.Controls.Add(this.dxLabel);
            this.shiftGroupBox.Controls.Add(this.yy);
            this.shiftGroupBox.Controls.Add(this.dyLabel);
            this.shiftGroupBox.Controls.Add(this.za);
            this.shiftGroupBox.Controls.Add(this.dzLabel);
            this.shiftGroupBox.Controls.Add(this.yz);
            this.shiftGroupBox.Location = new Point(12, 135);
            this.shiftGroupBox.Name = "shiftGroupBox";
            this.shiftGroupBox.Size = new Size(260, 110);
            this.shiftGroupBox.TabIndex = 4;
            this.shiftGroupBox.TabStop = false;
            this.shiftGroupBox.Text = "Линейные смещения, м";
            this.dxLabel.AutoSize = true;
            this.dxLabel.Location = new Point(10, 25);
            this.dxLabel.Name = "dxLabel";
            this.dxLabel.Text = "dX:";
            this.yy.Location = new Point(60, 22);
            this.yy.Name = "yy";
            this.yy.Size = new Size(185, 20);
            this.yy.TabIndex = 0;
            this.dyLabel.AutoSize = true;
            this.dyLabel.Location = new Point(10, 53);
            this.dyLabel.Name = "dyLabel";
            this.dyLabel.Text = "dY:";
            this.za.Location = new Point(60, 50);
            this.za.Name = "za";
            this.za.Size = new Size(185, 20);
            this.za.TabIndex = 1;
            this.dzLabel.AutoSize = true;
            this.dzLabel.Location = new Point(10, 81);
            this.dzLabel.Name = "dzLabel";
            this.dzLabel.Text = "dZ:";
            this.yz.Location = new Point(60, 78);
            this.yz.Name = "yz";
            this.yz.Size = new Size(185, 20);
            this.yz.TabIndex = 2;
            this.rotationGroupBox.Controls.Add(this.wxLabel);
            this.rotationGroupBox.Controls.Add(this.zd);
            this.rotationGroupBox.Controls.Add(this.wyLabel);
            this.rotationGroupBox.Controls.Add(this.zc);
            this.rotationGroupBox.Controls.Add(this.wzLabel);
            this.rotationGroupBox.Controls.Add(this.zb);
            this.rotationGroupBox.Location = new Point(280, 135);
            this.rotationGroupBox.Name = "rotationGroupBox";
            this.rotationGroupBox.Size = new Size(260, 110);
            this.rotationGroupBox.TabIndex = 5;
            this.rotationGroupBox.TabStop = false;
            this.rotationGroupBox.Text = "Углы разворота, угл. сек";
            this.wxLabel.AutoSize = true;
            this.wxLabel.Location = new Point(10, 25);
            this.wxLabel.Name = "wxLabel";
            this.wxLabel.Text = "wx:";
            this.zd.Location = new Point(60, 22);
            this.zd.Name = "zd";
            this.zd.Size = new Size(185, 20);
            this.zd.TabIndex = 0;
            this.wyLabel.AutoSize = true;
            this.wyLabel.Location = new Point(10, 53);
            this.wyLabel.Name = "wyLabel";
            this.wyLabel.Text = "wy:";
            this.zc.Location = new Point(60, 50);
            this.zc.Name = "zc";
            this.zc.Size = new Size(185, 20);
            this.zc.TabIndex = 1;
            this.wzLabel.AutoSize = true;
            this.wzLabel.Location = new Point(10, 81);
            this.wzLabel.Name = "wzLabel";
            this.wzLabel.Text = "wz:";
            this.zb.Location = new Point(60, 78);
            this.zb.Name = "zb";
            this.zb.Size = new Size(185, 20);
            this.zb.TabIndex = 2;
            this.scaleLabel.AutoSize = true;
            this.scaleLabel.Location = new Point(12, 258);
            this.scaleLabel.Name = "scaleLabel";
            this.scaleLabel.Text = "Масштаб m, ppm:";
            this.zf.Location = new Point(120, 255);
            this.zf.Name = "zf";
            this.zf.Size = new Size(152, 20);
            this.zf.TabIndex = 6;
            this.spareLabel.AutoSize = true;
            this.spareLabel.Location = new Point(290, 258);
            this.spareLabel.Name = "spareLabel";
            this.spareLabel.Text = "Резерв:";
            this.ze.Location = new Point(388, 255);
            this.ze.Name = "ze";
            this.ze.Size = new Size(152, 20);
            this.ze.TabIndex = 7;
            this.serviceLabel.AutoSize = true;
            this.serviceLabel.Location = new Point(12, 288);
            this.serviceLabel.Name = "serviceLabel";
            this.serviceLabel.Text = "Служебное поле:";
            this.zm.Location = new Point(120, 285);
            this.zm.Name = "zm";
            this.zm.Size = new Size(152, 20);
            this.zm.TabIndex = 8;
            this.flagGroupBox.Controls.Add(this.zo);
            this.flagGroupBox.Controls.Add(this.flagNoButton);
            this.flagGroupBox.Location = new Point(280, 278);
            this.flagGroupBox.Name = "flagGroupBox";
            this.flagGroupBox.Size = new Size(260, 42);
            this.flagGroupBox.TabIndex = 9;
            this.flagGroupBox.TabStop = false;
            this.flagGroupBox.Text = "Признак";
            this.zo.AutoSize = true;
            this.zo.Location = new Point(10, 17);
            this.zo.Name = "zo";
            this.zo.TabIndex = 0;
            this.zo.Text = "Да";
            this.flagNoButton.AutoSize = true;
            this.flagNoButton.Location = new Point(108, 17);
            this.flagNoButton.Name = "flagNoButton";
            this.flagNoButton.TabIndex = 1;
            this.flagNoButton.Text = "Нет";
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new Point(12, 330);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Text = "Описание:";
            this.zn.Location = new Point(120, 327);
            this.zn.Multiline = true;
            this.zn.Name = "zn";
            this.zn.ScrollBars = ScrollBars.Vertical;
            this.zn.Size = new Size(420, 60);
            this.zn.TabIndex = 10;
            this.saveButton.Location = new Point(12, 400);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new Size(100, 26);
            this.saveButton.TabIndex = 11;
            this.saveButton.Text = "Сохранить";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new EventHandler(this.OnSaveClick);
            this.addButton.Location = new Point(119, 400);
            this.addButton.Name = "addButton";
            this.addButton.Size = new Size(100, 26);
            this.addButton.TabIndex = 12;
            this.addButton.Text = "Добавить...";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new EventHandler(this.OnAddClick);
            this.deleteButton.Location = new Point(226, 400);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new Size(100, 26);
            this.deleteButton.TabIndex = 13;
            this.deleteButton.Text = "Удалить";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new EventHandler(this.OnDeleteClick);
            this.checkButton.Location = new Point(333, 400);
            this.checkButton.Name = "checkButton";
            this.checkButton.Size = new Size(100, 26);
            this.checkButton.TabIndex = 14;
            this.checkButton.Text = "Проверка...";
            this.checkButton.UseVisualStyleBackColor = true;
            this.checkButton.Click += new EventHandler(this.OnCheckClick);
            this.closeButton.Location = new Point(440, 400);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(100, 26);
            this.closeButton.TabIndex = 15;
            this.closeButton.Text = "Закрыть";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new EventHandler(this.OnCloseClick);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(554, 440);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.checkButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.zn);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.flagGroupBox);
            this.Controls.Add(this.zm);
            this.Controls.Add(this.serviceLabel);
            this.Controls.Add(this.ze);
            this.Controls.Add(this.spareLabel);
            this.Controls.Add(this.zf);
            this.Controls.Add(this.scaleLabel);
            this.Controls.Add(this.rotationGroupBox);
            this.Controls.Add(this.shiftGroupBox);
            this.Controls.Add(this.yx);
            this.Controls.Add(this.ellipsoidLabel);
            this.Controls.Add(this.yw);
            this.Controls.Add(this.methodLabel);
            this.Controls.Add(this.zg);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.zl);
            this.Controls.Add(this.datumLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Датумы";
            this.shiftGroupBox.ResumeLayout(false);
            this.shiftGroupBox.PerformLayout();
            this.rotationGroupBox.ResumeLayout(false);
            this.rotationGroupBox.PerformLayout();
            this.flagGroupBox.ResumeLayout(false);
            this.flagGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
