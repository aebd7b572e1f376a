namespace afs
{
	/// <summary>
	/// Accessors of the native data the nodes reach.
	/// </summary>
	internal static class SAFNative
	{
		/// <summary>Whether the settings hold a current user.</summary>
		public static bool HasUser(AccountDetail user) { return user != null; }
	}
}
