/*
 * Builds the license node of a settings tree and its single page, with reset switched off. After a
 * successful license-status retrieval, the node refreshes that page from settings. Its other
 * settings hooks do no work: they report settings unchanged, the node enabled, and selection and
 * saving successful. Disposal runs local cleanup, then the base class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace syrinex
{
	class NodeLicense : NodeSYRINEX
	{	
		public NodeLicense(FormSYRINEX form) : base(	form,
												"license",
												"settings_license_selected", 
												"settings_license_none", 
												"settings_license_hover"	)
		{			
			// The page is created before the try, so only a failure while adding or translating it
			// disposes the base part.
			mPageLicense = new PageLicense(form, this);
			try 
			{
				xAddPageAndTranslate(mPageLicense);			
				xSetResetAllowed(false);
			} 
			catch 
			{
				// Disposes the base part with disposing true, then rethrows the original
				// exception.
				base.Dispose(true); 
				throw;
			}
		}

		private void ReleaseManaged()
		{
		} // ReleaseManaged

		public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, [MarshalAs(UnmanagedType.U1)] bool success)
		{
			if (success)
			{
				// Only a successful license-status retrieval refreshes the page; other actions and
				// any failure are ignored.
				if (action == SAFClientMainGUI.SAFACTION.RETRLICENSESTATUS)
				{
					mPageLicense.UpdateSettingsToPage();
				} // if
			} // if
		} // HandleSAFResult

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool xIsSettingsSame()
		{
			// always same
			return true;
		} // xIsSettingsSame

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool xIsDisabledByCurrentSettings()
		{
			return false;
		} // xIsDisabledByCurrentSettings
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool xIsDisabledByLicense()
		{
			// always visible
			return false;
		} // xIsDisabledByLicense

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool xHandleSelected()
		{
			return true;
		} // xHandleSelected

		public override void xHandleTimer(uint id)
		{	
		} // xHandleTimer

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool xSaveSettings()
		{
			// nothing done
			return true;
		} // xSaveSettings

		public override void xResetSettings()
		{
			// reset not allowed
		} // xResetSettings

		public override void xRestoreOriginalSettings()
		{
		} // xRestoreOriginalSettings
		
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Base disposal sits in finally, so it still runs if this throws.
					ReleaseManaged();
				} // try
				finally
				{
					// base
					base.Dispose(true);
				} // finally
			} // if
			else
			{
				base.Dispose(false);
			} // else
		} // Dispose
	} // NodeLicense
}
