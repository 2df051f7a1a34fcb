/*
 * Shows a form for adding, editing, copying or viewing one job schedule row of sy_jb_sch, chosen
 * by the PK, CPY and VMODE query values. Page_Load checks the session and record access, loads
 * page-set metadata into dsePageInfo on every request, then on the first request fills the
 * dropdowns and, for edit or copy, the stored values. The Save and Update handlers validate the
 * inputs, capture the form through ScreenReader and hand it to Master.ProcessOperation, which
 * reads the same dsePageInfo. On success they redirect to the grid URL kept in hfRequestURL.
 * Failures land in strErrMessage and are read back through ErrorMessage.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security;
using System.Security.Principal;
using System.Timers;


public class app_frame_help : System.Web.UI.Page 
{
    protected Label lbl_message;
    protected Label lblHeader;
    protected HiddenField hfRequestURL;
    /// <summary>
    /// The p_job_schedules_ fields hold the record's columns; loadMasterValues fills each from the
    /// sy_jb_sch column of the same suffix.
    /// </summary>
    protected TextBox p_job_schedules_jb_sch_id;
    protected HiddenField p_job_schedules_af_row_id;
    protected HiddenField p_job_schedules_owner_id;
    protected DropDownList p_job_schedules_jb_id;
    protected TextBox p_job_schedules_jb_sch_time;
    protected HtmlImage img_cal_1;
    protected DropDownList p_job_schedules_jb_sch_recurr_type;
    protected TextBox p_job_schedules_jb_sch_recurr_value;
    protected TextBox p_job_schedules_jb_sch_eff_from;
    protected HtmlImage img_cal_2;
    protected TextBox p_job_schedules_jb_sch_eff_to;
    protected HtmlImage img_cal_3;
    protected TextBox txt_p_job_schedules_owner_id;
    protected HtmlTableCell tdownerid;
    protected DropDownList dd_p_job_schedules_owner_id;
    protected HtmlInputSubmit btnSave;
    protected HtmlInputSubmit btnUpdate;
    protected HtmlInputButton btnReset;
    protected HtmlTable tblcontrols;
    /// <summary>
    /// The master page's Form1, found in Page_Load; it is passed to EditOperation and CaptureData
    /// and stays null if the master has no such control.
    /// </summary>
    private HtmlForm frmObj;

    private string strPageSetId = "ps_job_schedules";
    /// <summary>
    /// Filled by CaptureData only when Save or Update is clicked.
    /// </summary>
    private DataSet dseInputInfo = new DataSet();
    /// <summary>
    /// Reloaded in Page_Load on every request, postbacks included, so the click handlers always
    /// have it.
    /// </summary>
    private DataSet dsePageInfo = new DataSet();
    /// <summary>
    /// Set when capture or processing fails, then appended to the failure message through
    /// ErrorMessage.
    /// </summary>
    private string strErrMessage = "";
    private string refererURL = "";
    /// <summary>
    /// Month-day-year with a 24-hour clock and seconds; every date field is shown in this form and
    /// must match it exactly to pass validate.
    /// </summary>
    private string dtFormat = "MM-dd-yyyy HH:mm:ss";
    protected void Page_Load(object sender, EventArgs e)
    {
        security sec = new security();
        // Response.Redirect ends the response by default, so nothing below runs for an expired
        // session.
        if (Session["userid"] == null)
            Response.Redirect(sec.SessionExpiryURL);
        if (Session["userid"].ToString() == "")
            Response.Redirect(sec.SessionExpiryURL);

        
        // Record access is checked only when a PK is given, and a missing pgs_id counts as denied;
        // on denial the whole control table is hidden and loading stops here.
        if (Request.QueryString["PK"] != null)
        {
            if (Request.QueryString["pgs_id"] == null || !sec.checkRecordAccess(Request.QueryString["PK"].ToString(), Request.QueryString["pgs_id"].ToString()))
            {
                lbl_message.Text = wrapItAsMessage("<img src=\"Images/info.gif\" alt=\"\"></img>&nbsp;You do not have sufficient access permission.", true);
                tblcontrols.Visible = false;
                return;
            }
        }
        setRequestURL();
        if (this.Master.FindControl("Form1") != null)
            frmObj = (HtmlForm)this.Master.FindControl("Form1");
        
        PageInfoLoad pgload = new PageInfoLoad();
        dsePageInfo = pgload.GetPageSetPageCtrlInfo(strPageSetId);
        // The owner defaults to the current user; for edit, loadMasterValues replaces it with the
        // stored owner.
        if (!this.Page.IsPostBack)
        {
            p_job_schedules_owner_id.Value = Session["user_afrowid"].ToString();
            txt_p_job_schedules_owner_id.Text = Session["userid"].ToString();
        }
        CheckForChangeOwner();
        CheckEditOperation();
        // CheckEditOperation assigns lblHeader.Text afresh on each request, so the icon has to be
        // prepended again; returning keeps the posted values from being overwritten before the
        // click handler reads them.
        if (this.IsPostBack)
        {
            getpageicons();
            return;
        }
        p_job_schedules_jb_sch_recurr_type.Attributes.Add("onchange", "javascript:putValues();");
        // A suggested new id; in edit mode loadMasterValues replaces it with the stored one.
        p_job_schedules_jb_sch_id.Text = getSeqNumber();    
        // Both lists must be filled before loadMasterValues, which selects the stored values in
        // them.
        loadCategory();
        loadRecurrTypes();
        if (btnUpdate.Visible == true)
        {
            loadMasterValues();
        }
        // Copy loads the source record, then replaces its id and owner with a new id and the
        // current user.
        if (Request.QueryString["CPY"] != null)
        {
            if (Request.QueryString["CPY"] == "0")
            {
                loadMasterValues();
                p_job_schedules_jb_sch_id.Text = getSeqNumber();
                p_job_schedules_owner_id.Value = Session["user_afrowid"].ToString();
                txt_p_job_schedules_owner_id.Text = Session["userid"].ToString();
            }
        }
        if (!this.Page.IsPostBack)
        {
            getpageicons();
        }
        isViewMode();
    }
    /// <summary>
    /// VMODE=1 disables the page's controls through DynamicDisplayI and hides the three calendar
    /// icons.
    /// </summary>
    private void isViewMode()
    {
        if (HttpContext.Current.Request.QueryString["VMODE"] != null)
        {
            if (HttpContext.Current.Request.QueryString["VMODE"] == "1")
            {
                DynamicDisplayI dd = new DynamicDisplayI();
                dd.disableControls(this);
                dd = null;
                lblHeader.Text = "Job Scheduler - View";
                img_cal_1.Visible = false;
                img_cal_2.Visible = false;
                img_cal_3.Visible = false;
            }
        }
    }
    /// <summary>
    /// Built only on the first request; the hidden field carries the grid URL across postbacks to
    /// getRefURL. Both pgs_id and mn are expected in the query string.
    /// </summary>
    private void setRequestURL()
    {
        if (!IsPostBack)
        {
            hfRequestURL.Value = "DisplayGrid.aspx?pgs_id=" + HttpUtility.UrlEncode(Request.QueryString["pgs_id"].ToString()) + "&mn=" + HttpUtility.UrlEncode(Request.QueryString["mn"].ToString());
        }
    }
    /// <summary>
    /// The next id is max(jb_sch_id)+1, computed in SQL, and lifted into the range from 1000 up. An
    /// existing max of 1041 gives 1042, and a max of 5 gives 6+1000=1006. An empty table yields an
    /// empty Count, so the conversion fails, currMaxNo stays 0 and becomes 1000; a null dataset or
    /// any other error also gives 1000.
    /// </summary>
    private string getSeqNumber()
    {
        try
        {
            int currMaxNo = 0;
            HDDatabase hd = new HDDatabase();
            DataSet ds = hd.GetDataset("SELECT max(cast(jb_sch_id as int)+1) AS Count FROM sy_jb_sch");
            if (ds == null)
            {
                currMaxNo = 1000;
            }
            else
            {
                try
                {
                    currMaxNo = Convert.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
                }
                catch (Exception)
                {
                }
                if (currMaxNo < 1000)
                {
                    currMaxNo = currMaxNo + 1000;
                }
            }
            hd = null;
            return currMaxNo.ToString();
        }
        catch (Exception)
        {
                return "1000";
        }
    }

    /// <summary>
    /// Loads the row whose af_row_id equals PK, with single quotes doubled. When no row matches,
    /// the fields keep what they had. Date columns pass through getDateTimeValue, and the owner's
    /// row id is shown as a user id. Exceptions are logged, so fields after a failing assignment
    /// stay unset.
    /// </summary>
    private void loadMasterValues()
    {
        try
        {
            string pkValue = "";
            if (Request.QueryString["PK"] != null)
                pkValue = Request.QueryString["PK"].ToString();

            if (pkValue == "")
                return;

            HDDatabase tdbh = new HDDatabase();
            DataSet tds = new DataSet();
            tds = tdbh.GetDataset("select * from sy_jb_sch where af_row_id='" + pkValue.Replace("'", "''") + "'");
            if (tds.Tables.Count > 0)
            {
                if (tds.Tables[0].Rows.Count > 0)
                {
                    p_job_schedules_af_row_id.Value = pkValue;
                    p_job_schedules_jb_sch_id.Text = tds.Tables[0].Rows[0]["jb_sch_id"].ToString();
                    p_job_schedules_jb_sch_eff_from.Text = getDateTimeValue(tds.Tables[0].Rows[0]["jb_sch_eff_from"].ToString());
                    p_job_schedules_jb_sch_recurr_value.Text = tds.Tables[0].Rows[0]["jb_sch_recurr_value"].ToString();
                    // Both SelectedValue assignments rely on the lists loadRecurrTypes and
                    // loadCategory filled just before.
                    p_job_schedules_jb_sch_recurr_type.SelectedValue = tds.Tables[0].Rows[0]["jb_sch_recurr_type"].ToString();
                    p_job_schedules_jb_sch_time.Text = getDateTimeValue(tds.Tables[0].Rows[0]["jb_sch_time"].ToString());
                    p_job_schedules_jb_id.SelectedValue = tds.Tables[0].Rows[0]["jb_id"].ToString();
                    p_job_schedules_jb_sch_eff_to.Text = getDateTimeValue(tds.Tables[0].Rows[0]["jb_sch_eff_to"].ToString());
                    p_job_schedules_owner_id.Value = tds.Tables[0].Rows[0]["owner_id"].ToString();
                    LoadEditPage gp = new LoadEditPage();
                    txt_p_job_schedules_owner_id.Text = gp.GetUserIDFromAfrowid(p_job_schedules_owner_id.Value);
                    gp = null;
                }
            }
            tds = null;
            tdbh = null;
        }
        catch (Exception err)
        {
            LogWriter.WriteLog("Error in messages.aspx:loadMasterValues: " + err.Message);
        }
    }
    /// <summary>
    /// Turns a stored value into the user's date and time through getUsersDateTime, falling back to
    /// the raw value when that returns empty, then reformats it with dtFormat. Unparseable input
    /// comes back unchanged; an empty column, for example, stays "".
    /// </summary>
    private string getDateTimeValue(string inp)
    {
        try
        {
            DynamicDisplayI dd = new DynamicDisplayI();
            string ret = dd.getUsersDateTime(inp);
            if (ret == "")
                ret = inp;

            DateTime dtTime = DateTime.Parse(ret);
            return dtTime.ToString(dtFormat);
        }
        catch (Exception err)
        {
            return inp;
        }
    }
    /// <summary>
    /// Adds a hidden field named hf_ref_url inside the message label, carrying refererURL when that
    /// is non-empty.
    /// </summary>
    private void loadDynamicControls()
    {
        HiddenField hdd = new HiddenField();
        hdd.ID = "hf_ref_url";
        hdd.EnableViewState = true;
        if (refererURL.Length > 0)
            hdd.Value = refererURL;
        lbl_message.Controls.Add(hdd);
    }
    /// <summary>
    /// Fills the recurrence dropdown from the sy_acr_mem members of one list, in mem_seq order,
    /// with mem_name as text and mem_id as value. validate compares the selected mem_id with
    /// "once".
    /// </summary>
    private void loadRecurrTypes()
    {
        HDDatabase hdd = new HDDatabase();
        p_job_schedules_jb_sch_recurr_type.Items.Clear();
        DataSet ds = hdd.GetDataset("select * from sy_acr_mem where acr_id='60b914ef6b1eb217' order by mem_seq");
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    p_job_schedules_jb_sch_recurr_type.Items.Add(new ListItem(dr1["mem_name"].ToString(), dr1["mem_id"].ToString()));
                }
            }
        }
    }
    /// <summary>
    /// Each distinct jb_id in sy_job becomes both the text and the value of an item.
    /// </summary>
    private void loadCategory()
    {
        HDDatabase hdd = new HDDatabase();
        p_job_schedules_jb_id.Items.Clear();
        DataSet ds = hdd.GetDataset("select DISTINCT jb_id from sy_job");
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    p_job_schedules_jb_id.Items.Add(new ListItem(dr1["jb_id"].ToString(), dr1["jb_id"].ToString()));
                }
            }
        }
    }


    /// <summary>
    /// On the first request with a PK, Master.EditOperation fills the form from dsePageInfo, and
    /// its error is written straight into the response. Then, on every request, the query string
    /// sets the header and buttons: CPY=0 shows only Save, no PK means Add with Save, and any other
    /// PK means Edit with Update. Returns the EditOperation result, or true when it did not run.
    /// </summary>
    private bool CheckEditOperation()
    {
        bool blRetVal = true;
        string getPkValue = "";
        bool blPkValue = false;
        if (!this.Page.IsPostBack)
        {
            if (Request.QueryString["PK"] != null)
            {
                getPkValue = Request.QueryString["PK"].ToString();
                blPkValue = true;
            }
            if (blPkValue)
            {
                Master m = new Master();
                blRetVal = m.EditOperation(dsePageInfo,frmObj, getPkValue);
                lblHeader.Text = "Job Scheduler - Edit"; 
                if (!blRetVal)
                {
                    strErrMessage = m.ErrorMessage;
                    Response.Write("<font color='red'>Error : " + strErrMessage + "</font>");
                }
            }
        }
        // Any CPY value sets the Copy header, but only "0" switches the buttons.
        if (Request.QueryString["CPY"] != null)
        {
            if (Request.QueryString["CPY"] == "0")
            {
                btnSave.Visible = true;
                btnUpdate.Visible = false;
            }
            lblHeader.Text = "Job Scheduler - Copy"; 
        }
        else if (Request.QueryString["PK"] == null)
        {
            lblHeader.Text = "Job Scheduler - Add"; 
            btnSave.Visible = true;
            btnUpdate.Visible = false;
        }
        else
        {
            lblHeader.Text = "Job Scheduler - Edit";
            btnUpdate.Visible = true;
            btnSave.Visible = false;
        }
        return blRetVal;
    }

    /// <summary>
    /// A capture error returns false before anything reaches the database; otherwise the captured
    /// data is processed as an INSERT.
    /// </summary>
    private Boolean SaveData()
    {
        Boolean blRetVal = true;
        ScreenReader sc = new ScreenReader();
        dseInputInfo = sc.CaptureData(strPageSetId, frmObj,dsePageInfo,true);
        if (sc.errormessage != "")
        {
            strErrMessage = sc.errormessage;
            return false;
        }
        Master m = new Master();
        blRetVal = m.ProcessOperation(dsePageInfo, dseInputInfo, "INSERT");
        if (!blRetVal)
        {
            strErrMessage = m.ErrorMessage;
        }
        return blRetVal;

    }
    /// <summary>
    /// Same flow as SaveData, but CaptureData gets false and the operation is an UPDATE.
    /// </summary>
    private Boolean UpdateData()
    {
        Boolean blRetVal = true;
        ScreenReader sc = new ScreenReader();
        dseInputInfo = sc.CaptureData(strPageSetId, frmObj,dsePageInfo,false);
        if (sc.errormessage != "")
        {
            strErrMessage = sc.errormessage;
            return false;
        }
        Master m = new Master();
        blRetVal = m.ProcessOperation(dsePageInfo, dseInputInfo, "UPDATE");
        if (!blRetVal)
        {
            strErrMessage = m.ErrorMessage;
        }
        return blRetVal;
    }

    /// <summary>
    /// ASP.NET accepts a page theme only up to PreInit, so it is set here from the session.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        this.Theme = Session["Theme"].ToString();
        Title = "MaxBlox";
    }

    /// <summary>
    /// Blank input fails, and so does anything Convert.ToInt32 rejects: "12" passes, while "1.5"
    /// and "3000000000" (beyond int range) fail.
    /// </summary>
    private bool isInteger(string inp)
    {
        if (inp.Trim().Length == 0)
            return false;
        try
        {
            int val = Convert.ToInt32(inp);
            return true;
        }
        catch (Exception err)
        {
            return false;
        }
    }
    /// <summary>
    /// The input must match dtFormat exactly, under the current culture because the provider is
    /// null, so a one-digit month or a value without seconds fails.
    /// </summary>
    private bool isDateTime(string inp)
    {
        if (inp.Trim().Length == 0)
            return false;
        try
        {
            DateTime tdt = DateTime.ParseExact(inp, dtFormat, null);
            return true;
        }
        catch (Exception err)
        {
            return false;
        }
    }
    /// <summary>
    /// Checks run in order, and the first failure writes its message and returns false. A job must
    /// be chosen. For any recurrence other than "once", the recurrence value must be an integer and
    /// both effective dates must parse. The schedule time is always checked. The order of the
    /// effective dates is not compared.
    /// </summary>
    private bool validate()
    {
        try
        {
            if (p_job_schedules_jb_id.SelectedValue.Equals(""))
            {
                lbl_message.Text = "<img src=\"Images/error.gif\" alt=\"Error\"></img>&nbsp;Invalid Job ID.";
                return false;
            }
            if (!p_job_schedules_jb_sch_recurr_type.SelectedValue.Equals("once"))
            {
                if (!isInteger(p_job_schedules_jb_sch_recurr_value.Text))
                {
                    lbl_message.Text = "<img src=\"Images/error.gif\" alt=\"Error\"></img>&nbsp;Invalid Recurring Value Specified.";
                    return false;
                }
                if (!isDateTime(p_job_schedules_jb_sch_eff_from.Text))
                {
                    lbl_message.Text = "<img src=\"Images/error.gif\" alt=\"Error\"></img>&nbsp;Invalid Schedule Time Specified.";
                    return false;
                }
                if (!isDateTime(p_job_schedules_jb_sch_eff_to.Text))
                {
                    lbl_message.Text = "<img src=\"Images/error.gif\" alt=\"Error\"></img>&nbsp;Invalid Schedule Time Specified.";
                    return false;
                }
            }
            if (!isDateTime(p_job_schedules_jb_sch_time.Text))
            {
                lbl_message.Text = "<img src=\"Images/error.gif\" alt=\"Error\"></img>&nbsp;Invalid Schedule Time Specified.";
                return false;
            }
            return true;
        }
        catch (Exception err)
        {
            return false;
        }
    }
    /// <summary>
    /// The record is inserted only after validate passes. On success the page redirects to the
    /// stored grid URL, or shows a message when none is stored.
    /// </summary>
    protected void btnSave_ServerClick(object sender, EventArgs e)
    {
        if (!validate())
            return;

        if (SaveData())
        {
            string retURL = getRefURL();
            if (retURL.Length > 0)
            {
                Response.Redirect(retURL);
            }
            else
            {
                lbl_message.Text = "Data Inserted Successfully";
            }
        }
        else
            lbl_message.Text = "<img src=\"Images/error.gif\" alt=\"Error\"></img>&nbsp;Data Insert not successful. Error:" + ErrorMessage;

    }
    /// <summary>
    /// Mirrors btnSave_ServerClick but updates the record.
    /// </summary>
    protected void btnUpdate_ServerClick(object sender, EventArgs e)
    {
        if (!validate())
            return;
        if (UpdateData())
        {
            string retURL = getRefURL();
            if (retURL.Length > 0)
            {
                Response.Redirect(retURL);
            }
            else
            {
                lbl_message.Text = "&nbsp;<img src='Images/info.gif' border='0'>&nbsp;Data Updated Successfully.";
            }
        }
        else
            lbl_message.Text = "<img src=\"Images/error.gif\" alt=\"Error\"></img>&nbsp;Data Update not successful. Error:" + ErrorMessage;
    }

    /// <summary>
    /// Clears the schedule inputs and resets both dropdowns to their first item; the id and owner
    /// fields keep their values. Errors, such as an empty recurrence list, are swallowed.
    /// </summary>
    protected void btnreset_ServerClick(object sender, EventArgs e)
    {
        try
        {
            if (p_job_schedules_jb_id.Items.Count > 0)
                p_job_schedules_jb_id.SelectedIndex = 0;

            p_job_schedules_jb_sch_eff_from.Text = "";
            p_job_schedules_jb_sch_eff_to.Text = "";
            p_job_schedules_jb_sch_recurr_value.Text = "";
            p_job_schedules_jb_sch_time.Text = "";
            p_job_schedules_jb_sch_recurr_type.SelectedIndex = 0;

        }
        catch (Exception err)
        {
        }

    }
    /// <summary>
    /// The stored URL is returned only when it starts with "DisplayGrid.aspx?", so the handlers
    /// redirect nowhere else; "" makes them show a message instead.
    /// </summary>
    private string getRefURL()
    {
        try
        {
            return hfRequestURL.Value.StartsWith("DisplayGrid.aspx?") ? hfRequestURL.Value : "";
        }
        catch (Exception err)
        {
            return "";
        }
       
    }
    
    /// <summary>
    /// Prepends the page set's small icon to the header text already set. If pgs_id is missing or
    /// the lookup fails, the error is logged and the default icon is used.
    /// </summary>
    private void getpageicons()
    {
        PageIcons pic = new PageIcons();
        HDDatabase hddg = new HDDatabase();
        try
        {
            string pagesetid = Request.QueryString["pgs_id"].ToString();
            lblHeader.Text = "&nbsp;" + pic.geticontextfrompageset(pagesetid, PageIcons.ImageType.Small) + "&nbsp;" + lblHeader.Text;
        }
        catch (Exception err)
        {
            LogWriter.WriteLog("Error :getpageicons() " + err.Message);
            lblHeader.Text = "<img src=" + PageIcons.strdefaulticon.ToString() + "></img>&nbsp;" + lblHeader.Text;
        }
        finally
        {
            pic = null;
        }
    }
    public string ErrorMessage
    {
        get { return strErrMessage; }
    }
    /// <summary>
    /// Without the change_owner right for this page set, the owner text box is disabled; with it, a
    /// search link for owner_id is added to the owner cell, pointing at the hidden id and the text
    /// field. Any error leaves the owner fields as they are.
    /// </summary>
    private void CheckForChangeOwner()
    {
        try
        {
            security sec = new security();
            Boolean blPK = false;
            blPK = sec.getRightsForMRUObjects(HttpContext.Current.Request.QueryString["pgs_id"].ToString(), "change_owner");
            if (blPK == false)
            {
                txt_p_job_schedules_owner_id.Enabled = false;
            }
            else
            {
                PageCommonFunctions pf = new PageCommonFunctions();
                pf.AddSearchLink(ref tdownerid, "owner_id", "p_job_schedules_owner_id", "txt_p_job_schedules_owner_id", "92");
                pf = null;
            }
            sec = null;
        }
        catch
        {
        }
    }
    /// <summary>
    /// Wraps msg in a div with class mbErrorMessage or mbMessage; msg is inserted as given, HTML
    /// included.
    /// </summary>
    private string wrapItAsMessage(string msg, bool isError)
    {
        return "<div class=\"" + (isError ? "mbErrorMessage" : "mbMessage") + "\">" + msg + "</div>";
    }
}
