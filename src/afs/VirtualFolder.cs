using System;

namespace afs
{
	/// <summary>A folder of the server's machine shown under a name in an account's root, with its size limit and access rights.</summary>
	[Serializable]
	public class VirtualFolder
	{
		public string name = "";
		public string path = "";
		public bool maxSizeEnabled;
		public uint maxSize;
		public bool visible;
		public bool countsTowardsMax;
		public bool ignoreCreditRestrictions;
		public AccessRights accessRights = new AccessRights();

		public cclib.String GetName() { return new cclib.String(name); }

		public cclib.String GetPath() { return new cclib.String(path); }

		public bool IsMaxSize() { return maxSizeEnabled; }

		public uint GetMaxSize() { return maxSize; }

		public bool IsVisible() { return visible; }

		public bool CountsTowardsMax() { return countsTowardsMax; }

		public bool IgnoreCreditRestrictions() { return ignoreCreditRestrictions; }

		public AccessRights GetAR() { return accessRights; }
	}
}
