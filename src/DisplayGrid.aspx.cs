/*
 * Builds an HTML table of every row in a page set's table, for a signed-in user who holds the
 * "access" right on the menu given as mn. The page set's metadata (PageInfoLoad) supplies both the
 * table to read and the ordered fields that become columns. The header row is added first, which
 * makes the data rows alternate their CSS class. Each row's Edit, View and Copy links, and the Add
 * link, point to the page set's page_url and carry pgs_id and mn.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;

/// <summary>The rows of a page set's table (pgs_id), each with Edit, View and Copy links into its page, and an Add link.</summary>
public partial class DisplayGrid : System.Web.UI.Page
{
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET applies Theme only when it is set during PreInit or earlier, so the theme cannot
        // be set in Page_Load.
        Theme = Session["Theme"].ToString();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        security objSecure = new security();
        if (Session["userid"] == null || Session["userid"].ToString() == "")
            Response.Redirect(objSecure.SessionExpiryURL);
        // A request without mn is treated like a refused right: Add is hidden and the message
        // replaces the grid.
        if (Request.QueryString["mn"] == null || !objSecure.checkObjectMenuAccess(Request.QueryString["mn"]))
        {
            lnkAdd.Visible = false;
            lblmessage.Text = "<div class=\"mbErrorMessage\">You do not have sufficient access permission.</div>";
            return;
        }
        DataSet pageInfo = new PageInfoLoad().GetPageSetPageCtrlInfo(Request.QueryString["pgs_id"]);
        DataRow page = pageInfo.Tables["Page"].Rows[0];
        // Both values are URL-encoded, so an mn of "jobs&more" travels as jobs%26more and stays
        // one parameter.
        string url = page["page_url"] + "?pgs_id=" + HttpUtility.UrlEncode(Request.QueryString["pgs_id"]) +
            "&mn=" + HttpUtility.UrlEncode(Request.QueryString["mn"]);
        lnkAdd.NavigateUrl = url;

        TableRow header = new TableRow() { CssClass = "Grid_Header" };
        foreach (DataRow field in pageInfo.Tables["Fields"].Rows)
            header.Cells.Add(new TableCell() { Text = HttpUtility.HtmlEncode(field["fld_name"].ToString()) });
        header.Cells.Add(new TableCell() { Text = "&nbsp;" });
        tblRows.Rows.Add(header);
        foreach (DataRow row in new HDDatabase().GetDataTable("select * from " + page["page_table"], "rows").Rows)
        {
            // The header is already in the table, so the first data row gets Grid_Row1, the second
            // Grid_Row0, and so on.
            TableRow tr = new TableRow() { CssClass = "Grid_Row" + (tblRows.Rows.Count % 2) };
            foreach (DataRow field in pageInfo.Tables["Fields"].Rows)
                tr.Cells.Add(new TableCell() { Text = HttpUtility.HtmlEncode(row[field["fld_name"].ToString()].ToString()) });
            // Attribute encoding turns each '&' into '&amp;', which is why the suffixes below are
            // written with &amp;.
            string record = HttpUtility.HtmlAttributeEncode(url + "&PK=" + HttpUtility.UrlEncode(row["af_row_id"].ToString()));
            tr.Cells.Add(new TableCell() { Text = "<a href=\"" + record + "\">Edit</a> <a href=\"" + record + "&amp;VMODE=1\">View</a> <a href=\"" +
                record + "&amp;CPY=0\">Copy</a>" });
            tblRows.Rows.Add(tr);
        }
    }
}
