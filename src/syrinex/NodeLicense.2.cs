/*
 * Provides a settings node for a license page. The constructor creates one PageLicense, adds it
 * and disallows reset. After a successful license-status retrieval, the node refreshes that page.
 * Its other overrides report unchanged settings, success and no disablement, while the reset and
 * restore hooks do nothing.
 */
using System.Windows.Forms;
using cclib;
using System.Resources;

namespace syrinex
{
	partial class NodeLicense : NodeSYRINEX
	{
		#region constructors

		public NodeLicense(FormSYRINEX form)
			: base(form,
                "license",
				"settings_license_selected",
				"settings_license_none",
				"settings_license_hover")
		{
			mPageLicense = new PageLicense(form, this);

			// If adding the page fails, the half-built node is disposed before rethrowing, because
			// the caller never receives a reference to it.
			try
			{
				xAddPageAndTranslate(mPageLicense);
				xSetResetAllowed(false);
			}
			catch
			{
				Dispose(true);
				throw;
			}
		}

		#endregion constructors

		#region methods

        public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
        {
            // Failed results and other actions leave the page untouched.
            if (success && action == SAFClientMainGUI.SAFACTION.RETRLICENSESTATUS )
            {
                mPageLicense.UpdateSettingsToPage();
            }
        }
        
        /// <summary>
        /// Always true, so this node never reports pending changes to save.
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

        #endregion methods

    }
}
