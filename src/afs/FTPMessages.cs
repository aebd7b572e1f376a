using System;
using std;

namespace afs
{
	/// <summary>The messages the FTP service sends, by name, and their line size.</summary>
	[Serializable]
	public class FTPMessages
	{
		public uint messageLineSize;
		public vector<fc> messageNames = new vector<fc>();
		public vector<fc> messages = new vector<fc>();
	}
}
