/*
 * Edits the group account's settings: an enable flag, the name, an optional parent group and three
 * protocol flags. The settings object is fetched once in the constructor. The base page then calls
 * xUpdateSettingsToPage to fill the controls and xRetrieveSettingsFromPage to copy them back into
 * the same object. xDoDisablations keeps the parent-group list usable only while its check box is
 * set.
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

	public partial class PageAccountGroup : PageAFS
	{
		private AccountDetail mSettings;
		private Container components;
		private TableLayoutPanel tableLayoutPanelMain;
		private CheckBox checkBoxEnable;
		private GroupBox groupBoxLogin;
		private TableLayoutPanel tableLayoutPanelLogin;
		private Label labelGroup;
		private TextBox textBoxGroup;
		private CheckBox checkBoxPartOfGroup;
		private ComboBox comboBoxPartOfGroup;
		private GroupBox groupBoxProtocol;
		private TableLayoutPanel tableLayoutPanelProtocol;
		private CheckBox checkBoxExecute;
		private CheckBox checkBoxPassChange;
		private CheckBox checkBoxSSLLoginOnly;

		public unsafe PageAccountGroup(FormAFS form, NodeAFS node)
			: base(form, node)
		{
			this.mSettings = form.GetSAFSettings().GetGroup();
			try
			{
				this.InitializeComponent();
			}
			catch
			{
				// A failure while building the controls disposes the page before the exception is
				// rethrown.
				base.Dispose(true);
				throw;
			}
		}

		#region Dispose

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

		/// <summary>
		/// Both tables' first columns take the table width minus 293; for example, a 572-pixel
		/// table gives a 279-pixel column.
		/// </summary>
		protected override void xSetTableFirstColumnWidth()
		{
			this.tableLayoutPanelLogin.ColumnStyles[0].Width = (float)(this.tableLayoutPanelLogin.Width - 293);
			this.tableLayoutPanelProtocol.ColumnStyles[0].Width = (float)(this.tableLayoutPanelProtocol.Width - 293);
		}

		protected override void xUpdateSettingsToPage()
		{
			this.checkBoxEnable.Checked = this.mSettings.enabled;
			this.textBoxGroup.Text = this.mSettings.name;
			this.checkBoxPartOfGroup.Checked = this.mSettings.partOfGroup;
			// The parent group is chosen from the server's full list.
			this.comboBoxPartOfGroup.Items.Clear();
			foreach (string group in this.mSAFSettings.GetGroupsAll().names)
			{
				this.comboBoxPartOfGroup.Items.Add(group);
			}
			// The list was just cleared and refilled, so a stored group name that is not in it
			// leaves nothing selected.
			this.comboBoxPartOfGroup.SelectedItem = this.mSettings.group;
			this.checkBoxSSLLoginOnly.Checked = this.mSettings.sslLoginOnly;
			this.checkBoxPassChange.Checked = this.mSettings.allowPassChange;
			this.checkBoxExecute.Checked = this.mSettings.allowExecute;
		}

		protected override void xRetrieveSettingsFromPage()
		{
			this.mSettings.enabled = this.checkBoxEnable.Checked;
			this.mSettings.name = this.textBoxGroup.Text;
			this.mSettings.partOfGroup = this.checkBoxPartOfGroup.Checked;
			// With no selection, the previously stored group name is kept rather than cleared.
			if (this.comboBoxPartOfGroup.SelectedItem != null)
			{
				this.mSettings.group = this.comboBoxPartOfGroup.SelectedItem.ToString();
			}
			this.mSettings.sslLoginOnly = this.checkBoxSSLLoginOnly.Checked;
			this.mSettings.allowPassChange = this.checkBoxPassChange.Checked;
			this.mSettings.allowExecute = this.checkBoxExecute.Checked;
		}

		/// <summary>
		/// The parent-group list is enabled only while the part-of-group box is checked.
		/// </summary>
		protected override void xDoDisablations()
		{
			base.xEnableControl(this.comboBoxPartOfGroup, this.checkBoxPartOfGroup.Checked);
		}

		protected override void xEnableOverallEnableControl()
		{
			this.tableLayoutPanelMain.Enabled = true;
			this.checkBoxEnable.Enabled = true;
		}

		/// <summary>
		/// Both check-box handlers only forward to the base page's shared change handler; the
		/// part-of-group box is the one xDoDisablations reads.
		/// </summary>
		private void checkBoxEnable_CheckedChanged(object sender, EventArgs e)
		{
			base.CheckOrRadioItemChanged();
		}

		private void checkBoxPartOfGroup_CheckedChanged(object sender, EventArgs e)
		{
			base.CheckOrRadioItemChanged();
		}

		/// <summary>
		/// Main rows of 25, 85 and 110 pixels add up to the table's 220-pixel height. The login
		/// table's 250-pixel first column is later resized by xSetTableFirstColumnWidth.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanelMain = new TableLayoutPanel();
			this.checkBoxEnable = new CheckBox();
			this.groupBoxLogin = new GroupBox();
			this.tableLayoutPanelLogin = new TableLayoutPanel();
			this.labelGroup = new Label();
			this.textBoxGroup = new TextBox();
			this.checkBoxPartOfGroup = new CheckBox();
			this.comboBoxPartOfGroup = new ComboBox();
			this.groupBoxProtocol = new GroupBox();
			this.tableLayoutPanelProtocol = new TableLayoutPanel();
			this.checkBoxExecute = new CheckBox();
			this.checkBoxPassChange = new CheckBox();
			this.checkBoxSSLLoginOnly = new CheckBox();
			this.tableLayoutPanelMain.SuspendLayout();
			this.groupBoxLogin.SuspendLayout();
			this.tableLayoutPanelLogin.SuspendLayout();
			this.groupBoxProtocol.SuspendLayout();
			this.tableLayoutPanelProtocol.SuspendLayout();
			base.SuspendLayout();
			int num = 1;
			this.tableLayoutPanelMain.ColumnCount = num;
			ColumnStyle item = new ColumnStyle(SizeType.Percent, 100f);
			this.tableLayoutPanelMain.ColumnStyles.Add(item);
			int num3 = 0;
			Control control = this.checkBoxEnable;
			int column = 0;
			int row = num3;
			this.tableLayoutPanelMain.Controls.Add(control, column, row);
			int column2 = 0;
			Control control2 = this.groupBoxLogin;
			int row2 = 1;
			this.tableLayoutPanelMain.Controls.Add(control2, column2, row2);
			int column3 = 0;
			Control control3 = this.groupBoxProtocol;
			int row3 = 2;
			this.tableLayoutPanelMain.Controls.Add(control3, column3, row3);
			this.tableLayoutPanelMain.Dock = DockStyle.Top;
			int x = 0;
			int y = 0;
			Point location = new Point(x, y);
			this.tableLayoutPanelMain.Location = location;
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			int num6 = 3;
			this.tableLayoutPanelMain.RowCount = num6;
			RowStyle item2 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelMain.RowStyles.Add(item2);
			RowStyle item3 = new RowStyle(SizeType.Absolute, 85f);
			this.tableLayoutPanelMain.RowStyles.Add(item3);
			RowStyle item4 = new RowStyle(SizeType.Absolute, 110f);
			this.tableLayoutPanelMain.RowStyles.Add(item4);
			int width = 584;
			int height = 220;
			Size size = new Size(width, height);
			this.tableLayoutPanelMain.Size = size;
			this.tableLayoutPanelMain.TabIndex = 0;
			this.checkBoxEnable.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
			int num10 = 1;
			this.checkBoxEnable.AutoSize = num10 != 0;
			int x2 = 249;
			int y2 = 3;
			Point location2 = new Point(x2, y2);
			this.checkBoxEnable.Location = location2;
			this.checkBoxEnable.Name = "checkBoxEnable";
			int width2 = 85;
			int height2 = 19;
			Size size2 = new Size(width2, height2);
			this.checkBoxEnable.Size = size2;
			this.checkBoxEnable.TabIndex = 0;
			this.checkBoxEnable.Text = "enablegroup";
			this.checkBoxEnable.UseVisualStyleBackColor = true;
			EventHandler value = new EventHandler(this.checkBoxEnable_CheckedChanged);
			this.checkBoxEnable.CheckedChanged += value;
			Control.ControlCollection controlCollection2 = this.groupBoxLogin.Controls;
			Control tableLayoutPanelLogin3 = this.tableLayoutPanelLogin;
			controlCollection2.Add(tableLayoutPanelLogin3);
			this.groupBoxLogin.Dock = DockStyle.Fill;
			int x3 = 3;
			int y3 = 28;
			Point location3 = new Point(x3, y3);
			this.groupBoxLogin.Location = location3;
			this.groupBoxLogin.Name = "groupBoxLogin";
			int width3 = 578;
			int height3 = 79;
			Size size3 = new Size(width3, height3);
			this.groupBoxLogin.Size = size3;
			this.groupBoxLogin.TabIndex = 1;
			this.groupBoxLogin.TabStop = false;
			this.groupBoxLogin.Text = "login";
			int num11 = 2;
			this.tableLayoutPanelLogin.ColumnCount = num11;
			ColumnStyle item5 = new ColumnStyle(SizeType.Absolute, 250f);
			this.tableLayoutPanelLogin.ColumnStyles.Add(item5);
			ColumnStyle item6 = new ColumnStyle(SizeType.Percent, 100f);
			this.tableLayoutPanelLogin.ColumnStyles.Add(item6);
			int num14 = 0;
			Control control4 = this.labelGroup;
			int column4 = 0;
			int row4 = num14;
			this.tableLayoutPanelLogin.Controls.Add(control4, column4, row4);
			int column5 = 1;
			Control control5 = this.textBoxGroup;
			int row5 = 0;
			this.tableLayoutPanelLogin.Controls.Add(control5, column5, row5);
			int column6 = 0;
			Control control6 = this.checkBoxPartOfGroup;
			int num16 = 1;
			this.tableLayoutPanelLogin.Controls.Add(control6, column6, num16);
			int column7 = 1;
			int row6 = 1;
			Control control7 = this.comboBoxPartOfGroup;
			this.tableLayoutPanelLogin.Controls.Add(control7, column7, row6);
			this.tableLayoutPanelLogin.Dock = DockStyle.Top;
			int x4 = 3;
			int y4 = 16;
			Point location4 = new Point(x4, y4);
			this.tableLayoutPanelLogin.Location = location4;
			this.tableLayoutPanelLogin.Name = "tableLayoutPanelLogin";
			int num17 = 2;
			this.tableLayoutPanelLogin.RowCount = num17;
			RowStyle item7 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelLogin.RowStyles.Add(item7);
			RowStyle item8 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelLogin.RowStyles.Add(item8);
			int width4 = 572;
			int height4 = 50;
			Size size4 = new Size(width4, height4);
			this.tableLayoutPanelLogin.Size = size4;
			this.tableLayoutPanelLogin.TabIndex = 0;
			this.labelGroup.AutoSize = true;
			this.labelGroup.Dock = DockStyle.Fill;
			int x5 = 3;
			int y5 = 0;
			Point location5 = new Point(x5, y5);
			this.labelGroup.Location = location5;
			this.labelGroup.Name = "labelGroup";
			int width5 = 244;
			int height5 = 25;
			Size size5 = new Size(width5, height5);
			this.labelGroup.Size = size5;
			this.labelGroup.TabIndex = 0;
			this.labelGroup.Text = "groupname:";
			this.labelGroup.TextAlign = ContentAlignment.MiddleLeft;
			this.textBoxGroup.Dock = DockStyle.Fill;
			int x6 = 253;
			int y6 = 3;
			Point location6 = new Point(x6, y6);
			this.textBoxGroup.Location = location6;
			this.textBoxGroup.Name = "textBoxGroup";
			int width6 = 316;
			int height6 = 20;
			Size size6 = new Size(width6, height6);
			this.textBoxGroup.Size = size6;
			this.textBoxGroup.TabIndex = 1;
			int num19 = 1;
			this.checkBoxPartOfGroup.AutoSize = num19 != 0;
			this.checkBoxPartOfGroup.Dock = DockStyle.Left;
			int x7 = 3;
			int y7 = 28;
			Point location7 = new Point(x7, y7);
			this.checkBoxPartOfGroup.Location = location7;
			this.checkBoxPartOfGroup.Name = "checkBoxPartOfGroup";
			int width7 = 244;
			int height7 = 19;
			Size size7 = new Size(width7, height7);
			this.checkBoxPartOfGroup.Size = size7;
			this.checkBoxPartOfGroup.TabIndex = 4;
			this.checkBoxPartOfGroup.Text = "partofgroup:";
			this.checkBoxPartOfGroup.UseVisualStyleBackColor = true;
			EventHandler value2 = new EventHandler(this.checkBoxPartOfGroup_CheckedChanged);
			this.checkBoxPartOfGroup.CheckedChanged += value2;
			this.comboBoxPartOfGroup.Dock = DockStyle.Fill;
			this.comboBoxPartOfGroup.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxPartOfGroup.FormattingEnabled = true;
			int x8 = 253;
			int y8 = 28;
			Point location8 = new Point(x8, y8);
			this.comboBoxPartOfGroup.Location = location8;
			this.comboBoxPartOfGroup.Name = "comboBoxPartOfGroup";
			int width8 = 316;
			int height8 = 21;
			Size size8 = new Size(width8, height8);
			this.comboBoxPartOfGroup.Size = size8;
			this.comboBoxPartOfGroup.TabIndex = 5;
			Control.ControlCollection controlCollection3 = this.groupBoxProtocol.Controls;
			Control tableLayoutPanelProtocol3 = this.tableLayoutPanelProtocol;
			controlCollection3.Add(tableLayoutPanelProtocol3);
			this.groupBoxProtocol.Dock = DockStyle.Fill;
			int x9 = 3;
			int y9 = 113;
			Point location9 = new Point(x9, y9);
			this.groupBoxProtocol.Location = location9;
			this.groupBoxProtocol.Name = "groupBoxProtocol";
			int width9 = 578;
			int height9 = 104;
			Size size9 = new Size(width9, height9);
			this.groupBoxProtocol.Size = size9;
			this.groupBoxProtocol.TabIndex = 2;
			this.groupBoxProtocol.TabStop = false;
			this.groupBoxProtocol.Text = "protocol";
			int num20 = 1;
			this.tableLayoutPanelProtocol.ColumnCount = num20;
			ColumnStyle item9 = new ColumnStyle(SizeType.Percent, 100f);
			this.tableLayoutPanelProtocol.ColumnStyles.Add(item9);
			ColumnStyle item10 = new ColumnStyle(SizeType.Absolute, 20f);
			this.tableLayoutPanelProtocol.ColumnStyles.Add(item10);
			int column8 = 0;
			int num23 = 2;
			Control control8 = this.checkBoxExecute;
			int row7 = num23;
			this.tableLayoutPanelProtocol.Controls.Add(control8, column8, row7);
			int num24 = 0;
			int num25 = 1;
			Control control9 = this.checkBoxPassChange;
			this.tableLayoutPanelProtocol.Controls.Add(control9, num24, num25);
			int column9 = 0;
			Control control10 = this.checkBoxSSLLoginOnly;
			int row8 = 0;
			this.tableLayoutPanelProtocol.Controls.Add(control10, column9, row8);
			this.tableLayoutPanelProtocol.Dock = DockStyle.Top;
			int x10 = 3;
			int y10 = 16;
			Point location10 = new Point(x10, y10);
			this.tableLayoutPanelProtocol.Location = location10;
			this.tableLayoutPanelProtocol.Name = "tableLayoutPanelProtocol";
			int num27 = 3;
			this.tableLayoutPanelProtocol.RowCount = num27;
			RowStyle item11 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelProtocol.RowStyles.Add(item11);
			RowStyle item12 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelProtocol.RowStyles.Add(item12);
			RowStyle item13 = new RowStyle(SizeType.Absolute, 25f);
			this.tableLayoutPanelProtocol.RowStyles.Add(item13);
			int width10 = 572;
			int height10 = 75;
			Size size10 = new Size(width10, height10);
			this.tableLayoutPanelProtocol.Size = size10;
			this.tableLayoutPanelProtocol.TabIndex = 0;
			int num29 = 1;
			this.checkBoxExecute.AutoSize = num29 != 0;
			this.checkBoxExecute.Dock = DockStyle.Left;
			int x11 = 3;
			int y11 = 53;
			Point location11 = new Point(x11, y11);
			this.checkBoxExecute.Location = location11;
			this.checkBoxExecute.Name = "checkBoxExecute";
			int width11 = 566;
			int height11 = 19;
			Size size11 = new Size(width11, height11);
			this.checkBoxExecute.Size = size11;
			this.checkBoxExecute.TabIndex = 2;
			this.checkBoxExecute.Text = "allowexecute";
			this.checkBoxExecute.UseVisualStyleBackColor = true;
			int num30 = 1;
			this.checkBoxPassChange.AutoSize = num30 != 0;
			this.checkBoxPassChange.Dock = DockStyle.Left;
			int x12 = 3;
			int y12 = 28;
			Point location12 = new Point(x12, y12);
			this.checkBoxPassChange.Location = location12;
			this.checkBoxPassChange.Name = "checkBoxPassChange";
			int width12 = 566;
			int height12 = 19;
			Size size12 = new Size(width12, height12);
			this.checkBoxPassChange.Size = size12;
			this.checkBoxPassChange.TabIndex = 1;
			this.checkBoxPassChange.Text = "allowpasschange";
			this.checkBoxPassChange.UseVisualStyleBackColor = true;
			int num31 = 1;
			this.checkBoxSSLLoginOnly.AutoSize = num31 != 0;
			this.checkBoxSSLLoginOnly.Dock = DockStyle.Left;
			int x13 = 3;
			int y13 = 3;
			Point location13 = new Point(x13, y13);
			this.checkBoxSSLLoginOnly.Location = location13;
			this.checkBoxSSLLoginOnly.Name = "checkBoxSSLLoginOnly";
			int width13 = 566;
			int height13 = 19;
			Size size13 = new Size(width13, height13);
			this.checkBoxSSLLoginOnly.Size = size13;
			this.checkBoxSSLLoginOnly.TabIndex = 0;
			this.checkBoxSSLLoginOnly.Text = "sslloginonly";
			this.checkBoxSSLLoginOnly.UseVisualStyleBackColor = true;
			int width14 = 584;
			int height14 = 294;
			Size size14 = new Size(width14, height14);
			base.ClientSize = size14;
			Control.ControlCollection controlCollection4 = base.Controls;
			Control tableLayoutPanelMain3 = this.tableLayoutPanelMain;
			controlCollection4.Add(tableLayoutPanelMain3);
			this.Name = "PageAccountGroup";
			this.Text = "group";
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.tableLayoutPanelMain.PerformLayout();
			this.groupBoxLogin.ResumeLayout(false);
			this.tableLayoutPanelLogin.ResumeLayout(false);
			this.tableLayoutPanelLogin.PerformLayout();
			this.groupBoxProtocol.ResumeLayout(false);
			this.tableLayoutPanelProtocol.ResumeLayout(false);
			this.tableLayoutPanelProtocol.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
