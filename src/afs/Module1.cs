using System;
using System.Collections;
using System.Collections.Generic;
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

		/// <summary>The spans the time-span combos offer, in their order.</summary>
		public enum TIMESPAN { LASTHOUR, TODAY, YESTERDAY, LAST7DAYS, LAST30DAYS }

		private static readonly string[] cTimeSpanKeys = { "lasthour", "today", "yesterday", "last7days", "last30days" };

		/// <summary>Whether the span reaches now.</summary>
		public static bool eox(TIMESPAN span) { return span != TIMESPAN.YESTERDAY; }

		/// <summary>Fills a time-span combo with the spans' texts and selects <paramref name="span"/>.</summary>
		public static void xFillTimeSpans(System.Windows.Forms.ComboBox comboBox, cclib.GUIForm form, TIMESPAN span)
		{
			comboBox.Items.Clear();
			foreach (string key in cTimeSpanKeys)
				comboBox.Items.Add(form.TranslateLiteral(key));
			comboBox.SelectedIndex = (int)span;
		}

		/// <summary>The start and end of the span, as of now.</summary>
		public static void xGetTimeSpan(TIMESPAN span, out DateTime from, out DateTime to)
		{
			DateTime now = DateTime.Now;
			to = span == TIMESPAN.YESTERDAY ? now.Date : now;
			switch (span)
			{
				case TIMESPAN.LASTHOUR: from = now.AddHours(-1); break;
				case TIMESPAN.YESTERDAY: from = now.Date.AddDays(-1); break;
				case TIMESPAN.LAST7DAYS: from = now.AddDays(-7); break;
				case TIMESPAN.LAST30DAYS: from = now.AddDays(-30); break;
				default: from = now.Date; break;
			}
		}

		#endregion

		#region settings: admin, FTP, web admin, IP control

		public static bool esn(GeneralSettings settings) { return settings.allowPassChange; }

		public static bool esm(GeneralSettings settings) { return settings.blockTimeoutStopping; }

		public static bool esl(GeneralSettings settings) { return settings.deleteToRecycleBin; }

		public static bool esk(GeneralSettings settings) { return settings.allowSiteToSite; }

		public static bool esj(GeneralSettings settings) { return settings.useLocalFileTime; }

		public static bool esi(GeneralSettings settings) { return settings.pasvPortRange; }

		public static ushort esh(GeneralSettings settings) { return settings.pasvPortRangeLower; }

		public static ushort esg(GeneralSettings settings) { return settings.pasvPortRangeUpper; }

		public static bool esf(GeneralSettings settings) { return settings.pasvIPEnabled; }

		/// <summary>The passive IP address announced to clients.</summary>
		public static fc ese(GeneralSettings settings) { return settings.pasvIP; }

		/// <summary>The characters of a native string.</summary>
		public static char[] ecx(fc text) { return text.text.ToCharArray(); }

		#endregion

		#region users and groups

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

		/// <summary>The seed the key timing of the create dialog is mixed into.</summary>
		public static byte[] eii(NetSSLCertCreate create) { return create.seed; }

		/// <summary>Whether the licence is a trial.</summary>
		public static bool etp(SAFLicenseStatus status) { return status.trial; }

		/// <summary>Whether the licence has expired.</summary>
		public static bool eto(SAFLicenseStatus status) { return status.expired; }

		#endregion

		#region copy and compare

		/// <summary>Copies every field of <paramref name="source"/> (a deep copy) into <paramref name="target"/>, an object of the same class.</summary>
		public static void xCopy(object target, object source)
		{
			object copy = xClone(source);
			foreach (FieldInfo field in xFields(target.GetType()))
				field.SetValue(target, field.GetValue(copy));
		}

		/// <summary>Whether two objects hold the same values: lists by their items, the rest field by field.</summary>
		public static bool xIsSame(object a, object b)
		{
			if (a == null || b == null || a.GetType() != b.GetType())
				return a == b;
			if (a is string || a.GetType().IsPrimitive || a.GetType().IsEnum)
				return a.Equals(b);
			if (a is IList x)
			{
				var y = (IList)b;
				if (x.Count != y.Count)
					return false;
				for (int i = 0; i < x.Count; i++)
					if (!xIsSame(x[i], y[i]))
						return false;
				return true;
			}
			foreach (FieldInfo field in xFields(a.GetType()))
				if (!xIsSame(field.GetValue(a), field.GetValue(b)))
					return false;
			return true;
		}

		/// <summary>The instance fields of the class and of its bases.</summary>
		private static IEnumerable<FieldInfo> xFields(Type type)
		{
			for (; type != null && type != typeof(object); type = type.BaseType)
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					yield return field;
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
