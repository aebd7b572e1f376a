using System;
using afs;
using std;

namespace AFSServer
{
	/// <summary>The stand-in's admin, FTP and web admin settings and its messages.</summary>
	public partial class AdminService
	{
		private AdminSettings mAdmin = new AdminSettings();
		private GeneralSettings mGeneral = new GeneralSettings();
		private WASettings mWA = new WASettings();
		private FTPMessages mMessages = xDefaultMessages();

		/// <summary>The messages the FTP listener sends, by name, with their default texts.</summary>
		private static FTPMessages xDefaultMessages()
		{
			var messages = new FTPMessages { messageLineSize = 80 };
			string[,] defaults =
			{
				{ "welcome", "Welcome to the FTP server." },
				{ "goodbye", "Goodbye." },
				{ "loginok", "User logged in." },
				{ "loginfailed", "Login incorrect." },
				{ "passwordrequired", "Password required." },
				{ "toomanyconnections", "Too many connections, try again later." },
			};
			for (int i = 0; i < defaults.GetLength(0); i++)
			{
				messages.messageNames.Add(new fc(defaults[i, 0]));
				messages.messages.Add(new fc(defaults[i, 1]));
			}
			return messages;
		}

		/// <summary>The text of a message, by name.</summary>
		private string xMessage(string name)
		{
			for (int i = 0; i < mMessages.messageNames.Count; i++)
				if (mMessages.messageNames[i].text == name)
					return mMessages.messages[i].text;
			return name;
		}

		/// <summary>Ports are a comma-separated list of numbers from 1 to 65535; null when they are.</summary>
		private static string xCheckPorts(string ports, string what)
		{
			string[] items = (ports ?? "").Split(',');
			foreach (string item in items)
				if (!ushort.TryParse(item.Trim(), out ushort port) || port == 0)
					return "The " + what + " must be numbers from 1 to 65535, separated by commas.";
			return null;
		}

		private static int xFirstPort(string ports)
		{
			return int.Parse(ports.Split(',')[0].Trim());
		}

		private static string xCheckAdmin(AdminSettings settings)
		{
			if (settings.adminUser.Trim().Length == 0)
				return "The admin user must not be empty.";
			if (settings.autoDeleteMon && settings.autoDeleteMonDays == 0 || settings.autoDeleteLogs && settings.autoDeleteLogsDays == 0)
				return "Auto-delete needs at least one day.";
			return xCheckPorts(settings.ports, "admin ports");
		}

		private static string xCheckGeneral(GeneralSettings settings)
		{
			if (settings.pasvPortRange && settings.pasvPortRangeLower > settings.pasvPortRangeUpper)
				return "The passive port range must not end below its start.";
			return xCheckPorts(settings.ports, "FTP ports") ?? (settings.ssl ? xCheckPorts(settings.sslPorts, "SSL ports") : null);
		}

		private static string xCheckWA(WASettings settings)
		{
			if (settings.enabled && settings.limitToFolder && settings.limitToFolderPath.Trim().Length == 0)
				return "The folder to limit the web admin to must not be empty.";
			return settings.enabled ? xCheckPorts(settings.ports, "web admin ports") ?? (settings.ssl ? xCheckPorts(settings.sslPorts, "SSL ports") : null) : null;
		}

		private static string xCheckMessages(FTPMessages messages)
		{
			if (messages.messageLineSize < 20)
				return "The message line size must be at least 20.";
			return messages.messages.Count == messages.messageNames.Count ? null : "Every message needs its name.";
		}
	}
}
