namespace afs
{
	/// <summary>
	/// Navigation node of the server's status; it is filled when the status arrives, on selection
	/// and on each tick of the status timer.
	/// </summary>
	class NodeStatus : NodeAFS
	{
		private PageStatus mPageStatus;

		public NodeStatus(FormAFS form) : base(form, "status", "status_status_selected", "status_status_none", "status_status_hover")
		{
			mPageStatus = new PageStatus(form, this);
			try
			{
				xAddPageAndTranslate(mPageStatus);
				xSetResetAllowed(false);
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// A retrieved status fills the page and a disconnect empties it; failures change nothing.
		/// </summary>
		public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
		{
			if (success)
			{
				switch (action)
				{
					case SAFClientMainGUI.SAFACTION.DISCONNECT:
						mPageStatus.Reset();
						break;
					case SAFClientMainGUI.SAFACTION.RETRSTATUS:
						UpdateSettingsToPages();
						break;
				}
			}
		}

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

		/// <summary>
		/// Selection only asks for the status; the page is filled when it arrives.
		/// </summary>
		public override bool xHandleSelected()
		{
			mForm.GetSAFStatus().RetrieveStatus();
			return false;
		}

		/// <summary>
		/// Timer 3 asks for the status again; other ids are ignored.
		/// </summary>
		public override void xHandleTimer(uint id)
		{
			if (id == 3)
				mForm.GetSAFStatus().RetrieveStatus();
		}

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
	}
}
