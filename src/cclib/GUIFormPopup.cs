using System;
using System.Windows.Forms;

namespace cclib
{
	/// <summary>
	/// A modal dialog of the main form: it translates its controls and loads its values when
	/// shown.
	/// </summary>
	public class GUIFormPopup : GUIPage
	{
		public GUIFormPopup(GUIForm form, GUINode node)
			: base(form, node)
		{
			TopLevel = true;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			xSetIgnoreReadOnly(true);
			xSetIgnoreDisabledByCurrentSettings(true);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			xPrepare();
			UpdateSettingsToPage();
		}
	}
}
