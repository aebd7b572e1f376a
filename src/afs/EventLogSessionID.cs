using System;

namespace afs
{
	/// <summary>The id of an FTP session, as the logs name it.</summary>
	[Serializable]
	public class EventLogSessionID
	{
		public string id = "";

		public EventLogSessionID() { }

		public EventLogSessionID(string id) { this.id = id ?? ""; }
	}
}
