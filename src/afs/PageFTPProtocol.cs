/*
 * A settings page that shows five protocol flags, plus the passive-mode port range and IP options,
 * from a GeneralSettings object and writes edits back to it. The constructor fetches that object
 * from the form and builds the controls, and every override below relies on both.
 * xUpdateSettingsToPage copies stored values into the controls. xRetrieveSettingsFromPage copies
 * them back field by field. xDoDisablations enables the range and IP inputs according to their
 * check boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using std;
using cclib;
namespace afs
{
    public partial class PageFTPProtocol : PageAFS
    {

        private TableLayoutPanel tableLayoutPanelMain;
        private GroupBox groupBoxProtocol;
        private TableLayoutPanel tableLayoutPanelProtocol;
        private CheckBox checkBoxUseLocalFileTime;
        private CheckBox checkBoxAllowSiteToSite;
        private CheckBox checkBoxDeleteToRecycleBin;
        private CheckBox checkBoxBlockTimeoutStopping;
        private CheckBox checkBoxAllowPassChange;
        private GroupBox groupBoxPASVMode;
        private TableLayoutPanel tableLayoutPanelPASVMode;
        private CheckBox checkBoxPASVIP;
        private CheckBox checkBoxPASVPortRange;
        private Label labelPASVPortRangeTo;
        private GUITextBoxUSHORT textBoxPASVPortRangeLower;
        private GUITextBoxUSHORT textBoxPASVPortRangeUpper;
        private TextBox textBoxPASVIP;
        private System.ComponentModel.Container components;
        /// <summary>
        /// The load and save overrides both use this object, and saving assigns straight into its
        /// fields.
        /// </summary>
        private GeneralSettings mSettings;

        /// <summary>
        /// Builds a settings page bound to the general settings object of the form's settings.
        /// </summary>
        public unsafe PageFTPProtocol(FormAFS form, NodeAFS node)
            : base(form, node)
        {
            mSettings = form.GetSAFSettings().GetGeneralSettings();

            // If building the controls fails, the base page is disposed, and the original
            // exception is then rethrown unchanged.
            try
            {
                InitializeComponent();
                return;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block makes the base disposal run even if releasing the designer
                // container throws.
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path only the base is called, so the component container is not
                // touched.
                base.Dispose(disposing);
            }
        }

        private void DisposeComponents()
        {
            // The field is copied to a local and checked for null, so a page whose container was
            // never created disposes without error.
            System.ComponentModel.Container components = this.components;
            if (components != null)
            {
                ((IDisposable)(components)).Dispose();
            }
        }

        protected override void xSetTableFirstColumnWidth()
        {
            // Both inner tables are passed to the base helper; the outer main table is not.
            base.xSetTableFirstColumnWidth(this.tableLayoutPanelProtocol);
            base.xSetTableFirstColumnWidth(this.tableLayoutPanelPASVMode);
        }

        protected override unsafe void xUpdateSettingsToPage()
        {
            this.checkBoxAllowPassChange.Checked = Module1.esn(this.mSettings);
            this.checkBoxBlockTimeoutStopping.Checked = Module1.esm(this.mSettings);
            this.checkBoxDeleteToRecycleBin.Checked = Module1.esl(this.mSettings);
            this.checkBoxAllowSiteToSite.Checked = Module1.esk(this.mSettings);
            this.checkBoxUseLocalFileTime.Checked = Module1.esj(this.mSettings);
            this.checkBoxPASVPortRange.Checked = Module1.esi(this.mSettings);
            this.textBoxPASVPortRangeLower.Ushort = Module1.esh(this.mSettings);
            this.textBoxPASVPortRangeUpper.Ushort = Module1.esg(this.mSettings);
            this.checkBoxPASVIP.Checked = Module1.esf(this.mSettings);
            // The IP comes back from Module1.ecx as a native character pointer, and its characters
            // are copied into a new managed string before they reach the text box.
            string text = new string(Module1.ecx((fc)Module1.ese(this.mSettings)));
            this.textBoxPASVIP.Text = text;
        }

        protected override void xRetrieveSettingsFromPage()
        {
            this.mSettings.allowPassChange = this.checkBoxAllowPassChange.Checked;
            this.mSettings.blockTimeoutStopping = this.checkBoxBlockTimeoutStopping.Checked;
            this.mSettings.deleteToRecycleBin = this.checkBoxDeleteToRecycleBin.Checked;
            this.mSettings.allowSiteToSite = this.checkBoxAllowSiteToSite.Checked;
            this.mSettings.useLocalFileTime = this.checkBoxUseLocalFileTime.Checked;
            // The range bounds and the IP are saved even when their check boxes are cleared, so
            // earlier values survive turning the feature off.
            this.mSettings.pasvPortRange = this.checkBoxPASVPortRange.Checked;
            this.mSettings.pasvPortRangeLower = this.textBoxPASVPortRangeLower.Ushort;
            this.mSettings.pasvPortRangeUpper = this.textBoxPASVPortRangeUpper.Ushort;
            this.mSettings.pasvIPEnabled = this.checkBoxPASVIP.Checked;
            this.mSettings.pasvIP.text = this.textBoxPASVIP.Text;
        }

        /// <summary>
        /// The range check box enables the lower and upper port boxes and the "to" label together,
        /// while the IP box follows only the IP check box.
        /// </summary>
        protected override void xDoDisablations()
        {
            base.xEnableControl(this.textBoxPASVPortRangeLower, this.checkBoxPASVPortRange.Checked);
            base.xEnableControl(this.labelPASVPortRangeTo, this.checkBoxPASVPortRange.Checked);
            base.xEnableControl(this.textBoxPASVPortRangeUpper, this.checkBoxPASVPortRange.Checked);
            base.xEnableControl(this.textBoxPASVIP, this.checkBoxPASVIP.Checked);
        }

        /// <summary>
        /// Left empty, so this page does nothing in this step.
        /// </summary>
        protected override void xEnableOverallEnableControl()
        {
        }

        /// <summary>
        /// Only these two check boxes get CheckedChanged handlers, and they are the ones whose
        /// state gates other inputs in xDoDisablations.
        /// </summary>
        private void checkBoxPASVPortRange_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckOrRadioItemChanged();
        }

        private void checkBoxPASVIP_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckOrRadioItemChanged();
        }

        /// <summary>
        /// The main table rows are fixed at 160 and 85 pixels, which matches its 245-pixel height.
        /// In the PASV table the lower bound sits in column 1, the 50-pixel "to" label in column 2
        /// and the upper bound in column 3. The IP box spans columns 1 to 3 of the second row.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.groupBoxProtocol = new GroupBox();
            this.tableLayoutPanelProtocol = new TableLayoutPanel();
            this.checkBoxUseLocalFileTime = new CheckBox();
            this.checkBoxAllowSiteToSite = new CheckBox();
            this.checkBoxDeleteToRecycleBin = new CheckBox();
            this.checkBoxBlockTimeoutStopping = new CheckBox();
            this.checkBoxAllowPassChange = new CheckBox();
            this.groupBoxPASVMode = new GroupBox();
            this.tableLayoutPanelPASVMode = new TableLayoutPanel();
            this.checkBoxPASVIP = new CheckBox();
            this.checkBoxPASVPortRange = new CheckBox();
            this.labelPASVPortRangeTo = new Label();
            this.textBoxPASVPortRangeLower = new GUITextBoxUSHORT();
            this.textBoxPASVPortRangeUpper = new GUITextBoxUSHORT();
            this.textBoxPASVIP = new TextBox();
            tableLayoutPanelMain.SuspendLayout();
            groupBoxProtocol.SuspendLayout();
            tableLayoutPanelProtocol.SuspendLayout();
            groupBoxPASVMode.SuspendLayout();
            tableLayoutPanelPASVMode.SuspendLayout();
            base.SuspendLayout();
            tableLayoutPanelMain.ColumnCount = 1;
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanelMain.Controls.Add((Control)groupBoxProtocol, 0, 0);
            tableLayoutPanelMain.Controls.Add((Control)groupBoxPASVMode, 0, 1);
            tableLayoutPanelMain.Dock = DockStyle.Top;
            Point point = new Point(0, 0);
            tableLayoutPanelMain.Location = point;
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            tableLayoutPanelMain.RowCount = 2;
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 160f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 85f));
            Size size2 = new Size(584, 245);
            tableLayoutPanelMain.Size = size2;
            tableLayoutPanelMain.TabIndex = 0;
            groupBoxProtocol.Controls.Add((Control)tableLayoutPanelProtocol);
            groupBoxProtocol.Dock = DockStyle.Fill;
            point = new Point(3, 3);
            groupBoxProtocol.Location = point;
            groupBoxProtocol.Name = "groupBoxProtocol";
            Size size = new Size(578, 154);
            groupBoxProtocol.Size = size;
            groupBoxProtocol.TabIndex = 0;
            groupBoxProtocol.TabStop = false;
            groupBoxProtocol.Text = "protocol";
            tableLayoutPanelProtocol.ColumnCount = 1;
            tableLayoutPanelProtocol.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanelProtocol.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tableLayoutPanelProtocol.Controls.Add((Control)checkBoxUseLocalFileTime, 0, 4);
            tableLayoutPanelProtocol.Controls.Add((Control)checkBoxAllowSiteToSite, 0, 3);
            tableLayoutPanelProtocol.Controls.Add((Control)checkBoxDeleteToRecycleBin, 0, 2);
            tableLayoutPanelProtocol.Controls.Add((Control)checkBoxBlockTimeoutStopping, 0, 1);
            tableLayoutPanelProtocol.Controls.Add((Control)checkBoxAllowPassChange, 0, 0);
            tableLayoutPanelProtocol.Dock = DockStyle.Top;
            point = new Point(3, 16);
            tableLayoutPanelProtocol.Location = point;
            tableLayoutPanelProtocol.Name = "tableLayoutPanelProtocol";
            tableLayoutPanelProtocol.RowCount = 5;
            tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanelProtocol.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            size = new Size(572, 125);
            tableLayoutPanelProtocol.Size = size;
            tableLayoutPanelProtocol.TabIndex = 0;
            checkBoxAllowSiteToSite.AutoSize = true;
            checkBoxAllowSiteToSite.Dock = DockStyle.Left;
            point = new Point(3, 78);
            checkBoxAllowSiteToSite.Location = point;
            checkBoxAllowSiteToSite.Name = "checkBoxAllowSiteToSite";
            size = new Size(91, 19);
            checkBoxAllowSiteToSite.Size = size;
            checkBoxAllowSiteToSite.TabIndex = 5;
            checkBoxAllowSiteToSite.Text = "allowsitetosite";
            checkBoxAllowSiteToSite.UseVisualStyleBackColor = true;
            checkBoxDeleteToRecycleBin.AutoSize = true;
            checkBoxDeleteToRecycleBin.Dock = DockStyle.Left;
            point = new Point(3, 53);
            checkBoxDeleteToRecycleBin.Location = point;
            checkBoxDeleteToRecycleBin.Name = "checkBoxDeleteToRecycleBin";
            size = new Size(112, 19);
            checkBoxDeleteToRecycleBin.Size = size;
            checkBoxDeleteToRecycleBin.TabIndex = 4;
            checkBoxDeleteToRecycleBin.Text = "deletetorecyclebin";
            checkBoxDeleteToRecycleBin.UseVisualStyleBackColor = true;
            checkBoxBlockTimeoutStopping.AutoSize = true;
            checkBoxBlockTimeoutStopping.Dock = DockStyle.Left;
            point = new Point(3, 28);
            checkBoxBlockTimeoutStopping.Location = point;
            checkBoxBlockTimeoutStopping.Name = "checkBoxBlockTimeoutStopping";
            size = new Size(126, 19);
            checkBoxBlockTimeoutStopping.Size = size;
            checkBoxBlockTimeoutStopping.TabIndex = 3;
            checkBoxBlockTimeoutStopping.Text = "blocktimeoutstopping";
            checkBoxBlockTimeoutStopping.UseVisualStyleBackColor = true;
            checkBoxAllowPassChange.AutoSize = true;
            checkBoxAllowPassChange.Dock = DockStyle.Left;
            point = new Point(3, 3);
            checkBoxAllowPassChange.Location = point;
            checkBoxAllowPassChange.Name = "checkBoxAllowPassChange";
            size = new Size(131, 19);
            checkBoxAllowPassChange.Size = size;
            checkBoxAllowPassChange.TabIndex = 2;
            checkBoxAllowPassChange.Text = "allowchangepassword";
            checkBoxAllowPassChange.UseVisualStyleBackColor = true;
            groupBoxPASVMode.Controls.Add((Control)tableLayoutPanelPASVMode);
            groupBoxPASVMode.Dock = DockStyle.Fill;
            point = new Point(3, 163);
            groupBoxPASVMode.Location = point;
            groupBoxPASVMode.Name = "groupBoxPASVMode";
            size = new Size(578, 79);
            groupBoxPASVMode.Size = size;
            groupBoxPASVMode.TabIndex = 1;
            groupBoxPASVMode.TabStop = false;
            groupBoxPASVMode.Text = "pasvmode";
            tableLayoutPanelPASVMode.ColumnCount = 4;
            tableLayoutPanelPASVMode.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250f));
            tableLayoutPanelPASVMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanelPASVMode.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            tableLayoutPanelPASVMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanelPASVMode.Controls.Add((Control)checkBoxPASVIP, 0, 1);
            tableLayoutPanelPASVMode.Controls.Add((Control)checkBoxPASVPortRange, 0, 0);
            tableLayoutPanelPASVMode.Controls.Add((Control)labelPASVPortRangeTo, 2, 0);
            tableLayoutPanelPASVMode.Controls.Add((Control)textBoxPASVPortRangeLower, 1, 0);
            tableLayoutPanelPASVMode.Controls.Add((Control)textBoxPASVPortRangeUpper, 3, 0);
            tableLayoutPanelPASVMode.Controls.Add((Control)textBoxPASVIP, 1, 1);
            tableLayoutPanelPASVMode.Dock = DockStyle.Top;
            point = new Point(3, 16);
            tableLayoutPanelPASVMode.Location = point;
            tableLayoutPanelPASVMode.Name = "tableLayoutPanelPASVMode";
            tableLayoutPanelPASVMode.RowCount = 2;
            tableLayoutPanelPASVMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanelPASVMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanelPASVMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanelPASVMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            size = new Size(572, 50);
            tableLayoutPanelPASVMode.Size = size;
            tableLayoutPanelPASVMode.TabIndex = 0;
            checkBoxPASVIP.AutoSize = true;
            checkBoxPASVIP.Dock = DockStyle.Left;
            point = new Point(3, 28);
            checkBoxPASVIP.Location = point;
            checkBoxPASVIP.Name = "checkBoxPASVIP";
            size = new Size(57, 19);
            checkBoxPASVIP.Size = size;
            checkBoxPASVIP.TabIndex = 4;
            checkBoxPASVIP.Text = "pasvip";
            checkBoxPASVIP.UseVisualStyleBackColor = true;
            checkBoxPASVIP.CheckedChanged += new EventHandler(checkBoxPASVIP_CheckedChanged);
            checkBoxPASVPortRange.AutoSize = true;
            checkBoxPASVPortRange.Dock = DockStyle.Left;
            point = new Point(3, 3);
            checkBoxPASVPortRange.Location = point;
            checkBoxPASVPortRange.Name = "checkBoxPASVPortRange";
            size = new Size(94, 19);
            checkBoxPASVPortRange.Size = size;
            checkBoxPASVPortRange.TabIndex = 0;
            checkBoxPASVPortRange.Text = "pasvportrange";
            checkBoxPASVPortRange.UseVisualStyleBackColor = true;
            checkBoxPASVPortRange.CheckedChanged += new EventHandler(checkBoxPASVPortRange_CheckedChanged);
            labelPASVPortRangeTo.AutoSize = true;
            labelPASVPortRangeTo.Dock = DockStyle.Fill;
            point = new Point(389, 0);
            labelPASVPortRangeTo.Location = point;
            labelPASVPortRangeTo.Name = "labelPASVPortRangeTo";
            size = new Size(44, 25);
            labelPASVPortRangeTo.Size = size;
            labelPASVPortRangeTo.TabIndex = 1;
            labelPASVPortRangeTo.Text = "pasvportrangeto";
            labelPASVPortRangeTo.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxPASVPortRangeLower.Dock = DockStyle.Fill;
            point = new Point(253, 3);
            this.textBoxPASVPortRangeLower.Location = point;
            this.textBoxPASVPortRangeLower.Name = "textBoxPASVPortRangeLower";
            size = new Size(130, 20);
            this.textBoxPASVPortRangeLower.Size = size;
            this.textBoxPASVPortRangeLower.TabIndex = 2;
            this.textBoxPASVPortRangeUpper.Dock = DockStyle.Fill;
            point = new Point(439, 3);
            this.textBoxPASVPortRangeUpper.Location = point;
            this.textBoxPASVPortRangeUpper.Name = "textBoxPASVPortRangeUpper";
            size = new Size(130, 20);
            this.textBoxPASVPortRangeUpper.Size = size;
            this.textBoxPASVPortRangeUpper.TabIndex = 3;
            tableLayoutPanelPASVMode.SetColumnSpan((Control)textBoxPASVIP, 3);
            textBoxPASVIP.Dock = DockStyle.Fill;
            point = new Point(253, 28);
            textBoxPASVIP.Location = point;
            textBoxPASVIP.Name = "textBoxPASVIP";
            size = new Size(316, 20);
            textBoxPASVIP.Size = size;
            textBoxPASVIP.TabIndex = 5;
            checkBoxUseLocalFileTime.AutoSize = true;
            checkBoxUseLocalFileTime.Dock = DockStyle.Left;
            point = new Point(3, 103);
            checkBoxUseLocalFileTime.Location = point;
            checkBoxUseLocalFileTime.Name = "checkBoxUseLocalFileTime";
            size = new Size(109, 19);
            checkBoxUseLocalFileTime.Size = size;
            checkBoxUseLocalFileTime.TabIndex = 6;
            checkBoxUseLocalFileTime.Text = "uselocalfiletime";
            checkBoxUseLocalFileTime.UseVisualStyleBackColor = true;
            size2 = new Size(584, 294);
            base.ClientSize = size2;
            base.Controls.Add((Control)tableLayoutPanelMain);
            base.Name = "PageFTPProtocol";
            base.Text = "protocol";
            tableLayoutPanelMain.ResumeLayout(false);
            groupBoxProtocol.ResumeLayout(false);
            tableLayoutPanelProtocol.ResumeLayout(false);
            tableLayoutPanelProtocol.PerformLayout();
            groupBoxPASVMode.ResumeLayout(false);
            tableLayoutPanelPASVMode.ResumeLayout(false);
            tableLayoutPanelPASVMode.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
