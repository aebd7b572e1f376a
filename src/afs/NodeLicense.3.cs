namespace afs
{
	using SAFClientMainGUI;
	using cclib;

	class NodeLicense : NodeAFS
	{
		public NodeLicense(FormAFS form) : base(form, "license", "settings_license_selected", "settings_license_none", "settings_license_hover")
		{
			mPageLicense = new PageLicense(form, this);
			
			bool successful = false;
			try
			{
				xAddPageAndTranslate(mPageLicense);
				// The page holds no settings of its own, so resetting is turned off.
				xSetResetAllowed(false);

				successful = true;
			}
			finally
			{
				// If adding the page or turning off resetting throws, the half-built node is
				// released here, since the caller never receives an object to dispose.
				if (!successful) base.Dispose(true);
			}

		}


		/// <summary>
		/// Only a successful license status fetch refreshes the page; failed results and all other
		/// actions are ignored.
		/// </summary>
		public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
		{
			if (success && action == SAFACTION.RETRLICENSESTATUS)
			{
				mPageLicense.UpdateSettingsToPage();
			}
		}


		/// <summary>
		/// Nothing is ever edited here, so the page never reports unsaved changes.
		/// </summary>
		public override bool xIsSettingsSame()
		{
			return true;
		}


		public override bool xIsDisabledByCurrentSettings()
		{
			return false;
		}


		public override bool xIsDisabledByLicense()
		{
			return false;
		}


		public override bool xHandleSelected()
		{
			return true;
		}


		public override void xHandleTimer(uint id)
		{
		}


		public override bool xSaveSettings()
		{
			// Special case: by default no page-specific settings are saved via
			// generic Settings page mechanism
			
			// Not applicable

			return true;
		}


		public override void xResetSettings()
		{
			// Special case: by default no page-specific settings are saved via
			// generic Settings page mechanism
			
			// Not applicable
		}


		public override void xRestoreOriginalSettings()
		{
			// Special case: by default no page-specific settings are saved via
			// generic Settings page mechanism
			
			// Not applicable
		}


		protected override void Dispose(bool e)
		{
			// The empty try with base disposal in finally keeps disposal from being cut off
			// partway.
			if (e)
				try {}
				finally { base.Dispose (true); }
			else
				base.Dispose (false);
		}
	}
}
