/*
 * Gives tests a browser-like HTTP session against the running site and direct SQL against its
 * SQLite file. A test seeds rows with Sql, signs in with SignedIn, then walks pages with Get and
 * Post. Each Page scrapes its HTML into the fields a browser would post back, and the test edits
 * them and passes them to the next Post. Parallel runs are turned off for the assembly, so tests
 * that share the one database file do not overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The served site (SITE_URL) and its database (SITE_DB): a visitor's session, the forms of its
/// pages, and the rows that the tests make.
/// </summary>
public class Site
{
    /// <summary>
    /// Row id of the administrator. Reset keeps this user and its rights and deletes all others.
    /// </summary>
    public const string Admin = "650a333596bbf348";
    /// <summary>
    /// Posted names of content controls are this prefix plus the control id, as in ddlUser.
    /// </summary>
    public const string Prefix = "ctl00$ContentPlaceHolder3$";
    public static readonly string Url = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8088/";
    /// <summary>
    /// When SITE_DB is unset, the path is taken relative to the test binary's folder, and the tests
    /// write to the file the site reads.
    /// </summary>
    static readonly string DbFile = Environment.GetEnvironmentVariable("SITE_DB") ??
        Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src/App_Data/site.db");

    /// <summary>
    /// Each Site has its own cookie jar, so each instance is a separate visitor session. Redirects
    /// are not followed, so a test sees the 302 and its Location rather than the page it points to.
    /// </summary>
    readonly HttpClient client = new HttpClient(new HttpClientHandler() { CookieContainer = new CookieContainer(), AllowAutoRedirect = false })
        { BaseAddress = new Uri(Url) };

    /// <summary>Leaves the database as the schema made it, with a user bob and two rulesets.</summary>
    public static void Reset()
    {
        new Site().Get("stubs/SignIn.aspx");
        // @p0 is the admin's row id, so the admin user and its rights survive while every other
        // user, right and time zone goes. Rule r1 belongs to rs1 and r2 to rs2, and o1 is the only
        // object.
        Sql("delete from sy_workflow_history; delete from sy_workflow_ruleset; delete from sy_workflow_rules; delete from sy_obj; " +
            "delete from sy_jb_sch; delete from sy_timezone; delete from sy_usr where af_row_id <> @p0; update sy_usr set time_zone = null; " +
            "delete from sy_usr_rights where usr_row_id <> @p0; delete from sy_acr_mem where af_row_id = '30583eb791cb7d5b'; " +
            "insert into sy_usr values ('b0b0b0b0b0b0b0b0', 'bob', 'Bob Stone', 'Clerk', null); " +
            "insert into sy_workflow_ruleset values ('rs1', 'Leave approval'), ('rs2', 'Purchase'); " +
            "insert into sy_workflow_rules values ('r1', 'rs1', 'Manager approves'), ('r2', 'rs2', 'Finance approves'); " +
            "insert into sy_obj values ('o1', 'Leave request');", Admin);
    }

    public static void Sql(string sql, params object[] values)
    {
        Run(sql, values, command => command.ExecuteNonQuery());
    }

    public static DataTable Query(string sql, params object[] values)
    {
        return Run(sql, values, command =>
        {
            DataTable table = new DataTable();
            // The table must be filled here because Run disposes the connection as soon as this
            // delegate returns.
            table.Load(command.ExecuteReader());
            return table;
        });
    }

    static T Run<T>(string sql, object[] values, Func<DbCommand, T> run)
    {
        DbProviderFactory factory = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
        using (DbConnection connection = factory.CreateConnection())
        {
            connection.ConnectionString = "Data Source=" + DbFile;
            connection.Open();
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            // The i-th value binds to @pi, so the SQL text refers to values by position. A null is
            // sent as DBNull so that it reaches SQL as NULL.
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return run(command);
        }
    }

    /// <summary>A session signed in through the sign-in stand-in as the sy_usr row.</summary>
    public static Site SignedIn(string userRowId)
    {
        Site site = new Site();
        // The first GET supplies the form's hidden fields. The button is added by hand because
        // Page leaves submit buttons out of Fields, and the server uses the posted button name to
        // raise its click. A 302 means the sign-in worked, and the session cookie stays in this
        // client.
        Page page = site.Get("stubs/SignIn.aspx");
        page.Fields[Prefix + "ddlUser"] = userRowId;
        page.Fields[Prefix + "btnSignIn"] = "Sign in";
        Assert.Equal(HttpStatusCode.Found, site.Post("stubs/SignIn.aspx", page.Fields).Status);
        return site;
    }

    public Page Get(string path)
    {
        return new Page(client.GetAsync(path).Result);
    }

    public Page Post(string path, Dictionary<string, string> fields)
    {
        return new Page(client.PostAsync(path, new FormUrlEncodedContent(fields)).Result);
    }

    /// <summary>A response, and the fields that its form posts back as a browser would.</summary>
    public class Page
    {
        public readonly HttpStatusCode Status;
        public readonly string Location;
        public readonly string Html;
        public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();

        public Page(HttpResponseMessage response)
        {
            Status = response.StatusCode;
            Location = response.Headers.Location == null ? null : response.Headers.Location.ToString();
            Html = response.Content.ReadAsStringAsync().Result;
            // Only self-closing input tags match. Disabled inputs and submit or button inputs are
            // left out, since a browser posts neither disabled inputs nor unclicked buttons. A
            // missing value attribute posts as an empty string.
            foreach (Match input in Regex.Matches(Html, "<input ([^>]*)/>"))
            {
                string name = Attribute(input.Value, "name"), type = Attribute(input.Value, "type");
                if (name != null && Attribute(input.Value, "disabled") == null && type != "submit" && type != "button")
                    Fields[name] = HttpUtility.HtmlDecode(Attribute(input.Value, "value") ?? "");
            }
            foreach (Match select in Regex.Matches(Html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                if (select.Value.Contains("disabled=\"disabled\""))
                    continue;
                // The selected option wins; otherwise the first option is used, as a browser posts
                // it, and an empty select gives an empty string. The pattern needs selected
                // written before value.
                Match option = Regex.Match(select.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                option = option.Success ? option : Regex.Match(select.Groups[2].Value, "<option value=\"([^\"]*)\"");
                Fields[select.Groups[1].Value] = option.Success ? HttpUtility.HtmlDecode(option.Groups[1].Value) : "";
            }
        }

        static string Attribute(string tag, string name)
        {
            // The leading whitespace stops name from matching inside a longer attribute such as
            // data-name. Null means the attribute is absent, which differs from an empty value.
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>The text of the label with that id.</summary>
        public string Text(string id)
        {
            // Rendered ids use underscores where posted names use $. The inner HTML up to the
            // first closing span is returned undecoded.
            Match m = Regex.Match(Html, "id=\"ctl00_ContentPlaceHolder3_" + id + "\"[^>]*>(.*?)</span>", RegexOptions.Singleline);
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>The cells of the table rows of that CSS class.</summary>
        public List<string[]> Rows(string cssClass)
        {
            // cssClass is a regex fragment, so Grid_Row\d matches Grid_Row1 and Grid_Row2 alike.
            // Cells are HTML-decoded, non-breaking spaces become spaces and the text is trimmed,
            // so a cell holding only &nbsp; reads as empty.
            return Regex.Matches(Html, "<tr class=\"" + cssClass + "\"[^>]*>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(row => Regex.Matches(row.Groups[1].Value, "<td[^>]*>(.*?)</td>", RegexOptions.Singleline).Cast<Match>()
                    .Select(cell => HttpUtility.HtmlDecode(cell.Groups[1].Value).Replace("\u00a0", " ").Trim()).ToArray())
                .ToList();
        }

        /// <summary>The options of the drop-down with that id.</summary>
        public string[] Options(string id)
        {
            // Returns each option's text, not its value. With no drop-down of that id, the result
            // is an empty array.
            Match select = Regex.Match(Html, "<select [^>]*id=\"ctl00_ContentPlaceHolder3_" + id + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
            return Regex.Matches(select.Groups[1].Value, "<option[^>]*>([^<]*)</option>").Cast<Match>()
                .Select(o => HttpUtility.HtmlDecode(o.Groups[1].Value)).ToArray();
        }
    }
}
