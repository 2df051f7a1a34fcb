using System;
using System.Data;

/// <summary>
/// The site's database access. It reaches the database only through SqlServer; values go in as
/// parameters @p0, @p1, … in their order.
/// </summary>
public class HDDatabase
{
    public DataTable GetDataTable(string sql, string tableName, params object[] values)
    {
        DataTable table = SqlServer.Query(sql, values);
        table.TableName = tableName;
        return table;
    }

    /// <summary>The query's result as a data set, or null when the query fails.</summary>
    public DataSet GetDataset(string sql, params object[] values)
    {
        try
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SqlServer.Query(sql, values));
            return ds;
        }
        catch (Exception ex)
        {
            LogWriter.WriteLog("GetDataset : Error : " + ex.Message);
            return null;
        }
    }

    /// <summary>The first column of the first row, or "" when there is none.</summary>
    public string ExecuteScalar(string sql, params object[] values)
    {
        DataTable table = SqlServer.Query(sql, values);
        return table.Rows.Count == 0 ? "" : table.Rows[0][0].ToString();
    }

    public string GetColumnValue(string sql)
    {
        return ExecuteScalar(sql);
    }

    public string GetColumnValue(string tableName, string columnName, string whereClause)
    {
        return ExecuteScalar("select " + columnName + " from " + tableName + " where " + whereClause);
    }

    /// <summary>The name of member memId of the list acrId in sy_acr_mem, "" when unset.</summary>
    public string getAcrMemValue(string acrId, string memId)
    {
        return ExecuteScalar("select mem_name from sy_acr_mem where acr_id=@p0 and mem_id=@p1", acrId, memId);
    }

    public int ExecuteNonQuery(string sql, params object[] values)
    {
        return SqlServer.Execute(sql, values);
    }
}
