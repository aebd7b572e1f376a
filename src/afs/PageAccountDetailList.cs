/*
 * Page that lists one page of user or group names from the settings and lets them be added,
 * copied, edited, deleted and paged through. Add resets the account and opens the dialog at once.
 * Copy and Edit first record mCreateType and request the selected account, and the owning node
 * calls HandleCreateCopyEdit when it arrives. Page links only request another page. The list is
 * refilled in xUpdateSettingsToPage when the node reports the result, and mLastDisplayedPage
 * decides whether the current selection survives that refill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace afs
{
	public unsafe partial class PageAccountDetailList : PageAFS {
		/// <summary>What the account dialog is opened for.</summary>
		public enum CREATETYPE {
			CREATE,
			COPY,
			EDIT
		}
		/// <summary>
		/// Users or groups page object, chosen once in the constructor; every name, page number and
		/// page count is read from it.
		/// </summary>
		private SAFAccountPage mSettings;
		private bool mUser;
		/// <summary>
		/// Set by the button handlers before any request, and read later by HandleCreateCopyEdit
		/// when the retrieved account arrives.
		/// </summary>
		private CREATETYPE mCreateType;
		/// <summary>
		/// Page number the list was last filled from; it starts at 0.
		/// </summary>
		private uint mLastDisplayedPage;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
		private System.Windows.Forms.GroupBox groupBoxUsersGroups;
		private System.Windows.Forms.TableLayoutPanel tableLayoutUsersGroups;
		private System.Windows.Forms.ListBox listBoxUsersGroups;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripUsersGroups;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUsersGroupsButtons;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Button buttonEdit;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonCopy;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPages;
		private System.Windows.Forms.LinkLabel linkLabelPageLast;
		private System.Windows.Forms.LinkLabel linkLabelPageNext;
		private System.Windows.Forms.LinkLabel linkLabelPagePrevious;
		private System.Windows.Forms.LinkLabel linkLabelPageFirst;
		private System.Windows.Forms.Label labelPage;
		public PageAccountDetailList(FormAFS form, NodeAFS node, bool user)
			: base(form, node) {
			// The choice is fixed for the page's lifetime, so one instance never shows both users
			// and groups.
			mSettings = user ? form.GetSAFSettings().GetUsers() : form.GetSAFSettings().GetGroups();
			mUser = user;
			mCreateType = CREATETYPE.CREATE;
			mLastDisplayedPage = 0;
			InitializeComponent();
			// The menu items exist only after InitializeComponent, so they are translated
			// afterwards.
			mForm.Translate(addToolStripMenuItem);
			mForm.Translate(copyToolStripMenuItem);
			mForm.Translate(editToolStripMenuItem);
			mForm.Translate(deleteToolStripMenuItem);
			// The designer sets both texts to "users", so only group mode overwrites them.
			if (!user) {
				Text = "groups";
				groupBoxUsersGroups.Text = "groups";
			}
			xSetIgnoreDisabledByCurrentSettings(true);
		}
		/// <summary>
		/// On OK, Create and Copy both create a new account, while Edit sends an update only when
		/// the account has changed. Each dialog is disposed when its using block ends.
		/// </summary>
		public void HandleCreateCopyEdit() {
			FormAccountDetail detailForm = null;
			switch (mCreateType) {
				case CREATETYPE.CREATE: {
						using (detailForm = new FormAccountDetail(mForm, mNode, FormAccountDetail.CREATETYPE.CREATE, mUser)) {
							if (detailForm.ShowDialog() == DialogResult.OK) {
								if (mUser) {
									mSAFSettings.CreateUser();
								}
								else {
									mSAFSettings.CreateGroup();
								}
								listBoxUsersGroups.Focus();
							}
						}
					}
					break;
				case CREATETYPE.COPY: {
						// Copy calls only the name reset on the retrieved account, whereas Add
						// calls the full reset before opening its dialog.
						if (mUser) {
							mSAFSettings.ResetUserNameOnly();
						}
						else {
							mSAFSettings.ResetGroupNameOnly();
						}
						FormAccountDetail.CREATETYPE type = FormAccountDetail.CREATETYPE.COPY;
						FormAccountDetail detailCopy;
						using (detailCopy = new FormAccountDetail(mForm, mNode, type, mUser)) {
							if (detailCopy.ShowDialog() == DialogResult.OK) {
								if (mUser) {
									mSAFSettings.CreateUser();
								}
								else {
									mSAFSettings.CreateGroup();
								}
								listBoxUsersGroups.Focus();
							}
						}
					}
					break;
				case CREATETYPE.EDIT: {
						FormAccountDetail formDetailEdit;
						using (formDetailEdit = new FormAccountDetail(mForm, mNode, FormAccountDetail.CREATETYPE.EDIT, mUser)) {
							if (formDetailEdit.ShowDialog() == DialogResult.OK) {
								if (mUser) {
									// An OK with no changes sends nothing.
									if (!mSAFSettings.IsSameUser()) {
										mSAFSettings.UpdateUser();
									}
								}
								else {
									if (!mSAFSettings.IsSameGroup()) {
										mSAFSettings.UpdateGroup();
									}
								}
								listBoxUsersGroups.Focus();
							}
						}
					}
					break;
			}
		}
		protected override void xSetTableFirstColumnWidth() {
			xSetTableFullWidth(tableLayoutPanelUsersGroupsButtons);
			// The four page links get direction marks added to whatever text they hold at this
			// point.
			linkLabelPageFirst.Text = "<< " + linkLabelPageFirst.Text;
			linkLabelPagePrevious.Text = "< " + linkLabelPagePrevious.Text;
			linkLabelPageNext.Text = linkLabelPageNext.Text + " >";
			linkLabelPageLast.Text = linkLabelPageLast.Text + " >>";
		}
		protected override void xUpdateSettingsToPage() {
			// The selection is kept only while the same page is shown again.
			List<string> selected = new List<string>();
			if (SAFSettings.GetPage(mSettings) == mLastDisplayedPage) {
				foreach (object name in listBoxUsersGroups.SelectedItems) {
					selected.Add(name.ToString());
				}
			}
			// BeginUpdate and EndUpdate make clearing, refilling and reselecting redraw once.
			listBoxUsersGroups.BeginUpdate();
			listBoxUsersGroups.Items.Clear();
			foreach (string name in mSettings.names) {
				listBoxUsersGroups.Items.Add(name);
			}
			// Names no longer on the page are dropped from the selection. For example, with a and
			// b selected, a refill listing a and c reselects only a.
			foreach (string name in selected) {
				if (listBoxUsersGroups.Items.Contains(name)) {
					listBoxUsersGroups.SelectedItems.Add(name);
				}
			}
			listBoxUsersGroups.EndUpdate();
			mLastDisplayedPage = SAFSettings.GetPage(mSettings);
			// With zero pages the label is blank. Otherwise "pagexofy" is filled with the current
			// page and the page count, such as 2 and 5.
			labelPage.Text = SAFSettings.GetPages(mSettings) == 0 ? "" : string.Format(mForm.TranslateLiteral("pagexofy"), SAFSettings.GetPage(mSettings), SAFSettings.GetPages(mSettings));
			// On page 1 of 3, First and Previous are disabled and Next and Last are enabled. On
			// page 1 of 1 all four are disabled.
			linkLabelPageFirst.Links[0].Enabled = SAFSettings.GetPage(mSettings) > 1;
			linkLabelPagePrevious.Links[0].Enabled = SAFSettings.GetPage(mSettings) > 1;
			linkLabelPageNext.Links[0].Enabled = SAFSettings.GetPage(mSettings) < SAFSettings.GetPages(mSettings);
			linkLabelPageLast.Links[0].Enabled = SAFSettings.GetPage(mSettings) < SAFSettings.GetPages(mSettings);
		}
		protected override void xRetrieveSettingsFromPage() {
		}
		protected override void xDoDisablations() {
			// The whole row of page links is enabled only when there is more than one page.
			bool pages = SAFSettings.GetPages(mSettings) > 1;
			xEnableControl(tableLayoutPanelPages, pages);
		}
		protected override void xEnableOverallEnableControl() {
		}
		/// <summary>
		/// Returns true for any page from 1 to the page count, even the current one, which requests
		/// nothing. Returns false otherwise. The list changes only when the requested page arrives.
		/// </summary>
		protected bool xSelectPage(uint page) {
			if (page >= 1 && page <= SAFSettings.GetPages(mSettings)) {
				if (page != SAFSettings.GetPage(mSettings)) {
					if (mUser) {
						mSAFSettings.RetrieveUsers(page);
					}
					else {
						mSAFSettings.RetrieveGroups(page);
					}
				}
				return true;
			}
			return false;
		}
		//GUI events
		private void checkBoxUsers_CheckedChanged(object sender, EventArgs e) {
			CheckOrRadioItemChanged();
		}
		/// <summary>
		/// Needs no request to the server, so the dialog opens straight away with the reset
		/// account.
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e) {
			mCreateType = CREATETYPE.CREATE;
			if (mUser) {
				mSAFSettings.ResetUser();
			}
			else {
				mSAFSettings.ResetGroup();
			}
			HandleCreateCopyEdit();
		}
		private void buttonCopy_Click(object sender, EventArgs e) {
			xRetrieveSelected(CREATETYPE.COPY);
		}
		private void buttonEdit_Click(object sender, EventArgs e) {
			xRetrieveSelected(CREATETYPE.EDIT);
		}
		/// <summary>
		/// Asks the server for the first selected account; the node opens the dialog through
		/// HandleCreateCopyEdit when it arrives.
		/// </summary>
		private void xRetrieveSelected(CREATETYPE createType) {
			// With nothing selected, nothing is requested and mCreateType keeps its old value.
			if (listBoxUsersGroups.SelectedIndex == -1) {
				return;
			}
			mCreateType = createType;
			// In a multi-select list SelectedItem is the first selected name, so Copy and Edit act
			// on that one only.
			cclib.String name = new cclib.String(listBoxUsersGroups.SelectedItem.ToString());
			if (mUser) {
				mSAFSettings.RetrieveUser(name);
			}
			else {
				mSAFSettings.RetrieveGroup(name);
			}
		}
		private void buttonDelete_Click(object sender, EventArgs e) {
			if (listBoxUsersGroups.SelectedIndex == -1) {
				return;
			}
			// One confirmation covers the whole selection. Answering No, or closing the box,
			// deletes nothing.
			if (MessageBox.Show(this, mForm.TranslateLiteralNoShortcutKeys(mUser ? "deleteusersmessage" : "deletegroupsmessage"), mForm.TranslateLiteralNoShortcutKeys(mUser ? "deleteusers" : "deletegroups"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
				return;
			}
			// Issues one delete per selected name. The list is refreshed only when each delete
			// result reaches the node.
			foreach (object name in listBoxUsersGroups.SelectedItems) {
				if (mUser) {
					mSAFSettings.DeleteUser(new cclib.String(name.ToString()));
				}
				else {
					mSAFSettings.DeleteGroup(new cclib.String(name.ToString()));
				}
			}
		}
		private void listBoxUsersGroups_DoubleClick(object sender, EventArgs e) {
			buttonEdit_Click(sender,e);
		}
		private void linkLabelPageFirst_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			xSelectPage(1);
		}
		private void linkLabelPagePrevious_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Previous from page 1 passes 0, which the range check in xSelectPage rejects.
			xSelectPage(SAFSettings.GetPage(mSettings) - 1);
		}
		private void linkLabelPageNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			xSelectPage(SAFSettings.GetPage(mSettings) + 1);
		}
		private void linkLabelPageLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			xSelectPage(SAFSettings.GetPages(mSettings));
		}
		/// <summary>
		/// Return and Delete go through the same handlers as the buttons, so they keep the same
		/// checks for an empty selection.
		/// </summary>
		private void listBoxUsersGroups_KeyDown(object sender, KeyEventArgs e) {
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
		/// The context menu items share the button handlers. The list allows extended
		/// multi-selection, which delete uses in full.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.groupBoxUsersGroups = new System.Windows.Forms.GroupBox();
			this.tableLayoutUsersGroups = new System.Windows.Forms.TableLayoutPanel();
			this.listBoxUsersGroups = new System.Windows.Forms.ListBox();
			this.contextMenuStripUsersGroups = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanelUsersGroupsButtons = new System.Windows.Forms.TableLayoutPanel();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.buttonEdit = new System.Windows.Forms.Button();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonCopy = new System.Windows.Forms.Button();
			this.tableLayoutPanelPages = new System.Windows.Forms.TableLayoutPanel();
			this.linkLabelPageLast = new System.Windows.Forms.LinkLabel();
			this.linkLabelPageNext = new System.Windows.Forms.LinkLabel();
			this.linkLabelPagePrevious = new System.Windows.Forms.LinkLabel();
			this.linkLabelPageFirst = new System.Windows.Forms.LinkLabel();
			this.labelPage = new System.Windows.Forms.Label();
			this.tableLayoutPanelMain.SuspendLayout();
			this.groupBoxUsersGroups.SuspendLayout();
			this.tableLayoutUsersGroups.SuspendLayout();
			this.contextMenuStripUsersGroups.SuspendLayout();
			this.tableLayoutPanelUsersGroupsButtons.SuspendLayout();
			this.tableLayoutPanelPages.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelMain
			// 
			this.tableLayoutPanelMain.ColumnCount = 1;
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.Controls.Add(this.groupBoxUsersGroups, 0, 0);
			this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			this.tableLayoutPanelMain.RowCount = 1;
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelMain.Size = new System.Drawing.Size(584, 294);
			this.tableLayoutPanelMain.TabIndex = 0;
			// 
			// groupBoxUsersGroups
			// 
			this.groupBoxUsersGroups.Controls.Add(this.tableLayoutUsersGroups);
			this.groupBoxUsersGroups.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxUsersGroups.Location = new System.Drawing.Point(3, 3);
			this.groupBoxUsersGroups.Name = "groupBoxUsersGroups";
			this.groupBoxUsersGroups.Size = new System.Drawing.Size(578, 288);
			this.groupBoxUsersGroups.TabIndex = 1;
			this.groupBoxUsersGroups.TabStop = false;
			this.groupBoxUsersGroups.Text = "users";
			// 
			// tableLayoutUsersGroups
			// 
			this.tableLayoutUsersGroups.ColumnCount = 1;
			this.tableLayoutUsersGroups.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutUsersGroups.Controls.Add(this.listBoxUsersGroups, 0, 0);
			this.tableLayoutUsersGroups.Controls.Add(this.tableLayoutPanelUsersGroupsButtons, 0, 1);
			this.tableLayoutUsersGroups.Controls.Add(this.tableLayoutPanelPages, 0, 2);
			this.tableLayoutUsersGroups.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutUsersGroups.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutUsersGroups.Name = "tableLayoutUsersGroups";
			this.tableLayoutUsersGroups.RowCount = 4;
			this.tableLayoutUsersGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutUsersGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutUsersGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutUsersGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutUsersGroups.Size = new System.Drawing.Size(572, 269);
			this.tableLayoutUsersGroups.TabIndex = 0;
			// 
			// listBoxUsersGroups
			// 
			this.listBoxUsersGroups.ContextMenuStrip = this.contextMenuStripUsersGroups;
			this.listBoxUsersGroups.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBoxUsersGroups.FormattingEnabled = true;
			this.listBoxUsersGroups.IntegralHeight = false;
			this.listBoxUsersGroups.Location = new System.Drawing.Point(3, 3);
			this.listBoxUsersGroups.Name = "listBoxUsersGroups";
			this.listBoxUsersGroups.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listBoxUsersGroups.Size = new System.Drawing.Size(566, 203);
			this.listBoxUsersGroups.TabIndex = 1;
			this.listBoxUsersGroups.DoubleClick += new System.EventHandler(this.listBoxUsersGroups_DoubleClick);
			this.listBoxUsersGroups.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxUsersGroups_KeyDown);
			// 
			// contextMenuStripUsersGroups
			// 
			this.contextMenuStripUsersGroups.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
			this.contextMenuStripUsersGroups.Name = "contextMenuStripUsersGroups";
			this.contextMenuStripUsersGroups.Size = new System.Drawing.Size(107, 92);
			// 
			// addToolStripMenuItem
			// 
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			this.addToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.addToolStripMenuItem.Text = "add";
			this.addToolStripMenuItem.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.copyToolStripMenuItem.Text = "copy";
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.buttonCopy_Click);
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
			// tableLayoutPanelUsersGroupsButtons
			// 
			this.tableLayoutPanelUsersGroupsButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.tableLayoutPanelUsersGroupsButtons.ColumnCount = 4;
			this.tableLayoutPanelUsersGroupsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanelUsersGroupsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanelUsersGroupsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanelUsersGroupsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanelUsersGroupsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelUsersGroupsButtons.Controls.Add(this.buttonDelete, 3, 0);
			this.tableLayoutPanelUsersGroupsButtons.Controls.Add(this.buttonEdit, 2, 0);
			this.tableLayoutPanelUsersGroupsButtons.Controls.Add(this.buttonAdd, 0, 0);
			this.tableLayoutPanelUsersGroupsButtons.Controls.Add(this.buttonCopy, 1, 0);
			this.tableLayoutPanelUsersGroupsButtons.Location = new System.Drawing.Point(2, 209);
			this.tableLayoutPanelUsersGroupsButtons.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelUsersGroupsButtons.Name = "tableLayoutPanelUsersGroupsButtons";
			this.tableLayoutPanelUsersGroupsButtons.RowCount = 1;
			this.tableLayoutPanelUsersGroupsButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelUsersGroupsButtons.Size = new System.Drawing.Size(568, 25);
			this.tableLayoutPanelUsersGroupsButtons.TabIndex = 2;
			// 
			// buttonDelete
			// 
			this.buttonDelete.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonDelete.Location = new System.Drawing.Point(427, 1);
			this.buttonDelete.Margin = new System.Windows.Forms.Padding(1);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(140, 23);
			this.buttonDelete.TabIndex = 3;
			this.buttonDelete.Text = "delete";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonEdit.Location = new System.Drawing.Point(285, 1);
			this.buttonEdit.Margin = new System.Windows.Forms.Padding(1);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Size = new System.Drawing.Size(140, 23);
			this.buttonEdit.TabIndex = 2;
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
			this.buttonAdd.Size = new System.Drawing.Size(140, 23);
			this.buttonAdd.TabIndex = 0;
			this.buttonAdd.Text = "add";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonCopy
			// 
			this.buttonCopy.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonCopy.Location = new System.Drawing.Point(143, 1);
			this.buttonCopy.Margin = new System.Windows.Forms.Padding(1);
			this.buttonCopy.Name = "buttonCopy";
			this.buttonCopy.Size = new System.Drawing.Size(140, 23);
			this.buttonCopy.TabIndex = 1;
			this.buttonCopy.Text = "copy";
			this.buttonCopy.UseVisualStyleBackColor = true;
			this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
			// 
			// tableLayoutPanelPages
			// 
			this.tableLayoutPanelPages.ColumnCount = 5;
			this.tableLayoutPanelPages.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanelPages.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanelPages.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPages.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanelPages.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanelPages.Controls.Add(this.linkLabelPageLast, 4, 0);
			this.tableLayoutPanelPages.Controls.Add(this.linkLabelPageNext, 3, 0);
			this.tableLayoutPanelPages.Controls.Add(this.linkLabelPagePrevious, 1, 0);
			this.tableLayoutPanelPages.Controls.Add(this.linkLabelPageFirst, 0, 0);
			this.tableLayoutPanelPages.Controls.Add(this.labelPage, 2, 0);
			this.tableLayoutPanelPages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelPages.Location = new System.Drawing.Point(3, 237);
			this.tableLayoutPanelPages.Name = "tableLayoutPanelPages";
			this.tableLayoutPanelPages.RowCount = 1;
			this.tableLayoutPanelPages.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPages.Size = new System.Drawing.Size(566, 19);
			this.tableLayoutPanelPages.TabIndex = 3;
			// 
			// linkLabelPageLast
			// 
			this.linkLabelPageLast.AutoSize = true;
			this.linkLabelPageLast.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.linkLabelPageLast.Location = new System.Drawing.Point(499, 0);
			this.linkLabelPageLast.Name = "linkLabelPageLast";
			this.linkLabelPageLast.Size = new System.Drawing.Size(64, 19);
			this.linkLabelPageLast.TabIndex = 4;
			this.linkLabelPageLast.TabStop = true;
			this.linkLabelPageLast.Text = "last";
			this.linkLabelPageLast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.linkLabelPageLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPageLast_LinkClicked);
			// 
			// linkLabelPageNext
			// 
			this.linkLabelPageNext.AutoSize = true;
			this.linkLabelPageNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.linkLabelPageNext.Location = new System.Drawing.Point(399, 0);
			this.linkLabelPageNext.Name = "linkLabelPageNext";
			this.linkLabelPageNext.Size = new System.Drawing.Size(94, 19);
			this.linkLabelPageNext.TabIndex = 3;
			this.linkLabelPageNext.TabStop = true;
			this.linkLabelPageNext.Text = "next";
			this.linkLabelPageNext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.linkLabelPageNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPageNext_LinkClicked);
			// 
			// linkLabelPagePrevious
			// 
			this.linkLabelPagePrevious.AutoSize = true;
			this.linkLabelPagePrevious.Dock = System.Windows.Forms.DockStyle.Fill;
			this.linkLabelPagePrevious.Location = new System.Drawing.Point(73, 0);
			this.linkLabelPagePrevious.Name = "linkLabelPagePrevious";
			this.linkLabelPagePrevious.Size = new System.Drawing.Size(94, 19);
			this.linkLabelPagePrevious.TabIndex = 1;
			this.linkLabelPagePrevious.TabStop = true;
			this.linkLabelPagePrevious.Text = "previous";
			this.linkLabelPagePrevious.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabelPagePrevious.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPagePrevious_LinkClicked);
			// 
			// linkLabelPageFirst
			// 
			this.linkLabelPageFirst.AutoSize = true;
			this.linkLabelPageFirst.Dock = System.Windows.Forms.DockStyle.Fill;
			this.linkLabelPageFirst.Location = new System.Drawing.Point(3, 0);
			this.linkLabelPageFirst.Name = "linkLabelPageFirst";
			this.linkLabelPageFirst.Size = new System.Drawing.Size(64, 19);
			this.linkLabelPageFirst.TabIndex = 0;
			this.linkLabelPageFirst.TabStop = true;
			this.linkLabelPageFirst.Text = "first";
			this.linkLabelPageFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabelPageFirst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPageFirst_LinkClicked);
			// 
			// labelPage
			// 
			this.labelPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.labelPage.AutoSize = true;
			this.labelPage.Location = new System.Drawing.Point(283, 0);
			this.labelPage.Name = "labelPage";
			this.labelPage.Size = new System.Drawing.Size(0, 19);
			this.labelPage.TabIndex = 2;
			this.labelPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PageAccountDetailList
			// 
			this.ClientSize = new System.Drawing.Size(584, 294);
			this.Controls.Add(this.tableLayoutPanelMain);
			this.Name = "PageAccountDetailList";
			this.Text = "users";
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.groupBoxUsersGroups.ResumeLayout(false);
			this.tableLayoutUsersGroups.ResumeLayout(false);
			this.contextMenuStripUsersGroups.ResumeLayout(false);
			this.tableLayoutPanelUsersGroupsButtons.ResumeLayout(false);
			this.tableLayoutPanelPages.ResumeLayout(false);
			this.tableLayoutPanelPages.PerformLayout();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Components are disposed first, and the finally block still runs the base disposal if
		/// that throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
			if (A_0) {
				try {
					if (components != null) {
						components.Dispose();
					}
				}
				finally {
					base.Dispose(true);
				}
			}
			else {
				base.Dispose(false);
			}
		}
	}
}
