/*
 * Lets the user edit the log-type and text filters of the logs query taken from the owning form.
 * The constructor saves the query's seven filter values before the controls are built.
 * xUpdateSettingsToPage copies the query's current values into the radio buttons and text boxes,
 * and xRetrieveSettingsFromPage writes the control values back into the query. OK writes the page
 * into the query and closes. Cancel writes the saved values back, undoing any change already made
 * to the query.
 */
namespace afs;

using cclib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public partial class FormLogFilters : GUIFormPopup
{
    private Container components = null;
    private TableLayoutPanel tableLayoutPanelMain;
    private GroupBox groupBoxLogType;
    private TableLayoutPanel tableLayoutPanelLogType;
    private RadioButton radioButtonUserLogs;
    private RadioButton radioButtonApplicationLogs;
    private RadioButton radioButtonFTPLogs;
    private GroupBox groupBoxLogFilters;
    private TableLayoutPanel tableLayoutPanelLogFilters;
    private Label labelError;
    private TextBox textBoxError;
    private Label labelDetails;
    private TextBox textBoxDetails;
    private Label labelAction;
    private TextBox textBoxAction;
    private Label labelRemoteIPAddress;
    private TextBox textBoxRemoteIPAddress;
    private Label labelSessionID;
    private TextBox textBoxSessionID;
    private Label labelUser;
    private TextBox textBoxUser;
    private TableLayoutPanel tableLayoutPanelButtons;
    private Button buttonOK;
    private Button buttonCancel;
    private Button buttonHelp;

    /// <summary>The logs query the dialog edits, and its filters as they were when it opened.</summary>
    private EventLogQuery mSettings;
    /// <summary>
    /// Values saved when the dialog opened; buttonCancel_Click writes them back into mSettings.
    /// </summary>
    private uint mOriginalLogsFilterType;
    private string mOriginalLogsFilterUser;
    private string mOriginalLogsFilterSessionID;
    private string mOriginalLogsFilterRemoteIP;
    private string mOriginalLogsFilterAction;
    private string mOriginalLogsFilterDetails;
    private string mOriginalLogsFilterError;

    public FormLogFilters(FormAFS form, NodeAFS node)
        : base(form, node)
    {
        // Every read and write in this dialog goes to this query object, so changes reach the
        // form's query directly rather than through a return value.
        mSettings = form.GetSAFLogs().GetMonLogsQuery();
        // The values are saved before InitializeComponent, so they are the query's state before
        // any page code can write to it.
        mOriginalLogsFilterType = NativeSettings.GetLogsFilterType(mSettings);
        mOriginalLogsFilterUser = NativeSettings.GetLogsFilterUser(mSettings);
        mOriginalLogsFilterSessionID = NativeSettings.GetLogsFilterSessionID(mSettings);
        mOriginalLogsFilterRemoteIP = NativeSettings.GetLogsFilterRemoteIP(mSettings);
        mOriginalLogsFilterAction = NativeSettings.GetLogsFilterAction(mSettings);
        mOriginalLogsFilterDetails = NativeSettings.GetLogsFilterDetails(mSettings);
        mOriginalLogsFilterError = NativeSettings.GetLogsFilterError(mSettings);
        InitializeComponent();
    }

    /// <summary>
    /// The main table stacks three fixed rows: the log-type group (110), the filter group (185) and
    /// the button strip (35). Radio button checks raise CheckOrRadioItemChanged once they are wired
    /// here.
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanelMain = new TableLayoutPanel();
        groupBoxLogType = new GroupBox();
        tableLayoutPanelLogType = new TableLayoutPanel();
        radioButtonUserLogs = new RadioButton();
        radioButtonApplicationLogs = new RadioButton();
        radioButtonFTPLogs = new RadioButton();
        groupBoxLogFilters = new GroupBox();
        tableLayoutPanelLogFilters = new TableLayoutPanel();
        labelError = new Label();
        textBoxError = new TextBox();
        labelDetails = new Label();
        textBoxDetails = new TextBox();
        labelAction = new Label();
        textBoxAction = new TextBox();
        labelRemoteIPAddress = new Label();
        textBoxRemoteIPAddress = new TextBox();
        labelSessionID = new Label();
        textBoxSessionID = new TextBox();
        labelUser = new Label();
        textBoxUser = new TextBox();
        tableLayoutPanelButtons = new TableLayoutPanel();
        buttonOK = new Button();
        buttonCancel = new Button();
        buttonHelp = new Button();
        tableLayoutPanelMain.SuspendLayout();
        groupBoxLogType.SuspendLayout();
        tableLayoutPanelLogType.SuspendLayout();
        groupBoxLogFilters.SuspendLayout();
        tableLayoutPanelLogFilters.SuspendLayout();
        tableLayoutPanelButtons.SuspendLayout();
        SuspendLayout();
        tableLayoutPanelMain.ColumnCount = 1;
        tableLayoutPanelMain.ColumnStyles.Add(
            new ColumnStyle(
                SizeType.Percent,
                100f));
        tableLayoutPanelMain.Controls.Add(this.groupBoxLogType, 0, 0);
        tableLayoutPanelMain.Controls.Add(this.groupBoxLogFilters, 0, 1);
        tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 0, 2);
        tableLayoutPanelMain.Dock = DockStyle.Top;
        tableLayoutPanelMain.Location = new Point(0, 0);
        tableLayoutPanelMain.Name = "tableLayoutPanelMain";
        tableLayoutPanelMain.RowCount = 3;
        tableLayoutPanelMain.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                110f));
        tableLayoutPanelMain.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                185f));
        tableLayoutPanelMain.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                35f));
        tableLayoutPanelMain.Size = new Size(594, 330);
        tableLayoutPanelMain.TabIndex = 0;
        groupBoxLogType.Controls.Add(this.tableLayoutPanelLogType);
        groupBoxLogType.Dock = DockStyle.Fill;
        groupBoxLogType.Location = new Point(3, 3);
        groupBoxLogType.Name = "groupBoxLogType";
        groupBoxLogType.Size = new Size(588, 104);
        groupBoxLogType.TabIndex = 0;
        groupBoxLogType.TabStop = false;
        groupBoxLogType.Text = "logtype";
        tableLayoutPanelLogType.ColumnCount = 1;
        tableLayoutPanelLogType.ColumnStyles.Add(
            new ColumnStyle(
                SizeType.Percent,
                100f));
        tableLayoutPanelLogType.Controls.Add(this.radioButtonUserLogs, 0, 2);
        tableLayoutPanelLogType.Controls.Add(this.radioButtonApplicationLogs, 0, 1);
        tableLayoutPanelLogType.Controls.Add(this.radioButtonFTPLogs, 0, 0);
        tableLayoutPanelLogType.Dock = DockStyle.Top;
        tableLayoutPanelLogType.Location = new Point(3, 16);
        tableLayoutPanelLogType.Name = "tableLayoutPanelLogType";
        tableLayoutPanelLogType.RowCount = 3;
        tableLayoutPanelLogType.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                25f));
        tableLayoutPanelLogType.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                25f));
        tableLayoutPanelLogType.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                25f));
        tableLayoutPanelLogType.Size = new Size(582, 75);
        tableLayoutPanelLogType.TabIndex = 0;
        radioButtonUserLogs.AutoSize = true;
        radioButtonUserLogs.Dock = DockStyle.Left;
        radioButtonUserLogs.Location = new Point(3, 53);
        radioButtonUserLogs.Name = "radioButtonUserLogs";
        radioButtonUserLogs.Size = new Size(576, 19);
        radioButtonUserLogs.TabIndex = 2;
        radioButtonUserLogs.TabStop = true;
        radioButtonUserLogs.Text = "userlogs";
        radioButtonUserLogs.UseVisualStyleBackColor = true;
        radioButtonUserLogs.CheckedChanged += new EventHandler(radioButtonUserLogs_CheckedChanged);
        radioButtonApplicationLogs.AutoSize = true;
        radioButtonApplicationLogs.Dock = DockStyle.Left;
        radioButtonApplicationLogs.Location = new Point(3, 28);
        radioButtonApplicationLogs.Name = "radioButtonApplicationLogs";
        radioButtonApplicationLogs.Size = new Size(576, 19);
        radioButtonApplicationLogs.TabIndex = 1;
        radioButtonApplicationLogs.TabStop = true;
        radioButtonApplicationLogs.Text = "applicationlogs";
        radioButtonApplicationLogs.UseVisualStyleBackColor = true;
        radioButtonApplicationLogs.CheckedChanged += new EventHandler(radioButtonApplicationLogs_CheckedChanged);
        radioButtonFTPLogs.AutoSize = true;
        radioButtonFTPLogs.Dock = DockStyle.Left;
        radioButtonFTPLogs.Location = new Point(3, 3);
        radioButtonFTPLogs.Name = "radioButtonFTPLogs";
        radioButtonFTPLogs.Size = new Size(576, 19);
        radioButtonFTPLogs.TabIndex = 0;
        radioButtonFTPLogs.TabStop = true;
        radioButtonFTPLogs.Text = "ftplogs";
        radioButtonFTPLogs.UseVisualStyleBackColor = true;
        radioButtonFTPLogs.CheckedChanged += new EventHandler(radioButtonFTPLogs_CheckedChanged);
        groupBoxLogFilters.Controls.Add(this.tableLayoutPanelLogFilters);
        groupBoxLogFilters.Dock = DockStyle.Fill;
        groupBoxLogFilters.Location = new Point(3, 113);
        groupBoxLogFilters.Name = "groupBoxLogFilters";
        groupBoxLogFilters.Size = new Size(588, 179);
        groupBoxLogFilters.TabIndex = 1;
        groupBoxLogFilters.TabStop = false;
        groupBoxLogFilters.Text = "logfiltersasterisksallowed";
        tableLayoutPanelLogFilters.ColumnCount = 2;
        tableLayoutPanelLogFilters.ColumnStyles.Add(
            new ColumnStyle(
                SizeType.Absolute,
                250f));
        tableLayoutPanelLogFilters.ColumnStyles.Add(
            new ColumnStyle(
                SizeType.Percent,
                100f));
        tableLayoutPanelLogFilters.Controls.Add(this.labelError, 0, 5);
        tableLayoutPanelLogFilters.Controls.Add(this.textBoxError, 1, 5);
        tableLayoutPanelLogFilters.Controls.Add(this.labelDetails, 0, 4);
        tableLayoutPanelLogFilters.Controls.Add(this.textBoxDetails, 1, 4);
        tableLayoutPanelLogFilters.Controls.Add(this.labelAction, 0, 3);
        tableLayoutPanelLogFilters.Controls.Add(this.textBoxAction, 1, 3);
        tableLayoutPanelLogFilters.Controls.Add(this.labelRemoteIPAddress, 0, 2);
        tableLayoutPanelLogFilters.Controls.Add(this.textBoxRemoteIPAddress, 1, 2);
        tableLayoutPanelLogFilters.Controls.Add(this.labelSessionID, 0, 1);
        tableLayoutPanelLogFilters.Controls.Add(this.textBoxSessionID, 1, 1);
        tableLayoutPanelLogFilters.Controls.Add(this.labelUser, 0, 0);
        tableLayoutPanelLogFilters.Controls.Add(this.textBoxUser, 1, 0);
        tableLayoutPanelLogFilters.Dock = DockStyle.Top;
        tableLayoutPanelLogFilters.Location = new Point(3, 16);
        tableLayoutPanelLogFilters.Name = "tableLayoutPanelLogFilters";
        tableLayoutPanelLogFilters.RowCount = 6;
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                25f));
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                25f));
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                25f));
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                25f));
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                25f));
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                25f));
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                20f));
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                20f));
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                20f));
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                20f));
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                20f));
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                20f));
        tableLayoutPanelLogFilters.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                20f));
        tableLayoutPanelLogFilters.Size = new Size(582, 150);
        tableLayoutPanelLogFilters.TabIndex = 0;
        labelError.AutoSize = true;
        labelError.Dock = DockStyle.Fill;
        labelError.Location = new Point(3, 125);
        labelError.Name = "labelError";
        labelError.Size = new Size(244, 25);
        labelError.TabIndex = 10;
        labelError.Text = "error:";
        labelError.TextAlign = ContentAlignment.MiddleLeft;
        textBoxError.Dock = DockStyle.Fill;
        textBoxError.Location = new Point(253, 128);
        textBoxError.Name = "textBoxError";
        textBoxError.Size = new Size(326, 20);
        textBoxError.TabIndex = 11;
        labelDetails.AutoSize = true;
        labelDetails.Dock = DockStyle.Fill;
        labelDetails.Location = new Point(3, 100);
        labelDetails.Name = "labelDetails";
        labelDetails.Size = new Size(244, 25);
        labelDetails.TabIndex = 8;
        labelDetails.Text = "details:";
        labelDetails.TextAlign = ContentAlignment.MiddleLeft;
        textBoxDetails.Dock = DockStyle.Fill;
        textBoxDetails.Location = new Point(253, 103);
        textBoxDetails.Name = "textBoxDetails";
        textBoxDetails.Size = new Size(326, 20);
        textBoxDetails.TabIndex = 9;
        labelAction.AutoSize = true;
        labelAction.Dock = DockStyle.Fill;
        labelAction.Location = new Point(3, 75);
        labelAction.Name = "labelAction";
        labelAction.Size = new Size(244, 25);
        labelAction.TabIndex = 6;
        labelAction.Text = "action:";
        labelAction.TextAlign = ContentAlignment.MiddleLeft;
        textBoxAction.Dock = DockStyle.Fill;
        textBoxAction.Location = new Point(253, 78);
        textBoxAction.Name = "textBoxAction";
        textBoxAction.Size = new Size(326, 20);
        textBoxAction.TabIndex = 7;
        labelRemoteIPAddress.AutoSize = true;
        labelRemoteIPAddress.Dock = DockStyle.Fill;
        labelRemoteIPAddress.Location = new Point(3, 50);
        labelRemoteIPAddress.Name = "labelRemoteIPAddress";
        labelRemoteIPAddress.Size = new Size(244, 25);
        labelRemoteIPAddress.TabIndex = 4;
        labelRemoteIPAddress.Text = "remoteipaddress:";
        labelRemoteIPAddress.TextAlign = ContentAlignment.MiddleLeft;
        textBoxRemoteIPAddress.Dock = DockStyle.Fill;
        textBoxRemoteIPAddress.Location = new Point(253, 53);
        textBoxRemoteIPAddress.Name = "textBoxRemoteIPAddress";
        textBoxRemoteIPAddress.Size = new Size(326, 20);
        textBoxRemoteIPAddress.TabIndex = 5;
        labelSessionID.AutoSize = true;
        labelSessionID.Dock = DockStyle.Fill;
        labelSessionID.Location = new Point(3, 25);
        labelSessionID.Name = "labelSessionID";
        labelSessionID.Size = new Size(244, 25);
        labelSessionID.TabIndex = 2;
        labelSessionID.Text = "sessionid:";
        labelSessionID.TextAlign = ContentAlignment.MiddleLeft;
        textBoxSessionID.Dock = DockStyle.Fill;
        textBoxSessionID.Location = new Point(253, 28);
        textBoxSessionID.Name = "textBoxSessionID";
        textBoxSessionID.Size = new Size(326, 20);
        textBoxSessionID.TabIndex = 3;
        labelUser.AutoSize = true;
        labelUser.Dock = DockStyle.Fill;
        labelUser.Location = new Point(3, 0);
        labelUser.Name = "labelUser";
        labelUser.Size = new Size(244, 25);
        labelUser.TabIndex = 0;
        labelUser.Text = "user:";
        labelUser.TextAlign = ContentAlignment.MiddleLeft;
        textBoxUser.Dock = DockStyle.Fill;
        textBoxUser.Location = new Point(253, 3);
        textBoxUser.Name = "textBoxUser";
        textBoxUser.Size = new Size(326, 20);
        textBoxUser.TabIndex = 1;
        tableLayoutPanelButtons.ColumnCount = 3;
        tableLayoutPanelButtons.ColumnStyles.Add(
            new ColumnStyle(
                SizeType.Percent,
                33.33333f));
        tableLayoutPanelButtons.ColumnStyles.Add(
            new ColumnStyle(
                SizeType.Percent,
                33.33333f));
        tableLayoutPanelButtons.ColumnStyles.Add(
            new ColumnStyle(
                SizeType.Percent,
                33.33333f));
        tableLayoutPanelButtons.Controls.Add(this.buttonOK, 0, 0);
        tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 1, 0);
        tableLayoutPanelButtons.Controls.Add(this.buttonHelp, 2, 0);
        tableLayoutPanelButtons.Dock = DockStyle.Right;
        tableLayoutPanelButtons.Location = new Point(289, 300);
        tableLayoutPanelButtons.Margin = new Padding(5);
        tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
        tableLayoutPanelButtons.RowCount = 1;
        tableLayoutPanelButtons.RowStyles.Add(
            new RowStyle(
                SizeType.Absolute,
                25f));
        tableLayoutPanelButtons.Size = new Size(300, 25);
        tableLayoutPanelButtons.TabIndex = 2;
        buttonOK.Dock = DockStyle.Fill;
        buttonOK.Location = new Point(1, 1);
        buttonOK.Margin = new Padding(1);
        buttonOK.Name = "buttonOK";
        buttonOK.Size = new Size(98, 23);
        buttonOK.TabIndex = 0;
        buttonOK.Text = "ok";
        buttonOK.UseVisualStyleBackColor = true;
        buttonOK.Click += new EventHandler(buttonOK_Click);
        buttonCancel.Dock = DockStyle.Fill;
        buttonCancel.Location = new Point(101, 1);
        buttonCancel.Margin = new Padding(1);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new Size(98, 23);
        buttonCancel.TabIndex = 1;
        buttonCancel.Text = "cancel";
        buttonCancel.UseVisualStyleBackColor = true;
        buttonCancel.Click += new EventHandler(buttonCancel_Click);
        buttonHelp.Dock = DockStyle.Fill;
        buttonHelp.Location = new Point(201, 1);
        buttonHelp.Margin = new Padding(1);
        buttonHelp.Name = "buttonHelp";
        buttonHelp.Size = new Size(98, 23);
        buttonHelp.TabIndex = 2;
        buttonHelp.Text = "help";
        buttonHelp.UseVisualStyleBackColor = true;
        buttonHelp.Click += new EventHandler(buttonHelp_Click);
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(594, 330);
        Controls.Add(this.tableLayoutPanelMain);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FormLogFilters";
        Text = "logfilters";
        tableLayoutPanelMain.ResumeLayout(false);
        groupBoxLogType.ResumeLayout(false);
        tableLayoutPanelLogType.ResumeLayout(false);
        tableLayoutPanelLogType.PerformLayout();
        groupBoxLogFilters.ResumeLayout(false);
        tableLayoutPanelLogFilters.ResumeLayout(false);
        tableLayoutPanelLogFilters.PerformLayout();
        tableLayoutPanelButtons.ResumeLayout(false);
        ResumeLayout(false);
    }

    [HandleProcessCorruptedStateExceptions]    
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // The try/finally makes sure base.Dispose still runs if disposing the component container
        // throws.
        try
        {
            if (disposing)
            {
                Container container = components;
                if (container != null)
                {
                    container.Dispose();
                }
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    protected override unsafe void xUpdateSettingsToPage()
    {
        if (!mUpdatedToPage)
        {
            // Runs only before the first update. It makes the label column the panel width minus
            // 300, so a 582-wide panel gives 282.
            tableLayoutPanelLogFilters.ColumnStyles[0].Width = tableLayoutPanelLogFilters.Width - 300;
        }
        // Type 0 checks FTP, 1 checks application and 2 checks user logs; any other value leaves
        // the radio buttons as they are.
        switch (NativeSettings.GetLogsFilterType(mSettings))
        {
            case 0:
                radioButtonFTPLogs.Checked = true;
                break;
            case 1:
                radioButtonApplicationLogs.Checked = true;
                break;
            case 2:
                radioButtonUserLogs.Checked = true;
                break;
        }
        // The text boxes show the query's current filters, which can differ from the values saved
        // when the dialog opened.
        textBoxUser.Text = new string(NativeSettings.CStr(NativeSettings.GetLogsFilterUser(mSettings)));
        textBoxSessionID.Text = new string(NativeSettings.CStr(NativeSettings.GetLogsFilterSessionID(mSettings)));
        textBoxRemoteIPAddress.Text = new string(NativeSettings.CStr(NativeSettings.GetLogsFilterRemoteIP(mSettings)));
        textBoxAction.Text = new string(NativeSettings.CStr(NativeSettings.GetLogsFilterAction(mSettings)));
        textBoxDetails.Text = new string(NativeSettings.CStr(NativeSettings.GetLogsFilterDetails(mSettings)));
        textBoxError.Text = new string(NativeSettings.CStr(NativeSettings.GetLogsFilterError(mSettings)));
    }

    protected override void xRetrieveSettingsFromPage()
    {
        // User logs are checked first, then application logs; if neither is checked the type is 0,
        // the FTP value. Filters are trimmed, so " bob " is stored as "bob".
        NativeSettings.SetLogsFilterType(mSettings, radioButtonUserLogs.Checked ? 2u : radioButtonApplicationLogs.Checked ? 1u : 0u);
        NativeSettings.SetLogsFilterUser(mSettings, textBoxUser.Text.Trim());
        NativeSettings.SetLogsFilterSessionID(mSettings, textBoxSessionID.Text.Trim());
        NativeSettings.SetLogsFilterRemoteIP(mSettings, textBoxRemoteIPAddress.Text.Trim());
        NativeSettings.SetLogsFilterAction(mSettings, textBoxAction.Text.Trim());
        NativeSettings.SetLogsFilterDetails(mSettings, textBoxDetails.Text.Trim());
        NativeSettings.SetLogsFilterError(mSettings, textBoxError.Text.Trim());
    }

    protected override void xDoDisablations()
    {
        // The user filter can only be edited when user logs are selected. Its text is still
        // written back by xRetrieveSettingsFromPage for every log type.
        xEnableControl(labelUser, radioButtonUserLogs.Checked);
        xEnableControl(textBoxUser, radioButtonUserLogs.Checked);
    }

    private void radioButtonApplicationLogs_CheckedChanged(
        object sender,
        EventArgs e)
    {
        // All three radio handlers make the same call, whichever button changed.
        CheckOrRadioItemChanged();
    }

    private void radioButtonFTPLogs_CheckedChanged(
        object sender,
        EventArgs e)
    {
        CheckOrRadioItemChanged();
    }

    private void radioButtonUserLogs_CheckedChanged(
        object sender,
        EventArgs e)
    {
        CheckOrRadioItemChanged();
    }

    private void buttonOK_Click(
        object sender,
        EventArgs e)
    {
        // The page must be read into the query before the dialog closes, or the edits would not
        // reach mSettings.
        RetrieveSettingsFromPage();
        DialogResult = DialogResult.OK;
        Close();
    }

    private unsafe void buttonCancel_Click(
        object sender,
        EventArgs e)
    {
        // All seven saved values are written back, so the query ends up as it was when the dialog
        // opened.
        NativeSettings.SetLogsFilterType(mSettings, mOriginalLogsFilterType);
        NativeSettings.SetLogsFilterUser(mSettings, mOriginalLogsFilterUser);
        NativeSettings.SetLogsFilterSessionID(mSettings, mOriginalLogsFilterSessionID);
        NativeSettings.SetLogsFilterRemoteIP(mSettings, mOriginalLogsFilterRemoteIP);
        NativeSettings.SetLogsFilterAction(mSettings, mOriginalLogsFilterAction);
        NativeSettings.SetLogsFilterDetails(mSettings, mOriginalLogsFilterDetails);
        NativeSettings.SetLogsFilterError(mSettings, mOriginalLogsFilterError);
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void buttonHelp_Click(
        object sender,
        EventArgs e)
    {
        // Help is handled by the base popup.
        xHandleHelp();
    }
}
