using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using cclib;

namespace afs
{
	/// <summary>
	/// A dialog of the server machine's folders: the drives first, a folder's subfolders asked
	/// for when it is opened. OK gives the chosen folder's path.
	/// </summary>
	public class FormDirView : GUIFormPopup
	{
		private readonly FormAFS mForm;
		private readonly SAFClientMainGUI mSAF;
		private readonly TreeView mTree = new TreeView();
		private TreeNode mPending;

		public FormDirView(FormAFS form, NodeAFS node, string path)
			: base(form, node)
		{
			mForm = form;
			mSAF = form.GetSAFSettings();
			Text = "browsefolder";
			ClientSize = new Size(400, 420);
			mTree.Dock = DockStyle.Fill;
			mTree.BeforeExpand += (s, e) => xExpand(e.Node);
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35, FlowDirection = FlowDirection.RightToLeft };
			var cancel = new Button { Text = "cancel", DialogResult = DialogResult.Cancel };
			var ok = new Button { Text = "ok" };
			ok.Click += (s, e) =>
			{
				if (mTree.SelectedNode == null)
					return;
				Path = (string)mTree.SelectedNode.Tag;
				DialogResult = DialogResult.OK;
				Close();
			};
			buttons.Controls.AddRange(new Control[] { cancel, ok });
			Controls.Add(mTree);
			Controls.Add(buttons);
			CancelButton = cancel;
			Path = path;
			mForm.SAFResult += xHandleSAFResult;
		}

		/// <summary>The chosen folder.</summary>
		public string Path { get; private set; }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			mSAF.RetrieveDirViewDrives();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				mForm.SAFResult -= xHandleSAFResult;
			base.Dispose(disposing);
		}

		private void xExpand(TreeNode node)
		{
			if (mPending == null && node.Nodes.Count == 1 && node.Nodes[0].Tag == null)
			{
				mPending = node;
				mSAF.RetrieveDirView(new FilePath((string)node.Tag));
			}
		}

		private void xHandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
		{
			if (action == SAFClientMainGUI.SAFACTION.RETRDIRVIEWDRIVES && success)
				xFill(mTree.Nodes);
			else if (action == SAFClientMainGUI.SAFACTION.RETRDIRVIEW && mPending != null)
			{
				mPending.Nodes.Clear();
				if (success)
					xFill(mPending.Nodes);
				mPending = null;
			}
		}

		/// <summary>One node per folder of the view, each with a placeholder until it is opened.</summary>
		private void xFill(TreeNodeCollection nodes)
		{
			nodes.Clear();
			foreach (string folder in mSAF.GetDirView().folders)
			{
				string name = System.IO.Path.GetFileName(folder.TrimEnd('/', '\\'));
				TreeNode node = nodes.Add(name.Length > 0 ? name : folder);
				node.Tag = folder;
				node.Nodes.Add("...");
			}
		}
	}
}
