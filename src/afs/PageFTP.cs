/*
 * Shows the FTP listener options (ports, idle timeout, connection caps and SSL/TLS choices) and
 * binds them to the general-settings object and certificate list taken from the form at
 * construction. The base page drives the cycle: xUpdateSettingsToPage copies stored values into
 * the controls, xRetrieveSettingsFromPage copies the edits back, and xDoDisablations enables each
 * control from the check boxes that govern it. Each check box that governs other controls reports
 * its clicks through CheckOrRadioItemChanged. The data-by-default box governs nothing and has no
 * handler.
 */
using System;
using cclib;
using System.Windows.Forms;

namespace afs
{
	public partial class PageFTP : PageAFS
		{
		
		#region Data

		private System.ComponentModel.Container			components = null;
		/// <summary>
		/// Fetched once in the constructor, then read by xUpdateSettingsToPage and written by
		/// xRetrieveSettingsFromPage.
		/// </summary>
		private GeneralSettings							mSettings;
		private SAFSSLCertList							mSSLCerts;
		private System.Windows.Forms.TableLayoutPanel	tableLayoutPanelMain;
		private System.Windows.Forms.GroupBox			groupBoxPorts;
		private System.Windows.Forms.TableLayoutPanel	tableLayoutPanelPorts;
		private System.Windows.Forms.CheckBox			checkBoxMaxConnectionsPerIP;
		private System.Windows.Forms.Label				labelPorts;
		private System.Windows.Forms.TextBox			textBoxPorts;
		private System.Windows.Forms.Label				labelIdleTimeout;
		private cclib.GUITextBoxULONG					textBoxIdleTimeout;
		private System.Windows.Forms.CheckBox			checkBoxMaxConnections;
		private cclib.GUITextBoxULONG					textBoxMaxConnections;
		private cclib.GUITextBoxULONG					textBoxMaxConnectionsPerIP;
		private System.Windows.Forms.GroupBox			groupBoxSSL;
		private System.Windows.Forms.TableLayoutPanel	tableLayoutPanelSSL;
		private System.Windows.Forms.Label				labelSSLCertificate;
		private System.Windows.Forms.CheckBox			checkBoxSSL;
		private System.Windows.Forms.CheckBox			checkBoxSSLDataByDefault;
		private System.Windows.Forms.ComboBox			comboBoxSSLCertificate;
		private System.Windows.Forms.TextBox			textBoxSSLPorts;
		private System.Windows.Forms.Label				labelSSLPorts;
		private System.Windows.Forms.CheckBox			checkBoxSSLImplicit;
		private System.Windows.Forms.CheckBox			checkBoxSSLExplicit;
		private System.Windows.Forms.Label				labelSSLMode;
		private System.Windows.Forms.ComboBox			comboBoxSSLMode;

		#endregion
		
		#region Methods

		public				PageFTP						(FormAFS form, NodeAFS node)
		  : base(form, node)
		{
			// Both objects are taken before InitializeComponent, after the base constructor has
			// already run.
			mSettings = form.GetSAFSettings().GetGeneralSettings();
			mSSLCerts = form.GetSAFSettings().GetSSLCerts();
			
			// Same guard as the node: if building the controls throws, the base is disposed before
			// the exception propagates.
			bool cleanUp = false;
			try{
				InitializeComponent();
				cleanUp	= true;
			}finally{
				if(!cleanUp)
					base.Dispose(true);
			}
		}

		#region CPage

		protected override void xSetTableFirstColumnWidth()
		{
			// Only the two-column tables get their label column sized; the main table has a single
			// column.
			xSetTableFirstColumnWidth(tableLayoutPanelPorts);
			xSetTableFirstColumnWidth(tableLayoutPanelSSL);
		}

		/// <summary>
		/// Left empty because this page has no single control that switches the rest on or off.
		/// </summary>
		protected override void xEnableOverallEnableControl()
		{
		}

		/// <summary>The SSL modes, in the order of their numbers.</summary>
		protected override void xDoTranslations()
		{
			comboBoxSSLMode.Items.Add(mForm.TranslateLiteral("sslmodesslv2v3tls"));
			comboBoxSSLMode.Items.Add(mForm.TranslateLiteral("sslmodesslv3tls"));
			comboBoxSSLMode.Items.Add(mForm.TranslateLiteral("sslmodetls"));
		}

		/// <summary>The certificate box lists the server's certificates as last retrieved.</summary>
		protected override void xUpdateSettingsToPage()
		{
			textBoxPorts.Text = mSettings.ports;
			textBoxIdleTimeout.Ulong = mSettings.idleTimeout;
			checkBoxMaxConnections.Checked = mSettings.maxConnectionsEnabled;
			textBoxMaxConnections.Ulong = mSettings.maxConnections;
			checkBoxMaxConnectionsPerIP.Checked = mSettings.maxConnectionsPerIPEnabled;
			textBoxMaxConnectionsPerIP.Ulong = mSettings.maxConnectionsPerIP;
			checkBoxSSL.Checked = mSettings.ssl;
			checkBoxSSLDataByDefault.Checked = mSettings.sslDataByDefault;
			checkBoxSSLExplicit.Checked = mSettings.sslExplicit;
			checkBoxSSLImplicit.Checked = mSettings.sslImplicit;
			textBoxSSLPorts.Text = mSettings.sslPorts;
			xShowSSLCertificates(comboBoxSSLCertificate, mSSLCerts, mSettings.sslCertificate);
			// The stored mode is used directly as the list index, so it must lie from 0 to 2; for
			// example, 2 selects the third entry.
			comboBoxSSLMode.SelectedIndex = (int)mSettings.sslMode;
		}

		/// <summary>A certificate the list lacks is kept until another is chosen.</summary>
		protected override void xRetrieveSettingsFromPage()
		{
			// Port lists travel as the typed text and are not parsed on this page.
			mSettings.ports = textBoxPorts.Text;
			mSettings.idleTimeout = textBoxIdleTimeout.Ulong;
			mSettings.maxConnectionsEnabled = checkBoxMaxConnections.Checked;
			// The caps are stored even while their check boxes are off, so a typed number survives
			// switching the cap off and on.
			mSettings.maxConnections = textBoxMaxConnections.Ulong;
			mSettings.maxConnectionsPerIPEnabled = checkBoxMaxConnectionsPerIP.Checked;
			mSettings.maxConnectionsPerIP = textBoxMaxConnectionsPerIP.Ulong;
			mSettings.ssl = checkBoxSSL.Checked;
			mSettings.sslDataByDefault = checkBoxSSLDataByDefault.Checked;
			mSettings.sslExplicit = checkBoxSSLExplicit.Checked;
			mSettings.sslImplicit = checkBoxSSLImplicit.Checked;
			mSettings.sslPorts = textBoxSSLPorts.Text;
			if (comboBoxSSLCertificate.SelectedItem != null)
				mSettings.sslCertificate = (string)comboBoxSSLCertificate.SelectedItem;
			// The index maps straight back to the stored mode number, mirroring the update method.
			mSettings.sslMode = (uint)comboBoxSSLMode.SelectedIndex;
		}

		/// <summary>
		/// The SSL choices follow the SSL box; the SSL ports serve implicit SSL, and a certificate
		/// and mode are needed once explicit or implicit SSL is on.
		/// </summary>
		protected override void xDoDisablations()
		{
			bool ssl = checkBoxSSL.Checked;
			// For example, with SSL on, explicit off and implicit on, secure is true and the
			// ports, certificate and mode are all enabled. With SSL off, everything below it is
			// disabled, and the check marks are kept as they are.
			bool secure = ssl && (checkBoxSSLExplicit.Checked || checkBoxSSLImplicit.Checked);
			xEnableControl(textBoxMaxConnections, checkBoxMaxConnections.Checked);
			xEnableControl(textBoxMaxConnectionsPerIP, checkBoxMaxConnectionsPerIP.Checked);
			xEnableControl(checkBoxSSLDataByDefault, ssl);
			xEnableControl(checkBoxSSLExplicit, ssl);
			xEnableControl(checkBoxSSLImplicit, ssl);
			// Explicit SSL alone enables the certificate and mode but leaves the SSL ports
			// disabled.
			xEnableControl(labelSSLPorts, ssl && checkBoxSSLImplicit.Checked);
			xEnableControl(textBoxSSLPorts, ssl && checkBoxSSLImplicit.Checked);
			xEnableControl(labelSSLCertificate, secure);
			xEnableControl(comboBoxSSLCertificate, secure);
			xEnableControl(labelSSLMode, secure);
			xEnableControl(comboBoxSSLMode, secure);
		}

		#endregion

		#endregion
	
		#region Destructor

		protected override void Dispose (bool disposing)
		{
			// Same ordering as the node: managed cleanup first, base disposal guaranteed by
			// finally.
			if(disposing)
				try
					{xxDisposeManaged();}
				finally
					{base.Dispose (true);}
			else
				base.Dispose (false);		
		}

		///<summary>Clean up any resources being used by managed objects</summary>
		private void			xxDisposeManaged				()
		{
			// The guard covers the case where no designer components were ever created.
			if(components != null)
				components.Dispose();
		}

		#endregion

		#region Events
		
		/// <summary>
		/// Each handler only reports the click, so the enabled states can be recomputed.
		/// </summary>
		private void			checkBoxMaxConnections_CheckedChanged			(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}

		private void			checkBoxMaxConnectionsPerIP_CheckedChanged		(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}

		private void			checkBoxSSL_CheckedChanged						(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}

		private void			checkBoxSSLExplicit_CheckedChanged				(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}

		private void			checkBoxSSLImplicit_CheckedChanged				(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}

		#endregion

		#region InitializeComponent
		/// <summary>
		/// The main table gives the ports group a fixed 135-pixel row and the SSL group a fixed
		/// 210-pixel row. Inner tables use 25-pixel rows with a 250-pixel label column. The SSL
		/// ports label is indented 19 pixels beneath the implicit box, and only five check boxes
		/// wire CheckedChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.groupBoxPorts = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelPorts = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxMaxConnectionsPerIP = new System.Windows.Forms.CheckBox();
			this.labelPorts = new System.Windows.Forms.Label();
			this.textBoxPorts = new System.Windows.Forms.TextBox();
			this.labelIdleTimeout = new System.Windows.Forms.Label();
			this.textBoxIdleTimeout = new cclib.GUITextBoxULONG();
			this.checkBoxMaxConnections = new System.Windows.Forms.CheckBox();
			this.textBoxMaxConnections = new cclib.GUITextBoxULONG();
			this.textBoxMaxConnectionsPerIP = new cclib.GUITextBoxULONG();
			this.groupBoxSSL = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelSSL = new System.Windows.Forms.TableLayoutPanel();
			this.labelSSLCertificate = new System.Windows.Forms.Label();
			this.checkBoxSSL = new System.Windows.Forms.CheckBox();
			this.checkBoxSSLDataByDefault = new System.Windows.Forms.CheckBox();
			this.comboBoxSSLCertificate = new System.Windows.Forms.ComboBox();
			this.textBoxSSLPorts = new System.Windows.Forms.TextBox();
			this.labelSSLPorts = new System.Windows.Forms.Label();
			this.checkBoxSSLImplicit = new System.Windows.Forms.CheckBox();
			this.checkBoxSSLExplicit = new System.Windows.Forms.CheckBox();
			this.labelSSLMode = new System.Windows.Forms.Label();
			this.comboBoxSSLMode = new System.Windows.Forms.ComboBox();
			this.tableLayoutPanelMain.SuspendLayout();
			this.groupBoxPorts.SuspendLayout();
			this.tableLayoutPanelPorts.SuspendLayout();
			this.groupBoxSSL.SuspendLayout();
			this.tableLayoutPanelSSL.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelMain
			// 
			this.tableLayoutPanelMain.ColumnCount = 1;
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.Controls.Add(this.groupBoxPorts, 0, 0);
			this.tableLayoutPanelMain.Controls.Add(this.groupBoxSSL, 0, 1);
			this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			this.tableLayoutPanelMain.RowCount = 2;
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 210F));
			this.tableLayoutPanelMain.Size = new System.Drawing.Size(654, 345);
			this.tableLayoutPanelMain.TabIndex = 0;
			// 
			// groupBoxPorts
			// 
			this.groupBoxPorts.Controls.Add(this.tableLayoutPanelPorts);
			this.groupBoxPorts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxPorts.Location = new System.Drawing.Point(3, 3);
			this.groupBoxPorts.Name = "groupBoxPorts";
			this.groupBoxPorts.Size = new System.Drawing.Size(648, 129);
			this.groupBoxPorts.TabIndex = 0;
			this.groupBoxPorts.TabStop = false;
			this.groupBoxPorts.Text = "portconfiguration";
			// 
			// tableLayoutPanelPorts
			// 
			this.tableLayoutPanelPorts.ColumnCount = 2;
			this.tableLayoutPanelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
			this.tableLayoutPanelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPorts.Controls.Add(this.checkBoxMaxConnectionsPerIP, 0, 3);
			this.tableLayoutPanelPorts.Controls.Add(this.labelPorts, 0, 0);
			this.tableLayoutPanelPorts.Controls.Add(this.textBoxPorts, 1, 0);
			this.tableLayoutPanelPorts.Controls.Add(this.labelIdleTimeout, 0, 1);
			this.tableLayoutPanelPorts.Controls.Add(this.textBoxIdleTimeout, 1, 1);
			this.tableLayoutPanelPorts.Controls.Add(this.checkBoxMaxConnections, 0, 2);
			this.tableLayoutPanelPorts.Controls.Add(this.textBoxMaxConnections, 1, 2);
			this.tableLayoutPanelPorts.Controls.Add(this.textBoxMaxConnectionsPerIP, 1, 3);
			this.tableLayoutPanelPorts.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanelPorts.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanelPorts.Name = "tableLayoutPanelPorts";
			this.tableLayoutPanelPorts.RowCount = 4;
			this.tableLayoutPanelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelPorts.Size = new System.Drawing.Size(642, 100);
			this.tableLayoutPanelPorts.TabIndex = 0;
			// 
			// checkBoxMaxConnectionsPerIP
			// 
			this.checkBoxMaxConnectionsPerIP.AutoSize = true;
			this.checkBoxMaxConnectionsPerIP.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxMaxConnectionsPerIP.Location = new System.Drawing.Point(3, 78);
			this.checkBoxMaxConnectionsPerIP.Name = "checkBoxMaxConnectionsPerIP";
			this.checkBoxMaxConnectionsPerIP.Size = new System.Drawing.Size(129, 19);
			this.checkBoxMaxConnectionsPerIP.TabIndex = 6;
			this.checkBoxMaxConnectionsPerIP.Text = "maxconnectionsperip:";
			this.checkBoxMaxConnectionsPerIP.UseVisualStyleBackColor = true;
			this.checkBoxMaxConnectionsPerIP.CheckedChanged += new System.EventHandler(this.checkBoxMaxConnectionsPerIP_CheckedChanged);
			// 
			// labelPorts
			// 
			this.labelPorts.AutoSize = true;
			this.labelPorts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPorts.Location = new System.Drawing.Point(3, 0);
			this.labelPorts.Name = "labelPorts";
			this.labelPorts.Size = new System.Drawing.Size(244, 25);
			this.labelPorts.TabIndex = 0;
			this.labelPorts.Text = "ports:";
			this.labelPorts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxPorts
			// 
			this.textBoxPorts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxPorts.Location = new System.Drawing.Point(253, 3);
			this.textBoxPorts.Name = "textBoxPorts";
			this.textBoxPorts.Size = new System.Drawing.Size(386, 20);
			this.textBoxPorts.TabIndex = 1;
			// 
			// labelIdleTimeout
			// 
			this.labelIdleTimeout.AutoSize = true;
			this.labelIdleTimeout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelIdleTimeout.Location = new System.Drawing.Point(3, 25);
			this.labelIdleTimeout.Name = "labelIdleTimeout";
			this.labelIdleTimeout.Size = new System.Drawing.Size(244, 25);
			this.labelIdleTimeout.TabIndex = 2;
			this.labelIdleTimeout.Text = "idletimeout:";
			this.labelIdleTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxIdleTimeout
			// 
			this.textBoxIdleTimeout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxIdleTimeout.Location = new System.Drawing.Point(253, 28);
			this.textBoxIdleTimeout.Name = "textBoxIdleTimeout";
			this.textBoxIdleTimeout.Size = new System.Drawing.Size(386, 20);
			this.textBoxIdleTimeout.TabIndex = 3;
			// 
			// checkBoxMaxConnections
			// 
			this.checkBoxMaxConnections.AutoSize = true;
			this.checkBoxMaxConnections.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxMaxConnections.Location = new System.Drawing.Point(3, 53);
			this.checkBoxMaxConnections.Name = "checkBoxMaxConnections";
			this.checkBoxMaxConnections.Size = new System.Drawing.Size(106, 19);
			this.checkBoxMaxConnections.TabIndex = 4;
			this.checkBoxMaxConnections.Text = "maxconnections:";
			this.checkBoxMaxConnections.UseVisualStyleBackColor = true;
			this.checkBoxMaxConnections.CheckedChanged += new System.EventHandler(this.checkBoxMaxConnections_CheckedChanged);
			// 
			// textBoxMaxConnections
			// 
			this.textBoxMaxConnections.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxMaxConnections.Location = new System.Drawing.Point(253, 53);
			this.textBoxMaxConnections.Name = "textBoxMaxConnections";
			this.textBoxMaxConnections.Size = new System.Drawing.Size(386, 20);
			this.textBoxMaxConnections.TabIndex = 5;
			// 
			// textBoxMaxConnectionsPerIP
			// 
			this.textBoxMaxConnectionsPerIP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxMaxConnectionsPerIP.Location = new System.Drawing.Point(253, 78);
			this.textBoxMaxConnectionsPerIP.Name = "textBoxMaxConnectionsPerIP";
			this.textBoxMaxConnectionsPerIP.Size = new System.Drawing.Size(386, 20);
			this.textBoxMaxConnectionsPerIP.TabIndex = 7;
			// 
			// groupBoxSSL
			// 
			this.groupBoxSSL.Controls.Add(this.tableLayoutPanelSSL);
			this.groupBoxSSL.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxSSL.Location = new System.Drawing.Point(3, 138);
			this.groupBoxSSL.Name = "groupBoxSSL";
			this.groupBoxSSL.Size = new System.Drawing.Size(648, 204);
			this.groupBoxSSL.TabIndex = 1;
			this.groupBoxSSL.TabStop = false;
			this.groupBoxSSL.Text = "sslandtls";
			// 
			// tableLayoutPanelSSL
			// 
			this.tableLayoutPanelSSL.ColumnCount = 2;
			this.tableLayoutPanelSSL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
			this.tableLayoutPanelSSL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelSSL.Controls.Add(this.labelSSLCertificate, 0, 5);
			this.tableLayoutPanelSSL.Controls.Add(this.checkBoxSSL, 0, 0);
			this.tableLayoutPanelSSL.Controls.Add(this.checkBoxSSLDataByDefault, 0, 1);
			this.tableLayoutPanelSSL.Controls.Add(this.comboBoxSSLCertificate, 1, 5);
			this.tableLayoutPanelSSL.Controls.Add(this.textBoxSSLPorts, 1, 4);
			this.tableLayoutPanelSSL.Controls.Add(this.labelSSLPorts, 0, 4);
			this.tableLayoutPanelSSL.Controls.Add(this.checkBoxSSLImplicit, 0, 3);
			this.tableLayoutPanelSSL.Controls.Add(this.checkBoxSSLExplicit, 0, 2);
			this.tableLayoutPanelSSL.Controls.Add(this.labelSSLMode, 0, 6);
			this.tableLayoutPanelSSL.Controls.Add(this.comboBoxSSLMode, 1, 6);
			this.tableLayoutPanelSSL.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanelSSL.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanelSSL.Name = "tableLayoutPanelSSL";
			this.tableLayoutPanelSSL.RowCount = 8;
			this.tableLayoutPanelSSL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelSSL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelSSL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelSSL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelSSL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelSSL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelSSL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelSSL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelSSL.Size = new System.Drawing.Size(642, 175);
			this.tableLayoutPanelSSL.TabIndex = 0;
			// 
			// labelSSLCertificate
			// 
			this.labelSSLCertificate.AutoSize = true;
			this.labelSSLCertificate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelSSLCertificate.Location = new System.Drawing.Point(3, 125);
			this.labelSSLCertificate.Name = "labelSSLCertificate";
			this.labelSSLCertificate.Size = new System.Drawing.Size(244, 25);
			this.labelSSLCertificate.TabIndex = 6;
			this.labelSSLCertificate.Text = "sslcertificate:";
			this.labelSSLCertificate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBoxSSL
			// 
			this.checkBoxSSL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.checkBoxSSL.AutoSize = true;
			this.tableLayoutPanelSSL.SetColumnSpan(this.checkBoxSSL, 2);
			this.checkBoxSSL.Location = new System.Drawing.Point(293, 3);
			this.checkBoxSSL.Name = "checkBoxSSL";
			this.checkBoxSSL.Size = new System.Drawing.Size(55, 19);
			this.checkBoxSSL.TabIndex = 0;
			this.checkBoxSSL.Text = "usessl";
			this.checkBoxSSL.UseVisualStyleBackColor = true;
			this.checkBoxSSL.CheckedChanged += new System.EventHandler(this.checkBoxSSL_CheckedChanged);
			// 
			// checkBoxSSLDataByDefault
			// 
			this.checkBoxSSLDataByDefault.AutoSize = true;
			this.tableLayoutPanelSSL.SetColumnSpan(this.checkBoxSSLDataByDefault, 2);
			this.checkBoxSSLDataByDefault.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxSSLDataByDefault.Location = new System.Drawing.Point(3, 28);
			this.checkBoxSSLDataByDefault.Name = "checkBoxSSLDataByDefault";
			this.checkBoxSSLDataByDefault.Size = new System.Drawing.Size(102, 19);
			this.checkBoxSSLDataByDefault.TabIndex = 1;
			this.checkBoxSSLDataByDefault.Text = "ssldatabydefault";
			this.checkBoxSSLDataByDefault.UseVisualStyleBackColor = true;
			// 
			// comboBoxSSLCertificate
			// 
			this.comboBoxSSLCertificate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBoxSSLCertificate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSSLCertificate.FormattingEnabled = true;
			this.comboBoxSSLCertificate.Location = new System.Drawing.Point(253, 128);
			this.comboBoxSSLCertificate.Name = "comboBoxSSLCertificate";
			this.comboBoxSSLCertificate.Size = new System.Drawing.Size(386, 21);
			this.comboBoxSSLCertificate.TabIndex = 7;
			// 
			// textBoxSSLPorts
			// 
			this.textBoxSSLPorts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxSSLPorts.Location = new System.Drawing.Point(253, 103);
			this.textBoxSSLPorts.Name = "textBoxSSLPorts";
			this.textBoxSSLPorts.Size = new System.Drawing.Size(386, 20);
			this.textBoxSSLPorts.TabIndex = 5;
			// 
			// labelSSLPorts
			// 
			this.labelSSLPorts.AutoSize = true;
			this.labelSSLPorts.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelSSLPorts.Location = new System.Drawing.Point(19, 100);
			this.labelSSLPorts.Margin = new System.Windows.Forms.Padding(19, 0, 3, 0);
			this.labelSSLPorts.Name = "labelSSLPorts";
			this.labelSSLPorts.Size = new System.Drawing.Size(45, 25);
			this.labelSSLPorts.TabIndex = 4;
			this.labelSSLPorts.Text = "sslports:";
			this.labelSSLPorts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBoxSSLImplicit
			// 
			this.checkBoxSSLImplicit.AutoSize = true;
			this.checkBoxSSLImplicit.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxSSLImplicit.Location = new System.Drawing.Point(3, 78);
			this.checkBoxSSLImplicit.Name = "checkBoxSSLImplicit";
			this.checkBoxSSLImplicit.Size = new System.Drawing.Size(69, 19);
			this.checkBoxSSLImplicit.TabIndex = 3;
			this.checkBoxSSLImplicit.Text = "sslimplicit";
			this.checkBoxSSLImplicit.UseVisualStyleBackColor = true;
			this.checkBoxSSLImplicit.CheckedChanged += new System.EventHandler(this.checkBoxSSLImplicit_CheckedChanged);
			// 
			// checkBoxSSLExplicit
			// 
			this.checkBoxSSLExplicit.AutoSize = true;
			this.tableLayoutPanelSSL.SetColumnSpan(this.checkBoxSSLExplicit, 2);
			this.checkBoxSSLExplicit.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxSSLExplicit.Location = new System.Drawing.Point(3, 53);
			this.checkBoxSSLExplicit.Name = "checkBoxSSLExplicit";
			this.checkBoxSSLExplicit.Size = new System.Drawing.Size(70, 19);
			this.checkBoxSSLExplicit.TabIndex = 2;
			this.checkBoxSSLExplicit.Text = "sslexplicit";
			this.checkBoxSSLExplicit.UseVisualStyleBackColor = true;
			this.checkBoxSSLExplicit.CheckedChanged += new System.EventHandler(this.checkBoxSSLExplicit_CheckedChanged);
			// 
			// labelSSLMode
			// 
			this.labelSSLMode.AutoSize = true;
			this.labelSSLMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelSSLMode.Location = new System.Drawing.Point(3, 150);
			this.labelSSLMode.Name = "labelSSLMode";
			this.labelSSLMode.Size = new System.Drawing.Size(244, 25);
			this.labelSSLMode.TabIndex = 8;
			this.labelSSLMode.Text = "sslmode:";
			this.labelSSLMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxSSLMode
			// 
			this.comboBoxSSLMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBoxSSLMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSSLMode.FormattingEnabled = true;
			this.comboBoxSSLMode.Location = new System.Drawing.Point(253, 153);
			this.comboBoxSSLMode.Name = "comboBoxSSLMode";
			this.comboBoxSSLMode.Size = new System.Drawing.Size(386, 21);
			this.comboBoxSSLMode.TabIndex = 9;
			// 
			// PageFTP
			// 
			this.ClientSize = new System.Drawing.Size(654, 364);
			this.Controls.Add(this.tableLayoutPanelMain);
			this.Name = "PageFTP";
			this.Text = "ftp";
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.groupBoxPorts.ResumeLayout(false);
			this.tableLayoutPanelPorts.ResumeLayout(false);
			this.tableLayoutPanelPorts.PerformLayout();
			this.groupBoxSSL.ResumeLayout(false);
			this.tableLayoutPanelSSL.ResumeLayout(false);
			this.tableLayoutPanelSSL.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
