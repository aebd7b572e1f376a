/*
 * Settings node for the license page: it owns a single PageLicense and refreshes that page only
 * after a license-status retrieval succeeds. Every other override reports unchanged settings and
 * no disabling, returns success, or does nothing.
 */
using cclib;
using System.Windows.Forms;
using Microsoft.Win32;

namespace afs
{
    partial class NodeLicense : NodeAFS
    {     
        private PageLicense mPageLicense;

        #region Public Methods
        public NodeLicense(FormAFS form)
            : base(form, "license", "settings_license_selected", "settings_license_none", "settings_license_hover")
        {
            // The page takes this node as its owner and must exist before it is added and
            // translated.
            this.mPageLicense = new PageLicense(form, this);
            this.xAddPageAndTranslate(this.mPageLicense);
            xSetResetAllowed(false);
        }

        public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
        {
            // A failed retrieval or any other action leaves the page unchanged.
            if (success == true && action == SAFClientMainGUI.SAFACTION.RETRLICENSESTATUS)
            {
                mPageLicense.UpdateSettingsToPage();
            }
        }

        /// <summary>
        /// Reports no pending changes in every case, since the node keeps no editable values of its
        /// own.
        /// </summary>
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
            return true;
        }

        public override void xHandleTimer(uint id)
        {
        }

        /// <summary>
        /// Nothing to write, so saving always succeeds.
        /// </summary>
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

        #endregion
    }
}
