/*
 * Lays out the page as a single-column main table docked to the top. The limits group sits in an
 * 85 px row above the security group in a 135 px row. Each group holds a two-column table with a
 * fixed 250 px label column and a stretching value column, using 25 px rows.
 */
namespace afs
{
  partial class PageFTPLimits
    {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Form Fields
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
		private System.Windows.Forms.CheckBox checkBoxBanFileTypes;
		private System.Windows.Forms.GroupBox groupBoxLimits;
		private System.Windows.Forms.TextBox textBoxBanFileTypes;
		private System.Windows.Forms.CheckBox checkBoxMaxUploadSpeedPerUser;
		/// <summary>
		/// Numeric box whose Ulong property the page reads and writes.
		/// </summary>
		private cclib.GUITextBoxULONG textBoxMaxUploadSpeedPerUser;
		private cclib.GUITextBoxULONG textBoxMaxDownloadSpeedPerUser;
		private System.Windows.Forms.CheckBox checkBoxMaxDownloadSpeedPerUser;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLimits;
		private System.Windows.Forms.GroupBox groupBoxSecurity;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSecurity;
		private System.Windows.Forms.CheckBox checkBoxLimitExeFileTypes;
		private System.Windows.Forms.TextBox textBoxLimitExeFileTypes;
		private System.Windows.Forms.CheckBox checkBoxAllowExeParameters;
		private System.Windows.Forms.CheckBox checkBoxAntiHammering;
		#endregion
	#region InitializeComponent

	/// <summary>
	/// Layout is suspended on every container before the children are added and resumed at the end,
	/// so positions are calculated once.
	/// </summary>
	private void InitializeComponent()
	  {
		this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
		this.groupBoxSecurity = new System.Windows.Forms.GroupBox();
		this.tableLayoutPanelSecurity = new System.Windows.Forms.TableLayoutPanel();
		this.checkBoxAntiHammering = new System.Windows.Forms.CheckBox();
		this.checkBoxAllowExeParameters = new System.Windows.Forms.CheckBox();
		this.checkBoxLimitExeFileTypes = new System.Windows.Forms.CheckBox();
		this.checkBoxBanFileTypes = new System.Windows.Forms.CheckBox();
		this.textBoxBanFileTypes = new System.Windows.Forms.TextBox();
		this.textBoxLimitExeFileTypes = new System.Windows.Forms.TextBox();
		this.groupBoxLimits = new System.Windows.Forms.GroupBox();
		this.tableLayoutPanelLimits = new System.Windows.Forms.TableLayoutPanel();
		this.textBoxMaxDownloadSpeedPerUser = new cclib.GUITextBoxULONG();
		this.checkBoxMaxDownloadSpeedPerUser = new System.Windows.Forms.CheckBox();
		this.checkBoxMaxUploadSpeedPerUser = new System.Windows.Forms.CheckBox();
		this.textBoxMaxUploadSpeedPerUser = new cclib.GUITextBoxULONG();
		this.tableLayoutPanelMain.SuspendLayout();
		this.groupBoxSecurity.SuspendLayout();
		this.tableLayoutPanelSecurity.SuspendLayout();
		this.groupBoxLimits.SuspendLayout();
		this.tableLayoutPanelLimits.SuspendLayout();
		this.SuspendLayout();
		// 
		// tableLayoutPanelMain
		// 
		this.tableLayoutPanelMain.ColumnCount = 1;
		this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanelMain.Controls.Add(this.groupBoxSecurity, 0, 1);
		this.tableLayoutPanelMain.Controls.Add(this.groupBoxLimits, 0, 0);
		this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
		this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
		this.tableLayoutPanelMain.RowCount = 2;
		this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
		this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
		this.tableLayoutPanelMain.Size = new System.Drawing.Size(584, 220);
		this.tableLayoutPanelMain.TabIndex = 0;
		// 
		// groupBoxSecurity
		// 
		this.groupBoxSecurity.Controls.Add(this.tableLayoutPanelSecurity);
		this.groupBoxSecurity.Dock = System.Windows.Forms.DockStyle.Fill;
		this.groupBoxSecurity.Location = new System.Drawing.Point(3, 88);
		this.groupBoxSecurity.Name = "groupBoxSecurity";
		this.groupBoxSecurity.Size = new System.Drawing.Size(578, 129);
		this.groupBoxSecurity.TabIndex = 1;
		this.groupBoxSecurity.TabStop = false;
		this.groupBoxSecurity.Text = "security";
		// 
		// tableLayoutPanelSecurity
		// 
		this.tableLayoutPanelSecurity.ColumnCount = 2;
		this.tableLayoutPanelSecurity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
		this.tableLayoutPanelSecurity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanelSecurity.Controls.Add(this.checkBoxAntiHammering, 0, 3);
		this.tableLayoutPanelSecurity.Controls.Add(this.checkBoxAllowExeParameters, 0, 2);
		this.tableLayoutPanelSecurity.Controls.Add(this.checkBoxLimitExeFileTypes, 0, 1);
		this.tableLayoutPanelSecurity.Controls.Add(this.checkBoxBanFileTypes, 0, 0);
		this.tableLayoutPanelSecurity.Controls.Add(this.textBoxBanFileTypes, 1, 0);
		this.tableLayoutPanelSecurity.Controls.Add(this.textBoxLimitExeFileTypes, 1, 1);
		this.tableLayoutPanelSecurity.Dock = System.Windows.Forms.DockStyle.Top;
		this.tableLayoutPanelSecurity.Location = new System.Drawing.Point(3, 16);
		this.tableLayoutPanelSecurity.Name = "tableLayoutPanelSecurity";
		this.tableLayoutPanelSecurity.RowCount = 4;
		this.tableLayoutPanelSecurity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
		this.tableLayoutPanelSecurity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
		this.tableLayoutPanelSecurity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
		this.tableLayoutPanelSecurity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
		this.tableLayoutPanelSecurity.Size = new System.Drawing.Size(572, 100);
		this.tableLayoutPanelSecurity.TabIndex = 0;
		// 
		// checkBoxAntiHammering
		// 
		this.checkBoxAntiHammering.AutoSize = true;
		this.tableLayoutPanelSecurity.SetColumnSpan(this.checkBoxAntiHammering, 2);
		this.checkBoxAntiHammering.Dock = System.Windows.Forms.DockStyle.Left;
		this.checkBoxAntiHammering.Location = new System.Drawing.Point(3, 78);
		this.checkBoxAntiHammering.Name = "checkBoxAntiHammering";
		this.checkBoxAntiHammering.Size = new System.Drawing.Size(566, 19);
		this.checkBoxAntiHammering.TabIndex = 5;
		this.checkBoxAntiHammering.Text = "antihammering";
		this.checkBoxAntiHammering.UseVisualStyleBackColor = true;
		// 
		// checkBoxAllowExeParameters
		// 
		this.checkBoxAllowExeParameters.AutoSize = true;
		this.tableLayoutPanelSecurity.SetColumnSpan(this.checkBoxAllowExeParameters, 2);
		this.checkBoxAllowExeParameters.Dock = System.Windows.Forms.DockStyle.Left;
		this.checkBoxAllowExeParameters.Location = new System.Drawing.Point(3, 53);
		this.checkBoxAllowExeParameters.Name = "checkBoxAllowExeParameters";
		this.checkBoxAllowExeParameters.Size = new System.Drawing.Size(566, 19);
		this.checkBoxAllowExeParameters.TabIndex = 4;
		this.checkBoxAllowExeParameters.Text = "allowexecutableparameters";
		this.checkBoxAllowExeParameters.UseVisualStyleBackColor = true;
		// 
		// checkBoxLimitExeFileTypes
		// 
		this.checkBoxLimitExeFileTypes.AutoSize = true;
		this.checkBoxLimitExeFileTypes.Dock = System.Windows.Forms.DockStyle.Left;
		this.checkBoxLimitExeFileTypes.Location = new System.Drawing.Point(3, 28);
		this.checkBoxLimitExeFileTypes.Name = "checkBoxLimitExeFileTypes";
		this.checkBoxLimitExeFileTypes.Size = new System.Drawing.Size(244, 19);
		this.checkBoxLimitExeFileTypes.TabIndex = 2;
		this.checkBoxLimitExeFileTypes.Text = "limitexecutablefiletypes:";
		this.checkBoxLimitExeFileTypes.UseVisualStyleBackColor = true;
		this.checkBoxLimitExeFileTypes.CheckedChanged += new System.EventHandler(this.checkBoxLimitExeFileTypes_CheckedChanged);
		// 
		// checkBoxBanFileTypes
		// 
		this.checkBoxBanFileTypes.AutoSize = true;
		this.checkBoxBanFileTypes.Dock = System.Windows.Forms.DockStyle.Left;
		this.checkBoxBanFileTypes.Location = new System.Drawing.Point(3, 3);
		this.checkBoxBanFileTypes.Name = "checkBoxBanFileTypes";
		this.checkBoxBanFileTypes.Size = new System.Drawing.Size(244, 19);
		this.checkBoxBanFileTypes.TabIndex = 0;
		this.checkBoxBanFileTypes.Text = "banfiletypes:";
		this.checkBoxBanFileTypes.UseVisualStyleBackColor = true;
		this.checkBoxBanFileTypes.CheckedChanged += new System.EventHandler(this.checkBoxBanFileTypes_CheckedChanged);
		// 
		// textBoxBanFileTypes
		// 
		this.textBoxBanFileTypes.Dock = System.Windows.Forms.DockStyle.Fill;
		this.textBoxBanFileTypes.Location = new System.Drawing.Point(253, 3);
		this.textBoxBanFileTypes.Name = "textBoxBanFileTypes";
		this.textBoxBanFileTypes.Size = new System.Drawing.Size(316, 20);
		this.textBoxBanFileTypes.TabIndex = 1;
		// 
		// textBoxLimitExeFileTypes
		// 
		this.textBoxLimitExeFileTypes.Dock = System.Windows.Forms.DockStyle.Fill;
		this.textBoxLimitExeFileTypes.Location = new System.Drawing.Point(253, 28);
		this.textBoxLimitExeFileTypes.Name = "textBoxLimitExeFileTypes";
		this.textBoxLimitExeFileTypes.Size = new System.Drawing.Size(316, 20);
		this.textBoxLimitExeFileTypes.TabIndex = 3;
		// 
		// groupBoxLimits
		// 
		this.groupBoxLimits.Controls.Add(this.tableLayoutPanelLimits);
		this.groupBoxLimits.Dock = System.Windows.Forms.DockStyle.Fill;
		this.groupBoxLimits.Location = new System.Drawing.Point(3, 3);
		this.groupBoxLimits.Name = "groupBoxLimits";
		this.groupBoxLimits.Size = new System.Drawing.Size(578, 79);
		this.groupBoxLimits.TabIndex = 0;
		this.groupBoxLimits.TabStop = false;
		this.groupBoxLimits.Text = "limits";
		// 
		// tableLayoutPanelLimits
		// 
		this.tableLayoutPanelLimits.ColumnCount = 2;
		this.tableLayoutPanelLimits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
		this.tableLayoutPanelLimits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanelLimits.Controls.Add(this.textBoxMaxDownloadSpeedPerUser, 1, 1);
		this.tableLayoutPanelLimits.Controls.Add(this.checkBoxMaxDownloadSpeedPerUser, 0, 1);
		this.tableLayoutPanelLimits.Controls.Add(this.checkBoxMaxUploadSpeedPerUser, 0, 0);
		this.tableLayoutPanelLimits.Controls.Add(this.textBoxMaxUploadSpeedPerUser, 1, 0);
		this.tableLayoutPanelLimits.Dock = System.Windows.Forms.DockStyle.Top;
		this.tableLayoutPanelLimits.Location = new System.Drawing.Point(3, 16);
		this.tableLayoutPanelLimits.Name = "tableLayoutPanelLimits";
		this.tableLayoutPanelLimits.RowCount = 2;
		this.tableLayoutPanelLimits.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
		this.tableLayoutPanelLimits.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
		this.tableLayoutPanelLimits.Size = new System.Drawing.Size(572, 50);
		this.tableLayoutPanelLimits.TabIndex = 0;
		// 
		// textBoxMaxDownloadSpeedPerUser
		// 
		this.textBoxMaxDownloadSpeedPerUser.Dock = System.Windows.Forms.DockStyle.Fill;
		this.textBoxMaxDownloadSpeedPerUser.Location = new System.Drawing.Point(253, 28);
		this.textBoxMaxDownloadSpeedPerUser.Name = "textBoxMaxDownloadSpeedPerUser";
		this.textBoxMaxDownloadSpeedPerUser.Size = new System.Drawing.Size(316, 20);
		this.textBoxMaxDownloadSpeedPerUser.TabIndex = 3;
		// 
		// checkBoxMaxDownloadSpeedPerUser
		// 
		this.checkBoxMaxDownloadSpeedPerUser.AutoSize = true;
		this.checkBoxMaxDownloadSpeedPerUser.Dock = System.Windows.Forms.DockStyle.Left;
		this.checkBoxMaxDownloadSpeedPerUser.Location = new System.Drawing.Point(3, 28);
		this.checkBoxMaxDownloadSpeedPerUser.Name = "checkBoxMaxDownloadSpeedPerUser";
		this.checkBoxMaxDownloadSpeedPerUser.Size = new System.Drawing.Size(244, 19);
		this.checkBoxMaxDownloadSpeedPerUser.TabIndex = 2;
		this.checkBoxMaxDownloadSpeedPerUser.Text = "maxdownloadspeedperuser:";
		this.checkBoxMaxDownloadSpeedPerUser.UseVisualStyleBackColor = true;
		this.checkBoxMaxDownloadSpeedPerUser.CheckedChanged += new System.EventHandler(this.checkBoxMaxDownloadSpeedPerUser_CheckedChanged);
		// 
		// checkBoxMaxUploadSpeedPerUser
		// 
		this.checkBoxMaxUploadSpeedPerUser.AutoSize = true;
		this.checkBoxMaxUploadSpeedPerUser.Dock = System.Windows.Forms.DockStyle.Left;
		this.checkBoxMaxUploadSpeedPerUser.Location = new System.Drawing.Point(3, 3);
		this.checkBoxMaxUploadSpeedPerUser.Name = "checkBoxMaxUploadSpeedPerUser";
		this.checkBoxMaxUploadSpeedPerUser.Size = new System.Drawing.Size(244, 19);
		this.checkBoxMaxUploadSpeedPerUser.TabIndex = 0;
		this.checkBoxMaxUploadSpeedPerUser.Text = "maxuploadspeedperuser:";
		this.checkBoxMaxUploadSpeedPerUser.UseVisualStyleBackColor = true;
		this.checkBoxMaxUploadSpeedPerUser.CheckedChanged += new System.EventHandler(this.checkBoxMaxUploadSpeedPerUser_CheckedChanged);
		// 
		// textBoxMaxUploadSpeedPerUser
		// 
		this.textBoxMaxUploadSpeedPerUser.Dock = System.Windows.Forms.DockStyle.Fill;
		this.textBoxMaxUploadSpeedPerUser.Location = new System.Drawing.Point(253, 3);
		this.textBoxMaxUploadSpeedPerUser.Name = "textBoxMaxUploadSpeedPerUser";
		this.textBoxMaxUploadSpeedPerUser.Size = new System.Drawing.Size(316, 20);
		this.textBoxMaxUploadSpeedPerUser.TabIndex = 1;
		// 
		// PageFTPLimits
		// 
		this.ClientSize = new System.Drawing.Size(584, 294);
		this.Controls.Add(this.tableLayoutPanelMain);
		this.Name = "PageFTPLimits";
		this.Text = "limits";
		this.tableLayoutPanelMain.ResumeLayout(false);
		this.groupBoxSecurity.ResumeLayout(false);
		this.tableLayoutPanelSecurity.ResumeLayout(false);
		this.tableLayoutPanelSecurity.PerformLayout();
		this.groupBoxLimits.ResumeLayout(false);
		this.tableLayoutPanelLimits.ResumeLayout(false);
		this.tableLayoutPanelLimits.PerformLayout();
		this.ResumeLayout(false);

		}
	#endregion
	}
}
