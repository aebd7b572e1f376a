using System;
using System.Collections.Generic;

namespace afs
{
	/// <summary>The server's SSL certificates.</summary>
	[Serializable]
	public class SAFSSLCertList
	{
		[Serializable]
		public class Cert
		{
			public string name = "";
			public string subject = "";
			public DateTime expiry;
		}

		public List<Cert> certs = new List<Cert>();
	}
}
