/*
 * Builds the FTP category of the settings form from four pages and maps the node's compare, save,
 * reset and restore requests onto the general-settings calls of mSAFSettings. Selecting the node
 * starts retrieval of certificates and general settings. When a RETRGEN action later reports
 * success, the fetched values are pushed into the pages.
 */
using cclib;

namespace afs
{
    class NodeFTP : NodeAFS
    {
		
		#region Methods

		public				NodeFTP						(FormAFS form)
		  : base(form, "ftp", "settings_ftp_selected", "settings_ftp_none", "settings_ftp_hover")
		{
			// Stays false if any page constructor or xAddPageAndTranslate throws, so the finally
			// block disposes the base before the exception leaves the constructor.
			bool cleanUp = false;
			try{
				xAddPageAndTranslate(new PageFTP(form, this));
				xAddPageAndTranslate(new PageFTPProtocol(form, this));
				xAddPageAndTranslate(new PageFTPLimits(form, this));
                xAddPageAndTranslate(new PageIPControlFTP(form, this));
				cleanUp = true;
			}finally{
				if(!cleanUp)
					base.Dispose(true);
			}
		}

		
		public override void		HandleSAFResult				(SAFClientMainGUI.SAFACTION action, bool success)
		{
			// Failed retrievals and every other action leave the pages showing what they already
			// hold.
			if((action == SAFClientMainGUI.SAFACTION.RETRGEN)&&(success))
				UpdateSettingsToPages();
		}

		#region NodeAFS

		public override bool			xIsSettingsSame				()
		{
			return mSAFSettings.IsSameGeneralSettings();
		}

		public override bool		xIsDisabledByCurrentSettings ()
		{
			// Neither the current settings nor the license ever disables this node.
			return false;
		}

		public override bool		xIsDisabledByLicense		()
		{
			return false;
		}
		
		public override bool		xHandleSelected				()
		{
			// Both general settings and certificates are fetched on selection, the certificates
			// first, so that the page's certificate list is current when the settings fill it.
            mSAFSettings.RetrieveSSLCerts();
			mSAFSettings.RetrieveGeneralSettings();
			return true;
		}
	
		public override void		xHandleTimer				(uint id)
		{
		}
		
		public override bool		xSaveSettings				()
		{
			mSAFSettings.UpdateGeneralSettings();
			return false;
		}
		
		public override void		xResetSettings				()
		{
			mSAFSettings.ResetGeneralSettings();
		}

		public override void		xRestoreOriginalSettings	()
		{
			mSAFSettings.RestoreGeneralSettings();
		}
	
		#endregion

		#region Destructor

		protected override void Dispose (bool disposing)
		{
			// Managed cleanup runs first, and the finally block makes sure base disposal still
			// happens if it throws. The finalizer path skips managed cleanup.
			if(disposing)
				try{
					xxDisposeManaged();
				}finally{
					base.Dispose (true);
				}
			else
				base.Dispose (false);		
		}

		#endregion

		///<summary>Clean up any resources being used by managed objects</summary>
		private void				xxDisposeManaged			()
		{
		}

		#endregion
	}
}
