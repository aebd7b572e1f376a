using System.Windows.Forms;
using cclib;

namespace afs
{
	/// <summary>
	/// Abstract base for the client's tree nodes; subclasses that create GUI objects must release
	/// them in Dispose before the base call.
	/// </summary>
	public abstract class NodeAFS : GUINode 
	{
		protected FormAFS mForm;

		protected SAFClientMainGUI mSAFSettings;

		protected NodeAFS(FormAFS form, string name, string imgSelected, string imgNone, string imgHover)
			: base(form, name, imgSelected, imgNone, imgHover)
		{
			mForm = form;
			mSAFSettings = form.GetSAFSettings();
		}

        // make sure all objects the Node has references to are deleted here!
        // if you create a GUIObject, make sure you append a destroy here!
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // --- FINALIZE ---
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

		/// <summary>
		/// Called after a settings action completes; the default ignores it, so nodes override only
		/// when they react to the result.
		/// </summary>
		public virtual void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
		{
		}
    }
}
