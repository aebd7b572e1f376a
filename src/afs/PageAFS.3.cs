/*
 * Abstract base page whose constructor caches the form, node and the form's SAF settings, status,
 * activity, sessions and logs objects in fields, so derived pages read them directly. Dispose only
 * forwards to the base.
 */
using cclib;

namespace afs
{
	public abstract partial class PageAFS : GUIPage
	{
		protected PageAFS( FormAFS form, NodeAFS node ) : base( form, node )
		{
			mForm			= form;
			mNode			= node;
			mSAFSettings	= form.GetSAFSettings();
			mSAFStatus		= form.GetSAFStatus();
			mSAFActivity	= form.GetSAFActivity();
			mSAFSessions	= form.GetSAFSessions();
			mSAFLogs		= form.GetSAFLogs();
		}


		private void	Destroy()
		{
		}


		protected override void	Dispose( bool e )
		{
			if( e )
				try
				{
				}
				finally
				{
					base.Dispose( true );
				}
			else
				base.Dispose( false );
		}
	}
}
