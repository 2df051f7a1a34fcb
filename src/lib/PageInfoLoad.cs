using System.Data;
using System.Web.UI;

/// <summary>
/// The metadata of a page set: table "Page", its row of sy_pgs (page_id, page_table, page_url),
/// and table "Fields", the page's columns from sy_pg_fld (fld_name, fld_type), each shown in the
/// control p_&lt;page_id&gt;_&lt;fld_name&gt;.
/// </summary>
public class PageInfoLoad
{
    public DataSet GetPageSetPageCtrlInfo(string pageSetId)
    {
        HDDatabase hdd = new HDDatabase();
        DataSet ds = new DataSet();
        ds.Tables.Add(hdd.GetDataTable("select * from sy_pgs where pgs_id=@p0", "Page", pageSetId));
        ds.Tables.Add(hdd.GetDataTable("select f.* from sy_pg_fld f inner join sy_pgs p on p.page_id = f.page_id where p.pgs_id=@p0 order by f.fld_seq",
            "Fields", pageSetId));
        return ds;
    }

    /// <summary>The control under root that shows the field.</summary>
    public static Control FindFieldControl(Control root, DataSet pageInfo, DataRow field)
    {
        return Find(root, "p_" + pageInfo.Tables["Page"].Rows[0]["page_id"] + "_" + field["fld_name"]);
    }

    static Control Find(Control root, string id)
    {
        foreach (Control control in root.Controls)
        {
            Control found = control.ID == id ? control : Find(control, id);
            if (found != null)
                return found;
        }
        return null;
    }
}
