using System;
using System.Collections.Generic;

namespace afs
{
	/// <summary>The lines of a logs query.</summary>
	[Serializable]
	public class EventLogResults
	{
		public List<string> lines = new List<string>();
	}
}
