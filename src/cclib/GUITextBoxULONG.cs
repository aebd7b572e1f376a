namespace cclib
{
	/// <summary>A text box holding a uint.</summary>
	public class GUITextBoxULONG : GUITextBoxNumber<uint>
	{
		public uint Ulong
		{
			get { return xValue; }
			set { xValue = value; }
		}

		protected override bool xSigned => false;

		protected override bool xTryParse(string text, out uint value)
		{
			return uint.TryParse(text, Style, Culture, out value);
		}
	}
}
