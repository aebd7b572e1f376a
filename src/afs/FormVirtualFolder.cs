/*
 * A dialog edits one virtual folder of an account: its name, path, optional size limit, three
 * flags and seven access-right boxes. SetFolder passes the working folder mFolder and the caller's
 * folder to Module1.xCopy and records the caller's name. The page is filled from mFolder and
 * written back to it through the x overrides, and xDoDisablations enables the dependent controls.
 * OK writes the page back, refuses a duplicate name and closes with OK, after which the caller
 * reads mFolder through GetFolder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cclib;
using afs;

namespace afs {
    public partial class FormVirtualFolder : GUIFormPopup {
        private FormAFS mForm;
        private NodeAFS mNode;
        private AccountDetail mSettings;
        private bool mUser;
        private VirtualFolder mFolder;
        /// <summary>
        /// The folder's name as loaded. OK uses it so that keeping an unchanged name is not
        /// reported as a duplicate. For a new folder it stays empty.
        /// </summary>
        private cclib.String mOriginalName;

        /// <summary>
        /// A dialog for one virtual folder of <paramref name="settings"/>, the account whose other
        /// folders its name must differ from; it starts empty until SetFolder.
        /// </summary>
        public FormVirtualFolder(FormAFS form, NodeAFS node, AccountDetail settings, bool user)
            : base(form, node) {
            mForm = form;
            mNode = node;
            mSettings = settings;
            mUser = user;
            mFolder = new VirtualFolder();
            mOriginalName = new cclib.String();
            InitializeComponent();
        }

        /// <summary>
        /// Returns the working object itself, so after OK it holds the values written by
        /// xRetrieveSettingsFromPage.
        /// </summary>
        public  unsafe VirtualFolder GetFolder() { return mFolder; }
		public unsafe void SetFolder(VirtualFolder folder) {
            {
			   Module1.xCopy(mFolder, folder);
			   // Taken from the caller's folder before any edits, so the OK check can tell this
			   // folder's own name from another folder's.
			   mOriginalName = new cclib.String(folder.GetName());
            }
			// Replaces the "virtualfolderadd" caption set in InitializeComponent, so a dialog
			// given a folder is titled as an edit.
			Text = "virtualfolderedit";
		}
		unsafe protected override void xUpdateSettingsToPage() {
            // we have a resize available.. so...
            if (!mUpdatedToPage) {
                // Runs only on the first fill. A 582 px wide panel gives column 0 282 px, which
                // leaves 300 for the percent column and the 100 px browse column.
                tableLayoutPanelVirtualFolder.ColumnStyles[0].Width = tableLayoutPanelVirtualFolder.Width - 300;

            }

			string sname = new string(mFolder.GetName().c_str());
			textBoxName.Text = sname;
			string spath = new string(mFolder.GetPath().c_str());
			textBoxPath.Text = spath;
			checkBoxMaxSize.Checked = mFolder.IsMaxSize();
			textBoxMaxSize.Ulong = mFolder.GetMaxSize();
			checkBoxVisible.Checked = mFolder.IsVisible();
			checkBoxCounts.Checked = mFolder.CountsTowardsMax();
			checkBoxIgnoreCredits.Checked = mFolder.IgnoreCreditRestrictions();

			checkBoxFolderView.Checked = mFolder.GetAR().CanView();
			checkBoxFolderCreate.Checked = mFolder.GetAR().CanCreateFolder();
			checkBoxFolderModify.Checked = mFolder.GetAR().CanModifyFolder();
			checkBoxFileRead.Checked = mFolder.GetAR().CanReadFile();
			checkBoxFileWrite.Checked = mFolder.GetAR().CanWriteFile();
			checkBoxFileAppend.Checked = mFolder.GetAR().CanAppendFile();
			checkBoxFileDelete.Checked = mFolder.GetAR().CanDeleteFile();
		}
		protected override void xRetrieveSettingsFromPage() {
			// Reads the controls in the same order xUpdateSettingsToPage fills them. maxSize is
			// stored even while its checkbox is off.
			mFolder.name = textBoxName.Text;
			mFolder.path = textBoxPath.Text;
			mFolder.maxSizeEnabled = checkBoxMaxSize.Checked;
			mFolder.maxSize = textBoxMaxSize.Ulong;
			mFolder.visible = checkBoxVisible.Checked;
			mFolder.countsTowardsMax = checkBoxCounts.Checked;
			mFolder.ignoreCreditRestrictions = checkBoxIgnoreCredits.Checked;

			// Each box goes to its own Module1 call with GetAR(). These pairings must stay matched
			// with the Can... reads in xUpdateSettingsToPage, or a right would load from one box
			// and save from another.
			Module1.eiy(mFolder.GetAR(), checkBoxFolderView.Checked);
			Module1.eix(mFolder.GetAR(), checkBoxFolderCreate.Checked);
			Module1.eiw(mFolder.GetAR(), checkBoxFolderModify.Checked);
			Module1.eiv(mFolder.GetAR(), checkBoxFileRead.Checked);
			Module1.eiu(mFolder.GetAR(), checkBoxFileWrite.Checked);
			Module1.eit(mFolder.GetAR(), checkBoxFileAppend.Checked);
			Module1.eis(mFolder.GetAR(), checkBoxFileDelete.Checked);
		}
		protected override void xDoDisablations() {
			// Unchecking write only disables the append box. Its checked state is kept and is
			// still saved by xRetrieveSettingsFromPage.
			xEnableControl(textBoxMaxSize, checkBoxMaxSize.Checked);
            xEnableControl(checkBoxFileAppend, checkBoxFileWrite.Checked);
        }

        /// <summary>
        /// The only two CheckedChanged handlers, one for each box whose state drives
        /// xDoDisablations.
        /// </summary>
        private void checkBoxMaxSize_CheckedChanged(object sender, EventArgs e) {
            CheckOrRadioItemChanged();
        }

        private void checkBoxFileWrite_CheckedChanged(object sender, EventArgs e) {
            CheckOrRadioItemChanged();
        }

        /// <summary>
        /// A name that another virtual folder of the account already has is refused and the
        /// dialog stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e) {
            // Must run first so mFolder.name holds the typed name. The loop takes its count from
            // Module1.elm(mSettings); with zero folders it is skipped and OK always closes. Names
            // compare ignoring case. If another folder is "LOGS", typing "logs" is refused, while
            // retyping the original "Data" as "data" is accepted.
            RetrieveSettingsFromPage();
            for (uint i = 0; i < Module1.elm(mSettings); i++) {
                string name = new string(Module1.ecx(Module1.eju(Module1.ell(mSettings, i))));
                if (string.Equals(name, mFolder.name, StringComparison.OrdinalIgnoreCase)
                    && !string.Equals(name, mOriginalName.ToString(), StringComparison.OrdinalIgnoreCase)) {
                    MessageBox.Show(this, mForm.TranslateLiteralNoShortcutKeys("virtualfolderexists"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBoxName.Focus();
                    return;
                }
            }
            DialogResult = DialogResult.OK; Close();
        }

        private void buttonBrowse_Click(object sender, EventArgs e) {
            // The dialog starts at the typed path. The text changes only when that dialog returns
            // OK, and `using` disposes it either way.
            using (FormDirView form = new FormDirView(mForm, mNode, textBoxPath.Text)) {
                if (form.ShowDialog(this) == DialogResult.OK)
                    textBoxPath.Text = form.Path;
            }
        }

        /// <summary>
        /// Closes without reading the page back here.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel; Close();
        }

        private void buttonHelp_Click(object sender, EventArgs e) {
            xHandleHelp();
        }

		private unsafe void InitializeComponent() {
      this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
      this.buttonOK = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.buttonHelp = new System.Windows.Forms.Button();
      this.groupBoxVirtualFolder = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanelVirtualFolder = new System.Windows.Forms.TableLayoutPanel();
      this.checkBoxIgnoreCredits = new System.Windows.Forms.CheckBox();
      this.checkBoxCounts = new System.Windows.Forms.CheckBox();
      this.checkBoxVisible = new System.Windows.Forms.CheckBox();
      this.textBoxMaxSize = new cclib.GUITextBoxULONG();
      this.labelPath = new System.Windows.Forms.Label();
      this.labelName = new System.Windows.Forms.Label();
      this.textBoxName = new System.Windows.Forms.TextBox();
      this.textBoxPath = new System.Windows.Forms.TextBox();
      this.buttonBrowse = new System.Windows.Forms.Button();
      this.checkBoxMaxSize = new System.Windows.Forms.CheckBox();
      this.groupBoxAccessRights = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanelAccessRights = new System.Windows.Forms.TableLayoutPanel();
      this.checkBoxFileDelete = new System.Windows.Forms.CheckBox();
      this.checkBoxFileAppend = new System.Windows.Forms.CheckBox();
      this.checkBoxFileWrite = new System.Windows.Forms.CheckBox();
      this.checkBoxFileRead = new System.Windows.Forms.CheckBox();
      this.checkBoxFolderModify = new System.Windows.Forms.CheckBox();
      this.checkBoxFolderCreate = new System.Windows.Forms.CheckBox();
      this.checkBoxFolderView = new System.Windows.Forms.CheckBox();
      this.tableLayoutPanelMain.SuspendLayout();
      this.tableLayoutPanelButtons.SuspendLayout();
      this.groupBoxVirtualFolder.SuspendLayout();
      this.tableLayoutPanelVirtualFolder.SuspendLayout();
      this.groupBoxAccessRights.SuspendLayout();
      this.tableLayoutPanelAccessRights.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanelMain
      // 
      this.tableLayoutPanelMain.ColumnCount = 1;
      this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 0, 2);
      this.tableLayoutPanelMain.Controls.Add(this.groupBoxVirtualFolder, 0, 0);
      this.tableLayoutPanelMain.Controls.Add(this.groupBoxAccessRights, 0, 1);
      this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
      this.tableLayoutPanelMain.RowCount = 3;
      this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 210F));
      this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 210F));
      this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
      this.tableLayoutPanelMain.Size = new System.Drawing.Size(594, 455);
      this.tableLayoutPanelMain.TabIndex = 0;
      // 
      // tableLayoutPanelButtons
      // 
      this.tableLayoutPanelButtons.ColumnCount = 3;
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanelButtons.Controls.Add(this.buttonOK, 0, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 1, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.buttonHelp, 2, 0);
      this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Right;
      this.tableLayoutPanelButtons.Location = new System.Drawing.Point(289, 425);
      this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(5);
      this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
      this.tableLayoutPanelButtons.RowCount = 1;
      this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelButtons.Size = new System.Drawing.Size(300, 25);
      this.tableLayoutPanelButtons.TabIndex = 2;
      // 
      // buttonOK
      // 
      this.buttonOK.Dock = System.Windows.Forms.DockStyle.Fill;
      this.buttonOK.Location = new System.Drawing.Point(1, 1);
      this.buttonOK.Margin = new System.Windows.Forms.Padding(1);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(98, 23);
      this.buttonOK.TabIndex = 0;
      this.buttonOK.Text = "ok";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.buttonCancel.Location = new System.Drawing.Point(101, 1);
      this.buttonCancel.Margin = new System.Windows.Forms.Padding(1);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(98, 23);
      this.buttonCancel.TabIndex = 1;
      this.buttonCancel.Text = "cancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // buttonHelp
      // 
      this.buttonHelp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.buttonHelp.Location = new System.Drawing.Point(201, 1);
      this.buttonHelp.Margin = new System.Windows.Forms.Padding(1);
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.Size = new System.Drawing.Size(98, 23);
      this.buttonHelp.TabIndex = 2;
      this.buttonHelp.Text = "help";
      this.buttonHelp.UseVisualStyleBackColor = true;
      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
      // 
      // groupBoxVirtualFolder
      // 
      this.groupBoxVirtualFolder.Controls.Add(this.tableLayoutPanelVirtualFolder);
      this.groupBoxVirtualFolder.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBoxVirtualFolder.Location = new System.Drawing.Point(3, 3);
      this.groupBoxVirtualFolder.Name = "groupBoxVirtualFolder";
      this.groupBoxVirtualFolder.Size = new System.Drawing.Size(588, 204);
      this.groupBoxVirtualFolder.TabIndex = 3;
      this.groupBoxVirtualFolder.TabStop = false;
      this.groupBoxVirtualFolder.Text = "virtualfolder";
      // 
      // tableLayoutPanelVirtualFolder
      // 
      this.tableLayoutPanelVirtualFolder.ColumnCount = 3;
      this.tableLayoutPanelVirtualFolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
      this.tableLayoutPanelVirtualFolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelVirtualFolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
      this.tableLayoutPanelVirtualFolder.Controls.Add(this.checkBoxIgnoreCredits, 0, 6);
      this.tableLayoutPanelVirtualFolder.Controls.Add(this.checkBoxCounts, 0, 5);
      this.tableLayoutPanelVirtualFolder.Controls.Add(this.checkBoxVisible, 0, 4);
      this.tableLayoutPanelVirtualFolder.Controls.Add(this.textBoxMaxSize, 1, 3);
      this.tableLayoutPanelVirtualFolder.Controls.Add(this.labelPath, 0, 1);
      this.tableLayoutPanelVirtualFolder.Controls.Add(this.labelName, 0, 0);
      this.tableLayoutPanelVirtualFolder.Controls.Add(this.textBoxName, 1, 0);
      this.tableLayoutPanelVirtualFolder.Controls.Add(this.textBoxPath, 0, 2);
      this.tableLayoutPanelVirtualFolder.Controls.Add(this.buttonBrowse, 2, 2);
      this.tableLayoutPanelVirtualFolder.Controls.Add(this.checkBoxMaxSize, 0, 3);
      this.tableLayoutPanelVirtualFolder.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableLayoutPanelVirtualFolder.Location = new System.Drawing.Point(3, 16);
      this.tableLayoutPanelVirtualFolder.Name = "tableLayoutPanelVirtualFolder";
      this.tableLayoutPanelVirtualFolder.RowCount = 7;
      this.tableLayoutPanelVirtualFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelVirtualFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelVirtualFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelVirtualFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelVirtualFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelVirtualFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelVirtualFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelVirtualFolder.Size = new System.Drawing.Size(582, 175);
      this.tableLayoutPanelVirtualFolder.TabIndex = 0;
      // 
      // checkBoxIgnoreCredits
      // 
      this.checkBoxIgnoreCredits.AutoSize = true;
      this.tableLayoutPanelVirtualFolder.SetColumnSpan(this.checkBoxIgnoreCredits, 3);
      this.checkBoxIgnoreCredits.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxIgnoreCredits.Location = new System.Drawing.Point(3, 153);
      this.checkBoxIgnoreCredits.Name = "checkBoxIgnoreCredits";
      this.checkBoxIgnoreCredits.Size = new System.Drawing.Size(576, 19);
      this.checkBoxIgnoreCredits.TabIndex = 9;
      this.checkBoxIgnoreCredits.Text = "ignorecredits";
      this.checkBoxIgnoreCredits.UseVisualStyleBackColor = true;
      // 
      // checkBoxCounts
      // 
      this.checkBoxCounts.AutoSize = true;
      this.tableLayoutPanelVirtualFolder.SetColumnSpan(this.checkBoxCounts, 3);
      this.checkBoxCounts.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxCounts.Location = new System.Drawing.Point(3, 128);
      this.checkBoxCounts.Name = "checkBoxCounts";
      this.checkBoxCounts.Size = new System.Drawing.Size(576, 19);
      this.checkBoxCounts.TabIndex = 8;
      this.checkBoxCounts.Text = "counts";
      this.checkBoxCounts.UseVisualStyleBackColor = true;
      // 
      // checkBoxVisible
      // 
      this.checkBoxVisible.AutoSize = true;
      this.tableLayoutPanelVirtualFolder.SetColumnSpan(this.checkBoxVisible, 3);
      this.checkBoxVisible.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxVisible.Location = new System.Drawing.Point(3, 103);
      this.checkBoxVisible.Name = "checkBoxVisible";
      this.checkBoxVisible.Size = new System.Drawing.Size(576, 19);
      this.checkBoxVisible.TabIndex = 7;
      this.checkBoxVisible.Text = "visible";
      this.checkBoxVisible.UseVisualStyleBackColor = true;
      // 
      // textBoxMaxSize
      // 
      this.tableLayoutPanelVirtualFolder.SetColumnSpan(this.textBoxMaxSize, 2);
      this.textBoxMaxSize.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxMaxSize.Location = new System.Drawing.Point(253, 78);
      this.textBoxMaxSize.Name = "textBoxMaxSize";
      this.textBoxMaxSize.Size = new System.Drawing.Size(326, 20);
      this.textBoxMaxSize.TabIndex = 6;
      // 
      // labelPath
      // 
      this.labelPath.AutoSize = true;
      this.tableLayoutPanelVirtualFolder.SetColumnSpan(this.labelPath, 3);
      this.labelPath.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelPath.Location = new System.Drawing.Point(3, 25);
      this.labelPath.Name = "labelPath";
      this.labelPath.Size = new System.Drawing.Size(576, 25);
      this.labelPath.TabIndex = 2;
      this.labelPath.Text = "path:";
      this.labelPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelName
      // 
      this.labelName.AutoSize = true;
      this.labelName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelName.Location = new System.Drawing.Point(3, 0);
      this.labelName.Name = "labelName";
      this.labelName.Size = new System.Drawing.Size(244, 25);
      this.labelName.TabIndex = 0;
      this.labelName.Text = "name:";
      this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxName
      // 
      this.tableLayoutPanelVirtualFolder.SetColumnSpan(this.textBoxName, 2);
      this.textBoxName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxName.Location = new System.Drawing.Point(253, 3);
      this.textBoxName.Name = "textBoxName";
      this.textBoxName.Size = new System.Drawing.Size(326, 20);
      this.textBoxName.TabIndex = 1;
      // 
      // textBoxPath
      // 
      this.tableLayoutPanelVirtualFolder.SetColumnSpan(this.textBoxPath, 2);
      this.textBoxPath.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxPath.Location = new System.Drawing.Point(3, 53);
      this.textBoxPath.Name = "textBoxPath";
      this.textBoxPath.Size = new System.Drawing.Size(476, 20);
      this.textBoxPath.TabIndex = 3;
      // 
      // buttonBrowse
      // 
      this.buttonBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
      this.buttonBrowse.Location = new System.Drawing.Point(482, 51);
      this.buttonBrowse.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
      this.buttonBrowse.Name = "buttonBrowse";
      this.buttonBrowse.Size = new System.Drawing.Size(97, 23);
      this.buttonBrowse.TabIndex = 4;
      this.buttonBrowse.Text = "browse";
      this.buttonBrowse.UseVisualStyleBackColor = true;
      this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
      // 
      // checkBoxMaxSize
      // 
      this.checkBoxMaxSize.AutoSize = true;
      this.checkBoxMaxSize.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxMaxSize.Location = new System.Drawing.Point(3, 78);
      this.checkBoxMaxSize.Name = "checkBoxMaxSize";
      this.checkBoxMaxSize.Size = new System.Drawing.Size(244, 19);
      this.checkBoxMaxSize.TabIndex = 5;
      this.checkBoxMaxSize.Text = "maxsize:";
      this.checkBoxMaxSize.UseVisualStyleBackColor = true;
      this.checkBoxMaxSize.CheckedChanged += new System.EventHandler(this.checkBoxMaxSize_CheckedChanged);
      // 
      // groupBoxAccessRights
      // 
      this.groupBoxAccessRights.Controls.Add(this.tableLayoutPanelAccessRights);
      this.groupBoxAccessRights.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBoxAccessRights.Location = new System.Drawing.Point(3, 213);
      this.groupBoxAccessRights.Name = "groupBoxAccessRights";
      this.groupBoxAccessRights.Size = new System.Drawing.Size(588, 204);
      this.groupBoxAccessRights.TabIndex = 4;
      this.groupBoxAccessRights.TabStop = false;
      this.groupBoxAccessRights.Text = "accessrights";
      // 
      // tableLayoutPanelAccessRights
      // 
      this.tableLayoutPanelAccessRights.ColumnCount = 1;
      this.tableLayoutPanelAccessRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelAccessRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanelAccessRights.Controls.Add(this.checkBoxFileDelete, 0, 6);
      this.tableLayoutPanelAccessRights.Controls.Add(this.checkBoxFileAppend, 0, 5);
      this.tableLayoutPanelAccessRights.Controls.Add(this.checkBoxFileWrite, 0, 4);
      this.tableLayoutPanelAccessRights.Controls.Add(this.checkBoxFileRead, 0, 3);
      this.tableLayoutPanelAccessRights.Controls.Add(this.checkBoxFolderModify, 0, 2);
      this.tableLayoutPanelAccessRights.Controls.Add(this.checkBoxFolderCreate, 0, 1);
      this.tableLayoutPanelAccessRights.Controls.Add(this.checkBoxFolderView, 0, 0);
      this.tableLayoutPanelAccessRights.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableLayoutPanelAccessRights.Location = new System.Drawing.Point(3, 16);
      this.tableLayoutPanelAccessRights.Name = "tableLayoutPanelAccessRights";
      this.tableLayoutPanelAccessRights.RowCount = 7;
      this.tableLayoutPanelAccessRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelAccessRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelAccessRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelAccessRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelAccessRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelAccessRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelAccessRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelAccessRights.Size = new System.Drawing.Size(582, 175);
      this.tableLayoutPanelAccessRights.TabIndex = 0;
      // 
      // checkBoxFileDelete
      // 
      this.checkBoxFileDelete.AutoSize = true;
      this.checkBoxFileDelete.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxFileDelete.Location = new System.Drawing.Point(3, 153);
      this.checkBoxFileDelete.Name = "checkBoxFileDelete";
      this.checkBoxFileDelete.Size = new System.Drawing.Size(576, 19);
      this.checkBoxFileDelete.TabIndex = 6;
      this.checkBoxFileDelete.Text = "filedelete";
      this.checkBoxFileDelete.UseVisualStyleBackColor = true;
      // 
      // checkBoxFileAppend
      // 
      this.checkBoxFileAppend.AutoSize = true;
      this.checkBoxFileAppend.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxFileAppend.Location = new System.Drawing.Point(3, 128);
      this.checkBoxFileAppend.Name = "checkBoxFileAppend";
      this.checkBoxFileAppend.Size = new System.Drawing.Size(576, 19);
      this.checkBoxFileAppend.TabIndex = 5;
      this.checkBoxFileAppend.Text = "fileappend";
      this.checkBoxFileAppend.UseVisualStyleBackColor = true;
      // 
      // checkBoxFileWrite
      // 
      this.checkBoxFileWrite.AutoSize = true;
      this.checkBoxFileWrite.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxFileWrite.Location = new System.Drawing.Point(3, 103);
      this.checkBoxFileWrite.Name = "checkBoxFileWrite";
      this.checkBoxFileWrite.Size = new System.Drawing.Size(576, 19);
      this.checkBoxFileWrite.TabIndex = 4;
      this.checkBoxFileWrite.Text = "filewrite";
      this.checkBoxFileWrite.UseVisualStyleBackColor = true;
      this.checkBoxFileWrite.CheckedChanged += new System.EventHandler(this.checkBoxFileWrite_CheckedChanged);
      // 
      // checkBoxFileRead
      // 
      this.checkBoxFileRead.AutoSize = true;
      this.checkBoxFileRead.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxFileRead.Location = new System.Drawing.Point(3, 78);
      this.checkBoxFileRead.Name = "checkBoxFileRead";
      this.checkBoxFileRead.Size = new System.Drawing.Size(576, 19);
      this.checkBoxFileRead.TabIndex = 3;
      this.checkBoxFileRead.Text = "fileread";
      this.checkBoxFileRead.UseVisualStyleBackColor = true;
      // 
      // checkBoxFolderModify
      // 
      this.checkBoxFolderModify.AutoSize = true;
      this.checkBoxFolderModify.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxFolderModify.Location = new System.Drawing.Point(3, 53);
      this.checkBoxFolderModify.Name = "checkBoxFolderModify";
      this.checkBoxFolderModify.Size = new System.Drawing.Size(576, 19);
      this.checkBoxFolderModify.TabIndex = 2;
      this.checkBoxFolderModify.Text = "foldermodify";
      this.checkBoxFolderModify.UseVisualStyleBackColor = true;
      // 
      // checkBoxFolderCreate
      // 
      this.checkBoxFolderCreate.AutoSize = true;
      this.checkBoxFolderCreate.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxFolderCreate.Location = new System.Drawing.Point(3, 28);
      this.checkBoxFolderCreate.Name = "checkBoxFolderCreate";
      this.checkBoxFolderCreate.Size = new System.Drawing.Size(576, 19);
      this.checkBoxFolderCreate.TabIndex = 1;
      this.checkBoxFolderCreate.Text = "foldercreate";
      this.checkBoxFolderCreate.UseVisualStyleBackColor = true;
      // 
      // checkBoxFolderView
      // 
      this.checkBoxFolderView.AutoSize = true;
      this.checkBoxFolderView.Dock = System.Windows.Forms.DockStyle.Left;
      this.checkBoxFolderView.Location = new System.Drawing.Point(3, 3);
      this.checkBoxFolderView.Name = "checkBoxFolderView";
      this.checkBoxFolderView.Size = new System.Drawing.Size(576, 19);
      this.checkBoxFolderView.TabIndex = 0;
      this.checkBoxFolderView.Text = "folderview";
      this.checkBoxFolderView.UseVisualStyleBackColor = true;
      // 
      // FormVirtualFolder
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(594, 455);
      this.Controls.Add(this.tableLayoutPanelMain);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormVirtualFolder";
      this.Text = "virtualfolderadd";
      this.tableLayoutPanelMain.ResumeLayout(false);
      this.tableLayoutPanelButtons.ResumeLayout(false);
      this.groupBoxVirtualFolder.ResumeLayout(false);
      this.tableLayoutPanelVirtualFolder.ResumeLayout(false);
      this.tableLayoutPanelVirtualFolder.PerformLayout();
      this.groupBoxAccessRights.ResumeLayout(false);
      this.tableLayoutPanelAccessRights.ResumeLayout(false);
      this.tableLayoutPanelAccessRights.PerformLayout();
      this.ResumeLayout(false);

		}

        /// <summary>The folder is an ordinary object: nothing to release.</summary>
        private void Destruct() {
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.GroupBox groupBoxVirtualFolder;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVirtualFolder;
        private System.Windows.Forms.CheckBox checkBoxIgnoreCredits;
        private System.Windows.Forms.CheckBox checkBoxCounts;
        private System.Windows.Forms.CheckBox checkBoxVisible;
        private cclib.GUITextBoxULONG textBoxMaxSize;
        private System.Windows.Forms.Label labelPath;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.TextBox textBoxPath;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.CheckBox checkBoxMaxSize;
        private System.Windows.Forms.GroupBox groupBoxAccessRights;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAccessRights;
        private System.Windows.Forms.CheckBox checkBoxFileDelete;
        private System.Windows.Forms.CheckBox checkBoxFileAppend;
        private System.Windows.Forms.CheckBox checkBoxFileWrite;
        private System.Windows.Forms.CheckBox checkBoxFileRead;
        private System.Windows.Forms.CheckBox checkBoxFolderModify;
        private System.Windows.Forms.CheckBox checkBoxFolderCreate;
        private System.Windows.Forms.CheckBox checkBoxFolderView;

        /// <summary>
        /// When disposing, base.Dispose(true) runs in the finally block even if Destruct throws.
        /// </summary>
        protected unsafe override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    // destruct
                    Destruct();
                } finally { base.Dispose(true); }
            } else { base.Dispose(false); }
        }
    }
}
