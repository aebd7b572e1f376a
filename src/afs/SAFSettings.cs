namespace afs
{
	/// <summary>
	/// Accessors of the settings the nodes and pages read.
	/// </summary>
	internal static class SAFSettings
	{
		/// <summary>Whether the account is enabled.</summary>
		public static bool IsEnabled(AccountDetail account) { return account.enabled; }

		/// <summary>The page of names shown (1-based; 0 before the first retrieval).</summary>
		public static uint GetPage(SAFAccountPage page) { return page.page; }

		/// <summary>The number of pages of names.</summary>
		public static uint GetPages(SAFAccountPage page) { return page.pages; }
	}
}
