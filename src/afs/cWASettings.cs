namespace afs
{
	/// <summary>Accessors of the web admin's IP control that its IP page calls.</summary>
	internal static class cWASettings
	{
		/// <summary>Switches the web admin's IP control on or off.</summary>
		public static void SetEnabled(WASettings settings, bool enabled) { settings.ipControlEnabled = enabled; }

		public static NetIPControlEntries GetIPControlIPControlEntries(WASettings settings) { return settings.ipControl; }

		public static uint GetIPControlEntryCount(NetIPControlEntries entries) { return entries.getSize(); }

		public static NetIPControlEntry GetIPControlEntry(NetIPControlEntries entries, uint index) { return entries.getEntry(index); }

		public static void AddIPControlEntry(NetIPControlEntries entries, NetIPControlEntry entry) { entries.add(entry); }

		public static void SetIPControlEntry(NetIPControlEntries entries, uint index, NetIPControlEntry entry) { entries.setEntry(index, entry); }

		public static void EraseIPControlEntry(NetIPControlEntries entries, uint index) { entries.RemoveAt(index); }

		public static uint MoveIPControlEntryUp(NetIPControlEntries entries, uint index) { return entries.moveUp(index); }

		public static uint MoveIPControlEntryDown(NetIPControlEntries entries, uint index) { return entries.moveDown(index); }

		public static uint MoveIPControlEntryTop(NetIPControlEntries entries, uint index) { return entries.moveTop(index); }

		public static uint MoveIPControlEntryBottom(NetIPControlEntries entries, uint index) { return entries.moveBottom(index); }
	}
}
