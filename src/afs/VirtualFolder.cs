using System;

namespace afs
{
	/// <summary>A folder of the server's machine shown under a name in an account's root.</summary>
	[Serializable]
	public class VirtualFolder
	{
		public string name = "";
		public string path = "";
	}
}
