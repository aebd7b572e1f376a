using System;
using System.Windows.Forms;

namespace cclib
{
	/// <summary>
	/// A page of settings, hosted in a tab of the main form or of a popup. Settings go to the
	/// controls in UpdateSettingsToPage and come back in xRetrieveSettingsFromPage; any edit in
	/// a control reaches the settings at once.
	/// </summary>
	public class GUIPage : Form
	{
		private readonly GUIForm mGUIForm;
		private readonly GUINode mGUINode;
		private bool mUpdating;
		private bool mPrepared;
		private bool mIgnoreReadOnly;
		private bool mIgnoreDisabledByCurrentSettings;
		private bool mShowGroupBoxStatus = true;

		/// <summary>True once the settings have been shown on the page.</summary>
		protected bool mUpdatedToPage;

		public GUIPage(GUIForm form, GUINode node)
		{
			mGUIForm = form;
			mGUINode = node;
			TopLevel = false;
			FormBorderStyle = FormBorderStyle.None;
		}

		internal bool xIsUpdatedToPage => mUpdatedToPage;

		public GUINode GUINode => mGUINode;

		/// <summary>
		/// Translates the page and lays out its tables, once, before it is first shown.
		/// </summary>
		internal void xPrepare()
		{
			if (mPrepared)
				return;
			mPrepared = true;
			PerformLayout();
			mGUIForm.Translate(this);
			xDoTranslations();
			xSetTableFirstColumnWidth();
			xWatchEdits(this);
		}

		public void UpdateSettingsToPage()
		{
			mUpdating = true;
			try
			{
				xUpdateSettingsToPage();
				mUpdatedToPage = true;
				xApplyDisablations();
			}
			finally
			{
				mUpdating = false;
			}
		}

		public void RetrieveSettingsFromPage()
		{
			xRetrieveSettingsFromPage();
		}

		public void RetrieveThenUpdatePage()
		{
			xRetrieveSettingsFromPage();
			UpdateSettingsToPage();
			mGUIForm.xPageEdited(this);
		}

		/// <summary>
		/// A check box or radio button changed: its value goes to the settings and the controls
		/// that depend on it follow, on the node's other pages too.
		/// </summary>
		public void CheckOrRadioItemChanged()
		{
			if (mUpdating || !mUpdatedToPage)
				return;
			xRetrieveSettingsFromPage();
			xApplyDisablations();
			foreach (GUIPage page in mGUINode.Pages)
				if (page != this && page.xIsUpdatedToPage)
					page.xApplyDisablations();
			mGUIForm.xPageEdited(this);
		}

		/// <summary>
		/// Runs the page's disablations: a page of a read-only form or of a node the licence
		/// disables is switched off; one the current settings disable keeps only its overall
		/// enable control.
		/// </summary>
		public void xApplyDisablations()
		{
			bool off = (!mIgnoreReadOnly && mGUIForm.xIsReadOnly()) || mGUINode.xIsDisabledByLicense();
			bool bySettings = !mIgnoreDisabledByCurrentSettings && mGUINode.xIsDisabledByCurrentSettings();
			xEnableAll(this, !off && !bySettings);
			if (off)
			{
				if (mShowGroupBoxStatus)
					mGUIForm.SetStatusText(mGUIForm.TranslateLiteral(mGUIForm.xIsReadOnly() ? "notconnected" : "disabledbylicense"));
				return;
			}
			if (bySettings)
				xEnableOverallEnableControl();
			else
				xDoDisablations();
		}

		protected virtual void xUpdateSettingsToPage()
		{
		}

		protected virtual void xRetrieveSettingsFromPage()
		{
		}

		protected virtual void xDoDisablations()
		{
		}

		protected virtual void xEnableOverallEnableControl()
		{
		}

		protected virtual void xSetTableFirstColumnWidth()
		{
		}

		protected virtual void xDoTranslations()
		{
		}

		/// <summary>The label column takes half of the table.</summary>
		protected void xSetTableFirstColumnWidth(TableLayoutPanel table)
		{
			if (table.ColumnStyles.Count > 0)
			{
				table.ColumnStyles[0].SizeType = SizeType.Absolute;
				table.ColumnStyles[0].Width = table.Width / 2;
			}
		}

		/// <summary>The table spans the full width of the space it stands in; its columns keep their styles.</summary>
		protected void xSetTableFullWidth(TableLayoutPanel table)
		{
			table.Width = table.Parent.DisplayRectangle.Width - table.Margin.Horizontal;
		}

		/// <summary>The table spans half the width of the space it stands in.</summary>
		protected void xSetTableHalfWidth(TableLayoutPanel table)
		{
			table.Width = (table.Parent.DisplayRectangle.Width - table.Margin.Horizontal) / 2;
		}

		protected void xEnableControl(Control control, bool enable)
		{
			control.Enabled = enable;
		}

		protected void xEnableControl(ToolStripItem item, bool enable)
		{
			item.Enabled = enable;
		}

		protected void xSetIgnoreReadOnly(bool ignore)
		{
			mIgnoreReadOnly = ignore;
		}

		protected void xSetIgnoreDisabledByCurrentSettings(bool ignore)
		{
			mIgnoreDisabledByCurrentSettings = ignore;
		}

		/// <summary>Whether the form's status line tells why this page is switched off.</summary>
		protected void xShowGroupBoxStatus(bool show)
		{
			mShowGroupBoxStatus = show;
		}

		protected void xInitListView(ListView listView)
		{
			listView.View = View.Details;
			listView.FullRowSelect = true;
			listView.HideSelection = false;
		}

		protected void xDoTranslation(ListView listView)
		{
			foreach (ColumnHeader column in listView.Columns)
				column.Text = mGUIForm.TranslateLiteral(column.Text);
		}

		protected void xHandleHelp()
		{
			mGUIForm.ShowHelp(this);
		}

		private static void xEnableAll(Control parent, bool enable)
		{
			foreach (Control control in parent.Controls)
			{
				if (control is GUIPage)
					continue;
				control.Enabled = enable;
				xEnableAll(control, enable);
			}
		}

		private void xWatchEdits(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				if (control is GUIPage)
					continue;
				if (control is TextBoxBase)
					control.TextChanged += xControlEdited;
				else if (control is ComboBox comboBox)
				{
					comboBox.TextChanged += xControlEdited;
					comboBox.SelectedIndexChanged += xControlEdited;
				}
				else if (control is CheckBox checkBox)
					checkBox.CheckedChanged += xControlEdited;
				else if (control is RadioButton radioButton)
					radioButton.CheckedChanged += xControlEdited;
				xWatchEdits(control);
			}
		}

		private void xControlEdited(object sender, EventArgs e)
		{
			if (mUpdating || !mUpdatedToPage)
				return;
			xRetrieveSettingsFromPage();
			mGUIForm.xPageEdited(this);
		}
	}
}
