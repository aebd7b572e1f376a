/*
 * Builds the status zone with four nodes and links the sessions node to the logs node.
 */
using cclib;

namespace afs
{
	internal class ZoneStatus : GUIZone
	{
		public ZoneStatus(FormAFS form)
			: base(form, "status")
		{
			bool disposeThis = false;
			try
			{
				base.AddNode(new NodeStatus(form));
				base.AddNode(new NodeActivity(form));
				NodeLogs nodeLogs;
				NodeSessions nodeSessions = new NodeSessions(form);
				nodeLogs = new NodeLogs(form);
				base.AddNode(nodeSessions);
				base.AddNode(nodeLogs);
				nodeSessions.SetNodeLogs(nodeLogs);
				disposeThis = true;
			}
			finally
			{
				// If any node constructor or the link step throws, the partly built zone is
				// disposed.
				if (!disposeThis)
				{
					base.Dispose(true);
				}
			}
		}
	}
}
