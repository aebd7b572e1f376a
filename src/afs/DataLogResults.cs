using System;
using System.Collections.Generic;

namespace afs
{
	/// <summary>Monitoring data of a span: per interval the logins and the data in and out, and the sessions of the span.</summary>
	[Serializable]
	public class DataLogResults
	{
		[Serializable]
		public class Interval
		{
			public DateTime start;
			public uint logins;
			public ulong dataIn;
			public ulong dataOut;
		}

		public List<Interval> intervals = new List<Interval>();
		public NetServiceLiveStatus sessions = new NetServiceLiveStatus();
	}
}
