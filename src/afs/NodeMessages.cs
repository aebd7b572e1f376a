/*
 * Messages settings node that owns a single PageMessages page and hands each save, reset and
 * restore step to the shared mSAFSettings object. Selecting the node starts a message retrieval.
 * The page gets the retrieved values only when a successful RETRMESSAGES result later comes back
 * through HandleSAFResult.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace afs
{
    class NodeMessages : NodeAFS
    {
        /**
         * @precondition passed in form is non-null.
         */
        public NodeMessages(FormAFS form) : base(form, "messages", "settings_messages_selected", "settings_messages_none", "settings_messages_hover")
        {
            // If building or adding the page throws, the base is disposed before the exception is
            // rethrown, so the partly built node is not left for the caller to clean up.
            try
            {
                this.xAddPageAndTranslate(new PageMessages(form, this));
            }
            catch (Exception)
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Only a successful message retrieval refreshes the pages. Other actions and failures are
        /// ignored, so the page keeps showing its previous values.
        /// </summary>
        public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, [MarshalAs(UnmanagedType.U1)] bool success)
        {
            if (success && action == SAFClientMainGUI.SAFACTION.RETRMESSAGES)
            {
                this.UpdateSettingsToPages();
            }
        }

        /////////////////////////////////////////////////////////////////////////////////
        /// Subclass-specific overrides:
        /////////////////////////////////////////////////////////////////////////////////
        
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool xIsSettingsSame()
        {
            return this.mSAFSettings.IsSameMessages();
        }

        /// <summary>
        /// Messages are never disabled, either by the current settings or by the license.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool xIsDisabledByCurrentSettings()
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool xIsDisabledByLicense()
        {
            return false;
        }

        /// <summary>
        /// Only starts the retrieval; the page is filled later, when HandleSAFResult receives the
        /// result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool xHandleSelected()
        {
            this.mSAFSettings.RetrieveMessages();
            return false;
        }

        // We don't use timer
        public override void xHandleTimer(uint id)
        {
        }

        /// <summary>
        /// Pushes the message settings through mSAFSettings and reports success whatever the update
        /// does.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool xSaveSettings()
        {
            this.mSAFSettings.UpdateMessages();

            return true;
        }
        
        public override void xResetSettings()
        {
            this.mSAFSettings.ResetMessages();
        }

        public override void xRestoreOriginalSettings()
        {
            this.mSAFSettings.RestoreMessages();
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
