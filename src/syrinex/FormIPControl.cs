/*
 * Edits one allow-or-deny rule: an allow flag, a match type, and the address, subnet mask, range
 * bounds, host or reverse-host text that goes with it. The working copy lives in mSettings.
 * SetEntry loads a caller's entry into it, xUpdateSettingsToPage shows it in the controls, and the
 * OK button reads the controls back before closing with DialogResult.OK, after which GetEntry
 * hands it out. Every radio change goes to the base CheckOrRadioItemChanged, and xDoDisablations
 * enables only the fields of the checked type.
 */
using System;
using System.Windows.Forms;

using cclib;

namespace afs
{
    public partial class FormIPControl : GUIFormPopup
    {
        /// <summary>
        /// Starts as a new entry, so a dialog that never gets SetEntry edits fresh default values.
        /// </summary>
        private NetIPControlEntry mSettings = new NetIPControlEntry();

        public FormIPControl(FormAFS form, NodeAFS node)
            : base(form, node)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reflects the controls only after OK; after Cancel it still holds what SetEntry loaded,
        /// or the defaults.
        /// </summary>
        public unsafe NetIPControlEntry GetEntry()
        {
            return mSettings;
        }

        /// <summary>
        /// The designer title is the add wording; this switches it to the edit wording, so the
        /// title tells which mode the dialog is in.
        /// </summary>
        public unsafe void SetEntry(NetIPControlEntry entry)
        {
            UIControlTraffic.NetIPControlEntryCopy(mSettings, entry);

            Text = "ipcontroledit";
        }

        /// <summary>
        /// Each label and text box pair follows its own type's radio button; local IP has no
        /// fields, so choosing it leaves every box disabled.
        /// </summary>
        protected override void xDoDisablations()
        {
            xEnableControl(labelIPAddress, radioButtonIPAddress.Checked);
            xEnableControl(textBoxIPAddress, radioButtonIPAddress.Checked);

            xEnableControl(labelSubnetMaskIPAddress, radioButtonIPAddressSubnetMask.Checked);
            xEnableControl(textBoxSubnetMaskIPAddress, radioButtonIPAddressSubnetMask.Checked);

            xEnableControl(labelSubnetMask, radioButtonIPAddressSubnetMask.Checked);
            xEnableControl(textBoxSubnetMask, radioButtonIPAddressSubnetMask.Checked);

            xEnableControl(labelIPAddressLower, radioButtonIPAddressRange.Checked);
            xEnableControl(textBoxIPAddressLower, radioButtonIPAddressRange.Checked);

            xEnableControl(labelIPAddressUpper, radioButtonIPAddressRange.Checked);
            xEnableControl(textBoxIPAddressUpper, radioButtonIPAddressRange.Checked);

            xEnableControl(labelHost, radioButtonIPHost.Checked);
            xEnableControl(textBoxHost, radioButtonIPHost.Checked);

            xEnableControl(labelReverseHost, radioButtonReverseIP.Checked);
            xEnableControl(textBoxReverseHost, radioButtonReverseIP.Checked);
        }

        /// <summary>
        /// All eight radio handlers only forward to the shared base handler, so any selection
        /// change takes the same path.
        /// </summary>
        private void radioButtonAllow_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        private void radioButtonDeny_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        private void radioButtonIPAddress_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        private void radioButtonIPAddressSubnetMask_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        private void radioButtonIPAddressRange_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        private void radioButtonIPHost_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        private void radioButtonReverseIP_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        private void radioButtonLocalIP_CheckedChanged(object sender, EventArgs e)
        {
            CheckOrRadioItemChanged();
        }

        /// <summary>
        /// Single-address and subnet modes share mSettings.ipAddress, so it appears only in the box
        /// of the current type and the other box is blanked; for SUBNETMASK the address fills
        /// textBoxSubnetMaskIPAddress and textBoxIPAddress gets "". Mask, range, host and
        /// reverse-host text are shown whatever the type.
        /// </summary>
        protected override void xUpdateSettingsToPage()
        {
            radioButtonAllow.Checked = mSettings.allow;
            radioButtonDeny.Checked = !mSettings.allow;
            radioButtonIPAddress.Checked = mSettings.type == NetIPControlEntry.TYPE.IPADDRESS;
            radioButtonIPAddressSubnetMask.Checked = mSettings.type == NetIPControlEntry.TYPE.SUBNETMASK;
            radioButtonIPAddressRange.Checked = mSettings.type == NetIPControlEntry.TYPE.RANGE;
            radioButtonIPHost.Checked = mSettings.type == NetIPControlEntry.TYPE.HOST;
            radioButtonReverseIP.Checked = mSettings.type == NetIPControlEntry.TYPE.REVERSEIP;
            radioButtonLocalIP.Checked = mSettings.type == NetIPControlEntry.TYPE.LOCALIP;
            textBoxIPAddress.Text = mSettings.type == NetIPControlEntry.TYPE.IPADDRESS ? mSettings.ipAddress : "";
            textBoxSubnetMaskIPAddress.Text = mSettings.type == NetIPControlEntry.TYPE.SUBNETMASK ? mSettings.ipAddress : "";
            textBoxSubnetMask.Text = mSettings.subnetMask;
            textBoxIPAddressLower.Text = mSettings.ipAddressLower;
            textBoxIPAddressUpper.Text = mSettings.ipAddressUpper;
            textBoxHost.Text = mSettings.host;
            textBoxReverseHost.Text = mSettings.reverseHost;
        }

        /// <summary>
        /// Any state not matched below, including no type button checked, falls back to IPADDRESS.
        /// </summary>
        protected override void xRetrieveSettingsFromPage()
        {
            mSettings.allow = radioButtonAllow.Checked;
            if (radioButtonIPAddressSubnetMask.Checked)
                mSettings.type = NetIPControlEntry.TYPE.SUBNETMASK;
            else if (radioButtonIPAddressRange.Checked)
                mSettings.type = NetIPControlEntry.TYPE.RANGE;
            else if (radioButtonIPHost.Checked)
                mSettings.type = NetIPControlEntry.TYPE.HOST;
            else if (radioButtonReverseIP.Checked)
                mSettings.type = NetIPControlEntry.TYPE.REVERSEIP;
            else if (radioButtonLocalIP.Checked)
                mSettings.type = NetIPControlEntry.TYPE.LOCALIP;
            else
                mSettings.type = NetIPControlEntry.TYPE.IPADDRESS;
            // Only SUBNETMASK reads the subnet-address box; every other type, HOST and LOCALIP
            // included, takes the single-address box. The other fields are saved trimmed even when
            // their type is not selected.
            mSettings.ipAddress = mSettings.type == NetIPControlEntry.TYPE.SUBNETMASK ? textBoxSubnetMaskIPAddress.Text.Trim() : textBoxIPAddress.Text.Trim();
            mSettings.subnetMask = textBoxSubnetMask.Text.Trim();
            mSettings.ipAddressLower = textBoxIPAddressLower.Text.Trim();
            mSettings.ipAddressUpper = textBoxIPAddressUpper.Text.Trim();
            mSettings.host = textBoxHost.Text.Trim();
            mSettings.reverseHost = textBoxReverseHost.Text.Trim();
        }

        /// <summary>
        /// The page is read into mSettings before closing so that GetEntry returns the edits;
        /// nothing here checks the entered text.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            RetrieveSettingsFromPage();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// mSettings is left untouched, so a caller reading GetEntry gets the values it had before
        /// the dialog opened.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            xHandleHelp();
        }
    }
}
