/*
 * Serves as the abstract base for pages of the main form. At construction it stores the form and
 * node and fetches five client objects from the form (settings, status, activity, sessions, logs),
 * so derived pages read these fields instead of asking the form again. It also offers a static
 * helper that fills a combo box with certificate names.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using cclib;

namespace afs
{
	public abstract partial class PageAFS : GUIPage
	{
		protected FormAFS mForm;
		protected NodeAFS mNode;
		protected SAFClientMainGUI mSAFSettings;
		protected SAFClientMainGUI mSAFStatus;
		protected SAFClientMainGUI mSAFActivity;
		protected SAFClientMainGUI mSAFSessions;
		protected SAFClientMainGUI mSAFLogs;

		protected PageAFS(FormAFS form, NodeAFS node)
			: base(form, node)
		{
			mForm = form;
			mNode = node;
			mSAFSettings = form.GetSAFSettings();
			mSAFStatus = form.GetSAFStatus();
			mSAFActivity = form.GetSAFActivity();
			mSAFSessions = form.GetSAFSessions();
			mSAFLogs = form.GetSAFLogs();
		}

		/// <summary>Lists the server's certificates as last retrieved, and selects the settings' one.</summary>
		protected static void xShowSSLCertificates(ComboBox box, SAFSSLCertList certs, string selected)
		{
			// Clearing first drops names left over from an earlier call.
			box.Items.Clear();
			foreach (SAFSSLCertList.Cert cert in certs.certs)
				box.Items.Add(cert.name);
			box.SelectedItem = selected;
		}

		private void eys()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (!A_0)
			{
				base.Dispose(false);
				return;
			}
			try
			{
				eys();
			}
			finally
			{
				base.Dispose(true);
			}
		}
	}
}
