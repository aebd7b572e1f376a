/*
 * Shows and edits the IP control list of the admin settings. The constructor caches the settings
 * object, and xUpdateSettingsToPage fills the check box and list box from it. The add, edit,
 * delete, move and allow/deny handlers change that object directly and then call
 * RetrieveThenUpdatePage. Because the list box is refilled in settings order, a list box row index
 * is used as a settings index throughout.
 */
namespace afs
{
#region PageIPControlAdmin
    public partial class PageIPControlAdmin : PageAFS
    {
        /// <summary>
        /// Taken from the form once in the constructor; every handler reads and writes this same
        /// object rather than keeping its own copy of the list.
        /// </summary>
        private AdminSettings mSettings;

#region Constructor and destructor
        public PageIPControlAdmin(FormAFS form, NodeAFS node)
            : base(form, node)
        {
            // cache
            mSettings = form.GetSAFSettings().GetAdminSettings();

            // Must run before the Translate calls, because the menu items passed to them are
            // created here.
            InitializeComponent();
            // translate control content
            mForm.Translate(addToolStripMenuItem);
            mForm.Translate(editToolStripMenuItem);
            mForm.Translate(deleteToolStripMenuItem);
            mForm.Translate(allowallToolStripMenuItem);
            mForm.Translate(denyallToolStripMenuItem);
            mForm.Translate(moveupToolStripMenuItem);
            mForm.Translate(movedownToolStripMenuItem);
            mForm.Translate(movetopToolStripMenuItem);
            mForm.Translate(movebottomToolStripMenuItem);
        }
        /// <summary>
        /// Components are disposed inside try so that base.Dispose(true) still runs from finally if
        /// that throws; the return keeps base.Dispose(false) from also running on the disposing
        /// path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
#endregion

#region PageAFS members
        /// <summary>
        /// The button rows are stretched to the full page width, so no first-column width is set
        /// here.
        /// </summary>
        protected override void xSetTableFirstColumnWidth()
        {
            xSetTableFullWidth(tableLayoutPanelIPControlButtons);
            xSetTableFullWidth(tableLayoutPanelIPControlMoveButtons);
        }
        /// <summary>
        /// Clears and refills the list from index 0 upward, so row i of the list box shows entry i
        /// of the settings, using the entry's ToString text.
        /// </summary>
        protected override void xUpdateSettingsToPage()
        {
            checkBoxIPControl.Checked = mSettings.ipControlEnabled;
            listBoxIPControl.Items.Clear();
            for (uint i = 0; i < mSettings.size_ip(); ++i)
                listBoxIPControl.Items.Add(mSettings.at_ip(i).ToString());
        }
        /// <summary>
        /// Only the enabled flag is copied back, since list entries are already written into
        /// mSettings by the handlers as they happen.
        /// </summary>
        protected override void xRetrieveSettingsFromPage()
        {
            mSettings.SetIPControlEnabled(checkBoxIPControl.Checked);
        }
        /// <summary>
        /// Every list control, button and context-menu item follows the one check box, so
        /// unchecking it locks the whole list against edits.
        /// </summary>
        protected override void xDoDisablations()
        {
            xEnableControl(listBoxIPControl, checkBoxIPControl.Checked);
            xEnableControl(buttonAdd, checkBoxIPControl.Checked);
            xEnableControl(buttonEdit, checkBoxIPControl.Checked);
            xEnableControl(buttonDelete, checkBoxIPControl.Checked);
            xEnableControl(buttonAllowAll, checkBoxIPControl.Checked);
            xEnableControl(buttonDenyAll, checkBoxIPControl.Checked);
            xEnableControl(buttonMoveUp, checkBoxIPControl.Checked);
            xEnableControl(buttonMoveDown, checkBoxIPControl.Checked);
            xEnableControl(buttonMoveTop, checkBoxIPControl.Checked);
            xEnableControl(buttonMoveBottom, checkBoxIPControl.Checked);
            xEnableControl(addToolStripMenuItem, checkBoxIPControl.Checked);
            xEnableControl(editToolStripMenuItem, checkBoxIPControl.Checked);
            xEnableControl(deleteToolStripMenuItem, checkBoxIPControl.Checked);
            xEnableControl(allowallToolStripMenuItem, checkBoxIPControl.Checked);
            xEnableControl(denyallToolStripMenuItem, checkBoxIPControl.Checked);
            xEnableControl(moveupToolStripMenuItem, checkBoxIPControl.Checked);
            xEnableControl(movedownToolStripMenuItem, checkBoxIPControl.Checked);
            xEnableControl(movetopToolStripMenuItem, checkBoxIPControl.Checked);
            xEnableControl(movebottomToolStripMenuItem, checkBoxIPControl.Checked);
        }
        /// <summary>
        /// Left empty; the check box itself is never disabled by this page.
        /// </summary>
        protected override void xEnableOverallEnableControl()
        {
            // empty
        }
#endregion

#region Event handling
        // EnableIPControl
        private void checkBoxIPControl_CheckedChanged(object sender, System.EventArgs e)
        {
            // Passes the change to the base page instead of updating settings here.
            CheckOrRadioItemChanged();
        }
        /// <summary>
        /// A new entry is appended at the end of the list, and only when the dialog returns OK;
        /// cancel leaves the settings untouched.
        /// </summary>
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            using (FormIPControl formIPControl = new FormIPControl(mForm, mNode))
            {
                if (formIPControl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    mSettings.push_back_ip(formIPControl.GetEntry());
                    RetrieveThenUpdatePage();
                }
            }
        }
        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ListBox.SelectedIndexCollection si = listBoxIPControl.SelectedIndices;
            if (si.Count > 0)
            {
                // Only the first selected row is edited, even when several rows are selected.
                System.Diagnostics.Debug.Assert(si[0] >= 0 && (uint)si[0] < mSettings.size_ip());
                using (FormIPControl formIPControl = new FormIPControl(mForm, mNode))
                {
                    formIPControl.SetEntry(mSettings.at_ip((uint)si[0]));
                    if (formIPControl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        mSettings.set_ip((uint)si[0], formIPControl.GetEntry());
                        RetrieveThenUpdatePage();
                    }
                }
            }
        }
        /// <summary>
        /// SelectedIndex is the first selected row; it is kept so the selection can land at the
        /// same position after the delete.
        /// </summary>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            int index = listBoxIPControl.SelectedIndex;
            if (index != -1)
            {
                for (int i = 0; i < listBoxIPControl.SelectedIndices.Count; ++i)
                {
                    // SelectedIndices ascend and the list box is not refreshed inside the loop, so
                    // after i earlier erases each later index has shifted down by i; for selected
                    // rows 1, 3 and 4 the erases hit 1, 2 and 2.
                    mSettings.erase_ip((uint)(listBoxIPControl.SelectedIndices[i] - i));
                }
                RetrieveThenUpdatePage();
                // Reselects the same position, or the last row if it fell off the end; with 5 rows
                // and row 4 deleted, Count becomes 4 and row 3 is selected, and an emptied list
                // gives -1, which clears the selection.
                listBoxIPControl.SelectedIndex = (index < listBoxIPControl.Items.Count ? index : listBoxIPControl.Items.Count - 1);
                listBoxIPControl.Focus();
            }
        }
        private void buttonMoveUp_Click(object sender, System.EventArgs e)
        {
            if (listBoxIPControl.SelectedIndex != -1)
            {
                // Only the first selected row moves; the returned value is the position the entry
                // ended up at.
                uint index = mSettings.moveup_ip((uint)listBoxIPControl.SelectedIndex);
                RetrieveThenUpdatePage();
                // Clearing first matters with extended selection, because setting SelectedIndex
                // alone would keep any other rows selected.
                listBoxIPControl.SelectedIndices.Clear();
                listBoxIPControl.SelectedIndex = (int)index;
                listBoxIPControl.Focus();
            }
        }
        private void buttonMoveDown_Click(object sender, System.EventArgs e)
        {
            if (listBoxIPControl.SelectedIndex != -1)
            {
                // Same pattern as move up, so the selection follows the moved entry.
                uint index = mSettings.movedown_ip((uint)listBoxIPControl.SelectedIndex);
                RetrieveThenUpdatePage();
                listBoxIPControl.SelectedIndices.Clear();
                listBoxIPControl.SelectedIndex = (int)index;
                listBoxIPControl.Focus();
            }
        }
        private void buttonMoveTop_Click(object sender, System.EventArgs e)
        {
            if (listBoxIPControl.SelectedIndex != -1)
            {
                // Same pattern as move up, with the entry moved to the start of the list.
                uint index = mSettings.movetop_ip((uint)listBoxIPControl.SelectedIndex);
                RetrieveThenUpdatePage();
                listBoxIPControl.SelectedIndices.Clear();
                listBoxIPControl.SelectedIndex = (int)index;
                listBoxIPControl.Focus();
            }
        }
        private void buttonMoveBottom_Click(object sender, System.EventArgs e)
        {
            if (listBoxIPControl.SelectedIndex != -1)
            {
                // Same pattern as move up, with the entry moved to the end of the list.
                uint index = mSettings.movebottom_ip((uint)listBoxIPControl.SelectedIndex);
                RetrieveThenUpdatePage();
                listBoxIPControl.SelectedIndices.Clear();
                listBoxIPControl.SelectedIndex = (int)index;
                listBoxIPControl.Focus();
            }
        }
        private void buttonAllowAll_Click(object sender, System.EventArgs e)
        {
            // Appends an entry built by All(true) at the end of the list, with no selection
            // needed.
            mSettings.push_back_ip(NetIPControlEntry.All(true));
            RetrieveThenUpdatePage();
        }
        private void buttonDenyAll_Click(object sender, System.EventArgs e)
        {
            // Appends an entry built by All(false) at the end of the list, mirroring the allow-all
            // handler.
            mSettings.push_back_ip(NetIPControlEntry.All(false));
            RetrieveThenUpdatePage();
        }
        private void listBoxIPControl_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking acts exactly like the edit button, on the first selected row.
            buttonEdit_Click(sender, e);
        }
        private void listBoxIPControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return edits and Delete removes the selected rows; all other keys pass through
            // unhandled.
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Return:
                    buttonEdit_Click(sender, e);
                    break;
                case System.Windows.Forms.Keys.Delete:
                    buttonDelete_Click(sender, e);
                    break;
            }
        }
#endregion
    }
#endregion
}
