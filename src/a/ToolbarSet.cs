/*
 * A small prompt dialog with a label, the text box xg that other code can read, and OK and Cancel
 * buttons. OK sets a DialogResult from a table value and then makes the same ResourceDesigner call
 * that Cancel makes, so only OK sets a result. InitializeComponent creates and places the controls
 * and wires both click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace a
{
    internal class ToolbarSet : Form
    {
        private IContainer components;

        private Label promptLabel;

        internal TextBox xg;

        private Button okButton;

        private Button cancelButton;

        internal ToolbarSet()
        {
            this.InitializeComponent();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            ResourceDesigner.BatchBuildPackage(this);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            ConditionService.BatchBuildPackage(this, (DialogResult)TemplateStack.BatchBuildPackage(28904));
            ResourceDesigner.BatchBuildPackage(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                DiskOptions.BatchBuildPackage(this.components);
            }
            ActivatorFactory.BatchBuildPackage(this, disposing);
        }

        private void InitializeComponent()
        {
            this.promptLabel = DialogFactory.BatchBuildPackage();
            this.xg = ActivityEditor.BatchBuildPackage();
            this.okButton = AssistantScope.BatchBuildPackage();
            this.cancelButton = AssistantScope.BatchBuildPackage();
            DomainHelper.BatchBuildPackage(this);
            ServerType.BatchBuildPackage(this.promptLabel, TemplateStack.BatchBuildPackage(28908) != 0);
            PageManager.BatchBuildPackage(this.promptLabel, new Point(TemplateStack.BatchBuildPackage(28912), TemplateStack.BatchBuildPackage(28916)));
            BuilderInvoker.FindAssistant(this.promptLabel, ServerFactory.BatchBuildPackage(3824));
            TemplateEventArgs.BatchBuildPackage(this.promptLabel, new Size(TemplateStack.BatchBuildPackage(28920), TemplateStack.BatchBuildPackage(28924)));
            DockingPane.BatchBuildPackage(this.promptLabel, TemplateStack.BatchBuildPackage(28928));
            MemorySet.BatchBuildPackage(this.promptLabel, ServerFactory.BatchBuildPackage(41561));
            PageManager.BatchBuildPackage(this.xg, new Point(TemplateStack.BatchBuildPackage(28932), TemplateStack.BatchBuildPackage(28936)));
            BuilderInvoker.FindAssistant(this.xg, ServerFactory.BatchBuildPackage(8306));
            TemplateEventArgs.BatchBuildPackage(this.xg, new Size(TemplateStack.BatchBuildPackage(28940), TemplateStack.BatchBuildPackage(28944)));
            DockingPane.BatchBuildPackage(this.xg, TemplateStack.BatchBuildPackage(28948));
            PageManager.BatchBuildPackage(this.okButton, new Point(TemplateStack.BatchBuildPackage(28952), TemplateStack.BatchBuildPackage(28956)));
            BuilderInvoker.FindAssistant(this.okButton, ServerFactory.BatchBuildPackage(4105));
            TemplateEventArgs.BatchBuildPackage(this.okButton, new Size(TemplateStack.BatchBuildPackage(28960), TemplateStack.BatchBuildPackage(28964)));
            DockingPane.BatchBuildPackage(this.okButton, TemplateStack.BatchBuildPackage(28968));
            MemorySet.BatchBuildPackage(this.okButton, ServerFactory.BatchBuildPackage(41598));
            DockingPaneLoader.BatchBuildPackage(this.okButton, TemplateStack.BatchBuildPackage(28972) != 0);
            ActivatorEditor.BatchBuildPackage(this.okButton, new EventHandler(this.OkButton_Click));
            PageManager.BatchBuildPackage(this.cancelButton, new Point(TemplateStack.BatchBuildPackage(28976), TemplateStack.BatchBuildPackage(28980)));
            BuilderInvoker.FindAssistant(this.cancelButton, ServerFactory.BatchBuildPackage(3794));
            TemplateEventArgs.BatchBuildPackage(this.cancelButton, new Size(TemplateStack.BatchBuildPackage(28984), TemplateStack.BatchBuildPackage(28988)));
            DockingPane.BatchBuildPackage(this.cancelButton, TemplateStack.BatchBuildPackage(28992));
            MemorySet.BatchBuildPackage(this.cancelButton, ServerFactory.BatchBuildPackage(41603));
            DockingPaneLoader.BatchBuildPackage(this.cancelButton, TemplateStack.BatchBuildPackage(28996) != 0);
            ActivatorEditor.BatchBuildPackage(this.cancelButton, new EventHandler(this.CancelButton_Click));
            ResourceSettings.BatchBuildPackage(this, new SizeF(TemplateStack.aci(29000), TemplateStack.aci(29004)));
            ActivatorScope.BatchBuildPackage(this, (AutoScaleMode)TemplateStack.BatchBuildPackage(29008));
            DirectoryLayout.BatchBuildPackage(this, new Size(TemplateStack.BatchBuildPackage(29012), TemplateStack.BatchBuildPackage(29016)));
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.cancelButton);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.okButton);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.xg);
            ServerSet.BatchBuildPackage(ActionAttribute.BatchBuildPackage(this), this.promptLabel);
            SolutionInfo.BatchBuildPackage(this, (FormBorderStyle)TemplateStack.BatchBuildPackage(29020));
            ProjectService.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(29024) != 0);
            BuilderInvoker.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(41616));
            Component.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(29028) != 0);
            SymbolList.BatchBuildPackage(this, (FormStartPosition)TemplateStack.BatchBuildPackage(29032));
            MemorySet.BatchBuildPackage(this, ServerFactory.BatchBuildPackage(41629));
            ControlEventArgs.BatchBuildPackage(this, TemplateStack.BatchBuildPackage(29036) != 0);
            PathLoader.BatchBuildPackage(this);
        }
    }
}
