using System;

namespace afs
{
	/// <summary>One IP rule: allow or deny a single address, an address and mask, a range, a host, a reverse lookup or the local address.</summary>
	[Serializable]
	public class NetIPControlEntry
	{
		public enum TYPE { IPADDRESS, SUBNETMASK, RANGE, HOST, REVERSEIP, LOCALIP }

		public bool allow = true;
		public TYPE type;
		public string ipAddress = "";
		public string subnetMask = "";
		public string ipAddressLower = "";
		public string ipAddressUpper = "";
		public string host = "";
		public string reverseHost = "";
	}
}
