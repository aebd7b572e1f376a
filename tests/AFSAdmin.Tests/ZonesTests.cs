using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using afs;
using Xunit;

namespace AFSAdmin.Tests
{
	public class ZonesTests
	{
		[Fact]
		public void EveryNodeOfBothZonesOpensFromTheNavigationFilledFromTheStandIn()
		{
			using (var standIn = new StandIn())
			using (var form = new FormAFS())
			{
				StandIn.FtpGreeting(standIn.FtpPort);
				using (var saf = new SAFClientMainGUI())
				{
					saf.ConnectLocal();
					StandIn.Wait(saf, SAFClientMainGUI.SAFACTION.CONNECTLOCAL);
					saf.GetSSLCertCreate().name = saf.GetSSLCertCreate().commonName = "site";
					saf.GetSSLCertCreate().expiry = DateTime.Today.AddYears(1);
					saf.CreateSSLCertCreate();
					StandIn.Wait(saf, SAFClientMainGUI.SAFACTION.COMMITSSLCERTCREATE);
				}
				form.Show();
				StandIn.Until(() => form.GetSAFSettings().IsConnected());
				TreeView navigation = StartTests.All<TreeView>(form).Single();
				Assert.Equal(new[] { "Status", "Settings" }, navigation.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(new[] { "Status", "Activity", "Sessions", "Logs" }, navigation.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(new[] { "Admin", "FTP", "Web Admin", "Users", "Groups", "Messages", "SSL", "Licence" }, navigation.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));

				var filled = new Dictionary<string, Func<bool>>
				{
					["Status"] = () => StandIn.Find<Control>(form, "labelServerStatusText").Text == "Active",
					["Activity"] = () =>
					{
						Control chart = StandIn.Find<Control>(form, "panelChart");
						Cursor.Position = chart.PointToScreen(new Point(2, 20));
						form.SelectedNode.xHandleTimer(1);
						return StandIn.Find<Control>(form, "labelInterval").Text.Length > 0;
					},
					["Sessions"] = () => ((ListView)StandIn.Find<Control>(form, "listViewSessions")).Items.Count > 0,
					["Logs"] = () => StandIn.Find<Control>(form, "buttonRefresh").Enabled,
					["Admin"] = () => StandIn.Find<Control>(form, "textBoxAdminUser").Text == "admin",
					["FTP"] = () => StandIn.Find<Control>(form, "textBoxPorts").Text == standIn.FtpPort.ToString(),
					["Web Admin"] = () => StandIn.Find<Control>(form, "textBoxPorts").Text == "8080",
					["Users"] = () => StandIn.Find<Control>(form, "labelPage").Text.Length > 0,
					["Groups"] = () => StandIn.Find<Control>(form, "labelPage").Text.Length > 0,
					["Messages"] = () => ((ListBox)StandIn.Find<Control>(form, "listBoxMessages")).Items.Count > 0,
					["SSL"] = () => ((ListView)StandIn.Find<Control>(form, "listViewSSLCertificates")).Items.Count > 0,
					["Licence"] = () => StandIn.Find<Control>(form, "labelDescription").Text == "Unlicensed trial",
				};
				foreach (TreeNode zone in navigation.Nodes)
					foreach (TreeNode item in zone.Nodes)
					{
						navigation.Focus();
						navigation.SelectedNode = item;
						Assert.Same(item.Tag, form.SelectedNode);
						TabControl tabs = StartTests.All<TabControl>(form).Single();
						Assert.Equal(((cclib.GUINode)item.Tag).Pages.Count, tabs.TabPages.Count);
						StandIn.Until(filled[item.Text]);
						Assert.False(StartTests.All<Button>(form).Single(b => b.Text == "&Save").Enabled);
					}
			}
		}
	}
}
