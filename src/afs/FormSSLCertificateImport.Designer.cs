using cclib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace afs
{
  public partial class FormSSLCertificateImport : GUIFormPopup
  {
    private IContainer components = null;
    private FormAFS mForm;
    private SAFSSLCertList mSSLCerts;
    private SAFSSLCertImport mSSLCertImport;

    public FormSSLCertificateImport(FormAFS form, NodeAFS node) : base(form, node)
    {
      mForm = form;
      mSSLCerts = form.GetSAFSettings().GetSSLCerts();
      mSSLCertImport = form.GetSAFSettings().GetSSLCertImport();

      // Required for Windows Form Designer support
      InitializeComponent();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    [HandleProcessCorruptedStateExceptions] // to allow pre-Framework 4 corrupted state exceptions to get caught
    protected override void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          if (components != null)
          {
            components.Dispose();
          }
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

    protected override void xRetrieveSettingsFromPage()
    {

    }

    protected override void xDoDisablations()
    {
    }

    private void buttonPrivateKey_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog openDlg = new OpenFileDialog())
      {
        openDlg.Filter = mForm.TranslateLiteralNoShortcutKeys("rsaprivatekey") + " (*.key)|*.key|" +
                         mForm.TranslateLiteralNoShortcutKeys("rsaprivatekey") + " (*.pem)|*.pem|" +
                         mForm.TranslateLiteralNoShortcutKeys("allfiles") + " (*.*)|*.*";
        if (openDlg.ShowDialog() != DialogResult.OK)
          return;

        textBoxPrivateKey.Text = openDlg.FileName;
      }
    }

    private void buttonCertificate_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog openDlg = new OpenFileDialog())
      {
        openDlg.Filter = mForm.TranslateLiteralNoShortcutKeys("base64x509certificate") + " (*.crt)|*.crt|" +
                         mForm.TranslateLiteralNoShortcutKeys("base64x509certificate") + " (*.crt)|*.crt|" +
                         mForm.TranslateLiteralNoShortcutKeys("base64x509certificate") + " (*.pem)|*.pem|" +
                         mForm.TranslateLiteralNoShortcutKeys("allfiles") + " (*.*)|*.*";
        if (openDlg.ShowDialog() != DialogResult.OK)
          return;

        textBoxCertificate.Text = openDlg.FileName;
      }
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      // Both files must exist; their contents go to the server with the optional name.
      foreach (string path in new string[] { textBoxPrivateKey.Text, textBoxCertificate.Text })
      {
        if (!File.Exists(path))
        {
          MessageBox.Show(this, mForm.TranslateLiteralNoShortcutKeys("filenotfound") + " " + path, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }
      }
      mSSLCertImport.name = textBoxCertificateName.Text.Trim();
      mSSLCertImport.certificate.name = Path.GetFileName(textBoxCertificate.Text);
      mSSLCertImport.certificate.data = File.ReadAllBytes(textBoxCertificate.Text);
      mSSLCertImport.privateKey.name = Path.GetFileName(textBoxPrivateKey.Text);
      mSSLCertImport.privateKey.data = File.ReadAllBytes(textBoxPrivateKey.Text);
      DialogResult = DialogResult.OK;
      Close();
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void buttonHelp_Click(object sender, EventArgs e)
    {
      xHandleHelp();
    }

    #region Windows Form Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.tableLayoutPanelMain = new TableLayoutPanel();
      this.tableLayoutPanelButtons = new TableLayoutPanel();
      this.buttonCancel = new Button();
      this.buttonOK = new Button();
      this.buttonHelp = new Button();
      this.groupBoxImportCertificate = new GroupBox();
      this.tableLayoutPanelSSLCertificate = new TableLayoutPanel();
      this.textBoxCertificateName = new TextBox();
      this.labelCertificateName = new Label();
      this.buttonCertificate = new Button();
      this.textBoxCertificate = new TextBox();
      this.labelCertificate = new Label();
      this.labelPrivateKey = new Label();
      this.textBoxPrivateKey = new TextBox();
      this.buttonPrivateKey = new Button();
      this.tableLayoutPanelMain.SuspendLayout();
      this.tableLayoutPanelButtons.SuspendLayout();
      this.groupBoxImportCertificate.SuspendLayout();
      this.tableLayoutPanelSSLCertificate.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanelMain
      // 
      this.tableLayoutPanelMain.ColumnCount = 1;
      this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 0, 1);
      this.tableLayoutPanelMain.Controls.Add(this.groupBoxImportCertificate, 0, 0);
      this.tableLayoutPanelMain.Dock = DockStyle.Top;
      this.tableLayoutPanelMain.Location = new Point(0, 0);
      this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
      this.tableLayoutPanelMain.RowCount = 2;
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 160F));
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
      this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tableLayoutPanelMain.Size = new Size(594, 195);
      this.tableLayoutPanelMain.TabIndex = 0;
      // 
      // tableLayoutPanelButtons
      // 
      this.tableLayoutPanelButtons.ColumnCount = 3;
      this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33444F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33444F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33111F));
      this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 1, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.buttonOK, 0, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.buttonHelp, 2, 0);
      this.tableLayoutPanelButtons.Dock = DockStyle.Right;
      this.tableLayoutPanelButtons.Location = new Point(289, 165);
      this.tableLayoutPanelButtons.Margin = new Padding(5);
      this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
      this.tableLayoutPanelButtons.RowCount = 1;
      this.tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelButtons.Size = new Size(300, 25);
      this.tableLayoutPanelButtons.TabIndex = 2;
      // 
      // buttonCancel
      // 
      this.buttonCancel.Dock = DockStyle.Fill;
      this.buttonCancel.Location = new Point(101, 1);
      this.buttonCancel.Margin = new Padding(1);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new Size(98, 23);
      this.buttonCancel.TabIndex = 2;
      this.buttonCancel.Text = "cancel"; //T
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // buttonOK
      // 
      this.buttonOK.Dock = DockStyle.Fill;
      this.buttonOK.Location = new Point(1, 1);
      this.buttonOK.Margin = new Padding(1);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new Size(98, 23);
      this.buttonOK.TabIndex = 0;
      this.buttonOK.Text = "ok"; //T
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // buttonHelp
      // 
      this.buttonHelp.Dock = DockStyle.Fill;
      this.buttonHelp.Location = new Point(201, 1);
      this.buttonHelp.Margin = new Padding(1);
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.Size = new Size(98, 23);
      this.buttonHelp.TabIndex = 1;
      this.buttonHelp.Text = "help"; //T
      this.buttonHelp.UseVisualStyleBackColor = true;
      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
      // 
      // groupBoxImportCertificate
      // 
      this.groupBoxImportCertificate.Controls.Add(this.tableLayoutPanelSSLCertificate);
      this.groupBoxImportCertificate.Dock = DockStyle.Fill;
      this.groupBoxImportCertificate.Location = new Point(3, 3);
      this.groupBoxImportCertificate.Name = "groupBoxImportCertificate";
      this.groupBoxImportCertificate.Size = new Size(588, 154);
      this.groupBoxImportCertificate.TabIndex = 3;
      this.groupBoxImportCertificate.TabStop = false;
      this.groupBoxImportCertificate.Text = "sslcertificate"; //T
      // 
      // tableLayoutPanelSSLCertificate
      // 
      this.tableLayoutPanelSSLCertificate.ColumnCount = 3;
      this.tableLayoutPanelSSLCertificate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
      this.tableLayoutPanelSSLCertificate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanelSSLCertificate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
      this.tableLayoutPanelSSLCertificate.Controls.Add(this.textBoxCertificateName, 1, 4);
      this.tableLayoutPanelSSLCertificate.Controls.Add(this.labelCertificateName, 0, 4);
      this.tableLayoutPanelSSLCertificate.Controls.Add(this.buttonCertificate, 2, 3);
      this.tableLayoutPanelSSLCertificate.Controls.Add(this.textBoxCertificate, 0, 3);
      this.tableLayoutPanelSSLCertificate.Controls.Add(this.labelCertificate, 0, 2);
      this.tableLayoutPanelSSLCertificate.Controls.Add(this.labelPrivateKey, 0, 0);
      this.tableLayoutPanelSSLCertificate.Controls.Add(this.textBoxPrivateKey, 0, 1);
      this.tableLayoutPanelSSLCertificate.Controls.Add(this.buttonPrivateKey, 2, 1);
      this.tableLayoutPanelSSLCertificate.Dock = DockStyle.Top;
      this.tableLayoutPanelSSLCertificate.Location = new Point(3, 16);
      this.tableLayoutPanelSSLCertificate.Name = "tableLayoutPanelSSLCertificate";
      this.tableLayoutPanelSSLCertificate.RowCount = 5;
      this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelSSLCertificate.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
      this.tableLayoutPanelSSLCertificate.Size = new Size(582, 125);
      this.tableLayoutPanelSSLCertificate.TabIndex = 0;
      // 
      // textBoxCertificateName
      // 
      this.tableLayoutPanelSSLCertificate.SetColumnSpan(this.textBoxCertificateName, 2);
      this.textBoxCertificateName.Dock = DockStyle.Fill;
      this.textBoxCertificateName.Location = new Point(253, 103);
      this.textBoxCertificateName.Name = "textBoxCertificateName";
      this.textBoxCertificateName.Size = new Size(326, 20);
      this.textBoxCertificateName.TabIndex = 7;
      // 
      // labelCertificateName
      // 
      this.labelCertificateName.AutoSize = true;
      this.labelCertificateName.Dock = DockStyle.Fill;
      this.labelCertificateName.Location = new Point(3, 100);
      this.labelCertificateName.Name = "labelCertificateName";
      this.labelCertificateName.Size = new Size(244, 25);
      this.labelCertificateName.TabIndex = 6;
      this.labelCertificateName.Text = "certificatenameoptional:"; //T
      this.labelCertificateName.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // buttonCertificate
      // 
      this.buttonCertificate.Dock = DockStyle.Fill;
      this.buttonCertificate.Location = new Point(483, 76);
      this.buttonCertificate.Margin = new Padding(1);
      this.buttonCertificate.Name = "buttonCertificate";
      this.buttonCertificate.Size = new Size(98, 23);
      this.buttonCertificate.TabIndex = 5;
      this.buttonCertificate.Text = "browsecertificate"; //T
      this.buttonCertificate.UseVisualStyleBackColor = true;
      this.buttonCertificate.Click += new System.EventHandler(this.buttonCertificate_Click);
      // 
      // textBoxCertificate
      // 
      this.tableLayoutPanelSSLCertificate.SetColumnSpan(this.textBoxCertificate, 2);
      this.textBoxCertificate.Dock = DockStyle.Fill;
      this.textBoxCertificate.Location = new Point(3, 78);
      this.textBoxCertificate.Name = "textBoxCertificate";
      this.textBoxCertificate.Size = new Size(476, 20);
      this.textBoxCertificate.TabIndex = 4;
      // 
      // labelCertificate
      // 
      this.labelCertificate.AutoSize = true;
      this.tableLayoutPanelSSLCertificate.SetColumnSpan(this.labelCertificate, 3);
      this.labelCertificate.Dock = DockStyle.Fill;
      this.labelCertificate.Location = new Point(3, 50);
      this.labelCertificate.Name = "labelCertificate";
      this.labelCertificate.Size = new Size(576, 25);
      this.labelCertificate.TabIndex = 3;
      this.labelCertificate.Text = "certificate:"; //T
      this.labelCertificate.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // labelPrivateKey
      // 
      this.labelPrivateKey.AutoSize = true;
      this.tableLayoutPanelSSLCertificate.SetColumnSpan(this.labelPrivateKey, 3);
      this.labelPrivateKey.Dock = DockStyle.Fill;
      this.labelPrivateKey.Location = new Point(3, 0);
      this.labelPrivateKey.Name = "labelPrivateKey";
      this.labelPrivateKey.Size = new Size(576, 25);
      this.labelPrivateKey.TabIndex = 0;
      this.labelPrivateKey.Text = "privatekey:"; //T
      this.labelPrivateKey.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // textBoxPrivateKey
      // 
      this.tableLayoutPanelSSLCertificate.SetColumnSpan(this.textBoxPrivateKey, 2);
      this.textBoxPrivateKey.Dock = DockStyle.Fill;
      this.textBoxPrivateKey.Location = new Point(3, 28);
      this.textBoxPrivateKey.Name = "textBoxPrivateKey";
      this.textBoxPrivateKey.Size = new Size(476, 20);
      this.textBoxPrivateKey.TabIndex = 1;
      // 
      // buttonPrivateKey
      // 
      this.buttonPrivateKey.Dock = DockStyle.Fill;
      this.buttonPrivateKey.Location = new Point(483, 26);
      this.buttonPrivateKey.Margin = new Padding(1);
      this.buttonPrivateKey.Name = "buttonPrivateKey";
      this.buttonPrivateKey.Size = new Size(98, 23);
      this.buttonPrivateKey.TabIndex = 2;
      this.buttonPrivateKey.Text = "browse";//T
      this.buttonPrivateKey.UseVisualStyleBackColor = true;
      this.buttonPrivateKey.Click += new System.EventHandler(this.buttonPrivateKey_Click);
      // 
      // FormSSLCertificateImport
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(594, 195);
      this.Controls.Add(this.tableLayoutPanelMain);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormSSLCertificateImport";
      this.Text = "sslcertificateimport"; //T      
      this.tableLayoutPanelMain.ResumeLayout(false);
      this.tableLayoutPanelButtons.ResumeLayout(false);
      this.groupBoxImportCertificate.ResumeLayout(false);
      this.tableLayoutPanelSSLCertificate.ResumeLayout(false);
      this.tableLayoutPanelSSLCertificate.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    private TableLayoutPanel tableLayoutPanelMain;
    private TableLayoutPanel tableLayoutPanelButtons;
    private Button buttonCancel;
    private Button buttonOK;
    private Button buttonHelp;
    private GroupBox groupBoxImportCertificate;
    private TableLayoutPanel tableLayoutPanelSSLCertificate;
    private TextBox textBoxCertificateName;
    private Label labelCertificateName;
    private Button buttonCertificate;
    private TextBox textBoxCertificate;
    private Label labelCertificate;
    private Label labelPrivateKey;
    private TextBox textBoxPrivateKey;
    private Button buttonPrivateKey;
  }
}
