using System;
using System.Collections.Generic;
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
				form.Show();
				StandIn.Until(() => form.GetSAFSettings().IsConnected());
				TreeView navigation = StartTests.All<TreeView>(form).Single();
				Assert.Equal(new[] { "Status", "Settings" }, navigation.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(new[] { "Status", "Activity", "Sessions", "Logs" }, navigation.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(new[] { "Admin", "FTP", "Web Admin", "Users", "Groups", "Messages", "SSL", "Licence" }, navigation.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));

				var filled = new Dictionary<string, Func<bool>>
				{
					["Status"] = () => StandIn.Find<Control>(form, "labelServerStatusText").Text == "Active",
					["Activity"] = () => true,
					["Sessions"] = () => true,
					["Logs"] = () => StandIn.Find<Control>(form, "buttonRefresh").Enabled,
					["Admin"] = () => StandIn.Find<Control>(form, "textBoxAdminUser").Text == "admin",
					["FTP"] = () => StandIn.Find<Control>(form, "textBoxPorts").Text == standIn.FtpPort.ToString(),
					["Web Admin"] = () => StandIn.Find<Control>(form, "textBoxPorts").Text == "8080",
					["Users"] = () => StandIn.Find<Control>(form, "labelPage").Text.Length > 0,
					["Groups"] = () => StandIn.Find<Control>(form, "labelPage").Text.Length > 0,
					["Messages"] = () => ((ListBox)StandIn.Find<Control>(form, "listBoxMessages")).Items.Count > 0,
					["SSL"] = () => true,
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
