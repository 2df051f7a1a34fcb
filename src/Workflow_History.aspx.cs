using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MBData;

public partial class app_frame_Default2 : System.Web.UI.Page
{
    #region Private Global Variables
    private int return_connect = 0;     // Stores the success of connection with webservice. 
    Model.WorkflowHistory wHistory;		// Used for all sp related calls.
    #endregion
    /// <summary>
    /// Runs on every request, including the partial postbacks from the drop-downs, and always
    /// before their change handlers, so the connection result is fresh when they run.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        #region "Connection Check"
        // Check for Webservice connection before proceeding.
        return_connect = wHistory.TestConnection();
        #endregion
    }

    private void UI_Display()
    {
        // Instance of The XML load through webservice or from file (incase of an error).
        wHistory.G_instance_wfHitory_xml();
    }

    /// <summary>
    /// Fires through an AutoPostBack inside UpdatePanel1, so only the panel is redrawn.
    /// </summary>
    protected void ddlStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // When the status dropdown selection changes, this event is to be called.
        if (return_connect == 0)
            return;

        wHistory.MakeInstanceCall();
        // Both handlers repeat the same sequence: MakeInstanceCall first, then UI_Display. Keep
        // that order in each handler.
        UI_Display();
    }
    protected void ddlRuleset_SelectedIndexChanged(object sender, EventArgs e)
    {
        // When the ruleset dropdown selection changes, this event is to be called.
        if (return_connect == 0)
            return;

        wHistory.MakeInstanceCall();
        UI_Display();
    }



}
