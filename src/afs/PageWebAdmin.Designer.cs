namespace afs
{
    partial class PageWebAdmin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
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
                return;
            }
            base.Dispose(false);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxWebAdmin = new System.Windows.Forms.CheckBox();
            this.groupBoxPorts = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelPorts = new System.Windows.Forms.TableLayoutPanel();
            this.labelPorts = new System.Windows.Forms.Label();
            this.textBoxPorts = new System.Windows.Forms.TextBox();
            this.groupBoxSSL = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelSSL = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxSSLCertificate = new System.Windows.Forms.ComboBox();
            this.checkBoxSSL = new System.Windows.Forms.CheckBox();
            this.labelSSLPorts = new System.Windows.Forms.Label();
            this.textBoxSSLPorts = new System.Windows.Forms.TextBox();
            this.labelSSLCertificate = new System.Windows.Forms.Label();
            this.groupBoxLimitToFolder = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelLimitToFolder = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxLimitToFolder = new System.Windows.Forms.CheckBox();
            this.textBoxLimitToFolder = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain.SuspendLayout();
            this.groupBoxPorts.SuspendLayout();
            this.tableLayoutPanelPorts.SuspendLayout();
            this.groupBoxSSL.SuspendLayout();
            this.tableLayoutPanelSSL.SuspendLayout();
            this.groupBoxLimitToFolder.SuspendLayout();
            this.tableLayoutPanelLimitToFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.checkBoxWebAdmin, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxPorts, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxSSL, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxLimitToFolder, 0, 3);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(584, 280);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // checkBoxWebAdmin
            // 
            this.checkBoxWebAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.checkBoxWebAdmin.AutoSize = true;
            this.checkBoxWebAdmin.Location = new System.Drawing.Point(239, 3);
            this.checkBoxWebAdmin.Name = "checkBoxWebAdmin";
            this.checkBoxWebAdmin.Size = new System.Drawing.Size(106, 19);
            this.checkBoxWebAdmin.TabIndex = 0;
            this.checkBoxWebAdmin.Text = "enablewebadmin";
            this.checkBoxWebAdmin.UseVisualStyleBackColor = true;
            this.checkBoxWebAdmin.CheckedChanged += new System.EventHandler(this.checkBoxWebAdmin_CheckedChanged);
            // 
            // groupBoxPorts
            // 
            this.groupBoxPorts.Controls.Add(this.tableLayoutPanelPorts);
            this.groupBoxPorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPorts.Location = new System.Drawing.Point(3, 28);
            this.groupBoxPorts.Name = "groupBoxPorts";
            this.groupBoxPorts.Size = new System.Drawing.Size(578, 54);
            this.groupBoxPorts.TabIndex = 1;
            this.groupBoxPorts.TabStop = false;
            this.groupBoxPorts.Text = "portconfiguration";
            // 
            // tableLayoutPanelPorts
            // 
            this.tableLayoutPanelPorts.ColumnCount = 2;
            this.tableLayoutPanelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPorts.Controls.Add(this.labelPorts, 0, 0);
            this.tableLayoutPanelPorts.Controls.Add(this.textBoxPorts, 1, 0);
            this.tableLayoutPanelPorts.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPorts.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelPorts.Name = "tableLayoutPanelPorts";
            this.tableLayoutPanelPorts.RowCount = 1;
            this.tableLayoutPanelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelPorts.Size = new System.Drawing.Size(572, 25);
            this.tableLayoutPanelPorts.TabIndex = 0;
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
            this.textBoxPorts.Size = new System.Drawing.Size(316, 20);
            this.textBoxPorts.TabIndex = 1;
            // 
            // groupBoxSSL
            // 
            this.groupBoxSSL.Controls.Add(this.tableLayoutPanelSSL);
            this.groupBoxSSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSSL.Location = new System.Drawing.Point(3, 88);
            this.groupBoxSSL.Name = "groupBoxSSL";
            this.groupBoxSSL.Size = new System.Drawing.Size(578, 104);
            this.groupBoxSSL.TabIndex = 2;
            this.groupBoxSSL.TabStop = false;
            this.groupBoxSSL.Text = "ssl";
            // 
            // tableLayoutPanelSSL
            // 
            this.tableLayoutPanelSSL.ColumnCount = 2;
            this.tableLayoutPanelSSL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelSSL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSSL.Controls.Add(this.comboBoxSSLCertificate, 1, 2);
            this.tableLayoutPanelSSL.Controls.Add(this.checkBoxSSL, 0, 0);
            this.tableLayoutPanelSSL.Controls.Add(this.labelSSLPorts, 0, 1);
            this.tableLayoutPanelSSL.Controls.Add(this.textBoxSSLPorts, 1, 1);
            this.tableLayoutPanelSSL.Controls.Add(this.labelSSLCertificate, 0, 2);
            this.tableLayoutPanelSSL.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelSSL.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelSSL.Name = "tableLayoutPanelSSL";
            this.tableLayoutPanelSSL.RowCount = 3;
            this.tableLayoutPanelSSL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelSSL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelSSL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelSSL.Size = new System.Drawing.Size(572, 75);
            this.tableLayoutPanelSSL.TabIndex = 0;
            // 
            // comboBoxSSLCertificate
            // 
            this.comboBoxSSLCertificate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSSLCertificate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSSLCertificate.FormattingEnabled = true;
            this.comboBoxSSLCertificate.Location = new System.Drawing.Point(253, 53);
            this.comboBoxSSLCertificate.Name = "comboBoxSSLCertificate";
            this.comboBoxSSLCertificate.Size = new System.Drawing.Size(316, 21);
            this.comboBoxSSLCertificate.TabIndex = 8;
            // 
            // checkBoxSSL
            // 
            this.checkBoxSSL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.checkBoxSSL.AutoSize = true;
            this.tableLayoutPanelSSL.SetColumnSpan(this.checkBoxSSL, 2);
            this.checkBoxSSL.Location = new System.Drawing.Point(258, 3);
            this.checkBoxSSL.Name = "checkBoxSSL";
            this.checkBoxSSL.Size = new System.Drawing.Size(55, 19);
            this.checkBoxSSL.TabIndex = 1;
            this.checkBoxSSL.Text = "usessl";
            this.checkBoxSSL.UseVisualStyleBackColor = true;
            this.checkBoxSSL.CheckedChanged += new System.EventHandler(this.checkBoxSSL_CheckedChanged);
            // 
            // labelSSLPorts
            // 
            this.labelSSLPorts.AutoSize = true;
            this.labelSSLPorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSSLPorts.Location = new System.Drawing.Point(3, 25);
            this.labelSSLPorts.Name = "labelSSLPorts";
            this.labelSSLPorts.Size = new System.Drawing.Size(244, 25);
            this.labelSSLPorts.TabIndex = 2;
            this.labelSSLPorts.Text = "sslports:";
            this.labelSSLPorts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSSLPorts
            // 
            this.textBoxSSLPorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSSLPorts.Location = new System.Drawing.Point(253, 28);
            this.textBoxSSLPorts.Name = "textBoxSSLPorts";
            this.textBoxSSLPorts.Size = new System.Drawing.Size(316, 20);
            this.textBoxSSLPorts.TabIndex = 3;
            // 
            // labelSSLCertificate
            // 
            this.labelSSLCertificate.AutoSize = true;
            this.labelSSLCertificate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSSLCertificate.Location = new System.Drawing.Point(3, 50);
            this.labelSSLCertificate.Name = "labelSSLCertificate";
            this.labelSSLCertificate.Size = new System.Drawing.Size(244, 25);
            this.labelSSLCertificate.TabIndex = 4;
            this.labelSSLCertificate.Text = "sslcertificate:";
            this.labelSSLCertificate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxLimitToFolder
            // 
            this.groupBoxLimitToFolder.Controls.Add(this.tableLayoutPanelLimitToFolder);
            this.groupBoxLimitToFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxLimitToFolder.Location = new System.Drawing.Point(3, 198);
            this.groupBoxLimitToFolder.Name = "groupBoxLimitToFolder";
            this.groupBoxLimitToFolder.Size = new System.Drawing.Size(578, 79);
            this.groupBoxLimitToFolder.TabIndex = 3;
            this.groupBoxLimitToFolder.TabStop = false;
            this.groupBoxLimitToFolder.Text = "limittofolder";
            // 
            // tableLayoutPanelLimitToFolder
            // 
            this.tableLayoutPanelLimitToFolder.ColumnCount = 3;
            this.tableLayoutPanelLimitToFolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelLimitToFolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLimitToFolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelLimitToFolder.Controls.Add(this.checkBoxLimitToFolder, 0, 0);
            this.tableLayoutPanelLimitToFolder.Controls.Add(this.textBoxLimitToFolder, 0, 1);
            this.tableLayoutPanelLimitToFolder.Controls.Add(this.buttonBrowse, 2, 1);
            this.tableLayoutPanelLimitToFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelLimitToFolder.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelLimitToFolder.Name = "tableLayoutPanelLimitToFolder";
            this.tableLayoutPanelLimitToFolder.RowCount = 2;
            this.tableLayoutPanelLimitToFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelLimitToFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelLimitToFolder.Size = new System.Drawing.Size(572, 50);
            this.tableLayoutPanelLimitToFolder.TabIndex = 0;
            // 
            // checkBoxLimitToFolder
            // 
            this.checkBoxLimitToFolder.AutoSize = true;
            this.tableLayoutPanelLimitToFolder.SetColumnSpan(this.checkBoxLimitToFolder, 3);
            this.checkBoxLimitToFolder.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxLimitToFolder.Location = new System.Drawing.Point(3, 3);
            this.checkBoxLimitToFolder.Name = "checkBoxLimitToFolder";
            this.checkBoxLimitToFolder.Size = new System.Drawing.Size(81, 19);
            this.checkBoxLimitToFolder.TabIndex = 0;
            this.checkBoxLimitToFolder.Text = "limittofolder:";
            this.checkBoxLimitToFolder.UseVisualStyleBackColor = true;
            this.checkBoxLimitToFolder.CheckedChanged += new System.EventHandler(this.checkBoxLimitToFolder_CheckedChanged);
            // 
            // textBoxLimitToFolder
            // 
            this.tableLayoutPanelLimitToFolder.SetColumnSpan(this.textBoxLimitToFolder, 2);
            this.textBoxLimitToFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLimitToFolder.Location = new System.Drawing.Point(21, 28);
            this.textBoxLimitToFolder.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.textBoxLimitToFolder.Name = "textBoxLimitToFolder";
            this.textBoxLimitToFolder.Size = new System.Drawing.Size(448, 20);
            this.textBoxLimitToFolder.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(473, 26);
            this.buttonBrowse.Margin = new System.Windows.Forms.Padding(1);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(98, 23);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // PageWebAdmin
            // 
            this.ClientSize = new System.Drawing.Size(584, 294);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "PageWebAdmin";
            this.Text = "webadmin";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.groupBoxPorts.ResumeLayout(false);
            this.tableLayoutPanelPorts.ResumeLayout(false);
            this.tableLayoutPanelPorts.PerformLayout();
            this.groupBoxSSL.ResumeLayout(false);
            this.tableLayoutPanelSSL.ResumeLayout(false);
            this.tableLayoutPanelSSL.PerformLayout();
            this.groupBoxLimitToFolder.ResumeLayout(false);
            this.tableLayoutPanelLimitToFolder.ResumeLayout(false);
            this.tableLayoutPanelLimitToFolder.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.CheckBox checkBoxWebAdmin;
        private System.Windows.Forms.GroupBox groupBoxPorts;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPorts;
        private System.Windows.Forms.Label labelPorts;
        private System.Windows.Forms.TextBox textBoxPorts;
        private System.Windows.Forms.GroupBox groupBoxSSL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSSL;
        private System.Windows.Forms.ComboBox comboBoxSSLCertificate;
        private System.Windows.Forms.CheckBox checkBoxSSL;
        private System.Windows.Forms.Label labelSSLPorts;
        private System.Windows.Forms.TextBox textBoxSSLPorts;
        private System.Windows.Forms.Label labelSSLCertificate;
        private System.Windows.Forms.GroupBox groupBoxLimitToFolder;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLimitToFolder;
        private System.Windows.Forms.CheckBox checkBoxLimitToFolder;
        private System.Windows.Forms.TextBox textBoxLimitToFolder;
        private System.Windows.Forms.Button buttonBrowse;
    }
}
