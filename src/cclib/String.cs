namespace cclib
{
	/// <summary>
	/// A mutable string, standing in for the native string class the settings pass around.
	/// </summary>
	[System.Serializable]
	public class String
	{
		private string mText;

		public String() : this("") { }

		public String(string text) { mText = text ?? ""; }

		public String(String other) : this(other?.mText) { }

		public char[] c_str() { return mText.ToCharArray(); }

		public void assign(string text) { mText = text ?? ""; }

		public override string ToString() { return mText; }

		public override bool Equals(object obj) { return obj is String s && s.mText == mText; }

		public override int GetHashCode() { return mText.GetHashCode(); }
	}
}
