using cclib;

namespace afs
{
	/// <summary>
	/// The main window of the admin client.
	/// </summary>
	public class FormAFS : GUIForm
	{
		public FormAFS()
		{
			Name = "FormAFS";
			Text = "afsadmin";
			SetStatusText(TranslateLiteral("notconnected"));
		}
	}
}
