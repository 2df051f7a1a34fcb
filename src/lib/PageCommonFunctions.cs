using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

/// <summary>Pieces that many pages add.</summary>
public class PageCommonFunctions
{
    /// <summary>
    /// Adds to the cell a Search link that opens a list of the rows of lookup lookupId (sy_lookup:
    /// its table, value and text columns); choosing one puts its value in the hidden field and its
    /// text in the text box.
    /// </summary>
    public void AddSearchLink(ref HtmlTableCell cell, string fieldName, string hiddenId, string textId, string lookupId)
    {
        HDDatabase hdd = new HDDatabase();
        DataRow lookup = hdd.GetDataTable("select * from sy_lookup where lookup_id=@p0", "sy_lookup", lookupId).Rows[0];
        DataTable rows = hdd.GetDataTable("select " + lookup["value_field"] + " as v, " + lookup["text_field"] + " as t from " +
            lookup["lookup_table"] + " order by 2", "rows");
        string list = "lookup_" + fieldName;
        StringBuilder html = new StringBuilder("&nbsp;<a id=\"" + list + "_link\" href=\"javascript:void(0);\" onclick=\"document.getElementById('" +
            list + "').style.display='inline';\">Search</a> <select id=\"" + list + "\" style=\"display:none\" onchange=\"document.getElementById('" +
            cell.NamingContainer.FindControl(hiddenId).ClientID + "').value=this.value;document.getElementById('" +
            cell.NamingContainer.FindControl(textId).ClientID + "').value=this.options[this.selectedIndex].text;this.style.display='none';\"><option></option>");
        foreach (DataRow row in rows.Rows)
            html.Append("<option value=\"" + HttpUtility.HtmlAttributeEncode(row["v"].ToString()) + "\">" + HttpUtility.HtmlEncode(row["t"].ToString()) + "</option>");
        cell.Controls.Add(new LiteralControl(html.Append("</select>").ToString()));
    }
}
