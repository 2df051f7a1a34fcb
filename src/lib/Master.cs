/*
 * Moves one record between the database and a page's field controls. EditOperation reads the row
 * by af_row_id, finds each field's control through PageInfoLoad and shows datetime fields in the
 * user's zone. ProcessOperation takes the single-row table that ScreenReader captured and writes
 * it as a parameterized insert or update. Neither method throws: each returns false and leaves its
 * reason in ErrorMessage.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>Loads and stores the record of a page set's page.</summary>
public class Master
{
    /// <summary>
    /// Set only on failure, so read it only after a call has returned false.
    /// </summary>
    string strErrorMessage = "";

    public string ErrorMessage
    {
        get { return strErrorMessage; }
    }

    /// <summary>Fills the page's controls from the record whose af_row_id is pk, times in the user's zone.</summary>
    public bool EditOperation(DataSet pageInfo, HtmlForm form, string pk)
    {
        try
        {
            DataTable record = new HDDatabase().GetDataTable("select * from " + pageInfo.Tables["Page"].Rows[0]["page_table"] +
                " where af_row_id=@p0", "record", pk);
            if (record.Rows.Count == 0)
            {
                strErrorMessage = "The record does not exist.";
                return false;
            }
            foreach (DataRow field in pageInfo.Tables["Fields"].Rows)
            {
                Control control = PageInfoLoad.FindFieldControl(form, pageInfo, field);
                string value = record.Rows[0][field["fld_name"].ToString()].ToString();
                if (field["fld_type"].ToString() == "datetime")
                    value = new DynamicDisplayI().getUsersDateTime(value);
                // A control that is neither a list nor a text box is cast to HiddenField; any
                // other type ends in the catch.
                if (control is ListControl)
                    ((ListControl)control).SelectedValue = value;
                else if (control is TextBox)
                    ((TextBox)control).Text = value;
                else
                    ((HiddenField)control).Value = value;
            }
            return true;
        }
        catch (Exception ex)
        {
            strErrorMessage = ex.Message;
            return false;
        }
    }

    /// <summary>Stores the row that ScreenReader captured: operation is "INSERT" or "UPDATE" (by af_row_id).</summary>
    public bool ProcessOperation(DataSet pageInfo, DataSet input, string operation)
    {
        try
        {
            DataTable table = input.Tables[0];
            string[] columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            // Empty strings become null, which SqlServer binds as DBNull, so blank fields are
            // stored as NULL.
            object[] values = table.Rows[0].ItemArray.Select(v => v.ToString() == "" ? null : v).ToArray();
            // With columns a and b this gives "insert into T (a, b) values (@p0, @p1)".
            string sql = "insert into " + table.TableName + " (" + string.Join(", ", columns) + ") values (" +
                string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
            if (operation == "UPDATE")
            {
                // af_row_id is bound last, after the set values: with two columns the clause is
                // "where af_row_id=@p2".
                sql = "update " + table.TableName + " set " + string.Join(", ", columns.Select((c, i) => c + "=@p" + i)) +
                    " where af_row_id=@p" + columns.Length;
                values = values.Concat(new object[] { table.Rows[0]["af_row_id"] }).ToArray();
            }
            // For an update, zero affected rows means no row had that af_row_id.
            if (new HDDatabase().ExecuteNonQuery(sql, values) == 0)
            {
                strErrorMessage = "The record does not exist.";
                return false;
            }
            return true;
        }
        catch (Exception ex)
        {
            strErrorMessage = ex.Message;
            return false;
        }
    }
}
