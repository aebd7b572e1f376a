namespace cclib
{
	/// <summary>A text box holding a ulong.</summary>
	public class GUITextBoxULONG8 : GUITextBoxNumber<ulong>
	{
		public ulong Ulong8
		{
			get { return xValue; }
			set { xValue = value; }
		}

		protected override bool xSigned => false;

		protected override bool xTryParse(string text, out ulong value)
		{
			return ulong.TryParse(text, Style, Culture, out value);
		}
	}
}
