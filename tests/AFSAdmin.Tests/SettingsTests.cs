using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using afs;
using cclib;
using Xunit;
using ACTION = afs.SAFClientMainGUI.SAFACTION;

namespace AFSAdmin.Tests
{
	public class SettingsTests
	{
		private static FormAFS Open()
		{
			var form = new FormAFS();
			form.Show();
			StandIn.Until(() => form.GetSAFSettings().IsConnected());
			return form;
		}

		private static SAFClientMainGUI Client()
		{
			var saf = new SAFClientMainGUI();
			saf.ConnectLocal();
			Assert.True(StandIn.Wait(saf, ACTION.CONNECTLOCAL).success);
			return saf;
		}

		/// <summary>Runs <paramref name="act"/>, then pumps until the form has had <paramref name="action"/> succeed.</summary>
		private static void Await(FormAFS form, ACTION action, Action act)
		{
			bool arrived = false;
			Action<ACTION, bool> handler = (a, success) => arrived |= a == action && success;
			form.SAFResult += handler;
			act();
			StandIn.Until(() => arrived);
			form.SAFResult -= handler;
		}

		/// <summary>Selects the window's node of this (internal) class and waits for its settings.</summary>
		private static NodeAFS Select(FormAFS form, string node, ACTION retrieved)
		{
			var result = (NodeAFS)StandIn.Node(form, node);
			Await(form, retrieved, () => form.SelectNode(result));
			return result;
		}

		/// <summary>Brings the page's tab to the front, as a click on it would.</summary>
		private static T Show<T>(NodeAFS node) where T : GUIPage
		{
			T page = node.Pages.OfType<T>().Single();
			((TabControl)page.Parent.Parent).SelectedTab = (TabPage)page.Parent;
			Application.DoEvents();
			return page;
		}

		private static Button FormButton(FormAFS form, string text)
		{
			return StartTests.All<Button>(form).Single(b => b.Text == text);
		}

		private static void Save(FormAFS form, ACTION commit)
		{
			Assert.True(FormButton(form, "&Save").Enabled);
			Await(form, commit, () => FormButton(form, "&Save").PerformClick());
		}

		[Fact]
		public void AdminSettingsSavedShowAfterRestart()
		{
			using (var standIn = new StandIn())
			{
				bool tray;
				using (FormAFS form = Open())
				{
					tray = form.GetAutoLoadTrayIcon();
					var page = Select(form, "NodeAdmin", ACTION.RETRADMIN).Pages.OfType<PageAdmin>().Single();
					StandIn.Find<TextBox>(page, "textBoxSettingsAutoReloadInterval").Text = "120";
					StandIn.Find<CheckBox>(page, "checkBoxAutoDeleteLogs").Checked = true;
					StandIn.Find<TextBox>(page, "textBoxAutoDeleteLogs").Text = "9";
					StandIn.Find<CheckBox>(page, "checkBoxAutoLoadTrayIcon").Checked = !tray;
					Save(form, ACTION.COMMITADMIN);
				}
				try
				{
					using (FormAFS form = Open())
					{
						var page = Select(form, "NodeAdmin", ACTION.RETRADMIN).Pages.OfType<PageAdmin>().Single();
						Assert.Equal("120", StandIn.Find<TextBox>(page, "textBoxSettingsAutoReloadInterval").Text);
						Assert.True(StandIn.Find<CheckBox>(page, "checkBoxAutoDeleteLogs").Checked);
						Assert.True(StandIn.Find<TextBox>(page, "textBoxAutoDeleteLogs").Enabled);
						Assert.Equal("9", StandIn.Find<TextBox>(page, "textBoxAutoDeleteLogs").Text);
						Assert.Equal(!tray, StandIn.Find<CheckBox>(page, "checkBoxAutoLoadTrayIcon").Checked);
						Assert.False(FormButton(form, "&Save").Enabled);
					}
				}
				finally
				{
					using (var form = new FormAFS())
						form.SetAutoLoadTrayIcon(tray);
				}
			}
		}

		[Fact]
		public void SuccessAfterAFailureShowsTheConnectionAgain()
		{
			using (var standIn = new StandIn())
			using (FormAFS form = Open())
			{
				var page = Select(form, "NodeAdmin", ACTION.RETRADMIN).Pages.OfType<PageAdmin>().Single();
				TextBox user = StandIn.Find<TextBox>(page, "textBoxAdminUser");
				user.Text = "";
				FormButton(form, "&Save").PerformClick();
				StandIn.Until(() => form.GetStatusText() == "Update admin settings: The admin user must not be empty.");
				Await(form, ACTION.RETRSTATUS, () => form.GetSAFSettings().RetrieveStatus());
				Assert.Equal("Update admin settings: The admin user must not be empty.", form.GetStatusText());
				user.Text = "boss";
				Save(form, ACTION.COMMITADMIN);
				Assert.Equal("Connected to 127.0.0.1:" + standIn.Service.AdminPort, form.GetStatusText());
			}
		}

		[Fact]
		public void RestoreRetrievalAndResetReplaceEditsAndAnEmptiedBoxKeepsItsValue()
		{
			using (var standIn = new StandIn())
			using (FormAFS form = Open())
			{
				var page = Select(form, "NodeAdmin", ACTION.RETRADMIN).Pages.OfType<PageAdmin>().Single();
				AdminSettings settings = form.GetSAFSettings().GetAdminSettings();
				TextBox interval = StandIn.Find<TextBox>(page, "textBoxSettingsAutoReloadInterval");
				interval.Text = "120";
				Save(form, ACTION.COMMITADMIN);

				interval.Text = "";
				Assert.Equal(120u, settings.settingsAutoReloadInterval);
				Assert.False(FormButton(form, "&Save").Enabled);

				interval.Text = "5";
				Assert.True(FormButton(form, "&Restore").Enabled);
				FormButton(form, "&Restore").PerformClick();
				Assert.Equal("120", interval.Text);
				Assert.False(FormButton(form, "&Save").Enabled);

				CheckBox tray = StandIn.Find<CheckBox>(page, "checkBoxAutoLoadTrayIcon");
				tray.Checked = !tray.Checked;
				Await(form, ACTION.RETRADMIN, () => form.GetSAFSettings().RetrieveAdminSettings());
				Assert.Equal(form.GetAutoLoadTrayIcon(), tray.Checked);

				StandIn.Find<TextBox>(page, "textBoxAdminUser").Text = "boss";
				FormButton(form, "R&eset").PerformClick();
				Assert.Equal("60", interval.Text);
				Assert.Equal("admin", StandIn.Find<TextBox>(page, "textBoxAdminUser").Text);
				Assert.True(FormButton(form, "&Save").Enabled);
			}
		}

		[Fact]
		public void FtpSettingsSavedMoveTheListenerAndRoundTrip()
		{
			using (var standIn = new StandIn())
			{
				int port = StandIn.FreePort();
				using (FormAFS form = Open())
				{
					NodeAFS node = Select(form, "NodeFTP", ACTION.RETRGEN);
					var ftp = node.Pages.OfType<PageFTP>().Single();
					StandIn.Find<TextBox>(ftp, "textBoxPorts").Text = port.ToString();
					StandIn.Find<CheckBox>(ftp, "checkBoxMaxConnections").Checked = true;
					StandIn.Find<TextBox>(ftp, "textBoxMaxConnections").Text = "5";
					var protocol = node.Pages.OfType<PageFTPProtocol>().Single();
					StandIn.Find<CheckBox>(protocol, "checkBoxAllowSiteToSite").Checked = true;
					StandIn.Find<CheckBox>(protocol, "checkBoxPASVIP").Checked = true;
					StandIn.Find<TextBox>(protocol, "textBoxPASVIP").Text = "192.0.2.7";
					var limits = node.Pages.OfType<PageFTPLimits>().Single();
					StandIn.Find<CheckBox>(limits, "checkBoxBanFileTypes").Checked = true;
					StandIn.Find<TextBox>(limits, "textBoxBanFileTypes").Text = "*.exe";
					StandIn.Find<CheckBox>(limits, "checkBoxAntiHammering").Checked = true;
					Save(form, ACTION.COMMITGEN);
				}
				Assert.StartsWith("220", StandIn.FtpGreeting(port));
				Assert.Throws<SocketException>(() => StandIn.FtpGreeting(standIn.FtpPort));

				using (FormAFS form = Open())
				{
					NodeAFS node = Select(form, "NodeFTP", ACTION.RETRGEN);
					var ftp = node.Pages.OfType<PageFTP>().Single();
					Assert.Equal(port.ToString(), StandIn.Find<TextBox>(ftp, "textBoxPorts").Text);
					Assert.Equal("5", StandIn.Find<TextBox>(ftp, "textBoxMaxConnections").Text);
					var protocol = node.Pages.OfType<PageFTPProtocol>().Single();
					Assert.True(StandIn.Find<CheckBox>(protocol, "checkBoxAllowSiteToSite").Checked);
					Assert.Equal("192.0.2.7", StandIn.Find<TextBox>(protocol, "textBoxPASVIP").Text);
					var limits = node.Pages.OfType<PageFTPLimits>().Single();
					Assert.Equal("*.exe", StandIn.Find<TextBox>(limits, "textBoxBanFileTypes").Text);
					Assert.True(StandIn.Find<CheckBox>(limits, "checkBoxAntiHammering").Checked);
				}
			}
		}

		[Fact]
		public void FtpCertificateIsChosenFromTheServersCurrentList()
		{
			using (var standIn = new StandIn())
			using (FormAFS form = Open())
			{
				using (SAFClientMainGUI saf = Client())
				{
					NetSSLCertCreate create = saf.GetSSLCertCreate();
					create.name = "site";
					create.commonName = "localhost";
					create.expiry = DateTime.Now.AddDays(30);
					saf.CreateSSLCertCreate();
					Assert.True(StandIn.Wait(saf, ACTION.COMMITSSLCERTCREATE).success);
				}
				var ftp = Select(form, "NodeFTP", ACTION.RETRGEN).Pages.OfType<PageFTP>().Single();
				ComboBox certificate = StandIn.Find<ComboBox>(ftp, "comboBoxSSLCertificate");
				Assert.False(certificate.Enabled);
				StandIn.Find<CheckBox>(ftp, "checkBoxSSL").Checked = true;
				StandIn.Find<CheckBox>(ftp, "checkBoxSSLExplicit").Checked = true;
				Assert.True(certificate.Enabled);
				Assert.Equal(new[] { "site" }, certificate.Items.Cast<string>());
				certificate.SelectedItem = "site";
				StandIn.Find<ComboBox>(ftp, "comboBoxSSLMode").SelectedIndex = 2;
				Save(form, ACTION.COMMITGEN);

				using (SAFClientMainGUI saf = Client())
				{
					saf.RetrieveGeneralSettings();
					StandIn.Wait(saf, ACTION.RETRGEN);
					Assert.Equal("site", saf.GetGeneralSettings().sslCertificate);
					Assert.Equal(2u, saf.GetGeneralSettings().sslMode);
				}
			}
		}

		[Fact]
		public void WebAdminEnabledWithABrowsedFolderRoundTrips()
		{
			using (var standIn = new StandIn())
			using (FormAFS form = Open())
			{
				var page = Select(form, "NodeWebAdmin", ACTION.RETRWA).Pages.OfType<PageWebAdmin>().Single();
				Assert.False(StandIn.Find<CheckBox>(page, "checkBoxLimitToFolder").Enabled);
				StandIn.Find<CheckBox>(page, "checkBoxWebAdmin").Checked = true;
				StandIn.Find<CheckBox>(page, "checkBoxLimitToFolder").Checked = true;
				StandIn.OnDialog<FormDirView>(dialog =>
				{
					TreeView tree = StartTests.All<TreeView>(dialog).Single();
					StandIn.Until(() => tree.Nodes.Count > 0 && tree.Nodes[0].Text != "...");
					TreeNode root = tree.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "/");
					root.Expand();
					StandIn.Until(() => root.Nodes.Count > 0 && root.Nodes[0].Tag != null);
					tree.SelectedNode = root.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "/tmp");
					StandIn.Click(dialog, "OK");
				});
				StandIn.Find<Button>(page, "buttonBrowse").PerformClick();
				Assert.Equal("/tmp", StandIn.Find<TextBox>(page, "textBoxLimitToFolder").Text);
				Save(form, ACTION.COMMITWA);

				using (SAFClientMainGUI saf = Client())
				{
					saf.RetrieveWASettings();
					StandIn.Wait(saf, ACTION.RETRWA);
					Assert.True(saf.GetWASettings().enabled);
					Assert.True(saf.GetWASettings().limitToFolder);
					Assert.Equal("/tmp", saf.GetWASettings().limitToFolderPath);
				}
			}
		}

		/// <summary>Opens the rule dialog with <paramref name="button"/> and fills in the rule's kind and fields (name, value pairs).</summary>
		private static void Rule(GUIPage page, string button, bool allow, string kind, params string[] fields)
		{
			StandIn.OnDialog<FormIPControl>(dialog =>
			{
				StandIn.Find<RadioButton>(dialog, allow ? "radioButtonAllow" : "radioButtonDeny").Checked = true;
				StandIn.Find<RadioButton>(dialog, kind).Checked = true;
				for (int i = 0; i < fields.Length; i += 2)
					StandIn.Find<TextBox>(dialog, fields[i]).Text = fields[i + 1];
				StandIn.Click(dialog, "OK");
			});
			StandIn.Find<Button>(page, button).PerformClick();
		}

		private static void Click(GUIPage page, string button, int selected)
		{
			ListBox list = StandIn.Find<ListBox>(page, "listBoxIPControl");
			list.ClearSelected();
			list.SelectedIndex = selected;
			StandIn.Find<Button>(page, button).PerformClick();
		}

		[Theory]
		[InlineData("NodeAdmin", ACTION.RETRADMIN, ACTION.COMMITADMIN)]
		[InlineData("NodeFTP", ACTION.RETRGEN, ACTION.COMMITGEN)]
		[InlineData("NodeWebAdmin", ACTION.RETRWA, ACTION.COMMITWA)]
		public void IPRulesEditedReachTheServerInTheirOrder(string nodeName, ACTION retrieve, ACTION commit)
		{
			using (var standIn = new StandIn())
			using (FormAFS form = Open())
			{
				NodeAFS node = Select(form, nodeName, retrieve);
				GUIPage page = node.Pages.Single(p => p.Name.StartsWith("PageIPControl"));
				if (node.Pages[0] is PageWebAdmin)
				{
					Assert.False(StandIn.Find<CheckBox>(page, "checkBoxIPControl").Enabled);
					StandIn.Find<CheckBox>(node.Pages[0], "checkBoxWebAdmin").Checked = true;
					Assert.True(StandIn.Find<CheckBox>(page, "checkBoxIPControl").Enabled);
				}
				((TabControl)page.Parent.Parent).SelectedTab = (TabPage)page.Parent;
				Application.DoEvents();
				StandIn.Find<CheckBox>(page, "checkBoxIPControl").Checked = true;

				Rule(page, "buttonAdd", true, "radioButtonIPAddress", "textBoxIPAddress", "10.0.0.1");
				Rule(page, "buttonAdd", true, "radioButtonIPAddressRange", "textBoxIPAddressLower", "10.0.0.10", "textBoxIPAddressUpper", "10.0.0.20");
				Rule(page, "buttonAdd", true, "radioButtonIPHost", "textBoxHost", "example.org");
				StandIn.Find<ListBox>(page, "listBoxIPControl").SelectedIndex = 0;
				Rule(page, "buttonEdit", false, "radioButtonIPAddress", "textBoxIPAddress", "10.0.0.2");
				Click(page, "buttonMoveUp", 2);
				Click(page, "buttonMoveUp", 1);
				Click(page, "buttonMoveDown", 1);
				Click(page, "buttonDelete", 1);
				StandIn.Find<Button>(page, "buttonAllowAll").PerformClick();
				StandIn.Find<Button>(page, "buttonDenyAll").PerformClick();
				string[] expected = { "allow host example.org", "deny 10.0.0.2", "allow 0.0.0.0-255.255.255.255", "deny 0.0.0.0-255.255.255.255" };
				Assert.Equal(expected, StandIn.Find<ListBox>(page, "listBoxIPControl").Items.Cast<string>());
				Save(form, commit);

				using (SAFClientMainGUI saf = Client())
				{
					NetIPControlEntries rules;
					bool enabled;
					if (commit == ACTION.COMMITADMIN)
					{
						saf.RetrieveAdminSettings();
						StandIn.Wait(saf, retrieve);
						(rules, enabled) = (saf.GetAdminSettings().ipControl, saf.GetAdminSettings().ipControlEnabled);
					}
					else if (commit == ACTION.COMMITGEN)
					{
						saf.RetrieveGeneralSettings();
						StandIn.Wait(saf, retrieve);
						(rules, enabled) = (saf.GetGeneralSettings().m_auth_map, saf.GetGeneralSettings().m_valid_ip_control);
					}
					else
					{
						saf.RetrieveWASettings();
						StandIn.Wait(saf, retrieve);
						(rules, enabled) = (saf.GetWASettings().ipControl, saf.GetWASettings().ipControlEnabled);
					}
					Assert.True(enabled);
					Assert.Equal(expected, Enumerable.Range(0, rules.Count).Select(i => rules[(uint)i].ToString()));
				}
			}
		}
	}
}
