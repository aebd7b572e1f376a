using System;

namespace afs
{
	/// <summary>A query of monitoring data over a time span, in intervals.</summary>
	[Serializable]
	public class DataLogQuery
	{
		public DateTime from;
		public DateTime to;
		public uint intervals = 60;
	}
}
