/*
 * Settings node for groups that hosts a single PageAccountDetailList in group mode and passes
 * settings results on to it. Selecting the node requests the recorded page of groups and the full
 * group list. The answers come back through HandleSAFResult, which refreshes the list, opens the
 * page's dialog or reloads after a change. The node holds no editable state, so its compare, save
 * and reset overrides do nothing.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace afs {
	partial class NodeGroups : NodeAFS {
		private PageAccountDetailList mPageGroups;
		public NodeGroups(FormAFS form)
			: base(form, "groups", "settings_groups_selected", "settings_groups_none", "settings_groups_hover") {
			// False puts the page in group mode, so it reads the groups page object.
			mPageGroups = new PageAccountDetailList(form, this, false);
			xAddPageAndTranslate(mPageGroups);
			// This node offers no reset.
			xSetResetAllowed(false);
		}
		public override bool xIsSettingsSame() {
			return true;
		}
		public override unsafe bool xIsDisabledByCurrentSettings() {
			return !SAFSettings.IsEnabled(mSAFSettings.GetGroup());
		}
		public override bool xIsDisabledByLicense() {
			return false;
		}
		public override unsafe bool xHandleSelected() {
			// A recorded page of 0 becomes a request for page 1; a recorded page of 3 requests
			// page 3 again.
			uint param = SAFSettings.GetPage(mSAFSettings.GetGroups()) > 0 ? SAFSettings.GetPage(mSAFSettings.GetGroups()) : 1;
			mSAFSettings.RetrieveGroups(param);
			// The full list is requested alongside the single page.
			mSAFSettings.RetrieveGroupsAll();
			return true;
		}
		public override void xHandleTimer(uint id) {
		}
		public override bool xSaveSettings() {
			return true;
		}
		public override void xResetSettings() {
		}
		public override void xRestoreOriginalSettings() {
		}
		/// <summary>
		/// A retrieved page of names fills the list, a retrieved group opens the dialog that asked
		/// for it, and a saved or deleted group reloads the page shown.
		/// </summary>
		public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success) {
			// Failed actions are ignored, so the list and any selection stay as they were.
			if (!success) {
				return;
			}
			switch (action) {
				case SAFClientMainGUI.SAFACTION.RETRGROUPS:
					mPageGroups.UpdateSettingsToPage();
					break;
				case SAFClientMainGUI.SAFACTION.RETRGROUP:
					mPageGroups.HandleCreateCopyEdit();
					break;
				case SAFClientMainGUI.SAFACTION.COMMITGROUP:
				case SAFClientMainGUI.SAFACTION.DELETEGROUP:
					// Reloads the page last recorded, so a delete does not send the user back to
					// page 1.
					mSAFSettings.RetrieveGroups(SAFSettings.GetPage(mSAFSettings.GetGroups()));
					mSAFSettings.RetrieveGroupsAll();
					// Saving is requested only after both reloads have been issued.
					mSAFSettings.SaveGroups();
					break;
			}
		}
		/// <summary>
		/// Both branches hand the flag straight to the base class.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
			if (A_0) {
				base.Dispose(true);
			}
			else {
				base.Dispose(false);
			}
		}
	}
}
