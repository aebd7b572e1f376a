/*
 * Admin settings node that builds the admin and IP-control pages and relays load, save, reset and
 * restore requests to the shared settings object. The tray-icon flag is held by the form rather
 * than the settings object, so every step also moves it between the form and the admin page's
 * pending copy, which is why the admin page is kept in a field.
 */
using cclib;
using System.Drawing.Imaging;

namespace afs
{
    class NodeAdmin : NodeAFS
    {
        private PageAdmin mPageAdmin;

        public NodeAdmin(FormAFS form) :
            base(form, "admin", "settings_admin_selected", "settings_admin_none", "settings_admin_hover")
        {
            mPageAdmin = new PageAdmin(form, this);
            // If adding either page throws, the half-built node is disposed before the exception
            // is rethrown, so the caller never receives it.
            try
            {
                xAddPageAndTranslate(mPageAdmin);
                xAddPageAndTranslate(new PageIPControlAdmin(form, this));
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
        {
            if (success)
            {
                // Only a successful RETRADMIN refreshes the page's tray flag from the form and
                // repaints the pages; other actions and failures are ignored.
                if (action == SAFClientMainGUI.SAFACTION.RETRADMIN)
                {
                    mPageAdmin.UpdateAutoLoadTrayIcon();
                    UpdateSettingsToPages();
                }
            }
        }

        public override bool xIsSettingsSame()
        {
            // Counts as unchanged only when the admin settings match and the page's pending tray
            // flag still equals the form's live value.
            return mSAFSettings.IsSameAdminSettings() && mPageAdmin.GetAutoLoadTrayIcon() == mForm.GetAutoLoadTrayIcon();
        }
        public override bool xIsDisabledByCurrentSettings() { return false; }
        public override bool xIsDisabledByLicense() { return false; }

        public override bool xHandleSelected()
        {
            mSAFSettings.RetrieveAdminSettings();
            return true;
        }

        public override void xHandleTimer(uint id) { }

        public override bool xSaveSettings()
        {
            mSAFSettings.UpdateAdminSettings();
            // The settings are pushed first, then the page's tray flag goes to the form, so a
            // later comparison sees both as equal.
            mForm.SetAutoLoadTrayIcon(mPageAdmin.GetAutoLoadTrayIcon());
            return false;
        }

        public override void xResetSettings()
        {
            mSAFSettings.ResetAdminSettings();
            // Reset does not touch the form's tray flag; it discards the pending page value by
            // reloading it from the form.
            mPageAdmin.UpdateAutoLoadTrayIcon();
        }

        public override void xRestoreOriginalSettings()
        {
            mSAFSettings.RestoreAdminSettings();
            mPageAdmin.UpdateAutoLoadTrayIcon();
        }

        /// <summary>
        /// The node holds no resources of its own; the finally block makes sure base disposal still
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }
}
