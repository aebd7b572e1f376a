using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using afs;
using Xunit;

namespace AFSAdmin.Tests
{
	public class StartTests
	{
		internal static IEnumerable<T> All<T>(Control parent) where T : Control
		{
			foreach (Control child in parent.Controls)
			{
				if (child is T t)
					yield return t;
				foreach (T inner in All<T>(child))
					yield return inner;
			}
		}

		[Fact]
		public void MainWindowOpensTranslatedWithButtonsOffAndNotConnected()
		{
			StandIn.SetConfig("AdminPort", "1");
			using (var form = new FormAFS())
			{
				Assert.Equal("Not connected", form.GetStatusText());
				form.Show();
				Application.DoEvents();
				Assert.Equal("AFS Admin", form.Text);
				var buttons = All<Button>(form).ToList();
				foreach (string text in new[] { "&Save", "R&eset", "&Restore" })
					Assert.False(buttons.Single(b => b.Text == text).Enabled);
			}
		}

		[Fact]
		public void KeyShowsItsEnglishTextAndUnknownKeyShowsItself()
		{
			using (var form = new FormAFS())
			{
				Assert.Equal("Data in:", form.TranslateLiteral("datain:"));
				Assert.Equal("Save", form.TranslateLiteralNoShortcutKeys("save"));
				Assert.Equal("nosuchkey", form.TranslateLiteral("nosuchkey"));
			}
		}
	}
}
