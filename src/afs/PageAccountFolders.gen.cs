/*
 * Moves folder settings between mSettings and the page's controls, and edits the list of virtual
 * folders. xUpdateSettingsToPage copies the root and start folder flags and paths into the
 * checkboxes and text boxes, and rebuilds the list box from mSettings. xRetrieveSettingsFromPage
 * copies those four values back. The buttons, context menu, double-click and keys write virtual
 * folder changes straight into mSettings through Module1, then call RetrieveThenUpdatePage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace afs
{
    public partial class PageAccountFolders : PageAFS
    {
        /// <summary>
        /// Gives the first column whatever width remains after 293 pixels; a panel 572 wide gets
        /// 279.
        /// </summary>
        protected override void xSetTableFirstColumnWidth()
        {
            tableLayoutPanelFolders.ColumnStyles[0].Width = tableLayoutPanelFolders.Width - 293;
            tableLayoutPanelVirtualFolders.ColumnStyles[0].Width = tableLayoutPanelVirtualFolders.Width - 293;
        }

        protected override unsafe void xUpdateSettingsToPage()
        {
            checkBoxRootFolder.Checked = Module1.elq(mSettings);
            string folder = new string(Module1.ecx(Module1.elp(mSettings)));
            textBoxRootFolder.Text = folder;
            checkBoxStartInFolder.Checked = Module1.elo(mSettings);
            folder = new string(Module1.ecx(Module1.eln(mSettings)));
            textBoxStartInFolder.Text = folder;

            // The text of every selected entry is saved first, because clearing the items drops
            // the selection.
            List<string> virtualFolderList = new List<string>();

            foreach (Object o in listBoxVirtualFolders.SelectedItems)
            {
                virtualFolderList.Add(o.ToString());
            }

            // BeginUpdate holds off repainting until EndUpdate below, so the clear and refill show
            // as one change.
            listBoxVirtualFolders.BeginUpdate();
            listBoxVirtualFolders.Items.Clear();

            // Entries are rebuilt in index order from 0 up to the count Module1.elm gives, so list
            // box positions line up with the indices the edit and delete handlers pass back to
            // Module1.
            for (uint i = 0; i < Module1.elm(mSettings); i++)
            {
                folder = new string(Module1.ecx(Module1.eju(Module1.ell(mSettings, i))));
                listBoxVirtualFolders.Items.Add(folder);
            }

            // Selection is restored by text rather than by position, so an entry stays selected
            // after entries before it are added or removed.
            foreach (string selectedFolder in virtualFolderList)
            {
                listBoxVirtualFolders.SelectedItems.Add(selectedFolder);
            }

            listBoxVirtualFolders.EndUpdate();
            listBoxVirtualFolders.Focus();
        }

        /// <summary>
        /// The virtual folders are written back by their own buttons.
        /// </summary>
        protected override void xRetrieveSettingsFromPage()
        {
            mSettings.rootFolderEnabled = checkBoxRootFolder.Checked;
            mSettings.rootFolder = textBoxRootFolder.Text;
            mSettings.startInFolderEnabled = checkBoxStartInFolder.Checked;
            mSettings.startInFolder = textBoxStartInFolder.Text;
        }

        /// <summary>
        /// Each folder's text box is enabled only while its checkbox is checked, and the browse
        /// button follows the root folder checkbox.
        /// </summary>
        protected override void xDoDisablations()
        {
            xEnableControl(textBoxRootFolder, checkBoxRootFolder.Checked);
            xEnableControl(buttonBrowse, checkBoxRootFolder.Checked);
            xEnableControl(textBoxStartInFolder, checkBoxStartInFolder.Checked);
        }

        protected override void xEnableOverallEnableControl()
        {
        }

        /// <summary>
        /// Both checkboxes report changes through the base class's CheckOrRadioItemChanged.
        /// </summary>
        private void checkBoxRootFolder_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        private void checkBoxStartInFolder_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        /// <summary>
        /// Opens the folder picker at the current root folder text, owned by mFormPopup; only OK
        /// replaces the text, and the dialog is disposed either way.
        /// </summary>
        private void buttonBrowse_Click(System.Object sender, System.EventArgs e)
        {
            using (FormDirView form = new FormDirView(mForm, mNode, textBoxRootFolder.Text))
            {
                if (form.ShowDialog(mFormPopup) == System.Windows.Forms.DialogResult.OK)
                {
                    textBoxRootFolder.Text = form.Path;
                }
            }
        }

        /// <summary>
        /// Only when the dialog ends with OK is its folder passed to Module1.elg with mSettings,
        /// and the page is then refreshed through RetrieveThenUpdatePage.
        /// </summary>
        private unsafe void buttonAdd_Click(System.Object sender, System.EventArgs e)
        {
            using (FormVirtualFolder form = new FormVirtualFolder(mForm, mNode, mSettings, mIsUser))
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Module1.elg(mSettings, form.GetFolder());
                    RetrieveThenUpdatePage();
                }
            }
        }

        /// <summary>
        /// The list allows several selections, but only the first selected index is edited: the
        /// dialog is seeded with that entry through SetFolder, and its result goes back to the same
        /// index through Module1.elf. Nothing happens when no entry is selected.
        /// </summary>
        private unsafe void buttonEdit_Click(System.Object sender, System.EventArgs e)
        {
            ListBox.SelectedIndexCollection indices = listBoxVirtualFolders.SelectedIndices;

            if ((indices.Count != 0))
            {
                System.Diagnostics.Debug.Assert(0 <= indices[0] && ((uint)(indices[0])) < Module1.elm(mSettings)); // should be true

                using (FormVirtualFolder form = new FormVirtualFolder(mForm, mNode, mSettings, mIsUser))
                {
                    form.SetFolder(Module1.ell(mSettings, (uint)indices[0]));

                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Module1.elf(mSettings, ((uint)indices[0]), form.GetFolder());
                        RetrieveThenUpdatePage();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every selected entry after a yes/no prompt; any answer other than No proceeds.
        /// </summary>
        private unsafe void buttonDelete_Click(System.Object sender, System.EventArgs e)
        {
            var selectedIndex = listBoxVirtualFolders.SelectedIndex;

            if ((selectedIndex != -1))
            {
                if (MessageBox.Show(this, mForm.TranslateLiteralNoShortcutKeys("deletevirtualfoldersmessage"), mForm.TranslateLiteralNoShortcutKeys("deletevirtualfolders"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.No)
                {
                    // SelectedIndices is in ascending order, and the list box is not rebuilt until
                    // after the loop. Each index is therefore lowered by the number of entries
                    // already passed, so selected indices 1, 3 and 4 are sent as 1, 2 and 2.
                    for (int i = 0; i < listBoxVirtualFolders.SelectedIndices.Count; i++)
                    {
                        Module1.ele(mSettings, ((uint)(listBoxVirtualFolders.SelectedIndices[i] - i)));
                    }

                    RetrieveThenUpdatePage();
                    // Keeps the selection at the old first index if it still exists, or else moves
                    // it to the last entry. With 5 entries and index 4 deleted, 4 becomes 3; an
                    // emptied list gives -1, which clears the selection.
                    listBoxVirtualFolders.SelectedIndex = (selectedIndex < listBoxVirtualFolders.Items.Count) ? selectedIndex : listBoxVirtualFolders.Items.Count - 1;
                    listBoxVirtualFolders.Focus();
                }
            }
        }

        private void listBoxVirtualFolders_DoubleClick(System.Object sender, System.EventArgs e)
        {
            buttonEdit_Click(sender, e);
        }

        /// <summary>
        /// Enter edits the first selected entry and Delete deletes the selection; other keys are
        /// ignored.
        /// </summary>
        private void listBoxVirtualFolders_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        buttonEdit_Click(sender, e);
                    }
                    break;

                case Keys.Delete:
                    {
                        buttonDelete_Click(sender, e);
                    }
                    break;
            }
        }

        /// <summary>
        /// Lays out a fixed-height folders group above a stretching virtual folders group. The
        /// context menu items share the button click handlers, and the menu is created in
        /// components so it is disposed with them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxFolders = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelFolders = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxRootFolder = new System.Windows.Forms.CheckBox();
            this.textBoxRootFolder = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.checkBoxStartInFolder = new System.Windows.Forms.CheckBox();
            this.textBoxStartInFolder = new System.Windows.Forms.TextBox();
            this.groupBoxVirtualFolders = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelVirtualFolders = new System.Windows.Forms.TableLayoutPanel();
            this.listBoxVirtualFolders = new System.Windows.Forms.ListBox();
            this.contextMenuStripVirtualFolders = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain.SuspendLayout();
            this.groupBoxFolders.SuspendLayout();
            this.tableLayoutPanelFolders.SuspendLayout();
            this.groupBoxVirtualFolders.SuspendLayout();
            this.tableLayoutPanelVirtualFolders.SuspendLayout();
            this.contextMenuStripVirtualFolders.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxFolders, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxVirtualFolders, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(584, 294);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // groupBoxFolders
            // 
            this.groupBoxFolders.Controls.Add(this.tableLayoutPanelFolders);
            this.groupBoxFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFolders.Location = new System.Drawing.Point(3, 3);
            this.groupBoxFolders.Name = "groupBoxFolders";
            this.groupBoxFolders.Size = new System.Drawing.Size(578, 104);
            this.groupBoxFolders.TabIndex = 0;
            this.groupBoxFolders.TabStop = false;
            this.groupBoxFolders.Text = "folders";
            // 
            // tableLayoutPanelFolders
            // 
            this.tableLayoutPanelFolders.ColumnCount = 3;
            this.tableLayoutPanelFolders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelFolders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFolders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelFolders.Controls.Add(this.checkBoxRootFolder, 0, 0);
            this.tableLayoutPanelFolders.Controls.Add(this.textBoxRootFolder, 0, 1);
            this.tableLayoutPanelFolders.Controls.Add(this.buttonBrowse, 2, 1);
            this.tableLayoutPanelFolders.Controls.Add(this.checkBoxStartInFolder, 0, 2);
            this.tableLayoutPanelFolders.Controls.Add(this.textBoxStartInFolder, 1, 2);
            this.tableLayoutPanelFolders.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelFolders.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelFolders.Name = "tableLayoutPanelFolders";
            this.tableLayoutPanelFolders.RowCount = 3;
            this.tableLayoutPanelFolders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelFolders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelFolders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelFolders.Size = new System.Drawing.Size(572, 75);
            this.tableLayoutPanelFolders.TabIndex = 0;
            // 
            // checkBoxRootFolder
            // 
            this.checkBoxRootFolder.AutoSize = true;
            this.tableLayoutPanelFolders.SetColumnSpan(this.checkBoxRootFolder, 3);
            this.checkBoxRootFolder.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxRootFolder.Location = new System.Drawing.Point(3, 3);
            this.checkBoxRootFolder.Name = "checkBoxRootFolder";
            this.checkBoxRootFolder.Size = new System.Drawing.Size(566, 19);
            this.checkBoxRootFolder.TabIndex = 0;
            this.checkBoxRootFolder.Text = "rootfolder:";
            this.checkBoxRootFolder.UseVisualStyleBackColor = true;
            this.checkBoxRootFolder.CheckedChanged += new System.EventHandler(this.checkBoxRootFolder_CheckedChanged);
            // 
            // textBoxRootFolder
            // 
            this.tableLayoutPanelFolders.SetColumnSpan(this.textBoxRootFolder, 2);
            this.textBoxRootFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRootFolder.Location = new System.Drawing.Point(21, 28);
            this.textBoxRootFolder.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.textBoxRootFolder.Name = "textBoxRootFolder";
            this.textBoxRootFolder.Size = new System.Drawing.Size(448, 20);
            this.textBoxRootFolder.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonBrowse.Location = new System.Drawing.Point(472, 26);
            this.buttonBrowse.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(98, 23);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(buttonBrowse_Click);
            // 
            // checkBoxStartInFolder
            // 
            this.checkBoxStartInFolder.AutoSize = true;
            this.checkBoxStartInFolder.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxStartInFolder.Location = new System.Drawing.Point(3, 53);
            this.checkBoxStartInFolder.Name = "checkBoxStartInFolder";
            this.checkBoxStartInFolder.Size = new System.Drawing.Size(244, 19);
            this.checkBoxStartInFolder.TabIndex = 3;
            this.checkBoxStartInFolder.Text = "startinfolder:";
            this.checkBoxStartInFolder.UseVisualStyleBackColor = true;
            this.checkBoxStartInFolder.CheckedChanged += new System.EventHandler(this.checkBoxStartInFolder_CheckedChanged);
            // 
            // textBoxStartInFolder
            // 
            this.tableLayoutPanelFolders.SetColumnSpan(this.textBoxStartInFolder, 2);
            this.textBoxStartInFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxStartInFolder.Location = new System.Drawing.Point(253, 53);
            this.textBoxStartInFolder.Name = "textBoxStartInFolder";
            this.textBoxStartInFolder.Size = new System.Drawing.Size(316, 20);
            this.textBoxStartInFolder.TabIndex = 4;
            // 
            // groupBoxVirtualFolders
            // 
            this.groupBoxVirtualFolders.Controls.Add(this.tableLayoutPanelVirtualFolders);
            this.groupBoxVirtualFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxVirtualFolders.Location = new System.Drawing.Point(3, 113);
            this.groupBoxVirtualFolders.Name = "groupBoxVirtualFolders";
            this.groupBoxVirtualFolders.Size = new System.Drawing.Size(578, 178);
            this.groupBoxVirtualFolders.TabIndex = 1;
            this.groupBoxVirtualFolders.TabStop = false;
            this.groupBoxVirtualFolders.Text = "virtualfolders";
            // 
            // tableLayoutPanelVirtualFolders
            // 
            this.tableLayoutPanelVirtualFolders.ColumnCount = 1;
            this.tableLayoutPanelVirtualFolders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelVirtualFolders.Controls.Add(this.listBoxVirtualFolders, 0, 0);
            this.tableLayoutPanelVirtualFolders.Controls.Add(this.tableLayoutPanelButtons, 0, 1);
            this.tableLayoutPanelVirtualFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelVirtualFolders.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelVirtualFolders.Name = "tableLayoutPanelVirtualFolders";
            this.tableLayoutPanelVirtualFolders.RowCount = 3;
            this.tableLayoutPanelVirtualFolders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelVirtualFolders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelVirtualFolders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelVirtualFolders.Size = new System.Drawing.Size(572, 159);
            this.tableLayoutPanelVirtualFolders.TabIndex = 0;
            // 
            // listBoxVirtualFolders
            // 
            this.listBoxVirtualFolders.ContextMenuStrip = this.contextMenuStripVirtualFolders;
            this.listBoxVirtualFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxVirtualFolders.FormattingEnabled = true;
            this.listBoxVirtualFolders.IntegralHeight = false;
            this.listBoxVirtualFolders.Location = new System.Drawing.Point(3, 3);
            this.listBoxVirtualFolders.Name = "listBoxVirtualFolders";
            this.listBoxVirtualFolders.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxVirtualFolders.Size = new System.Drawing.Size(566, 118);
            this.listBoxVirtualFolders.TabIndex = 0;
            this.listBoxVirtualFolders.DoubleClick += new System.EventHandler(this.listBoxVirtualFolders_DoubleClick);
            this.listBoxVirtualFolders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxVirtualFolders_KeyDown);
            // 
            // contextMenuStripVirtualFolders
            // 
            this.contextMenuStripVirtualFolders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStripVirtualFolders.Name = "contextMenuStripVirtualFolders";
            this.contextMenuStripVirtualFolders.Size = new System.Drawing.Size(107, 70);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.addToolStripMenuItem.Text = "add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.editToolStripMenuItem.Text = "edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.deleteToolStripMenuItem.Text = "delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.ColumnCount = 3;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelButtons.Controls.Add(this.buttonAdd, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonEdit, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonDelete, 2, 0);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(1, 124);
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(570, 25);
            this.tableLayoutPanelButtons.TabIndex = 1;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAdd.Location = new System.Drawing.Point(1, 1);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(1);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(188, 23);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEdit.Location = new System.Drawing.Point(191, 1);
            this.buttonEdit.Margin = new System.Windows.Forms.Padding(1);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(188, 23);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Text = "edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDelete.Location = new System.Drawing.Point(381, 1);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(1);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(188, 23);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // PageAccountFolders
            // 
            this.ClientSize = new System.Drawing.Size(584, 294);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "PageAccountFolders";
            this.Text = "folders";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.groupBoxFolders.ResumeLayout(false);
            this.tableLayoutPanelFolders.ResumeLayout(false);
            this.tableLayoutPanelFolders.PerformLayout();
            this.groupBoxVirtualFolders.ResumeLayout(false);
            this.tableLayoutPanelVirtualFolders.ResumeLayout(false);
            this.contextMenuStripVirtualFolders.ResumeLayout(false);
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container that DisposeComponents releases with the page.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.GroupBox groupBoxFolders;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFolders;
        private System.Windows.Forms.CheckBox checkBoxRootFolder;
        private System.Windows.Forms.TextBox textBoxRootFolder;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.CheckBox checkBoxStartInFolder;
        private System.Windows.Forms.TextBox textBoxStartInFolder;
        private System.Windows.Forms.GroupBox groupBoxVirtualFolders;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVirtualFolders;
        private System.Windows.Forms.ListBox listBoxVirtualFolders;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripVirtualFolders;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
    }
}
