using System;

namespace afs
{
	/// <summary>A user or a group: login, group, protocol rights, access rights, folders, limits and IP rules.</summary>
	[Serializable]
	public class AccountDetail
	{
		public bool enabled = true;
		public string name = "";
		public string password = "";
		public bool partOfGroup;
		public string group = "";
		public bool sslLoginOnly;
		public bool allowPassChange;
		public bool allowExecute;
		public bool alwaysAllowLogin;
		public bool userLog;
	}
}
