/*
 * Builds the FTP node of the settings tree, adds its four pages, and maps the node's lifecycle
 * calls onto the SAF settings object held by the base class. Selecting the node starts retrieval
 * of the general settings and SSL certificates. A successful RETRGEN result then refreshes the
 * pages from those settings. Compare, restore, save and reset touch only the general settings, and
 * neither current settings nor license ever disable this node.
 */
namespace syrinex
{
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal class NodeFTP : NodeSYRINEX
    {
        public NodeFTP(FormSYRINEX form) : base(form, "ftp", "settings_ftp_selected", "settings_ftp_none", "settings_ftp_hover")
        {
            // flag becomes true only after all four pages are added, so if any page constructor or
            // xAddPageAndTranslate throws, the finally block disposes the base before the
            // exception propagates.
            bool flag = false;
            try
            {
                this.xAddPageAndTranslate(new PageFTP(form, this));
                this.xAddPageAndTranslate(new PageFTPProtocol(form, this));
                this.xAddPageAndTranslate(new PageFTPLimits(form, this));
                this.xAddPageAndTranslate(new PageIPControlFTP(form, this));
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // When disposing, ezn runs first and base.Dispose(true) still runs from finally if ezn
            // throws; the return skips the Dispose(false) call below, so the base is disposed
            // once.
            if (A_0)
            {
                try
                {
                    this.ezn();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }

        private void ezn()
        {
        }

        public override void HandleSAFResult(cclib.SAFClientMainGUI.SAFACTION action, [MarshalAs(UnmanagedType.U1)] bool success)
        {
            // Failed results and every action other than RETRGEN are ignored, leaving the pages as
            // they are.
            if (success && (action == cclib.SAFClientMainGUI.SAFACTION.RETRGEN))
            {
                base.UpdateSettingsToPages();
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool xHandleSelected()
        {
            // Both retrievals are requested and the method returns true on every call.
            base.mSAFSettings.RetrieveGeneralSettings();
            base.mSAFSettings.RetrieveSSLCerts();
            return true;
        }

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

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool xIsSettingsSame()
        {
            return base.mSAFSettings.IsSameGeneralSettings();
        }

        public override void xRestoreOriginalSettings()
        {
            base.mSAFSettings.RestoreGeneralSettings();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool xSaveSettings()
        {
            base.mSAFSettings.UpdateGeneralSettings();
            // Returns false whatever UpdateGeneralSettings does.
            return false;
        }

        public override void xHandleTimer(uint id)
        {
        }

        public override void xResetSettings()
        {
            base.mSAFSettings.ResetGeneralSettings();
        }
    }
}
