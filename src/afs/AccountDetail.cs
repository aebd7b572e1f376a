using System;
using System.Collections.Generic;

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
		public AccessRights accessRights = new AccessRights();
		public bool rootFolderEnabled;
		public string rootFolder = "";
		public bool startInFolderEnabled;
		public string startInFolder = "";
		public List<VirtualFolder> virtualFolders = new List<VirtualFolder>();
		public bool maxSizeEnabled;
		public ulong maxSize;
		public bool maxUploadSpeedEnabled;
		public uint maxUploadSpeed;
		public bool maxDownloadSpeedEnabled;
		public uint maxDownloadSpeed;
		public bool maxUsersEnabled;
		public uint maxUsers;
		public bool creditsEnabled;
		public int creditsUpload;
		public int creditsDownload;
		public long creditsCurrent;
		public byte ipc_enable;
		public NetIPControlEntries ipControl = new NetIPControlEntries();

		public bool GetMaxSizeEnabled() { return maxSizeEnabled; }

		public ulong GetMaxSize() { return maxSize; }

		public bool GetMaxUploadSpeedEnabled() { return maxUploadSpeedEnabled; }

		public uint GetMaxUploadSpeed() { return maxUploadSpeed; }

		public bool GetMaxDownloadSpeedEnabled() { return maxDownloadSpeedEnabled; }

		public uint GetMaxDownloadSpeed() { return maxDownloadSpeed; }

		public bool GetMaxUsersEnabled() { return maxUsersEnabled; }

		public uint GetMaxUsers() { return maxUsers; }

		public bool GetCreditsEnabled() { return creditsEnabled; }

		public int GetCreditsUpload() { return creditsUpload; }

		public int GetCreditsDownload() { return creditsDownload; }

		public long GetCreditsCurrent() { return creditsCurrent; }

		/// <summary>The account's IP rules, the first that fits an address deciding.</summary>
		public NetIPControlEntries GetList() { return ipControl; }
	}
}
