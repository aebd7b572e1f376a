using System;

namespace afs
{
	/// <summary>The web admin's settings.</summary>
	[Serializable]
	public class WASettings
	{
		public bool enabled;
		public string ports = "8080";
		public bool ssl;
		public string sslPorts = "8443";
		public string sslCertificate = "";
		public bool limitToFolder;
		public string limitToFolderPath = "";
		public bool ipControlEnabled;
		public NetIPControlEntries ipControl = new NetIPControlEntries();
	}
}
