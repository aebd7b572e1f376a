using System.Windows.Forms;

using cclib;
using cc_result;

namespace afs
{
    partial class NodeActivity : NodeAFS
    {
        /// <summary>
        /// Settings node for the activity section; it has no editable settings, so the save,
        /// compare and restore overrides report no change and do nothing.
        /// </summary>
        public NodeActivity(FormAFS form) : base(form, "activity", "status_activity_selected", "status_activity_none", "status_activity_hover")
        {
            mPageActivity = new PageActivity(form, this);
            // If adding the page fails, the base is disposed before rethrowing, because the caller
            // never receives the half-built object and cannot dispose it.
            try
            {
                xAddPageAndTranslate(mPageActivity);
                xSetResetAllowed(false);
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
        {
            // Failed actions are ignored, so the page keeps what it last showed.
            if(success)
            {
                switch(action)
                {
                    case SAFClientMainGUI.SAFACTION.QUERYACTIVITYRESULTS:
                        mPageActivity.RetrievedMonResults();
                        break;

                    case SAFClientMainGUI.SAFACTION.DISCONNECT:
                        // Clears the page on disconnect.
                        mPageActivity.Reset();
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
            mPageActivity.Search();
            return true;
        }

        public override void xHandleTimer(uint id)
        {
            // Timer 0 drives live result retrieval and timer 1 mouse tracking; other ids are
            // ignored.
            if (0 == id)
            {
                mPageActivity.RetrieveLiveIfReq();
            }
            else if(1 == id)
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
            }
            base.Dispose(e);
        }
    }
}
