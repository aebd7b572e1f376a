/*
 * Shows server status figures read from the status object that the form supplies at construction.
 * The designer code lays them out as ten rows of a two-column table, with a caption on the left
 * and a bordered value label on the right. xUpdateSettingsToPage turns each figure into text and
 * writes it, by position, into the value labels, and Reset blanks them all. The page has no
 * editable input, so the hooks for reading back, disabling and enabling do nothing.
 */
using System.Windows.Forms;
using cclib;

namespace afs
{
    public partial class PageStatus : PageAFS
    {
        private System.ComponentModel.IContainer components = null;
        private SAFServices mStatus;

        public PageStatus(FormAFS form, NodeAFS node) : base(form, node)
        {
            // Fetched once here; every later update reads from this reference.
            mStatus = form.GetSAFStatus().GetStatus();

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        #region Vom Windows Form-Designer generierter Code

        private TableLayoutPanel tableLayoutPanelMain;
        private GroupBox groupBoxStatus;
        private TableLayoutPanel tableLayoutPanelStatus;
        private Label labelDataInText;
        private Label labelActivePortsText;
        private Label labelDataIn;
        private Label labelActivePorts;
        private Label labelServerStatus;
        private Label labelServerStatusText;
        private Label labelFolderActivity;
        private Label labelFileActivity;
        private Label labelFolderActivityText;
        private Label labelFileActivityText;
        private Label labelLogins;
        private Label labelSSLConnections;
        private Label labelConnectionsCurrent;
        private Label labelLoginsText;
        private Label labelSSLConnectionsText;
        private Label labelConnectionsCurrentText;
        private Label labelDataOutText;
        private Label labelConnectionsTotalText;
        private Label labelDataOut;
        private Label labelConnectionsTotal;
        
        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelStatus = new System.Windows.Forms.TableLayoutPanel();
            this.labelDataInText = new System.Windows.Forms.Label();
            this.labelActivePortsText = new System.Windows.Forms.Label();
            this.labelDataIn = new System.Windows.Forms.Label();
            this.labelActivePorts = new System.Windows.Forms.Label();
            this.labelServerStatus = new System.Windows.Forms.Label();
            this.labelServerStatusText = new System.Windows.Forms.Label();
            this.labelFolderActivity = new System.Windows.Forms.Label();
            this.labelFileActivity = new System.Windows.Forms.Label();
            this.labelFolderActivityText = new System.Windows.Forms.Label();
            this.labelFileActivityText = new System.Windows.Forms.Label();
            this.labelLogins = new System.Windows.Forms.Label();
            this.labelSSLConnections = new System.Windows.Forms.Label();
            this.labelConnectionsCurrent = new System.Windows.Forms.Label();
            this.labelLoginsText = new System.Windows.Forms.Label();
            this.labelSSLConnectionsText = new System.Windows.Forms.Label();
            this.labelConnectionsCurrentText = new System.Windows.Forms.Label();
            this.labelDataOutText = new System.Windows.Forms.Label();
            this.labelConnectionsTotalText = new System.Windows.Forms.Label();
            this.labelDataOut = new System.Windows.Forms.Label();
            this.labelConnectionsTotal = new System.Windows.Forms.Label();
            this.tableLayoutPanelMain.SuspendLayout();
            this.groupBoxStatus.SuspendLayout();
            this.tableLayoutPanelStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxStatus, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 285F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(584, 285);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.tableLayoutPanelStatus);
            this.groupBoxStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxStatus.Location = new System.Drawing.Point(3, 3);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(578, 279);
            this.groupBoxStatus.TabIndex = 0;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "status";
            // 
            // tableLayoutPanelStatus
            // 
            this.tableLayoutPanelStatus.ColumnCount = 2;
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelStatus.Controls.Add(this.labelDataInText, 1, 2);
            this.tableLayoutPanelStatus.Controls.Add(this.labelActivePortsText, 1, 1);
            this.tableLayoutPanelStatus.Controls.Add(this.labelDataIn, 0, 2);
            this.tableLayoutPanelStatus.Controls.Add(this.labelActivePorts, 0, 1);
            this.tableLayoutPanelStatus.Controls.Add(this.labelServerStatus, 0, 0);
            this.tableLayoutPanelStatus.Controls.Add(this.labelServerStatusText, 1, 0);
            this.tableLayoutPanelStatus.Controls.Add(this.labelFolderActivity, 0, 9);
            this.tableLayoutPanelStatus.Controls.Add(this.labelFileActivity, 0, 8);
            this.tableLayoutPanelStatus.Controls.Add(this.labelFolderActivityText, 1, 9);
            this.tableLayoutPanelStatus.Controls.Add(this.labelFileActivityText, 1, 8);
            this.tableLayoutPanelStatus.Controls.Add(this.labelLogins, 0, 7);
            this.tableLayoutPanelStatus.Controls.Add(this.labelSSLConnections, 0, 6);
            this.tableLayoutPanelStatus.Controls.Add(this.labelConnectionsCurrent, 0, 4);
            this.tableLayoutPanelStatus.Controls.Add(this.labelLoginsText, 1, 7);
            this.tableLayoutPanelStatus.Controls.Add(this.labelSSLConnectionsText, 1, 6);
            this.tableLayoutPanelStatus.Controls.Add(this.labelConnectionsCurrentText, 1, 4);
            this.tableLayoutPanelStatus.Controls.Add(this.labelDataOutText, 1, 3);
            this.tableLayoutPanelStatus.Controls.Add(this.labelConnectionsTotalText, 1, 5);
            this.tableLayoutPanelStatus.Controls.Add(this.labelDataOut, 0, 3);
            this.tableLayoutPanelStatus.Controls.Add(this.labelConnectionsTotal, 0, 5);
            this.tableLayoutPanelStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelStatus.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelStatus.Name = "tableLayoutPanelStatus";
            this.tableLayoutPanelStatus.RowCount = 10;
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelStatus.Size = new System.Drawing.Size(572, 250);
            this.tableLayoutPanelStatus.TabIndex = 0;
            // 
            // labelDataInText
            // 
            this.labelDataInText.AutoSize = true;
            this.labelDataInText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDataInText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataInText.Location = new System.Drawing.Point(203, 50);
            this.labelDataInText.Name = "labelDataInText";
            this.labelDataInText.Size = new System.Drawing.Size(366, 25);
            this.labelDataInText.TabIndex = 5;
            this.labelDataInText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelActivePortsText
            // 
            this.labelActivePortsText.AutoSize = true;
            this.labelActivePortsText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelActivePortsText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelActivePortsText.Location = new System.Drawing.Point(203, 25);
            this.labelActivePortsText.Name = "labelActivePortsText";
            this.labelActivePortsText.Size = new System.Drawing.Size(366, 25);
            this.labelActivePortsText.TabIndex = 3;
            this.labelActivePortsText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDataIn
            // 
            this.labelDataIn.AutoSize = true;
            this.labelDataIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataIn.Location = new System.Drawing.Point(3, 50);
            this.labelDataIn.Name = "labelDataIn";
            this.labelDataIn.Size = new System.Drawing.Size(194, 25);
            this.labelDataIn.TabIndex = 4;
            this.labelDataIn.Text = "datain:";
            this.labelDataIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelActivePorts
            // 
            this.labelActivePorts.AutoSize = true;
            this.labelActivePorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelActivePorts.Location = new System.Drawing.Point(3, 25);
            this.labelActivePorts.Name = "labelActivePorts";
            this.labelActivePorts.Size = new System.Drawing.Size(194, 25);
            this.labelActivePorts.TabIndex = 2;
            this.labelActivePorts.Text = "activeports:";
            this.labelActivePorts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelServerStatus
            // 
            this.labelServerStatus.AutoSize = true;
            this.labelServerStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelServerStatus.Location = new System.Drawing.Point(3, 0);
            this.labelServerStatus.Name = "labelServerStatus";
            this.labelServerStatus.Size = new System.Drawing.Size(194, 25);
            this.labelServerStatus.TabIndex = 0;
            this.labelServerStatus.Text = "serverstatus:";
            this.labelServerStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelServerStatusText
            // 
            this.labelServerStatusText.AutoSize = true;
            this.labelServerStatusText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelServerStatusText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelServerStatusText.Location = new System.Drawing.Point(203, 0);
            this.labelServerStatusText.Name = "labelServerStatusText";
            this.labelServerStatusText.Size = new System.Drawing.Size(366, 25);
            this.labelServerStatusText.TabIndex = 1;
            this.labelServerStatusText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFolderActivity
            // 
            this.labelFolderActivity.AutoSize = true;
            this.labelFolderActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFolderActivity.Location = new System.Drawing.Point(3, 225);
            this.labelFolderActivity.Name = "labelFolderActivity";
            this.labelFolderActivity.Size = new System.Drawing.Size(194, 25);
            this.labelFolderActivity.TabIndex = 22;
            this.labelFolderActivity.Text = "folderactivity:";
            this.labelFolderActivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFileActivity
            // 
            this.labelFileActivity.AutoSize = true;
            this.labelFileActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFileActivity.Location = new System.Drawing.Point(3, 200);
            this.labelFileActivity.Name = "labelFileActivity";
            this.labelFileActivity.Size = new System.Drawing.Size(194, 25);
            this.labelFileActivity.TabIndex = 20;
            this.labelFileActivity.Text = "fileactivity:";
            this.labelFileActivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFolderActivityText
            // 
            this.labelFolderActivityText.AutoSize = true;
            this.labelFolderActivityText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelFolderActivityText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFolderActivityText.Location = new System.Drawing.Point(203, 225);
            this.labelFolderActivityText.Name = "labelFolderActivityText";
            this.labelFolderActivityText.Size = new System.Drawing.Size(366, 25);
            this.labelFolderActivityText.TabIndex = 23;
            this.labelFolderActivityText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFileActivityText
            // 
            this.labelFileActivityText.AutoSize = true;
            this.labelFileActivityText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelFileActivityText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFileActivityText.Location = new System.Drawing.Point(203, 200);
            this.labelFileActivityText.Name = "labelFileActivityText";
            this.labelFileActivityText.Size = new System.Drawing.Size(366, 25);
            this.labelFileActivityText.TabIndex = 21;
            this.labelFileActivityText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLogins
            // 
            this.labelLogins.AutoSize = true;
            this.labelLogins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLogins.Location = new System.Drawing.Point(3, 175);
            this.labelLogins.Name = "labelLogins";
            this.labelLogins.Size = new System.Drawing.Size(194, 25);
            this.labelLogins.TabIndex = 16;
            this.labelLogins.Text = "logins:";
            this.labelLogins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSSLConnections
            // 
            this.labelSSLConnections.AutoSize = true;
            this.labelSSLConnections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSSLConnections.Location = new System.Drawing.Point(3, 150);
            this.labelSSLConnections.Name = "labelSSLConnections";
            this.labelSSLConnections.Size = new System.Drawing.Size(194, 25);
            this.labelSSLConnections.TabIndex = 12;
            this.labelSSLConnections.Text = "sslconnections:";
            this.labelSSLConnections.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConnectionsCurrent
            // 
            this.labelConnectionsCurrent.AutoSize = true;
            this.labelConnectionsCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConnectionsCurrent.Location = new System.Drawing.Point(3, 100);
            this.labelConnectionsCurrent.Name = "labelConnectionsCurrent";
            this.labelConnectionsCurrent.Size = new System.Drawing.Size(194, 25);
            this.labelConnectionsCurrent.TabIndex = 8;
            this.labelConnectionsCurrent.Text = "currentconnections:";
            this.labelConnectionsCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLoginsText
            // 
            this.labelLoginsText.AutoSize = true;
            this.labelLoginsText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelLoginsText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLoginsText.Location = new System.Drawing.Point(203, 175);
            this.labelLoginsText.Name = "labelLoginsText";
            this.labelLoginsText.Size = new System.Drawing.Size(366, 25);
            this.labelLoginsText.TabIndex = 17;
            this.labelLoginsText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSSLConnectionsText
            // 
            this.labelSSLConnectionsText.AutoSize = true;
            this.labelSSLConnectionsText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSSLConnectionsText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSSLConnectionsText.Location = new System.Drawing.Point(203, 150);
            this.labelSSLConnectionsText.Name = "labelSSLConnectionsText";
            this.labelSSLConnectionsText.Size = new System.Drawing.Size(366, 25);
            this.labelSSLConnectionsText.TabIndex = 13;
            this.labelSSLConnectionsText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConnectionsCurrentText
            // 
            this.labelConnectionsCurrentText.AutoSize = true;
            this.labelConnectionsCurrentText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelConnectionsCurrentText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConnectionsCurrentText.Location = new System.Drawing.Point(203, 100);
            this.labelConnectionsCurrentText.Name = "labelConnectionsCurrentText";
            this.labelConnectionsCurrentText.Size = new System.Drawing.Size(366, 25);
            this.labelConnectionsCurrentText.TabIndex = 9;
            this.labelConnectionsCurrentText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDataOutText
            // 
            this.labelDataOutText.AutoSize = true;
            this.labelDataOutText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDataOutText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataOutText.Location = new System.Drawing.Point(203, 75);
            this.labelDataOutText.Name = "labelDataOutText";
            this.labelDataOutText.Size = new System.Drawing.Size(366, 25);
            this.labelDataOutText.TabIndex = 7;
            this.labelDataOutText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConnectionsTotalText
            // 
            this.labelConnectionsTotalText.AutoSize = true;
            this.labelConnectionsTotalText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelConnectionsTotalText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConnectionsTotalText.Location = new System.Drawing.Point(203, 125);
            this.labelConnectionsTotalText.Name = "labelConnectionsTotalText";
            this.labelConnectionsTotalText.Size = new System.Drawing.Size(366, 25);
            this.labelConnectionsTotalText.TabIndex = 11;
            this.labelConnectionsTotalText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDataOut
            // 
            this.labelDataOut.AutoSize = true;
            this.labelDataOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataOut.Location = new System.Drawing.Point(3, 75);
            this.labelDataOut.Name = "labelDataOut";
            this.labelDataOut.Size = new System.Drawing.Size(194, 25);
            this.labelDataOut.TabIndex = 6;
            this.labelDataOut.Text = "dataout:";
            this.labelDataOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConnectionsTotal
            // 
            this.labelConnectionsTotal.AutoSize = true;
            this.labelConnectionsTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConnectionsTotal.Location = new System.Drawing.Point(3, 125);
            this.labelConnectionsTotal.Name = "labelConnectionsTotal";
            this.labelConnectionsTotal.Size = new System.Drawing.Size(194, 25);
            this.labelConnectionsTotal.TabIndex = 10;
            this.labelConnectionsTotal.Text = "totalconnections:";
            this.labelConnectionsTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageStatus
            // 
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "PageStatus";
            this.Text = "status";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.groupBoxStatus.ResumeLayout(false);
            this.tableLayoutPanelStatus.ResumeLayout(false);
            this.tableLayoutPanelStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Disposes the designer container when one exists, and the finally block makes sure the
        /// base dispose still runs if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null) {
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
        
        /// <summary>Empties the value labels.</summary>
        public void Reset()
        {
            foreach (Label label in xValueLabels())
                label.Text = "";
        }

        /// <summary>
        /// The order here is the table's row order, top to bottom, and must match the values array
        /// in xUpdateSettingsToPage element by element.
        /// </summary>
        private Label[] xValueLabels()
        {
            return new Label[] { labelServerStatusText, labelActivePortsText, labelDataInText, labelDataOutText, labelConnectionsCurrentText,
                labelConnectionsTotalText, labelSSLConnectionsText, labelLoginsText, labelFileActivityText, labelFolderActivityText };
        }

        protected override void xSetTableFirstColumnWidth()
        {
        }

        protected override void xUpdateSettingsToPage()
        {
            // Byte counts use the N0 format, whole numbers with group separators, so 1234567
            // becomes 1,234,567 under an English culture. The status word is translated, and the
            // ports text is used as it comes.
            string[] values = { mForm.TranslateLiteral(mStatus.active ? "active" : "inactive"), mStatus.activePorts, mStatus.dataIn.ToString("N0"),
                mStatus.dataOut.ToString("N0"), mStatus.connectionsCurrent.ToString(), mStatus.connectionsTotal.ToString(),
                mStatus.connectionsSSL.ToString(), mStatus.logins.ToString(), mStatus.fileActivity.ToString(), mStatus.folderActivity.ToString() };
            Label[] labels = xValueLabels();
            // The loop runs over the labels, so the values array needs at least as many entries,
            // which is ten here.
            for (int i = 0; i < labels.Length; i++)
                labels[i].Text = values[i];
        }

        protected override void xRetrieveSettingsFromPage()
        {
        }

        protected override void xDoDisablations()
        {
        }

        protected override void xEnableOverallEnableControl()
        {
        }
    }
}
