using System;
using System.ComponentModel;
using System.Windows.Forms;
using cclib;

namespace afs
{
	/// <summary>
	/// The server's SSL certificates: the list, and the buttons that create, import and delete
	/// them. Every change reaches the list through a new retrieval (see NodeSSL).
	/// </summary>
	public partial class PageSSLCertificates : PageAFS
	{
		private IContainer components = null;
		private SAFSSLCertList mSSLCerts;

		public PageSSLCertificates(FormAFS form, NodeAFS node)
			: base(form, node)
		{
			mSSLCerts = form.GetSAFSettings().GetSSLCerts();
			InitializeComponent();
			xInitListView(listViewSSLCertificates);
		}

		/// <summary>Lists the certificates last retrieved: name, subject and expiry.</summary>
		public void ShowSSLCert()
		{
			listViewSSLCertificates.BeginUpdate();
			listViewSSLCertificates.Items.Clear();
			foreach (SAFSSLCertList.Cert cert in mSSLCerts.certs)
				listViewSSLCertificates.Items.Add(new ListViewItem(new string[] { cert.name, cert.subject, cert.expiry.ToShortDateString() }));
			listViewSSLCertificates.EndUpdate();
		}

		protected override void xDoTranslations()
		{
			xDoTranslation(listViewSSLCertificates);
		}

		protected override void xSetTableFirstColumnWidth()
		{
			xSetTableFullWidth(tableLayoutPanelSSLCertificatesButtons);
		}

		protected override void xDoDisablations()
		{
		}

		protected override void xEnableOverallEnableControl()
		{
		}

		private void buttonCreate_Click(object sender, EventArgs e)
		{
			using (FormSSLCertificateCreate formCreate = new FormSSLCertificateCreate(mForm, mNode))
			{
				// The dialog fills the settings' create fields; they are sent only on OK.
				if (formCreate.ShowDialog() == DialogResult.OK)
				{
					mSAFSettings.CreateSSLCertCreate();
					listViewSSLCertificates.Focus();
				}
			}
		}

		private void buttonImport_Click(object sender, EventArgs e)
		{
			using (FormSSLCertificateImport formImport = new FormSSLCertificateImport(mForm, mNode))
			{
				if (formImport.ShowDialog() == DialogResult.OK)
				{
					mSAFSettings.CreateSSLCertImport();
					listViewSSLCertificates.Focus();
				}
			}
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			if (listViewSSLCertificates.SelectedItems.Count > 0)
			{
				string name = listViewSSLCertificates.SelectedItems[0].Text;
				if (MessageBox.Show(this, mForm.TranslateLiteralNoShortcutKeys("deletesslcertificatemessage") + " " + name, mForm.TranslateLiteralNoShortcutKeys("deletesslcertificate"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					mSAFSettings.DeleteSSLCert(new cclib.String(name));
				}
			}
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.groupBoxSSLCertificates = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelSSLCertificates = new System.Windows.Forms.TableLayoutPanel();
			this.listViewSSLCertificates = new cclib.GUIListView();
			this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSubject = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderExpiry = new System.Windows.Forms.ColumnHeader();
			this.tableLayoutPanelSSLCertificatesButtons = new System.Windows.Forms.TableLayoutPanel();
			this.buttonCreate = new System.Windows.Forms.Button();
			this.buttonImport = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.tableLayoutPanelMain.SuspendLayout();
			this.groupBoxSSLCertificates.SuspendLayout();
			this.tableLayoutPanelSSLCertificates.SuspendLayout();
			this.tableLayoutPanelSSLCertificatesButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelMain
			// 
			this.tableLayoutPanelMain.ColumnCount = 1;
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.Controls.Add(this.groupBoxSSLCertificates, 0, 0);
			this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			this.tableLayoutPanelMain.RowCount = 1;
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.Size = new System.Drawing.Size(584, 294);
			this.tableLayoutPanelMain.TabIndex = 0;
			// 
			// groupBoxSSLCertificates
			// 
			this.groupBoxSSLCertificates.Controls.Add(this.tableLayoutPanelSSLCertificates);
			this.groupBoxSSLCertificates.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxSSLCertificates.Location = new System.Drawing.Point(3, 3);
			this.groupBoxSSLCertificates.Name = "groupBoxSSLCertificates";
			this.groupBoxSSLCertificates.Size = new System.Drawing.Size(578, 288);
			this.groupBoxSSLCertificates.TabIndex = 0;
			this.groupBoxSSLCertificates.TabStop = false;
			this.groupBoxSSLCertificates.Text = "sslcertificates";
			// 
			// tableLayoutPanelSSLCertificates
			// 
			this.tableLayoutPanelSSLCertificates.ColumnCount = 1;
			this.tableLayoutPanelSSLCertificates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelSSLCertificates.Controls.Add(this.listViewSSLCertificates, 0, 0);
			this.tableLayoutPanelSSLCertificates.Controls.Add(this.tableLayoutPanelSSLCertificatesButtons, 0, 1);
			this.tableLayoutPanelSSLCertificates.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelSSLCertificates.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanelSSLCertificates.Name = "tableLayoutPanelSSLCertificates";
			this.tableLayoutPanelSSLCertificates.RowCount = 3;
			this.tableLayoutPanelSSLCertificates.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelSSLCertificates.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelSSLCertificates.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelSSLCertificates.Size = new System.Drawing.Size(572, 269);
			this.tableLayoutPanelSSLCertificates.TabIndex = 0;
			// 
			// listViewSSLCertificates
			// 
			this.listViewSSLCertificates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeaderName,
			this.columnHeaderSubject,
			this.columnHeaderExpiry});
			this.listViewSSLCertificates.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewSSLCertificates.FullRowSelect = true;
			this.listViewSSLCertificates.Location = new System.Drawing.Point(3, 3);
			this.listViewSSLCertificates.MultiSelect = false;
			this.listViewSSLCertificates.Name = "listViewSSLCertificates";
			this.listViewSSLCertificates.Size = new System.Drawing.Size(566, 228);
			this.listViewSSLCertificates.TabIndex = 0;
			this.listViewSSLCertificates.UseCompatibleStateImageBehavior = false;
			this.listViewSSLCertificates.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderName
			// 
			this.columnHeaderName.Text = "sslcertificatename";
			this.columnHeaderName.Width = 130;
			// 
			// columnHeaderSubject
			// 
			this.columnHeaderSubject.Text = "sslcertificatesubject";
			this.columnHeaderSubject.Width = 320;
			// 
			// columnHeaderExpiry
			// 
			this.columnHeaderExpiry.Text = "sslcertificateexpiry";
			this.columnHeaderExpiry.Width = 100;
			// 
			// tableLayoutPanelSSLCertificatesButtons
			// 
			this.tableLayoutPanelSSLCertificatesButtons.ColumnCount = 3;
			this.tableLayoutPanelSSLCertificatesButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelSSLCertificatesButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelSSLCertificatesButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelSSLCertificatesButtons.Controls.Add(this.buttonCreate, 0, 0);
			this.tableLayoutPanelSSLCertificatesButtons.Controls.Add(this.buttonImport, 1, 0);
			this.tableLayoutPanelSSLCertificatesButtons.Controls.Add(this.buttonDelete, 2, 0);
			this.tableLayoutPanelSSLCertificatesButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelSSLCertificatesButtons.Location = new System.Drawing.Point(0, 234);
			this.tableLayoutPanelSSLCertificatesButtons.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelSSLCertificatesButtons.Name = "tableLayoutPanelSSLCertificatesButtons";
			this.tableLayoutPanelSSLCertificatesButtons.RowCount = 1;
			this.tableLayoutPanelSSLCertificatesButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelSSLCertificatesButtons.Size = new System.Drawing.Size(572, 25);
			this.tableLayoutPanelSSLCertificatesButtons.TabIndex = 1;
			// 
			// buttonCreate
			// 
			this.buttonCreate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonCreate.Margin = new System.Windows.Forms.Padding(1);
			this.buttonCreate.Name = "buttonCreate";
			this.buttonCreate.TabIndex = 0;
			this.buttonCreate.Text = "create";
			this.buttonCreate.UseVisualStyleBackColor = true;
			this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
			// 
			// buttonImport
			// 
			this.buttonImport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonImport.Margin = new System.Windows.Forms.Padding(1);
			this.buttonImport.Name = "buttonImport";
			this.buttonImport.TabIndex = 1;
			this.buttonImport.Text = "import";
			this.buttonImport.UseVisualStyleBackColor = true;
			this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonDelete.Margin = new System.Windows.Forms.Padding(1);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.TabIndex = 2;
			this.buttonDelete.Text = "delete";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// PageSSLCertificates
			// 
			this.ClientSize = new System.Drawing.Size(584, 294);
			this.Controls.Add(this.tableLayoutPanelMain);
			this.Name = "PageSSLCertificates";
			this.Text = "sslcertificates";
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.groupBoxSSLCertificates.ResumeLayout(false);
			this.tableLayoutPanelSSLCertificates.ResumeLayout(false);
			this.tableLayoutPanelSSLCertificatesButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private TableLayoutPanel tableLayoutPanelMain;
		private GroupBox groupBoxSSLCertificates;
		private TableLayoutPanel tableLayoutPanelSSLCertificates;
		private GUIListView listViewSSLCertificates;
		private ColumnHeader columnHeaderName;
		private ColumnHeader columnHeaderSubject;
		private ColumnHeader columnHeaderExpiry;
		private TableLayoutPanel tableLayoutPanelSSLCertificatesButtons;
		private Button buttonCreate;
		private Button buttonImport;
		private Button buttonDelete;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
