using System;

namespace afs
{
	/// <summary>The FTP service's settings: ports and connections, SSL, protocol, limits and IP control.</summary>
	[Serializable]
	public class GeneralSettings
	{
		public string ports = "2121";
		public uint idleTimeout = 300;
		public bool maxConnectionsEnabled;
		public uint maxConnections = 100;
		public bool maxConnectionsPerIPEnabled;
		public uint maxConnectionsPerIP = 10;
		public bool ssl;
		public bool sslDataByDefault;
		public bool sslExplicit;
		public bool sslImplicit;
		public string sslPorts = "990";
		public string sslCertificate = "";
		public uint sslMode;
		public bool allowPassChange;
		public bool blockTimeoutStopping;
		public bool deleteToRecycleBin;
		public bool allowSiteToSite;
		public bool useLocalFileTime;
		public bool pasvPortRange;
		public ushort pasvPortRangeLower = 50000;
		public ushort pasvPortRangeUpper = 50100;
		public bool pasvIPEnabled;
		public fc pasvIP = new fc();
		public bool maxUploadSpeedPerUserEnabled;
		public uint maxUploadSpeedPerUser;
		public bool maxDownloadSpeedPerUserEnabled;
		public uint maxDownloadSpeedPerUser;
		public bool banFileTypesEnabled;
		public string banFileTypes = "";
		public bool limitExeFileTypesEnabled;
		public string limitExeFileTypes = "";
		public bool allowExeParameters;
		public bool antiHammering;
		public bool m_valid_ip_control;
		public NetIPControlEntries m_auth_map = new NetIPControlEntries();
	}
}
