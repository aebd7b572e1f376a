using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace syrinex
{
	internal partial class NodeActivity : NodeSYRINEX
	{
		private void ReleaseResources()
		{
		}

		/// <summary>
		/// Builds the page and registers it; if registration or disabling reset throws, the finally
		/// block disposes the node so a half-built node is not left behind.
		/// </summary>
		public NodeActivity(FormSYRINEX form)
			: base(form, "activity", "status_activity_selected", "status_activity_none", "status_activity_hover")
		{
			this.mPageActivity = new PageActivity(form, this);
			bool flag = false;
			try
			{
				base.xAddPageAndTranslate(this.mPageActivity);
				base.xSetResetAllowed(false);
				// Set only after both calls succeed, so the finally block can tell success from an
				// exception.
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Ignores failed actions; a successful disconnect clears the page, a finished activity
		/// query shows its results, and all other actions are dropped.
		/// </summary>
		public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
		{
			if (success)
			{
				SAFClientMainGUI.SAFACTION safaction = action;
				if (safaction == SAFClientMainGUI.SAFACTION.DISCONNECT)
				{
					this.mPageActivity.Reset();
					return;
				}
				if (safaction != SAFClientMainGUI.SAFACTION.QUERYACTIVITYRESULTS)
				{
					return;
				}
				this.mPageActivity.RetrievedMonResults();
			}
		}

		/// <summary>
		/// There are no settings, so they always count as unchanged.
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
			this.mPageActivity.Search();
			return true;
		}

		public override void xHandleTimer(uint id)
		{
			// Timer 0 fetches live results and timer 1 refreshes hover state; any other id is
			// ignored.
			if (id != 0u)
			{
				if (id != 1u)
				{
					return;
				}
				this.mPageActivity.UpdateMouseMoveIfReq();
				return;
			}
			else
			{
				this.mPageActivity.RetrieveLiveIfReq();
				return;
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

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
