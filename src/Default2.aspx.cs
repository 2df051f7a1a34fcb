/*
 * Renders a paged grid of workflow history records for the signed-in user, filtered by ruleset and
 * status dropdowns. Page_Load checks the session and menu access, then loadDataset caches lookup
 * tables in dsWorkflow, getHistorytoShow counts the matching history rows and fetches one page of
 * them, and loadHistory turns that page into table rows with a pager footer. Paging state lives in
 * three hidden fields: hf_records holds the total number of matches, hf_Total the number of full
 * pages and hf_Count the current page index, with 0 as the newest page. The dropdown handlers
 * reset hf_Count and rebuild the history table. Lookups depend on loadDataset having run first.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;



public partial class app_frame_Default2 : System.Web.UI.Page
{
    /// <summary>
    /// Holds every table for one request, keyed by the name given to GetDataTable. getColumnValue
    /// and loadHistory find tables by these names, so the names must stay in step. The set is
    /// disposed in Page_UnLoad.
    /// </summary>
    DataSet dsWorkflow = new DataSet();
    /// <summary>
    /// Holds the user's UTC offset, filled in Page_Load and passed to Localization for each created
    /// date. It stays "0" until Page_Load sets it.
    /// </summary>
    string sUTC_Offset = "0";
    /// <summary>
    /// Created only after the access check passes, so any method that uses it must run after that
    /// point.
    /// </summary>
    private HDDatabase HDD;

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // The theme can only be assigned in PreInit, before the controls are built, so it is read
        // from the session here.
        Theme = Session["Theme"].ToString();
        Page.Title = "MaxBlox";
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        security objSecure = new security();

        // The menu click is logged before the session check, so it is recorded even when the
        // request is then redirected.
        if (Request.QueryString["mn"] != null)
        {
            objSecure.logMenuClick(Request.QueryString["mn"].ToString());
        }
        if (Session["userid"] == null)
        {
            // Response.Redirect ends the response by default, so the code below does not run for
            // an expired session.
            Response.Redirect(objSecure.SessionExpiryURL);
        }
        if (Session["userid"].ToString() == "")
        {
            Response.Redirect(objSecure.SessionExpiryURL);
        }
        // Page authentication
        if (Request.QueryString["mn"] == null || !objSecure.checkObjectMenuAccess(Request.QueryString["mn"]))
        {
            // On denial the grid is hidden and the method returns before any database work, so HDD
            // stays null for the rest of the request.
            tblcontrols.Visible = false;
            lblmessage.Text = wrapItAsMessage("<img src=\"Images/info.gif\" alt=\"\"></img>&nbsp;You do not have sufficient access permission."
                , true);
            return;
        }

        //init class variables
        HDD = new HDDatabase();

        //load page
        loadDataset();
        // getHistorytoShow needs the sy_usr table from loadDataset for the title constraint. It
        // runs before loadCombos adds the --All-- row to the status table.
        getHistorytoShow();
        loadCombos();
        // A stored setting other than empty or "0" sets the rows per page on the shared
        // GlobalValues member. Otherwise the page size falls back to 8.
        string SetValue = HDD.getAcrMemValue("6", "1");
        if (SetValue != "" && SetValue != "0")
        {
            GlobalValues.intNoOfRecordsPerPage = Int32.Parse(SetValue);
        }
        else
        {
            GlobalValues.intNoOfRecordsPerPage = 8;
        }
        DynamicDisplayI ddI = new DynamicDisplayI();
        sUTC_Offset = ddI.getUserSetting("sy_usr", "time_zone", "sy_timezone", "utc_offset", "timezone_id");
        ddI = null;
        if (IsPostBack)
        {
            // loadCombos has just cleared and refilled ddlStatus, so both selections are restored
            // from the posted form values. This uses the controls' client names, which depend on
            // the master page placeholder IDs.
            ddlRuleset.SelectedValue = Request.Form["ctl00$ContentPlaceHolder3$ddlRuleset"];
            ddlStatus.SelectedValue = Request.Form["ctl00$ContentPlaceHolder3$ddlStatus"];
        }
        getpageicons();
        loadHistory(dsWorkflow.Tables["sy_workflow_history"]);
    }

    /// <summary>
    /// Get the Setting for user display
    /// </summary>
    private string getUserDisplayName()
    {
        // Reads a column name from a settings row and falls back to "user_id" when that row is
        // blank. loadDataset splices the result into its sy_usr query as display_name.
        string userDisplay = HDD.GetColumnValue("sy_acr_mem", "mem_id", "af_row_id='30583eb791cb7d5b'"); //find display setting
        userDisplay = userDisplay.Trim().Length == 0 ? "user_id" : userDisplay; //default setting
        return userDisplay;
    }
    private void loadDataset()
    {
        string sqlquery = "Select * from sy_workflow_ruleset";
        // Copy gives a table that belongs to no DataSet, which Tables.Add requires. The second
        // argument becomes the name that other methods look the table up by.
        dsWorkflow.Tables.Add(HDD.GetDataTable(sqlquery, "sy_workflow_ruleset").Copy());

        sqlquery = "Select * from sy_workflow_rules";
        dsWorkflow.Tables.Add(HDD.GetDataTable(sqlquery, "sy_workflow_rules").Copy());

        string displayname = getUserDisplayName();
        // The display_name alias is what getRow reads when it turns created_by into a user name.
        sqlquery = "select *, " + displayname + " as display_name from sy_usr";
        dsWorkflow.Tables.Add(HDD.GetDataTable(sqlquery, "sy_usr").Copy());

        sqlquery = "select * from sy_org_structure";
        dsWorkflow.Tables.Add(HDD.GetDataTable(sqlquery, "sy_org_structure").Copy());

        sqlquery = "Select * from sy_obj";
        dsWorkflow.Tables.Add(HDD.GetDataTable(sqlquery, "sy_obj").Copy());

        // Supplies the TextField and ValueField columns for ddlStatus, one row for each distinct
        // history status.
        sqlquery = "Select distinct(status) as TextField, status as ValueField from sy_workflow_history";
        dsWorkflow.Tables.Add(HDD.GetDataTable(sqlquery, "status").Copy());

        sqlquery = "Select * from sy_workitem_user";
        dsWorkflow.Tables.Add(HDD.GetDataTable(sqlquery, "sy_workitem_user").Copy());
    }

    private void loadCombos()
    {
        // The list is cleared first so that repeated calls do not duplicate the items.
        ddlStatus.Items.Clear();

        DataRow drow = dsWorkflow.Tables["status"].NewRow();
        drow["TextField"] = "--All--";
        drow["ValueField"] = "";
        // Adds a blank-valued --All-- entry. An empty value means no status filter in
        // queryForQuickSearch.
        dsWorkflow.Tables["status"].Rows.InsertAt(drow, 0);

        // The sort covers the inserted row as well, so the sort order decides where --All--
        // appears.
        DataRow[] drr = dsWorkflow.Tables["status"].Select("", "TextField asc");
        foreach (DataRow dr in drr)
        {
            ddlStatus.Items.Add(new ListItem(dr["TextField"].ToString(), dr["ValueField"].ToString()));
        }
    }

    /// <summary>
    /// Builds a quoted, comma-separated list of af_row_id values for rows whose for_user is the
    /// session user. For rows a and b the result is 'a','b'. The result is empty when nothing
    /// matches or an error is logged.
    /// </summary>
    private string getWorkItemForUser()
    {
        string sWorkItems = "";
        try
        {
            DataRow[] dr1 = dsWorkflow.Tables["sy_workitem_user"].Select("for_user='" + Session["user_afrowid"].ToString() + "'");
            foreach (DataRow dr in dr1)
            {
                sWorkItems = sWorkItems + "'" + dr["af_row_id"].ToString() + "',";
            }
            sWorkItems = sWorkItems.TrimEnd(',');
        }
        catch (Exception ex)
        {
            LogWriter.WriteLog("getForUser : Error : " + ex.Message);
        }
        return sWorkItems;
    }

    private string getNumberOfRecords()
    {
        int iRecords = 0;
        try
        {
            int iRemainRecords = 0;
            // Holds the rows left over after the full pages. For example, 20 records at 8 per page
            // leave 4.
            iRemainRecords = Int32.Parse(hf_records.Value) % GlobalValues.intNoOfRecordsPerPage; //first chunk
            int iTotalCount = 0;
            iTotalCount = Int32.Parse(hf_Total.Value);
            int iCount = Int32.Parse(hf_Count.Value);
            int iTotalRecords = Int32.Parse(hf_records.Value);
            // A page index past the last full page falls back to the first page.
            if (iCount > iTotalCount)
            {
                iCount = 0;
            }
            // With fewer records than one page, the remainder equals the whole count, so every row
            // is taken.
            if (iTotalCount == 0)
            {
                iRecords = iRemainRecords;
            }
            else if (iCount == iTotalCount)
            {
                // The oldest page holds the remainder, or a full page when the total divides
                // evenly.
                if (iRemainRecords == 0)
                {
                    iRecords = GlobalValues.intNoOfRecordsPerPage;
                }
                else
                {
                    iRecords = iRemainRecords;
                }
            }
            else if (iCount == 0)
            {
                // On the first page the inner query takes every row, and the outer query in
                // getHistorytoShow keeps the newest page of them.
                iRecords = iTotalRecords;
            }
            else
            {
                iRecords = iTotalRecords - (iCount * GlobalValues.intNoOfRecordsPerPage);
                // The inner query must return the oldest rows up to the end of the wanted page.
                // With 20 records, 8 per page, 2 full pages and a remainder of 4, page 1 gives
                // (2-1)*8+4 = 12, and the outer query then shows records 5 to 12.
                iRecords = ((iTotalCount - iCount) * GlobalValues.intNoOfRecordsPerPage) + iRemainRecords;
            }
        }
        catch
        {
        }

        return iRecords.ToString();
    }

    private void getHistorytoShow()
    {
        try
        {
            if (!IsPostBack)
            {
                // Seeds the ruleset list only on the first load. The binding further down replaces
                // these items.
                ddlRuleset.Items.Clear();
                ddlRuleset.Items.Add(new ListItem("--All--", ""));
            }
            string titleQuery = queryForTitle();
            string quickSearchQuery = queryForQuickSearch();
            string sqlHis = "select count (*) from sy_workflow_history ";
            if (titleQuery != "")
            {
                // The title clause joins two IN lists with "or". The parentheses keep the "and"
                // applying to the whole clause and not just the target_title test.
                sqlHis = sqlHis + " where (" + titleQuery + ") ";
                if (quickSearchQuery != "")
                {
                    sqlHis = sqlHis + " and " + quickSearchQuery;
                }
            }
            else if (quickSearchQuery != "")
            {
                sqlHis = sqlHis + " where " + quickSearchQuery;
            }
            hf_records.Value = HDD.GetColumnValue(sqlHis);
            // The number of full pages. With 16 records at 8 per page this is 2. When the total
            // divides evenly only indices 0 and 1 exist, so an index of 2 is pulled back to 1, and
            // the footer reads 9 to 16.
            int iMaxTotalCount = Int32.Parse(hf_records.Value) / GlobalValues.intNoOfRecordsPerPage;
            hf_Total.Value = iMaxTotalCount.ToString();
            if (iMaxTotalCount > 0 && Int32.Parse(hf_records.Value) % GlobalValues.intNoOfRecordsPerPage == 0 && hf_Count.Value == hf_Total.Value)
            {
                hf_Count.Value = (iMaxTotalCount - 1).ToString();
            }

            // The inner query uses the same conditions as the count, ascending by date, and takes
            // getNumberOfRecords rows. The outer query reverses the order and keeps one page, so
            // the page appears newest first.
            sqlHis = "select top " + getNumberOfRecords() + " * from sy_workflow_history";
            if (titleQuery != "")
            {
                sqlHis = sqlHis + " where (" + titleQuery + ") ";
                if (quickSearchQuery != "")
                {
                    sqlHis = sqlHis + " and " + quickSearchQuery;
                }
            }
            else if (quickSearchQuery != "")
            {
                sqlHis = sqlHis + " where " + quickSearchQuery;
            }
            sqlHis = sqlHis + " order by created_at asc";
            sqlHis = "Select top " + GlobalValues.intNoOfRecordsPerPage + " * from ( " + sqlHis + ") as tt order by created_at desc";
            // Tables.Add rejects a duplicate name, so the dropdown handlers remove this table
            // before calling the method again.
            dsWorkflow.Tables.Add(HDD.GetDataTable(sqlHis, "sy_workflow_history").Copy());

            if (!IsPostBack)
            {
                // Lists only rulesets that have history rows. It applies the same title
                // constraint, with the columns qualified to sy_workflow_history for the join.
                sqlHis = "SELECT DISTINCT sy_workflow_rules.ruleset, sy_workflow_ruleset.name " +
                            " FROM         sy_workflow_rules INNER JOIN sy_workflow_ruleset ON sy_workflow_rules.ruleset = sy_workflow_ruleset.af_row_id INNER JOIN " +
                            "sy_workflow_history ON sy_workflow_rules.ruleset = sy_workflow_history.ruleset_id ";
                if (titleQuery != "")
                {
                    sqlHis = sqlHis + "WHERE " + titleQuery.Replace("source_title in", " sy_workflow_history.source_title IN ").Replace("target_title in ", "sy_workflow_history.target_title IN ");
                }
                sqlHis = sqlHis + " order by [sy_workflow_ruleset].[name] asc";
                ddlRuleset.DataSource = HDD.GetDataTable(sqlHis, "Ruleset Name");
                ddlRuleset.DataTextField = "name";
                ddlRuleset.DataValueField = "ruleset";
                ddlRuleset.DataBind();
                // DataBind replaces the existing items, so --All-- is inserted again after
                // binding.
                ddlRuleset.Items.Insert(0, new ListItem("--All--", ""));
            }
        }
        catch (Exception ex)
        {
            // When the history table was not added, loadHistory receives null. Its own catch then
            // logs the error after the header row has been drawn.
            LogWriter.WriteLog("getHistorytoShow : Error : " + ex.Message);
        }
    }

    protected void Page_UnLoad(object sender, EventArgs e)
    {
        // Releases the cached tables once the page has rendered.
        dsWorkflow.Dispose();
        dsWorkflow = null;
        HDD = null;
    }

    private void loadHistory(DataTable dtHistory)
    {
        try
        {
            this.Table1.Rows.Clear();
            loadHeader();
            DynamicDisplayI ddI = new DynamicDisplayI();
            int i = 0;
            // The current page index, used to number the first row in the footer.
            int iStart = Int32.Parse(hf_Count.Value);
            for (i = 0; i < dtHistory.Rows.Count; i++)
            {
                TableRow tr = new TableRow();
                getRow(dtHistory.Rows[i], ref tr, ddI);
                // Alternates the Grid_Row0 and Grid_Row1 classes by row position.
                tr.CssClass = "Grid_Row" + (i % 2).ToString();
                tr.Height = Unit.Parse("20");
                tr.HorizontalAlign = HorizontalAlign.Left;
                Table1.Rows.Add(tr);
            }
            ddI = null;
            // Only the header row is present, so no history row was added.
            if (Table1.Rows.Count == 1)
            {
                addRow("No Workitems available", "Grid_Row1");
            }
            // This bottom row must exist before addFooterTable runs, because the pager is placed
            // into its last cell.
            addRow("", "displaygridbottom");
            if (Int32.Parse(hf_records.Value) > GlobalValues.intNoOfRecordsPerPage)
            {
                // Passes the offset of the first shown row, the number shown and the total. Page 1
                // at 8 per page with 8 rows out of 20 gives "Showing 9 to 16 of 20".
                addFooterTable(iStart * GlobalValues.intNoOfRecordsPerPage, i, Int32.Parse(hf_records.Value));
            }
        }
        catch (Exception ex)
        {
            LogWriter.WriteLog("loadTable : Error : " + ex.Message);
        }
    }

    private void addFooterTable(int iStart, int iEnd, int iTotal)
    {

        try
        {
            Table myFuncTable;
            TableRow myFuncRow;
            TableCell myFuncCell; ;
            //Functionality i.e., Pagination
            myFuncTable = new Table();
            myFuncTable.Width = Unit.Percentage(100);
            myFuncRow = new TableRow();
            myFuncCell = new TableCell();
            // Turns the row count into the last shown row number, and turns iStart into a 1-based
            // number for display.
            if ((iStart + iEnd) <= iTotal)
            {
                iEnd = iStart + iEnd;
            }
            iStart = iStart + 1;
            myFuncCell.Controls.Add(new Literal() { ID = "lbStatus", Text = "Showing " + iStart.ToString() + " to " + iEnd.ToString() + " of " + iTotal.ToString() });
            myFuncCell.Attributes.Add("style", "font-size: 11px; font-family: Verdana");
            myFuncRow.Cells.Add(myFuncCell);
            myFuncCell = new TableCell();
            ImageButton myFuncImage = new ImageButton();
            myFuncImage.ID = "first";
            myFuncImage.AlternateText = "First";
            // First and Previous are disabled on the first page, and Next and Last when the last
            // record is shown. Each button runs a client function of the matching name.
            if (iStart == 1)
            {
                myFuncImage.ImageUrl = "Images/first_disabled.gif";
                myFuncImage.Enabled = false;
            }
            else
            {
                myFuncImage.ImageUrl = "Images/first.gif";
            }
            myFuncImage.OnClientClick = "First();";
            myFuncCell.Controls.Add(myFuncImage);
            myFuncRow.Cells.Add(myFuncCell);
            myFuncImage = new ImageButton();
            myFuncImage.ID = "previous";
            myFuncImage.AlternateText = "Previous";
            if (iStart == 1)
            {
                myFuncImage.ImageUrl = "Images/back_disabled.gif";
                myFuncImage.Enabled = false;
            }
            else
            {
                myFuncImage.ImageUrl = "Images/back.gif";
            }
            myFuncImage.OnClientClick = "Previous();";
            myFuncCell.Controls.Add(myFuncImage);
            myFuncRow.Cells.Add(myFuncCell);
            myFuncImage = new ImageButton();
            myFuncImage.ID = "next";
            myFuncImage.AlternateText = "Next";
            if (iTotal == iEnd)
            {
                myFuncImage.ImageUrl = "Images/front_disabled.gif";
                myFuncImage.Enabled = false;
            }
            else
            {
                myFuncImage.ImageUrl = "Images/front.gif";
            }
            myFuncImage.OnClientClick = "Next();";
            myFuncCell.Controls.Add(myFuncImage);
            myFuncRow.Cells.Add(myFuncCell);
            myFuncImage = new ImageButton();
            myFuncImage.ID = "last";
            myFuncImage.AlternateText = "Last";
            if (iTotal == iEnd)
            {
                myFuncImage.ImageUrl = "Images/last_disabled.gif";
                myFuncImage.Enabled = false;
            }
            else
            {
                myFuncImage.ImageUrl = "Images/last.gif";
            }
            myFuncImage.OnClientClick = "Last();";
            myFuncCell.Controls.Add(myFuncImage);
            myFuncCell.HorizontalAlign = HorizontalAlign.Right;
            myFuncRow.Cells.Add(myFuncCell);
            myFuncRow.CssClass = "displaygridbottom";
            myFuncTable.Rows.Add(myFuncRow);
            // Appends the pager into the last cell of the last row, which is the displaygridbottom
            // row added by loadHistory.
            Table1.Rows[Table1.Rows.Count - 1].Cells[Table1.Rows[Table1.Rows.Count - 1].Cells.Count - 1].Controls.Add(myFuncTable);
        }
        catch (Exception ex)
        {
            LogWriter.WriteLog("addFooterTable : Error : " + ex.Message);
        }
    }

    private void img_LastClick(object sender, ImageClickEventArgs e)
    {
        int iValue = Int32.Parse(hf_Total.Value);
        iValue = iValue / 20;
        hf_Count.Value = iValue.ToString();
    }

    private void img_NextClick(object sender, ImageClickEventArgs e)
    {
        // Moves hf_Count to the next page. Any value of zero or below becomes 1.
        int iValue = Int32.Parse(hf_Count.Value);
        if (iValue > 0)
        {
            iValue = iValue + 1;
        }
        else
        {
            iValue = 1;
        }
        hf_Count.Value = iValue.ToString();
    }

    private void img_PreviousClick(object sender, ImageClickEventArgs e)
    {
        // Moves hf_Count back one page and never goes below 0.
        int iValue = Int32.Parse(hf_Count.Value);
        if (iValue > 0)
        {
            iValue = iValue - 1;
        }
        else
        {
            iValue = 0;
        }
        hf_Count.Value = iValue.ToString();
    }

    private void img_FirstClick(object sender, ImageClickEventArgs e)
    {
        hf_Count.Value = "0";
    }

    private void loadHeader()
    {
        //Header -- For single use (Local)
        TableRow tr = new TableRow();
        // Seven columns, matching the cells getRow adds and the column span used by addRow.
        tr.Cells.Add(getCell("&nbsp;Ruleset"));
        tr.Cells.Add(getCell("Rule"));
        tr.Cells.Add(getCell("Object"));
        tr.Cells.Add(getCell("Status"));
        tr.Cells.Add(getCell("Comments"));
        tr.Cells.Add(getCell("Created By"));
        tr.Cells.Add(getCell("Created On"));
        tr.CssClass = "Grid_Header";
        tr.HorizontalAlign = HorizontalAlign.Left;
        Table1.Rows.Add(tr);
    }

    private TableCell getCell(string Value)
    {
        // An empty value becomes a non-breaking space so the cell still renders. Text is written
        // as raw HTML, so callers encode any data they pass in.
        if (Value == "")
        {
            Value = "&nbsp;";
        }
        TableCell tc = new TableCell();
        tc.Text = Value;
        tc.HorizontalAlign = HorizontalAlign.Left;
        return tc;
    }

    private void getRow(DataRow dr, ref TableRow tr, DynamicDisplayI DDI)
    {
        //Is written for Local Page INIT(LOAD)
        try
        {
            // Resolves ids to names through the cached tables and HTML-encodes the values. A
            // missing ruleset gets a message, and other missing names get "-".
            string sValue = getColumnValue("sy_workflow_ruleset", "af_row_id", dr["ruleset_id"].ToString(), "name");
            tr.Cells.Add(getCell("&nbsp;" + (sValue == "" ? "No matching ruleset is available." : HttpUtility.HtmlEncode(sValue))));
            sValue = getColumnValue("sy_workflow_rules", "af_row_id", dr["rule_id"].ToString(), "name");
            tr.Cells.Add(getCell(sValue == "" ? "-" : HttpUtility.HtmlEncode(sValue)));
            sValue = getColumnValue("sy_obj", "af_row_id", dr["object_id"].ToString(), "object_name");
            tr.Cells.Add(getCell(sValue == "" ? "-" : HttpUtility.HtmlEncode(sValue)));
            tr.Cells.Add(getCell(HttpUtility.HtmlEncode(dr["status"].ToString())));
            tr.Cells.Add(getCell(HttpUtility.HtmlEncode(dr["comments"].ToString())));
            sValue = getColumnValue("sy_usr", "af_row_id", dr["created_by"].ToString(), "display_name");
            tr.Cells.Add(getCell(sValue == "" ? "-" : HttpUtility.HtmlEncode(sValue)));
            Localization loc = new Localization();
            // Converts created_at using the user's offset held in sUTC_Offset.
            string strDate = loc.getDateTime4TimeZone(dr["created_at"].ToString(), sUTC_Offset, false, true);
            loc = null;
            tr.Cells.Add(getCell(HttpUtility.HtmlEncode(strDate)));
        }
        catch (Exception ex)
        {
            // An error stops the row partway, so that row can end up with fewer than seven cells.
            LogWriter.WriteLog("getRow : Error : " + ex.Message);
        }
    }

    private string getColumnValue(string Tablename, string whereFieldname, string Value, string Fieldname)
    {
        string strRet = "";
        try
        {
            if (dsWorkflow.Tables.Contains(Tablename))
            {
                // Returns the field from the first matching row. It returns an empty string when
                // the table is missing, nothing matches, or the select fails.
                DataRow[] drr1 = dsWorkflow.Tables[Tablename].Select(whereFieldname + "='" + Value + "'");
                if (drr1.Length > 0)
                {
                    strRet = drr1[0][Fieldname].ToString();
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.WriteLog("getColumnValue : Error :" + ex.Message);
        }

        return strRet;
    }

    protected void ddlRuleset_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.Table1.Rows.Clear();
        // Returns to the first page, drops the cached history and fetches and renders it again
        // with the new filter.
        hf_Count.Value = "0";
        dsWorkflow.Tables.Remove("sy_workflow_history");
        getHistorytoShow();
        loadHistory(dsWorkflow.Tables["sy_workflow_history"]);
    }

    protected void ddlStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.Table1.Rows.Clear();
        // Same rebuild as the ruleset handler, reset to the first page.
        hf_Count.Value = "0";
        dsWorkflow.Tables.Remove("sy_workflow_history");
        getHistorytoShow();
        loadHistory(dsWorkflow.Tables["sy_workflow_history"]);
    }

    private DataTable getFilteredTable()
    {
        // Clone copies the schema only. The rows matching the dropdowns are then imported newest
        // first.
        DataTable dtHistory = dsWorkflow.Tables["History"].Clone();
        try
        {
            // for dd
            string sFilter = "";
            if (ddlRuleset.SelectedValue != "")
            {
                sFilter = " ruleset_id='" + ddlRuleset.SelectedValue + "'";
            }
            //for status
            if (ddlStatus.SelectedValue != "" && ddlStatus.SelectedValue != "--All--")
            {
                //for dd and btw
                if (sFilter != "")
                {
                    sFilter = sFilter + " and ";
                }
                sFilter = sFilter + "status='" + ddlStatus.SelectedValue + "'";
            }
            DataRow[] rowfil = dsWorkflow.Tables["History"].Select(sFilter, "created_at desc");
            if (rowfil.Length > 0)
                getTableFromArray(ref dtHistory, rowfil);
        }
        catch (Exception ex)
        {
            LogWriter.WriteLog("getFilteredTable : Error :" + ex.Message);
        }

        return dtHistory;
    }

    private void addFooter()
    {
        TableRow tr = new TableRow();
        tr.Cells.Add(getCell("&nbsp;"));
        // One cell spans all seven grid columns.
        tr.Cells[0].ColumnSpan = 7;
        tr.Attributes.Add("Class", "displaygridbottom");
        Table1.Rows.Add(tr);
    }

    private void addNoRecordsRow()
    {
        TableRow tr = new TableRow();
        tr.Cells.Add(getCell("&nbsp;No Workitems available."));
        // One cell spans all seven grid columns and carries the message.
        tr.Cells[0].ColumnSpan = 7;
        tr.Attributes.Add("Class", "Grid_Row1");
        Table1.Rows.Add(tr);
    }

    private void addRow(string Text, string Class)
    {
        TableRow tr = new TableRow();
        // Prefixes a non-breaking space and spans the seven columns. The caller chooses the CSS
        // class.
        tr.Cells.Add(getCell("&nbsp;" + Text));
        tr.Cells[0].ColumnSpan = 7;
        tr.Attributes.Add("Class", Class);
        Table1.Rows.Add(tr);
    }

    private void getTableFromArray(ref DataTable dtHistory, DataRow[] drr)
    {
        try
        {
            foreach (DataRow dr in drr)
            {
                // ImportRow copies each row's values into dtHistory, whose schema matches the
                // source table.
                dtHistory.ImportRow(dr);
            }
        }
        catch (Exception ex)
        {
            LogWriter.WriteLog("getTableFromArray : Error :" + ex.Message);
        }
    }

    private void getpageicons()
    {
        PageIcons geticon = new PageIcons();
        HDDatabase _db = new HDDatabase();
        try
        {
            // Single quotes in the menu id are doubled before it is placed in the filter.
            string sqlpageset = _db.GetColumnValue("sy_mnu", "pageset_id", "menu_id='" + Request.QueryString["mn"].ToString().Replace("'", "''") +
                "'");
            imgliteral.Text = "&nbsp;" + geticon.geticontextfrompageset(sqlpageset, PageIcons.ImageType.Small).ToString() + "&nbsp;";
        }
        catch (Exception ex)
        {
            LogWriter.WriteLog("Error :getpageicons()" + ex.Message);
            // On any error the default icon is shown instead.
            imgliteral.Text = "&nbsp;" + "<img src=" + PageIcons.strdefaulticon.ToString() + "></img>&nbsp;";
        }
        finally
        {
            _db = null; geticon = null;
        }
    }

    private string queryForTitle()
    {
        //CONSTRAINT --> titles 
        string sQuery = "";
        try
        {
            // For the one session row id compared here, no clause is built, so history is not
            // limited by title.
            if (Session["user_afrowid"].ToString() != "650a333596bbf348")
            {
                string sTitle = getColumnValue("sy_usr", "af_row_id", Session["user_afrowid"].ToString(), "title").Replace("'", "''");
                string sUserRowId = Session["user_afrowid"].ToString().Replace("'", "''");
                // For title Mgr and row id u1 this gives source_title in ('Mgr', 'u1') or
                // target_title in ('Mgr', 'u1'). Quotes in both values are doubled.
                sQuery = " source_title in ('" + sTitle
                + "', '" + sUserRowId + "')";
                if (sQuery.Trim() != "")
                {
                    sQuery = sQuery + " or ";
                }
                sQuery = sQuery + " target_title in ('" + sTitle + "', '"
                    + sUserRowId + "')";
            }
        }
        catch
        {
        }
        return sQuery;
    }

    private string queryForQuickSearch()
    {
        string sFilter = "";
        try
        {
            // for dd
            if (ddlRuleset.SelectedValue != "")
            {
                // An empty selection means --All--, so no condition is added. Quotes are doubled
                // before the value is placed in the SQL.
                sFilter = " ruleset_id='" + ddlRuleset.SelectedValue.Replace("'", "''") + "'";
            }
            //for status
            if (ddlStatus.SelectedValue != "" && ddlStatus.SelectedValue != "--All--")
            {
                //for dd and btw
                if (sFilter != "")
                {
                    // Joins the ruleset and status conditions with "and" when both are present.
                    sFilter = sFilter + " and ";
                }
                sFilter = sFilter + "status='" + ddlStatus.SelectedValue.Replace("'", "''") + "'";
            }
        }
        catch
        {

        }
        return sFilter;
    }

    private string wrapItAsMessage(string msg, bool isError)
    {
        // Chooses the error or plain message CSS class, and inserts msg as raw HTML.
        return "<div class=\"" + (isError ? "mbErrorMessage" : "mbMessage") + "\">" + msg + "</div>";
    }
}
