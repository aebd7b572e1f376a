using System;

namespace afs
{
	/// <summary>A file's name and contents, as sent over the wire.</summary>
	[Serializable]
	public class FileTransferable
	{
		public string name = "";
		public byte[] data = new byte[0];
	}
}
