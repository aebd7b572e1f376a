namespace cclib
{
	/// <summary>A text box holding a int.</summary>
	public class GUITextBoxLONG : GUITextBoxNumber<int>
	{
		public int Long
		{
			get { return xValue; }
			set { xValue = value; }
		}

		protected override bool xSigned => true;

		protected override bool xTryParse(string text, out int value)
		{
			return int.TryParse(text, Style, Culture, out value);
		}
	}
}
