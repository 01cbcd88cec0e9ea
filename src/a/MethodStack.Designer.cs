namespace a
{
    partial class MethodStack
    {
        private void HideMenuItem(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int index = us.IndexFromPoint(e.Location);
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (index >= 0 && index < us.Items.Count)
                {
                    string text = BookmarkAttribute.BatchBuildPackage(PaneList.BatchBuildPackage(EditorInfo.BatchBuildPackage(us.Items[index].ToString())));
                    if (!text.EndsWith("(Сбой"))
                    {
                        return;
                    }
                    vo.Show(System.Windows.Forms.Cursor.Position, System.Windows.Forms.ToolStripDropDownDirection.BelowRight);
                    filterID = index;
                    us.SelectedIndex = index;
                }
            }
        }
        private void GenerateActivator(object sender, System.EventArgs e)
        {
            string fileName = us.Items[filterID].ToString();
            VectorStack vectorStack = new VectorStack(us.Items[filterID].ToString(), rg);
            System.Windows.Forms.DialogResult dialogResult = vectorStack.ShowDialog(this);
            if (vectorStack.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                if (rg.ContainsKey(fileName))
                {
                    rg.Remove(fileName);
                }
                rg.Add(fileName, vectorStack.pc);
            }
        }
        private void DisconnectClient(object sender, System.EventArgs e)
        {
            ContextHelper contextHelper = new ContextHelper(rn, ro, categoryID);
            contextHelper.Text = ServerFactory.BatchBuildPackage(34589);
            System.Windows.Forms.DialogResult dialogResult = contextHelper.ShowDialog(this);
            if (contextHelper.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                rn = contextHelper.ol;
                ro = contextHelper.om;
                categoryID = contextHelper.oo;
            }
        }
        private void EditView(object sender, System.EventArgs e)
        {
            ContextHelper contextHelper = new ContextHelper(rp, rq, lockCache);
            contextHelper.Text = ServerFactory.BatchBuildPackage(34589);
            System.Windows.Forms.DialogResult dialogResult = contextHelper.ShowDialog(this);
            if (contextHelper.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                rp = contextHelper.ol;
                rq = contextHelper.om;
                lockCache = contextHelper.oo;
            }
        }
        private void UpdateDomain(object sender, System.EventArgs e)
        {
            try
            {
                vg.Text = PackageConverter.BatchBuildPackage();
            }
            catch
            {
            }
        }
        private void BatchBuildPackage(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            e.Cancel = e.TabPage == ua;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (rr != null)
                {
                    rr.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
