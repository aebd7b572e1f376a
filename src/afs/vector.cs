using System;
using System.Collections.Generic;

namespace std
{
	/// <summary>A list indexed and sized as the native vector it stands for.</summary>
	[Serializable]
	public class vector<T> : List<T>
	{
		public ulong size() { return (ulong)Count; }

		public T this[ulong index]
		{
			get { return base[(int)index]; }
			set { base[(int)index] = value; }
		}
	}
}
