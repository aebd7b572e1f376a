using System;

namespace afs
{
	/// <summary>A native character string; Module1.ecx gives its characters.</summary>
	[Serializable]
	public class fc
	{
		public string text;

		public fc() : this("") { }

		public fc(string text) { this.text = text ?? ""; }

		public override string ToString() { return text; }
	}
}
