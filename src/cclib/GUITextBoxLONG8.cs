namespace cclib
{
	/// <summary>A text box holding a long.</summary>
	public class GUITextBoxLONG8 : GUITextBoxNumber<long>
	{
		public long Long8
		{
			get { return xValue; }
			set { xValue = value; }
		}

		protected override bool xSigned => true;

		protected override bool xTryParse(string text, out long value)
		{
			return long.TryParse(text, Style, Culture, out value);
		}
	}
}
