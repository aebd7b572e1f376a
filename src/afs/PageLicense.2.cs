/*
 * Shows the license key, a description, feature tick icons and buttons for fixing the clock,
 * editing and buying. The constructor reads the license status and keys from the form's settings,
 * builds the controls and loads the tick bitmaps. The disablation hook shows the clock-fix button
 * only for a skewed clock and buy-now only for trial or expired licenses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace afs {
public partial class PageLicense : PageAFS {


    public PageLicense(FormAFS form, NodeAFS node) : base(form, node) {

        mSettings = form.GetSAFSettings().GetLicenseStatus();
        mKeys = form.GetSAFSettings().GetLicenseKeys();

        try
        {
            InitializeComponent();

            ResourceManager rm = new ResourceManager("GUI.resources", System.Reflection.Assembly.GetExecutingAssembly());

            // A missing resource entry yields a null bitmap rather than an exception.
            mTickOn = (Bitmap)rm.GetObject("tickon");
            mTickOff = (Bitmap)rm.GetObject("tickoff");

            xSetIgnoreReadOnly(true);
        }
        catch
        {
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing) {
            if(components != null) {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    protected override void xSetTableFirstColumnWidth() {

        // The features table fills the full width instead of sizing a first column.
        xSetTableFullWidth(tableLayoutPanelFeatures);;
    }

    protected override void xRetrieveSettingsFromPage() {
    }

    protected override void xDoDisablations() {

        // Both enabled state and visibility follow the skew flag, so with a correct clock the
        // button is hidden.
        xEnableControl(buttonClockFix, mSettings.IsClockSkewed());
        buttonClockFix.Visible = mSettings.IsClockSkewed();

        bool show = (mSAFSettings.GetLicenseStatus().IsTrial() || mSAFSettings.GetLicenseStatus().IsExpired());
        xEnableControl(buttonBuyNow, show);
        buttonBuyNow.Visible = show;
    }

    protected override void xEnableOverallEnableControl() {
    }

    /// <summary>
    /// The buttons table puts clock-fix in column 0, buy-now in 2 and edit in 3, and column 1
    /// stretches between them.
    /// </summary>
    private void InitializeComponent() {
        this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
        this.groupBoxLicense = new System.Windows.Forms.GroupBox();
        this.tableLayoutPanelLicense = new System.Windows.Forms.TableLayoutPanel();
        this.labelKey = new System.Windows.Forms.Label();
        this.labelDescription = new System.Windows.Forms.Label();
        this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
        this.buttonClockFix = new System.Windows.Forms.Button();
        this.buttonEdit = new System.Windows.Forms.Button();
        this.tableLayoutPanelFeatures = new System.Windows.Forms.TableLayoutPanel();
        this.labelEnabled = new System.Windows.Forms.Label();
        this.labelSSL = new System.Windows.Forms.Label();
        this.pictureBoxSSL = new System.Windows.Forms.PictureBox();
        this.pictureBoxEnabled = new System.Windows.Forms.PictureBox();
        this.labelUpdates = new System.Windows.Forms.Label();
        this.pictureBoxUpdates = new System.Windows.Forms.PictureBox();
        this.labelSupport = new System.Windows.Forms.Label();
        this.pictureBoxSupport = new System.Windows.Forms.PictureBox();
        this.buttonBuyNow = new System.Windows.Forms.Button();
        this.tableLayoutPanelMain.SuspendLayout();
        this.groupBoxLicense.SuspendLayout();
        this.tableLayoutPanelLicense.SuspendLayout();
        this.tableLayoutPanelButtons.SuspendLayout();
        this.tableLayoutPanelFeatures.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSSL)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEnabled)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdates)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSupport)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanelMain
        // 
        this.tableLayoutPanelMain.ColumnCount = 1;
        this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelMain.Controls.Add(this.groupBoxLicense, 0, 0);
        this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
        this.tableLayoutPanelMain.RowCount = 1;
        this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 300F));
        this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanelMain.Size = new System.Drawing.Size(654, 145);
        this.tableLayoutPanelMain.TabIndex = 0;
        // 
        // groupBoxLicense
        // 
        this.groupBoxLicense.Controls.Add(this.tableLayoutPanelLicense);
        this.groupBoxLicense.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupBoxLicense.Location = new System.Drawing.Point(3, 3);
        this.groupBoxLicense.Name = "groupBoxLicense";
        this.groupBoxLicense.Size = new System.Drawing.Size(648, 139);
        this.groupBoxLicense.TabIndex = 0;
        this.groupBoxLicense.TabStop = false;
        this.groupBoxLicense.Text = "license";
        // 
        // tableLayoutPanelLicense
        // 
        this.tableLayoutPanelLicense.ColumnCount = 1;
        this.tableLayoutPanelLicense.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelLicense.Controls.Add(this.labelKey, 0, 0);
        this.tableLayoutPanelLicense.Controls.Add(this.labelDescription, 0, 1);
        this.tableLayoutPanelLicense.Controls.Add(this.tableLayoutPanelButtons, 0, 2);
        this.tableLayoutPanelLicense.Controls.Add(this.tableLayoutPanelFeatures, 0, 4);
        this.tableLayoutPanelLicense.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableLayoutPanelLicense.Location = new System.Drawing.Point(3, 16);
        this.tableLayoutPanelLicense.Name = "tableLayoutPanelLicense";
        this.tableLayoutPanelLicense.RowCount = 5;
        this.tableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
        this.tableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanelLicense.Size = new System.Drawing.Size(642, 110);
        this.tableLayoutPanelLicense.TabIndex = 0;
        // 
        // labelKey
        // 
        this.labelKey.AutoSize = true;
        this.labelKey.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelKey.Location = new System.Drawing.Point(3, 0);
        this.labelKey.Name = "labelKey";
        this.labelKey.Size = new System.Drawing.Size(636, 25);
        this.labelKey.TabIndex = 0;
        this.labelKey.Text = "licensekey:";
        this.labelKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelDescription
        // 
        this.labelDescription.AutoSize = true;
        this.labelDescription.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelDescription.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelDescription.Location = new System.Drawing.Point(3, 25);
        this.labelDescription.Name = "labelDescription";
        this.labelDescription.Size = new System.Drawing.Size(636, 25);
        this.labelDescription.TabIndex = 1;
        this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tableLayoutPanelButtons
        // 
        this.tableLayoutPanelButtons.ColumnCount = 4;
        this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
        this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
        this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
        this.tableLayoutPanelButtons.Controls.Add(this.buttonClockFix, 0, 0);
        this.tableLayoutPanelButtons.Controls.Add(this.buttonEdit, 3, 0);
        this.tableLayoutPanelButtons.Controls.Add(this.buttonBuyNow, 2, 0);
        this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanelButtons.Location = new System.Drawing.Point(1, 50);
        this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
        this.tableLayoutPanelButtons.RowCount = 1;
        this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelButtons.Size = new System.Drawing.Size(640, 25);
        this.tableLayoutPanelButtons.TabIndex = 2;
        // 
        // buttonClockFix
        // 
        this.buttonClockFix.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonClockFix.Location = new System.Drawing.Point(1, 1);
        this.buttonClockFix.Margin = new System.Windows.Forms.Padding(1);
        this.buttonClockFix.Name = "buttonClockFix";
        this.buttonClockFix.Size = new System.Drawing.Size(98, 23);
        this.buttonClockFix.TabIndex = 0;
        this.buttonClockFix.Text = "clockfix";
        this.buttonClockFix.UseVisualStyleBackColor = true;
        this.buttonClockFix.Visible = false;
        this.buttonClockFix.Click += new System.EventHandler(this.buttonClockFix_Click);
        // 
        // buttonEdit
        // 
        this.buttonEdit.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonEdit.Location = new System.Drawing.Point(541, 1);
        this.buttonEdit.Margin = new System.Windows.Forms.Padding(1);
        this.buttonEdit.Name = "buttonEdit";
        this.buttonEdit.Size = new System.Drawing.Size(98, 23);
        this.buttonEdit.TabIndex = 2;
        this.buttonEdit.Text = "edit";
        this.buttonEdit.UseVisualStyleBackColor = true;
        this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
        // 
        // tableLayoutPanelFeatures
        // 
        this.tableLayoutPanelFeatures.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.tableLayoutPanelFeatures.ColumnCount = 13;
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.99813F));
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00063F));
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00063F));
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanelFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
        this.tableLayoutPanelFeatures.Controls.Add(this.labelEnabled, 1, 0);
        this.tableLayoutPanelFeatures.Controls.Add(this.labelSSL, 10, 0);
        this.tableLayoutPanelFeatures.Controls.Add(this.pictureBoxSSL, 11, 0);
        this.tableLayoutPanelFeatures.Controls.Add(this.pictureBoxEnabled, 2, 0);
        this.tableLayoutPanelFeatures.Controls.Add(this.labelUpdates, 4, 0);
        this.tableLayoutPanelFeatures.Controls.Add(this.pictureBoxUpdates, 5, 0);
        this.tableLayoutPanelFeatures.Controls.Add(this.labelSupport, 7, 0);
        this.tableLayoutPanelFeatures.Controls.Add(this.pictureBoxSupport, 8, 0);
        this.tableLayoutPanelFeatures.Location = new System.Drawing.Point(0, 85);
        this.tableLayoutPanelFeatures.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutPanelFeatures.Name = "tableLayoutPanelFeatures";
        this.tableLayoutPanelFeatures.RowCount = 1;
        this.tableLayoutPanelFeatures.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelFeatures.Size = new System.Drawing.Size(642, 25);
        this.tableLayoutPanelFeatures.TabIndex = 2;
        // 
        // labelEnabled
        // 
        this.labelEnabled.AutoSize = true;
        this.labelEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelEnabled.Location = new System.Drawing.Point(78, 0);
        this.labelEnabled.Name = "labelEnabled";
        this.labelEnabled.Size = new System.Drawing.Size(54, 25);
        this.labelEnabled.TabIndex = 0;
        this.labelEnabled.Text = "enabled";
        this.labelEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelSSL
        // 
        this.labelSSL.AutoSize = true;
        this.labelSSL.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelSSL.Location = new System.Drawing.Point(483, 0);
        this.labelSSL.Name = "labelSSL";
        this.labelSSL.Size = new System.Drawing.Size(54, 25);
        this.labelSSL.TabIndex = 3;
        this.labelSSL.Text = "ssl";
        this.labelSSL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // pictureBoxSSL
        // 
        this.pictureBoxSSL.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pictureBoxSSL.Location = new System.Drawing.Point(540, 0);
        this.pictureBoxSSL.Margin = new System.Windows.Forms.Padding(0);
        this.pictureBoxSSL.Name = "pictureBoxSSL";
        this.pictureBoxSSL.Size = new System.Drawing.Size(25, 25);
        this.pictureBoxSSL.TabIndex = 0;
        this.pictureBoxSSL.TabStop = false;
        // 
        // pictureBoxEnabled
        // 
        this.pictureBoxEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pictureBoxEnabled.Location = new System.Drawing.Point(135, 0);
        this.pictureBoxEnabled.Margin = new System.Windows.Forms.Padding(0);
        this.pictureBoxEnabled.Name = "pictureBoxEnabled";
        this.pictureBoxEnabled.Size = new System.Drawing.Size(25, 25);
        this.pictureBoxEnabled.TabIndex = 0;
        this.pictureBoxEnabled.TabStop = false;
        // 
        // labelUpdates
        // 
        this.labelUpdates.AutoSize = true;
        this.labelUpdates.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelUpdates.Location = new System.Drawing.Point(213, 0);
        this.labelUpdates.Name = "labelUpdates";
        this.labelUpdates.Size = new System.Drawing.Size(54, 25);
        this.labelUpdates.TabIndex = 1;
        this.labelUpdates.Text = "updates";
        this.labelUpdates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // pictureBoxUpdates
        // 
        this.pictureBoxUpdates.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pictureBoxUpdates.Location = new System.Drawing.Point(270, 0);
        this.pictureBoxUpdates.Margin = new System.Windows.Forms.Padding(0);
        this.pictureBoxUpdates.Name = "pictureBoxUpdates";
        this.pictureBoxUpdates.Size = new System.Drawing.Size(25, 25);
        this.pictureBoxUpdates.TabIndex = 0;
        this.pictureBoxUpdates.TabStop = false;
        // 
        // labelSupport
        // 
        this.labelSupport.AutoSize = true;
        this.labelSupport.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelSupport.Location = new System.Drawing.Point(348, 0);
        this.labelSupport.Name = "labelSupport";
        this.labelSupport.Size = new System.Drawing.Size(54, 25);
        this.labelSupport.TabIndex = 2;
        this.labelSupport.Text = "support";
        this.labelSupport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // pictureBoxSupport
        // 
        this.pictureBoxSupport.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pictureBoxSupport.Location = new System.Drawing.Point(405, 0);
        this.pictureBoxSupport.Margin = new System.Windows.Forms.Padding(0);
        this.pictureBoxSupport.Name = "pictureBoxSupport";
        this.pictureBoxSupport.Size = new System.Drawing.Size(25, 25);
        this.pictureBoxSupport.TabIndex = 0;
        this.pictureBoxSupport.TabStop = false;
        // 
        // buttonBuyNow
        // 
        this.buttonBuyNow.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonBuyNow.Location = new System.Drawing.Point(441, 1);
        this.buttonBuyNow.Margin = new System.Windows.Forms.Padding(1);
        this.buttonBuyNow.Name = "buttonBuyNow";
        this.buttonBuyNow.Size = new System.Drawing.Size(98, 23);
        this.buttonBuyNow.TabIndex = 1;
        this.buttonBuyNow.Text = "buynow";
        this.buttonBuyNow.UseVisualStyleBackColor = true;
        this.buttonBuyNow.Click += new System.EventHandler(this.buttonBuyNow_Click);
        // 
        // PageLicense
        // 
        this.ClientSize = new System.Drawing.Size(654, 364);
        this.Controls.Add(this.tableLayoutPanelMain);
        this.Name = "PageLicense";
        this.Text = "license";
        this.tableLayoutPanelMain.ResumeLayout(false);
        this.groupBoxLicense.ResumeLayout(false);
        this.tableLayoutPanelLicense.ResumeLayout(false);
        this.tableLayoutPanelLicense.PerformLayout();
        this.tableLayoutPanelButtons.ResumeLayout(false);
        this.tableLayoutPanelFeatures.ResumeLayout(false);
        this.tableLayoutPanelFeatures.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSSL)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEnabled)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdates)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSupport)).EndInit();
        this.ResumeLayout(false);
    }
}}
