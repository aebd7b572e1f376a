/*
 * Collects the subject fields, expiry date and key length for a new SSL certificate in a modal
 * popup, and writes them onto the certificate-create settings object fetched in the constructor
 * when OK is pressed. While the dialog is open, every key press and release anywhere in the form
 * is stirred into a byte seed together with the time since the previous key event. Country choices
 * are built from the platform's culture list, and the chosen region is stored as its two-letter
 * code.
 */
namespace afs
{
    using cclib;
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FormSSLCertificateCreate : GUIFormPopup
    {
        private Button buttonCancel;
        private Button buttonHelp;
        private Button buttonOK;
        private ComboBox comboBoxCountry;
        private DateTimePicker dateTimePickerExpiryDate;
        private GroupBox groupBoxPrivateKeyLength;
        private GroupBox groupBoxSSLCertificate;
        private Label labelCertificateName;
        private Label labelCommonName;
        private Label labelCountry;
        private Label labelDepartment;
        private Label labelEmailAddress;
        private Label labelExpiryDate;
        private Label labelOrganization;
        private Label labelStateOrProvince;
        private Label labelTownOrCity;
        private RadioButton radioButton2048Bits;
        private RadioButton radioButton4096Bits;
        private TableLayoutPanel tableLayoutPanelButtons;
        private TableLayoutPanel tableLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanelPrivateKeyLength;
        private TableLayoutPanel tableLayoutPanelSSLCertificate;
        private TextBox textBoxCertificateName;
        private TextBox textBoxCommonName;
        private TextBox textBoxDepartment;
        private TextBox textBoxEmailAddress;
        private TextBox textBoxOrganization;
        private TextBox textBoxStateOrProvince;
        private TextBox textBoxTownOrCity;
        private System.ComponentModel.IContainer components = null;
        private FormAFS mForm;
        private SAFSSLCertList mSSLCerts;
        private NetSSLCertCreate mSSLCertCreate;
        /// <summary>
        /// Starts as the array returned by Module1.eii for the create settings and is changed in
        /// place by each key event.
        /// </summary>
        private byte[] mSSLSeed;
        /// <summary>
        /// Time of the last key event; the constructor sets it, so the first interval counts from
        /// the dialog's creation.
        /// </summary>
        private DateTime mSSLSeedDateTime;

        public FormSSLCertificateCreate(FormAFS form, NodeAFS node) : base(form, node)
        {
            this.mForm = form;
            this.mSSLCerts = form.GetSAFSettings().GetSSLCerts();
            this.mSSLCertCreate = form.GetSAFSettings().GetSSLCertCreate();
            this.mSSLSeed = Module1.eii(form.GetSAFSettings().GetSSLCertCreate());
            DateTime now = DateTime.Now;
            this.mSSLSeedDateTime = now;
            this.InitializeComponent();
        }

        private void DisposeManaged()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// Lists the countries by name (the certificate takes their two-letter code), selects this
        /// machine's region when listed, and proposes an expiry one year ahead.
        /// </summary>
        protected override void xUpdateSettingsToPage()
        {
            this.comboBoxCountry.DisplayMember = "EnglishName";
            // Several cultures share one region, so grouping by the two-letter code keeps one
            // entry per country before sorting by English name.
            this.comboBoxCountry.Items.AddRange(CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                .Select(culture => new RegionInfo(culture.Name)).GroupBy(region => region.TwoLetterISORegionName)
                .Select(regions => regions.First()).OrderBy(region => region.EnglishName).ToArray());
            // If the current region is not in the list, nothing is selected and OK stores an empty
            // country.
            this.comboBoxCountry.SelectedItem = this.comboBoxCountry.Items.Cast<RegionInfo>()
                .FirstOrDefault(region => region.TwoLetterISORegionName == RegionInfo.CurrentRegion.TwoLetterISORegionName);
            this.dateTimePickerExpiryDate.Value = DateTime.Today.AddYears(1);
        }

        protected override void xDoDisablations()
        {
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Text fields are trimmed but not checked, so blank entries are stored as empty
            // strings.
            this.mSSLCertCreate.name = this.textBoxCertificateName.Text.Trim();
            this.mSSLCertCreate.commonName = this.textBoxCommonName.Text.Trim();
            this.mSSLCertCreate.emailAddress = this.textBoxEmailAddress.Text.Trim();
            this.mSSLCertCreate.organization = this.textBoxOrganization.Text.Trim();
            this.mSSLCertCreate.department = this.textBoxDepartment.Text.Trim();
            this.mSSLCertCreate.townOrCity = this.textBoxTownOrCity.Text.Trim();
            this.mSSLCertCreate.stateOrProvince = this.textBoxStateOrProvince.Text.Trim();
            RegionInfo country = this.comboBoxCountry.SelectedItem as RegionInfo;
            this.mSSLCertCreate.country = country != null ? country.TwoLetterISORegionName : "";
            // Date drops the time of day, so only the calendar day reaches the settings.
            this.mSSLCertCreate.expiry = this.dateTimePickerExpiryDate.Value.Date;
            // 4096 is checked by default in InitializeComponent, so 2048 is used only when the
            // user picks it.
            this.mSSLCertCreate.keyBits = this.radioButton4096Bits.Checked ? 4096u : 2048u;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void FormSSLCertificateCreate_KeyDown(object sender, KeyEventArgs e)
        {
            this.xMixSeed(e.KeyValue);
        }

        private void FormSSLCertificateCreate_KeyUp(object sender, KeyEventArgs e)
        {
            this.xMixSeed(e.KeyValue);
        }

        /// <summary>Mixes a key and the time since the last key event into the seed.</summary>
        private void xMixSeed(int key)
        {
            DateTime now = DateTime.Now;
            // Example: 1000 ticks since the last event and key 65 give mix 0x3E841, so the first
            // three seed bytes are XORed with 0x41, 0xE8 and 0x03.
            ulong mix = ((ulong)(now - this.mSSLSeedDateTime).Ticks << 8) ^ (ulong)key;
            this.mSSLSeedDateTime = now;
            for (int i = 0; i < this.mSSLSeed.Length; i++)
            {
                // Each byte is rotated left by one bit and then XORed with the low byte of mix.
                this.mSSLSeed[i] = (byte)((ulong)((this.mSSLSeed[i] << 1) | (this.mSSLSeed[i] >> 7)) ^ mix);
                // Rotating right by 8 brings the next byte of mix to the bottom; after eight bytes
                // mix is back to its start, so longer seeds reuse the same eight values.
                mix = (mix >> 8) | (mix << 56);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            this.xHandleHelp();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes sure the base form is disposed even if disposing the
                // components throws.
                try
                {
                    this.DisposeManaged();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// KeyPreview is set so the form's key handlers fire before the focused control's, which
        /// means typing into the text boxes also feeds the seed; the three main rows, 260, 85 and
        /// 35 high, add up to the 380-pixel client height.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.tableLayoutPanelButtons = new TableLayoutPanel();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.buttonHelp = new Button();
            this.groupBoxSSLCertificate = new GroupBox();
            this.tableLayoutPanelSSLCertificate = new TableLayoutPanel();
            this.labelCountry = new Label();
            this.textBoxStateOrProvince = new TextBox();
            this.labelStateOrProvince = new Label();
            this.textBoxTownOrCity = new TextBox();
            this.labelTownOrCity = new Label();
            this.textBoxDepartment = new TextBox();
            this.labelDepartment = new Label();
            this.textBoxOrganization = new TextBox();
            this.labelOrganization = new Label();
            this.textBoxEmailAddress = new TextBox();
            this.labelEmailAddress = new Label();
            this.textBoxCommonName = new TextBox();
            this.labelCommonName = new Label();
            this.labelCertificateName = new Label();
            this.textBoxCertificateName = new TextBox();
            this.comboBoxCountry = new ComboBox();
            this.labelExpiryDate = new Label();
            this.dateTimePickerExpiryDate = new DateTimePicker();
            this.groupBoxPrivateKeyLength = new GroupBox();
            this.tableLayoutPanelPrivateKeyLength = new TableLayoutPanel();
            this.radioButton4096Bits = new RadioButton();
            this.radioButton2048Bits = new RadioButton();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.groupBoxSSLCertificate.SuspendLayout();
            this.tableLayoutPanelSSLCertificate.SuspendLayout();
            this.groupBoxPrivateKeyLength.SuspendLayout();
            this.tableLayoutPanelPrivateKeyLength.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxSSLCertificate, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxPrivateKeyLength, 0, 1);
            this.tableLayoutPanelMain.Dock = DockStyle.Top;
            this.tableLayoutPanelMain.Location = new Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 260f));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 85f));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
            this.tableLayoutPanelMain.Size = new Size(0x252, 380);
            this.tableLayoutPanelMain.TabIndex = 0;
            this.tableLayoutPanelButtons.ColumnCount = 3;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tableLayoutPanelButtons.Controls.Add(this.buttonOK, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonHelp, 2, 0);
            this.tableLayoutPanelButtons.Dock = DockStyle.Right;
            this.tableLayoutPanelButtons.Location = new Point(0x121, 350);
            this.tableLayoutPanelButtons.Margin = new Padding(5);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelButtons.Size = new Size(300, 0x19);
            this.tableLayoutPanelButtons.TabIndex = 2;
            this.buttonOK.Dock = DockStyle.Fill;
            this.buttonOK.Location = new Point(1, 1);
            this.buttonOK.Margin = new Padding(1);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(0x62, 0x17);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "ok";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.Dock = DockStyle.Fill;
            this.buttonCancel.Location = new Point(0x65, 1);
            this.buttonCancel.Margin = new Padding(1);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(0x62, 0x17);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.buttonHelp.Dock = DockStyle.Fill;
            this.buttonHelp.Location = new Point(0xc9, 1);
            this.buttonHelp.Margin = new Padding(1);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(0x62, 0x17);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = "help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            this.groupBoxSSLCertificate.Controls.Add(this.tableLayoutPanelSSLCertificate);
            this.groupBoxSSLCertificate.Dock = DockStyle.Fill;
            this.groupBoxSSLCertificate.Location = new Point(3, 3);
            this.groupBoxSSLCertificate.Name = "groupBoxSSLCertificate";
            this.groupBoxSSLCertificate.Size = new Size(0x24c, 254);
            this.groupBoxSSLCertificate.TabIndex = 0;
            this.groupBoxSSLCertificate.TabStop = false;
            this.groupBoxSSLCertificate.Text = "sslcertificate";
            this.tableLayoutPanelSSLCertificate.ColumnCount = 2;
            this.tableLayoutPanelSSLCertificate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250f));
            this.tableLayoutPanelSSLCertificate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.labelCountry, 0, 7);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.textBoxStateOrProvince, 1, 6);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.labelStateOrProvince, 0, 6);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.textBoxTownOrCity, 1, 5);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.labelTownOrCity, 0, 5);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.textBoxDepartment, 1, 4);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.labelDepartment, 0, 4);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.textBoxOrganization, 1, 3);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.labelOrganization, 0, 3);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.textBoxEmailAddress, 1, 2);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.labelEmailAddress, 0, 2);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.textBoxCommonName, 1, 1);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.labelCommonName, 0, 1);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.labelCertificateName, 0, 0);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.textBoxCertificateName, 1, 0);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.comboBoxCountry, 1, 7);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.labelExpiryDate, 0, 8);
            this.tableLayoutPanelSSLCertificate.Controls.Add(this.dateTimePickerExpiryDate, 1, 8);
            this.tableLayoutPanelSSLCertificate.Dock = DockStyle.Top;
            this.tableLayoutPanelSSLCertificate.Location = new Point(3, 0x10);
            this.tableLayoutPanelSSLCertificate.Name = "tableLayoutPanelSSLCertificate";
            this.tableLayoutPanelSSLCertificate.RowCount = 9;
            this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelSSLCertificate.Size = new Size(0x246, 0xe1);
            this.tableLayoutPanelSSLCertificate.TabIndex = 0;
            this.labelCountry.AutoSize = true;
            this.labelCountry.Dock = DockStyle.Fill;
            this.labelCountry.Location = new Point(3, 0xaf);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new Size(0xf4, 0x19);
            this.labelCountry.TabIndex = 14;
            this.labelCountry.Text = "country:";
            this.labelCountry.TextAlign = ContentAlignment.MiddleLeft;
            this.textBoxStateOrProvince.Dock = DockStyle.Fill;
            this.textBoxStateOrProvince.Location = new Point(253, 153);
            this.textBoxStateOrProvince.Name = "textBoxStateOrProvince";
            this.textBoxStateOrProvince.Size = new Size(0x146, 20);
            this.textBoxStateOrProvince.TabIndex = 13;
            this.labelStateOrProvince.AutoSize = true;
            this.labelStateOrProvince.Dock = DockStyle.Fill;
            this.labelStateOrProvince.Location = new Point(3, 150);
            this.labelStateOrProvince.Name = "labelStateOrProvince";
            this.labelStateOrProvince.Size = new Size(0xf4, 0x19);
            this.labelStateOrProvince.TabIndex = 12;
            this.labelStateOrProvince.Text = "stateorregion:";
            this.labelStateOrProvince.TextAlign = ContentAlignment.MiddleLeft;
            this.textBoxTownOrCity.Dock = DockStyle.Fill;
            this.textBoxTownOrCity.Location = new Point(253, 128);
            this.textBoxTownOrCity.Name = "textBoxTownOrCity";
            this.textBoxTownOrCity.Size = new Size(0x146, 20);
            this.textBoxTownOrCity.TabIndex = 11;
            this.labelTownOrCity.AutoSize = true;
            this.labelTownOrCity.Dock = DockStyle.Fill;
            this.labelTownOrCity.Location = new Point(3, 0x7d);
            this.labelTownOrCity.Name = "labelTownOrCity";
            this.labelTownOrCity.Size = new Size(0xf4, 0x19);
            this.labelTownOrCity.TabIndex = 10;
            this.labelTownOrCity.Text = "townorcity:";
            this.labelTownOrCity.TextAlign = ContentAlignment.MiddleLeft;
            this.textBoxDepartment.Dock = DockStyle.Fill;
            this.textBoxDepartment.Location = new Point(0xfd, 103);
            this.textBoxDepartment.Name = "textBoxDepartment";
            this.textBoxDepartment.Size = new Size(0x146, 20);
            this.textBoxDepartment.TabIndex = 9;
            this.labelDepartment.AutoSize = true;
            this.labelDepartment.Dock = DockStyle.Fill;
            this.labelDepartment.Location = new Point(3, 100);
            this.labelDepartment.Name = "labelDepartment";
            this.labelDepartment.Size = new Size(0xf4, 0x19);
            this.labelDepartment.TabIndex = 8;
            this.labelDepartment.Text = "department:";
            this.labelDepartment.TextAlign = ContentAlignment.MiddleLeft;
            this.textBoxOrganization.Dock = DockStyle.Fill;
            this.textBoxOrganization.Location = new Point(253, 78);
            this.textBoxOrganization.Name = "textBoxOrganization";
            this.textBoxOrganization.Size = new Size(0x146, 20);
            this.textBoxOrganization.TabIndex = 7;
            this.labelOrganization.AutoSize = true;
            this.labelOrganization.Dock = DockStyle.Fill;
            this.labelOrganization.Location = new Point(3, 0x4b);
            this.labelOrganization.Name = "labelOrganization";
            this.labelOrganization.Size = new Size(0xf4, 0x19);
            this.labelOrganization.TabIndex = 6;
            this.labelOrganization.Text = "organization:";
            this.labelOrganization.TextAlign = ContentAlignment.MiddleLeft;
            this.textBoxEmailAddress.Dock = DockStyle.Fill;
            this.textBoxEmailAddress.Location = new Point(0xfd, 53);
            this.textBoxEmailAddress.Name = "textBoxEmailAddress";
            this.textBoxEmailAddress.Size = new Size(0x146, 20);
            this.textBoxEmailAddress.TabIndex = 5;
            this.labelEmailAddress.AutoSize = true;
            this.labelEmailAddress.Dock = DockStyle.Fill;
            this.labelEmailAddress.Location = new Point(3, 50);
            this.labelEmailAddress.Name = "labelEmailAddress";
            this.labelEmailAddress.Size = new Size(0xf4, 0x19);
            this.labelEmailAddress.TabIndex = 4;
            this.labelEmailAddress.Text = "emailaddress:";
            this.labelEmailAddress.TextAlign = ContentAlignment.MiddleLeft;
            this.textBoxCommonName.Dock = DockStyle.Fill;
            this.textBoxCommonName.Location = new Point(0xfd, 28);
            this.textBoxCommonName.Name = "textBoxCommonName";
            this.textBoxCommonName.Size = new Size(0x146, 20);
            this.textBoxCommonName.TabIndex = 3;
            this.labelCommonName.AutoSize = true;
            this.labelCommonName.Dock = DockStyle.Fill;
            this.labelCommonName.Location = new Point(3, 0x19);
            this.labelCommonName.Name = "labelCommonName";
            this.labelCommonName.Size = new Size(0xf4, 0x19);
            this.labelCommonName.TabIndex = 2;
            this.labelCommonName.Text = "commonname:";
            this.labelCommonName.TextAlign = ContentAlignment.MiddleLeft;
            this.labelCertificateName.AutoSize = true;
            this.labelCertificateName.Dock = DockStyle.Fill;
            this.labelCertificateName.Location = new Point(3, 0);
            this.labelCertificateName.Name = "labelCertificateName";
            this.labelCertificateName.Size = new Size(0xf4, 0x19);
            this.labelCertificateName.TabIndex = 0;
            this.labelCertificateName.Text = "certificatename:";
            this.labelCertificateName.TextAlign = ContentAlignment.MiddleLeft;
            this.textBoxCertificateName.Dock = DockStyle.Fill;
            this.textBoxCertificateName.Location = new Point(0xfd, 3);
            this.textBoxCertificateName.Name = "textBoxCertificateName";
            this.textBoxCertificateName.Size = new Size(0x146, 20);
            this.textBoxCertificateName.TabIndex = 1;
            this.comboBoxCountry.Dock = DockStyle.Fill;
            this.comboBoxCountry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCountry.FormattingEnabled = true;
            this.comboBoxCountry.Location = new Point(0xfd, 0xb2);
            this.comboBoxCountry.Name = "comboBoxCountry";
            this.comboBoxCountry.Size = new Size(0x146, 0x15);
            this.comboBoxCountry.TabIndex = 15;
            this.labelExpiryDate.AutoSize = true;
            this.labelExpiryDate.Dock = DockStyle.Fill;
            this.labelExpiryDate.Location = new Point(3, 200);
            this.labelExpiryDate.Name = "labelExpiryDate";
            this.labelExpiryDate.Size = new Size(0xf4, 0x19);
            this.labelExpiryDate.TabIndex = 0x10;
            this.labelExpiryDate.Text = "expirydate:";
            this.labelExpiryDate.TextAlign = ContentAlignment.MiddleLeft;
            this.dateTimePickerExpiryDate.Dock = DockStyle.Fill;
            this.dateTimePickerExpiryDate.Format = DateTimePickerFormat.Short;
            this.dateTimePickerExpiryDate.Location = new Point(0xfd, 0xcb);
            this.dateTimePickerExpiryDate.Name = "dateTimePickerExpiryDate";
            this.dateTimePickerExpiryDate.Size = new Size(0x146, 20);
            this.dateTimePickerExpiryDate.TabIndex = 0x11;
            this.groupBoxPrivateKeyLength.Controls.Add(this.tableLayoutPanelPrivateKeyLength);
            this.groupBoxPrivateKeyLength.Dock = DockStyle.Fill;
            this.groupBoxPrivateKeyLength.Location = new Point(3, 0x107);
            this.groupBoxPrivateKeyLength.Name = "groupBoxPrivateKeyLength";
            this.groupBoxPrivateKeyLength.Size = new Size(0x24c, 0x4f);
            this.groupBoxPrivateKeyLength.TabIndex = 1;
            this.groupBoxPrivateKeyLength.TabStop = false;
            this.groupBoxPrivateKeyLength.Text = "privatekeylength";
            this.tableLayoutPanelPrivateKeyLength.ColumnCount = 1;
            this.tableLayoutPanelPrivateKeyLength.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanelPrivateKeyLength.Controls.Add(this.radioButton4096Bits, 0, 0);
            this.tableLayoutPanelPrivateKeyLength.Controls.Add(this.radioButton2048Bits, 0, 1);
            this.tableLayoutPanelPrivateKeyLength.Dock = DockStyle.Top;
            this.tableLayoutPanelPrivateKeyLength.Location = new Point(3, 0x10);
            this.tableLayoutPanelPrivateKeyLength.Name = "tableLayoutPanelPrivateKeyLength";
            this.tableLayoutPanelPrivateKeyLength.RowCount = 2;
            this.tableLayoutPanelPrivateKeyLength.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelPrivateKeyLength.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanelPrivateKeyLength.Size = new Size(0x246, 50);
            this.tableLayoutPanelPrivateKeyLength.TabIndex = 0;
            this.radioButton4096Bits.AutoSize = true;
            this.radioButton4096Bits.Checked = true;
            this.radioButton4096Bits.Dock = DockStyle.Left;
            this.radioButton4096Bits.Location = new Point(3, 3);
            this.radioButton4096Bits.Name = "radioButton4096Bits";
            this.radioButton4096Bits.Size = new Size(576, 0x13);
            this.radioButton4096Bits.TabIndex = 1;
            this.radioButton4096Bits.TabStop = true;
            this.radioButton4096Bits.Text = "4096bits";
            this.radioButton4096Bits.UseVisualStyleBackColor = true;
            this.radioButton2048Bits.AutoSize = true;
            this.radioButton2048Bits.Dock = DockStyle.Left;
            this.radioButton2048Bits.Location = new Point(3, 0x1c);
            this.radioButton2048Bits.Name = "radioButton2048Bits";
            this.radioButton2048Bits.Size = new Size(576, 0x13);
            this.radioButton2048Bits.TabIndex = 0;
            this.radioButton2048Bits.Text = "2048bits";
            this.radioButton2048Bits.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x252, 380);
            base.Controls.Add(this.tableLayoutPanelMain);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSSLCertificateCreate";
            this.Text = "sslcertificatecreate";
            base.KeyUp += new KeyEventHandler(this.FormSSLCertificateCreate_KeyUp);
            base.KeyDown += new KeyEventHandler(this.FormSSLCertificateCreate_KeyDown);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.groupBoxSSLCertificate.ResumeLayout(false);
            this.tableLayoutPanelSSLCertificate.ResumeLayout(false);
            this.tableLayoutPanelSSLCertificate.PerformLayout();
            this.groupBoxPrivateKeyLength.ResumeLayout(false);
            this.tableLayoutPanelPrivateKeyLength.ResumeLayout(false);
            this.tableLayoutPanelPrivateKeyLength.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
