using System;
using System.Collections.Generic;

namespace cclib
{
	/// <summary>
	/// A named group of nodes shown together in the form's navigation panel.
	/// </summary>
	public class GUIZone : IDisposable
	{
		private readonly List<GUINode> mNodes = new List<GUINode>();

		public GUIZone(GUIForm form, string name)
		{
			Name = name;
		}

		public string Name { get; }

		public IList<GUINode> Nodes => mNodes;

		protected void AddNode(GUINode node)
		{
			mNodes.Add(node);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (GUINode node in mNodes)
					node.Dispose();
				mNodes.Clear();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
