using System;
using System.Collections.Generic;

namespace afs
{
	/// <summary>An ordered list of IP rules; the first rule that fits an address decides.</summary>
	[Serializable]
	public class NetIPControlEntries
	{
		private readonly List<NetIPControlEntry> mEntries = new List<NetIPControlEntry>();

		public int Count => mEntries.Count;

		public NetIPControlEntry this[uint index]
		{
			get { return mEntries[(int)index]; }
			set { mEntries[(int)index] = value; }
		}
	}
}
