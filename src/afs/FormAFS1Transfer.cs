/*
 * Popup dialog with a path box, browse and search buttons, a progress bar and an error list;
 * picking an error copies its text into the path box, and close ends the dialog with a Cancel
 * result.
 */
using System;
using System.Windows.Forms;
using cclib;

namespace afs
{
	public partial class FormAFS1Transfer : GUIFormPopup
	{
		private void DisposeComponents()
		{
			global::System.ComponentModel.IContainer container = this.components;
			if (container != null)
			{
				container.Dispose();
			}
		}

		protected override void xRetrieveSettingsFromPage()
		{
		}

		protected override void xDoDisablations()
		{
		}

		private void listBoxErrors_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Guards against SelectedIndex being -1 when the selection is cleared.
			if (this.listBoxErrors.SelectedIndex >= 0 && this.listBoxErrors.SelectedIndex < this.listBoxErrors.Items.Count)
			{
				this.textBoxPath.Text = this.listBoxErrors.GetItemText(this.listBoxErrors.Items[this.listBoxErrors.SelectedIndex]);
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			this.xHandleHelp();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally makes sure the base form is disposed even if disposing the
				// components throws.
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this.tableLayoutPanelMain = new global::System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelButtons = new global::System.Windows.Forms.TableLayoutPanel();
			this.buttonOK = new global::System.Windows.Forms.Button();
			this.buttonCancel = new global::System.Windows.Forms.Button();
			this.buttonHelp = new global::System.Windows.Forms.Button();
			this.groupBoxTool = new global::System.Windows.Forms.GroupBox();
			this.tableLayoutPanelTool = new global::System.Windows.Forms.TableLayoutPanel();
			this.labelPath = new global::System.Windows.Forms.Label();
			this.labelProgress = new global::System.Windows.Forms.Label();
			this.labelErrors = new global::System.Windows.Forms.Label();
			this.textBoxPath = new global::System.Windows.Forms.TextBox();
			this.tableLayoutPanelBrowseSearch = new global::System.Windows.Forms.TableLayoutPanel();
			this.buttonBrowse = new global::System.Windows.Forms.Button();
			this.buttonSearch = new global::System.Windows.Forms.Button();
			this.progressBar = new global::System.Windows.Forms.ProgressBar();
			this.listBoxErrors = new global::System.Windows.Forms.ListBox();
			this.timer = new global::System.Windows.Forms.Timer(this.components);
			this.tableLayoutPanelMain.SuspendLayout();
			this.tableLayoutPanelButtons.SuspendLayout();
			this.groupBoxTool.SuspendLayout();
			this.tableLayoutPanelTool.SuspendLayout();
			this.tableLayoutPanelBrowseSearch.SuspendLayout();
			base.SuspendLayout();
			this.tableLayoutPanelMain.ColumnCount = 1;
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 0, 1);
			this.tableLayoutPanelMain.Controls.Add(this.groupBoxTool, 0, 0);
			this.tableLayoutPanelMain.Dock = DockStyle.Top;
			this.tableLayoutPanelMain.Location = new global::System.Drawing.Point(0, 0);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			this.tableLayoutPanelMain.RowCount = 2;
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 420f));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.tableLayoutPanelMain.Size = new global::System.Drawing.Size(594, 455);
			this.tableLayoutPanelMain.TabIndex = 0;
			this.tableLayoutPanelButtons.ColumnCount = 3;
			this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			this.tableLayoutPanelButtons.Controls.Add(this.buttonOK, 0, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 1, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.buttonHelp, 2, 0);
			this.tableLayoutPanelButtons.Dock = DockStyle.Right;
			this.tableLayoutPanelButtons.Location = new global::System.Drawing.Point(289, 425);
			this.tableLayoutPanelButtons.Margin = new global::System.Windows.Forms.Padding(5);
			this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
			this.tableLayoutPanelButtons.RowCount = 1;
			this.tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
			this.tableLayoutPanelButtons.Size = new global::System.Drawing.Size(300, 25);
			this.tableLayoutPanelButtons.TabIndex = 2;
			this.buttonOK.Dock = DockStyle.Fill;
			this.buttonOK.Location = new global::System.Drawing.Point(1, 1);
			this.buttonOK.Margin = new global::System.Windows.Forms.Padding(1);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new global::System.Drawing.Size(98, 23);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "start";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.Dock = DockStyle.Fill;
			this.buttonCancel.Location = new global::System.Drawing.Point(101, 1);
			this.buttonCancel.Margin = new global::System.Windows.Forms.Padding(1);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new global::System.Drawing.Size(98, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "close";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			this.buttonHelp.Dock = DockStyle.Fill;
			this.buttonHelp.Location = new global::System.Drawing.Point(201, 1);
			this.buttonHelp.Margin = new global::System.Windows.Forms.Padding(1);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new global::System.Drawing.Size(98, 23);
			this.buttonHelp.TabIndex = 2;
			this.buttonHelp.Text = "help";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
			this.groupBoxTool.Controls.Add(this.tableLayoutPanelTool);
			this.groupBoxTool.Dock = DockStyle.Fill;
			this.groupBoxTool.Location = new global::System.Drawing.Point(3, 3);
			this.groupBoxTool.Name = "groupBoxTool";
			this.groupBoxTool.Size = new global::System.Drawing.Size(588, 414);
			this.groupBoxTool.TabIndex = 3;
			this.groupBoxTool.TabStop = false;
			this.groupBoxTool.Text = "version1importtool";
			this.tableLayoutPanelTool.ColumnCount = 1;
			this.tableLayoutPanelTool.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanelTool.Controls.Add(this.labelPath, 0, 1);
			this.tableLayoutPanelTool.Controls.Add(this.labelProgress, 0, 5);
			this.tableLayoutPanelTool.Controls.Add(this.labelErrors, 0, 8);
			this.tableLayoutPanelTool.Controls.Add(this.textBoxPath, 0, 2);
			this.tableLayoutPanelTool.Controls.Add(this.tableLayoutPanelBrowseSearch, 0, 3);
			this.tableLayoutPanelTool.Controls.Add(this.progressBar, 0, 6);
			this.tableLayoutPanelTool.Controls.Add(this.listBoxErrors, 0, 9);
			this.tableLayoutPanelTool.Dock = DockStyle.Fill;
			this.tableLayoutPanelTool.Location = new global::System.Drawing.Point(3, 16);
			this.tableLayoutPanelTool.Name = "tableLayoutPanelTool";
			this.tableLayoutPanelTool.RowCount = 11;
			this.tableLayoutPanelTool.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
			this.tableLayoutPanelTool.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
			this.tableLayoutPanelTool.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
			this.tableLayoutPanelTool.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
			this.tableLayoutPanelTool.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
			this.tableLayoutPanelTool.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
			this.tableLayoutPanelTool.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
			this.tableLayoutPanelTool.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
			this.tableLayoutPanelTool.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
			this.tableLayoutPanelTool.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanelTool.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
			this.tableLayoutPanelTool.Size = new global::System.Drawing.Size(582, 395);
			this.tableLayoutPanelTool.TabIndex = 0;
			this.labelPath.AutoSize = true;
			this.labelPath.Dock = DockStyle.Fill;
			this.labelPath.Location = new global::System.Drawing.Point(3, 10);
			this.labelPath.Name = "labelPath";
			this.labelPath.Size = new global::System.Drawing.Size(576, 15);
			this.labelPath.TabIndex = 0;
			this.labelPath.Text = "path:";
			this.labelPath.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.labelProgress.AutoSize = true;
			this.labelProgress.Dock = DockStyle.Fill;
			this.labelProgress.Location = new global::System.Drawing.Point(3, 85);
			this.labelProgress.Name = "labelProgress";
			this.labelProgress.Size = new global::System.Drawing.Size(576, 15);
			this.labelProgress.TabIndex = 0;
			this.labelProgress.Text = "progress:";
			this.labelProgress.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.labelErrors.AutoSize = true;
			this.labelErrors.Dock = DockStyle.Fill;
			this.labelErrors.Location = new global::System.Drawing.Point(3, 135);
			this.labelErrors.Name = "labelErrors";
			this.labelErrors.Size = new global::System.Drawing.Size(576, 15);
			this.labelErrors.TabIndex = 0;
			this.labelErrors.Text = "errors:";
			this.labelErrors.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.textBoxPath.Dock = DockStyle.Fill;
			this.textBoxPath.Location = new global::System.Drawing.Point(3, 28);
			this.textBoxPath.Name = "textBoxPath";
			this.textBoxPath.Size = new global::System.Drawing.Size(576, 20);
			this.textBoxPath.TabIndex = 1;
			this.tableLayoutPanelBrowseSearch.ColumnCount = 3;
			this.tableLayoutPanelBrowseSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanelBrowseSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
			this.tableLayoutPanelBrowseSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
			this.tableLayoutPanelBrowseSearch.Controls.Add(this.buttonBrowse, 1, 0);
			this.tableLayoutPanelBrowseSearch.Controls.Add(this.buttonSearch, 2, 0);
			this.tableLayoutPanelBrowseSearch.Dock = DockStyle.Fill;
			this.tableLayoutPanelBrowseSearch.Location = new global::System.Drawing.Point(0, 50);
			this.tableLayoutPanelBrowseSearch.Margin = new global::System.Windows.Forms.Padding(0);
			this.tableLayoutPanelBrowseSearch.Name = "tableLayoutPanelBrowseSearch";
			this.tableLayoutPanelBrowseSearch.RowCount = 1;
			this.tableLayoutPanelBrowseSearch.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanelBrowseSearch.Size = new global::System.Drawing.Size(582, 25);
			this.tableLayoutPanelBrowseSearch.TabIndex = 2;
			this.buttonBrowse.Dock = DockStyle.Fill;
			this.buttonBrowse.Location = new global::System.Drawing.Point(383, 1);
			this.buttonBrowse.Margin = new global::System.Windows.Forms.Padding(1);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new global::System.Drawing.Size(98, 23);
			this.buttonBrowse.TabIndex = 0;
			this.buttonBrowse.Text = "browse";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
			this.buttonSearch.Dock = DockStyle.Fill;
			this.buttonSearch.Location = new global::System.Drawing.Point(483, 1);
			this.buttonSearch.Margin = new global::System.Windows.Forms.Padding(1);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new global::System.Drawing.Size(98, 23);
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "search";
			this.buttonSearch.UseVisualStyleBackColor = true;
			this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
			this.progressBar.Dock = DockStyle.Fill;
			this.progressBar.Location = new global::System.Drawing.Point(3, 103);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new global::System.Drawing.Size(576, 19);
			this.progressBar.TabIndex = 3;
			this.listBoxErrors.Dock = DockStyle.Fill;
			this.listBoxErrors.FormattingEnabled = true;
			this.listBoxErrors.IntegralHeight = false;
			this.listBoxErrors.Location = new global::System.Drawing.Point(3, 153);
			this.listBoxErrors.Name = "listBoxErrors";
			this.listBoxErrors.SelectionMode = SelectionMode.One;
			this.listBoxErrors.Size = new global::System.Drawing.Size(576, 229);
			this.listBoxErrors.TabIndex = 4;
			this.listBoxErrors.SelectedIndexChanged += new EventHandler(this.listBoxErrors_SelectedIndexChanged);
			this.timer.Enabled = true;
			this.timer.Interval = 10;
			this.timer.Tick += new EventHandler(this.timer_Tick);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(594, 455);
			base.Controls.Add(this.tableLayoutPanelMain);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormAFS1Transfer";
			this.Text = "version1importtool";
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.tableLayoutPanelButtons.ResumeLayout(false);
			this.groupBoxTool.ResumeLayout(false);
			this.tableLayoutPanelTool.ResumeLayout(false);
			this.tableLayoutPanelTool.PerformLayout();
			this.tableLayoutPanelBrowseSearch.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
