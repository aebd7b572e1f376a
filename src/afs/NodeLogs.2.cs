/*
 * Hosts a single logs page as a navigation node and forwards search requests and client results to
 * it. The constructor builds the page before registering it with the node. Because the node has no
 * settings of its own, the compare, save, reset and restore hooks report success or do nothing,
 * and none of the hooks disable it.
 */
namespace afs {
public partial class NodeLogs : NodeAFS {

    public NodeLogs(FormAFS form) : 
        base(form, "logs", "status_logs_selected", "status_logs_none", "status_logs_hover") {

        mPageLogs = new PageLogs(form, this);

        try {

            xAddPageAndTranslate(mPageLogs);
            xSetResetAllowed(false);
        }
        catch {
            // If registering the page fails, the partly built node is disposed before the original
            // exception is rethrown.
            base.Dispose(true);
            throw;
        }
    }

    protected override void Dispose(bool disposing) {
        base.Dispose(disposing);
    }


    public void Search() {

        mPageLogs.Search();
    }


    public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success) {

        // Failed actions are ignored. A successful disconnect clears the page, and a successful
        // log query passes its results to the page.
        if (success) {
            switch(action) {
                
                case SAFClientMainGUI.SAFACTION.DISCONNECT:
                    mPageLogs.Reset();
                break;

                case SAFClientMainGUI.SAFACTION.QUERYLOGSRESULTS:
                    mPageLogs.RetrievedMonResults();
                break;

                // do nothing for the other types of messages
                // since this page does not care
                default:
                break;
            }
        }
    }

    public override bool xIsSettingsSame() {

        // No settings are editable here, so this always reports them as unchanged.
        return true;
    }

    public override bool xIsDisabledByCurrentSettings() {

        return false;
    }

    public override bool xIsDisabledByLicense() {

        return false;
    }

    public override bool xHandleSelected() {

        // Each time the node is selected, it runs a new search.
        mPageLogs.Search();

        return true;
    }

    public override void xHandleTimer(uint id) {
    }

    public override bool xSaveSettings() {
       
        return true;
    }

    public override void xResetSettings() {
    }

    public override void xRestoreOriginalSettings() {
    }
}}
