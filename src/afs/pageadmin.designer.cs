namespace afs
{
    partial class PageAdmin
    {
        private System.ComponentModel.Container components = null;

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
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        #region Windows Form-Designer-generierter Code

        /// <summary>
        /// Erforderliche Methode f체r die Designerunterst체tzung.
        /// Der Inhalt der Methode darf nicht mit einem Code-Editor ge채ndert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxStartup = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelStartup = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxAutoLoadTrayIcon = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoActivate = new System.Windows.Forms.CheckBox();
            this.groupBoxAdminLogin = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelAdminLogin = new System.Windows.Forms.TableLayoutPanel();
            this.labelAdminUser = new System.Windows.Forms.Label();
            this.textBoxAdminUser = new System.Windows.Forms.TextBox();
            this.labelAdminPassword = new System.Windows.Forms.Label();
            this.textBoxAdminPassword = new System.Windows.Forms.TextBox();
            this.labelPorts = new System.Windows.Forms.Label();
            this.textBoxPorts = new System.Windows.Forms.TextBox();
            this.groupBoxSettingsAutoReload = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelSettingsAutoReload = new System.Windows.Forms.TableLayoutPanel();
            this.labelSettingsAutoReloadInterval = new System.Windows.Forms.Label();
            this.textBoxSettingsAutoReloadInterval = new cclib.GUITextBoxULONG();
            this.groupBoxAutoDelete = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelAutoDelete = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxAutoDeleteLogs = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoDeleteMon = new System.Windows.Forms.CheckBox();
            this.textBoxAutoDeleteMon = new cclib.GUITextBoxULONG();
            this.textBoxAutoDeleteLogs = new cclib.GUITextBoxULONG();
            this.tableLayoutPanelMain.SuspendLayout();
            this.groupBoxStartup.SuspendLayout();
            this.tableLayoutPanelStartup.SuspendLayout();
            this.groupBoxAdminLogin.SuspendLayout();
            this.tableLayoutPanelAdminLogin.SuspendLayout();
            this.groupBoxSettingsAutoReload.SuspendLayout();
            this.tableLayoutPanelSettingsAutoReload.SuspendLayout();
            this.groupBoxAutoDelete.SuspendLayout();
            this.tableLayoutPanelAutoDelete.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxStartup, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxAdminLogin, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxSettingsAutoReload, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxAutoDelete, 0, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(584, 340);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // groupBoxStartup
            // 
            this.groupBoxStartup.Controls.Add(this.tableLayoutPanelStartup);
            this.groupBoxStartup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxStartup.Location = new System.Drawing.Point(3, 258);
            this.groupBoxStartup.Name = "groupBoxStartup";
            this.groupBoxStartup.Size = new System.Drawing.Size(578, 79);
            this.groupBoxStartup.TabIndex = 3;
            this.groupBoxStartup.TabStop = false;
            this.groupBoxStartup.Text = "startup";
            // 
            // tableLayoutPanelStartup
            // 
            this.tableLayoutPanelStartup.ColumnCount = 1;
            this.tableLayoutPanelStartup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelStartup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelStartup.Controls.Add(this.checkBoxAutoLoadTrayIcon, 0, 1);
            this.tableLayoutPanelStartup.Controls.Add(this.checkBoxAutoActivate, 0, 0);
            this.tableLayoutPanelStartup.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelStartup.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelStartup.Name = "tableLayoutPanelStartup";
            this.tableLayoutPanelStartup.RowCount = 2;
            this.tableLayoutPanelStartup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelStartup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelStartup.Size = new System.Drawing.Size(572, 50);
            this.tableLayoutPanelStartup.TabIndex = 0;
            // 
            // checkBoxAutoLoadTrayIcon
            // 
            this.checkBoxAutoLoadTrayIcon.AutoSize = true;
            this.checkBoxAutoLoadTrayIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxAutoLoadTrayIcon.Location = new System.Drawing.Point(3, 28);
            this.checkBoxAutoLoadTrayIcon.Name = "checkBoxAutoLoadTrayIcon";
            this.checkBoxAutoLoadTrayIcon.Size = new System.Drawing.Size(566, 19);
            this.checkBoxAutoLoadTrayIcon.TabIndex = 1;
            this.checkBoxAutoLoadTrayIcon.Text = "autoloadtrayicon";
            this.checkBoxAutoLoadTrayIcon.UseVisualStyleBackColor = true;
            this.checkBoxAutoLoadTrayIcon.CheckedChanged += new System.EventHandler(this.checkBoxAutoLoadTrayIcon_CheckedChanged);
            // 
            // checkBoxAutoActivate
            // 
            this.checkBoxAutoActivate.AutoSize = true;
            this.checkBoxAutoActivate.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxAutoActivate.Location = new System.Drawing.Point(3, 3);
            this.checkBoxAutoActivate.Name = "checkBoxAutoActivate";
            this.checkBoxAutoActivate.Size = new System.Drawing.Size(566, 19);
            this.checkBoxAutoActivate.TabIndex = 0;
            this.checkBoxAutoActivate.Text = "autoactivate";
            this.checkBoxAutoActivate.UseVisualStyleBackColor = true;
            // 
            // groupBoxAdminLogin
            // 
            this.groupBoxAdminLogin.Controls.Add(this.tableLayoutPanelAdminLogin);
            this.groupBoxAdminLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAdminLogin.Location = new System.Drawing.Point(3, 3);
            this.groupBoxAdminLogin.Name = "groupBoxAdminLogin";
            this.groupBoxAdminLogin.Size = new System.Drawing.Size(578, 104);
            this.groupBoxAdminLogin.TabIndex = 0;
            this.groupBoxAdminLogin.TabStop = false;
            this.groupBoxAdminLogin.Text = "adminlogin";
            // 
            // tableLayoutPanelAdminLogin
            // 
            this.tableLayoutPanelAdminLogin.ColumnCount = 2;
            this.tableLayoutPanelAdminLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelAdminLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAdminLogin.Controls.Add(this.labelAdminUser, 0, 1);
            this.tableLayoutPanelAdminLogin.Controls.Add(this.textBoxAdminUser, 1, 1);
            this.tableLayoutPanelAdminLogin.Controls.Add(this.labelAdminPassword, 0, 2);
            this.tableLayoutPanelAdminLogin.Controls.Add(this.textBoxAdminPassword, 1, 2);
            this.tableLayoutPanelAdminLogin.Controls.Add(this.labelPorts, 0, 0);
            this.tableLayoutPanelAdminLogin.Controls.Add(this.textBoxPorts, 1, 0);
            this.tableLayoutPanelAdminLogin.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelAdminLogin.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelAdminLogin.Name = "tableLayoutPanelAdminLogin";
            this.tableLayoutPanelAdminLogin.RowCount = 3;
            this.tableLayoutPanelAdminLogin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelAdminLogin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelAdminLogin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelAdminLogin.Size = new System.Drawing.Size(572, 75);
            this.tableLayoutPanelAdminLogin.TabIndex = 0;
            // 
            // labelAdminUser
            // 
            this.labelAdminUser.AutoSize = true;
            this.labelAdminUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAdminUser.Location = new System.Drawing.Point(3, 25);
            this.labelAdminUser.Name = "labelAdminUser";
            this.labelAdminUser.Size = new System.Drawing.Size(244, 25);
            this.labelAdminUser.TabIndex = 2;
            this.labelAdminUser.Text = "adminuser:";
            this.labelAdminUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAdminUser
            // 
            this.textBoxAdminUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAdminUser.Location = new System.Drawing.Point(253, 28);
            this.textBoxAdminUser.Name = "textBoxAdminUser";
            this.textBoxAdminUser.Size = new System.Drawing.Size(316, 20);
            this.textBoxAdminUser.TabIndex = 3;
            // 
            // labelAdminPassword
            // 
            this.labelAdminPassword.AutoSize = true;
            this.labelAdminPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAdminPassword.Location = new System.Drawing.Point(3, 50);
            this.labelAdminPassword.Name = "labelAdminPassword";
            this.labelAdminPassword.Size = new System.Drawing.Size(244, 25);
            this.labelAdminPassword.TabIndex = 4;
            this.labelAdminPassword.Text = "adminpassword:";
            this.labelAdminPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAdminPassword
            // 
            this.textBoxAdminPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAdminPassword.Location = new System.Drawing.Point(253, 53);
            this.textBoxAdminPassword.Name = "textBoxAdminPassword";
            this.textBoxAdminPassword.PasswordChar = '*';
            this.textBoxAdminPassword.Size = new System.Drawing.Size(316, 20);
            this.textBoxAdminPassword.TabIndex = 5;
            // 
            // labelPorts
            // 
            this.labelPorts.AutoSize = true;
            this.labelPorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPorts.Location = new System.Drawing.Point(3, 0);
            this.labelPorts.Name = "labelPorts";
            this.labelPorts.Size = new System.Drawing.Size(244, 25);
            this.labelPorts.TabIndex = 0;
            this.labelPorts.Text = "adminports:";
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
            // groupBoxSettingsAutoReload
            // 
            this.groupBoxSettingsAutoReload.Controls.Add(this.tableLayoutPanelSettingsAutoReload);
            this.groupBoxSettingsAutoReload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSettingsAutoReload.Location = new System.Drawing.Point(3, 113);
            this.groupBoxSettingsAutoReload.Name = "groupBoxSettingsAutoReload";
            this.groupBoxSettingsAutoReload.Size = new System.Drawing.Size(578, 54);
            this.groupBoxSettingsAutoReload.TabIndex = 1;
            this.groupBoxSettingsAutoReload.TabStop = false;
            this.groupBoxSettingsAutoReload.Text = "settingsautoreload";
            // 
            // tableLayoutPanelSettingsAutoReload
            // 
            this.tableLayoutPanelSettingsAutoReload.ColumnCount = 2;
            this.tableLayoutPanelSettingsAutoReload.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelSettingsAutoReload.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSettingsAutoReload.Controls.Add(this.labelSettingsAutoReloadInterval, 0, 0);
            this.tableLayoutPanelSettingsAutoReload.Controls.Add(this.textBoxSettingsAutoReloadInterval, 1, 0);
            this.tableLayoutPanelSettingsAutoReload.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelSettingsAutoReload.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelSettingsAutoReload.Name = "tableLayoutPanelSettingsAutoReload";
            this.tableLayoutPanelSettingsAutoReload.RowCount = 1;
            this.tableLayoutPanelSettingsAutoReload.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelSettingsAutoReload.Size = new System.Drawing.Size(572, 25);
            this.tableLayoutPanelSettingsAutoReload.TabIndex = 0;
            // 
            // labelSettingsAutoReloadInterval
            // 
            this.labelSettingsAutoReloadInterval.AutoSize = true;
            this.labelSettingsAutoReloadInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSettingsAutoReloadInterval.Location = new System.Drawing.Point(3, 0);
            this.labelSettingsAutoReloadInterval.Name = "labelSettingsAutoReloadInterval";
            this.labelSettingsAutoReloadInterval.Size = new System.Drawing.Size(244, 25);
            this.labelSettingsAutoReloadInterval.TabIndex = 0;
            this.labelSettingsAutoReloadInterval.Text = "settingsautoreloadinterval:";
            this.labelSettingsAutoReloadInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSettingsAutoReloadInterval
            // 
            this.textBoxSettingsAutoReloadInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSettingsAutoReloadInterval.Location = new System.Drawing.Point(253, 3);
            this.textBoxSettingsAutoReloadInterval.Name = "textBoxSettingsAutoReloadInterval";
            this.textBoxSettingsAutoReloadInterval.Size = new System.Drawing.Size(316, 20);
            this.textBoxSettingsAutoReloadInterval.TabIndex = 1;
            // 
            // groupBoxAutoDelete
            // 
            this.groupBoxAutoDelete.Controls.Add(this.tableLayoutPanelAutoDelete);
            this.groupBoxAutoDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAutoDelete.Location = new System.Drawing.Point(3, 173);
            this.groupBoxAutoDelete.Name = "groupBoxAutoDelete";
            this.groupBoxAutoDelete.Size = new System.Drawing.Size(578, 79);
            this.groupBoxAutoDelete.TabIndex = 2;
            this.groupBoxAutoDelete.TabStop = false;
            this.groupBoxAutoDelete.Text = "autodelete";
            // 
            // tableLayoutPanelAutoDelete
            // 
            this.tableLayoutPanelAutoDelete.ColumnCount = 2;
            this.tableLayoutPanelAutoDelete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelAutoDelete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAutoDelete.Controls.Add(this.checkBoxAutoDeleteLogs, 0, 1);
            this.tableLayoutPanelAutoDelete.Controls.Add(this.checkBoxAutoDeleteMon, 0, 0);
            this.tableLayoutPanelAutoDelete.Controls.Add(this.textBoxAutoDeleteMon, 1, 0);
            this.tableLayoutPanelAutoDelete.Controls.Add(this.textBoxAutoDeleteLogs, 1, 1);
            this.tableLayoutPanelAutoDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelAutoDelete.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelAutoDelete.Name = "tableLayoutPanelAutoDelete";
            this.tableLayoutPanelAutoDelete.RowCount = 2;
            this.tableLayoutPanelAutoDelete.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelAutoDelete.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelAutoDelete.Size = new System.Drawing.Size(572, 50);
            this.tableLayoutPanelAutoDelete.TabIndex = 0;
            // 
            // checkBoxAutoDeleteLogs
            // 
            this.checkBoxAutoDeleteLogs.AutoSize = true;
            this.checkBoxAutoDeleteLogs.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxAutoDeleteLogs.Location = new System.Drawing.Point(3, 28);
            this.checkBoxAutoDeleteLogs.Name = "checkBoxAutoDeleteLogs";
            this.checkBoxAutoDeleteLogs.Size = new System.Drawing.Size(244, 19);
            this.checkBoxAutoDeleteLogs.TabIndex = 2;
            this.checkBoxAutoDeleteLogs.Text = "autodeletelogs:";
            this.checkBoxAutoDeleteLogs.UseVisualStyleBackColor = true;
            this.checkBoxAutoDeleteLogs.CheckedChanged += new System.EventHandler(this.checkBoxAutoDeleteLogs_CheckedChanged);
            // 
            // checkBoxAutoDeleteMon
            // 
            this.checkBoxAutoDeleteMon.AutoSize = true;
            this.checkBoxAutoDeleteMon.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxAutoDeleteMon.Location = new System.Drawing.Point(3, 3);
            this.checkBoxAutoDeleteMon.Name = "checkBoxAutoDeleteMon";
            this.checkBoxAutoDeleteMon.Size = new System.Drawing.Size(244, 19);
            this.checkBoxAutoDeleteMon.TabIndex = 0;
            this.checkBoxAutoDeleteMon.Text = "autodeletemonitoringdata:";
            this.checkBoxAutoDeleteMon.UseVisualStyleBackColor = true;
            this.checkBoxAutoDeleteMon.CheckedChanged += new System.EventHandler(this.checkBoxAutoDeleteMon_CheckedChanged);
            // 
            // textBoxAutoDeleteMon
            // 
            this.textBoxAutoDeleteMon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAutoDeleteMon.Location = new System.Drawing.Point(253, 3);
            this.textBoxAutoDeleteMon.Name = "textBoxAutoDeleteMon";
            this.textBoxAutoDeleteMon.Size = new System.Drawing.Size(316, 20);
            this.textBoxAutoDeleteMon.TabIndex = 1;
            // 
            // textBoxAutoDeleteLogs
            // 
            this.textBoxAutoDeleteLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAutoDeleteLogs.Location = new System.Drawing.Point(253, 28);
            this.textBoxAutoDeleteLogs.Name = "textBoxAutoDeleteLogs";
            this.textBoxAutoDeleteLogs.Size = new System.Drawing.Size(316, 20);
            this.textBoxAutoDeleteLogs.TabIndex = 3;
            // 
            // PageAdmin
            // 
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "PageAdmin";
            this.Text = "admin";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.groupBoxStartup.ResumeLayout(false);
            this.tableLayoutPanelStartup.ResumeLayout(false);
            this.tableLayoutPanelStartup.PerformLayout();
            this.groupBoxAdminLogin.ResumeLayout(false);
            this.tableLayoutPanelAdminLogin.ResumeLayout(false);
            this.tableLayoutPanelAdminLogin.PerformLayout();
            this.groupBoxSettingsAutoReload.ResumeLayout(false);
            this.tableLayoutPanelSettingsAutoReload.ResumeLayout(false);
            this.tableLayoutPanelSettingsAutoReload.PerformLayout();
            this.groupBoxAutoDelete.ResumeLayout(false);
            this.tableLayoutPanelAutoDelete.ResumeLayout(false);
            this.tableLayoutPanelAutoDelete.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.GroupBox groupBoxStartup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStartup;
        private System.Windows.Forms.CheckBox checkBoxAutoLoadTrayIcon;
        private System.Windows.Forms.CheckBox checkBoxAutoActivate;
        private System.Windows.Forms.GroupBox groupBoxAdminLogin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdminLogin;
        private System.Windows.Forms.Label labelAdminUser;
        private System.Windows.Forms.TextBox textBoxAdminUser;
        private System.Windows.Forms.Label labelAdminPassword;
        private System.Windows.Forms.TextBox textBoxAdminPassword;
        private System.Windows.Forms.Label labelPorts;
        private System.Windows.Forms.TextBox textBoxPorts;
        private System.Windows.Forms.GroupBox groupBoxSettingsAutoReload;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSettingsAutoReload;
        private System.Windows.Forms.Label labelSettingsAutoReloadInterval;
        private cclib.GUITextBoxULONG textBoxSettingsAutoReloadInterval;
        private System.Windows.Forms.GroupBox groupBoxAutoDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAutoDelete;
        private System.Windows.Forms.CheckBox checkBoxAutoDeleteLogs;
        private System.Windows.Forms.CheckBox checkBoxAutoDeleteMon;
        private cclib.GUITextBoxULONG textBoxAutoDeleteMon;
        private cclib.GUITextBoxULONG textBoxAutoDeleteLogs;
    }
}
