using System;
using System.Collections.Generic;

namespace afs
{
	/// <summary>One page of user or group names: the page shown (1-based), the number of pages and of accounts.</summary>
	[Serializable]
	public class SAFAccountPage
	{
		public List<string> names = new List<string>();
		public uint page;
		public uint pages;
		public uint count;
	}
}
