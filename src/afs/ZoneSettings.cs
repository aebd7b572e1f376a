/*
 * Builds the settings zone, adding its eight nodes in a fixed order.
 */
using cclib;

namespace afs
{
	internal class ZoneSettings : GUIZone
	{
		public ZoneSettings(FormAFS form)
			: base(form, "settings")
		{
			bool disposeThis = false;
			try
			{
				base.AddNode(new NodeAdmin(form));
				base.AddNode(new NodeFTP(form));
				base.AddNode(new NodeWebAdmin(form));
				base.AddNode(new NodeUsers(form));
				base.AddNode(new NodeGroups(form));
				base.AddNode(new NodeMessages(form));
				base.AddNode(new NodeSSL(form));
				base.AddNode(new NodeLicense(form));
				disposeThis = true;
			}
			finally
			{
				// disposeThis is set only after every node is added, so a throwing node
				// constructor disposes the half-built zone.
				if (!disposeThis)
				{
					base.Dispose(true);
				}
			}
		}
	}
}
