/*
 * Exercises the job schedule form and its grid end to end over HTTP. Each test starts from a reset
 * site, signs in as the admin or as Bob, and reads, edits and posts back the rendered form fields.
 * Checks cover the rendered HTML, the redirect after a save, and the rows stored in sy_jb_sch.
 * Together the tests cover add, edit, copy, view, reset, validation and per-record access.
 */
using System.Data;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>The job schedule form, JobSchedules.aspx, and the grid that leads to it.</summary>
public class JobScheduleTests
{
    const string Form = "JobSchedules.aspx?pgs_id=ps_job_schedules&mn=mnu_job_schedules";
    const string Grid = "DisplayGrid.aspx?pgs_id=ps_job_schedules&mn=mnu_job_schedules";
    const string Bob = "b0b0b0b0b0b0b0b0";
    /// <summary>
    /// Posted names of the form's field controls, which are named
    /// p_&lt;page_id&gt;_&lt;fld_name&gt;.
    /// </summary>
    const string Field = Site.Prefix + "p_job_schedules_";

    public JobScheduleTests()
    {
        // xUnit creates a new instance for every test, so each test starts from a reset site.
        Site.Reset();
    }

    /// <summary>A schedule stored as the form would store it, times in UTC.</summary>
    static void Schedule(string rowId, string id, string owner)
    {
        // Times are inserted in UTC, the way the form stores them.
        Site.Sql("insert into sy_jb_sch values (@p0, @p1, 'escalate_workitems', '2026-12-20 04:30:00', 'hours', '2', " +
            "'2026-12-20 00:00:00', '2026-12-31 00:00:00', @p2)", rowId, id, owner);
    }

    static DataRow Stored(string rowId)
    {
        return Site.Query("select * from sy_jb_sch where af_row_id = @p0", rowId).Rows[0];
    }

    static Site.Page Save(Site site, string path, Site.Page page, string button = "btnSave")
    {
        // Posts the button's name without "btn" as its value, so the post reads as a click on that
        // button, e.g. btnSave posts "Save".
        page.Fields[Site.Prefix + button] = button.Substring(3);
        return site.Post(path, page.Fields);
    }

    [Fact]
    public void AddShowsTheNextIdAndSavesTheScheduleToTheGrid()
    {
        Site site = Site.SignedIn(Site.Admin);
        Site.Page page = site.Get(Form);
        Assert.Contains("Job Scheduler - Add", page.Text("lblHeader"));
        // With no schedules stored, the form offers 1000 as the next id.
        Assert.Contains("value=\"1000\" name=\"" + Field + "jb_sch_id\"", page.Html);
        Assert.Equal(new[] { "escalate_workitems", "purge_workflow_history" }, page.Options("p_job_schedules_jb_id"));
        Assert.Equal(new[] { "Once", "Every n minutes", "Every n hours", "Every n days" }, page.Options("p_job_schedules_jb_sch_recurr_type"));
        Assert.Equal("admin", page.Fields[Site.Prefix + "txt_p_job_schedules_owner_id"]);

        // The form takes times as MM-dd-yyyy. The admin has no time zone row, so the offset is "0"
        // and 10:30 is stored as 10:30.
        page.Fields[Field + "jb_sch_time"] = "12-20-2026 10:30:00";
        page.Fields[Field + "jb_sch_recurr_type"] = "hours";
        page.Fields[Field + "jb_sch_recurr_value"] = "2";
        page.Fields[Field + "jb_sch_eff_from"] = "12-20-2026 00:00:00";
        page.Fields[Field + "jb_sch_eff_to"] = "12-31-2026 00:00:00";
        page = Save(site, Form, page);

        // Found is the 302 redirect that a successful save sends back to the grid.
        Assert.Equal(HttpStatusCode.Found, page.Status);
        Assert.EndsWith("/" + Grid, page.Location);
        DataRow row = Site.Query("select * from sy_jb_sch").Rows.Cast<DataRow>().Single();
        Assert.Equal(new object[] { "1000", "escalate_workitems", "2026-12-20 10:30:00", "hours", "2", Site.Admin },
            new[] { row["jb_sch_id"], row["jb_id"], row["jb_sch_time"], row["jb_sch_recurr_type"], row["jb_sch_recurr_value"], row["owner_id"] });
        Assert.Matches("^[0-9a-f]{16}$", row["af_row_id"].ToString());
        // After the save, the form offers 1001 because 1000 is taken.
        Assert.Contains("1000", site.Get(Grid).Rows("Grid_Row\\d").Single());
        Assert.Contains("value=\"1001\" name=\"" + Field + "jb_sch_id\"", site.Get(Form).Html);

        // An mn holding an encoded ampersand must come back still encoded in the redirect to the
        // grid.
        string form = Form.Replace("mnu_job_schedules", "jobs%26more");
        page = site.Get(form);
        page.Fields[Field + "jb_sch_time"] = "12-20-2026 10:30:00";
        Assert.EndsWith("/" + Grid.Replace("mnu_job_schedules", "jobs%26more"), Save(site, form, page).Location);
    }

    [Fact]
    public void EditShowsTheTimesInTheUsersZoneAndUpdateStoresThemBack()
    {
        // An offset of 5.5 hours shows the stored 04:30 UTC as 10:00.
        Site.Sql("insert into sy_timezone values ('IST', 'India', 5.5); update sy_usr set time_zone = 'IST' where af_row_id = @p0", Site.Admin);
        Schedule("5c5c5c5c5c5c5c5c", "1000", Site.Admin);
        Site site = Site.SignedIn(Site.Admin);
        Site.Page page = site.Get(Form + "&PK=5c5c5c5c5c5c5c5c");

        Assert.Contains("Job Scheduler - Edit", page.Text("lblHeader"));
        Assert.Equal("12-20-2026 10:00:00", page.Fields[Field + "jb_sch_time"]);
        Assert.Equal("2", page.Fields[Field + "jb_sch_recurr_value"]);
        page.Fields[Field + "jb_sch_recurr_value"] = "6";
        Assert.Equal(HttpStatusCode.Found, Save(site, Form + "&PK=5c5c5c5c5c5c5c5c", page, "btnUpdate").Status);

        DataRow row = Stored("5c5c5c5c5c5c5c5c");
        Assert.Equal("6", row["jb_sch_recurr_value"]);
        // The unchanged 10:00 goes back to UTC as 04:30 (10:00 minus 5:30), so the update leaves
        // the stored time as it was.
        Assert.Equal("2026-12-20 04:30:00", row["jb_sch_time"]);
        Assert.Equal("2026-12-31 00:00:00", row["jb_sch_eff_to"]);
    }

    [Fact]
    public void CopySavesANewScheduleOwnedByTheSignedInUser()
    {
        // The original belongs to Bob. The copy must take the next id, 1001, and the signed-in
        // admin as owner, and leave the original untouched.
        Schedule("5c5c5c5c5c5c5c5c", "1000", Bob);
        Site site = Site.SignedIn(Site.Admin);
        Site.Page page = site.Get(Form + "&PK=5c5c5c5c5c5c5c5c&CPY=0");
        Assert.Contains("Job Scheduler - Copy", page.Text("lblHeader"));
        Assert.Equal(HttpStatusCode.Found, Save(site, Form + "&PK=5c5c5c5c5c5c5c5c&CPY=0", page).Status);

        DataRow copy = Site.Query("select * from sy_jb_sch where af_row_id <> '5c5c5c5c5c5c5c5c'").Rows.Cast<DataRow>().Single();
        Assert.Equal(new object[] { "1001", Site.Admin, "2026-12-20 04:30:00" }, new[] { copy["jb_sch_id"], copy["owner_id"], copy["jb_sch_time"] });
        Assert.Equal(new object[] { "1000", Bob }, new[] { Stored("5c5c5c5c5c5c5c5c")["jb_sch_id"], Stored("5c5c5c5c5c5c5c5c")["owner_id"] });
    }

    [Fact]
    public void ViewDisablesEveryInputAndHidesTheCalendars()
    {
        Schedule("5c5c5c5c5c5c5c5c", "1000", Site.Admin);
        Site.Page page = Site.SignedIn(Site.Admin).Get(Form + "&PK=5c5c5c5c5c5c5c5c&VMODE=1");

        Assert.Equal("Job Scheduler - View", page.Text("lblHeader"));
        Assert.DoesNotContain("cal.gif", page.Html);
        // Only the markup from the form's table onward is checked.
        string form = page.Html.Substring(page.Html.IndexOf("id=\"ctl00_ContentPlaceHolder3_tblcontrols\""));
        // Every named input or select except hidden fields must be disabled.
        foreach (string input in Regex.Matches(form, "<(input|select) [^>]*>").Cast<Match>().Select(m => m.Value)
            .Where(tag => tag.Contains(" name=") && !tag.Contains("type=\"hidden\"")))
            Assert.Contains("disabled=\"disabled\"", input);
    }

    [Fact]
    public void ResetEmptiesTheFields()
    {
        Schedule("5c5c5c5c5c5c5c5c", "1000", Site.Admin);
        Site site = Site.SignedIn(Site.Admin);
        Site.Page page = site.Get(Form + "&PK=5c5c5c5c5c5c5c5c");
        // The reset arrives as a postback event target, not as a posted button value.
        page.Fields["__EVENTTARGET"] = Site.Prefix + "btnReset";
        page = site.Post(Form + "&PK=5c5c5c5c5c5c5c5c", page.Fields);

        foreach (string field in new[] { "jb_sch_time", "jb_sch_recurr_value", "jb_sch_eff_from", "jb_sch_eff_to" })
            Assert.Equal("", page.Fields[Field + field]);
        // The recurrence type resets to "once", not to an empty value.
        Assert.Equal("once", page.Fields[Field + "jb_sch_recurr_type"]);
    }

    [Fact]
    public void InvalidInputIsNotStoredAndSaysWhy()
    {
        Site site = Site.SignedIn(Site.Admin);
        Site.Page page = site.Get(Form);
        page.Fields[Field + "jb_sch_recurr_type"] = "hours";
        // "two" is not a number, so the hourly recurrence is refused.
        page.Fields[Field + "jb_sch_recurr_value"] = "two";
        Assert.Contains("Invalid Recurring Value Specified.", Save(site, Form, page).Text("lbl_message"));

        page.Fields[Field + "jb_sch_recurr_type"] = "once";
        // A time in yyyy-MM-dd form is refused, because the form expects MM-dd-yyyy.
        page.Fields[Field + "jb_sch_time"] = "2026-12-20 10:30";
        Assert.Contains("Invalid Schedule Time Specified.", Save(site, Form, page).Text("lbl_message"));

        try
        {
            // With no jobs in sy_job, the chosen job id cannot match any job.
            Site.Sql("delete from sy_job");
            page = site.Get(Form);
            page.Fields[Field + "jb_sch_time"] = "12-20-2026 10:30:00";
            Assert.Contains("Invalid Job ID.", Save(site, Form, page).Text("lbl_message"));
        }
        finally
        {
            // Runs even when an assertion fails, putting back the two jobs the form lists.
            Site.Sql("insert into sy_job values ('purge_workflow_history', 'Purge old workflow history'), ('escalate_workitems', 'Escalate overdue work items')");
        }
        // None of the three refused saves stored a row.
        Assert.Empty(Site.Query("select * from sy_jb_sch").Rows);
    }

    [Fact]
    public void AccessToTheRecordAndTheRightToChangeItsOwner()
    {
        Schedule("5c5c5c5c5c5c5c5c", "1000", Site.Admin);
        Site bob = Site.SignedIn(Bob);
        // Bob does not own the admin's record, so the message replaces the form and the form's
        // table is absent.
        Site.Page page = bob.Get(Form + "&PK=5c5c5c5c5c5c5c5c");
        Assert.Contains("You do not have sufficient access permission.", page.Text("lbl_message"));
        Assert.DoesNotContain("tblcontrols", page.Html);

        // Without mn, the grid refuses access too.
        Assert.Contains("You do not have sufficient access permission.", bob.Get("DisplayGrid.aspx?pgs_id=ps_job_schedules").Text("lblmessage"));

        page = bob.Get(Form);
        // A non-admin gets no owner lookup and a disabled owner text box.
        Assert.DoesNotContain("lookup_owner_id", page.Html);
        Assert.Contains("disabled=\"disabled\" id=\"ctl00_ContentPlaceHolder3_txt_p_job_schedules_owner_id\"", page.Html);

        Site admin = Site.SignedIn(Site.Admin);
        page = admin.Get(Form);
        // The admin's lookup lists Bob. Choosing him writes his af_row_id into the hidden owner
        // field.
        Assert.Contains("<option value=\"" + Bob + "\">bob</option>", page.Html);
        Assert.Contains("getElementById('ctl00_ContentPlaceHolder3_p_job_schedules_owner_id').value=this.value", page.Html);
        page.Fields[Field + "owner_id"] = Bob;
        page.Fields[Field + "jb_sch_time"] = "12-20-2026 10:30:00";
        Assert.Equal(HttpStatusCode.Found, Save(admin, Form, page).Status);
        // The new schedule takes id 1001 because 1000 already exists, and it is stored with Bob as
        // owner.
        Assert.Equal(Bob, Site.Query("select owner_id from sy_jb_sch where jb_sch_id = '1001'").Rows[0][0]);
    }
}
