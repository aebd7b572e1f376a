/*
 * Displays the current licence and lets the user send a new key. The constructor takes the status
 * and key objects from the form's settings once, loads the two tick bitmaps and subscribes to the
 * form's server results. xUpdateSettingsToPage writes the key, the description and one tick per
 * feature from the status object. Activation runs in two stages: the click stores the typed key
 * and starts the update, and xHandleSAFResult later waits for the commit or a refused update,
 * reports it and fetches the status again. The buy button opens the configured purchase address.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Drawing;
using System.Configuration;
using System.Diagnostics;
using cclib;

namespace afs
{
    public partial class PageLicense : PageAFS
    {
        private IContainer components = null;
        private SAFLicenseStatus mSettings;
        private SAFLicenseKeys mKeys;
        private Bitmap mTickOn;
        private Bitmap mTickOff;
        // Set while a key sent from this page awaits the server's answer.
        private bool mActivating;

        #region constructor/destructor

        public PageLicense(FormAFS form, NodeAFS node) : base(form, node) 
        {
            // Both objects are read here only; the page later reads mSettings and writes mKeys.key
            // through these same references.
            mSettings = form.GetSAFSettings().GetLicenseStatus();
            mKeys = form.GetSAFSettings().GetLicenseKeys();
            try
            {
                InitializeComponent();                
                ResourceManager resmgr = new ResourceManager("GUI.resources",Assembly.GetExecutingAssembly());
                mTickOn = (Bitmap)resmgr.GetObject("tickon");
                mTickOff = (Bitmap)resmgr.GetObject("tickoff");

                xSetIgnoreReadOnly(true);
                // This subscription is what lets xHandleSAFResult see the answer to an activation
                // started on this page.
                form.SAFResult += xHandleSAFResult;
            }
            catch(Exception)
            {
                Dispose();
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if(disposing)
                {
                    if(components!=null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion //constructor/destructor

        #region member functions

        /// <summary>
        /// The features table is given the full page width instead of a split first column.
        /// </summary>
        protected override void xSetTableFirstColumnWidth()
        {
            xSetTableFullWidth(tableLayoutPanelFeatures);
        }

        protected override void xUpdateSettingsToPage()
        {
            // For example, a key "ABC" shows as the translated "licensekey:" text, a space, then
            // "ABC".
            labelKey.Text = mForm.TranslateLiteral("licensekey:") + " " + mSettings.key;
            labelDescription.Text = mSettings.description;
            // Each feature flag picks the on or the off tick bitmap, so all four ticks are redrawn
            // on every update.
            pictureBoxEnabled.Image = mSettings.featureEnabled ? mTickOn : mTickOff;
            pictureBoxSSL.Image = mSettings.featureSSL ? mTickOn : mTickOff;
            pictureBoxUpdates.Image = mSettings.featureUpdates ? mTickOn : mTickOff;
            pictureBoxSupport.Image = mSettings.featureSupport ? mTickOn : mTickOff;
        }

        /// <summary>
        /// Empty because the page writes no fields back; a new key goes out only through the
        /// activate button.
        /// </summary>
        protected override void xRetrieveSettingsFromPage()
        {
        }

        protected override void xDoDisablations() 
        {
            // The buy button is shown when either check on the current licence status returns true
            // and hidden otherwise; the designer starts it hidden.
            if(Module1.etp(mSAFSettings.GetLicenseStatus()) || Module1.eto(mSAFSettings.GetLicenseStatus()))
            {
                buttonBuyNow.Visible = true;
            }
            else
            {
                buttonBuyNow.Visible = false;
            }
        }

        protected override void xEnableOverallEnableControl()
        {
        }

        private void buttonActivateLicenseKey_Click(object sender, EventArgs e)
        {
            // The box opens with the current key filled in; Cancel returns an empty string, so
            // after trimming, cancelling and blank input both send nothing.
            string key = Microsoft.VisualBasic.Interaction.InputBox(mForm.TranslateLiteralNoShortcutKeys("licensekey:"), mForm.TranslateLiteralNoShortcutKeys("activatelicensekey"), mSettings.key).Trim();
            if (key.Length > 0)
            {
                mKeys.key = key;
                // The flag takes the call's result, so when the update does not start, later
                // server results are not treated as the answer to this key.
                mActivating = mSAFSettings.UpdateLicenseKeys(false);
            }
        }

        /// <summary>
        /// Shows the server's answer to the key sent from this page: the refusal of the update, or
        /// the commit's outcome, after which the licence status is fetched again.
        /// </summary>
        private void xHandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
        {
            // Passes only while awaiting an answer, and then only a commit with either outcome or
            // an update that failed. Example: a successful update returns here with the flag still
            // set; the following successful commit shows "licensekeyactivated" and fetches the
            // status; a failed update shows the form's status text instead.
            if (!mActivating || !(action == SAFClientMainGUI.SAFACTION.COMMITLICENSEKEYS || (action == SAFClientMainGUI.SAFACTION.UPDATELICENSEKEYS && !success)))
                return;
            // Cleared before the message so one activation produces one message.
            mActivating = false;
            MessageBox.Show(this, success ? mForm.TranslateLiteralNoShortcutKeys("licensekeyactivated") : mForm.GetStatusText(), mForm.TranslateLiteralNoShortcutKeys("activatelicensekey"), MessageBoxButtons.OK, success ? MessageBoxIcon.Information : MessageBoxIcon.Exclamation);
            if (success)
                mSAFSettings.RetrieveLicenseStatus();
        }

        private void buttonBuyNow_Click(object sender, EventArgs e)
        {
            // Read from the application's configuration each time the button is clicked.
            string address = ConfigurationManager.AppSettings["PurchaseAddress"];
            // Mono on Linux takes a web address for a file name: the desktop's opener hands it to the browser.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", address);
            else
                Process.Start(address);
        }

        #endregion //member functions

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxLicense = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelLicense = new System.Windows.Forms.TableLayoutPanel();
            this.labelKey = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonActivateLicenseKey = new System.Windows.Forms.Button();
            this.buttonBuyNow = new System.Windows.Forms.Button();
            this.tableLayoutPanelFeatures = new System.Windows.Forms.TableLayoutPanel();
            this.labelEnabled = new System.Windows.Forms.Label();
            this.labelSSL = new System.Windows.Forms.Label();
            this.pictureBoxSSL = new System.Windows.Forms.PictureBox();
            this.pictureBoxEnabled = new System.Windows.Forms.PictureBox();
            this.labelUpdates = new System.Windows.Forms.Label();
            this.pictureBoxUpdates = new System.Windows.Forms.PictureBox();
            this.labelSupport = new System.Windows.Forms.Label();
            this.pictureBoxSupport = new System.Windows.Forms.PictureBox();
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
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(654, 150);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // groupBoxLicense
            // 
            this.groupBoxLicense.Controls.Add(this.tableLayoutPanelLicense);
            this.groupBoxLicense.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxLicense.Location = new System.Drawing.Point(3, 3);
            this.groupBoxLicense.Name = "groupBoxLicense";
            this.groupBoxLicense.Size = new System.Drawing.Size(648, 144);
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
            this.tableLayoutPanelLicense.Controls.Add(this.tableLayoutPanelButtons, 0, 3);
            this.tableLayoutPanelLicense.Controls.Add(this.tableLayoutPanelFeatures, 0, 5);
            this.tableLayoutPanelLicense.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelLicense.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelLicense.Name = "tableLayoutPanelLicense";
            this.tableLayoutPanelLicense.RowCount = 6;
            this.tableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelLicense.Size = new System.Drawing.Size(642, 115);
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
            this.tableLayoutPanelButtons.ColumnCount = 5;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelButtons.Controls.Add(this.buttonActivateLicenseKey, 2, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonBuyNow, 4, 0);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(642, 25);
            this.tableLayoutPanelButtons.TabIndex = 2;
            // 
            // buttonActivateLicenseKey
            // 
            this.buttonActivateLicenseKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonActivateLicenseKey.Location = new System.Drawing.Point(257, 1);
            this.buttonActivateLicenseKey.Margin = new System.Windows.Forms.Padding(1);
            this.buttonActivateLicenseKey.Name = "buttonActivateLicenseKey";
            this.buttonActivateLicenseKey.Size = new System.Drawing.Size(128, 23);
            this.buttonActivateLicenseKey.TabIndex = 2;
            this.buttonActivateLicenseKey.Text = "activatelicensekey";
            this.buttonActivateLicenseKey.UseVisualStyleBackColor = true;
            this.buttonActivateLicenseKey.Click += new System.EventHandler(this.buttonActivateLicenseKey_Click);
            // 
            // buttonBuyNow
            // 
            this.buttonBuyNow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonBuyNow.Location = new System.Drawing.Point(543, 1);
            this.buttonBuyNow.Margin = new System.Windows.Forms.Padding(1);
            this.buttonBuyNow.Name = "buttonBuyNow";
            this.buttonBuyNow.Size = new System.Drawing.Size(98, 23);
            this.buttonBuyNow.TabIndex = 1;
            this.buttonBuyNow.Text = "buynow";
            this.buttonBuyNow.UseVisualStyleBackColor = true;
            this.buttonBuyNow.Visible = false;
            this.buttonBuyNow.Click += new System.EventHandler(this.buttonBuyNow_Click);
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
            this.tableLayoutPanelFeatures.Location = new System.Drawing.Point(0, 90);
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
        #endregion

        private TableLayoutPanel tableLayoutPanelMain;
        private GroupBox groupBoxLicense;
        private TableLayoutPanel tableLayoutPanelLicense;
        private Label labelKey;
        private Label labelDescription;
        private TableLayoutPanel tableLayoutPanelButtons;
        private Button buttonActivateLicenseKey;
        private Button buttonBuyNow;
        /// <summary>
        /// Sized to the full width by xSetTableFirstColumnWidth; its thirteen columns interleave
        /// the feature labels and tick boxes with fixed gaps.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelFeatures;
        private Label labelEnabled;
        private Label labelSSL;
        private PictureBox pictureBoxSSL;
        private PictureBox pictureBoxEnabled;
        private Label labelUpdates;
        private PictureBox pictureBoxUpdates;
        private Label labelSupport;
        private PictureBox pictureBoxSupport;
    }
}
