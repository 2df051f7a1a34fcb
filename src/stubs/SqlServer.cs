// Stand-in for Microsoft SQL Server, which these machines lack. It runs the site's T-SQL on the
// SQLite file of the "site" connection string through its ADO.NET provider (Mono.Data.Sqlite,
// registered in Mono's machine.config), rewriting each "TOP n" as "LIMIT n". A new, empty file
// gets the schema of App_Data/schema.sql on first use.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;

public static class SqlServer
{
    static readonly Regex top = new Regex(@"\bselect\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
    static readonly ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["site"];
    static readonly DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);

    static SqlServer()
    {
        if (Convert.ToInt32(Query("select count(*) from sqlite_master").Rows[0][0]) == 0)
            Execute(File.ReadAllText(Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", "schema.sql")));
    }

    public static DataTable Query(string sql, params object[] values)
    {
        using (DbConnection connection = Open())
        {
            DbDataAdapter adapter = factory.CreateDataAdapter();
            adapter.SelectCommand = Command(connection, sql, values);
            DataTable table = new DataTable();
            adapter.Fill(table);
            return table;
        }
    }

    public static int Execute(string sql, params object[] values)
    {
        using (DbConnection connection = Open())
        {
            return Command(connection, sql, values).ExecuteNonQuery();
        }
    }

    static DbConnection Open()
    {
        DbConnection connection = factory.CreateConnection();
        connection.ConnectionString = settings.ConnectionString;
        connection.Open();
        return connection;
    }

    /// <summary>The values are bound to @p0, @p1, … in their order.</summary>
    static DbCommand Command(DbConnection connection, string sql, object[] values)
    {
        DbCommand command = connection.CreateCommand();
        command.CommandText = ToSqlite(sql);
        for (int i = 0; i < values.Length; i++)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@p" + i;
            parameter.Value = values[i] ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
        return command;
    }

    /// <summary>
    /// Moves each "select top n" to a "LIMIT n" at the end of its own query: the closing
    /// parenthesis of the subquery that holds it, or the end of the text.
    /// </summary>
    public static string ToSqlite(string sql)
    {
        for (Match m = top.Match(sql); m.Success; m = top.Match(sql))
        {
            int end = EndOfQuery(sql, m.Index + m.Length);
            sql = sql.Substring(0, end) + " LIMIT " + m.Groups[1].Value + sql.Substring(end);
            sql = sql.Substring(0, m.Index) + "select " + sql.Substring(m.Index + m.Length);
        }
        return sql;
    }

    static int EndOfQuery(string sql, int start)
    {
        int depth = 0;
        for (int i = start; i < sql.Length; i++)
        {
            if (sql[i] == '\'')
                i = sql.IndexOf('\'', i + 1) < 0 ? sql.Length : sql.IndexOf('\'', i + 1);
            else if (sql[i] == '(')
                depth++;
            else if (sql[i] == ')' && depth-- == 0)
                return i;
        }
        return sql.Length;
    }
}
