using System;
using System.Collections.Generic;
using System.Drawing;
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
	public class StatusZoneTests
	{
		/// <summary>Creates an FTP account (password "pw") on the stand-in.</summary>
		private static void xCreateUser(string name, bool userLog = false)
		{
			using (var saf = new SAFClientMainGUI())
			{
				saf.ConnectLocal();
				StandIn.Wait(saf, ACTION.CONNECTLOCAL);
				saf.ResetUser();
				saf.GetUser().name = name;
				saf.GetUser().password = "pw";
				saf.GetUser().userLog = userLog;
				saf.CreateUser();
				Assert.True(StandIn.Wait(saf, ACTION.COMMITUSER).success);
			}
		}

		/// <summary>Sends FTP command lines, each awaiting its reply; the last reply.</summary>
		private static string xFtp(TcpClient client, params string[] lines)
		{
			var reader = new StreamReader(client.GetStream());
			var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
			string reply = null;
			foreach (string line in lines)
			{
				writer.WriteLine(line);
				reply = reader.ReadLine();
			}
			return reply;
		}

		/// <summary>An FTP session logged in as <paramref name="user"/>.</summary>
		private static TcpClient xLogin(StandIn standIn, string user)
		{
			var client = new TcpClient("127.0.0.1", standIn.FtpPort);
			new StreamReader(client.GetStream()).ReadLine();
			Assert.StartsWith("200", xFtp(client, "USER " + user, "PASS pw", "NOOP"));
			return client;
		}

		private static void xLoginAndQuit(StandIn standIn, string user)
		{
			using (TcpClient client = xLogin(standIn, user))
				xFtp(client, "QUIT");
		}

		private static bool xClosed(TcpClient client)
		{
			return client.Client.Poll(0, SelectMode.SelectRead) && client.Client.Available == 0;
		}

		private static FormAFS xOpen()
		{
			var form = new FormAFS();
			form.Show();
			StandIn.Until(() => !form.xIsReadOnly());
			return form;
		}

		private static GUINode xSelect(FormAFS form, string name)
		{
			GUINode node = form.Zones.SelectMany(z => z.Nodes).Single(n => n.Name == name);
			form.SelectNode(node);
			return node;
		}

		private static T xFind<T>(GUINode node, string name) where T : Control
		{
			return (T)node.Pages[0].Controls.Find(name, true).Single();
		}

		/// <summary>Commits a choice in a combo box as the user would.</summary>
		private static void xCommit(ComboBox comboBox, int index)
		{
			comboBox.SelectedIndex = index;
			typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(comboBox, new object[] { EventArgs.Empty });
		}

		private static List<ListViewItem> xRows(ListView list)
		{
			return list.Items.Cast<ListViewItem>().ToList();
		}

		[Fact]
		public void StatusShowsTheCountersFollowsALoginAndShowsTheServerInactive()
		{
			using (var standIn = new StandIn())
			{
				xCreateUser("alice");
				using (TcpClient a = xLogin(standIn, "alice"), b = xLogin(standIn, "alice"))
				using (FormAFS form = xOpen())
				{
					GUINode node = xSelect(form, "status");
					Label status = xFind<Label>(node, "labelServerStatusText"), current = xFind<Label>(node, "labelConnectionsCurrentText");
					Label logins = xFind<Label>(node, "labelLoginsText");
					StandIn.Until(() => logins.Text == "2");
					Assert.Equal("Active", status.Text);
					Assert.Equal("2", current.Text);
					Assert.Equal(standIn.FtpPort.ToString(), xFind<Label>(node, "labelActivePortsText").Text);

					using (TcpClient c = xLogin(standIn, "alice"))
					{
						node.xHandleTimer(3);
						StandIn.Until(() => logins.Text == "3");
						Assert.Equal("3", current.Text);
					}

					form.GetSAFStatus().Deactivate();
					node.xHandleTimer(3);
					StandIn.Until(() => status.Text == "Inactive");
					Assert.Equal("0", current.Text);
				}
			}
		}

		[Fact]
		public void ActivityChartsTheSpanAndHoverShowsAnIntervalsValues()
		{
			using (var standIn = new StandIn())
			{
				xCreateUser("alice");
				xLoginAndQuit(standIn, "alice");
				xLoginAndQuit(standIn, "alice");
				using (FormAFS form = xOpen())
				{
					GUINode node = xSelect(form, "activity");
					xCommit(xFind<ComboBox>(node, "comboBoxTimeSpan"), 0);
					Panel chart = xFind<Panel>(node, "panelChart");
					Label values = xFind<Label>(node, "labelInterval");
					Cursor.Position = chart.PointToScreen(new Point(chart.ClientSize.Width - 2, 20));
					StandIn.Until(() =>
					{
						node.xHandleTimer(1);
						return values.Text.Contains("Logins: 2");
					});
					Assert.DoesNotContain("Data in: 0 ", values.Text);

					Cursor.Position = chart.PointToScreen(new Point(2, 20));
					node.xHandleTimer(1);
					Assert.Contains("Logins: 0", values.Text);
				}
			}
		}

		[Fact]
		public void SessionsListsLiveAndClosedAndDisconnectsStopsAndViewsLogs()
		{
			using (var standIn = new StandIn())
			{
				xCreateUser("alice");
				using (TcpClient a = xLogin(standIn, "alice"), b = xLogin(standIn, "alice"))
				{
					xLoginAndQuit(standIn, "alice");
					using (FormAFS form = xOpen())
					{
						var results = new List<(ACTION, bool)>();
						form.SAFResult += (action, success) => results.Add((action, success));
						GUINode node = xSelect(form, "sessions");
						ListView list = xFind<ListView>(node, "listViewSessions");
						StandIn.Until(() => list.Items.Count == 3);
						Assert.Equal(13, list.Columns.Count);
						Assert.Equal(new[] { "", "", "alice" }, xRows(list).OrderBy(r => r.SubItems[11].Text).Select(r => r.SubItems[12].Text == "" ? "" : r.SubItems[2].Text));
						Func<string, ListViewItem> row = id => xRows(list).Single(r => r.SubItems[11].Text == id);

						row("000001").Selected = true;
						StandIn.Click(node.Pages[0], "Disconnect users");
						StandIn.Until(() => xClosed(a));
						Assert.False(xClosed(b));
						StandIn.Until(() => list.Items.Count == 3 && row("000001").SubItems[12].Text != "");

						row("000002").Selected = true;
						StandIn.Click(node.Pages[0], "Stop transfers");
						StandIn.Until(() => results.Contains((ACTION.SESSIONSSTOPTRANSFERS, true)));

						StandIn.Click(node.Pages[0], "Disconnect all users");
						StandIn.Until(() => xClosed(b));

						StandIn.Until(() => list.Items.Count == 3);
						row("000002").Selected = true;
						StandIn.Click(node.Pages[0], "View logs");
						Assert.Equal("logs", form.SelectedNode.Name);
						TextBox logs = xFind<TextBox>(form.SelectedNode, "textBoxLogs");
						StandIn.Until(() => logs.Text.Contains("000002 127.0.0.1 alice PASS"));
						Assert.All(logs.Lines, line => Assert.Contains(" 000002 ", line));
					}
				}
			}
		}

		[Fact]
		public void SessionsRefreshKeepsTheSelectedSessionSelected()
		{
			using (var standIn = new StandIn())
			{
				xCreateUser("alice");
				using (TcpClient a = xLogin(standIn, "alice"), b = xLogin(standIn, "alice"))
				using (FormAFS form = xOpen())
				{
					GUINode node = xSelect(form, "sessions");
					ListView list = xFind<ListView>(node, "listViewSessions");
					StandIn.Until(() => list.Items.Count == 2);
					xRows(list).Single(r => r.SubItems[11].Text == "000002").Selected = true;
					var arrived = new List<ACTION>();
					form.SAFResult += (action, success) => arrived.Add(action);
					node.xHandleTimer(2);
					StandIn.Until(() => arrived.Contains(ACTION.RETRLIVESESSIONS) && arrived.Contains(ACTION.QUERYOLDSESSIONSRESULTS));
					Assert.Equal(new[] { "000002" }, list.SelectedItems.Cast<ListViewItem>().Select(r => r.SubItems[11].Text));
				}
			}
		}

		[Fact]
		public void SessionsContextMenuShowsEnglishText()
		{
			using (var form = new FormAFS())
			{
				ContextMenuStrip menu = xFind<ListView>(form.Zones.SelectMany(z => z.Nodes).Single(n => n.Name == "sessions"), "listViewSessions").ContextMenuStrip;
				Assert.Equal(new[] { "View logs", "Stop transfers", "Stop all transfers", "Disconnect users", "Disconnect all users" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
			}
		}

		[Fact]
		public void ActivityOfAnEmptySpanHasZeroAsItsLargestValues()
		{
			using (var standIn = new StandIn())
			using (FormAFS form = xOpen())
			{
				GUINode node = xSelect(form, "activity");
				bool arrived = false;
				form.SAFResult += (action, success) => arrived |= action == ACTION.QUERYACTIVITYRESULTS;
				xCommit(xFind<ComboBox>(node, "comboBoxTimeSpan"), 2);
				StandIn.Until(() => arrived);
				MethodInfo largest = typeof(PageActivity).GetMethod("xSeriesMax", BindingFlags.Instance | BindingFlags.NonPublic);
				Assert.Equal(new[] { 0UL, 0UL, 0UL }, new[] { 0, 1, 2 }.Select(series => (ulong)largest.Invoke(node.Pages[0], new object[] { series })));
			}
		}

		/// <summary>
		/// From the logs page's filters button: sets the dialog's log type, user and remote IP
		/// boxes and presses <paramref name="button"/>; whether the user box was enabled, and the
		/// user it showed when the dialog opened.
		/// </summary>
		private static (bool, string) xFilter(GUINode node, string button, int type, string user, string remoteIP)
		{
			bool userEnabled = false;
			string userLoaded = null;
			StandIn.OnDialog<FormLogFilters>(dialog =>
			{
				string[] types = { "radioButtonFTPLogs", "radioButtonApplicationLogs", "radioButtonUserLogs" };
				((RadioButton)dialog.Controls.Find(types[type], true)[0]).Checked = true;
				Control userBox = dialog.Controls.Find("textBoxUser", true)[0];
				userEnabled = userBox.Enabled;
				userLoaded = userBox.Text;
				userBox.Text = user;
				dialog.Controls.Find("textBoxRemoteIPAddress", true)[0].Text = remoteIP;
				StandIn.Click(dialog, button);
			});
			StandIn.Click(node.Pages[0], "Filters...");
			return (userEnabled, userLoaded);
		}

		[Fact]
		public void LogsShowEachTypeForTheSpanAndTheFiltersNarrowThem()
		{
			using (var standIn = new StandIn())
			{
				xCreateUser("alice", true);
				xCreateUser("bob", true);
				xLoginAndQuit(standIn, "alice");
				xLoginAndQuit(standIn, "bob");
				using (FormAFS form = xOpen())
				{
					GUINode node = xSelect(form, "logs");
					TextBox logs = xFind<TextBox>(node, "textBoxLogs");
					StandIn.Until(() => logs.Text.Contains("alice PASS") && logs.Text.Contains("bob PASS"));

					Assert.False(xFilter(node, "OK", 1, "", "").Item1);
					StandIn.Until(() => logs.Text.Contains("adminlogin"));
					Assert.DoesNotContain("PASS", logs.Text);

					Assert.True(xFilter(node, "OK", 2, "ali*", "").Item1);
					StandIn.Until(() => logs.Text.Contains("alice PASS") && !logs.Text.Contains("bob"));
					Assert.DoesNotContain("connected", logs.Text);

					Assert.Equal((true, "ali*"), xFilter(node, "OK", 2, "", "10.*"));
					StandIn.Until(() => logs.Text == "");

					xFilter(node, "OK", 2, "", "");
					StandIn.Until(() => logs.Text.Contains("alice PASS") && logs.Text.Contains("bob PASS"));

					xFilter(node, "Cancel", 0, "", "10.*");
					EventLogQuery query = form.GetSAFLogs().GetMonLogsQuery();
					Assert.Equal((2u, "", ""), (query.type, query.user, query.remoteIP));
					Assert.True(xFilter(node, "Cancel", 2, "", "").Item1);
				}
			}
		}

		[Fact]
		public void LogsCopySelectAllAndSaveAs()
		{
			using (var standIn = new StandIn())
			using (FormAFS form = xOpen())
			{
				GUINode node = xSelect(form, "logs");
				TextBox logs = xFind<TextBox>(node, "textBoxLogs");
				xFilter(node, "OK", 1, "", "");
				StandIn.Until(() => logs.Text.Contains("adminlogin"));

				StandIn.Click(node.Pages[0], "Select all");
				Assert.Equal(logs.Text, logs.SelectedText);
				StandIn.Click(node.Pages[0], "Copy");
				Assert.Equal(logs.Text, Clipboard.GetText());

				string path = Path.Combine(Path.GetTempPath(), "afslogs" + Guid.NewGuid().ToString("N") + ".txt");
				StandIn.OnDialog<Form>(dialog =>
				{
					StartTests.All<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
					StandIn.Click(dialog, "Save");
				});
				StandIn.Click(node.Pages[0], "Save as...");
				Assert.Equal(logs.Text, File.ReadAllText(path));
				File.Delete(path);
			}
		}

		[Fact]
		public void SessionsFollowTheSpanAndRefreshLiveOnlyWhileItReachesNow()
		{
			using (var standIn = new StandIn())
			{
				xCreateUser("alice");
				xLoginAndQuit(standIn, "alice");
				using (FormAFS form = xOpen())
				{
					GUINode node = xSelect(form, "sessions");
					ListView list = xFind<ListView>(node, "listViewSessions");
					ComboBox span = xFind<ComboBox>(node, "comboBoxTimeSpan");
					Assert.Equal("Today", span.Text);
					StandIn.Until(() => list.Items.Count == 1);

					xCommit(span, 2);
					StandIn.Until(() => list.Items.Count == 0);
					using (TcpClient a = xLogin(standIn, "alice"))
					{
						node.xHandleTimer(2);
						DateTime later = DateTime.Now.AddMilliseconds(500);
						StandIn.Until(() => DateTime.Now > later);
						Assert.Empty(list.Items);

						xCommit(span, 1);
						StandIn.Until(() => list.Items.Count == 2);
						using (TcpClient b = xLogin(standIn, "alice"))
						{
							node.xHandleTimer(2);
							StandIn.Until(() => list.Items.Count == 3);
						}
					}
				}
			}
		}

		[Fact]
		public void DisconnectEmptiesTheStatusZonePages()
		{
			using (var standIn = new StandIn())
			{
				xCreateUser("alice");
				xLoginAndQuit(standIn, "alice");
				using (FormAFS form = xOpen())
				{
					GUINode status = xSelect(form, "status");
					Label logins = xFind<Label>(status, "labelLoginsText");
					StandIn.Until(() => logins.Text == "1");
					GUINode sessions = xSelect(form, "sessions");
					ListView list = xFind<ListView>(sessions, "listViewSessions");
					StandIn.Until(() => list.Items.Count == 1);
					GUINode node = xSelect(form, "logs");
					TextBox logs = xFind<TextBox>(node, "textBoxLogs");
					StandIn.Until(() => logs.Text != "");

					form.GetSAFSettings().Disconnect();
					StandIn.Until(() => form.xIsReadOnly());
					Assert.Equal("", logins.Text);
					Assert.Empty(list.Items);
					Assert.Equal("", logs.Text);
				}
			}
		}
	}
}
