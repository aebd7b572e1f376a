/*
 * Binds the per-user speed limits and file-type security options of the shared GeneralSettings to
 * a settings page. xUpdateSettingsToPage copies the values into the checkboxes and text boxes, and
 * xRetrieveSettingsFromPage copies them back the other way. xDoDisablations enables each value box
 * only while its checkbox is ticked. The four paired checkboxes route their change events to
 * CheckOrRadioItemChanged.
 */
using System.Windows.Forms;

namespace afs
{
  public partial class PageFTPLimits : PageAFS
    {
	/// <summary>
	/// Fetched once in the constructor; both copy methods read and write this same object.
	/// </summary>
	private GeneralSettings mSettings;

	public PageFTPLimits(FormAFS form, NodeAFS node): base(form,node)
	  {
        // Runs before InitializeComponent, so the settings are in place before any control exists.
        mSettings = form.GetSAFSettings().GetGeneralSettings();
	    InitializeComponent();
	  }

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	  {
      if( disposing && components != null )
          components.Dispose();
      
      base.Dispose(disposing);
    }

	/// <summary>
	/// Both inner tables use a 250 px first column in the designer; each one is passed separately
	/// to the base helper.
	/// </summary>
	protected override void xSetTableFirstColumnWidth()
	  {
	    xSetTableFirstColumnWidth(tableLayoutPanelLimits);
	    xSetTableFirstColumnWidth(tableLayoutPanelSecurity);
	  }

	protected override void xUpdateSettingsToPage()
	  {
	    // The two speed limits move as unsigned longs through GUITextBoxULONG.Ulong, and the
	    // file-type lists move as plain text.
	    checkBoxMaxUploadSpeedPerUser.Checked = mSettings.maxUploadSpeedPerUserEnabled;
	    textBoxMaxUploadSpeedPerUser.Ulong = mSettings.maxUploadSpeedPerUser;
	    checkBoxMaxDownloadSpeedPerUser.Checked = mSettings.maxDownloadSpeedPerUserEnabled;
	    textBoxMaxDownloadSpeedPerUser.Ulong = mSettings.maxDownloadSpeedPerUser;
	    checkBoxBanFileTypes.Checked = mSettings.banFileTypesEnabled;
	    textBoxBanFileTypes.Text = mSettings.banFileTypes;
	    checkBoxLimitExeFileTypes.Checked = mSettings.limitExeFileTypesEnabled;
	    textBoxLimitExeFileTypes.Text = mSettings.limitExeFileTypes;
	    checkBoxAllowExeParameters.Checked = mSettings.allowExeParameters;
	    checkBoxAntiHammering.Checked = mSettings.antiHammering;
	  }

	protected override void xRetrieveSettingsFromPage()
	  {
	    // Each value is read back whether or not its checkbox is ticked, so a disabled box's
	    // contents are still stored.
	    mSettings.maxUploadSpeedPerUserEnabled = checkBoxMaxUploadSpeedPerUser.Checked;
	    mSettings.maxUploadSpeedPerUser = textBoxMaxUploadSpeedPerUser.Ulong;
	    mSettings.maxDownloadSpeedPerUserEnabled = checkBoxMaxDownloadSpeedPerUser.Checked;
	    mSettings.maxDownloadSpeedPerUser = textBoxMaxDownloadSpeedPerUser.Ulong;
	    mSettings.banFileTypesEnabled = checkBoxBanFileTypes.Checked;
	    mSettings.banFileTypes = textBoxBanFileTypes.Text;
	    mSettings.limitExeFileTypesEnabled = checkBoxLimitExeFileTypes.Checked;
	    mSettings.limitExeFileTypes = textBoxLimitExeFileTypes.Text;
	    mSettings.allowExeParameters = checkBoxAllowExeParameters.Checked;
	    mSettings.antiHammering = checkBoxAntiHammering.Checked;
	  }

	/// <summary>
	/// Only the four checkbox and value-box pairs are handled here; the allow-parameters and
	/// anti-hammering checkboxes stay enabled.
	/// </summary>
	protected override void xDoDisablations()
	  {
	    xEnableControl(textBoxMaxUploadSpeedPerUser,checkBoxMaxUploadSpeedPerUser.Checked);
	    xEnableControl(textBoxMaxDownloadSpeedPerUser,checkBoxMaxDownloadSpeedPerUser.Checked);
	    xEnableControl(textBoxBanFileTypes,checkBoxBanFileTypes.Checked);
	    xEnableControl(textBoxLimitExeFileTypes,checkBoxLimitExeFileTypes.Checked);
	}

	/// <summary>
	/// Empty body, so this step does nothing for this page.
	/// </summary>
	protected override void xEnableOverallEnableControl()
	  {
	  }

	/// <summary>
	/// Only these four checkboxes have handlers wired in the designer; the two standalone
	/// checkboxes raise no change call.
	/// </summary>
	private void checkBoxMaxUploadSpeedPerUser_CheckedChanged(object sender, System.EventArgs e){CheckOrRadioItemChanged();}
	private void checkBoxMaxDownloadSpeedPerUser_CheckedChanged(object sender, System.EventArgs e){CheckOrRadioItemChanged();}
	private void checkBoxBanFileTypes_CheckedChanged(object sender, System.EventArgs e){CheckOrRadioItemChanged();}
	private void checkBoxLimitExeFileTypes_CheckedChanged(object sender, System.EventArgs e){CheckOrRadioItemChanged();}
    }
}
