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

		/// <summary>A rule that fits every address.</summary>
		public static NetIPControlEntry All(bool allow)
		{
			return new NetIPControlEntry { allow = allow, type = TYPE.RANGE, ipAddressLower = "0.0.0.0", ipAddressUpper = "255.255.255.255" };
		}

		public NetIPControlEntry Clone()
		{
			return (NetIPControlEntry)MemberwiseClone();
		}

		/// <summary>The rule as the IP pages list it, e.g. "allow 10.0.0.1-10.0.0.9".</summary>
		public override string ToString()
		{
			string what;
			switch (type)
			{
				case TYPE.SUBNETMASK: what = ipAddress + "/" + subnetMask; break;
				case TYPE.RANGE: what = ipAddressLower + "-" + ipAddressUpper; break;
				case TYPE.HOST: what = "host " + host; break;
				case TYPE.REVERSEIP: what = "reverse " + reverseHost; break;
				case TYPE.LOCALIP: what = "local"; break;
				default: what = ipAddress; break;
			}
			return (allow ? "allow " : "deny ") + what;
		}
	}
}
