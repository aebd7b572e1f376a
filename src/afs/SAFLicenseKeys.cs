using System;

namespace afs
{
	/// <summary>A licence key to activate.</summary>
	[Serializable]
	public class SAFLicenseKeys
	{
		public string key = "";
		public bool allowHardwareChange;
	}
}
