/*
 * Builds the license settings entry: the constructor creates a PageLicense, adds and translates
 * it, and disables reset, and a successful license-status result refreshes that page. With no
 * settings of its own, the compare, save, reset and restore overrides just report success or do
 * nothing.
 */
using Microsoft.VisualC;
using System;
using System.Windows.Forms;

namespace afs {
internal partial class NodeLicense: NodeAFS
{
public NodeLicense(FormAFS form) : base(form,"license", "settings_license_selected", "settings_license_none", "settings_license_hover") {
    mPageLicense = new PageLicense(form, this);
    // If adding the page throws, the base is disposed before rethrowing, so the partly built node
    // is released.
    try{
	xAddPageAndTranslate(mPageLicense);
	xSetResetAllowed(false);
    }
    catch(Exception ) {
	base.Dispose(true);
	throw;
    }
}

private void fhw() {}

public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
{
    // Other actions and failed results leave the page unchanged.
    if(success && action == SAFClientMainGUI.SAFACTION.RETRLICENSESTATUS) {
	mPageLicense.UpdateSettingsToPage();
    }
}

public override bool xIsSettingsSame() {
    return true;
}

public override bool xIsDisabledByCurrentSettings() {
    return false;
}

public override bool xIsDisabledByLicense() {
    return false;
}

public override bool xHandleSelected() {
    return true;
}

public override void xHandleTimer(uint id) {}

public override bool xSaveSettings() {
    return true;
}

public override void xResetSettings() {}

public override void xRestoreOriginalSettings() {}

protected override void Dispose(bool e) {
    if(e) {
	try{
	}
	finally {
	    base.Dispose(true);
	}
    }
    else {
	base.Dispose(false);
    }
}
}

}
