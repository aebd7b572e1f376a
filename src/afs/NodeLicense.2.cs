/*
 * Shows the license page as a settings node and refreshes it when a license status request
 * succeeds. The page is built and added in the constructor, and resetting is switched off. The
 * settings hooks return fixed values or do nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
namespace afs
{
#pragma warning disable 1591

	internal class NodeLicense : NodeAFS
	{
		public NodeLicense(FormAFS form)
			: base(form, "license", "settings_license_selected", "settings_license_none", "settings_license_hover")
		{
			// If adding or translating the page throws, the node disposes itself and rethrows, so
			// callers never get a half-built node.
			mPageLicense = new PageLicense(form, (NodeAFS)this);
			try
			{
				xAddPageAndTranslate((cclib.GUIPage)mPageLicense);
				xSetResetAllowed(false);
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		private void ReleaseResources()
		{
		}
		public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
		{
			// Failed results and all other actions leave the page unchanged.
			if (success && (action == SAFClientMainGUI.SAFACTION.RETRLICENSESTATUS))
			{
				mPageLicense.UpdateSettingsToPage();
			}
		}
		public override bool xIsSettingsSame() //virtual
		{
			// This and the following overrides return constants or do nothing.
			return true;
		}
		public override bool xIsDisabledByCurrentSettings() //virtual
		{
			return false;
		}
		public override bool xIsDisabledByLicense() //virtual
		{
			return false;
		}
		public override bool xHandleSelected() //virtual 
		{
			return true;
		}
		public override void xHandleTimer(UInt32 id) //virtual
		{
		}
		public override bool xSaveSettings() //virtual
		{
			return true;
		}
		public override void xResetSettings() //virtual
		{
		}
		public override void xRestoreOriginalSettings() //virtual
		{
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes sure base disposal runs even if releasing resources throws.
			if (disposing)
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			else
				base.Dispose(false);
		}
	}

#pragma warning restore 1591

} // namespace afs
