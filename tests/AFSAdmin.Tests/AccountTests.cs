using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using afs;
using cclib;
using Xunit;
using ACTION = afs.SAFClientMainGUI.SAFACTION;

namespace AFSAdmin.Tests
{
	public class AccountTests
	{
		/// <summary>The main window, connected, and its users and groups nodes.</summary>
		private sealed class Window : IDisposable
		{
			public readonly FormAFS Form = new FormAFS();
			public readonly GUINode Users, Groups;

			public Window()
			{
				Users = StandIn.Node(Form, "NodeUsers");
				Groups = StandIn.Node(Form, "NodeGroups");
				Form.Show();
				StandIn.Until(() => Form.GetSAFSettings().IsConnected());
			}

			/// <summary>Selects the node as a click in the navigation panel does, and waits for its first page of names.</summary>
			public ListBox Select(GUINode node)
			{
				StartTests.All<TreeView>(Form).First().Focus();
				Form.SelectNode(node);
				ListBox list = Find<ListBox>(Form, "listBoxUsersGroups");
				StandIn.Until(() => Find<Label>(Form, "labelPage").Text.Length > 0);
				return list;
			}

			/// <summary>Runs <paramref name="start"/>, then waits until the window has the result of <paramref name="action"/>.</summary>
			public bool Await(ACTION action, Action start)
			{
				bool? success = null;
				Action<ACTION, bool> handler = (a, ok) => { if (a == action) success = ok; };
				Form.SAFResult += handler;
				try
				{
					start();
					StandIn.Until(() => success != null);
				}
				finally
				{
					Form.SAFResult -= handler;
				}
				return success.Value;
			}

			public void Dispose()
			{
				Form.Close();
				Form.Dispose();
			}
		}

		private static T Find<T>(Control parent, string name) where T : Control
		{
			return StandIn.Find<T>(parent, name);
		}

		private static T Find<T>(Control parent, string page, string name) where T : Control
		{
			return Find<T>(StandIn.Find<Control>(parent, page), name);
		}

		/// <summary>Clicks a button, first bringing forward the tab that holds it.</summary>
		private static void Press(Button button)
		{
			for (Control c = button; c.Parent != null; c = c.Parent)
				if (c is TabPage tab)
					((TabControl)tab.Parent).SelectedTab = tab;
			button.PerformClick();
		}

		/// <summary>Selects exactly the named entries of the list.</summary>
		private static void SelectNames(ListBox list, params string[] names)
		{
			list.ClearSelected();
			foreach (string name in names)
				list.SelectedItems.Add(name);
		}

		private static void ClickLink(LinkLabel link)
		{
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
		}

		/// <summary>Clicks the button with this text on the next message box (a modal form that is none of the program's); dispose the timer to stop waiting.</summary>
		private static Timer AnswerMessageBox(string text)
		{
			return StandIn.OnMessageBox(box => StandIn.Click(box, text));
		}

		/// <summary>The FTP reply code to USER then PASS on the stand-in's FTP port.</summary>
		private static string FtpLogin(StandIn standIn, string user, string password)
		{
			using (var client = new TcpClient("127.0.0.1", standIn.FtpPort))
			{
				var reader = new StreamReader(client.GetStream());
				var writer = new StreamWriter(client.GetStream()) { NewLine = "\r\n", AutoFlush = true };
				reader.ReadLine();
				writer.WriteLine("USER " + user);
				reader.ReadLine();
				writer.WriteLine("PASS " + password);
				return reader.ReadLine().Substring(0, 3);
			}
		}

		/// <summary>Creates accounts straight through a client of its own.</summary>
		private static void Create(bool user, string group, params string[] names)
		{
			using (var saf = new SAFClientMainGUI())
			{
				saf.ConnectLocal();
				StandIn.Wait(saf, ACTION.CONNECTLOCAL);
				foreach (string name in names)
				{
					if (user)
						saf.ResetUser();
					else
						saf.ResetGroup();
					AccountDetail account = user ? saf.GetUser() : saf.GetGroup();
					account.name = name;
					account.password = "pw";
					account.partOfGroup = group != null;
					account.group = group ?? "";
					if (user)
						saf.CreateUser();
					else
						saf.CreateGroup();
					Assert.True(StandIn.Wait(saf, user ? ACTION.COMMITUSER : ACTION.COMMITGROUP).success);
				}
			}
		}

		/// <summary>Adds a group through the Groups node's Add dialog; whether <paramref name="awaited"/>, which follows it, succeeded.</summary>
		private static bool AddGroup(Window window, string name, ACTION awaited)
		{
			window.Select(window.Groups);
			StandIn.OnDialog<FormAccountDetail>(d =>
			{
				Find<TextBox>(d, "textBoxGroup").Text = name;
				StandIn.Click(d, "OK");
			});
			return window.Await(awaited, () => Press(Find<Button>(window.Form, "buttonAdd")));
		}

		/// <summary>The account as the stand-in holds it, or null.</summary>
		private static AccountDetail Held(bool user, string name)
		{
			using (var saf = new SAFClientMainGUI())
			{
				saf.ConnectLocal();
				StandIn.Wait(saf, ACTION.CONNECTLOCAL);
				if (user)
					saf.RetrieveUser(new cclib.String(name));
				else
					saf.RetrieveGroup(new cclib.String(name));
				return StandIn.Wait(saf, user ? ACTION.RETRUSER : ACTION.RETRGROUP).success ? (user ? saf.GetUser() : saf.GetGroup()) : null;
			}
		}

		[Fact]
		public void LinksPageThroughTheUsersAndTheNodeKeepsTheCurrentPage()
		{
			using (var standIn = new StandIn())
			{
				Create(true, null, Enumerable.Range(10, 12).Select(i => "user" + i).ToArray());
				using (var window = new Window())
				{
					ListBox list = window.Select(window.Users);
					Label page = Find<Label>(window.Form, "labelPage");
					Assert.Equal("Page 1 of 2", page.Text);
					Assert.Equal(10, list.Items.Count);
					Assert.False(Find<LinkLabel>(window.Form, "linkLabelPagePrevious").Links[0].Enabled);

					window.Await(ACTION.RETRUSERS, () => ClickLink(Find<LinkLabel>(window.Form, "linkLabelPageNext")));
					Assert.Equal("Page 2 of 2", page.Text);
					Assert.Equal(new[] { "user20", "user21" }, list.Items.Cast<string>());
					Assert.False(Find<LinkLabel>(window.Form, "linkLabelPageLast").Links[0].Enabled);

					window.Await(ACTION.RETRUSERS, () => ClickLink(Find<LinkLabel>(window.Form, "linkLabelPageFirst")));
					window.Select(window.Groups);
					window.Await(ACTION.RETRUSERS, () => window.Form.SelectNode(window.Users));
					Assert.Equal("Page 1 of 2", page.Text);
				}
			}
		}

		[Fact]
		public void AddsAGroupThenAUserInItWithEveryPageFilledAndTheUserLogsIn()
		{
			using (var standIn = new StandIn())
			using (var window = new Window())
			{
				AddGroup(window, "staff", ACTION.COMMITGROUP);
				StandIn.Until(() => Find<ListBox>(window.Form, "listBoxUsersGroups").Items.Contains("staff"));

				ListBox users = window.Select(window.Users);
				StandIn.OnDialog<FormAccountDetail>(d =>
				{
					Find<TextBox>(d, "textBoxUser").Text = "anna";
					Find<TextBox>(d, "textBoxPassword").Text = "secret";
					Find<CheckBox>(d, "checkBoxPartOfGroup").Checked = true;
					Find<ComboBox>(d, "comboBoxPartOfGroup").SelectedItem = "staff";
					Find<CheckBox>(d, "checkBoxFileRead").Checked = true;

					Find<CheckBox>(d, "checkBoxRootFolder").Checked = true;
					StandIn.OnDialog<FormDirView>(dir =>
					{
						TreeView tree = StartTests.All<TreeView>(dir).Single();
						StandIn.Until(() => tree.Nodes.Count > 0);
						tree.SelectedNode = tree.Nodes[0];
						StandIn.Click(dir, "OK");
					});
					Press(Find<Button>(d, "PageAccountFolders", "buttonBrowse"));
					StandIn.OnDialog<FormVirtualFolder>(v =>
					{
						Find<TextBox>(v, "textBoxName").Text = "data";
						Find<TextBox>(v, "textBoxPath").Text = "/tmp";
						Find<CheckBox>(v, "checkBoxFileWrite").Checked = true;
						StandIn.Click(v, "OK");
					});
					Press(Find<Button>(d, "PageAccountFolders", "buttonAdd"));

					Find<CheckBox>(d, "checkBoxMaxUsers").Checked = true;
					Find<GUITextBoxULONG>(d, "textBoxMaxUsers").Ulong = 3;

					Find<CheckBox>(d, "checkBoxIPControl").Checked = true;
					StandIn.OnDialog<FormIPControl>(ip =>
					{
						Find<TextBox>(ip, "textBoxIPAddress").Text = "127.0.0.1";
						StandIn.Click(ip, "OK");
					});
					Press(Find<Button>(d, "PageIPControlAccount", "buttonAdd"));
					StandIn.Click(d, "OK");
				});
				window.Await(ACTION.COMMITUSER, () => Press(Find<Button>(window.Form, "buttonAdd")));
				StandIn.Until(() => users.Items.Contains("anna"));

				AccountDetail anna = Held(true, "anna");
				Assert.Equal("staff", anna.group);
				Assert.True(anna.accessRights.fileRead);
				Assert.Equal(DriveInfo.GetDrives().Select(drive => drive.Name).OrderBy(n => n).First(), anna.rootFolder);
				Assert.Equal("data", anna.virtualFolders.Single().name);
				Assert.True(anna.virtualFolders[0].accessRights.fileWrite);
				Assert.Equal(3u, anna.maxUsers);
				Assert.Equal(1, anna.ipc_enable);
				Assert.Equal("allow 127.0.0.1", anna.GetList().getEntry(0).ToString());
				Assert.Equal("230", FtpLogin(standIn, "anna", "secret"));
				Assert.Equal("530", FtpLogin(standIn, "anna", "wrong"));
			}
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void DisablingRefusesTheLoginThenACopyIsListedAndDeleted(bool user)
		{
			using (var standIn = new StandIn())
			{
				Create(false, null, "staff");
				Create(true, "staff", "anna");
				string name = user ? "anna" : "staff", copy = name + "2", nameBox = user ? "textBoxUser" : "textBoxGroup";
				using (var window = new Window())
				{
					ListBox list = window.Select(user ? window.Users : window.Groups);
					Assert.Equal("230", FtpLogin(standIn, "anna", "pw"));

					string shown = null;
					SelectNames(list, name);
					StandIn.OnDialog<FormAccountDetail>(d =>
					{
						shown = Find<TextBox>(d, nameBox).Text;
						Find<CheckBox>(d, "checkBoxEnable").Checked = false;
						StandIn.Click(d, "OK");
					});
					Assert.True(window.Await(user ? ACTION.COMMITUSER : ACTION.COMMITGROUP, () => Press(Find<Button>(window.Form, "buttonEdit"))));
					Assert.Equal(name, shown);
					Assert.Equal("530", FtpLogin(standIn, "anna", "pw"));

					SelectNames(list, name);
					StandIn.OnDialog<FormAccountDetail>(d =>
					{
						shown = Find<TextBox>(d, nameBox).Text;
						Find<TextBox>(d, nameBox).Text = copy;
						StandIn.Click(d, "OK");
					});
					Assert.True(window.Await(user ? ACTION.COMMITUSER : ACTION.COMMITGROUP, () => Press(Find<Button>(window.Form, "buttonCopy"))));
					StandIn.Until(() => list.Items.Contains(copy));
					Assert.Equal("", shown);
					Assert.Equal(new[] { name, copy }, list.Items.Cast<string>());
					Assert.False(Held(user, copy).enabled);

					SelectNames(list, copy);
					AnswerMessageBox("Yes");
					Assert.True(window.Await(user ? ACTION.DELETEUSER : ACTION.DELETEGROUP, () => Press(Find<Button>(window.Form, "buttonDelete"))));
					StandIn.Until(() => !list.Items.Contains(copy));
					Assert.Equal(new[] { name }, list.Items.Cast<string>());
					Assert.Null(Held(user, copy));
				}
			}
		}

		[Fact]
		public void SavedAccountsAreListedAgainAfterTheStandInRestartsWithItsDataFile()
		{
			string data = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
			try
			{
				using (var standIn = new StandIn(dataFile: data))
				using (var window = new Window())
				{
					Assert.True(AddGroup(window, "staff", ACTION.SAVEGROUPS));
					window.Select(window.Users);
					StandIn.OnDialog<FormAccountDetail>(d =>
					{
						Find<TextBox>(d, "textBoxUser").Text = "carol";
						Find<TextBox>(d, "textBoxPassword").Text = "secret";
						StandIn.Click(d, "OK");
					});
					Assert.True(window.Await(ACTION.SAVEUSERS, () => Press(Find<Button>(window.Form, "buttonAdd"))));
				}
				using (var standIn = new StandIn(dataFile: data))
				using (var window = new Window())
				{
					Assert.Equal(new[] { "staff" }, window.Select(window.Groups).Items.Cast<string>());
					Assert.Equal(new[] { "carol" }, window.Select(window.Users).Items.Cast<string>());
					Assert.Equal("230", FtpLogin(standIn, "carol", "secret"));
				}
			}
			finally
			{
				File.Delete(data);
			}
		}

		[Fact]
		public void NewGroupIsOfferedAtOnceInTheAccountDialog()
		{
			using (var standIn = new StandIn())
			using (var window = new Window())
			{
				Assert.True(AddGroup(window, "staff", ACTION.RETRGROUPSALL));
				string[] offered = null;
				StandIn.OnDialog<FormAccountDetail>(d =>
				{
					offered = Find<ComboBox>(d, "comboBoxPartOfGroup").Items.Cast<string>().ToArray();
					StandIn.Click(d, "Cancel");
				});
				Press(Find<Button>(window.Form, "buttonAdd"));
				Assert.Equal(new[] { "staff" }, offered);
			}
		}

		[Fact]
		public void RefusesAVirtualFolderNameTheAccountHasAndAnEmptyUserName()
		{
			using (var standIn = new StandIn())
			using (var window = new Window())
			{
				ListBox users = window.Select(window.Users);
				DialogResult duplicate = DialogResult.OK, ownName = DialogResult.None;
				int folders = 0;
				StandIn.OnDialog<FormAccountDetail>(d =>
				{
					ListBox list = Find<ListBox>(d, "listBoxVirtualFolders");
					StandIn.OnDialog<FormVirtualFolder>(v =>
					{
						Find<TextBox>(v, "textBoxName").Text = "data";
						StandIn.Click(v, "OK");
					});
					Press(Find<Button>(d, "PageAccountFolders", "buttonAdd"));
					StandIn.OnDialog<FormVirtualFolder>(v =>
					{
						Find<TextBox>(v, "textBoxName").Text = "Data";
						AnswerMessageBox("OK");
						StandIn.Click(v, "OK");
						duplicate = v.DialogResult;
						StandIn.Click(v, "Cancel");
					});
					Press(Find<Button>(d, "PageAccountFolders", "buttonAdd"));
					list.SelectedIndex = 0;
					StandIn.OnDialog<FormVirtualFolder>(v =>
					{
						using (AnswerMessageBox("OK"))
							StandIn.Click(v, "OK");
						ownName = v.DialogResult;
						if (ownName != DialogResult.OK)
							StandIn.Click(v, "Cancel");
					});
					Press(Find<Button>(d, "PageAccountFolders", "buttonEdit"));
					folders = list.Items.Count;
					StandIn.Click(d, "OK");
				});
				Assert.False(window.Await(ACTION.CREATEUSER, () => Press(Find<Button>(window.Form, "buttonAdd"))));
				Assert.Equal(DialogResult.None, duplicate);
				Assert.Equal(DialogResult.OK, ownName);
				Assert.Equal(1, folders);
				Assert.Contains("must not be empty", window.Form.GetStatusText());
				Assert.Empty(users.Items);
			}
		}
	}
}
