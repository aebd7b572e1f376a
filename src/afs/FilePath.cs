using System;

namespace afs
{
	/// <summary>A path on the server's machine.</summary>
	[Serializable]
	public class FilePath : cclib.String
	{
		public FilePath() { }

		public FilePath(string path) : base(path) { }
	}
}
