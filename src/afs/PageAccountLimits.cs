/*
 * A settings page that shows and edits an account's limits (maximum size, upload and download
 * speed, maximum users) and its credit values, for either a user or a group. The base class drives
 * the page through the x-prefixed overrides. xUpdateSettingsToPage copies the AccountDetail values
 * into the controls, and xRetrieveSettingsFromPage writes the control values back into the same
 * object. xDoDisablations enables each value box only while its checkbox is ticked. For a group,
 * the current-credits row is hidden and the credits box shrinks by one row.
 */
using cclib;
using System;
using System.Security;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace afs
{
	unsafe public class PageAccountLimits : PageAFS
	{
		/// <summary>
		/// The user or group AccountDetail chosen in the constructor; this page reads from it and
		/// writes straight into its fields.
		/// </summary>
		private AccountDetail mSettings;
		/// <summary>
		/// True when editing a user, false for a group; it also gates the current-credits controls
		/// in xDoDisablations.
		/// </summary>
		private bool mUser;

		private System.ComponentModel.Container components;
		private TableLayoutPanel tableLayoutPanelMain;
		private GroupBox groupBoxLimits;
		private TableLayoutPanel tableLayoutPanelLimits;
		private GUITextBoxULONG textBoxMaxUsers;
		private CheckBox checkBoxMaxUsers;
		private GUITextBoxULONG textBoxMaxDownloadSpeed;
		private CheckBox checkBoxMaxDownloadSpeed;
		private GUITextBoxULONG textBoxMaxUploadSpeed;
		private CheckBox checkBoxMaxUploadSpeed;
		private CheckBox checkBoxMaxAccountSize;
		private GUITextBoxULONG8 textBoxMaxAccountSize;
		private GroupBox groupBoxCredits;
		private TableLayoutPanel tableLayoutPanelCredits;
		private GUITextBoxLONG8 textBoxCreditsCurrent;
		private Label labelCreditsCurrent;
		private GUITextBoxLONG textBoxCreditsDownload;
		private Label labelCreditsDownload;
		private GUITextBoxLONG textBoxCreditsUpload;
		private CheckBox checkBoxCredits;
		private Label labelCreditsUpload;

		public PageAccountLimits(FormAFS form, NodeAFS node, bool user) : base(form, node)
		{
			// The user flag decides which of the form's two AccountDetail objects this page edits.
			mSettings=(user)? form.GetSAFSettings().GetUser(): form.GetSAFSettings().GetGroup();
			mUser=user;
			try
			{
				InitializeComponent();

				if(user){}
				else
				{
					groupBoxLimits.Text="limitsgroup";
					// Rows are 25 pixels tall, so removing 25 from the panel and the group box
					// hides the gap left by the hidden current-credits row (row 3): the panel goes
					// from 100 to 75 and the group box from 129 to 104.
					tableLayoutPanelCredits.Height-=25;
					groupBoxCredits.Height-=25;
					labelCreditsCurrent.Visible=false;
					textBoxCreditsCurrent.Visible=false;
				}
			}
			catch
			{
				// If setup throws, the base is disposed before the exception is rethrown, so no
				// half-built page is left behind.
				base.Dispose(true);
				throw;
			}
		}

		private void DisposeComponents()
		{
			if(components!=null)
			{
				components.Dispose();
			}
		}
		
		protected override void xSetTableFirstColumnWidth()
		{
			// Reserves 293 pixels for the value column and gives the rest to the label column; a
			// 572-pixel panel gets a 279-pixel first column.
			tableLayoutPanelLimits.ColumnStyles[0].Width=tableLayoutPanelLimits.Width-293;
			tableLayoutPanelCredits.ColumnStyles[0].Width=tableLayoutPanelCredits.Width-293;
		}

		protected override void xUpdateSettingsToPage()
		{
			checkBoxMaxAccountSize.Checked=mSettings.GetMaxSizeEnabled();
			textBoxMaxAccountSize.Ulong8=mSettings.GetMaxSize();
			checkBoxMaxUploadSpeed.Checked=mSettings.GetMaxUploadSpeedEnabled();
			textBoxMaxUploadSpeed.Ulong=mSettings.GetMaxUploadSpeed();
			checkBoxMaxDownloadSpeed.Checked=mSettings.GetMaxDownloadSpeedEnabled();
			textBoxMaxDownloadSpeed.Ulong=mSettings.GetMaxDownloadSpeed();
			checkBoxMaxUsers.Checked=mSettings.GetMaxUsersEnabled();
			textBoxMaxUsers.Ulong=mSettings.GetMaxUsers();
			checkBoxCredits.Checked=mSettings.GetCreditsEnabled();
			textBoxCreditsUpload.Long=mSettings.GetCreditsUpload();
			textBoxCreditsDownload.Long=mSettings.GetCreditsDownload();
			textBoxCreditsCurrent.Long8=mSettings.GetCreditsCurrent();
		}
		protected override void xRetrieveSettingsFromPage()
		{
			mSettings.maxSizeEnabled=checkBoxMaxAccountSize.Checked;
			mSettings.maxSize=textBoxMaxAccountSize.Ulong8;
			mSettings.maxUploadSpeedEnabled=checkBoxMaxUploadSpeed.Checked;
			mSettings.maxUploadSpeed=textBoxMaxUploadSpeed.Ulong;
			mSettings.maxDownloadSpeedEnabled=checkBoxMaxDownloadSpeed.Checked;
			mSettings.maxDownloadSpeed=textBoxMaxDownloadSpeed.Ulong;
			mSettings.maxUsersEnabled=checkBoxMaxUsers.Checked;
			mSettings.maxUsers=textBoxMaxUsers.Ulong;
			mSettings.creditsEnabled=checkBoxCredits.Checked;
			mSettings.creditsUpload=textBoxCreditsUpload.Long;
			mSettings.creditsDownload=textBoxCreditsDownload.Long;
			// For a group the hidden box still holds the value loaded by xUpdateSettingsToPage, so
			// that value is written back unchanged.
			mSettings.creditsCurrent=textBoxCreditsCurrent.Long8;
		}
		protected override void xDoDisablations()
		{
			xEnableControl(textBoxMaxAccountSize, checkBoxMaxAccountSize.Checked);
			xEnableControl(textBoxMaxUploadSpeed, checkBoxMaxUploadSpeed.Checked);
			xEnableControl(textBoxMaxDownloadSpeed, checkBoxMaxDownloadSpeed.Checked);
			xEnableControl(textBoxMaxUsers, checkBoxMaxUsers.Checked);
			xEnableControl(labelCreditsUpload, checkBoxCredits.Checked);
			xEnableControl(textBoxCreditsUpload, checkBoxCredits.Checked);
			xEnableControl(labelCreditsDownload, checkBoxCredits.Checked);
			xEnableControl(textBoxCreditsDownload, checkBoxCredits.Checked);
			// Both conditions must hold, so the current-credits controls stay disabled for groups
			// even when credits are enabled.
			xEnableControl(labelCreditsCurrent, checkBoxCredits.Checked&&mUser);
			xEnableControl(textBoxCreditsCurrent, checkBoxCredits.Checked&&mUser);
		}
		protected override void xEnableOverallEnableControl()
		{
		}


		/// <summary>
		/// All five checkbox handlers only call CheckOrRadioItemChanged; InitializeComponent
		/// attaches them.
		/// </summary>
		void checkBoxMaxAccountSize_CheckedChanged(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}
		void checkBoxMaxUploadSpeed_CheckedChanged(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}
		void checkBoxMaxDownloadSpeed_CheckedChanged(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}
		void checkBoxMaxUsers_CheckedChanged(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}
		void checkBoxCredits_CheckedChanged(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}

		/// <summary>
		/// Builds two 135-pixel group boxes. Each holds a four-row table of 25-pixel rows, with a
		/// 250-pixel label or checkbox column and a filling value column.
		/// </summary>
		private void InitializeComponent()
		{
			tableLayoutPanelMain=new TableLayoutPanel();
			groupBoxLimits=new GroupBox();
			tableLayoutPanelLimits=new TableLayoutPanel();
			textBoxMaxUsers=new GUITextBoxULONG();
			checkBoxMaxUsers=new CheckBox();
			textBoxMaxDownloadSpeed=new GUITextBoxULONG();
			checkBoxMaxDownloadSpeed=new CheckBox();
			textBoxMaxUploadSpeed=new GUITextBoxULONG();
			checkBoxMaxUploadSpeed=new CheckBox();
			checkBoxMaxAccountSize=new CheckBox();
			textBoxMaxAccountSize=new GUITextBoxULONG8();
			groupBoxCredits=new GroupBox();
			tableLayoutPanelCredits=new TableLayoutPanel();
			textBoxCreditsCurrent=new GUITextBoxLONG8();
			labelCreditsCurrent=new Label();
			textBoxCreditsDownload=new GUITextBoxLONG();
			labelCreditsDownload=new Label();
			textBoxCreditsUpload=new GUITextBoxLONG();
			checkBoxCredits=new CheckBox();
			labelCreditsUpload=new Label();
			tableLayoutPanelMain.SuspendLayout();
			groupBoxLimits.SuspendLayout();
			tableLayoutPanelLimits.SuspendLayout();
			groupBoxCredits.SuspendLayout();
			tableLayoutPanelCredits.SuspendLayout();
			SuspendLayout();
			//
			// tableLayoutPanelMain
			//
			tableLayoutPanelMain.ColumnCount=1;
			tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanelMain.Controls.Add(groupBoxLimits, 0, 0);
			tableLayoutPanelMain.Controls.Add(groupBoxCredits, 0, 1);
			tableLayoutPanelMain.Dock=DockStyle.Top;
			tableLayoutPanelMain.Location=new Point(0, 0);
			tableLayoutPanelMain.Name="tableLayoutPanelMain";
			tableLayoutPanelMain.RowCount=2;
			tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 135F));
			tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 135F));
			tableLayoutPanelMain.Size=new Size(584, 270);
			tableLayoutPanelMain.TabIndex=0;
			//
			// groupBoxLimits
			//
			groupBoxLimits.Controls.Add(tableLayoutPanelLimits);
			groupBoxLimits.Dock=DockStyle.Fill;
			groupBoxLimits.Location=new Point(3, 3);
			groupBoxLimits.Name="groupBoxLimits";
			groupBoxLimits.Size=new Size(578, 129);
			groupBoxLimits.TabIndex=0;
			groupBoxLimits.TabStop=false;
			groupBoxLimits.Text="limits";
			//
			// tableLayoutPanelLimits
			//
			tableLayoutPanelLimits.ColumnCount=2;
			tableLayoutPanelLimits.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
			tableLayoutPanelLimits.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanelLimits.Controls.Add(textBoxMaxUsers, 1, 3);
			tableLayoutPanelLimits.Controls.Add(checkBoxMaxUsers, 0, 3);
			tableLayoutPanelLimits.Controls.Add(textBoxMaxDownloadSpeed, 1, 2);
			tableLayoutPanelLimits.Controls.Add(checkBoxMaxDownloadSpeed, 0, 2);
			tableLayoutPanelLimits.Controls.Add(textBoxMaxUploadSpeed, 1, 1);
			tableLayoutPanelLimits.Controls.Add(checkBoxMaxUploadSpeed, 0, 1);
			tableLayoutPanelLimits.Controls.Add(checkBoxMaxAccountSize, 0, 0);
			tableLayoutPanelLimits.Controls.Add(textBoxMaxAccountSize, 1, 0);
			tableLayoutPanelLimits.Dock=DockStyle.Top;
			tableLayoutPanelLimits.Location=new Point(3, 16);
			tableLayoutPanelLimits.Name="tableLayoutPanelLimits";
			tableLayoutPanelLimits.RowCount=4;
			tableLayoutPanelLimits.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			tableLayoutPanelLimits.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			tableLayoutPanelLimits.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			tableLayoutPanelLimits.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			tableLayoutPanelLimits.Size=new Size(572, 100);
			tableLayoutPanelLimits.TabIndex=0;
			//
			// textBoxMaxUsers
			//
			textBoxMaxUsers.Dock=DockStyle.Fill;
			textBoxMaxUsers.Location=new Point(253, 78);
			textBoxMaxUsers.Name="textBoxMaxUsers";
			textBoxMaxUsers.Size=new Size(316, 20);
			textBoxMaxUsers.TabIndex=7;
			//
			// checkBoxMaxUsers
			//
			checkBoxMaxUsers.AutoSize=true;
			checkBoxMaxUsers.Dock=DockStyle.Left;
			checkBoxMaxUsers.Location=new Point(3, 78);
			checkBoxMaxUsers.Name="checkBoxMaxUsers";
			checkBoxMaxUsers.Size=new Size(244, 19);
			checkBoxMaxUsers.TabIndex=6;
			checkBoxMaxUsers.Text="maxusers:";
			checkBoxMaxUsers.UseVisualStyleBackColor=true;
			checkBoxMaxUsers.CheckedChanged+=new EventHandler(checkBoxMaxUsers_CheckedChanged);
			//
			// textBoxMaxDownloadSpeed
			//
			textBoxMaxDownloadSpeed.Dock=DockStyle.Fill;
			textBoxMaxDownloadSpeed.Location=new Point(253, 53);
			textBoxMaxDownloadSpeed.Name="textBoxMaxDownloadSpeed";
			textBoxMaxDownloadSpeed.Size=new Size(316, 20);
			textBoxMaxDownloadSpeed.TabIndex=5;
			//
			// checkBoxMaxDownloadSpeed
			//
			checkBoxMaxDownloadSpeed.AutoSize=true;
			checkBoxMaxDownloadSpeed.Dock=DockStyle.Left;
			checkBoxMaxDownloadSpeed.Location=new Point(3, 53);
			checkBoxMaxDownloadSpeed.Name="checkBoxMaxDownloadSpeed";
			checkBoxMaxDownloadSpeed.Size=new Size(244, 19);
			checkBoxMaxDownloadSpeed.TabIndex=4;
			checkBoxMaxDownloadSpeed.Text="maxdownloadspeed:";
			checkBoxMaxDownloadSpeed.UseVisualStyleBackColor=true;
			checkBoxMaxDownloadSpeed.CheckedChanged+=new EventHandler(checkBoxMaxDownloadSpeed_CheckedChanged);
			//
			// textBoxMaxUploadSpeed
			//
			textBoxMaxUploadSpeed.Dock=DockStyle.Fill;
			textBoxMaxUploadSpeed.Location=new Point(253, 28);
			textBoxMaxUploadSpeed.Name="textBoxMaxUploadSpeed";
			textBoxMaxUploadSpeed.Size=new Size(316, 20);
			textBoxMaxUploadSpeed.TabIndex=3;
			//
			// checkBoxMaxUploadSpeed
			//
			checkBoxMaxUploadSpeed.AutoSize=true;
			checkBoxMaxUploadSpeed.Dock=DockStyle.Left;
			checkBoxMaxUploadSpeed.Location=new Point(3, 28);
			checkBoxMaxUploadSpeed.Name="checkBoxMaxUploadSpeed";
			checkBoxMaxUploadSpeed.Size=new Size(244, 19);
			checkBoxMaxUploadSpeed.TabIndex=2;
			checkBoxMaxUploadSpeed.Text="maxuploadspeed:";
			checkBoxMaxUploadSpeed.UseVisualStyleBackColor=true;
			checkBoxMaxUploadSpeed.CheckedChanged+=new EventHandler(checkBoxMaxUploadSpeed_CheckedChanged);
			//
			// checkBoxMaxAccountSize
			//
			checkBoxMaxAccountSize.AutoSize=true;
			checkBoxMaxAccountSize.Dock=DockStyle.Left;
			checkBoxMaxAccountSize.Location=new Point(3, 3);
			checkBoxMaxAccountSize.Name="checkBoxMaxAccountSize";
			checkBoxMaxAccountSize.Size=new Size(244, 19);
			checkBoxMaxAccountSize.TabIndex=0;
			checkBoxMaxAccountSize.Text="maxsize:";
			checkBoxMaxAccountSize.UseVisualStyleBackColor=true;
			checkBoxMaxAccountSize.CheckedChanged+=new EventHandler(checkBoxMaxAccountSize_CheckedChanged);
			//
			// textBoxMaxAccountSize
			//
			textBoxMaxAccountSize.Dock=DockStyle.Fill;
			textBoxMaxAccountSize.Location=new Point(253, 3);
			textBoxMaxAccountSize.Name="textBoxMaxAccountSize";
			textBoxMaxAccountSize.Size=new Size(316, 20);
			textBoxMaxAccountSize.TabIndex=1;
			//
			// groupBoxCredits
			//
			groupBoxCredits.Controls.Add(tableLayoutPanelCredits);
			groupBoxCredits.Dock=DockStyle.Top;
			groupBoxCredits.Location=new Point(3, 138);
			groupBoxCredits.Name="groupBoxCredits";
			groupBoxCredits.Size=new Size(578, 129);
			groupBoxCredits.TabIndex=1;
			groupBoxCredits.TabStop=false;
			groupBoxCredits.Text="credits";
			//
			// tableLayoutPanelCredits
			//
			tableLayoutPanelCredits.ColumnCount=2;
			tableLayoutPanelCredits.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
			tableLayoutPanelCredits.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanelCredits.Controls.Add(textBoxCreditsCurrent, 1, 3);
			tableLayoutPanelCredits.Controls.Add(labelCreditsCurrent, 0, 3);
			tableLayoutPanelCredits.Controls.Add(textBoxCreditsDownload, 1, 2);
			tableLayoutPanelCredits.Controls.Add(labelCreditsDownload, 0, 2);
			tableLayoutPanelCredits.Controls.Add(textBoxCreditsUpload, 1, 1);
			tableLayoutPanelCredits.Controls.Add(checkBoxCredits, 0, 0);
			tableLayoutPanelCredits.Controls.Add(labelCreditsUpload, 0, 1);
			tableLayoutPanelCredits.Dock=DockStyle.Top;
			tableLayoutPanelCredits.Location=new Point(3, 16);
			tableLayoutPanelCredits.Name="tableLayoutPanelCredits";
			tableLayoutPanelCredits.RowCount=4;
			tableLayoutPanelCredits.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			tableLayoutPanelCredits.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			tableLayoutPanelCredits.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			tableLayoutPanelCredits.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			tableLayoutPanelCredits.Size=new Size(572, 100);
			tableLayoutPanelCredits.TabIndex=0;
			//
			// textBoxCreditsCurrent
			//
			textBoxCreditsCurrent.Dock=DockStyle.Fill;
			textBoxCreditsCurrent.Location=new Point(253, 78);
			textBoxCreditsCurrent.Name="textBoxCreditsCurrent";
			textBoxCreditsCurrent.Size=new Size(316, 20);
			textBoxCreditsCurrent.TabIndex=12;
			//
			// labelCreditsCurrent
			//
			labelCreditsCurrent.AutoSize=true;
			labelCreditsCurrent.Dock=DockStyle.Fill;
			labelCreditsCurrent.Location=new Point(3, 75);
			labelCreditsCurrent.Name="labelCreditsCurrent";
			labelCreditsCurrent.Size=new Size(244, 25);
			labelCreditsCurrent.TabIndex=11;
			labelCreditsCurrent.Text="creditscurrent:";
			labelCreditsCurrent.TextAlign=ContentAlignment.MiddleLeft;
			//
			// textBoxCreditsDownload
			//
			textBoxCreditsDownload.Dock=DockStyle.Fill;
			textBoxCreditsDownload.Location=new Point(253, 53);
			textBoxCreditsDownload.Name="textBoxCreditsDownload";
			textBoxCreditsDownload.Size=new Size(316, 20);
			textBoxCreditsDownload.TabIndex=10;
			//
			// labelCreditsDownload
			//
			labelCreditsDownload.AutoSize=true;
			labelCreditsDownload.Dock=DockStyle.Fill;
			labelCreditsDownload.Location=new Point(3, 50);
			labelCreditsDownload.Name="labelCreditsDownload";
			labelCreditsDownload.Size=new Size(244, 25);
			labelCreditsDownload.TabIndex=9;
			labelCreditsDownload.Text="creditsdownload:";
			labelCreditsDownload.TextAlign=ContentAlignment.MiddleLeft;
			//
			// textBoxCreditsUpload
			//
			textBoxCreditsUpload.Dock=DockStyle.Fill;
			textBoxCreditsUpload.Location=new Point(253, 28);
			textBoxCreditsUpload.Name="textBoxCreditsUpload";
			textBoxCreditsUpload.Size=new Size(316, 20);
			textBoxCreditsUpload.TabIndex=8;
			//
			// checkBoxCredits
			//
			checkBoxCredits.Anchor=AnchorStyles.Top|AnchorStyles.Bottom;
			checkBoxCredits.AutoSize=true;
			tableLayoutPanelCredits.SetColumnSpan(checkBoxCredits, 2);
			checkBoxCredits.Location=new Point(241, 3);
			checkBoxCredits.Name="checkBoxCredits";
			checkBoxCredits.Size=new Size(89, 19);
			checkBoxCredits.TabIndex=0;
			checkBoxCredits.Text="enablecredits";
			checkBoxCredits.UseVisualStyleBackColor=true;
			checkBoxCredits.CheckedChanged+=new EventHandler(checkBoxCredits_CheckedChanged);
			//
			// labelCreditsUpload
			//
			labelCreditsUpload.AutoSize=true;
			labelCreditsUpload.Dock=DockStyle.Fill;
			labelCreditsUpload.Location=new Point(3, 25);
			labelCreditsUpload.Name="labelCreditsUpload";
			labelCreditsUpload.Size=new Size(244, 25);
			labelCreditsUpload.TabIndex=1;
			labelCreditsUpload.Text="creditsupload:";
			labelCreditsUpload.TextAlign=ContentAlignment.MiddleLeft;
			//
			// PageAccountLimits
			//
			ClientSize=new Size(584, 294);
			Controls.Add(tableLayoutPanelMain);
			Name="PageAccountLimits";
			Text="limits";
			tableLayoutPanelMain.ResumeLayout(false);
			groupBoxLimits.ResumeLayout(false);
			tableLayoutPanelLimits.ResumeLayout(false);
			tableLayoutPanelLimits.PerformLayout();
			groupBoxCredits.ResumeLayout(false);
			tableLayoutPanelCredits.ResumeLayout(false);
			tableLayoutPanelCredits.PerformLayout();
			ResumeLayout(false);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					// The finally block makes sure the base is disposed even if disposing the
					// components throws.
					DisposeComponents();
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
	}
}
