using System;
using System.Windows.Forms;
using Microsoft.Win32;
using cclib;

namespace afs
{
	/// <summary>
	/// The main window of the admin client. It holds the one SAF client that every page uses,
	/// connects when it opens (to the configured host, or to this machine) and disconnects when
	/// it closes; each reply goes to every node, and the status line shows the connection and
	/// any failure.
	/// </summary>
	public class FormAFS : GUIForm
	{
		private const uint cMsgSAFResult = 0x8001;
		private const string cRegistryKey = @"Software\AFSAdmin";

		private readonly SAFClientMainGUI mSAF = new SAFClientMainGUI();
		private string mConnectedText;

		public FormAFS()
		{
			Name = "FormAFS";
			Text = "afsadmin";
			var server = new ToolStripMenuItem("server");
			server.DropDownItems.Add(xMenuItem("connectlocal", () => xConnect(false)));
			server.DropDownItems.Add(xMenuItem("connectremote", () => xConnect(true)));
			server.DropDownItems.Add(xMenuItem("disconnect", () => xSent(mSAF.Disconnect())));
			server.DropDownItems.Add(new ToolStripSeparator());
			server.DropDownItems.Add(xMenuItem("activate", () => xSent(mSAF.Activate())));
			server.DropDownItems.Add(xMenuItem("deactivate", () => xSent(mSAF.Deactivate())));
			server.DropDownItems.Add(xMenuItem("reactivate", () => xSent(mSAF.Reactivate())));
			server.DropDownItems.Add(xMenuItem("terminate", () => xSent(mSAF.Terminate())));
			server.DropDownItems.Add(new ToolStripSeparator());
			server.DropDownItems.Add(xMenuItem("verifyupdate", () => xSent(mSAF.VerifyUpdateAvailable())));
			server.DropDownItems.Add(xMenuItem("downloadupdate", xDownloadUpdate));
			mMenu.Items.Add(server);
			AddZone(new ZoneStatus(this));
			AddZone(new ZoneSettings(this));
			SetStatusText(TranslateLiteral("notconnected"));
		}

		/// <summary>Raised for each result, after the nodes have had it.</summary>
		public event Action<SAFClientMainGUI.SAFACTION, bool> SAFResult;

		public SAFClientMainGUI GetSAFSettings() { return mSAF; }
		public SAFClientMainGUI GetSAFStatus() { return mSAF; }
		public SAFClientMainGUI GetSAFActivity() { return mSAF; }
		public SAFClientMainGUI GetSAFSessions() { return mSAF; }
		public SAFClientMainGUI GetSAFLogs() { return mSAF; }

		/// <summary>The auto-load-tray-icon flag, kept in the current user's registry.</summary>
		public bool GetAutoLoadTrayIcon()
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(cRegistryKey))
				return key?.GetValue("AutoLoadTrayIcon") is int value && value != 0;
		}

		public void SetAutoLoadTrayIcon(bool autoLoad)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(cRegistryKey))
				key.SetValue("AutoLoadTrayIcon", autoLoad ? 1 : 0, RegistryValueKind.DWord);
		}

		public override bool xIsReadOnly()
		{
			return !mSAF.IsConnected();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			mSAF.SetHookModeOn(new HWND__(this, xHandleMessage), cMsgSAFResult);
			StartTimers();
			xConnect(mSAF.GetIniter().Host.Length > 0);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			if (mSAF.IsConnected())
				mSAF.Disconnect();
			mSAF.SetHookModeOff();
			base.OnFormClosed(e);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (disposing)
				mSAF.Dispose();
		}

		private ToolStripMenuItem xMenuItem(string key, Action action)
		{
			return new ToolStripMenuItem(key, null, (s, e) => action());
		}

		/// <summary>A failed connect leaves the window as after a disconnect, then names the host tried.</summary>
		private void xConnect(bool remote)
		{
			if (!(remote ? mSAF.ConnectRemote() : mSAF.ConnectLocal()))
			{
				xHandleResult(SAFClientMainGUI.SAFACTION.DISCONNECT, true, "");
				SetStatusText(TranslateLiteral("connectfailed") + " " + xAddress(remote));
			}
		}

		/// <summary>The host and port a connect to the remote host, or to this machine, tries.</summary>
		private string xAddress(bool remote)
		{
			SAFMainAppClientIniter initer = mSAF.GetIniter();
			return (remote ? initer.RemoteHost : SAFMainAppClientIniter.LocalHost) + ":" + initer.Port;
		}

		/// <summary>A command that is not sent, for the client is not connected, says so.</summary>
		private void xSent(bool sent)
		{
			if (!sent)
				SetStatusText(TranslateLiteral("notconnected"));
		}

		private void xDownloadUpdate()
		{
			using (var dialog = new SaveFileDialog())
				if (dialog.ShowDialog(this) == DialogResult.OK)
					xSent(mSAF.DownloadUpdateAndDisconnect(new FilePath(dialog.FileName)));
		}

		/// <summary>Takes the replies that have arrived, on the window's thread.</summary>
		private void xHandleMessage(uint msg)
		{
			while (mSAF.TakeResult(out SAFClientMainGUI.SAFACTION action, out bool success, out string error))
				xHandleResult(action, success, error);
		}

		private unsafe void xHandleResult(SAFClientMainGUI.SAFACTION action, bool success, string error)
		{
			bool connect = action == SAFClientMainGUI.SAFACTION.CONNECTLOCAL || action == SAFClientMainGUI.SAFACTION.CONNECTREMOTE;
			if (connect && success)
				mConnectedText = TranslateLiteral("connectedto") + " " + xAddress(action == SAFClientMainGUI.SAFACTION.CONNECTREMOTE);
			if (action == SAFClientMainGUI.SAFACTION.DISCONNECT && success)
				SetStatusText(TranslateLiteral("notconnected"));
			else if (!success)
				SetStatusText(TranslateLiteral(mSAF.sGetActionString(&action)) + ": " + error);
			else if (!action.ToString().StartsWith("RETR") && !action.ToString().StartsWith("QUERY"))
				SetStatusText(mConnectedText);

			foreach (GUIZone zone in Zones)
				foreach (GUINode node in zone.Nodes)
					((NodeAFS)node).HandleSAFResult(action, success);
			SAFResult?.Invoke(action, success);
			xResultArrived();

			if (connect || action == SAFClientMainGUI.SAFACTION.DISCONNECT)
			{
				xRefreshDisablations();
				if (connect && success)
				{
					mSAF.RetrieveLicenseStatus();
					if (SelectedNode != null && SelectedNode.xHandleSelected())
						SelectedNode.UpdateSettingsToPages();
				}
			}
		}
	}
}
