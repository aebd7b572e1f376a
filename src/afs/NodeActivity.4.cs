using System.Windows.Forms;

using ccguidotnet;

namespace afs
{
	internal class NodeActivity : NodeAFS
	{
		public NodeActivity(FormAFS form)
		    : base(form, "activity", "status_activity_selected", "status_activity_none", "status_activity_hover")
		{
			mPageActivity = new PageActivity(form, this);


			try
			{
				xAddPageAndTranslate(mPageActivity);
				xSetResetAllowed(false);
			}
			catch
			{
				// Undoes the base construction if adding the page or disabling reset fails, so a
				// half-built node is not left registered, then rethrows the original exception.
				Dispose();
				throw;
			}
		}

		/// <summary>
		/// Only successful actions touch the page; a failed disconnect or query leaves its contents
		/// as they were.
		/// </summary>
		public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
		{
			if (success)
			{
				switch (action)
				{
					case SAFClientMainGUI.SAFACTION.DISCONNECT:
						mPageActivity.Reset();
						break;
					case SAFClientMainGUI.SAFACTION.QUERYACTIVITYRESULTS:
						mPageActivity.RetrievedMonResults();
						break;

				}
			}
		}
		
		/// <summary>
		/// No settings exist, so nothing ever counts as changed.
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
			
			mPageActivity.Search();

			return true; // allow selection
		}

		/// <summary>
		/// Timer 0 refreshes live activity data and timer 1 updates pointer tracking; any other id
		/// is ignored.
		/// </summary>
		public override void xHandleTimer(uint id)
		{
			if (id == 0)
			{
				mPageActivity.RetrieveLiveIfReq();


			} else if (id == 1)
			{
				mPageActivity.UpdateMouseMoveIfReq();
			}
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


		protected override void Dispose(bool e)
		{
			if (e)
			{
				try
				{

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
