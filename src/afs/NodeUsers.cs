/*
 * Runs the users node of the settings tree, which holds one account list page. Selecting the node
 * requests a page of users and then all groups. Answers that arrive later through HandleSAFResult
 * fill that list, open the edit dialog, or re-request the same page after a commit or delete. The
 * node is disabled while the native check finds no user in the settings, and it has no settings of
 * its own to compare, save or reset.
 */
using System.Windows.Forms;
using cclib;

namespace afs
{
	internal partial class NodeUsers : NodeAFS
	{
		/// <summary>
		/// The list page that the result handler drives for each successful answer.
		/// </summary>
		private PageAccountDetailList mPageUsers;

        public NodeUsers(FormAFS form) : base(form, "users", "settings_users_selected", "settings_users_none", "settings_users_hover")       //MAGICCONSTANT
        {
			
            mPageUsers = new PageAccountDetailList(form, this, true);
			
            // Stays false until the page is added and reset is turned off, so a throw in either
            // step disposes the half-built node in the finally block.
            bool flag = false;
			
            try {
                this.xAddPageAndTranslate(mPageUsers);
                this.xSetResetAllowed(false);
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
		
        public override bool xIsSettingsSame()
        {
            // Reports the settings as unchanged, and xSaveSettings reports success, without any
            // work in this node.
            return true;
		}
		
        public override bool xIsDisabledByCurrentSettings()
        {
            if (SAFNative.HasUser(mSAFSettings.GetUser()) == false)
                return true;
            return false;
        }
		
        public override bool xIsDisabledByLicense()
        {
            return false;
        }
		
        public override bool xHandleSelected()
        {
            // A stored page number of zero or less falls back to page 1: a stored 3 requests page
            // 3, a stored 0 requests page 1.
            if (SAFSettings.GetPage(mSAFSettings.GetUsers()) > 0)
                mSAFSettings.RetrieveUsers(SAFSettings.GetPage(mSAFSettings.GetUsers()));
            else
                mSAFSettings.RetrieveUsers(1);
            mSAFSettings.RetrieveGroupsAll();
            return true;
        }
		
        public override void xHandleTimer(uint id)
        {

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

        /// <summary>
        /// A retrieved page of names fills the list, a retrieved user opens the dialog that asked
        /// for it, and a saved or deleted user reloads the page shown.
        /// </summary>
        public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
        {
            if (!success)
                return;
            switch (action)
            {
                case SAFClientMainGUI.SAFACTION.RETRUSERS:
                    mPageUsers.UpdateSettingsToPage();
                    break;
                case SAFClientMainGUI.SAFACTION.RETRUSER:
                    mPageUsers.HandleCreateCopyEdit();
                    break;
                case SAFClientMainGUI.SAFACTION.COMMITUSER:
                case SAFClientMainGUI.SAFACTION.DELETEUSER:
                    // Re-requests the stored page before calling SaveUsers, with no fallback to
                    // page 1 here.
                    mSAFSettings.RetrieveUsers(SAFSettings.GetPage(mSAFSettings.GetUsers()));
                    mSAFSettings.SaveUsers();
                    break;
            }
        }
    }
}
