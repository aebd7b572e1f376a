using System;

namespace afs
{
	/// <summary>The admin service's settings: its ports and login, auto-reload, auto-delete and start-up.</summary>
	[Serializable]
	public class AdminSettings
	{
		public string ports = "4021";
		public string adminUser = "admin";
		public string adminPassword = "admin";
		public uint settingsAutoReloadInterval = 60;
		public bool autoDeleteMon;
		public uint autoDeleteMonDays = 30;
		public bool autoDeleteLogs;
		public uint autoDeleteLogsDays = 30;
		public bool autoActivate = true;
		public bool ipControlEnabled;
		public NetIPControlEntries ipControl = new NetIPControlEntries();
	}
}
