/*
 * A settings page that shows and edits an account's IP control setting: an enable flag and an
 * ordered list of entries, taken from either the user or the group account detail chosen in the
 * constructor. xUpdateSettingsToPage copies the flag and one string per entry into the check box
 * and list box, and xRetrieveSettingsFromPage copies only the flag back. The add, edit, delete,
 * move and allow/deny-all handlers change mSettings' list directly and then call
 * RetrieveThenUpdatePage, so the list box is rebuilt from the list after every change. The buttons
 * and the list box's context menu share the same handlers, and the check box enables or disables
 * all of them together.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;

namespace afs
{
    public partial class PageIPControlAccount : PageAFS
    {
        //////////////////////////////////////////////////////////////////////////
        //  constructor                                                         //
        //////////////////////////////////////////////////////////////////////////
        public PageIPControlAccount(FormAFS form, NodeAFS node, bool user)
            : base(form, node)
        {
            // The flag picks which account detail the page works on; every later read or change of
            // the enable flag and the list goes to the object stored here.
            if (user) {
                mSettings = form.GetSAFSettings().GetUser();
            } else {
                mSettings = form.GetSAFSettings().GetGroup();
            }

            // this must constructed in an odd order
            // there are base class construction dependencies
            //  (twice fun; first its in our constructor, 
            //   then there is the class library itself)
            bool constructed = false;
            try {
                InitializeComponent();

                // translation of controls:  lots of rebelling, so control all
                // this directly
                mForm.Translate(this.addToolStripMenuItem);
                mForm.Translate(this.editToolStripMenuItem);
                mForm.Translate(this.deleteToolStripMenuItem);
                mForm.Translate(this.allowallToolStripMenuItem);
                mForm.Translate(this.denyallToolStripMenuItem);
                mForm.Translate(this.moveupToolStripMenuItem);
                mForm.Translate(this.movedownToolStripMenuItem);
                mForm.Translate(this.movetopToolStripMenuItem);
                mForm.Translate(this.movebottomToolStripMenuItem);
                // Set only after InitializeComponent and every Translate call have returned, so an
                // exception from any of them leaves it false.
                constructed = true;
            }
            // don't allow unstable object creation; does a base class dispose
            finally {
                // Runs only on failure; the exception still propagates after the dispose, so the
                // caller never gets the half-built page.
                if (!constructed) {
                    base.Dispose(true);
                }
            }
        }

        //////////////////////////////////////////////////////////////////////////
        //  dispose members                                                     //
        //////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.GroupBox groupBoxIPControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelIPControl;
        private System.Windows.Forms.CheckBox checkBoxIPControl;
        private System.Windows.Forms.ListBox listBoxIPControl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripIPControl;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem allowallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem denyallToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem movedownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem movetopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem movebottomToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelIPControlMoveButtons;
        private System.Windows.Forms.Button buttonMoveTop;
        private System.Windows.Forms.Button buttonMoveDown;
        private System.Windows.Forms.Button buttonMoveUp;
        private System.Windows.Forms.Button buttonMoveBottom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelIPControlButtons;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonAllowAll;
        private System.Windows.Forms.Button buttonDenyAll;

        /// <summary>
        /// The account detail chosen in the constructor; it holds ipc_enable and the entry list
        /// that every handler reads and changes.
        /// </summary>
        private AccountDetail mSettings;

        protected override void xSetTableFirstColumnWidth()
        {
            // Both button rows are passed to the full-width helper, one after the other.
            xSetTableFullWidth(
                tableLayoutPanelIPControlButtons);
            xSetTableFullWidth(
                tableLayoutPanelIPControlMoveButtons);
        }

        /// <summary>
        /// Rebuilds the list box from scratch in list order, so list box row i always shows list
        /// entry i; the edit, delete and move handlers rely on this when they cast selected rows to
        /// uint list indices.
        /// </summary>
        protected override void xUpdateSettingsToPage()
        {
            // Any nonzero value counts as enabled.
            checkBoxIPControl.Checked = mSettings.ipc_enable != 0;
            // Clearing the items also drops the selection, which is why the delete and move
            // handlers reselect a row after each rebuild.
            listBoxIPControl.Items.Clear();
            for (uint i = 0; i < mSettings.GetList().getSize(); i++) {
                listBoxIPControl.Items.Add(mSettings.GetList().getEntry(i).ToString());
            }
        }

        protected override void xRetrieveSettingsFromPage()
        {
            // Only the flag is copied back; list changes have already been applied to mSettings by
            // the handlers.
            mSettings.ipc_enable = (byte)((checkBoxIPControl.Checked) ? 1 : 0);
        }

        /// <summary>
        /// Every list-editing control, button and menu item follows the check box. Unchecking keeps
        /// the entries but blocks editing, and because the list box itself is disabled, its
        /// double-click and key shortcuts stop working as well.
        /// </summary>
        protected override void xDoDisablations()
        {
            xEnableControl(
                listBoxIPControl,
                checkBoxIPControl.Checked);
            xEnableControl(
                buttonAdd,
                checkBoxIPControl.Checked);
            xEnableControl(
                buttonEdit,
                checkBoxIPControl.Checked);
            xEnableControl(
                buttonDelete,
                checkBoxIPControl.Checked);
            xEnableControl(
                buttonAllowAll,
                checkBoxIPControl.Checked);
            xEnableControl(
                buttonDenyAll,
                checkBoxIPControl.Checked);
            xEnableControl(
                buttonMoveUp,
                checkBoxIPControl.Checked);
            xEnableControl(
                buttonMoveDown,
                checkBoxIPControl.Checked);
            xEnableControl(
                buttonMoveTop,
                checkBoxIPControl.Checked);
            xEnableControl(
                buttonMoveBottom,
                checkBoxIPControl.Checked);
            xEnableControl(
                addToolStripMenuItem,
                checkBoxIPControl.Checked);
            xEnableControl(
                editToolStripMenuItem,
                checkBoxIPControl.Checked);
            xEnableControl(
                deleteToolStripMenuItem,
                checkBoxIPControl.Checked);
            xEnableControl(
                allowallToolStripMenuItem,
                checkBoxIPControl.Checked);
            xEnableControl(
                denyallToolStripMenuItem,
                checkBoxIPControl.Checked);
            xEnableControl(
                moveupToolStripMenuItem,
                checkBoxIPControl.Checked);
            xEnableControl(
                movedownToolStripMenuItem,
                checkBoxIPControl.Checked);
            xEnableControl(
                movetopToolStripMenuItem,
                checkBoxIPControl.Checked);
            xEnableControl(
                movebottomToolStripMenuItem,
                checkBoxIPControl.Checked);
        }

        /// <summary>
        /// Left empty; the check box's effect on the other controls is handled in xDoDisablations.
        /// </summary>
        protected override void xEnableOverallEnableControl()
        {
        }

        private void checkBoxIPControl_CheckedChanged(
            object sender,
            EventArgs e
        )
        {
            // The new check state reaches mSettings only when xRetrieveSettingsFromPage runs.
            CheckOrRadioItemChanged();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The dialog is disposed on both OK and cancel; nothing is added unless it returns OK.
            using (FormIPControl form =
                new FormIPControl(mForm,
                                  mNode)
            ) {
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // The new entry is appended after all existing entries.
                mSettings.GetList().add(form.GetEntry());
                RetrieveThenUpdatePage();
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            ListBox.SelectedIndexCollection indices =
                listBoxIPControl.SelectedIndices;
            // With several rows selected, only the first selected one is edited.
            if (indices.Count == 0) {
                return;
            }
            // Checks that the list box and the list still have the same length, as
            // xUpdateSettingsToPage guarantees.
            System.Diagnostics.Debug.Assert(
                indices[0] >= 0 &&
                indices[0] < mSettings.GetList().
                    getSize());

            using (FormIPControl form =
                new FormIPControl(mForm,
                                  mNode)
            ) {
                // The dialog opens with the current entry filled in. On OK, setEntry replaces it
                // at the same index, so the order of the list is kept.
                form.SetEntry(
                    mSettings.GetList().
                    getEntry(
                        (uint)indices[0]));
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                mSettings.GetList().
                    setEntry((uint)indices[0], form.GetEntry());
                RetrieveThenUpdatePage();
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // SelectedIndex is the lowest selected row, or -1 when nothing is selected; it is kept
            // to reselect a row afterwards.
            int firstSelectedIndex =
                listBoxIPControl.SelectedIndex;
            if (firstSelectedIndex == -1) {
                return;
            }

            // remove all the selected items in the listbox
            // the selectedindices property only gives valid values inside
            // this loop; removing an item zeroes the selectedindices property
            // of the remainder(?), so get the index before modifying it
            for (int i = 0;
                i < listBoxIPControl.SelectedIndices.Count;
                i++) {
                // The list box is not changed inside the loop, so SelectedIndices stays in
                // ascending order while entries leave the list. Subtracting i accounts for the
                // earlier removals: with rows 1 and 3 selected, pass 0 removes index 1, and pass 1
                // removes index 3-1=2, which is where the old entry 3 now sits.
                mSettings.GetList().
                    removeThenGetCurrentIndex(
                        (uint)
                        (listBoxIPControl.
                            SelectedIndices[i] - i));
            }

            // The rebuild clears the selection, so the same position is reselected afterwards, or
            // the last row if it fell off the end. Deleting rows 3 and 4 of five leaves three
            // rows, so 3 becomes 2. If the list is now empty, -1 clears the selection.
            RetrieveThenUpdatePage();

            // for some reason a disable list item takes focus after the OS
            // highlights another item in the list
            listBoxIPControl.SelectedIndex =
                (firstSelectedIndex <
                    listBoxIPControl.Items.Count)
                    ? firstSelectedIndex
                    : listBoxIPControl.Items.Count - 1;
            listBoxIPControl.Focus();
        }

        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            if (listBoxIPControl.SelectedIndex != -1) {
                // Only the lowest selected entry moves, even when several rows are selected.
                // moveUp returns that entry's index after the move, and the row at that index is
                // selected once the list is rebuilt.
                uint newIndex =
                    mSettings.GetList().
                        moveUp(
                        (uint)
                        listBoxIPControl.SelectedIndex);
                RetrieveThenUpdatePage();

                // for some reason a disable list item takes focus after the OS
                // highlights another item in the list
                listBoxIPControl.SelectedIndices.Clear();
                listBoxIPControl.SelectedIndex =
                    (int)newIndex;
                listBoxIPControl.Focus();
            }
        }

        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            if (listBoxIPControl.SelectedIndex != -1) {
                // Same pattern as moving up: the lowest selected entry moves, and the index
                // moveDown returns is reselected after the rebuild.
                uint newIndex =
                    mSettings.GetList().
                        moveDown(
                        (uint)
                        listBoxIPControl.SelectedIndex);
                RetrieveThenUpdatePage();

                // for some reason a disable list item takes focus after the OS
                // highlights another item in the list
                listBoxIPControl.SelectedIndices.Clear();
                listBoxIPControl.SelectedIndex =
                    (int)newIndex;
                listBoxIPControl.Focus();
            }
        }

        private void buttonMoveTop_Click(object sender, EventArgs e)
        {
            if (listBoxIPControl.SelectedIndex != -1) {
                // Same pattern: the index moveTop reports is reselected after the rebuild.
                uint newIndex =
                    mSettings.GetList().
                        moveTop((uint)
                                    listBoxIPControl.
                                    SelectedIndex);
                RetrieveThenUpdatePage();

                // for some reason a disable list item takes focus after the OS
                // highlights another item in the list
                listBoxIPControl.SelectedIndices.Clear();
                listBoxIPControl.SelectedIndex =
                    (int)newIndex;
                listBoxIPControl.Focus();
            }
        }

        private void buttonMoveBottom_Click(object sender, EventArgs e)
        {
            if (listBoxIPControl.SelectedIndex != -1) {
                // Same pattern: the index moveBottom reports is reselected after the rebuild.
                uint newIndex =
                    mSettings.GetList().
                        moveBottom(
                        (uint)
                        listBoxIPControl.SelectedIndex);
                RetrieveThenUpdatePage();

                // for some reason a disable list item takes focus after the OS
                // highlights another item in the list
                listBoxIPControl.SelectedIndices.Clear();
                listBoxIPControl.SelectedIndex =
                    (int)newIndex;
                listBoxIPControl.Focus();
            }
        }

        /// <summary>
        /// Adds a rule that allows every address, deciding for those no earlier rule fits.
        /// </summary>
        private void buttonAllowAll_Click(object sender, EventArgs e)
        {
            // Appended at the end with no dialog, unlike buttonAdd.
            mSettings.GetList().add(NetIPControlEntry.All(true));
            RetrieveThenUpdatePage();
        }

        /// <summary>
        /// Adds a rule that denies every address, deciding for those no earlier rule fits.
        /// </summary>
        private void buttonDenyAll_Click(object sender, EventArgs e)
        {
            // Appended at the end with no dialog, like the allow-all entry.
            mSettings.GetList().add(NetIPControlEntry.All(false));
            RetrieveThenUpdatePage();
        }

        private void listBoxIPControl_DoubleClick(object sender, EventArgs e)
        {
            // A double-click edits the first selected row, the same as the edit button.
            buttonEdit_Click(sender, e);
        }

        private void listBoxIPControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Return edits and Delete removes the selection. Other keys are left alone, and the
            // event is never marked handled.
            switch (e.KeyCode) {
                case Keys.Return:
                    buttonEdit_Click(sender, e);
                    break;
                case Keys.Delete:
                    buttonDelete_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Builds the control tree. It runs only from the constructor, before the menu items are
        /// translated. The list box allows extended multi-selection, and each context menu item is
        /// wired to the same handler as its matching button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelMain =
                new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxIPControl = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelIPControl =
                new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxIPControl = new System.Windows.Forms.CheckBox();
            this.listBoxIPControl = new System.Windows.Forms.ListBox();
            this.contextMenuStripIPControl =
                new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.
                ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.
                ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.
                ToolStripMenuItem();
            this.toolStripMenuItem1 =
                new System.Windows.Forms.ToolStripSeparator();
            this.allowallToolStripMenuItem = new System.Windows.Forms.
                ToolStripMenuItem();
            this.denyallToolStripMenuItem = new System.Windows.Forms.
                ToolStripMenuItem();
            this.toolStripMenuItem2 =
                new System.Windows.Forms.ToolStripSeparator();
            this.movedownToolStripMenuItem = new System.Windows.Forms.
                ToolStripMenuItem();
            this.moveupToolStripMenuItem = new System.Windows.Forms.
                ToolStripMenuItem();
            this.movetopToolStripMenuItem = new System.Windows.Forms.
                ToolStripMenuItem();
            this.movebottomToolStripMenuItem = new System.Windows.Forms.
                ToolStripMenuItem();
            this.tableLayoutPanelIPControlMoveButtons =
                new System.Windows.Forms.TableLayoutPanel();
            this.buttonMoveTop = new System.Windows.Forms.Button();
            this.buttonMoveDown = new System.Windows.Forms.Button();
            this.buttonMoveUp = new System.Windows.Forms.Button();
            this.buttonMoveBottom = new System.Windows.Forms.Button();
            this.tableLayoutPanelIPControlButtons =
                new System.Windows.Forms.TableLayoutPanel();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonAllowAll = new System.Windows.Forms.Button();
            this.buttonDenyAll = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain.SuspendLayout();
            this.groupBoxIPControl.SuspendLayout();
            this.tableLayoutPanelIPControl.SuspendLayout();
            this.contextMenuStripIPControl.SuspendLayout();
            this.tableLayoutPanelIPControlMoveButtons.SuspendLayout();
            this.tableLayoutPanelIPControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.
                    SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(
                this.groupBoxIPControl, 0, 0);
            this.tableLayoutPanelMain.Dock =
                System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location =
                new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(
                new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100F));
            this.tableLayoutPanelMain.RowStyles.Add(
                new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(584, 294);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // groupBoxIPControl
            // 
            this.groupBoxIPControl.Controls.Add(this.tableLayoutPanelIPControl);
            this.groupBoxIPControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxIPControl.Location = new System.Drawing.Point(3, 3);
            this.groupBoxIPControl.Name = "groupBoxIPControl";
            this.groupBoxIPControl.Size = new System.Drawing.Size(578, 288);
            this.groupBoxIPControl.TabIndex = 1;
            this.groupBoxIPControl.TabStop = false;
            this.groupBoxIPControl.Text = "ipcontrol";
            // 
            // tableLayoutPanelIPControl
            // 
            this.tableLayoutPanelIPControl.ColumnCount = 1;
            this.tableLayoutPanelIPControl.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.
                    SizeType.Percent, 100F));
            this.tableLayoutPanelIPControl.Controls.Add(
                this.checkBoxIPControl, 0, 0);
            this.tableLayoutPanelIPControl.Controls.Add(
                this.listBoxIPControl, 0, 1);
            this.tableLayoutPanelIPControl.Controls.Add(
                this.tableLayoutPanelIPControlMoveButtons, 0, 3);
            this.tableLayoutPanelIPControl.Controls.Add(
                this.tableLayoutPanelIPControlButtons, 0, 2);
            this.tableLayoutPanelIPControl.Dock =
                System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelIPControl.Location =
                new System.Drawing.Point(3, 16);
            this.tableLayoutPanelIPControl.Name = "tableLayoutPanelIPControl";
            this.tableLayoutPanelIPControl.RowCount = 5;
            this.tableLayoutPanelIPControl.RowStyles.Add(
                new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(
                new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100F));
            this.tableLayoutPanelIPControl.RowStyles.Add(
                new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(
                new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(
                new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                10F));
            this.tableLayoutPanelIPControl.Size = new System.Drawing.Size(
                572,
                269);
            this.tableLayoutPanelIPControl.TabIndex = 0;
            // 
            // checkBoxIPControl
            // 
            this.checkBoxIPControl.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.
                    AnchorStyles.Top |
                                                       System.Windows.Forms.
                                                           AnchorStyles.
                                                           Bottom)));
            this.checkBoxIPControl.AutoSize = true;
            this.checkBoxIPControl.Location = new System.Drawing.Point(
                237,
                3);
            this.checkBoxIPControl.Name = "checkBoxIPControl";
            this.checkBoxIPControl.Size = new System.Drawing.Size(98, 19);
            this.checkBoxIPControl.TabIndex = 0;
            this.checkBoxIPControl.Text = "enableipcontrol";
            this.checkBoxIPControl.UseVisualStyleBackColor = true;
            this.checkBoxIPControl.CheckedChanged +=
                new System.EventHandler(this.checkBoxIPControl_CheckedChanged);
            // 
            // listBoxIPControl
            // 
            this.listBoxIPControl.ContextMenuStrip =
                this.contextMenuStripIPControl;
            this.listBoxIPControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxIPControl.FormattingEnabled = true;
            this.listBoxIPControl.IntegralHeight = false;
            this.listBoxIPControl.Location = new System.Drawing.Point(
                3,
                28);
            this.listBoxIPControl.Name = "listBoxIPControl";
            this.listBoxIPControl.SelectionMode =
                System.Windows.Forms.
                    SelectionMode.MultiExtended;
            this.listBoxIPControl.Size = new System.Drawing.Size(566, 178);
            this.listBoxIPControl.TabIndex = 1;
            this.listBoxIPControl.DoubleClick +=
                new System.EventHandler(this.listBoxIPControl_DoubleClick);
            this.listBoxIPControl.KeyDown +=
                new System.Windows.Forms.KeyEventHandler(
                this.listBoxIPControl_KeyDown);
            // 
            // contextMenuStripIPControl
            // 
            this.contextMenuStripIPControl.Items.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                            this.addToolStripMenuItem,
                            this.editToolStripMenuItem,
                            this.deleteToolStripMenuItem,
                            this.toolStripMenuItem1,
                            this.allowallToolStripMenuItem,
                            this.denyallToolStripMenuItem,
                            this.toolStripMenuItem2,
                            this.movedownToolStripMenuItem,
                            this.moveupToolStripMenuItem,
                            this.movetopToolStripMenuItem,
                            this.movebottomToolStripMenuItem
                    });
            this.contextMenuStripIPControl.Name = "contextMenuStripIPControl";
            this.contextMenuStripIPControl.Size = new System.Drawing.Size(
                145,
                214);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(
                144,
                22);
            this.addToolStripMenuItem.Text = "add";
            this.addToolStripMenuItem.Click +=
                new System.EventHandler(this.buttonAdd_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(
                144,
                22);
            this.editToolStripMenuItem.Text = "edit";
            this.editToolStripMenuItem.Click +=
                new System.EventHandler(this.buttonEdit_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(
                144,
                22);
            this.deleteToolStripMenuItem.Text = "delete";
            this.deleteToolStripMenuItem.Click +=
                new System.EventHandler(this.buttonDelete_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(
                141,
                6);
            // 
            // allowallToolStripMenuItem
            // 
            this.allowallToolStripMenuItem.Name = "allowallToolStripMenuItem";
            this.allowallToolStripMenuItem.Size = new System.Drawing.Size(
                144,
                22);
            this.allowallToolStripMenuItem.Text = "allowall";
            this.allowallToolStripMenuItem.Click +=
                new System.EventHandler(this.buttonAllowAll_Click);
            // 
            // denyallToolStripMenuItem
            // 
            this.denyallToolStripMenuItem.Name = "denyallToolStripMenuItem";
            this.denyallToolStripMenuItem.Size = new System.Drawing.Size(
                144,
                22);
            this.denyallToolStripMenuItem.Text = "denyall";
            this.denyallToolStripMenuItem.Click +=
                new System.EventHandler(this.buttonDenyAll_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(
                141,
                6);
            // 
            // movedownToolStripMenuItem
            // 
            this.movedownToolStripMenuItem.Name = "movedownToolStripMenuItem";
            this.movedownToolStripMenuItem.Size = new System.Drawing.Size(
                144,
                22);
            this.movedownToolStripMenuItem.Text = "movedown";
            this.movedownToolStripMenuItem.Click +=
                new System.EventHandler(
                this.buttonMoveDown_Click);
            // 
            // moveupToolStripMenuItem
            // 
            this.moveupToolStripMenuItem.Name = "moveupToolStripMenuItem";
            this.moveupToolStripMenuItem.Size = new System.Drawing.Size(
                144,
                22);
            this.moveupToolStripMenuItem.Text = "moveup";
            this.moveupToolStripMenuItem.Click +=
                new System.EventHandler(this.buttonMoveUp_Click);
            // 
            // movetopToolStripMenuItem
            // 
            this.movetopToolStripMenuItem.Name = "movetopToolStripMenuItem";
            this.movetopToolStripMenuItem.Size = new System.Drawing.Size(
                144,
                22);
            this.movetopToolStripMenuItem.Text = "movetop";
            this.movetopToolStripMenuItem.Click +=
                new System.EventHandler(
                this.buttonMoveTop_Click);
            // 
            // movebottomToolStripMenuItem
            // 
            this.movebottomToolStripMenuItem.Name = "movebottomToolStripMenuItem";
            this.movebottomToolStripMenuItem.Size = new System.Drawing.Size(
                144,
                22);
            this.movebottomToolStripMenuItem.Text = "movebottom";
            this.movebottomToolStripMenuItem.Click +=
                new System.EventHandler(
                this.buttonMoveBottom_Click);
            // 
            // tableLayoutPanelIPControlMoveButtons
            // 
            this.tableLayoutPanelIPControlMoveButtons.Anchor =
                System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanelIPControlMoveButtons.ColumnCount = 4;
            this.tableLayoutPanelIPControlMoveButtons.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.
                    SizeType.Percent, 25F));
            this.tableLayoutPanelIPControlMoveButtons.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.
                    SizeType.Percent, 25F));
            this.tableLayoutPanelIPControlMoveButtons.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.
                    SizeType.Percent, 25F));
            this.tableLayoutPanelIPControlMoveButtons.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.
                    SizeType.Percent, 25F));
            this.tableLayoutPanelIPControlMoveButtons.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.
                    SizeType.Absolute, 20F));
            this.tableLayoutPanelIPControlMoveButtons.Controls.Add(
                this.buttonMoveTop,
                2, 0);
            this.tableLayoutPanelIPControlMoveButtons.Controls.Add(
                this.buttonMoveDown,
                1, 0);
            this.tableLayoutPanelIPControlMoveButtons.Controls.Add(
                this.buttonMoveUp, 0, 0);
            this.tableLayoutPanelIPControlMoveButtons.Controls.Add(
                this.buttonMoveBottom,
                3, 0);
            this.tableLayoutPanelIPControlMoveButtons.Location =
                new System.Drawing.Point(1, 234);
            this.tableLayoutPanelIPControlMoveButtons.Margin =
                new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelIPControlMoveButtons.Name =
                "tableLayoutPanelIPControlMoveButtons";
            this.tableLayoutPanelIPControlMoveButtons.RowCount = 1;
            this.tableLayoutPanelIPControlMoveButtons.RowStyles.Add(
                new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100F));
            this.tableLayoutPanelIPControlMoveButtons.Size = new System.Drawing.Size(
                570,
                25);
            this.tableLayoutPanelIPControlMoveButtons.TabIndex = 3;
            // 
            // buttonMoveTop
            // 
            this.buttonMoveTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMoveTop.Location = new System.Drawing.Point(
                285,
                1);
            this.buttonMoveTop.Margin = new System.Windows.Forms.Padding(1);
            this.buttonMoveTop.Name = "buttonMoveTop";
            this.buttonMoveTop.Size = new System.Drawing.Size(140, 23);
            this.buttonMoveTop.TabIndex = 2;
            this.buttonMoveTop.Text = "movetop";
            this.buttonMoveTop.UseVisualStyleBackColor = true;
            this.buttonMoveTop.Click +=
                new System.EventHandler(this.buttonMoveTop_Click);
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMoveDown.Location = new System.Drawing.Point(
                143,
                1);
            this.buttonMoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Size = new System.Drawing.Size(140, 23);
            this.buttonMoveDown.TabIndex = 1;
            this.buttonMoveDown.Text = "movedown";
            this.buttonMoveDown.UseVisualStyleBackColor = true;
            this.buttonMoveDown.Click +=
                new System.EventHandler(this.buttonMoveDown_Click);
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMoveUp.Location = new System.Drawing.Point(
                1,
                1);
            this.buttonMoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Size = new System.Drawing.Size(140, 23);
            this.buttonMoveUp.TabIndex = 0;
            this.buttonMoveUp.Text = "moveup";
            this.buttonMoveUp.UseVisualStyleBackColor = true;
            this.buttonMoveUp.Click +=
                new System.EventHandler(this.buttonMoveUp_Click);
            // 
            // buttonMoveBottom
            // 
            this.buttonMoveBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMoveBottom.Location = new System.Drawing.Point(
                427,
                1);
            this.buttonMoveBottom.Margin = new System.Windows.Forms.Padding(1);
            this.buttonMoveBottom.Name = "buttonMoveBottom";
            this.buttonMoveBottom.Size = new System.Drawing.Size(142, 23);
            this.buttonMoveBottom.TabIndex = 3;
            this.buttonMoveBottom.Text = "movebottom";
            this.buttonMoveBottom.UseVisualStyleBackColor = true;
            this.buttonMoveBottom.Click +=
                new System.EventHandler(this.buttonMoveBottom_Click);
            // 
            // tableLayoutPanelIPControlButtons
            // 
            this.tableLayoutPanelIPControlButtons.Anchor =
                System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanelIPControlButtons.ColumnCount = 5;
            this.tableLayoutPanelIPControlButtons.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.
                    SizeType.Percent, 20F));
            this.tableLayoutPanelIPControlButtons.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.
                    SizeType.Percent, 20F));
            this.tableLayoutPanelIPControlButtons.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.
                    SizeType.Percent, 20F));
            this.tableLayoutPanelIPControlButtons.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.
                    SizeType.Percent, 20F));
            this.tableLayoutPanelIPControlButtons.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.
                    SizeType.Percent, 20F));
            this.tableLayoutPanelIPControlButtons.Controls.Add(
                this.buttonDelete,
                2, 0);
            this.tableLayoutPanelIPControlButtons.Controls.Add(
                this.buttonEdit, 1, 0);
            this.tableLayoutPanelIPControlButtons.Controls.Add(
                this.buttonAdd, 0, 0);
            this.tableLayoutPanelIPControlButtons.Controls.Add(
                this.buttonAllowAll,
                3, 0);
            this.tableLayoutPanelIPControlButtons.Controls.Add(
                this.buttonDenyAll, 4, 0);
            this.tableLayoutPanelIPControlButtons.Location =
                new System.Drawing.Point(1, 209);
            this.tableLayoutPanelIPControlButtons.Margin =
                new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelIPControlButtons.Name =
                "tableLayoutPanelIPControlButtons";
            this.tableLayoutPanelIPControlButtons.RowCount = 1;
            this.tableLayoutPanelIPControlButtons.RowStyles.Add(
                new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100F));
            this.tableLayoutPanelIPControlButtons.Size = new System.Drawing.Size(
                570,
                25);
            this.tableLayoutPanelIPControlButtons.TabIndex = 2;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDelete.Location = new System.Drawing.Point(
                229,
                1);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(1);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(112, 23);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click +=
                new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEdit.Location = new System.Drawing.Point(
                115,
                1);
            this.buttonEdit.Margin = new System.Windows.Forms.Padding(1);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(112, 23);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Text = "edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click +=
                new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAdd.Location = new System.Drawing.Point(
                1,
                1);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(1);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(112, 23);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonAllowAll
            // 
            this.buttonAllowAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAllowAll.Location = new System.Drawing.Point(
                343,
                1);
            this.buttonAllowAll.Margin = new System.Windows.Forms.Padding(1);
            this.buttonAllowAll.Name = "buttonAllowAll";
            this.buttonAllowAll.Size = new System.Drawing.Size(112, 23);
            this.buttonAllowAll.TabIndex = 3;
            this.buttonAllowAll.Text = "allowall";
            this.buttonAllowAll.UseVisualStyleBackColor = true;
            this.buttonAllowAll.Click +=
                new System.EventHandler(this.buttonAllowAll_Click);
            // 
            // buttonDenyAll
            // 
            this.buttonDenyAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDenyAll.Location = new System.Drawing.Point(
                457,
                1);
            this.buttonDenyAll.Margin = new System.Windows.Forms.Padding(1);
            this.buttonDenyAll.Name = "buttonDenyAll";
            this.buttonDenyAll.Size = new System.Drawing.Size(112, 23);
            this.buttonDenyAll.TabIndex = 4;
            this.buttonDenyAll.Text = "denyall";
            this.buttonDenyAll.UseVisualStyleBackColor = true;
            this.buttonDenyAll.Click +=
                new System.EventHandler(this.buttonDenyAll_Click);
            // 
            // PageIPControlAccount
            // 
            this.ClientSize = new System.Drawing.Size(584, 294);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "PageIPControlAccount";
            this.Text = "ipcontrol";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.groupBoxIPControl.ResumeLayout(false);
            this.tableLayoutPanelIPControl.ResumeLayout(false);
            this.tableLayoutPanelIPControl.PerformLayout();
            this.contextMenuStripIPControl.ResumeLayout(false);
            this.tableLayoutPanelIPControlMoveButtons.ResumeLayout(false);
            this.tableLayoutPanelIPControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Release resources
        /// </summary>
        /// <param name="disposing"></param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // On an explicit dispose, the container is disposed first; it owns the context menu,
            // which was created with it. The finally makes sure the base is disposed even if that
            // throws.
            if (disposing) {
                try {
                    if (components != null) {
                        components.Dispose();
                    }
                }
                finally {
                    base.Dispose(true);
                }
            } else {
                // On the finalizer path, only the base is released; the container is not touched.
                base.Dispose(false);
            }
        }
    }
}
