using System.Configuration;
using System.Web;

/// <summary>Who may open what. Rights are rows of sy_usr_rights: a user, an object (a menu or a page set) and a right.</summary>
public class security
{
    /// <summary>The user whose session sees every record.</summary>
    const string adminRowId = "650a333596bbf348";

    /// <summary>Where a visitor without a session is sent: the appSettings entry SessionExpiryURL.</summary>
    public string SessionExpiryURL
    {
        get { return ConfigurationManager.AppSettings["SessionExpiryURL"]; }
    }

    string UserRowId
    {
        get { return (HttpContext.Current.Session["user_afrowid"] ?? "").ToString(); }
    }

    public void logMenuClick(string menuId)
    {
        LogWriter.WriteLog("Menu " + menuId + " opened by '" + HttpContext.Current.Session["userid"] + "'");
    }

    /// <summary>Whether the signed-in user may open the menu.</summary>
    public bool checkObjectMenuAccess(string menuId)
    {
        return getRightsForMRUObjects(menuId, "access");
    }

    /// <summary>Whether the signed-in user holds the right on the object.</summary>
    public bool getRightsForMRUObjects(string objectId, string right)
    {
        return new HDDatabase().ExecuteScalar("select count(*) from sy_usr_rights where usr_row_id=@p0 and object_id=@p1 and right_name=@p2",
            UserRowId, objectId, right) != "0";
    }

    /// <summary>Whether the signed-in user may open the record: its owner, or the admin.</summary>
    public bool checkRecordAccess(string pk, string pageSetId)
    {
        string table = new PageInfoLoad().GetPageSetPageCtrlInfo(pageSetId).Tables["Page"].Rows[0]["page_table"].ToString();
        string owner = new HDDatabase().ExecuteScalar("select owner_id from " + table + " where af_row_id=@p0", pk);
        return owner != "" && (owner == UserRowId || UserRowId == adminRowId);
    }
}
