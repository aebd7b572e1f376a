using System;
using System.Globalization;
using System.Windows.Forms;

namespace cclib
{
	/// <summary>
	/// A text box that takes digits only (and a leading minus where the type is signed). Text
	/// that is not a number of the type, an emptied box among it, is not taken: the value stays
	/// the last valid one, and the box shows it again when it loses the focus.
	/// </summary>
	public abstract class GUITextBoxNumber<T> : TextBox where T : struct
	{
		private T mValue;

		protected GUITextBoxNumber()
		{
			Text = mValue.ToString();
		}

		protected abstract bool xTryParse(string text, out T value);

		protected abstract bool xSigned { get; }

		protected T xValue
		{
			get { return mValue; }
			set
			{
				mValue = value;
				Text = value.ToString();
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(xSigned && e.KeyChar == '-'))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (xTryParse(Text, out T value))
				mValue = value;
			base.OnTextChanged(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			if (!xTryParse(Text, out T _))
				Text = mValue.ToString();
			base.OnLeave(e);
		}

		protected static NumberStyles Style => NumberStyles.AllowLeadingSign;

		protected static CultureInfo Culture => CultureInfo.InvariantCulture;
	}
}
