using System;

namespace afs
{
	/// <summary>The server's licence: its key, description, state and features.</summary>
	[Serializable]
	public class SAFLicenseStatus
	{
		public string key = "";
		public string description = "";
		public bool trial;
		public bool expired;
		public bool featureEnabled;
		public bool featureSSL;
		public bool featureUpdates;
		public bool featureSupport;
	}
}
