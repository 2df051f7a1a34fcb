/*
 * Checks the workflow history screen end to end. Each test gets a freshly reset database from the
 * constructor, seeds history rows with SQL, signs a user in and reads the rendered grid. Post
 * imitates a postback by editing the fields scraped from the last page and, for drop-downs, naming
 * the changed control as the event target. Rows are identified by their comment text, and
 * created_at fixes their newest-first order.
 */
using System.Linq;
using System.Net;
using Xunit;

/// <summary>The workflow history screen, Workflow_History.aspx.</summary>
public class WorkflowHistoryTests
{
    const string Screen = "Workflow_History.aspx?mn=mnu_workflow_history";

    public WorkflowHistoryTests()
    {
        // xUnit builds a new instance for every test, so each test starts from the database that
        // Reset leaves.
        Site.Reset();
    }

    static void History(int number, string ruleset, string status, string createdAt, string sourceTitle = "", string targetTitle = "")
    {
        // The row id is h plus the number, and the rule follows the ruleset: r1 for rs1, r2
        // otherwise. The object is always o1 and the creator is always the admin.
        Site.Sql("insert into sy_workflow_history values (@p0, @p1, @p2, 'o1', @p3, @p4, @p5, @p6, @p7, @p8)", "h" + number, ruleset,
            ruleset == "rs1" ? "r1" : "r2", status, "comment " + number, Site.Admin, createdAt, sourceTitle, targetTitle);
    }

    static string[] Comments(Site.Page page)
    {
        // Only rows with exactly seven cells, the grid's column count, count as data, so any other
        // row of a Grid_Row class is ignored. Cell 4 is Comments.
        return page.Rows("Grid_Row\\d").Where(cells => cells.Length == 7).Select(cells => cells[4]).ToArray();
    }

    static Site.Page Post(Site site, Site.Page page, string field, string value)
    {
        page.Fields[Site.Prefix + field] = value;
        // A drop-down change is raised by naming the drop-down's full posted name as
        // __EVENTTARGET.
        page.Fields["__EVENTTARGET"] = field.StartsWith("ddl") ? Site.Prefix + field : "";
        return site.Post(Screen, page.Fields);
    }

    [Fact]
    public void ListsTheHistoryNewestFirstWithCreatedOnInTheUsersZone()
    {
        // India is 5.5 hours ahead, so 08:00 shows as 13:30 and 20:00 as 01:30 the next day. The
        // later row is listed first.
        Site.Sql("insert into sy_timezone values ('IST', 'India', 5.5); update sy_usr set time_zone = 'IST' where af_row_id = @p0", Site.Admin);
        History(1, "rs1", "Pending", "2026-12-01 08:00:00");
        History(2, "rs2", "Approved", "2026-12-01 20:00:00");

        Site.Page page = Site.SignedIn(Site.Admin).Get(Screen);

        Assert.Equal(new[] { "Ruleset", "Rule", "Object", "Status", "Comments", "Created By", "Created On" }, page.Rows("Grid_Header")[0]);
        Assert.Equal(new[] { "Purchase", "Finance approves", "Leave request", "Approved", "comment 2", "admin", "2026-12-02 01:30:00" },
            page.Rows("Grid_Row\\d")[0]);
        Assert.Equal(new[] { "Leave approval", "Manager approves", "Leave request", "Pending", "comment 1", "admin", "2026-12-01 13:30:00" },
            page.Rows("Grid_Row\\d")[1]);
    }

    [Fact]
    public void CreatedByShowsTheUserColumnThatTheDisplaySettingNames()
    {
        // With this display setting, Created By shows the column the setting names, giving
        // Administrator instead of the admin seen by default.
        Site.Sql("insert into sy_acr_mem values ('30583eb791cb7d5b', 'user_display', 'user_name', 'User display', 1)");
        History(1, "rs1", "Pending", "2026-12-01 08:00:00");

        Assert.Equal("Administrator", Site.SignedIn(Site.Admin).Get(Screen).Rows("Grid_Row\\d")[0][5]);
    }

    [Fact]
    public void TheRulesetAndStatusDropDownsFilterTheListFromItsFirstPage()
    {
        // rs3 has no history rows, and the ruleset drop-down leaves it out.
        Site.Sql("insert into sy_workflow_ruleset values ('rs3', 'Unused')");
        for (int i = 1; i <= 10; i++)
            History(i, "rs1", i % 2 == 0 ? "Approved" : "Pending", "2026-12-01 " + i.ToString("00") + ":00:00");
        History(11, "rs2", "Pending", "2026-12-01 11:00:00");
        Site site = Site.SignedIn(Site.Admin);
        Site.Page page = site.Get(Screen);

        Assert.Equal(new[] { "--All--", "Leave approval", "Purchase" }, page.Options("ddlRuleset"));
        Assert.Equal(new[] { "--All--", "Approved", "Pending" }, page.Options("ddlStatus"));
        // Starting on page two shows that a ruleset change goes back to the first page: eight of
        // the ten rs1 rows, comments 10 down to 3.
        page.Fields[Site.Prefix + "hf_Count"] = "1";
        page = Post(site, page, "ddlRuleset", "rs1");
        Assert.Contains("Showing 1 to 8 of 10", page.Html);
        Assert.Equal(Enumerable.Range(3, 8).Reverse().Select(i => "comment " + i), Comments(page));
        page = site.Get(Screen);
        // The Pending filter keeps hours 11, 9, 7, 5, 3 and 1 from both rulesets, and all six rows
        // fit on one page.
        Assert.Equal(new[] { "comment 11", "comment 9", "comment 7", "comment 5", "comment 3", "comment 1" },
            Comments(Post(site, page, "ddlStatus", "Pending")));
    }

    [Fact]
    public void ThePagerButtonsMoveThroughThePages()
    {
        // Twenty rows at hours 01 to 20 give pages of eight: 20 to 13, then 12 to 5, then 4 to 1.
        for (int i = 1; i <= 20; i++)
            History(i, "rs1", "Pending", "2026-12-01 " + i.ToString("00") + ":00:00");
        Site site = Site.SignedIn(Site.Admin);
        Site.Page page = site.Get(Screen);
        Assert.Contains("Showing 1 to 8 of 20", page.Html);
        Assert.Equal(Enumerable.Range(13, 8).Reverse().Select(i => "comment " + i), Comments(page));

        // Next() and Previous() move hf_Count by one, Last() sets it to hf_Total, First() to 0.
        page = Post(site, page, "hf_Count", "1");
        Assert.Contains("Showing 9 to 16 of 20", page.Html);
        Assert.Equal(Enumerable.Range(5, 8).Reverse().Select(i => "comment " + i), Comments(page));
        page = Post(site, page, "hf_Count", page.Fields[Site.Prefix + "hf_Total"]);
        Assert.Contains("Showing 17 to 20 of 20", page.Html);
        Assert.Equal(new[] { "comment 4", "comment 3", "comment 2", "comment 1" }, Comments(page));
        page = Post(site, page, "hf_Count", "0");
        Assert.Contains("Showing 1 to 8 of 20", page.Html);

        // With no remainder, Last() lands one past the last full page: that page is shown, with Next disabled.
        Site.Sql("delete from sy_workflow_history where created_at > '2026-12-01 16:00:00'");
        page = site.Get(Screen);
        page = Post(site, page, "hf_Count", page.Fields[Site.Prefix + "hf_Total"]);
        Assert.Contains("Showing 9 to 16 of 16", page.Html);
        Assert.Equal(Enumerable.Range(1, 8).Reverse().Select(i => "comment " + i), Comments(page));
        // The disabled forward image shows that Next cannot move past this last page.
        Assert.Contains("Images/front_disabled.gif", page.Html);
    }

    [Fact]
    public void AUserOtherThanTheAdminSeesOnlyRowsOfTheirTitleOrRowId()
    {
        // Without this rights row bob is refused, as the next test shows.
        Site.Sql("insert into sy_usr_rights values ('b0b0b0b0b0b0b0b0', 'mnu_workflow_history', 'access')");
        // Row 1 matches bob's title Clerk, row 2 has his row id as target title, and row 3 matches
        // neither. The admin's view is not filtered and counts all three.
        History(1, "rs1", "Pending", "2026-12-01 08:00:00", sourceTitle: "Clerk");
        History(2, "rs1", "Pending", "2026-12-01 09:00:00", targetTitle: "b0b0b0b0b0b0b0b0");
        History(3, "rs1", "Pending", "2026-12-01 10:00:00", sourceTitle: "Manager", targetTitle: "Director");

        Assert.Equal(new[] { "comment 2", "comment 1" }, Comments(Site.SignedIn("b0b0b0b0b0b0b0b0").Get(Screen)));
        Assert.Equal(3, Comments(Site.SignedIn(Site.Admin).Get(Screen)).Length);
    }

    [Fact]
    public void WithoutAccessOrSignInTheListIsNotShown()
    {
        History(1, "rs1", "Pending", "2026-12-01 08:00:00");

        Site.Page page = Site.SignedIn("b0b0b0b0b0b0b0b0").Get(Screen);
        Assert.Contains("You do not have sufficient access permission.", page.Text("lblmessage"));
        Assert.DoesNotContain("comment 1", page.Html);
        // Without the mn parameter the screen still refuses bob.
        page = Site.SignedIn("b0b0b0b0b0b0b0b0").Get("Workflow_History.aspx");
        Assert.Contains("You do not have sufficient access permission.", page.Text("lblmessage"));
        Assert.DoesNotContain("comment 1", page.Html);

        // A new Site has no session cookie, so the screen redirects to the sign-in page instead of
        // rendering.
        page = new Site().Get(Screen);
        Assert.Equal(HttpStatusCode.Found, page.Status);
        Assert.EndsWith("/stubs/SignIn.aspx", page.Location);
    }
}
