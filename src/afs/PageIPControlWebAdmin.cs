/*
 * A settings page for one web-admin settings object: an enable checkbox plus an ordered list of IP
 * control entries, each shown by its ToString text. xUpdateSettingsToPage rebuilds the list from
 * the entries, so list row i is always entry i; the edit, delete and move handlers rely on this.
 * Those handlers change the entries through cWASettings and then call RetrieveThenUpdatePage to
 * redraw. Buttons, context-menu items, double-click and keys share the same handlers, and
 * xDoDisablations lets them work only while the checkbox is checked.
 */
using System;
using System.Windows.Forms;

namespace afs
{
    public partial class PageIPControlWebAdmin : PageAFS
    {
        /// <summary>
        /// Settings taken from the owning form; every handler reaches the entry list through
        /// cWASettings.GetIPControlIPControlEntries on this object.
        /// </summary>
        private WASettings mSettings;

        public PageIPControlWebAdmin(FormAFS form, NodeAFS node)
            : base(form, node)
        {
            mSettings = form.GetSAFSettings().GetWASettings();
            // If building or translating the controls throws, Dispose(true) releases any
            // components already created, and the exception is then rethrown to the caller.
            try
            {
                InitializeComponent();
                // Each context-menu item's design-time text is passed to mForm.Translate.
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
            catch
            {
                Dispose(true);
                throw;
            }
        }

        ContextMenuStrip contextMenuStripIpControl;
        ToolStripMenuItem addToolStripMenuItem;
        ToolStripMenuItem editToolStripMenuItem;
        ToolStripMenuItem deleteToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem1;
        ToolStripMenuItem allowallToolStripMenuItem;
        ToolStripMenuItem denyallToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem2;
        ToolStripMenuItem movedownToolStripMenuItem;
        ToolStripMenuItem moveupToolStripMenuItem;
        ToolStripMenuItem movetopToolStripMenuItem;
        ToolStripMenuItem movebottomToolStripMenuItem;

        /// <summary>
        /// The inner table has five rows: the checkbox (25), the list taking the rest, the
        /// add/edit/delete/allow/deny row (row 2), the move row (row 3) and a 10-pixel spacer. The
        /// list allows multi-select and owns the context menu, whose items call the same handlers
        /// as the matching buttons. In the move row the columns hold Up, Down, Top and Bottom in
        /// that order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            groupBoxIPControl = new System.Windows.Forms.GroupBox();
            tableLayoutPanelIPControl = new System.Windows.Forms.TableLayoutPanel();
            contextMenuStripIpControl = new System.Windows.Forms.ContextMenuStrip(components);
            addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            allowallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            denyallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            movedownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            moveupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            movetopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            movebottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            checkBoxIPControl = new System.Windows.Forms.CheckBox();
            listBoxIPControl = new System.Windows.Forms.ListBox();
            tableLayoutPanelIPControlMoveButtons = new System.Windows.Forms.TableLayoutPanel();
            buttonMoveTop = new System.Windows.Forms.Button();
            buttonMoveDown = new System.Windows.Forms.Button();
            buttonMoveUp = new System.Windows.Forms.Button();
            buttonMoveBottom = new System.Windows.Forms.Button();
            tableLayoutPanelIPControlButtons = new System.Windows.Forms.TableLayoutPanel();
            buttonDelete = new System.Windows.Forms.Button();
            buttonEdit = new System.Windows.Forms.Button();
            buttonAdd = new System.Windows.Forms.Button();
            buttonAllowAll = new System.Windows.Forms.Button();
            buttonDenyAll = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain.SuspendLayout();
            this.groupBoxIPControl.SuspendLayout();
            this.tableLayoutPanelIPControl.SuspendLayout();
            this.contextMenuStripIpControl.SuspendLayout();
            this.tableLayoutPanelIPControlMoveButtons.SuspendLayout();
            this.tableLayoutPanelIPControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxIPControl, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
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
            this.tableLayoutPanelIPControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIPControl.Controls.Add(this.checkBoxIPControl, 0, 0);
            this.tableLayoutPanelIPControl.Controls.Add(this.listBoxIPControl, 0, 1);
            this.tableLayoutPanelIPControl.Controls.Add(this.tableLayoutPanelIPControlMoveButtons, 0, 3);
            this.tableLayoutPanelIPControl.Controls.Add(this.tableLayoutPanelIPControlButtons, 0, 2);
            this.tableLayoutPanelIPControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelIPControl.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelIPControl.Name = "tableLayoutPanelIPControl";
            this.tableLayoutPanelIPControl.RowCount = 5;
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelIPControl.Size = new System.Drawing.Size(572, 269);
            this.tableLayoutPanelIPControl.TabIndex = 0;
            // 
            // contextMenuStripIPControl
            // 
            this.contextMenuStripIpControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.movebottomToolStripMenuItem});
            this.contextMenuStripIpControl.Name = "contextMenuStripIPControl";
            this.contextMenuStripIpControl.Size = new System.Drawing.Size(145, 214);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.addToolStripMenuItem.Text = "add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.editToolStripMenuItem.Text = "edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.deleteToolStripMenuItem.Text = "delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(141, 6);
            // 
            // allowallToolStripMenuItem
            // 
            this.allowallToolStripMenuItem.Name = "allowallToolStripMenuItem";
            this.allowallToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.allowallToolStripMenuItem.Text = "allowall";
            this.allowallToolStripMenuItem.Click += new System.EventHandler(this.buttonAllowAll_Click);
            // 
            // denyallToolStripMenuItem
            // 
            this.denyallToolStripMenuItem.Name = "denyallToolStripMenuItem";
            this.denyallToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.denyallToolStripMenuItem.Text = "denyall";
            this.denyallToolStripMenuItem.Click += new System.EventHandler(this.buttonDenyAll_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(141, 6);
            // 
            // movedownToolStripMenuItem
            // 
            this.movedownToolStripMenuItem.Name = "movedownToolStripMenuItem";
            this.movedownToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.movedownToolStripMenuItem.Text = "movedown";
            this.movedownToolStripMenuItem.Click += new System.EventHandler(this.buttonMoveDown_Click);
            // 
            // moveupToolStripMenuItem
            // 
            this.moveupToolStripMenuItem.Name = "moveupToolStripMenuItem";
            this.moveupToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.moveupToolStripMenuItem.Text = "moveup";
            this.moveupToolStripMenuItem.Click += new System.EventHandler(this.buttonMoveUp_Click);
            // 
            // movetopToolStripMenuItem
            // 
            this.movetopToolStripMenuItem.Name = "movetopToolStripMenuItem";
            this.movetopToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.movetopToolStripMenuItem.Text = "movetop";
            this.movetopToolStripMenuItem.Click += new System.EventHandler(this.buttonMoveTop_Click);
            // 
            // movebottomToolStripMenuItem
            // 
            this.movebottomToolStripMenuItem.Name = "movebottomToolStripMenuItem";
            this.movebottomToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.movebottomToolStripMenuItem.Text = "movebottom";
            this.movebottomToolStripMenuItem.Click += new System.EventHandler(this.buttonMoveBottom_Click);
            // 
            // checkBoxIPControl
            // 
            this.checkBoxIPControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.checkBoxIPControl.AutoSize = true;
            this.checkBoxIPControl.Location = new System.Drawing.Point(237, 3);
            this.checkBoxIPControl.Name = "checkBoxIPControl";
            this.checkBoxIPControl.Size = new System.Drawing.Size(98, 19);
            this.checkBoxIPControl.TabIndex = 0;
            this.checkBoxIPControl.Text = "enableipcontrol";
            this.checkBoxIPControl.UseVisualStyleBackColor = true;
            this.checkBoxIPControl.CheckedChanged += new System.EventHandler(this.checkBoxIPControl_CheckedChanged);
            // 
            // listBoxIPControl
            // 
            this.listBoxIPControl.ContextMenuStrip = this.contextMenuStripIpControl;
            this.listBoxIPControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxIPControl.FormattingEnabled = true;
            this.listBoxIPControl.IntegralHeight = false;
            this.listBoxIPControl.Location = new System.Drawing.Point(3, 28);
            this.listBoxIPControl.Name = "listBoxIPControl";
            this.listBoxIPControl.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxIPControl.Size = new System.Drawing.Size(566, 178);
            this.listBoxIPControl.TabIndex = 1;
            this.listBoxIPControl.DoubleClick += new System.EventHandler(this.listBoxIPControl_DoubleClick);
            this.listBoxIPControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxIPControl_KeyDown);
            // 
            // tableLayoutPanelIPControlMoveButtons
            // 
            this.tableLayoutPanelIPControlMoveButtons.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanelIPControlMoveButtons.ColumnCount = 4;
            this.tableLayoutPanelIPControlMoveButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelIPControlMoveButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelIPControlMoveButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelIPControlMoveButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelIPControlMoveButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelIPControlMoveButtons.Controls.Add(this.buttonMoveTop, 2, 0);
            this.tableLayoutPanelIPControlMoveButtons.Controls.Add(this.buttonMoveDown, 1, 0);
            this.tableLayoutPanelIPControlMoveButtons.Controls.Add(this.buttonMoveUp, 0, 0);
            this.tableLayoutPanelIPControlMoveButtons.Controls.Add(this.buttonMoveBottom, 3, 0);
            this.tableLayoutPanelIPControlMoveButtons.Location = new System.Drawing.Point(1, 234);
            this.tableLayoutPanelIPControlMoveButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelIPControlMoveButtons.Name = "tableLayoutPanelIPControlMoveButtons";
            this.tableLayoutPanelIPControlMoveButtons.RowCount = 1;
            this.tableLayoutPanelIPControlMoveButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIPControlMoveButtons.Size = new System.Drawing.Size(570, 25);
            this.tableLayoutPanelIPControlMoveButtons.TabIndex = 3;
            // 
            // buttonMoveTop
            // 
            this.buttonMoveTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMoveTop.Location = new System.Drawing.Point(285, 1);
            this.buttonMoveTop.Margin = new System.Windows.Forms.Padding(1);
            this.buttonMoveTop.Name = "buttonMoveTop";
            this.buttonMoveTop.Size = new System.Drawing.Size(140, 23);
            this.buttonMoveTop.TabIndex = 2;
            this.buttonMoveTop.Text = "movetop";
            this.buttonMoveTop.UseVisualStyleBackColor = true;
            this.buttonMoveTop.Click += new System.EventHandler(this.buttonMoveTop_Click);
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMoveDown.Location = new System.Drawing.Point(143, 1);
            this.buttonMoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Size = new System.Drawing.Size(140, 23);
            this.buttonMoveDown.TabIndex = 1;
            this.buttonMoveDown.Text = "movedown";
            this.buttonMoveDown.UseVisualStyleBackColor = true;
            this.buttonMoveDown.Click += new System.EventHandler(this.buttonMoveDown_Click);
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMoveUp.Location = new System.Drawing.Point(1, 1);
            this.buttonMoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Size = new System.Drawing.Size(140, 23);
            this.buttonMoveUp.TabIndex = 0;
            this.buttonMoveUp.Text = "moveup";
            this.buttonMoveUp.UseVisualStyleBackColor = true;
            this.buttonMoveUp.Click += new System.EventHandler(this.buttonMoveUp_Click);
            // 
            // buttonMoveBottom
            // 
            this.buttonMoveBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMoveBottom.Location = new System.Drawing.Point(427, 1);
            this.buttonMoveBottom.Margin = new System.Windows.Forms.Padding(1);
            this.buttonMoveBottom.Name = "buttonMoveBottom";
            this.buttonMoveBottom.Size = new System.Drawing.Size(142, 23);
            this.buttonMoveBottom.TabIndex = 3;
            this.buttonMoveBottom.Text = "movebottom";
            this.buttonMoveBottom.UseVisualStyleBackColor = true;
            this.buttonMoveBottom.Click += new System.EventHandler(this.buttonMoveBottom_Click);
            // 
            // tableLayoutPanelIPControlButtons
            // 
            this.tableLayoutPanelIPControlButtons.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanelIPControlButtons.ColumnCount = 5;
            this.tableLayoutPanelIPControlButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelIPControlButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelIPControlButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelIPControlButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelIPControlButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelIPControlButtons.Controls.Add(this.buttonDelete, 2, 0);
            this.tableLayoutPanelIPControlButtons.Controls.Add(this.buttonEdit, 1, 0);
            this.tableLayoutPanelIPControlButtons.Controls.Add(this.buttonAdd, 0, 0);
            this.tableLayoutPanelIPControlButtons.Controls.Add(this.buttonAllowAll, 3, 0);
            this.tableLayoutPanelIPControlButtons.Controls.Add(this.buttonDenyAll, 4, 0);
            this.tableLayoutPanelIPControlButtons.Location = new System.Drawing.Point(1, 209);
            this.tableLayoutPanelIPControlButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelIPControlButtons.Name = "tableLayoutPanelIPControlButtons";
            this.tableLayoutPanelIPControlButtons.RowCount = 1;
            this.tableLayoutPanelIPControlButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIPControlButtons.Size = new System.Drawing.Size(570, 25);
            this.tableLayoutPanelIPControlButtons.TabIndex = 2;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDelete.Location = new System.Drawing.Point(229, 1);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(1);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(112, 23);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEdit.Location = new System.Drawing.Point(115, 1);
            this.buttonEdit.Margin = new System.Windows.Forms.Padding(1);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(112, 23);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Text = "edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAdd.Location = new System.Drawing.Point(1, 1);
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
            this.buttonAllowAll.Location = new System.Drawing.Point(343, 1);
            this.buttonAllowAll.Margin = new System.Windows.Forms.Padding(1);
            this.buttonAllowAll.Name = "buttonAllowAll";
            this.buttonAllowAll.Size = new System.Drawing.Size(112, 23);
            this.buttonAllowAll.TabIndex = 3;
            this.buttonAllowAll.Text = "allowall";
            this.buttonAllowAll.UseVisualStyleBackColor = true;
            this.buttonAllowAll.Click += new System.EventHandler(this.buttonAllowAll_Click);
            // 
            // buttonDenyAll
            // 
            this.buttonDenyAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDenyAll.Location = new System.Drawing.Point(457, 1);
            this.buttonDenyAll.Margin = new System.Windows.Forms.Padding(1);
            this.buttonDenyAll.Name = "buttonDenyAll";
            this.buttonDenyAll.Size = new System.Drawing.Size(112, 23);
            this.buttonDenyAll.TabIndex = 4;
            this.buttonDenyAll.Text = "denyall";
            this.buttonDenyAll.UseVisualStyleBackColor = true;
            this.buttonDenyAll.Click += new System.EventHandler(this.buttonDenyAll_Click);
            // 
            // PageIPControlWebAdmin
            // 
            this.ClientSize = new System.Drawing.Size(584, 294);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "PageIPControlWebAdmin";
            this.Text = "ipcontrol";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.groupBoxIPControl.ResumeLayout(false);
            this.tableLayoutPanelIPControl.ResumeLayout(false);
            this.tableLayoutPanelIPControl.PerformLayout();
            this.contextMenuStripIpControl.ResumeLayout(false);
            this.tableLayoutPanelIPControlMoveButtons.ResumeLayout(false);
            this.tableLayoutPanelIPControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Empty, so this override does nothing on this page; enabling is handled control by
        /// control in xDoDisablations.
        /// </summary>
        protected override void xEnableOverallEnableControl()
        {
        }

        /// <summary>
        /// Every list, button and menu control follows the checkbox. With IP control off, the
        /// context menu still opens, but all of its items are disabled.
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
        /// Both button rows are stretched to the full width rather than being sized by a first
        /// column.
        /// </summary>
        protected override void xSetTableFirstColumnWidth()
        {
            xSetTableFullWidth(tableLayoutPanelIPControlButtons);
            xSetTableFullWidth(tableLayoutPanelIPControlMoveButtons);
        }

        /// <summary>
        /// The list is cleared and refilled in entry order, so each row index matches its entry
        /// index.
        /// </summary>
        protected override void xUpdateSettingsToPage()
        {
            checkBoxIPControl.Checked = mSettings.ipControlEnabled;
            listBoxIPControl.Items.Clear();
            NetIPControlEntries entries = cWASettings.GetIPControlIPControlEntries(mSettings);
            // The entry count is read again on each pass, and the index is uint to match the
            // cWASettings accessors.
            for (uint i = 0; i < cWASettings.GetIPControlEntryCount(entries); ++i)
                listBoxIPControl.Items.Add(cWASettings.GetIPControlEntry(entries, i).ToString());
        }

        /// <summary>
        /// Only the enable flag is written back here. Entry changes were already applied by the
        /// handlers when they happened.
        /// </summary>
        protected override void xRetrieveSettingsFromPage()
        {
            cWASettings.SetEnabled(mSettings, checkBoxIPControl.Checked);
        }

        private void checkBoxIPControl_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        /// <summary>
        /// On OK, the dialog's entry is passed to AddIPControlEntry and the page is redrawn. Cancel
        /// leaves the settings unchanged. The using block disposes the dialog either way.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            using (FormIPControl form = new FormIPControl(mForm, mNode))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    cWASettings.AddIPControlEntry(cWASettings.GetIPControlIPControlEntries(mSettings), form.GetEntry());
                    RetrieveThenUpdatePage();
                }
            }
        }

        /// <summary>
        /// Only the first selected row is edited. For example, with rows 2 and 5 selected, entry 2
        /// opens. With nothing selected, nothing happens.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            ListBox.SelectedIndexCollection selectedIndeces = listBoxIPControl.SelectedIndices;
            if (selectedIndeces.Count > 0)
            {
                // This holds because the list is rebuilt from the entries, so a selected row can
                // never exceed the entry count.
                System.Diagnostics.Debug.Assert((selectedIndeces[0] >= 0) && ((uint)selectedIndeces[0] < cWASettings.GetIPControlEntryCount(cWASettings.GetIPControlIPControlEntries(mSettings))));
                using (FormIPControl form = new FormIPControl(mForm, mNode))
                {
                    form.SetEntry(cWASettings.GetIPControlEntry(cWASettings.GetIPControlIPControlEntries(mSettings), (uint)selectedIndeces[0]));
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        cWASettings.SetIPControlEntry(cWASettings.GetIPControlIPControlEntries(mSettings), (uint)selectedIndeces[0], form.GetEntry());
                        RetrieveThenUpdatePage();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every selected row and then reselects near where the first one was.
        /// SelectedIndex is the lowest selected row, or -1 when none is selected.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            int selectedIndex = listBoxIPControl.SelectedIndex;
            if (selectedIndex != -1)
            {
                // SelectedIndices is ascending and keeps its values until the redraw below. Each
                // earlier erase shifts later entries down by one, so i is subtracted. For example,
                // with rows 1, 3 and 4 selected, entries 1, then 2 (3-1), then 2 (4-2) are erased.
                for (int i = 0; i < listBoxIPControl.SelectedIndices.Count; ++i)
                {
                    cWASettings.EraseIPControlEntry(cWASettings.GetIPControlIPControlEntries(mSettings), (uint)(listBoxIPControl.SelectedIndices[i] - i));
                }
                RetrieveThenUpdatePage();
                // The same position is kept, clamped to the new last row. For example, with five
                // rows and rows 3 and 4 deleted, three remain, so row 2 is selected. If the list
                // is now empty, the value is -1, which leaves nothing selected.
                listBoxIPControl.SelectedIndex = ((selectedIndex < listBoxIPControl.Items.Count) ? selectedIndex : (listBoxIPControl.Items.Count - 1));
                listBoxIPControl.Focus();
            }
        }

        /// <summary>
        /// Moves only the first selected entry. The new index returned by cWASettings is used to
        /// select that entry after the redraw. Clearing first means only the moved entry ends up
        /// selected.
        /// </summary>
        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            if (listBoxIPControl.SelectedIndex != -1)
            {
                uint index = cWASettings.MoveIPControlEntryUp(cWASettings.GetIPControlIPControlEntries(mSettings), (uint)listBoxIPControl.SelectedIndex);
                RetrieveThenUpdatePage();
                listBoxIPControl.SelectedIndices.Clear();
                listBoxIPControl.SelectedIndex = (int)index;
                listBoxIPControl.Focus();
            }
        }

        /// <summary>
        /// Same pattern as move up, using MoveIPControlEntryDown.
        /// </summary>
        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            if (listBoxIPControl.SelectedIndex != -1)
            {
                uint index = cWASettings.MoveIPControlEntryDown(cWASettings.GetIPControlIPControlEntries(mSettings), (uint)listBoxIPControl.SelectedIndex);
                RetrieveThenUpdatePage();
                listBoxIPControl.SelectedIndices.Clear();
                listBoxIPControl.SelectedIndex = (int)index;
                listBoxIPControl.Focus();
            }
        }

        /// <summary>
        /// Same pattern, using MoveIPControlEntryTop and the index it returns.
        /// </summary>
        private void buttonMoveTop_Click(object sender, EventArgs e)
        {
            if (listBoxIPControl.SelectedIndex != -1)
            {
                uint index = cWASettings.MoveIPControlEntryTop(cWASettings.GetIPControlIPControlEntries(mSettings), (uint)listBoxIPControl.SelectedIndex);
                RetrieveThenUpdatePage();
                listBoxIPControl.SelectedIndices.Clear();
                listBoxIPControl.SelectedIndex = (int)index;
                listBoxIPControl.Focus();
            }
        }

        /// <summary>
        /// Same pattern, using MoveIPControlEntryBottom and the index it returns.
        /// </summary>
        private void buttonMoveBottom_Click(object sender, EventArgs e)
        {
            if (listBoxIPControl.SelectedIndex != -1)
            {
                uint index = cWASettings.MoveIPControlEntryBottom(cWASettings.GetIPControlIPControlEntries(mSettings), (uint)listBoxIPControl.SelectedIndex);
                RetrieveThenUpdatePage();
                listBoxIPControl.SelectedIndices.Clear();
                listBoxIPControl.SelectedIndex = (int)index;
                listBoxIPControl.Focus();
            }
        }

        /// <summary>
        /// Adds the entry built by NetIPControlEntry.All(true) without needing a selection. Deny
        /// all below does the same with false.
        /// </summary>
        private void buttonAllowAll_Click(object sender, EventArgs e)
        {
            cWASettings.AddIPControlEntry(cWASettings.GetIPControlIPControlEntries(mSettings), NetIPControlEntry.All(true));
            RetrieveThenUpdatePage();
        }

        private void buttonDenyAll_Click(object sender, EventArgs e)
        {
            cWASettings.AddIPControlEntry(cWASettings.GetIPControlIPControlEntries(mSettings), NetIPControlEntry.All(false));
            RetrieveThenUpdatePage();
        }

        /// <summary>
        /// A double-click behaves like the edit button, so it also edits only the first selected
        /// row.
        /// </summary>
        private void listBoxIPControl_DoubleClick(object sender, EventArgs e)
        {
            buttonEdit_Click(sender, e);
        }

        /// <summary>
        /// The Delete key removes the selected rows and Enter edits the first one. Any other key is
        /// ignored.
        /// </summary>
        private void listBoxIPControl_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    buttonDelete_Click(sender, e);
                    break;
                case Keys.Enter:
                    buttonEdit_Click(sender, e);
                    break;
            }
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.GroupBox groupBoxIPControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelIPControl;
        private System.Windows.Forms.CheckBox checkBoxIPControl;
        private System.Windows.Forms.ListBox listBoxIPControl;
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
        /// Declared with new, so it hides the base class field. This container owns the context
        /// menu created in InitializeComponent.
        /// </summary>
        private new System.ComponentModel.IContainer components = null;
        /// <summary>
        /// When disposing, this page's container is released first, and the finally block ensures
        /// base.Dispose still runs if that throws. On the non-disposing path, only base.Dispose
        /// runs.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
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
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

    }
}
