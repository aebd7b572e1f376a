using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using String = cclib.String;

namespace afs
{
	/// <summary>
	/// Accessors of the native data the pages and the SAF client reach.
	/// </summary>
	internal static class Module1
	{
		#region SAF client

		/// <summary>Hooks the network client to a window: replies post it the message.</summary>
		public static void exl(AFSMainAppClient net, HWND__ hWnd, uint msg) { net.SetHookModeOn(hWnd, msg); }

		public static void exk(AFSMainAppClient net) { net.SetHookModeOff(); }

		public static void exj(AdminSettings settings, AdminSettings original) { xCopy(settings, original); }

		public static void exi(GeneralSettings settings, GeneralSettings original) { xCopy(settings, original); }

		public static void exh(WASettings settings, WASettings original) { xCopy(settings, original); }

		public static void exg(FTPMessages messages, FTPMessages original) { xCopy(messages, original); }

		/// <summary>Drops the replies that have arrived and are not yet taken.</summary>
		public static void exe(NetTCPSessionControllableSSL net) { net.CancelAllRequests(); }

		public static void efw(String name, String value) { name.assign(value.ToString()); }

		public static void exd(EventLogSessionID sessionID, EventLogSessionID value) { sessionID.id = value.id; }

		public static void exc(SAFLicenseKeys keys, bool allowHardwareChange) { keys.allowHardwareChange = allowHardwareChange; }

		#endregion

		#region the status zone: status, activity, sessions, logs

		#endregion

		#region settings: admin, FTP, web admin, IP control

		#endregion

		#region users and groups

		/// <summary>The characters of a native string (the settings area writes this one too: keep one at the merge).</summary>
		public static char[] ecx(fc text) { return text.text.ToCharArray(); }

		/// <summary>The account's access rights.</summary>
		public static AccessRights elb(AccountDetail account) { return account.accessRights; }

		public static bool ejn(AccessRights rights) { return rights.CanView(); }

		public static bool ejl(AccessRights rights) { return rights.CanCreateFolder(); }

		public static bool ejk(AccessRights rights) { return rights.CanModifyFolder(); }

		public static bool ejj(AccessRights rights) { return rights.CanReadFile(); }

		public static bool eji(AccessRights rights) { return rights.CanWriteFile(); }

		public static bool ejh(AccessRights rights) { return rights.CanAppendFile(); }

		public static bool ejg(AccessRights rights) { return rights.CanDeleteFile(); }

		public static void eiy(AccessRights rights, bool allow) { rights.folderView = allow; }

		public static void eix(AccessRights rights, bool allow) { rights.folderCreate = allow; }

		public static void eiw(AccessRights rights, bool allow) { rights.folderModify = allow; }

		public static void eiv(AccessRights rights, bool allow) { rights.fileRead = allow; }

		public static void eiu(AccessRights rights, bool allow) { rights.fileWrite = allow; }

		public static void eit(AccessRights rights, bool allow) { rights.fileAppend = allow; }

		public static void eis(AccessRights rights, bool allow) { rights.fileDelete = allow; }

		public static bool elq(AccountDetail account) { return account.rootFolderEnabled; }

		public static fc elp(AccountDetail account) { return new fc(account.rootFolder); }

		public static bool elo(AccountDetail account) { return account.startInFolderEnabled; }

		public static fc eln(AccountDetail account) { return new fc(account.startInFolder); }

		/// <summary>The number of the account's virtual folders.</summary>
		public static uint elm(AccountDetail account) { return (uint)account.virtualFolders.Count; }

		public static VirtualFolder ell(AccountDetail account, uint index) { return account.virtualFolders[(int)index]; }

		public static void elg(AccountDetail account, VirtualFolder folder) { account.virtualFolders.Add(folder); }

		public static void elf(AccountDetail account, uint index, VirtualFolder folder) { account.virtualFolders[(int)index] = folder; }

		public static void ele(AccountDetail account, uint index) { account.virtualFolders.RemoveAt((int)index); }

		/// <summary>The virtual folder's name.</summary>
		public static fc eju(VirtualFolder folder) { return new fc(folder.name); }

		#endregion

		#region messages, SSL certificates, licence

		#endregion

		#region copy and compare

		/// <summary>Copies every field of <paramref name="source"/> (a deep copy) into <paramref name="target"/>, an object of the same class.</summary>
		public static void xCopy(object target, object source)
		{
			object copy = xClone(source);
			for (Type type = target.GetType(); type != null && type != typeof(object); type = type.BaseType)
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					field.SetValue(target, field.GetValue(copy));
		}

		/// <summary>Whether two objects hold the same values.</summary>
		public static bool xIsSame(object a, object b)
		{
			byte[] x = xSerialize(a), y = xSerialize(b);
			if (x.Length != y.Length)
				return false;
			for (int i = 0; i < x.Length; i++)
				if (x[i] != y[i])
					return false;
			return true;
		}

		private static object xClone(object source)
		{
			using (var stream = new MemoryStream(xSerialize(source)))
				return new BinaryFormatter().Deserialize(stream);
		}

		private static byte[] xSerialize(object value)
		{
			using (var stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, value);
				return stream.ToArray();
			}
		}

		#endregion
	}
}
