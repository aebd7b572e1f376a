using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace cclib
{
	/// <summary>
	/// The main window: zones and their nodes in a navigation panel on the left, the selected
	/// node's pages as tabs on the right, Save / Reset / Restore under them and a status line.
	/// Texts are keys of the language file; four timers call the selected node.
	/// </summary>
	public class GUIForm : Form
	{
		private readonly Dictionary<string, string> mLanguage = new Dictionary<string, string>();
		private readonly List<GUIZone> mZones = new List<GUIZone>();
		private readonly Timer[] mTimers = new Timer[4];
		private readonly Dictionary<GUIPage, TabPage> mTabPages = new Dictionary<GUIPage, TabPage>();
		private GUINode mSelectedNode;
		private bool mSavePending;

		protected readonly MenuStrip mMenu = new MenuStrip();
		protected readonly TreeView mNavigation = new TreeView();
		protected readonly TabControl mTabs = new TabControl();
		protected readonly Button mButtonSave = new Button();
		protected readonly Button mButtonReset = new Button();
		protected readonly Button mButtonRestore = new Button();
		protected readonly ToolStripStatusLabel mStatus = new ToolStripStatusLabel();

		/// <summary>Timer intervals in milliseconds: activity live, activity mouse, sessions live, status.</summary>
		private static readonly int[] cTimerIntervals = { 10000, 200, 5000, 3000 };

		public GUIForm()
		{
			xLoadLanguage();
			ClientSize = new Size(820, 560);
			StartPosition = FormStartPosition.CenterScreen;

			mNavigation.Dock = DockStyle.Left;
			mNavigation.Width = 200;
			mNavigation.HideSelection = false;
			mNavigation.ImageList = new ImageList();
			mNavigation.AfterSelect += (s, e) => SelectNode(e.Node.Tag as GUINode);

			mButtonSave.Text = "save";
			mButtonReset.Text = "reset";
			mButtonRestore.Text = "restore";
			mButtonSave.Click += (s, e) => xSave();
			mButtonReset.Click += (s, e) => xReset();
			mButtonRestore.Click += (s, e) => xRestore();
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35, FlowDirection = FlowDirection.RightToLeft };
			buttons.Controls.AddRange(new Control[] { mButtonRestore, mButtonReset, mButtonSave });

			mTabs.Dock = DockStyle.Fill;
			var status = new StatusStrip();
			status.Items.Add(mStatus);

			Controls.Add(mTabs);
			Controls.Add(buttons);
			Controls.Add(new Splitter { Dock = DockStyle.Left });
			Controls.Add(mNavigation);
			Controls.Add(mMenu);
			Controls.Add(status);
			MainMenuStrip = mMenu;

			for (uint id = 0; id < mTimers.Length; id++)
			{
				uint timerID = id;
				mTimers[id] = new Timer { Interval = cTimerIntervals[id] };
				mTimers[id].Tick += (s, e) => mSelectedNode?.xHandleTimer(timerID);
			}
			xUpdateButtons();
		}

		public GUINode SelectedNode => mSelectedNode;

		public IList<GUIZone> Zones => mZones;

		#region translation

		private void xLoadLanguage()
		{
			using (Stream stream = typeof(GUIForm).Assembly.GetManifestResourceStream("english.txt"))
			using (var reader = new StreamReader(stream))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					int equals = line.IndexOf('=');
					if (equals > 0)
						mLanguage[line.Substring(0, equals)] = line.Substring(equals + 1);
				}
			}
		}

		/// <summary>The text of a key; a key the language file lacks shows as itself.</summary>
		public string TranslateLiteral(string key)
		{
			return key != null && mLanguage.TryGetValue(key, out string text) ? text : key;
		}

		public string TranslateLiteralNoShortcutKeys(string key)
		{
			return TranslateLiteral(key)?.Replace("&", "");
		}

		/// <summary>Translates a control's text, its context menu and those of its children (not data boxes, not nested pages).</summary>
		public void Translate(Control control)
		{
			if (!(control is TextBoxBase || control is ListControl || control is UpDownBase))
				control.Text = TranslateLiteral(control.Text);
			if (control.ContextMenuStrip != null)
				foreach (ToolStripItem item in control.ContextMenuStrip.Items)
					Translate(item);
			foreach (Control child in control.Controls)
				if (!(child is GUIPage))
					Translate(child);
		}

		public void Translate(ToolStripItem item)
		{
			item.Text = TranslateLiteral(item.Text);
			if (item is ToolStripDropDownItem dropDown)
				foreach (ToolStripItem child in dropDown.DropDownItems)
					Translate(child);
		}

		#endregion

		#region zones and nodes

		public void AddZone(GUIZone zone)
		{
			mZones.Add(zone);
			TreeNode zoneItem = mNavigation.Nodes.Add(zone.Name, TranslateLiteral(zone.Name));
			foreach (GUINode node in zone.Nodes)
			{
				xAddImage(node.ImageNone);
				xAddImage(node.ImageSelected);
				TreeNode item = zoneItem.Nodes.Add(node.Name, TranslateLiteral(node.Name), node.ImageNone, node.ImageSelected);
				item.Tag = node;
				foreach (GUIPage page in node.Pages)
				{
					var tab = new TabPage(page.Text);
					page.Dock = DockStyle.Fill;
					tab.Controls.Add(page);
					page.Visible = true;
					mTabPages[page] = tab;
				}
			}
			zoneItem.Expand();
		}

		/// <summary>A blank placeholder stands for each node image.</summary>
		private void xAddImage(string key)
		{
			if (!mNavigation.ImageList.Images.ContainsKey(key))
				mNavigation.ImageList.Images.Add(key, new Bitmap(16, 16));
		}

		/// <summary>Shows the node's pages and tells the node it was selected.</summary>
		public void SelectNode(GUINode node)
		{
			if (node == null || node == mSelectedNode)
				return;
			mSelectedNode = node;
			mSavePending = false;
			TreeNode[] items = Array.FindAll(mNavigation.Nodes.Find(node.Name, true), i => i.Tag == node);
			if (items.Length > 0 && mNavigation.SelectedNode != items[0])
				mNavigation.SelectedNode = items[0];
			// Mono throws when the tab that holds the focus is removed: the navigation takes it first.
			if (mTabs.ContainsFocus)
				mNavigation.Focus();
			mTabs.TabPages.Clear();
			foreach (GUIPage page in node.Pages)
				mTabs.TabPages.Add(mTabPages[page]);
			if (node.xHandleSelected())
				node.UpdateSettingsToPages();
			xUpdateButtons();
		}

		#endregion

		#region buttons, status and timers

		/// <summary>Save and Restore are enabled exactly while the selected node holds unsaved edits.</summary>
		public void xUpdateButtons()
		{
			bool changed = mSelectedNode != null && !mSavePending && !mSelectedNode.xIsSettingsSame();
			mButtonSave.Enabled = changed;
			mButtonRestore.Enabled = changed;
			mButtonReset.Enabled = mSelectedNode != null && mSelectedNode.ResetAllowed;
		}

		internal void xPageEdited(GUIPage page)
		{
			if (page.GUINode == mSelectedNode)
			{
				mSavePending = false;
				xUpdateButtons();
			}
		}

		/// <summary>Called when a result arrives: a save that awaited the server's answer is over.</summary>
		protected void xResultArrived()
		{
			mSavePending = false;
			xUpdateButtons();
		}

		private void xSave()
		{
			mSavePending = !mSelectedNode.xSaveSettings();
			xUpdateButtons();
		}

		private void xReset()
		{
			mSelectedNode.xResetSettings();
			mSelectedNode.UpdateSettingsToPages();
		}

		private void xRestore()
		{
			mSelectedNode.xRestoreOriginalSettings();
			mSelectedNode.UpdateSettingsToPages();
		}

		public void SetStatusText(string text)
		{
			mStatus.Text = text;
		}

		public string GetStatusText()
		{
			return mStatus.Text;
		}

		public void StartTimers()
		{
			foreach (Timer timer in mTimers)
				timer.Start();
		}

		public void StopTimers()
		{
			foreach (Timer timer in mTimers)
				timer.Stop();
		}

		/// <summary>Whether the pages are read-only (those that do not ignore it are switched off).</summary>
		public virtual bool xIsReadOnly()
		{
			return false;
		}

		/// <summary>Refreshes the disablations of the selected node's pages.</summary>
		protected void xRefreshDisablations()
		{
			if (mSelectedNode != null)
				foreach (GUIPage page in mSelectedNode.Pages)
					if (page.xIsUpdatedToPage)
						page.xApplyDisablations();
		}

		public void ShowHelp(Form dialog)
		{
			MessageBox.Show(dialog, TranslateLiteral("helptext"), dialog.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Translate(this);
			foreach (ToolStripItem item in mMenu.Items)
				Translate(item);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			StopTimers();
			base.OnFormClosed(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (Timer timer in mTimers)
					timer.Dispose();
				foreach (GUIZone zone in mZones)
					zone.Dispose();
				mZones.Clear();
			}
			base.Dispose(disposing);
		}
	}
}
