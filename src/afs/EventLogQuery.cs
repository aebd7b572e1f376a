using System;

namespace afs
{
	/// <summary>A query of the logs: the type (0 FTP, 1 application, 2 user), the span and the filters (asterisks allowed).</summary>
	[Serializable]
	public class EventLogQuery
	{
		public uint type;
		public DateTime from;
		public DateTime to;
		public string user = "";
		public string sessionID = "";
		public string remoteIP = "";
		public string action = "";
		public string details = "";
		public string error = "";
	}
}
