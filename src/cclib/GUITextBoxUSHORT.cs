namespace cclib
{
	/// <summary>A text box holding a ushort.</summary>
	public class GUITextBoxUSHORT : GUITextBoxNumber<ushort>
	{
		public ushort Ushort
		{
			get { return xValue; }
			set { xValue = value; }
		}

		protected override bool xSigned => false;

		protected override bool xTryParse(string text, out ushort value)
		{
			return ushort.TryParse(text, Style, Culture, out value);
		}
	}
}
