/*
 * Edits one user account's settings in a Windows Forms page built on PageAFS. The constructor
 * takes the account object from the form's settings through GetUser. xUpdateSettingsToPage copies
 * that object's fields into the controls, and xRetrieveSettingsFromPage writes the controls back
 * into the same object. The enable and part-of-group checkboxes report changes through the base
 * CheckOrRadioItemChanged, and xDoDisablations lets the group list be used only while
 * part-of-group is ticked.
 */
using System.Windows.Forms;

namespace afs
{
  public partial class PageAccountUser : PageAFS
  {
    private AccountDetail mSettings;
    private System.ComponentModel.Container components;
    private TableLayoutPanel tableLayoutPanelMain;
    private CheckBox checkBoxEnable;
    private GroupBox groupBoxLogin;
    private TableLayoutPanel tableLayoutPanelLogin;
    private TextBox textBoxPassword;
    private Label labelPassword;
    private Label labelUser;
    private TextBox textBoxUser;
    private CheckBox checkBoxPartOfGroup;
    private ComboBox comboBoxPartOfGroup;
    private GroupBox groupBoxProtocol;
    private TableLayoutPanel tableLayoutPanelProtocol;
    private CheckBox checkBoxAccountLog;
    private CheckBox checkBoxAlwaysLogin;
    private CheckBox checkBoxExecute;
    private CheckBox checkBoxPassChange;
    private CheckBox checkBoxSSLLoginOnly;

    public PageAccountUser(FormAFS form, NodeAFS node)
      : base(form, node)
    {
      mSettings = form.GetSAFSettings().GetUser();
      // If InitializeComponent throws, the flag stays false and the finally block disposes the
      // partly built page before the exception leaves the constructor.
      bool initialized = false;
      try
      {
        InitializeComponent();
        initialized = true;
      }
      finally
      {
        if (!initialized)
          base.Dispose(true);
      }
    }

    private void DisposeComponents()
    {
      if (components != null)
        components.Dispose();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          DisposeComponents();
        }
        finally
        {
          // Because this runs in finally, the base class is disposed even when disposing the
          // components throws.
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }

    // OVERRIDDEN
    protected override void xSetTableFirstColumnWidth()
    {
      // Column 0 gets the width left after 293 pixels are reserved, so the designer width of 572
      // gives 279.
      tableLayoutPanelLogin.ColumnStyles[0].Width =
        (float)(this.tableLayoutPanelLogin.Width - 293);
      tableLayoutPanelProtocol.ColumnStyles[0].Width =
        (float)(this.tableLayoutPanelProtocol.Width - 293);
    }

    // OVERRIDDEN
    protected override void xUpdateSettingsToPage()
    {
      checkBoxEnable.Checked = mSettings.enabled;
      textBoxUser.Text = mSettings.name;
      textBoxPassword.Text = mSettings.password;
      checkBoxPartOfGroup.Checked = mSettings.partOfGroup;
      // The groups to choose from are the server's full list.
      comboBoxPartOfGroup.Items.Clear();
      foreach (string group in mSAFSettings.GetGroupsAll().names)
        comboBoxPartOfGroup.Items.Add(group);
      comboBoxPartOfGroup.SelectedItem = mSettings.group;
      checkBoxSSLLoginOnly.Checked = mSettings.sslLoginOnly;
      checkBoxPassChange.Checked = mSettings.allowPassChange;
      checkBoxExecute.Checked = mSettings.allowExecute;
      checkBoxAlwaysLogin.Checked = mSettings.alwaysAllowLogin;
      checkBoxAccountLog.Checked = mSettings.userLog;
    }

    // OVERRIDDEN
    protected override void xRetrieveSettingsFromPage()
    {
      mSettings.enabled = checkBoxEnable.Checked;
      mSettings.name = textBoxUser.Text;
      mSettings.password = textBoxPassword.Text;
      mSettings.partOfGroup = checkBoxPartOfGroup.Checked;
      // When no group is selected, the previously stored group name is kept instead of being
      // overwritten.
      if (comboBoxPartOfGroup.SelectedItem != null)
        mSettings.group = comboBoxPartOfGroup.SelectedItem.ToString();
      mSettings.sslLoginOnly = checkBoxSSLLoginOnly.Checked;
      mSettings.allowPassChange = checkBoxPassChange.Checked;
      mSettings.allowExecute = checkBoxExecute.Checked;
      mSettings.alwaysAllowLogin = checkBoxAlwaysLogin.Checked;
      mSettings.userLog = checkBoxAccountLog.Checked;
    }

    // OVERRIDDEN
    protected override void xDoDisablations()
    {
      xEnableControl(comboBoxPartOfGroup, checkBoxPartOfGroup.Checked);
    }

    /// <summary>
    /// Turns the main panel and the enable checkbox back on together, then moves focus to the page.
    /// </summary>
    protected override void xEnableOverallEnableControl()
    {
      tableLayoutPanelMain.Enabled = true;
      checkBoxEnable.Enabled = true;
      Focus();
    }

    /// <summary>
    /// Only this checkbox and part-of-group forward changes to the base handler, because the
    /// protocol checkboxes have no handler in this class.
    /// </summary>
    private void checkBoxEnable_CheckedChanged(object sender, System.EventArgs e)
    {
      CheckOrRadioItemChanged();
    }

    private void checkBoxPartOfGroup_CheckedChanged(object sender, System.EventArgs e)
    {
      CheckOrRadioItemChanged();
    }

    #region Component Designer generated code
    /// <summary>
    /// The main panel's row heights of 25, 110 and 160 add up to its 295-pixel height. The login
    /// and protocol rows are 25 pixels each, so their three and five rows give panel heights of 75
    /// and 125.
    /// </summary>
    private void InitializeComponent()
    {
      this.tableLayoutPanelMain = new TableLayoutPanel();
      this.checkBoxEnable = new CheckBox();
      this.groupBoxLogin = new GroupBox();
      this.tableLayoutPanelLogin = new TableLayoutPanel();
      this.textBoxPassword = new TextBox();
      this.labelPassword = new Label();
      this.labelUser = new Label();
      this.textBoxUser = new TextBox();
      this.checkBoxPartOfGroup = new CheckBox();
      this.comboBoxPartOfGroup = new ComboBox();
      this.groupBoxProtocol = new GroupBox();
      this.tableLayoutPanelProtocol = new TableLayoutPanel();
      this.checkBoxAccountLog = new CheckBox();
      this.checkBoxAlwaysLogin = new CheckBox();
      this.checkBoxExecute = new CheckBox();
      this.checkBoxPassChange = new CheckBox();
      this.checkBoxSSLLoginOnly = new CheckBox();
      this.tableLayoutPanelMain.SuspendLayout();
      this.groupBoxLogin.SuspendLayout();
      this.tableLayoutPanelLogin.SuspendLayout();
      this.groupBoxProtocol.SuspendLayout();
      this.tableLayoutPanelProtocol.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanelMain
      // 
      this.tableLayoutPanelMain.ColumnCount = 1;
      this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanelMain.Controls.Add((Control)this.checkBoxEnable, 0, 0);
      this.tableLayoutPanelMain.Controls.Add((Control)this.groupBoxLogin, 0, 1);
      this.tableLayoutPanelMain.Controls.Add((Control)this.groupBoxProtocol, 0, 2);
      this.tableLayoutPanelMain.Dock = DockStyle.Top;
      this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
      this.tableLayoutPanelMain.RowCount = 3;
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 110F));
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 160F));
      this.tableLayoutPanelMain.Size = new System.Drawing.Size(584, 295);
      this.tableLayoutPanelMain.TabIndex = 0;
      // 
      // checkBoxEnable
      // 
      this.checkBoxEnable.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom);
      this.checkBoxEnable.AutoSize = true;
      this.checkBoxEnable.Location = new System.Drawing.Point(253, 3);
      this.checkBoxEnable.Name = "checkBoxEnable";
      this.checkBoxEnable.Size = new System.Drawing.Size(78, 19);
      this.checkBoxEnable.TabIndex = 0;
      this.checkBoxEnable.Text = "enableuser";
      this.checkBoxEnable.UseVisualStyleBackColor = true;
      this.checkBoxEnable.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged);
      // 
      // groupBoxLogin
      // 
      this.groupBoxLogin.Controls.Add((Control)this.tableLayoutPanelLogin);
      this.groupBoxLogin.Dock = DockStyle.Fill;
      this.groupBoxLogin.Location = new System.Drawing.Point(3, 28);
      this.groupBoxLogin.Name = "groupBoxLogin";
      this.groupBoxLogin.Size = new System.Drawing.Size(578, 104);
      this.groupBoxLogin.TabIndex = 1;
      this.groupBoxLogin.TabStop = false;
      this.groupBoxLogin.Text = "login";
      // 
      // tableLayoutPanelLogin
      // 
      this.tableLayoutPanelLogin.ColumnCount = 2;
      this.tableLayoutPanelLogin.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
      this.tableLayoutPanelLogin.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanelLogin.Controls.Add((Control)this.textBoxPassword, 1, 1);
      this.tableLayoutPanelLogin.Controls.Add((Control)this.labelPassword, 0, 1);
      this.tableLayoutPanelLogin.Controls.Add((Control)this.labelUser, 0, 0);
      this.tableLayoutPanelLogin.Controls.Add((Control)this.textBoxUser, 1, 0);
      this.tableLayoutPanelLogin.Controls.Add((Control)this.checkBoxPartOfGroup, 0, 2);
      this.tableLayoutPanelLogin.Controls.Add((Control)this.comboBoxPartOfGroup, 1, 2);
      this.tableLayoutPanelLogin.Dock = DockStyle.Top;
      this.tableLayoutPanelLogin.Location = new System.Drawing.Point(3, 16);
      this.tableLayoutPanelLogin.Name = "tableLayoutPanelLogin";
      this.tableLayoutPanelLogin.RowCount = 3;
      this.tableLayoutPanelLogin.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelLogin.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelLogin.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelLogin.Size = new System.Drawing.Size(572, 75);
      this.tableLayoutPanelLogin.TabIndex = 0;
      // 
      // textBoxPassword
      // 
      this.textBoxPassword.Dock = DockStyle.Fill;
      this.textBoxPassword.Location = new System.Drawing.Point(253, 28);
      this.textBoxPassword.Name = "textBoxPassword";
      this.textBoxPassword.PasswordChar = '*';
      this.textBoxPassword.Size = new System.Drawing.Size(316, 20);
      this.textBoxPassword.TabIndex = 3;
      // 
      // labelPassword
      // 
      this.labelPassword.AutoSize = true;
      this.labelPassword.Dock = DockStyle.Fill;
      this.labelPassword.Location = new System.Drawing.Point(3, 25);
      this.labelPassword.Name = "labelPassword";
      this.labelPassword.Size = new System.Drawing.Size(244, 25);
      this.labelPassword.TabIndex = 2;
      this.labelPassword.Text = "password:";
      this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelUser
      // 
      this.labelUser.AutoSize = true;
      this.labelUser.Dock = DockStyle.Fill;
      this.labelUser.Location = new System.Drawing.Point(3, 0);
      this.labelUser.Name = "labelUser";
      this.labelUser.Size = new System.Drawing.Size(244, 25);
      this.labelUser.TabIndex = 0;
      this.labelUser.Text = "user:";
      this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxUser
      // 
      this.textBoxUser.Dock = DockStyle.Fill;
      this.textBoxUser.Location = new System.Drawing.Point(253, 3);
      this.textBoxUser.Name = "textBoxUser";
      this.textBoxUser.Size = new System.Drawing.Size(316, 20);
      this.textBoxUser.TabIndex = 1;
      // 
      // checkBoxPartOfGroup
      // 
      this.checkBoxPartOfGroup.AutoSize = true;
      this.checkBoxPartOfGroup.Dock = DockStyle.Left;
      this.checkBoxPartOfGroup.Location = new System.Drawing.Point(3, 53);
      this.checkBoxPartOfGroup.Name = "checkBoxPartOfGroup";
      this.checkBoxPartOfGroup.Size = new System.Drawing.Size(244, 19);
      this.checkBoxPartOfGroup.TabIndex = 4;
      this.checkBoxPartOfGroup.Text = "partofgroup:";
      this.checkBoxPartOfGroup.UseVisualStyleBackColor = true;
      this.checkBoxPartOfGroup.CheckedChanged += new System.EventHandler(this.checkBoxPartOfGroup_CheckedChanged);
      // 
      // comboBoxPartOfGroup
      // 
      this.comboBoxPartOfGroup.Dock = DockStyle.Fill;
      this.comboBoxPartOfGroup.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBoxPartOfGroup.FormattingEnabled = true;
      this.comboBoxPartOfGroup.Location = new System.Drawing.Point(253, 53);
      this.comboBoxPartOfGroup.Name = "comboBoxPartOfGroup";
      this.comboBoxPartOfGroup.Size = new System.Drawing.Size(316, 21);
      this.comboBoxPartOfGroup.TabIndex = 5;
      // 
      // groupBoxProtocol
      // 
      this.groupBoxProtocol.Controls.Add((Control)this.tableLayoutPanelProtocol);
      this.groupBoxProtocol.Dock = DockStyle.Fill;
      this.groupBoxProtocol.Location = new System.Drawing.Point(3, 138);
      this.groupBoxProtocol.Name = "groupBoxProtocol";
      this.groupBoxProtocol.Size = new System.Drawing.Size(578, 154);
      this.groupBoxProtocol.TabIndex = 2;
      this.groupBoxProtocol.TabStop = false;
      this.groupBoxProtocol.Text = "protocol";
      // 
      // tableLayoutPanelProtocol
      // 
      this.tableLayoutPanelProtocol.ColumnCount = 1;
      this.tableLayoutPanelProtocol.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanelProtocol.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
      this.tableLayoutPanelProtocol.Controls.Add((Control)this.checkBoxAccountLog, 0, 4);
      this.tableLayoutPanelProtocol.Controls.Add((Control)this.checkBoxAlwaysLogin, 0, 3);
      this.tableLayoutPanelProtocol.Controls.Add((Control)this.checkBoxExecute, 0, 2);
      this.tableLayoutPanelProtocol.Controls.Add((Control)this.checkBoxPassChange, 0, 1);
      this.tableLayoutPanelProtocol.Controls.Add((Control)this.checkBoxSSLLoginOnly, 0, 0);
      this.tableLayoutPanelProtocol.Dock = DockStyle.Top;
      this.tableLayoutPanelProtocol.Location = new System.Drawing.Point(3, 16);
      this.tableLayoutPanelProtocol.Name = "tableLayoutPanelProtocol";
      this.tableLayoutPanelProtocol.RowCount = 5;
      this.tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelProtocol.Size = new System.Drawing.Size(572, 125);
      this.tableLayoutPanelProtocol.TabIndex = 0;
      // 
      // checkBoxAccountLog
      // 
      this.checkBoxAccountLog.AutoSize = true;
      this.checkBoxAccountLog.Dock = DockStyle.Left;
      this.checkBoxAccountLog.Location = new System.Drawing.Point(3, 103);
      this.checkBoxAccountLog.Name = "checkBoxAccountLog";
      this.checkBoxAccountLog.Size = new System.Drawing.Size(566, 19);
      this.checkBoxAccountLog.TabIndex = 4;
      this.checkBoxAccountLog.Text = "useuserlog";
      this.checkBoxAccountLog.UseVisualStyleBackColor = true;
      // 
      // checkBoxAlwaysLogin
      // 
      this.checkBoxAlwaysLogin.AutoSize = true;
      this.checkBoxAlwaysLogin.Dock = DockStyle.Left;
      this.checkBoxAlwaysLogin.Location = new System.Drawing.Point(3, 78);
      this.checkBoxAlwaysLogin.Name = "checkBoxAlwaysLogin";
      this.checkBoxAlwaysLogin.Size = new System.Drawing.Size(566, 19);
      this.checkBoxAlwaysLogin.TabIndex = 3;
      this.checkBoxAlwaysLogin.Text = "allowloginalways";
      this.checkBoxAlwaysLogin.UseVisualStyleBackColor = true;
      // 
      // checkBoxExecute
      // 
      this.checkBoxExecute.AutoSize = true;
      this.checkBoxExecute.Dock = DockStyle.Left;
      this.checkBoxExecute.Location = new System.Drawing.Point(3, 53);
      this.checkBoxExecute.Name = "checkBoxExecute";
      this.checkBoxExecute.Size = new System.Drawing.Size(566, 19);
      this.checkBoxExecute.TabIndex = 2;
      this.checkBoxExecute.Text = "allowexecute";
      this.checkBoxExecute.UseVisualStyleBackColor = true;
      // 
      // checkBoxPassChange
      // 
      this.checkBoxPassChange.AutoSize = true;
      this.checkBoxPassChange.Dock = DockStyle.Left;
      this.checkBoxPassChange.Location = new System.Drawing.Point(3, 28);
      this.checkBoxPassChange.Name = "checkBoxPassChange";
      this.checkBoxPassChange.Size = new System.Drawing.Size(566, 19);
      this.checkBoxPassChange.TabIndex = 1;
      this.checkBoxPassChange.Text = "allowpasschange";
      this.checkBoxPassChange.UseVisualStyleBackColor = true;
      // 
      // checkBoxSSLLoginOnly
      // 
      this.checkBoxSSLLoginOnly.AutoSize = true;
      this.checkBoxSSLLoginOnly.Dock = DockStyle.Left;
      this.checkBoxSSLLoginOnly.Location = new System.Drawing.Point(3, 3);
      this.checkBoxSSLLoginOnly.Name = "checkBoxSSLLoginOnly";
      this.checkBoxSSLLoginOnly.Size = new System.Drawing.Size(566, 19);
      this.checkBoxSSLLoginOnly.TabIndex = 0;
      this.checkBoxSSLLoginOnly.Text = "sslloginonly";
      this.checkBoxSSLLoginOnly.UseVisualStyleBackColor = true;
      // 
      // PageAccountUser
      // 
      this.ClientSize = new System.Drawing.Size(584, 294);
      this.Controls.Add((Control)this.tableLayoutPanelMain);
      this.Name = "PageAccountUser";
      this.Text = "titleuser";
      this.tableLayoutPanelMain.ResumeLayout(false);
      this.tableLayoutPanelMain.PerformLayout();
      this.groupBoxLogin.ResumeLayout(false);
      this.tableLayoutPanelLogin.ResumeLayout(false);
      this.tableLayoutPanelLogin.PerformLayout();
      this.groupBoxProtocol.ResumeLayout(false);
      this.tableLayoutPanelProtocol.ResumeLayout(false);
      this.tableLayoutPanelProtocol.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
