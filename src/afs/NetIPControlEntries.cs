using System;
using System.Collections.Generic;

namespace afs
{
	/// <summary>
	/// An ordered list of IP rules, the first that fits an address deciding. It offers each form
	/// in which the IP pages reach their rules; a rule is copied in, and a move returns the
	/// index where the moved rule ends up.
	/// </summary>
	[Serializable]
	public class NetIPControlEntries
	{
		private readonly List<NetIPControlEntry> mEntries = new List<NetIPControlEntry>();

		public int Count => mEntries.Count;

		public NetIPControlEntry this[uint index]
		{
			get { return mEntries[(int)index]; }
			set { mEntries[(int)index] = value.Clone(); }
		}

		public void Add(NetIPControlEntry entry) { mEntries.Add(entry.Clone()); }

		public void RemoveAt(uint index) { mEntries.RemoveAt((int)index); }

		public uint MoveUp(uint index) { return xMove(index, index == 0 ? 0 : index - 1); }

		public uint MoveDown(uint index) { return xMove(index, Math.Min(index + 1, (uint)mEntries.Count - 1)); }

		public uint MoveTop(uint index) { return xMove(index, 0); }

		public uint MoveBottom(uint index) { return xMove(index, (uint)mEntries.Count - 1); }

		private uint xMove(uint from, uint to)
		{
			NetIPControlEntry entry = mEntries[(int)from];
			mEntries.RemoveAt((int)from);
			mEntries.Insert((int)to, entry);
			return to;
		}

		public void add(NetIPControlEntry entry) { Add(entry); }

		public uint getSize() { return (uint)Count; }

		public NetIPControlEntry getEntry(uint index) { return this[index]; }

		public void setEntry(uint index, NetIPControlEntry entry) { this[index] = entry; }

		/// <summary>Removes a rule; the index of the rule now in its place (or of the last).</summary>
		public uint removeThenGetCurrentIndex(uint index)
		{
			RemoveAt(index);
			return Math.Min(index, (uint)Math.Max(0, Count - 1));
		}

		public uint moveUp(uint index) { return MoveUp(index); }

		public uint moveDown(uint index) { return MoveDown(index); }

		public uint moveTop(uint index) { return MoveTop(index); }

		public uint moveBottom(uint index) { return MoveBottom(index); }
	}
}
