using System;
using afs;

namespace AFSServer
{
	/// <summary>The stand-in's admin, FTP and web admin settings.</summary>
	public partial class AdminService
	{
		private AdminSettings mAdmin = new AdminSettings();
		private GeneralSettings mGeneral = new GeneralSettings();
		private WASettings mWA = new WASettings();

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
	}
}
