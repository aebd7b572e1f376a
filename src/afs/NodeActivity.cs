namespace afs
{
	class NodeActivity: NodeAFS
	{
		private PageActivity mPageActivity;


		public NodeActivity( FormAFS form ) : base( form, "activity", "status_activity_selected", "status_activity_none", "status_activity_hover" )
		{
			mPageActivity = new PageActivity( form, this );

			try
			{
				xAddPageAndTranslate( mPageActivity );
				xSetResetAllowed( false );
			}
			catch
			{
				// If adding the page or setting the reset flag throws, the half-built node is
				// disposed before the exception is rethrown, so the base resources are not left
				// alive.
				Dispose( true );
				throw;
			}
		}


		public override void HandleSAFResult( SAFClientMainGUI.SAFACTION action, bool success )
		{
			// A failed action changes nothing here, so the page keeps its current contents.
			if ( success )
			{
				switch ( action )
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
			// Selecting the node always starts a new search and reports the selection as handled.
			mPageActivity.Search();

			return true;
		}


		public override void xHandleTimer( uint id )
		{
			// Timer 0 drives live activity retrieval and timer 1 drives mouse tracking; any other
			// id is ignored.
			if ( id == 0 )
				mPageActivity.RetrieveLiveIfReq();
			else if ( id == 1 )
				mPageActivity.UpdateMouseMoveIfReq();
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


		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose( bool code )
		{
			if ( code )
			{
				try
				{
				}
				finally
				{
					// Base disposal sits in finally so it still runs if the empty block ever
					// throws.
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}
	}
}
