using System.Windows.Forms;
using cclib;
using cclib.UI;
using SAFClientMainGUI;

namespace afs
{
    public abstract partial class PageAFS : GUIPage
    {
        /// <summary>
        /// Caches the form's settings, status, activity, sessions and logs once, so every page
        /// reads the same objects the form holds.
        /// </summary>
        protected PageAFS(FormAFS form, NodeAFS node)
            : base(form, node)
        {
            mForm = form;
            mNode = node;
            mSAFSettings = form.GetSAFSettings();
            mSAFStatus = form.GetSAFStatus();
            mSAFActivity = form.GetSAFActivity();
            mSAFSessions = form.GetSAFSessions();
            mSAFLogs = form.GetSAFLogs();
        }

        // make sure all objects the View has references to are deleted here!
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
                    // In a finally block so the base always disposes, even if cleanup added above
                    // throws.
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
