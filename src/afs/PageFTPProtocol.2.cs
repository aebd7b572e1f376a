/*
 * A settings page for FTP protocol and passive-mode options. The constructor takes the general
 * settings from the owning form, and xUpdateSettingsToPage copies each value from them into its
 * check box or text box through the Module1 getters. xDoDisablations greys out the passive
 * port-range and IP inputs while their check boxes are cleared. Both passive check boxes send
 * their changes to CheckOrRadioItemChanged.
 */
using System;
using System.Windows.Forms;
using cclib;
namespace afs
{
  public partial class PageFTPProtocol : PageAFS
  {
    public unsafe PageFTPProtocol(FormAFS form, NodeAFS node) : base(form, node)
    {
      mSettings = form.GetSAFSettings().GetGeneralSettings();
      InitializeComponent();
    }
    private void DisposeComponents()
    {
      if (components != null)
      {
        components.Dispose();
      }
    }
    protected override void xSetTableFirstColumnWidth()
    {
      xSetTableFirstColumnWidth(tableLayoutPanelProtocol);
      xSetTableFirstColumnWidth(tableLayoutPanelPASVMode);
    }
    protected override unsafe void xUpdateSettingsToPage()
    {
      checkBoxAllowPassChange.Checked = Module1.GetAllowPassChange(mSettings);
      checkBoxBlockTimeoutStopping.Checked = Module1.GetBlockTimeoutStopping(mSettings);
      checkBoxDeleteToRecycleBin.Checked = Module1.GetDeleteToRecycleBin(mSettings);
      checkBoxAllowSiteToSite.Checked = Module1.GetAllowSiteToSite(mSettings);
      checkBoxPASVPortRange.Checked = Module1.GetPasvPortRangeEnabled(mSettings);
      textBoxPASVPortRangeLower.Ushort = Module1.GetPasvPortRangeLower(mSettings);
      textBoxPASVPortRangeUpper.Ushort = Module1.GetPasvPortRangeUpper(mSettings);
      checkBoxPASVIP.Checked = Module1.GetPasvIPEnabled(mSettings);
      // GetCString yields a native string pointer, and new string copies it into a managed string.
      // This pointer use is why the method is unsafe.
      string text = new string(Module1.GetCString(Module1.GetPasvIP(mSettings)));
      textBoxPASVIP.Text = text;
    }
    protected override void xDoDisablations()
    {
      xEnableControl(textBoxPASVPortRangeLower, checkBoxPASVPortRange.Checked);
      // The "to" label follows the same check box as both port boxes, so the whole range row is
      // enabled or greyed together.
      xEnableControl(labelPASVPortRangeTo, checkBoxPASVPortRange.Checked);
      xEnableControl(textBoxPASVPortRangeUpper, checkBoxPASVPortRange.Checked);
      xEnableControl(textBoxPASVIP, checkBoxPASVIP.Checked);
    }
    /// <summary>
    /// Left empty because this page has no overall enable control.
    /// </summary>
    protected override void xEnableOverallEnableControl()
    {
    }
    private void checkBoxPASVPortRange_CheckedChanged(object sender, EventArgs e)
    {
      CheckOrRadioItemChanged();
    }
    private void checkBoxPASVIP_CheckedChanged(object sender, EventArgs e)
    {
      CheckOrRadioItemChanged();
    }
    private void InitializeComponent()
    {
      tableLayoutPanelMain = new TableLayoutPanel();
      groupBoxProtocol = new GroupBox();
      tableLayoutPanelProtocol = new TableLayoutPanel();
      checkBoxAllowSiteToSite = new CheckBox();
      checkBoxDeleteToRecycleBin = new CheckBox();
      checkBoxBlockTimeoutStopping = new CheckBox();
      checkBoxAllowPassChange = new CheckBox();
      groupBoxPASVMode = new GroupBox();
      tableLayoutPanelPASVMode = new TableLayoutPanel();
      checkBoxPASVIP = new CheckBox();
      checkBoxPASVPortRange = new CheckBox();
      labelPASVPortRangeTo = new Label();
      textBoxPASVPortRangeLower = new GUITextBoxUSHORT();
      textBoxPASVPortRangeUpper = new GUITextBoxUSHORT();
      textBoxPASVIP = new TextBox();
      tableLayoutPanelMain.SuspendLayout();
      groupBoxProtocol.SuspendLayout();
      tableLayoutPanelProtocol.SuspendLayout();
      groupBoxPASVMode.SuspendLayout();
      tableLayoutPanelPASVMode.SuspendLayout();
      SuspendLayout();
      tableLayoutPanelMain.ColumnCount = 1;
      tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
      tableLayoutPanelMain.Controls.Add(groupBoxProtocol, 0, 0);
      tableLayoutPanelMain.Controls.Add(groupBoxPASVMode, 0, 1);
      tableLayoutPanelMain.Dock = DockStyle.Top;
      tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
      tableLayoutPanelMain.Name = "tableLayoutPanelMain";
      tableLayoutPanelMain.RowCount = 2;
      tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 135f));
      tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 85f));
      tableLayoutPanelMain.Size = new System.Drawing.Size(584, 220);
      tableLayoutPanelMain.TabIndex = 0;
      groupBoxProtocol.Controls.Add(tableLayoutPanelProtocol);
      groupBoxProtocol.Dock = DockStyle.Fill;
      groupBoxProtocol.Location = new System.Drawing.Point(3, 3);
      groupBoxProtocol.Name = "groupBoxProtocol";
      groupBoxProtocol.Size = new System.Drawing.Size(578, 129);
      groupBoxProtocol.TabIndex = 0;
      groupBoxProtocol.TabStop = false;
      groupBoxProtocol.Text = "protocol";
      tableLayoutPanelProtocol.ColumnCount = 2;
      tableLayoutPanelProtocol.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250f));
      tableLayoutPanelProtocol.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
      tableLayoutPanelProtocol.Controls.Add(checkBoxAllowSiteToSite, 0, 3);
      tableLayoutPanelProtocol.Controls.Add(checkBoxDeleteToRecycleBin, 0, 2);
      tableLayoutPanelProtocol.Controls.Add(checkBoxBlockTimeoutStopping, 0, 1);
      tableLayoutPanelProtocol.Controls.Add(checkBoxAllowPassChange, 0, 0);
      tableLayoutPanelProtocol.Dock = DockStyle.Top;
      tableLayoutPanelProtocol.Location = new System.Drawing.Point(3, 16);
      tableLayoutPanelProtocol.Name = "tableLayoutPanelProtocol";
      tableLayoutPanelProtocol.RowCount = 4;
      tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
      tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
      tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
      tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
      tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
      tableLayoutPanelProtocol.Size = new System.Drawing.Size(572, 100);
      tableLayoutPanelProtocol.TabIndex = 0;
      checkBoxAllowSiteToSite.AutoSize = true;
      tableLayoutPanelProtocol.SetColumnSpan(checkBoxAllowSiteToSite, 2);
      checkBoxAllowSiteToSite.Dock = DockStyle.Left;
      checkBoxAllowSiteToSite.Location = new System.Drawing.Point(3, 78);
      checkBoxAllowSiteToSite.Name = "checkBoxAllowSiteToSite";
      checkBoxAllowSiteToSite.Size = new System.Drawing.Size(566, 19);
      checkBoxAllowSiteToSite.TabIndex = 5;
      checkBoxAllowSiteToSite.Text = "allowsitetosite";
      checkBoxAllowSiteToSite.UseVisualStyleBackColor = true;
      checkBoxDeleteToRecycleBin.AutoSize = true;
      tableLayoutPanelProtocol.SetColumnSpan(checkBoxDeleteToRecycleBin, 2);
      checkBoxDeleteToRecycleBin.Dock = DockStyle.Left;
      checkBoxDeleteToRecycleBin.Location = new System.Drawing.Point(3, 53);
      checkBoxDeleteToRecycleBin.Name = "checkBoxDeleteToRecycleBin";
      checkBoxDeleteToRecycleBin.Size = new System.Drawing.Size(566, 19);
      checkBoxDeleteToRecycleBin.TabIndex = 4;
      checkBoxDeleteToRecycleBin.Text = "deletetorecyclebin";
      checkBoxDeleteToRecycleBin.UseVisualStyleBackColor = true;
      checkBoxBlockTimeoutStopping.AutoSize = true;
      tableLayoutPanelProtocol.SetColumnSpan(checkBoxBlockTimeoutStopping, 2);
      checkBoxBlockTimeoutStopping.Dock = DockStyle.Left;
      checkBoxBlockTimeoutStopping.Location = new System.Drawing.Point(3, 28);
      checkBoxBlockTimeoutStopping.Name = "checkBoxBlockTimeoutStopping";
      checkBoxBlockTimeoutStopping.Size = new System.Drawing.Size(566, 19);
      checkBoxBlockTimeoutStopping.TabIndex = 3;
      checkBoxBlockTimeoutStopping.Text = "blocktimeoutstopping";
      checkBoxBlockTimeoutStopping.UseVisualStyleBackColor = true;
      checkBoxAllowPassChange.AutoSize = true;
      tableLayoutPanelProtocol.SetColumnSpan(checkBoxAllowPassChange, 2);
      checkBoxAllowPassChange.Dock = DockStyle.Left;
      checkBoxAllowPassChange.Location = new System.Drawing.Point(3, 3);
      checkBoxAllowPassChange.Name = "checkBoxAllowPassChange";
      checkBoxAllowPassChange.Size = new System.Drawing.Size(566, 19);
      checkBoxAllowPassChange.TabIndex = 2;
      checkBoxAllowPassChange.Text = "allowchangepassword";
      checkBoxAllowPassChange.UseVisualStyleBackColor = true;
      groupBoxPASVMode.Controls.Add(tableLayoutPanelPASVMode);
      groupBoxPASVMode.Dock = DockStyle.Fill;
      groupBoxPASVMode.Location = new System.Drawing.Point(3, 138);
      groupBoxPASVMode.Name = "groupBoxPASVMode";
      groupBoxPASVMode.Size = new System.Drawing.Size(578, 79);
      groupBoxPASVMode.TabIndex = 1;
      groupBoxPASVMode.TabStop = false;
      groupBoxPASVMode.Text = "pasvmode";
      tableLayoutPanelPASVMode.ColumnCount = 4;
      tableLayoutPanelPASVMode.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250f));
      tableLayoutPanelPASVMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
      tableLayoutPanelPASVMode.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
      tableLayoutPanelPASVMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
      tableLayoutPanelPASVMode.Controls.Add(checkBoxPASVIP, 0, 1);
      tableLayoutPanelPASVMode.Controls.Add(checkBoxPASVPortRange, 0, 0);
      tableLayoutPanelPASVMode.Controls.Add(labelPASVPortRangeTo, 2, 0);
      tableLayoutPanelPASVMode.Controls.Add(textBoxPASVPortRangeLower, 1, 0);
      tableLayoutPanelPASVMode.Controls.Add(textBoxPASVPortRangeUpper, 3, 0);
      tableLayoutPanelPASVMode.Controls.Add(textBoxPASVIP, 1, 1);
      tableLayoutPanelPASVMode.Dock = DockStyle.Top;
      tableLayoutPanelPASVMode.Location = new System.Drawing.Point(3, 16);
      tableLayoutPanelPASVMode.Name = "tableLayoutPanelPASVMode";
      tableLayoutPanelPASVMode.RowCount = 2;
      tableLayoutPanelPASVMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
      tableLayoutPanelPASVMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
      tableLayoutPanelPASVMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
      tableLayoutPanelPASVMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
      tableLayoutPanelPASVMode.Size = new System.Drawing.Size(572, 50);
      tableLayoutPanelPASVMode.TabIndex = 0;
      checkBoxPASVIP.AutoSize = true;
      checkBoxPASVIP.Dock = DockStyle.Left;
      checkBoxPASVIP.Location = new System.Drawing.Point(3, 28);
      checkBoxPASVIP.Name = "checkBoxPASVIP";
      checkBoxPASVIP.Size = new System.Drawing.Size(244, 19);
      checkBoxPASVIP.TabIndex = 4;
      checkBoxPASVIP.Text = "pasvip";
      checkBoxPASVIP.UseVisualStyleBackColor = true;
      checkBoxPASVIP.CheckedChanged += checkBoxPASVIP_CheckedChanged;
      checkBoxPASVPortRange.AutoSize = true;
      checkBoxPASVPortRange.Dock = DockStyle.Left;
      checkBoxPASVPortRange.Location = new System.Drawing.Point(3, 3);
      checkBoxPASVPortRange.Name = "checkBoxPASVPortRange";
      checkBoxPASVPortRange.Size = new System.Drawing.Size(244, 19);
      checkBoxPASVPortRange.TabIndex = 0;
      checkBoxPASVPortRange.Text = "pasvportrange";
      checkBoxPASVPortRange.UseVisualStyleBackColor = true;
      checkBoxPASVPortRange.CheckedChanged += checkBoxPASVPortRange_CheckedChanged;
      labelPASVPortRangeTo.AutoSize = true;
      labelPASVPortRangeTo.Dock = DockStyle.Fill;
      labelPASVPortRangeTo.Location = new System.Drawing.Point(389, 0);
      labelPASVPortRangeTo.Name = "labelPASVPortRangeTo";
      labelPASVPortRangeTo.Size = new System.Drawing.Size(44, 25);
      labelPASVPortRangeTo.TabIndex = 1;
      labelPASVPortRangeTo.Text = "pasvportrangeto";
      labelPASVPortRangeTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      textBoxPASVPortRangeLower.Dock = DockStyle.Fill;
      textBoxPASVPortRangeLower.Location = new System.Drawing.Point(253, 3);
      textBoxPASVPortRangeLower.Name = "textBoxPASVPortRangeLower";
      textBoxPASVPortRangeLower.Size = new System.Drawing.Size(130, 20);
      textBoxPASVPortRangeLower.TabIndex = 2;
      textBoxPASVPortRangeUpper.Dock = DockStyle.Fill;
      textBoxPASVPortRangeUpper.Location = new System.Drawing.Point(439, 3);
      textBoxPASVPortRangeUpper.Name = "textBoxPASVPortRangeUpper";
      textBoxPASVPortRangeUpper.Size = new System.Drawing.Size(130, 20);
      textBoxPASVPortRangeUpper.TabIndex = 3;
      tableLayoutPanelPASVMode.SetColumnSpan(textBoxPASVIP, 3);
      textBoxPASVIP.Dock = DockStyle.Fill;
      textBoxPASVIP.Location = new System.Drawing.Point(253, 28);
      textBoxPASVIP.Name = "textBoxPASVIP";
      textBoxPASVIP.Size = new System.Drawing.Size(316, 20);
      textBoxPASVIP.TabIndex = 5;
      base.ClientSize = new System.Drawing.Size(584, 294);
      base.Controls.Add(tableLayoutPanelMain);
      base.Name = "PageFTPProtocol";
      base.Text = "protocol";
      tableLayoutPanelMain.ResumeLayout(false);
      groupBoxProtocol.ResumeLayout(false);
      tableLayoutPanelProtocol.ResumeLayout(false);
      tableLayoutPanelProtocol.PerformLayout();
      groupBoxPASVMode.ResumeLayout(false);
      tableLayoutPanelPASVMode.ResumeLayout(false);
      tableLayoutPanelPASVMode.PerformLayout();
      ResumeLayout(false);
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
          // Kept in finally so the base class still disposes even if disposing the components
          // throws.
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }
  }
}
