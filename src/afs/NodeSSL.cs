/*
 * Manages the settings node for SSL certificates, which owns a single PageSSLCertificates page.
 * Selecting the node asks mSAFSettings for the certificate list. HandleSAFResult reacts only to
 * successful actions: a connection pushes settings to the pages, and a fetch result redraws the
 * page. The node never reports unsaved changes, is never disabled, and its save and reset calls do
 * nothing.
 */
namespace afs
{
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;
	using cclib;

	internal class NodeSSL : NodeAFS
	{
		private PageSSLCertificates mPageSSL;

		public NodeSSL(FormAFS form)
			: base(form, "ssl", "settings_ssl_selected", "settings_ssl_none", "settings_ssl_hover")
		{
			this.mPageSSL = new PageSSLCertificates(form, this);
			
			bool success = false;
			
			// If adding or translating the page throws, no object reaches the caller, so the base
			// is disposed here before the exception goes on.
			try
			{
				this.xAddPageAndTranslate(this.mPageSSL);
				// Reset is turned off because this node has no settings of its own to reset.
				this.xSetResetAllowed(false);
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}
			}
		}

		private void ReleaseResources()
		{
		}
		
		public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, [MarshalAs(UnmanagedType.U1)] bool success)
		{
			// A failed action changes nothing, and the page keeps showing its last list.
			if (success)
			{
				switch (action)
				{
					case SAFClientMainGUI.SAFACTION.CONNECTLOCAL:
					case SAFClientMainGUI.SAFACTION.CONNECTREMOTE:
						this.UpdateSettingsToPages();
						break;
					// After a certificate is created, imported or deleted, the list is fetched
					// again. The page is redrawn only when that fetch reports RETRSSLCERTS, so it
					// never shows a list from before the change.
					case SAFClientMainGUI.SAFACTION.COMMITSSLCERTCREATE:
					case SAFClientMainGUI.SAFACTION.COMMITSSLCERTIMPORT:
					case SAFClientMainGUI.SAFACTION.DELETESSLCERT:
						this.mSAFSettings.RetrieveSSLCerts();
						break;
					case SAFClientMainGUI.SAFACTION.RETRSSLCERTS:
						this.mPageSSL.ShowSSLCert();
						break;
					default:
						break;
				}
			}
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool xIsSettingsSame()
		{
			// Always true, so leaving the node never asks to save.
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool xIsDisabledByCurrentSettings()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool xIsDisabledByLicense()
		{
			return false;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool xHandleSelected()
		{
			// Each selection fetches the list again. The answer arrives later through
			// HandleSAFResult as RETRSSLCERTS.
			this.mSAFSettings.RetrieveSSLCerts();
			
			return true;
		}

		public override void xHandleTimer(uint id)
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool xSaveSettings()
		{
			return true;
		}

		public override void xResetSettings()
		{
		}

		public override void xRestoreOriginalSettings()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The finally block makes the base dispose run even if ReleaseResources
					// throws.
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

	}
}
