namespace afs
{
#line 1 "FormAFS/guipages/NodeActivity.ch"
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using cclib;
using afscode;
using pell;
using viewer;

internal partial class NodeActivity : NodeAFS {
public NodeActivity(FormAFS form) : base(form,"activity","status_activity_selected","status_activity_none","status_activity_hover") {
	mPageActivity = new PageActivity(form,this);
// If registering the page fails, the base is disposed before rethrowing so a half-built node is
// not left holding resources.
try{

	xAddPageAndTranslate(mPageActivity);
	xSetResetAllowed(false);
}catch{ base.Dispose(true);throw;}
}

private void ReleaseResources() {
}

/// <summary>
/// Results are acted on only when the action succeeded; a failed query or disconnect leaves the
/// page as it is, and other actions are ignored.
/// </summary>
public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool success) {
	if (success){
		switch (action) {
		case SAFClientMainGUI.SAFACTION.QUERYACTIVITYRESULTS:
			mPageActivity.RetrievedMonResults();
			break;
		case SAFClientMainGUI.SAFACTION.DISCONNECT:
			mPageActivity.Reset();
			break;
		}
	}
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
public override bool xIsSettingsSame() {
	return true;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
public override bool xIsDisabledByCurrentSettings() {
	return false;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
public override bool xIsDisabledByLicense() {
	return false;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
public override bool xHandleSelected() {
	mPageActivity.Search();
	return true;
}
/// <summary>
/// Ids 0 and 1 select the live-data and mouse-hover refreshes; any other id is ignored.
/// </summary>
public override void xHandleTimer(uint id) {
	const int TIMER_LIVE = 0;
	const int TIMER_MOUSEMOVE = 1;
	switch (id) {
	case TIMER_LIVE:
		mPageActivity.RetrieveLiveIfReq();
		break;
	case TIMER_MOUSEMOVE:
		mPageActivity.UpdateMouseMoveIfReq();
		break;
	}
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
public override bool xSaveSettings() {
return true;
}
public override void xResetSettings() {
}
public override void xRestoreOriginalSettings() {
}
[HandleProcessCorruptedStateExceptions]
protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
if (disposing){
// ReleaseResources runs first, and the finally still disposes the base even if it throws.
try{
	ReleaseResources();
} finally {
	base.Dispose(true);
}
} else {
base.Dispose(false);
}}
}
#line 80 "FormAFS/guipages/NodeActivity.ch"
}
