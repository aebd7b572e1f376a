/*
 * Edits a line-size number and a list of named message texts that are held in the settings'
 * message object. Moving settings onto the page fills the list once, selects the first entry and
 * loads its text into the text box. Moving them back writes the line size, and writes the text
 * only into the message that mSelectedMessageIndex records. Changing the selection reloads the
 * text. The restore buttons copy the default for one message, or reset every message and redisplay
 * them through the node.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cclib;

namespace afs {
  public partial class PageMessages : PageAFS {
    private IContainer components = null;
    private FTPMessages mMessages;
    private FTPMessages mMessagesDefault;
    // The message shown in the text box, -1 while none is.
    private int mSelectedMessageIndex;

    unsafe public PageMessages(FormAFS form, NodeAFS node) : base(form, node) {

      mMessages = form.GetSAFSettings().GetMessages();
      mMessagesDefault = form.GetSAFSettings().GetMessagesDefault();

      // This stays -1 until xLoadMessage finds a selection that is in range.
      mSelectedMessageIndex = -1;

      InitializeComponent();
    }

    protected override void xSetTableFirstColumnWidth() {
      xSetTableFirstColumnWidth(tableLayoutPanelMessages);
      xSetTableHalfWidth(tableLayoutPanelButtons);
    }

    unsafe protected override void xUpdateSettingsToPage() {
      textBoxMessageLineSize.Text = swapString.ulongToString(mMessages.messageLineSize);

      // The names are added only while the list is empty, so later refreshes keep the existing
      // entries and the current selection.
      if (listBoxMessages.Items.Count == 0)
        for (ulong index = 0; index < mMessages.messages.size(); index++) {
          string messageDisplay = swapString.charPtrToString(mMessages.messageNames[index]);
          listBoxMessages.Items.Add(messageDisplay);
        }
      // Picks the first entry so the text box is filled. The explicit load below still runs when a
      // selection already existed.
      if (listBoxMessages.SelectedIndex == -1 && listBoxMessages.Items.Count > 0)
        listBoxMessages.SelectedIndex = 0;

      xLoadMessage();
    }

    unsafe protected override void xRetrieveSettingsFromPage() {
      mMessages.messageLineSize = textBoxMessageLineSize.Ulong;
      // The text goes back only into the message it was loaded from.
      if (mSelectedMessageIndex != -1)
        mMessages.messages[(ulong)mSelectedMessageIndex] = new fc(textBoxText.Text);
    }

    protected override void xDoDisablations() {
    }

    protected override void xEnableOverallEnableControl() {
    }

    unsafe protected void xLoadMessage() {
      // The index is cleared first. For example, with selection 5 and three messages it stays -1,
      // so nothing is written back even though the text box keeps its old text.
      mSelectedMessageIndex = -1;

      if (listBoxMessages.SelectedIndex >= 0 && (ulong)listBoxMessages.SelectedIndex < mMessages.messages.size()) {
        string message = swapString.charPtrToString(mMessages.messages[(ulong)listBoxMessages.SelectedIndex]);
        textBoxText.Text = message;
        mSelectedMessageIndex = listBoxMessages.SelectedIndex;
      }
    }

    private void listBoxMessages_SelectedIndexChanged(object sender, EventArgs e) {
      xLoadMessage();
    }

    unsafe private void buttonRestoreDefault_Click(object sender, EventArgs e) {
      if (mSelectedMessageIndex != -1) //need to have select a message
        if (MessageBox.Show(this, mForm.TranslateLiteralNoShortcutKeys("messagesrestoredefaultmessage"), mForm.TranslateLiteralNoShortcutKeys("messagesrestoredefault"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
            // The index is kept locally while the field reads -1. The field is set back once the
            // default text is displayed.
            int index = mSelectedMessageIndex;
            mSelectedMessageIndex = -1;

            // Uses the same index in the defaults, so the default list must have at least index+1
            // entries.
            mMessages.messages[(ulong)index] = mMessagesDefault.messages[(ulong)index];
            string messageDisplay = swapString.charPtrToString(mMessages.messages[(ulong)index]);
            textBoxText.Text = messageDisplay;

            mSelectedMessageIndex = index;
          }
    }

    private void buttonRestoreAllDefaults_Click(object sender, EventArgs e) {
      if (MessageBox.Show(this, mForm.TranslateLiteralNoShortcutKeys("messagesrestorealldefaultsmessage"), mForm.TranslateLiteralNoShortcutKeys("restorealldefaults"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
        // After the reset, the node refreshes its pages. This reloads the line size and the
        // selected text, but the list names that are already filled stay as they are.
        mSAFSettings.ResetMessages();
        mNode.UpdateSettingsToPages();
      }
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
      this.groupBoxMessages = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanelMessages = new System.Windows.Forms.TableLayoutPanel();
      this.labelMessage = new System.Windows.Forms.Label();
      this.labelMessageLineSize = new System.Windows.Forms.Label();
      this.textBoxMessageLineSize = new cclib.GUITextBoxULONG();
      this.labelText = new System.Windows.Forms.Label();
      this.textBoxText = new System.Windows.Forms.TextBox();
      this.listBoxMessages = new System.Windows.Forms.ListBox();
      this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
      this.buttonRestoreDefault = new System.Windows.Forms.Button();
      this.buttonRestoreAllDefaults = new System.Windows.Forms.Button();
      this.tableLayoutPanelMain.SuspendLayout();
      this.groupBoxMessages.SuspendLayout();
      this.tableLayoutPanelMessages.SuspendLayout();
      this.tableLayoutPanelButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanelMain
      // 
      this.tableLayoutPanelMain.ColumnCount = 1;
      this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelMain.Controls.Add(this.groupBoxMessages, 0, 0);
      this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
      this.tableLayoutPanelMain.RowCount = 1;
      this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanelMain.Size = new System.Drawing.Size(584, 294);
      this.tableLayoutPanelMain.TabIndex = 0;
      // 
      // groupBoxMessages
      // 
      this.groupBoxMessages.Controls.Add(this.tableLayoutPanelMessages);
      this.groupBoxMessages.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBoxMessages.Location = new System.Drawing.Point(3, 3);
      this.groupBoxMessages.Name = "groupBoxMessages";
      this.groupBoxMessages.Size = new System.Drawing.Size(578, 288);
      this.groupBoxMessages.TabIndex = 0;
      this.groupBoxMessages.TabStop = false;
      this.groupBoxMessages.Text = "messages";
      // 
      // tableLayoutPanelMessages
      // 
      this.tableLayoutPanelMessages.ColumnCount = 2;
      this.tableLayoutPanelMessages.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
      this.tableLayoutPanelMessages.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelMessages.Controls.Add(this.labelMessage, 0, 1);
      this.tableLayoutPanelMessages.Controls.Add(this.labelMessageLineSize, 0, 0);
      this.tableLayoutPanelMessages.Controls.Add(this.textBoxMessageLineSize, 1, 0);
      this.tableLayoutPanelMessages.Controls.Add(this.labelText, 1, 1);
      this.tableLayoutPanelMessages.Controls.Add(this.textBoxText, 1, 2);
      this.tableLayoutPanelMessages.Controls.Add(this.listBoxMessages, 0, 2);
      this.tableLayoutPanelMessages.Controls.Add(this.tableLayoutPanelButtons, 1, 3);
      this.tableLayoutPanelMessages.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanelMessages.Location = new System.Drawing.Point(3, 16);
      this.tableLayoutPanelMessages.Name = "tableLayoutPanelMessages";
      this.tableLayoutPanelMessages.RowCount = 5;
      this.tableLayoutPanelMessages.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tableLayoutPanelMessages.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelMessages.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelMessages.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanelMessages.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanelMessages.Size = new System.Drawing.Size(572, 269);
      this.tableLayoutPanelMessages.TabIndex = 0;
      // 
      // labelMessage
      // 
      this.labelMessage.AutoSize = true;
      this.labelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelMessage.Location = new System.Drawing.Point(3, 23);
      this.labelMessage.Name = "labelMessage";
      this.labelMessage.Size = new System.Drawing.Size(244, 25);
      this.labelMessage.TabIndex = 1;
      this.labelMessage.Text = "message:";
      this.labelMessage.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // labelMessageLineSize
      // 
      this.labelMessageLineSize.AutoSize = true;
      this.labelMessageLineSize.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelMessageLineSize.Location = new System.Drawing.Point(3, 0);
      this.labelMessageLineSize.Name = "labelMessageLineSize";
      this.labelMessageLineSize.Size = new System.Drawing.Size(244, 23);
      this.labelMessageLineSize.TabIndex = 0;
      this.labelMessageLineSize.Text = "messagelinesize:";
      this.labelMessageLineSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxMessageLineSize
      // 
      this.textBoxMessageLineSize.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxMessageLineSize.Location = new System.Drawing.Point(253, 3);
      this.textBoxMessageLineSize.Name = "textBoxMessageLineSize";
      this.textBoxMessageLineSize.Size = new System.Drawing.Size(316, 20);
      this.textBoxMessageLineSize.TabIndex = 0;
      // 
      // labelText
      // 
      this.labelText.AutoSize = true;
      this.labelText.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelText.Location = new System.Drawing.Point(253, 23);
      this.labelText.Name = "labelText";
      this.labelText.Size = new System.Drawing.Size(316, 25);
      this.labelText.TabIndex = 2;
      this.labelText.Text = "text:";
      this.labelText.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // textBoxText
      // 
      this.textBoxText.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxText.Location = new System.Drawing.Point(253, 51);
      this.textBoxText.Multiline = true;
      this.textBoxText.Name = "textBoxText";
      this.textBoxText.Size = new System.Drawing.Size(316, 180);
      this.textBoxText.TabIndex = 2;
      // 
      // listBoxMessages
      // 
      this.listBoxMessages.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listBoxMessages.FormattingEnabled = true;
      this.listBoxMessages.IntegralHeight = false;
      this.listBoxMessages.Location = new System.Drawing.Point(3, 51);
      this.listBoxMessages.Name = "listBoxMessages";
      this.listBoxMessages.Size = new System.Drawing.Size(244, 180);
      this.listBoxMessages.TabIndex = 1;
      this.listBoxMessages.SelectedIndexChanged += new System.EventHandler(this.listBoxMessages_SelectedIndexChanged);
      // 
      // tableLayoutPanelButtons
      // 
      this.tableLayoutPanelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.tableLayoutPanelButtons.ColumnCount = 2;
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanelButtons.Controls.Add(this.buttonRestoreDefault, 0, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.buttonRestoreAllDefaults, 1, 0);
      this.tableLayoutPanelButtons.Location = new System.Drawing.Point(251, 234);
      this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
      this.tableLayoutPanelButtons.RowCount = 1;
      this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelButtons.Size = new System.Drawing.Size(320, 25);
      this.tableLayoutPanelButtons.TabIndex = 4;
      // 
      // buttonRestoreDefault
      // 
      this.buttonRestoreDefault.Dock = System.Windows.Forms.DockStyle.Fill;
      this.buttonRestoreDefault.Location = new System.Drawing.Point(1, 1);
      this.buttonRestoreDefault.Margin = new System.Windows.Forms.Padding(1);
      this.buttonRestoreDefault.Name = "buttonRestoreDefault";
      this.buttonRestoreDefault.Size = new System.Drawing.Size(158, 23);
      this.buttonRestoreDefault.TabIndex = 0;
      this.buttonRestoreDefault.Text = "restoredefault";
      this.buttonRestoreDefault.UseVisualStyleBackColor = true;
      this.buttonRestoreDefault.Click += new System.EventHandler(this.buttonRestoreDefault_Click);
      // 
      // buttonRestoreAllDefaults
      // 
      this.buttonRestoreAllDefaults.Dock = System.Windows.Forms.DockStyle.Fill;
      this.buttonRestoreAllDefaults.Location = new System.Drawing.Point(161, 1);
      this.buttonRestoreAllDefaults.Margin = new System.Windows.Forms.Padding(1);
      this.buttonRestoreAllDefaults.Name = "buttonRestoreAllDefaults";
      this.buttonRestoreAllDefaults.Size = new System.Drawing.Size(158, 23);
      this.buttonRestoreAllDefaults.TabIndex = 1;
      this.buttonRestoreAllDefaults.Text = "restorealldefaults";
      this.buttonRestoreAllDefaults.UseVisualStyleBackColor = true;
      this.buttonRestoreAllDefaults.Click += new System.EventHandler(this.buttonRestoreAllDefaults_Click);
      // 
      // PageMessages
      // 
      this.ClientSize = new System.Drawing.Size(584, 294);
      this.Controls.Add(this.tableLayoutPanelMain);
      this.Name = "PageMessages";
      this.Text = "messages";
      this.tableLayoutPanelMain.ResumeLayout(false);
      this.groupBoxMessages.ResumeLayout(false);
      this.tableLayoutPanelMessages.ResumeLayout(false);
      this.tableLayoutPanelMessages.PerformLayout();
      this.tableLayoutPanelButtons.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    private TableLayoutPanel tableLayoutPanelMain;
    private GroupBox groupBoxMessages;
    private TableLayoutPanel tableLayoutPanelMessages;
    private Label labelMessage;
    private Label labelMessageLineSize;
    private GUITextBoxULONG textBoxMessageLineSize;
    private Label labelText;
    private TextBox textBoxText;
    private ListBox listBoxMessages;
    private TableLayoutPanel tableLayoutPanelButtons;
    private Button buttonRestoreDefault;
    private Button buttonRestoreAllDefaults;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
