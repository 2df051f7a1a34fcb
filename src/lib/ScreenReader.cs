using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>Reads a page's fields from its server controls.</summary>
public class ScreenReader
{
    public string errormessage = "";

    /// <summary>
    /// One row, in a table named after the page's table, of the values that the controls hold.
    /// Times go back from the user's zone to UTC; an insert gets a new af_row_id.
    /// </summary>
    public DataSet CaptureData(string pageSetId, HtmlForm form, DataSet pageInfo, bool isInsert)
    {
        DataSet ds = new DataSet();
        try
        {
            DataTable table = ds.Tables.Add(pageInfo.Tables["Page"].Rows[0]["page_table"].ToString());
            foreach (DataRow field in pageInfo.Tables["Fields"].Rows)
                table.Columns.Add(field["fld_name"].ToString());
            DataRow row = table.NewRow();
            string offset = new DynamicDisplayI().getUserSetting("sy_usr", "time_zone", "sy_timezone", "utc_offset", "timezone_id");
            foreach (DataRow field in pageInfo.Tables["Fields"].Rows)
            {
                Control control = PageInfoLoad.FindFieldControl(form, pageInfo, field);
                string value = control is ListControl ? ((ListControl)control).SelectedValue
                    : control is TextBox ? ((TextBox)control).Text : ((HiddenField)control).Value;
                if (field["fld_type"].ToString() == "datetime")
                    value = new Localization().getDateTime4TimeZone(value, offset, true, true);
                if (field["fld_name"].ToString() == "af_row_id" && isInsert)
                    value = Guid.NewGuid().ToString("N").Substring(0, 16);
                row[field["fld_name"].ToString()] = value;
            }
            table.Rows.Add(row);
        }
        catch (Exception ex)
        {
            errormessage = ex.Message;
        }
        return ds;
    }
}
