using System;

namespace afs
{
	/// <summary>A certificate and its private key to import, under an optional name.</summary>
	[Serializable]
	public class SAFSSLCertImport
	{
		public string name = "";
		public FileTransferable certificate = new FileTransferable();
		public FileTransferable privateKey = new FileTransferable();
	}
}
