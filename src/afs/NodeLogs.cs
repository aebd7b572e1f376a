/*
 * Shows the logs page as a navigation node: the constructor creates one PageLogs, registers it and
 * turns off reset, and the node then forwards its events to that page. Selecting the node and
 * calling Search both start a page search. Server results only reach the page when they succeed: a
 * disconnect clears it and a logs query result hands it the retrieved results. The settings hooks
 * report nothing to save, compare or restore, and the node is never disabled.
 */
using System;
using cclib;

namespace afs
{
    /// <summary>
    /// Navigation node for the logs page.
    /// </summary>
    public partial class NodeLogs : NodeAFS
    {
        private PageLogs mPageLogs;

        #region constructor/destructor

        /// <summary>
        /// Passes the node name "logs" and three further string keys to the base node, then builds
        /// the single page this node owns.
        /// </summary>
        public NodeLogs(FormAFS form) : base(form,"logs","status_logs_selected","status_logs_none","status_logs_hover")
        {
            mPageLogs = new PageLogs(form,this);
            try
            {
                xAddPageAndTranslate(mPageLogs);

                //logs page has no standard buttons.
                //is not capable of going back to original settings.
                xSetResetAllowed(false);
            }
            catch(Exception)
            {
                // Disposes the partly built node before the exception goes on to the caller, so a
                // failed registration does not leave the page behind undisposed.
                Dispose();
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);      // Call base class Dispose
        }
        #endregion //constructor/destructor

        #region member functions

        public void Search()
        {
            mPageLogs.Search();
        }

        /// <summary>
        /// Failed actions and any action other than the two below are ignored, so a failed
        /// disconnect leaves the page contents in place.
        /// </summary>
        public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action,bool success)
        {
            if(success)
            {
                switch(action)
                {
                    case SAFClientMainGUI.SAFACTION.DISCONNECT :
                    {
                        mPageLogs.Reset();
                        break;
                    }
                    case SAFClientMainGUI.SAFACTION.QUERYLOGSRESULTS :
                    {
                        mPageLogs.RetrievedMonResults();
                        break;
                    }
                    default :
                    {
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Always true: no control on this node is compared against saved settings.
        /// </summary>
        public override bool xIsSettingsSame()
        {
            return(true);
        }

        public override bool xIsDisabledByCurrentSettings()
        {
            return(false);
        }

        public override bool xIsDisabledByLicense()
        {
            return(false);
        }

        /// <summary>
        /// Each selection runs a fresh search rather than showing the last results.
        /// </summary>
        public override bool xHandleSelected()
        {
            mPageLogs.Search();
            return(true);
        }

        //
        //timer has gone off.
        //
        public override void xHandleTimer(uint id)
        {
            // This node starts no timer of its own, so any id is ignored.
            return;
        }

        //
        //return whether the save was successful.
        //
        public override bool xSaveSettings()
        {
            // Nothing is written, so saving can never fail here.
            return (true);
        }

        //
        //reset the retained settings
        //
        public override void xResetSettings()
        {
            
        }

        //
        //set all the controls to the original settings.
        //
        public override void xRestoreOriginalSettings()
        {
        }
        #endregion //member functions
    }
}
