using System;
using System.Windows.Forms;

namespace afs
{
    public partial class PageWebAdmin : PageAFS
    {
        public PageWebAdmin(FormAFS form, NodeAFS node)
            : base(form, node)
        {
            mSettings = form.GetSAFSettings().GetWASettings();
            mSSLCerts = form.GetSAFSettings().GetSSLCerts();

            InitializeComponent();
        }

        /// <summary>
        /// Each inner table gets its first column width set here, so a table added to the page
        /// needs its own call.
        /// </summary>
        protected override void xSetTableFirstColumnWidth()
        {
            xSetTableFirstColumnWidth(tableLayoutPanelPorts);
            xSetTableFirstColumnWidth(tableLayoutPanelSSL);
            xSetTableFirstColumnWidth(tableLayoutPanelLimitToFolder);
        }

        /// <summary>
        /// Only the main panel and the web admin check box are enabled here; other controls keep
        /// their current state.
        /// </summary>
        protected override void xEnableOverallEnableControl()
        {
            tableLayoutPanelMain.Enabled = true;
            checkBoxWebAdmin.Enabled = true;
        }

        #region Control event handlers

        /// <summary>
        /// All three check boxes share the same CheckOrRadioItemChanged path.
        /// </summary>
        private void checkBoxWebAdmin_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }
        private void checkBoxSSL_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }
        private void checkBoxLimitToFolder_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        #endregion
    }
}
