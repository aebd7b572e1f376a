/*
 * Abstract GUINode base whose HandleSAFResult is an empty hook derived nodes may override to react
 * to an action's success flag.
 */
using cclib;

namespace afs
{
	public abstract class NodeAFS : GUINode
	{
		private void	Destroy()
		{
		}


		public virtual void	HandleSAFResult( SAFClientMainGUI.SAFACTION action, bool success )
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
