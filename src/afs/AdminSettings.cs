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

		public void SetIPControlEnabled(bool enabled) { ipControlEnabled = enabled; }

		public void push_back_ip(NetIPControlEntry entry) { ipControl.Add(entry); }

		public NetIPControlEntry at_ip(uint index) { return ipControl[index]; }

		public void set_ip(uint index, NetIPControlEntry entry) { ipControl[index] = entry; }

		public uint size_ip() { return (uint)ipControl.Count; }

		public void erase_ip(uint index) { ipControl.RemoveAt(index); }

		public uint moveup_ip(uint index) { return ipControl.MoveUp(index); }

		public uint movedown_ip(uint index) { return ipControl.MoveDown(index); }

		public uint movetop_ip(uint index) { return ipControl.MoveTop(index); }

		public uint movebottom_ip(uint index) { return ipControl.MoveBottom(index); }
	}
}
