/*
 * Page that shows the admin settings in its controls and writes edits back. xUpdateSettingsToPage
 * copies the settings object and the tray flag into the controls, and xRetrieveSettingsFromPage
 * copies them back the other way. The tray flag lives in its own field because it belongs to the
 * form rather than to AdminSettings. The owning node reads it through GetAutoLoadTrayIcon and
 * resets it through UpdateAutoLoadTrayIcon. Checkbox handlers call CheckOrRadioItemChanged, and
 * xDoDisablations enables each day box only while its checkbox is ticked.
 */
using System;
using System.Windows.Forms;

namespace afs
{
    public partial class PageAdmin : PageAFS
    {
        /// <summary>
        /// Source and target of both transfer methods, taken from the form's settings object at
        /// construction.
        /// </summary>
        private AdminSettings mSettings;
        /// <summary>
        /// Pending tray flag, seeded from the form; only the node's save writes it to the form.
        /// </summary>
        private bool mAutoLoadTrayIcon;

        public PageAdmin(FormAFS form, NodeAFS node) :
            base(form, node)
        {
            // Both values are captured before InitializeComponent, so they are set before any
            // control exists.
            mSettings = form.GetSAFSettings().GetAdminSettings();
            mAutoLoadTrayIcon = form.GetAutoLoadTrayIcon();
            try
            {
                InitializeComponent();
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        public bool GetAutoLoadTrayIcon()
        {
            return mAutoLoadTrayIcon;
        }

        /// <summary>
        /// Discards any pending edit by reloading the flag from the form.
        /// </summary>
        public void UpdateAutoLoadTrayIcon()
        {
            mAutoLoadTrayIcon = mForm.GetAutoLoadTrayIcon();
        }

        /// <summary>
        /// Sets the label column width for the three label-and-value tables.
        /// </summary>
        protected override void xSetTableFirstColumnWidth()
        {
            xSetTableFirstColumnWidth(tableLayoutPanelAdminLogin);
            xSetTableFirstColumnWidth(tableLayoutPanelSettingsAutoReload);
            xSetTableFirstColumnWidth(tableLayoutPanelAutoDelete);
        }

        protected override void xUpdateSettingsToPage()
        {
            textBoxPorts.Text = mSettings.ports;
            textBoxAdminUser.Text = mSettings.adminUser;
            textBoxAdminPassword.Text = mSettings.adminPassword;
            // GUITextBoxULONG controls exchange their values as unsigned numbers through Ulong,
            // not as text.
            textBoxSettingsAutoReloadInterval.Ulong = mSettings.settingsAutoReloadInterval;
            checkBoxAutoDeleteMon.Checked = mSettings.autoDeleteMon;
            textBoxAutoDeleteMon.Ulong = mSettings.autoDeleteMonDays;
            checkBoxAutoDeleteLogs.Checked = mSettings.autoDeleteLogs;
            textBoxAutoDeleteLogs.Ulong = mSettings.autoDeleteLogsDays;
            checkBoxAutoActivate.Checked = mSettings.autoActivate;
            checkBoxAutoLoadTrayIcon.Checked = mAutoLoadTrayIcon;
        }

        protected override void xRetrieveSettingsFromPage()
        {
            mSettings.ports = textBoxPorts.Text;
            mSettings.adminUser = textBoxAdminUser.Text;
            mSettings.adminPassword = textBoxAdminPassword.Text;
            mSettings.settingsAutoReloadInterval = textBoxSettingsAutoReloadInterval.Ulong;
            mSettings.autoDeleteMon = checkBoxAutoDeleteMon.Checked;
            // The day count is copied back even when its checkbox is unticked and the box is
            // disabled.
            mSettings.autoDeleteMonDays = textBoxAutoDeleteMon.Ulong;
            mSettings.autoDeleteLogs = checkBoxAutoDeleteLogs.Checked;
            mSettings.autoDeleteLogsDays = textBoxAutoDeleteLogs.Ulong;
            mSettings.autoActivate = checkBoxAutoActivate.Checked;
            mAutoLoadTrayIcon = checkBoxAutoLoadTrayIcon.Checked;
        }

        protected override void xDoDisablations()
        {
            // For example, unticking the monitoring box disables its day field but leaves the
            // field's number in place.
            xEnableControl(textBoxAutoDeleteMon, checkBoxAutoDeleteMon.Checked);
            xEnableControl(textBoxAutoDeleteLogs, checkBoxAutoDeleteLogs.Checked);
        }

        /// <summary>
        /// The page has no overall enable control, so there is nothing to toggle.
        /// </summary>
        protected override void xEnableOverallEnableControl()
        {
        }

        private void checkBoxAutoDeleteMon_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        private void checkBoxAutoDeleteLogs_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        private void checkBoxAutoLoadTrayIcon_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }
    }
}
