using System;
using System.Collections.Generic;

namespace afs
{
	/// <summary>Sessions: the live ones, or those of a span's history.</summary>
	[Serializable]
	public class NetServiceLiveStatus
	{
		[Serializable]
		public class Session
		{
			public DateTime startTime;
			public DateTime endTime;
			public string user = "";
			public string ipAddress = "";
			public string action = "";
			public string detail = "";
			public ulong dataIn;
			public ulong dataOut;
			public uint uploaded;
			public uint downloaded;
			public uint deleted;
			public string sessionID = "";
			public bool live;
		}

		public List<Session> sessions = new List<Session>();
	}
}
