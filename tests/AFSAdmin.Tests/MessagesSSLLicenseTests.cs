using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using afs;
using cclib;
using Xunit;
using ACTION = afs.SAFClientMainGUI.SAFACTION;

namespace AFSAdmin.Tests
{
	public class MessagesSSLLicenseTests
	{
		/// <summary>The main window, shown and connected, with its node of this (internal) class selected.</summary>
		private static FormAFS Open(string nodeClass, out GUIPage page)
		{
			var form = new FormAFS();
			GUINode node = StandIn.Node(form, nodeClass);
			form.Show();
			form.SelectNode(node);
			StandIn.Until(() => form.GetSAFSettings().IsConnected());
			page = node.Pages[0];
			return form;
		}

		/// <summary>A test that turns true once the action's result has reached the window.</summary>
		private static Func<bool> Arrives(FormAFS form, ACTION expected)
		{
			bool arrived = false;
			form.SAFResult += (action, success) => arrived |= action == expected;
			return () => arrived;
		}

		[Fact]
		public void MessagesAreSavedAndTheServersDefaultsComeBack()
		{
			using (var standIn = new StandIn())
			{
				using (FormAFS form = Open("NodeMessages", out GUIPage page))
				{
					var list = StandIn.Find<ListBox>(page, "listBoxMessages");
					StandIn.Until(() => list.Items.Count > 1);
					list.SelectedIndex = 1;
					StandIn.Find<TextBox>(page, "textBoxText").Text = "See you.";
					StandIn.Find<TextBox>(page, "textBoxMessageLineSize").Text = "60";
					list.SelectedIndex = 0;
					Assert.Equal("Welcome to the FTP server.", StandIn.Find<TextBox>(page, "textBoxText").Text);
					Func<bool> committed = Arrives(form, ACTION.COMMITMESSAGES);
					StandIn.Click(form, "Save");
					StandIn.Until(committed);
				}
				using (FormAFS form = Open("NodeMessages", out GUIPage page))
				{
					var list = StandIn.Find<ListBox>(page, "listBoxMessages");
					var text = StandIn.Find<TextBox>(page, "textBoxText");
					StandIn.Until(() => list.Items.Count > 1);
					Assert.Equal("60", StandIn.Find<TextBox>(page, "textBoxMessageLineSize").Text);
					Assert.Equal("Welcome to the FTP server.", text.Text);
					list.SelectedIndex = 1;
					Assert.Equal("See you.", text.Text);

					StandIn.Click<Form>("Yes");
					StandIn.Click(page, "Restore default");
					Assert.Equal("Goodbye.", text.Text);
					StandIn.Click(form, "Restore");
					Assert.Equal("See you.", text.Text);

					StandIn.Click<Form>("Yes");
					StandIn.Click(page, "Restore all defaults");
					Assert.Equal("Goodbye.", text.Text);
					Assert.Equal("80", StandIn.Find<TextBox>(page, "textBoxMessageLineSize").Text);
					Assert.True(StartTests.All<Button>(form).Single(b => b.Text == "&Save").Enabled);
				}
			}
		}

		[Fact]
		public void MessageEditUndoneLeavesSaveOff()
		{
			using (var standIn = new StandIn())
			using (FormAFS form = Open("NodeMessages", out GUIPage page))
			{
				var list = StandIn.Find<ListBox>(page, "listBoxMessages");
				StandIn.Until(() => list.Items.Count > 1);
				list.SelectedIndex = 1;
				var text = StandIn.Find<TextBox>(page, "textBoxText");
				string message = text.Text;
				Button save = StartTests.All<Button>(form).Single(b => b.Text == "&Save");
				text.Text = message + "!";
				Assert.True(save.Enabled);
				text.Text = message;
				Assert.False(save.Enabled);
			}
		}

		[Fact]
		public void ResetWhileNotConnectedLeavesTheEmptyMessagesPage()
		{
			StandIn.SetConfig("AdminPort", "1");
			using (var form = new FormAFS())
			{
				GUINode node = StandIn.Node(form, "NodeMessages");
				form.Show();
				form.SelectNode(node);
				StandIn.Click(form, "Reset");
				Assert.Equal(-1, StandIn.Find<ListBox>(node.Pages[0], "listBoxMessages").SelectedIndex);
			}
		}

		[Fact]
		public void CertificatesAreCreatedImportedAndDeletedAndBadCreatesRefused()
		{
			string folder = Path.Combine(Path.GetTempPath(), "afs-ssl-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string key = Path.Combine(folder, "k.pem"), cert = Path.Combine(folder, "c.pem");
			using (Process openssl = Process.Start(new ProcessStartInfo("openssl", "req -x509 -newkey rsa:2048 -nodes -subj /CN=imported.example -keyout " + key + " -out " + cert + " -days 30") { UseShellExecute = false, RedirectStandardError = true }))
			{
				openssl.StandardError.ReadToEnd();
				openssl.WaitForExit();
			}
			using (var standIn = new StandIn())
			using (FormAFS form = Open("NodeSSL", out GUIPage page))
			{
				var list = StandIn.Find<ListView>(page, "listViewSSLCertificates");

				StandIn.OnDialog<FormSSLCertificateCreate>(d =>
				{
					StandIn.Find<TextBox>(d, "textBoxCertificateName").Text = "site";
					StandIn.Find<TextBox>(d, "textBoxCommonName").Text = "site.example";
					StandIn.Find<RadioButton>(d, "radioButton2048Bits").Checked = true;
					StandIn.Click(d, "OK");
				});
				StandIn.Click(page, "Create");
				StandIn.Until(() => list.Items.Count == 1);
				ListViewItem created = list.Items[0];
				Assert.Equal("site", created.Text);
				Assert.Contains("CN=site.example", created.SubItems[1].Text);
				Assert.Equal(DateTime.Today.AddYears(1).ToShortDateString(), created.SubItems[2].Text);

				foreach (string name in new[] { "", "SITE" })
				{
					StandIn.OnDialog<FormSSLCertificateCreate>(d =>
					{
						StandIn.Find<TextBox>(d, "textBoxCertificateName").Text = name;
						StandIn.Find<TextBox>(d, "textBoxCommonName").Text = "other.example";
						StandIn.Click(d, "OK");
					});
					Func<bool> refused = Arrives(form, ACTION.CREATESSLCERTCREATE);
					StandIn.Click(page, "Create");
					StandIn.Until(refused);
					Assert.Contains(name == "" ? "needs a name" : "already exists", form.GetStatusText());
					Assert.Single(list.Items);
				}

				bool importRefused = false;
				StandIn.OnDialog<FormSSLCertificateImport>(d =>
				{
					StandIn.Find<TextBox>(d, "textBoxPrivateKey").Text = key + ".missing";
					StandIn.Find<TextBox>(d, "textBoxCertificate").Text = cert;
					StandIn.OnMessageBox(box => { importRefused = d.Visible; StandIn.Click(box, "OK"); });
					StandIn.Click(d, "OK");
					StandIn.Find<TextBox>(d, "textBoxPrivateKey").Text = key;
					StandIn.Find<TextBox>(d, "textBoxCertificateName").Text = "imported";
					StandIn.Click(d, "OK");
				});
				StandIn.Click(page, "Import");
				StandIn.Until(() => list.Items.Count == 2);
				Assert.True(importRefused);
				ListViewItem imported = list.Items.Cast<ListViewItem>().Single(i => i.Text == "imported");
				Assert.Contains("CN=imported.example", imported.SubItems[1].Text);

				created = list.Items.Cast<ListViewItem>().Single(i => i.Text == "site");
				created.Selected = true;
				StandIn.Click<Form>("Yes");
				StandIn.Click(page, "Delete");
				StandIn.Until(() => list.Items.Count == 1);
				Assert.Equal("imported", list.Items[0].Text);
			}
			Directory.Delete(folder, true);
		}

		[Fact]
		public void LicenceShowsTheTrialAndARefusedKeyChangesNothing()
		{
			using (var standIn = new StandIn())
			using (FormAFS form = Open("NodeLicense", out GUIPage page))
			{
				var description = StandIn.Find<Label>(page, "labelDescription");
				StandIn.Until(() => description.Text == "Unlicensed trial");
				Assert.True(StandIn.Find<Button>(page, "buttonBuyNow").Visible);
				string keyText = StandIn.Find<Label>(page, "labelKey").Text;

				StandIn.OnMessageBox(input =>
				{
					StartTests.All<TextBox>(input).Single().Text = "AAAA-BBBB-CCCC";
					StandIn.Click(input, "OK");
				});
				StandIn.Click(page, "Activate licence key");
				bool answered = false;
				StandIn.OnMessageBox(answer => { answered = true; StandIn.Click(answer, "OK"); });
				StandIn.Until(() => answered);
				Assert.Contains("refused", form.GetStatusText());
				Assert.Equal("Unlicensed trial", description.Text);
				Assert.Equal(keyText, StandIn.Find<Label>(page, "labelKey").Text);
				Assert.True(form.GetSAFSettings().GetLicenseStatus().trial);
			}
		}
	}
}
