namespace afs
{
	/// <summary>
	/// Accessors of the logs query's filters: the log type (0 FTP, 1 application, 2 user) and
	/// the filter texts.
	/// </summary>
	internal static class NativeSettings
	{
		/// <summary>The characters of a filter text.</summary>
		public static char[] CStr(string text) { return text.ToCharArray(); }

		public static uint GetLogsFilterType(EventLogQuery query) { return query.type; }
		public static string GetLogsFilterUser(EventLogQuery query) { return query.user; }
		public static string GetLogsFilterSessionID(EventLogQuery query) { return query.sessionID; }
		public static string GetLogsFilterRemoteIP(EventLogQuery query) { return query.remoteIP; }
		public static string GetLogsFilterAction(EventLogQuery query) { return query.action; }
		public static string GetLogsFilterDetails(EventLogQuery query) { return query.details; }
		public static string GetLogsFilterError(EventLogQuery query) { return query.error; }

		public static void SetLogsFilterType(EventLogQuery query, uint type) { query.type = type; }
		public static void SetLogsFilterUser(EventLogQuery query, string user) { query.user = user; }
		public static void SetLogsFilterSessionID(EventLogQuery query, string sessionID) { query.sessionID = sessionID; }
		public static void SetLogsFilterRemoteIP(EventLogQuery query, string remoteIP) { query.remoteIP = remoteIP; }
		public static void SetLogsFilterAction(EventLogQuery query, string action) { query.action = action; }
		public static void SetLogsFilterDetails(EventLogQuery query, string details) { query.details = details; }
		public static void SetLogsFilterError(EventLogQuery query, string error) { query.error = error; }
	}
}
