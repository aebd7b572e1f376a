using System.Linq;
using System.IO;
using System.Net.Sockets;
using afs;
using Xunit;
using ACTION = afs.SAFClientMainGUI.SAFACTION;

namespace AFSAdmin.Tests
{
	public class SAFClientTests
	{
		private static SAFClientMainGUI Connected(StandIn standIn)
		{
			var saf = new SAFClientMainGUI();
			Assert.True(saf.ConnectLocal());
			Assert.True(StandIn.Wait(saf, ACTION.CONNECTLOCAL).success);
			return saf;
		}

		private static void ClickServerItem(FormAFS form, string text)
		{
			var server = (System.Windows.Forms.ToolStripMenuItem)form.MainMenuStrip.Items[0];
			server.DropDownItems.Cast<System.Windows.Forms.ToolStripItem>().Single(i => i.Text == text).PerformClick();
		}

		[Fact]
		public void ConnectsAndDisconnects()
		{
			using (var standIn = new StandIn())
			using (SAFClientMainGUI saf = Connected(standIn))
			{
				Assert.True(saf.IsConnected());
				Assert.True(saf.Disconnect());
				Assert.True(StandIn.Wait(saf, ACTION.DISCONNECT).success);
				Assert.False(saf.IsConnected());
				Assert.False(saf.RetrieveStatus());
			}
		}

		[Fact]
		public void WindowConnectsToTheConfiguredHostAndShowsATerminatedServerDisconnected()
		{
			using (var standIn = new StandIn())
			{
				StandIn.SetConfig("AdminHost", "localhost");
				try
				{
					using (var form = new FormAFS())
					{
						form.Show();
						StandIn.Until(() => form.GetStatusText() == "Connected to localhost:" + standIn.Service.AdminPort);
						ClickServerItem(form, "Terminate");
						StandIn.Until(() => form.GetStatusText() == "Not connected");
						Assert.True(standIn.Service.Terminated.WaitOne(5000));
					}
				}
				finally
				{
					StandIn.SetConfig("AdminHost", "");
				}
			}
		}

		[Fact]
		public void ConnectRemoteWithAnEmptyHostConnectsHereAndAFailedConnectShowsTheWindowDisconnected()
		{
			using (var standIn = new StandIn())
			{
				string port = ":" + standIn.Service.AdminPort;
				using (var form = new FormAFS())
				{
					form.Show();
					StandIn.Until(() => form.GetSAFSettings().IsConnected());
					ClickServerItem(form, "Connect to the remote host");
					Assert.Equal("Connected to 127.0.0.1" + port, form.GetStatusText());
					StandIn.Until(() => form.GetSAFSettings().IsConnected());
				}
				StandIn.SetConfig("AdminHost", "nohost.invalid");
				try
				{
					using (var form = new FormAFS())
					{
						form.Show();
						ClickServerItem(form, "Connect to this machine");
						form.SelectNode(StandIn.Node(form, "NodeFTP"));
						var ports = StandIn.Find<System.Windows.Forms.TextBox>(form, "textBoxPorts");
						StandIn.Until(() => ports.Enabled && ports.Text == standIn.FtpPort.ToString());
						ClickServerItem(form, "Connect to the remote host");
						Assert.False(form.GetSAFSettings().IsConnected());
						Assert.False(ports.Enabled);
						Assert.Equal("Could not connect to nohost.invalid" + port, form.GetStatusText());
					}
				}
				finally
				{
					StandIn.SetConfig("AdminHost", "");
				}
			}
		}

		[Fact]
		public void WrongAdminPasswordIsRefused()
		{
			using (var standIn = new StandIn("wrong"))
			using (var saf = new SAFClientMainGUI())
			{
				Assert.True(saf.ConnectLocal());
				(bool success, string error) = StandIn.Wait(saf, ACTION.CONNECTLOCAL);
				Assert.False(success);
				Assert.Contains("refused", error);
				Assert.False(saf.IsConnected());
			}
		}

		[Fact]
		public void DeactivateActivateReactivateAndTerminate()
		{
			using (var standIn = new StandIn())
			using (SAFClientMainGUI saf = Connected(standIn))
			{
				int port = standIn.FtpPort;
				Assert.StartsWith("220", StandIn.FtpGreeting(port));

				saf.Deactivate();
				Assert.True(StandIn.Wait(saf, ACTION.DEACTIVATE).success);
				Assert.Throws<SocketException>(() => StandIn.FtpGreeting(port));

				saf.Activate();
				Assert.True(StandIn.Wait(saf, ACTION.ACTIVATE).success);
				Assert.StartsWith("220", StandIn.FtpGreeting(port));

				saf.Reactivate();
				Assert.True(StandIn.Wait(saf, ACTION.RETRSTATUS).success);
				Assert.True(StandIn.Wait(saf, ACTION.ACTIVATE).success);
				Assert.True(saf.GetStatus().active);

				saf.Terminate();
				Assert.True(StandIn.Wait(saf, ACTION.TERMINATE).success);
				Assert.True(StandIn.Wait(saf, ACTION.DISCONNECT).success);
				Assert.False(saf.IsConnected());
				Assert.True(standIn.Service.Terminated.WaitOne(5000));
			}
		}

		[Fact]
		public void NoUpdateIsAvailable()
		{
			using (var standIn = new StandIn())
			using (SAFClientMainGUI saf = Connected(standIn))
			{
				saf.VerifyUpdateAvailable();
				Assert.Equal((false, "No update is available."), StandIn.Wait(saf, ACTION.VERIFYUPDATEAVAILABLE));
				saf.DownloadUpdateAndDisconnect(new FilePath(Path.GetTempFileName()));
				Assert.Equal((false, "No update is available."), StandIn.Wait(saf, ACTION.DOWNLOADUPDATEANDDISCONNECT));
			}
		}

		[Fact]
		public void RefusedUpdateIsNotCommitted()
		{
			using (var standIn = new StandIn())
			using (SAFClientMainGUI saf = Connected(standIn))
			{
				saf.RetrieveGeneralSettings();
				StandIn.Wait(saf, ACTION.RETRGEN);
				saf.GetGeneralSettings().ports = "not a port";
				saf.UpdateGeneralSettings();
				Assert.False(StandIn.Wait(saf, ACTION.UPDATEGEN).success);
				saf.RetrieveGeneralSettings();
				Assert.True(StandIn.Wait(saf, ACTION.RETRGEN).success);
				Assert.NotEqual("not a port", saf.GetGeneralSettings().ports);
			}
		}

		[Fact]
		public void RepliesAreMatchedToTheirRequests()
		{
			using (var standIn = new StandIn())
			using (SAFClientMainGUI saf = Connected(standIn))
			{
				saf.RetrieveWASettings();
				saf.RetrieveMessages();
				saf.RetrieveLicenseStatus();
				Assert.True(StandIn.Wait(saf, ACTION.RETRWA).success);
				Assert.True(StandIn.Wait(saf, ACTION.RETRMESSAGES).success);
				Assert.True(StandIn.Wait(saf, ACTION.RETRLICENSESTATUS).success);
				Assert.NotEmpty(saf.GetMessagesDefault().messages);
				Assert.True(saf.GetLicenseStatus().trial);
			}
		}
	}
}
