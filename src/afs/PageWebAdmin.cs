/*
 * Binds the web admin settings and the SSL certificate list, both taken from the form's settings
 * in the constructor, to the controls on this page. The overridden hooks form a cycle:
 * xUpdateSettingsToPage copies each setting into its control, xRetrieveSettingsFromPage copies the
 * controls back into the same settings object, and xDoDisablations greys out controls whose parent
 * box is unchecked. Each check box reports its change through CheckOrRadioItemChanged, and the
 * Browse button fills the folder path from a dialog.
 */
using System;
using System.Windows.Forms;

namespace afs
{
    public partial class PageWebAdmin : PageAFS
    {
        /// <summary>
        /// Assigned once in the constructor, then read and written by the update and retrieve
        /// hooks.
        /// </summary>
        private WASettings mSettings;
        private SAFSSLCertList mSSLCerts;

        public PageWebAdmin(FormAFS form, NodeAFS node)
            : base(form, node)
        {
            mSettings = form.GetSAFSettings().GetWASettings();
            mSSLCerts = form.GetSAFSettings().GetSSLCerts();

            InitializeComponent();
        }

        /// <summary>
        /// Only the three two- and three-column inner tables are passed; the main table has a
        /// single column.
        /// </summary>
        protected override void xSetTableFirstColumnWidth()
        {
            xSetTableFirstColumnWidth(tableLayoutPanelPorts);
            xSetTableFirstColumnWidth(tableLayoutPanelSSL);
            xSetTableFirstColumnWidth(tableLayoutPanelLimitToFolder);
        }

        /// <summary>
        /// Keeps the main table and the web admin check box usable, so the feature can be switched
        /// back on.
        /// </summary>
        protected override void xEnableOverallEnableControl()
        {
            tableLayoutPanelMain.Enabled = true;
            checkBoxWebAdmin.Enabled = true;
        }

        /// <summary>
        /// The certificate box lists the server's certificates as last retrieved.
        /// </summary>
        protected override void xUpdateSettingsToPage()
        {
            checkBoxWebAdmin.Checked = mSettings.enabled;
            textBoxPorts.Text = mSettings.ports;
            checkBoxSSL.Checked = mSettings.ssl;
            textBoxSSLPorts.Text = mSettings.sslPorts;
            xShowSSLCertificates(comboBoxSSLCertificate, mSSLCerts, mSettings.sslCertificate);
            checkBoxLimitToFolder.Checked = mSettings.limitToFolder;
            textBoxLimitToFolder.Text = mSettings.limitToFolderPath;
        }

        /// <summary>
        /// A certificate the list lacks is kept until another is chosen.
        /// </summary>
        protected override void xRetrieveSettingsFromPage()
        {
            mSettings.enabled = checkBoxWebAdmin.Checked;
            mSettings.ports = textBoxPorts.Text;
            mSettings.ssl = checkBoxSSL.Checked;
            mSettings.sslPorts = textBoxSSLPorts.Text;
            // SelectedItem is null when no list entry matches; the cast expects every item to be a
            // string.
            if (comboBoxSSLCertificate.SelectedItem != null)
                mSettings.sslCertificate = (string)comboBoxSSLCertificate.SelectedItem;
            mSettings.limitToFolder = checkBoxLimitToFolder.Checked;
            mSettings.limitToFolderPath = textBoxLimitToFolder.Text;
        }

        /// <summary>
        /// The SSL ports and certificate follow the SSL box, the folder and Browse the limit box.
        /// </summary>
        protected override void xDoDisablations()
        {
            xEnableControl(labelSSLPorts, checkBoxSSL.Checked);
            xEnableControl(textBoxSSLPorts, checkBoxSSL.Checked);
            xEnableControl(labelSSLCertificate, checkBoxSSL.Checked);
            xEnableControl(comboBoxSSLCertificate, checkBoxSSL.Checked);
            xEnableControl(textBoxLimitToFolder, checkBoxLimitToFolder.Checked);
            xEnableControl(buttonBrowse, checkBoxLimitToFolder.Checked);
        }

        #region Control event handlers

        /// <summary>
        /// All three check box handlers share the same call, so a toggle of the SSL or folder box
        /// can refresh the controls that depend on it.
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

        /// <summary>
        /// Picks the folder from the server's folders.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current text and is disposed on exit; the path changes only
            // on OK, so Cancel keeps the typed value.
            using (FormDirView form = new FormDirView(mForm, mNode, textBoxLimitToFolder.Text))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    textBoxLimitToFolder.Text = form.Path;
            }
        }

        #endregion
    }
}
