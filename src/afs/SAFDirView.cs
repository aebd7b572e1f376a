using System;
using System.Collections.Generic;

namespace afs
{
	/// <summary>A folder of the server's machine and its subfolders; with no folder, the drives.</summary>
	[Serializable]
	public class SAFDirView
	{
		public string folder = "";
		public List<string> folders = new List<string>();
	}
}
