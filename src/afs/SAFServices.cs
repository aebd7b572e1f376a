using System;

namespace afs
{
	/// <summary>The server's status and counters.</summary>
	[Serializable]
	public class SAFServices
	{
		public bool active;
		public string activePorts = "";
		public ulong dataIn;
		public ulong dataOut;
		public uint connectionsCurrent;
		public uint connectionsTotal;
		public uint connectionsSSL;
		public uint logins;
		public uint fileActivity;
		public uint folderActivity;
	}
}
