/*
 * Provides the navigation node for the sessions view, which wraps a single sessions page and
 * passes events to it. A successful disconnect resets the page, and successful live or old session
 * queries hand their results to it. Selecting the node starts a search, and timer id 2 asks for a
 * live refresh if one is required. The settings hooks do nothing: they always report unchanged and
 * not disabled.
 */
using cclib;
using System;
namespace afs {
  partial class NodeSessions : NodeAFS {
    private PageSessions mPageSessions;

    public NodeSessions(FormAFS form) : base(form, "sessions", "status_sessions_selected", "status_sessions_none", "status_sessions_hover") {

      mPageSessions = new PageSessions(form, this);
      xAddPageAndTranslate(mPageSessions);

      // This node is built with reset turned off.
      xSetResetAllowed(false);
    }

    public void SetNodeLogs(NodeLogs nodeLogs) {
      mPageSessions.SetNodeLogs(nodeLogs);
    }

    public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success) {
      // Failed actions and unlisted actions leave the page untouched.
      if (success)
        switch (action) {
          case SAFClientMainGUI.SAFACTION.DISCONNECT:
            mPageSessions.Reset();
            break;
          case SAFClientMainGUI.SAFACTION.RETRLIVESESSIONS:
            mPageSessions.RetrievedMonResultsLive();
            break;
          case SAFClientMainGUI.SAFACTION.QUERYOLDSESSIONSRESULTS:
            mPageSessions.RetrievedMonResultsOld();
            break;
        }
    }

    public override bool xIsSettingsSame() { return true; }
    public override bool xIsDisabledByCurrentSettings() { return false; }
    public override bool xIsDisabledByLicense() { return false; }

    public override bool xHandleSelected() {
      mPageSessions.Search();
      return true;
    }

    public override void xHandleTimer(UInt32 id) {
      // Only timer id 2 is acted on, and every other id is ignored.
      if (id == 2u)
        mPageSessions.RetrieveLiveIfReq();
    }

    public override bool xSaveSettings() { return true; }
    public override void xResetSettings() { }
    public override void xRestoreOriginalSettings() { }
  }
}
