/*
 * Runs the web administration node, which has two pages: the web admin settings and its IP control
 * list. Selecting the node requests the SSL certificates and the web admin settings, and only a
 * successful RETRWA answer refreshes the pages. Comparing, saving, resetting and restoring all act
 * on the web admin set in the shared settings object. The node is disabled while the native
 * completeness check fails for that set.
 */
using System.Windows.Forms;
using cclib;

namespace afs
{
	internal class NodeWebAdmin : NodeAFS
	{
        public NodeWebAdmin(FormAFS form) : base(form, "webadmin", "settings_webadmin_selected", "settings_webadmin_none", "settings_webadmin_hover")       //MAGICCONSTANT
        {
			
            // Guards construction as the users node does: if adding either page throws, the node
            // disposes itself before the exception leaves.
            bool flag = false;
			
            try {
                this.xAddPageAndTranslate(new PageWebAdmin(form, this));
                this.xAddPageAndTranslate(new PageIPControlWebAdmin(form, this));
                flag = true;
			} finally {
                if (flag == false) {
                    base.Dispose(true);
                }
            }
        }
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				try {
					this.xDisposeInternal();
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}

		}
		
		private void xDisposeInternal()
		{

		}
		
		public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
		{
			// Failed answers and answers for other actions leave the pages untouched.
			if (success && action == SAFClientMainGUI.SAFACTION.RETRWA) {
				this.UpdateSettingsToPages();
			}
		}
		
        public override bool xIsSettingsSame()
        {
            return mSAFSettings.IsSameWASettings();
        }
		
        public override unsafe bool xIsDisabledByCurrentSettings()
        {
            if (SAFNative.IsWASettingsComplete(mSAFSettings.GetWASettings()) == false)
                return true;
            else
                return false;
        }
		
        public override bool xIsDisabledByLicense()
        {
            return false;
        }
		
        public override bool xHandleSelected()
        {
            // Every selection requests the SSL certificates and the web-admin settings again, the
            // certificates first so that their list is current when the settings fill the page.
            mSAFSettings.RetrieveSSLCerts();
            mSAFSettings.RetrieveWASettings();
            return true;
        }
		
        public override void xHandleTimer(uint id)
        {

        }
		
        public override bool xSaveSettings()
        {
            // Asks the shared settings to send the web admin values, then returns false.
            mSAFSettings.UpdateWASettings();
            return false;
		}
		
        public override void xResetSettings()
        {
            mSAFSettings.ResetWASettings();
        }
		
        public override void xRestoreOriginalSettings()
        {
            mSAFSettings.RestoreWASettings();
        }
    }
}
