namespace afs
{
	/// <summary>Turns native values into the strings the pages show.</summary>
	internal static class swapString
	{
		public static string ulongToString(uint value) { return value.ToString(); }

		/// <summary>The text of a native character string.</summary>
		public static string charPtrToString(fc value) { return value.text; }
	}
}
