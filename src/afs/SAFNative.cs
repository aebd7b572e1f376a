namespace afs
{
	/// <summary>
	/// Checks on the native settings that the nodes call.
	/// </summary>
	internal static class SAFNative
	{
		/// <summary>Whether the web admin is switched on, so that the rest of its settings apply.</summary>
		public static bool IsWASettingsComplete(WASettings settings) { return settings.enabled; }

		/// <summary>Whether the settings hold a current user.</summary>
		public static bool HasUser(AccountDetail user) { return user != null; }
	}
}
