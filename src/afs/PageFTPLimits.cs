using System.Windows.Forms;

namespace afs
{
  public partial class PageFTPLimits : PageAFS
    {
	public PageFTPLimits(FormAFS form, NodeAFS node): base(form,node)
	  {
        mSettings = form.GetSAFSettings().GetGeneralSettings();
	    InitializeComponent();
	  }

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	  {
      // InitializeComponent never creates components, so it can still be null here.
      if( disposing && components != null )
          components.Dispose();
      
      base.Dispose(disposing);
    }

	/// <summary>
	/// Both tables start with an absolute 250-pixel label column.
	/// </summary>
	protected override void xSetTableFirstColumnWidth()
	  {
	    xSetTableFirstColumnWidth(tableLayoutPanelLimits);
	    xSetTableFirstColumnWidth(tableLayoutPanelSecurity);
	  }

	/// <summary>
	/// A text box is enabled only while its own checkbox is ticked.
	/// </summary>
	protected override void xDoDisablations()
	  {
	    xEnableControl(textBoxMaxUploadSpeedPerUser,checkBoxMaxUploadSpeedPerUser.Checked);
	    xEnableControl(textBoxMaxDownloadSpeedPerUser,checkBoxMaxDownloadSpeedPerUser.Checked);
	    xEnableControl(textBoxBanFileTypes,checkBoxBanFileTypes.Checked);
	    xEnableControl(textBoxLimitExeFileTypes,checkBoxLimitExeFileTypes.Checked);
	}

	/// <summary>
	/// Left empty, so this page does nothing here.
	/// </summary>
	protected override void xEnableOverallEnableControl()
	  {
	  }

	/// <summary>
	/// Only these four checkboxes are wired to CheckedChanged; the exe-parameters and
	/// anti-hammering boxes have no handler.
	/// </summary>
	private void checkBoxMaxUploadSpeedPerUser_CheckedChanged(object sender, System.EventArgs e){CheckOrRadioItemChanged();}
	private void checkBoxMaxDownloadSpeedPerUser_CheckedChanged(object sender, System.EventArgs e){CheckOrRadioItemChanged();}
	private void checkBoxBanFileTypes_CheckedChanged(object sender, System.EventArgs e){CheckOrRadioItemChanged();}
	private void checkBoxLimitExeFileTypes_CheckedChanged(object sender, System.EventArgs e){CheckOrRadioItemChanged();}
    }
}
