using System;
using System.Windows.Forms;
using afs;

namespace AFSAdmin
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += (s, e) => HandleException(e.Exception);
			using (var form = new FormAFS())
				Application.Run(form);
		}

		/// <summary>Shows an error the program did not expect, and goes on.</summary>
		public static void HandleException(Exception ex)
		{
			MessageBox.Show(ex.Message, "AFSAdmin", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
