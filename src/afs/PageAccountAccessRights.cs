/*
 * Edits seven folder and file permission flags of one account: either the user or the group
 * settings object, picked from the form at construction. The base page drives the flow.
 * xUpdateSettingsToPage copies each flag into a check box, and xRetrieveSettingsFromPage writes
 * each box back through its matching Module1 setter. xDoDisablations ties the append box to the
 * write box. Every getter and setter is passed Module1.elb(mSettings) rather than the settings
 * object itself.
 */
namespace afs
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Runtime.Versioning;
	using System.Windows;
	using System.Windows.Forms;

	public partial class PageAccountAccessRights : PageAFS
	{
		private AccountDetail mSettings;
		private Container components;
		private TableLayoutPanel tableLayoutPanelMain;
		private GroupBox groupBoxAccessRights;
		private TableLayoutPanel tableLayoutPanelAccessRights;
		private CheckBox checkBoxFileDelete;
		private CheckBox checkBoxFileAppend;
		private CheckBox checkBoxFileWrite;
		private CheckBox checkBoxFileRead;
		private CheckBox checkBoxFolderModify;
		private CheckBox checkBoxFolderCreate;
		private CheckBox checkBoxFolderView;

		/// <summary>
		/// When user is false the group settings are bound and the box caption is replaced. If
		/// building the controls throws, the page is disposed before the exception is rethrown.
		/// </summary>
		public unsafe PageAccountAccessRights(FormAFS form, NodeAFS node, [MarshalAs(UnmanagedType.U1)] bool user)
			: base(form, node)
		{
			AccountDetail detail = user ? form.GetSAFSettings().GetUser() : form.GetSAFSettings().GetGroup();
			this.mSettings = detail;
			try
			{
				this.InitializeComponent();
				if (!user)
				{
					this.groupBoxAccessRights.Text = "accessrightsgroup";
					return;
				}
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		#region Dispose

		/// <summary>
		/// With disposing true, the component container is released first, and the finally block
		/// still runs the base disposal if that throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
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

		private void DisposeComponents()
		{
			Container component = this.components;
			if (component != null)
			{
				((IDisposable) component).Dispose();
			}
		}

		#endregion

		protected override void xSetTableFirstColumnWidth()
		{
		}

		protected override unsafe void xUpdateSettingsToPage()
		{
			this.checkBoxFolderView.Checked = Module1.ejn(Module1.elb(this.mSettings));
			this.checkBoxFolderCreate.Checked = Module1.ejl(Module1.elb(this.mSettings));
			this.checkBoxFolderModify.Checked = Module1.ejk(Module1.elb(this.mSettings));
			this.checkBoxFileRead.Checked = Module1.ejj(Module1.elb(this.mSettings));
			this.checkBoxFileWrite.Checked = Module1.eji(Module1.elb(this.mSettings));
			this.checkBoxFileAppend.Checked = Module1.ejh(Module1.elb(this.mSettings));
			this.checkBoxFileDelete.Checked = Module1.ejg(Module1.elb(this.mSettings));
		}

		protected override unsafe void xRetrieveSettingsFromPage()
		{
			Module1.eiy(Module1.elb(this.mSettings), this.checkBoxFolderView.Checked);
			Module1.eix(Module1.elb(this.mSettings), this.checkBoxFolderCreate.Checked);
			Module1.eiw(Module1.elb(this.mSettings), this.checkBoxFolderModify.Checked);
			Module1.eiv(Module1.elb(this.mSettings), this.checkBoxFileRead.Checked);
			Module1.eiu(Module1.elb(this.mSettings), this.checkBoxFileWrite.Checked);
			Module1.eit(Module1.elb(this.mSettings), this.checkBoxFileAppend.Checked);
			Module1.eis(Module1.elb(this.mSettings), this.checkBoxFileDelete.Checked);
		}

		/// <summary>
		/// The append box follows the write box: it is enabled only while write is checked.
		/// </summary>
		protected override void xDoDisablations()
		{
			base.xEnableControl(this.checkBoxFileAppend, this.checkBoxFileWrite.Checked);
		}

		protected override void xEnableOverallEnableControl()
		{
		}

		/// <summary>
		/// Only the write box is wired to this handler, since it is the one box whose state another
		/// control's enablement reads.
		/// </summary>
		private void checkBoxFileWrite_CheckedChanged(object sender, EventArgs e)
		{
			base.CheckOrRadioItemChanged();
		}

		/// <summary>
		/// The access table stacks the boxes in rows 0 to 6 as view, create, modify, read, write,
		/// append, delete, and seven 25-pixel rows give its 175-pixel height.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanelMain = new TableLayoutPanel();
			this.groupBoxAccessRights = new GroupBox();
			this.tableLayoutPanelAccessRights = new TableLayoutPanel();
			this.checkBoxFileDelete = new CheckBox();
			this.checkBoxFileAppend = new CheckBox();
			this.checkBoxFileWrite = new CheckBox();
			this.checkBoxFileRead = new CheckBox();
			this.checkBoxFolderModify = new CheckBox();
			this.checkBoxFolderCreate = new CheckBox();
			this.checkBoxFolderView = new CheckBox();
			this.tableLayoutPanelMain.SuspendLayout();
			this.groupBoxAccessRights.SuspendLayout();
			this.tableLayoutPanelAccessRights.SuspendLayout();
			base.SuspendLayout();
			int num = 1;
			this.tableLayoutPanelMain.ColumnCount = num;
			ColumnStyle item = new ColumnStyle(SizeType.Percent, 100f);
			this.tableLayoutPanelMain.ColumnStyles.Add(item);
			int num3 = 0;
			Control control = this.groupBoxAccessRights;
			int column = 0;
			int row = num3;
			this.tableLayoutPanelMain.Controls.Add(control, column, row);
			this.tableLayoutPanelMain.Dock = DockStyle.Top;
			int x = 0;
			int y = 0;
			Point location = new Point(x, y);
			this.tableLayoutPanelMain.Location = location;
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			int num4 = 1;
			this.tableLayoutPanelMain.RowCount = num4;
			RowStyle item2 = new RowStyle(SizeType.Absolute, 210f);
			this.tableLayoutPanelMain.RowStyles.Add(item2);
			int width = 584;
			int height = 210;
			Size size = new Size(width, height);
			this.tableLayoutPanelMain.Size = size;
			this.tableLayoutPanelMain.TabIndex = 0;
			Control.ControlCollection controlCollection2 = this.groupBoxAccessRights.Controls;
			Control tableLayoutPanelAccessRights3 = this.tableLayoutPanelAccessRights;
			controlCollection2.Add(tableLayoutPanelAccessRights3);
			this.groupBoxAccessRights.Dock = DockStyle.Fill;
			int x2 = 3;
			int y2 = 3;
			Point location2 = new Point(x2, y2);
			this.groupBoxAccessRights.Location = location2;
			this.groupBoxAccessRights.Name = "groupBoxAccessRights";
			int width2 = 578;
			int height2 = 204;
			Size size2 = new Size(width2, height2);
			this.groupBoxAccessRights.Size = size2;
			this.groupBoxAccessRights.TabIndex = 0;
			this.groupBoxAccessRights.TabStop = false;
			this.groupBoxAccessRights.Text = "accessrights";
			int num6 = 1;
			this.tableLayoutPanelAccessRights.ColumnCount = num6;
			ColumnStyle item3 = new ColumnStyle(SizeType.Percent, 100f);
			this.tableLayoutPanelAccessRights.ColumnStyles.Add(item3);
			ColumnStyle item4 = new ColumnStyle(SizeType.Absolute, 20f);
			this.tableLayoutPanelAccessRights.ColumnStyles.Add(item4);
			int column2 = 0;
			int num9 = 6;
			Control control2 = this.checkBoxFileDelete;
			int row2 = num9;
			this.tableLayoutPanelAccessRights.Controls.Add(control2, column2, row2);
			int column3 = 0;
			int num10 = 5;
			Control control3 = this.checkBoxFileAppend;
			int row3 = num10;
			this.tableLayoutPanelAccessRights.Controls.Add(control3, column3, row3);
			int column4 = 0;
			int num11 = 4;
			Control control4 = this.checkBoxFileWrite;
			int row4 = num11;
			this.tableLayoutPanelAccessRights.Controls.Add(control4, column4, row4);
			int column5 = 0;
			int num12 = 3;
			Control control5 = this.checkBoxFileRead;
			int row5 = num12;
			this.tableLayoutPanelAccessRights.Controls.Add(control5, column5, row5);
			int column6 = 0;
			int num13 = 2;
			Control control6 = this.checkBoxFolderModify;
			int row6 = num13;
			this.tableLayoutPanelAccessRights.Controls.Add(control6, column6, row6);
			int column7 = 0;
			int num14 = 1;
			Control control7 = this.checkBoxFolderCreate;
			int row7 = num14;
			this.tableLayoutPanelAccessRights.Controls.Add(control7, column7, row7);
			int column8 = 0;
			Control control8 = this.checkBoxFolderView;
			int row8 = 0;
			this.tableLayoutPanelAccessRights.Controls.Add(control8, column8, row8);
			this.tableLayoutPanelAccessRights.Dock = DockStyle.Top;
			int x3 = 3;
			int y3 = 16;
			Point location3 = new Point(x3, y3);
			this.tableLayoutPanelAccessRights.Location = location3;
			this.tableLayoutPanelAccessRights.Name = "tableLayoutPanelAccessRights";
			int num16 = 7;
			this.tableLayoutPanelAccessRights.RowCount = num16;
			RowStyle item5 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelAccessRights.RowStyles.Add(item5);
			RowStyle item6 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelAccessRights.RowStyles.Add(item6);
			RowStyle item7 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelAccessRights.RowStyles.Add(item7);
			RowStyle item8 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelAccessRights.RowStyles.Add(item8);
			RowStyle item9 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelAccessRights.RowStyles.Add(item9);
			RowStyle item10 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelAccessRights.RowStyles.Add(item10);
			RowStyle item11 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelAccessRights.RowStyles.Add(item11);
			int width3 = 572;
			int height3 = 175;
			Size size3 = new Size(width3, height3);
			this.tableLayoutPanelAccessRights.Size = size3;
			this.tableLayoutPanelAccessRights.TabIndex = 0;
			int num18 = 1;
			this.checkBoxFileDelete.AutoSize = num18 != 0;
			this.checkBoxFileDelete.Dock = DockStyle.Left;
			int x4 = 3;
			int y4 = 153;
			Point location4 = new Point(x4, y4);
			this.checkBoxFileDelete.Location = location4;
			this.checkBoxFileDelete.Name = "checkBoxFileDelete";
			int width4 = 566;
			int height4 = 19;
			Size size4 = new Size(width4, height4);
			this.checkBoxFileDelete.Size = size4;
			this.checkBoxFileDelete.TabIndex = 6;
			this.checkBoxFileDelete.Text = "filedelete";
			this.checkBoxFileDelete.UseVisualStyleBackColor = true;
			int num19 = 1;
			this.checkBoxFileAppend.AutoSize = num19 != 0;
			this.checkBoxFileAppend.Dock = DockStyle.Left;
			int x5 = 3;
			int y5 = 128;
			Point location5 = new Point(x5, y5);
			this.checkBoxFileAppend.Location = location5;
			this.checkBoxFileAppend.Name = "checkBoxFileAppend";
			int width5 = 566;
			int height5 = 19;
			Size size5 = new Size(width5, height5);
			this.checkBoxFileAppend.Size = size5;
			this.checkBoxFileAppend.TabIndex = 5;
			this.checkBoxFileAppend.Text = "fileappend";
			this.checkBoxFileAppend.UseVisualStyleBackColor = true;
			int num20 = 1;
			this.checkBoxFileWrite.AutoSize = num20 != 0;
			this.checkBoxFileWrite.Dock = DockStyle.Left;
			int x6 = 3;
			int y6 = 103;
			Point location6 = new Point(x6, y6);
			this.checkBoxFileWrite.Location = location6;
			this.checkBoxFileWrite.Name = "checkBoxFileWrite";
			int width6 = 566;
			int height6 = 19;
			Size size6 = new Size(width6, height6);
			this.checkBoxFileWrite.Size = size6;
			this.checkBoxFileWrite.TabIndex = 4;
			this.checkBoxFileWrite.Text = "filewrite";
			this.checkBoxFileWrite.UseVisualStyleBackColor = true;
			EventHandler value = new EventHandler(this.checkBoxFileWrite_CheckedChanged);
			this.checkBoxFileWrite.CheckedChanged += value;
			int num21 = 1;
			this.checkBoxFileRead.AutoSize = num21 != 0;
			this.checkBoxFileRead.Dock = DockStyle.Left;
			int x7 = 3;
			int y7 = 78;
			Point location7 = new Point(x7, y7);
			this.checkBoxFileRead.Location = location7;
			this.checkBoxFileRead.Name = "checkBoxFileRead";
			int width7 = 566;
			int height7 = 19;
			Size size7 = new Size(width7, height7);
			this.checkBoxFileRead.Size = size7;
			this.checkBoxFileRead.TabIndex = 3;
			this.checkBoxFileRead.Text = "fileread";
			this.checkBoxFileRead.UseVisualStyleBackColor = true;
			int num22 = 1;
			this.checkBoxFolderModify.AutoSize = num22 != 0;
			this.checkBoxFolderModify.Dock = DockStyle.Left;
			int x8 = 3;
			int y8 = 53;
			Point location8 = new Point(x8, y8);
			this.checkBoxFolderModify.Location = location8;
			this.checkBoxFolderModify.Name = "checkBoxFolderModify";
			int width8 = 566;
			int height8 = 19;
			Size size8 = new Size(width8, height8);
			this.checkBoxFolderModify.Size = size8;
			this.checkBoxFolderModify.TabIndex = 2;
			this.checkBoxFolderModify.Text = "foldermodify";
			this.checkBoxFolderModify.UseVisualStyleBackColor = true;
			int num23 = 1;
			this.checkBoxFolderCreate.AutoSize = num23 != 0;
			this.checkBoxFolderCreate.Dock = DockStyle.Left;
			int x9 = 3;
			int y9 = 28;
			Point location9 = new Point(x9, y9);
			this.checkBoxFolderCreate.Location = location9;
			this.checkBoxFolderCreate.Name = "checkBoxFolderCreate";
			int width9 = 566;
			int height9 = 19;
			Size size9 = new Size(width9, height9);
			this.checkBoxFolderCreate.Size = size9;
			this.checkBoxFolderCreate.TabIndex = 1;
			this.checkBoxFolderCreate.Text = "foldercreate";
			this.checkBoxFolderCreate.UseVisualStyleBackColor = true;
			int num24 = 1;
			this.checkBoxFolderView.AutoSize = num24 != 0;
			this.checkBoxFolderView.Dock = DockStyle.Left;
			int x10 = 3;
			int y10 = 3;
			Point location10 = new Point(x10, y10);
			this.checkBoxFolderView.Location = location10;
			this.checkBoxFolderView.Name = "checkBoxFolderView";
			int width10 = 566;
			int height10 = 19;
			Size size10 = new Size(width10, height10);
			this.checkBoxFolderView.Size = size10;
			this.checkBoxFolderView.TabIndex = 0;
			this.checkBoxFolderView.Text = "folderview";
			this.checkBoxFolderView.UseVisualStyleBackColor = true;
			int width11 = 584;
			int height11 = 294;
			Size size11 = new Size(width11, height11);
			base.ClientSize = size11;
			Control.ControlCollection controlCollection4 = base.Controls;
			Control tableLayoutPanelMain3 = this.tableLayoutPanelMain;
			controlCollection4.Add(tableLayoutPanelMain3);
			this.Name = "PageAccountAccessRights";
			this.Text = "accessrights";
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.groupBoxAccessRights.ResumeLayout(false);
			this.tableLayoutPanelAccessRights.ResumeLayout(false);
			this.tableLayoutPanelAccessRights.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
