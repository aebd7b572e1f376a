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
		private static Control Named(Control parent, string name)
		{
			return StartTests.All<Control>(parent).First(c => c.Name == name);
		}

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
					["Status"] = () => Named(form, "labelServerStatusText").Text == "Active",
					["Activity"] = () => true,
					["Sessions"] = () => true,
					["Logs"] = () => Named(form, "buttonRefresh").Enabled,
					["Admin"] = () => Named(form, "textBoxAdminUser").Text == "admin",
					["FTP"] = () => Named(form, "textBoxPorts").Text == standIn.FtpPort.ToString(),
					["Web Admin"] = () => Named(form, "textBoxPorts").Text == "8080",
					["Users"] = () => Named(form, "labelPage").Text.Length > 0,
					["Groups"] = () => Named(form, "labelPage").Text.Length > 0,
					["Messages"] = () => ((ListBox)Named(form, "listBoxMessages")).Items.Count > 0,
					["SSL"] = () => true,
					["Licence"] = () => Named(form, "labelDescription").Text == "Unlicensed trial",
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
