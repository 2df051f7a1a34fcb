using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>What a page shows depends on the signed-in user's settings.</summary>
public class DynamicDisplayI
{
    /// <summary>
    /// The signed-in user's setting: userTable.userColumn names the row of settingTable whose
    /// keyColumn it equals, and that row's settingColumn is returned; "0" when there is none.
    /// </summary>
    public string getUserSetting(string userTable, string userColumn, string settingTable, string settingColumn, string keyColumn)
    {
        string value = new HDDatabase().ExecuteScalar("select s." + settingColumn + " from " + settingTable + " s inner join " +
            userTable + " u on u." + userColumn + " = s." + keyColumn + " where u.af_row_id=@p0", HttpContext.Current.Session["user_afrowid"]);
        return value == "" ? "0" : value;
    }

    /// <summary>A stored (UTC) time in the signed-in user's time zone.</summary>
    public string getUsersDateTime(string dateTime)
    {
        return new Localization().getDateTime4TimeZone(dateTime,
            getUserSetting("sy_usr", "time_zone", "sy_timezone", "utc_offset", "timezone_id"), false, true);
    }

    /// <summary>Disables every input under parent.</summary>
    public void disableControls(Control parent)
    {
        foreach (Control control in parent.Controls)
        {
            if (control is WebControl)
                ((WebControl)control).Enabled = false;
            else if (control is HtmlInputControl)
                ((HtmlInputControl)control).Disabled = true;
            disableControls(control);
        }
    }
}
