using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using afs;
using AFSServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AFSAdmin.Tests
{
	/// <summary>The stand-in server on a free loopback port, with the client's config pointed at it.</summary>
	public sealed class StandIn : IDisposable
	{
		private readonly string mOwnDataFile;

		/// <summary>
		/// Starts the stand-in with the data file given, or with a new one of its own; its FTP
		/// listener is moved to a free port, FtpPort.
		/// </summary>
		public StandIn(string adminPassword = "admin", string dataFile = null)
		{
			if (dataFile == null)
				dataFile = mOwnDataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
			Service = new AdminService(dataFile);
			Service.Start(0);
			SetConfig("AdminHost", "");
			SetConfig("AdminPort", Service.AdminPort.ToString());
			SetConfig("AdminUser", "admin");
			SetConfig("AdminPassword", "admin");
			using (var saf = new SAFClientMainGUI())
			{
				saf.ConnectLocal();
				Wait(saf, SAFClientMainGUI.SAFACTION.CONNECTLOCAL);
				saf.RetrieveGeneralSettings();
				Wait(saf, SAFClientMainGUI.SAFACTION.RETRGEN);
				FtpPort = FreePort();
				saf.GetGeneralSettings().ports = FtpPort.ToString();
				saf.UpdateGeneralSettings();
				Wait(saf, SAFClientMainGUI.SAFACTION.COMMITGEN);
				saf.Activate();
				Wait(saf, SAFClientMainGUI.SAFACTION.ACTIVATE);
			}
			SetConfig("AdminPassword", adminPassword);
		}

		public AdminService Service { get; }

		public int FtpPort { get; }

		public static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		public static void SetConfig(string key, string value)
		{
			Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			if (config.AppSettings.Settings[key] == null)
				config.AppSettings.Settings.Add(key, value);
			else
				config.AppSettings.Settings[key].Value = value;
			config.Save(ConfigurationSaveMode.Full);
		}

		/// <summary>Takes results until <paramref name="expected"/> arrives; its success and error text.</summary>
		public static (bool success, string error) Wait(SAFClientMainGUI saf, SAFClientMainGUI.SAFACTION expected)
		{
			var watch = Stopwatch.StartNew();
			while (watch.Elapsed < TimeSpan.FromSeconds(15))
			{
				while (saf.TakeResult(out SAFClientMainGUI.SAFACTION action, out bool success, out string error))
					if (action == expected)
						return (success, error);
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			throw new TimeoutException("no result for " + expected);
		}

		/// <summary>Pumps the window's messages until <paramref name="done"/> holds.</summary>
		public static void Until(Func<bool> done)
		{
			var watch = Stopwatch.StartNew();
			while (!done())
			{
				if (watch.Elapsed > TimeSpan.FromSeconds(15))
					throw new TimeoutException();
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Runs <paramref name="act"/> on the next dialog of type T once it is shown (a modal
		/// dialog blocks the test's thread, so the act runs from a timer of its message loop).
		/// </summary>
		public static void OnDialog<T>(Action<T> act) where T : Form
		{
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms)
					if (form is T dialog && dialog.Visible && dialog.Modal)
					{
						timer.Stop();
						timer.Dispose();
						dialog.BeginInvoke(act, dialog);
						return;
					}
			};
			timer.Start();
		}

		/// <summary>
		/// Runs <paramref name="act"/> on the next modal box that is not one of the program's pages
		/// or dialogs (a message or input box); disposing the timer returned gives up waiting.
		/// </summary>
		public static Timer OnMessageBox(Action<Form> act)
		{
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && !(f is cclib.GUIPage));
				if (box != null)
				{
					timer.Dispose();
					box.BeginInvoke(act, box);
				}
			};
			timer.Start();
			return timer;
		}

		/// <summary>Clicks the button with this text on the next message box or dialog of type T.</summary>
		public static void Click<T>(string text) where T : Form
		{
			OnDialog<T>(dialog => Click(dialog, text));
		}

		public static void Click(Control parent, string text)
		{
			foreach (Control control in parent.Controls)
			{
				if (control is Button button && button.Text.Replace("&", "") == text)
				{
					button.PerformClick();
					return;
				}
				Click(control, text);
			}
		}

		/// <summary>The control of this name under <paramref name="parent"/>.</summary>
		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>The greeting of the FTP listener on this port (a refused connection throws).</summary>
		public static string FtpGreeting(int port)
		{
			using (var client = new TcpClient("127.0.0.1", port))
				return new System.IO.StreamReader(client.GetStream()).ReadLine();
		}

		/// <summary>The main window's node of this (internal) class.</summary>
		public static cclib.GUINode Node(FormAFS form, string nodeClass)
		{
			foreach (cclib.GUIZone zone in form.Zones)
				foreach (cclib.GUINode node in zone.Nodes)
					if (node.GetType().Name == nodeClass)
						return node;
			throw new ArgumentException(nodeClass);
		}

		public void Dispose()
		{
			Service.Stop();
			if (mOwnDataFile != null)
				File.Delete(mOwnDataFile);
		}
	}
}
