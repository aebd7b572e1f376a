using System;

namespace afs
{
	/// <summary>The fields of a certificate the server is to create.</summary>
	[Serializable]
	public class NetSSLCertCreate
	{
		public string name = "";
		public string country = "";
		public string stateOrProvince = "";
		public string townOrCity = "";
		public string organization = "";
		public string department = "";
		public string emailAddress = "";
		public string commonName = "";
		public DateTime expiry;
		public uint keyBits = 2048;
		public byte[] seed = new byte[32];
	}
}
