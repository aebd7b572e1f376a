using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace cclib
{
	/// <summary>
	/// A popup holding pages as tabs, with OK, Cancel and Help. OK takes every page's values
	/// back into the settings.
	/// </summary>
	public class GUIFormPopupTabCtrl : GUIFormPopup
	{
		private readonly List<GUIPage> mPages = new List<GUIPage>();
		private readonly TabControl mTabs = new TabControl();

		public GUIFormPopupTabCtrl(GUIForm form, GUINode node)
			: base(form, node)
		{
			ClientSize = new Size(600, 500);
			MaximizeBox = false;
			MinimizeBox = false;
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35, FlowDirection = FlowDirection.RightToLeft };
			buttons.Controls.Add(xButton("help", (s, e) => xHandleHelp()));
			buttons.Controls.Add(xButton("cancel", (s, e) => { DialogResult = DialogResult.Cancel; Close(); }));
			buttons.Controls.Add(xButton("ok", (s, e) => xOK()));
			mTabs.Dock = DockStyle.Fill;
			Controls.Add(mTabs);
			Controls.Add(buttons);
		}

		public IList<GUIPage> Pages => mPages;

		protected void xAddPage(GUIPage page)
		{
			mPages.Add(page);
			var tab = new TabPage();
			page.Dock = DockStyle.Fill;
			tab.Controls.Add(page);
			page.Visible = true;
			mTabs.TabPages.Add(tab);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			for (int i = 0; i < mPages.Count; i++)
			{
				mPages[i].xPrepare();
				mTabs.TabPages[i].Text = mPages[i].Text;
				mPages[i].UpdateSettingsToPage();
			}
		}

		/// <summary>
		/// A modal loop switches off every other form, and so (under Mono) the pages, which are
		/// forms too: they are switched on again once the dialog shows.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			foreach (GUIPage page in mPages)
				page.Enabled = true;
		}

		private void xOK()
		{
			foreach (GUIPage page in mPages)
				page.RetrieveSettingsFromPage();
			RetrieveSettingsFromPage();
			DialogResult = DialogResult.OK;
			Close();
		}

		private static Button xButton(string key, EventHandler click)
		{
			var button = new Button { Text = key, Width = 90 };
			button.Click += click;
			return button;
		}
	}
}
