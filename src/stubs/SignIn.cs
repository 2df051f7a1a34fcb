// Stand-in for the sign-in service, served at SessionExpiryURL: the visitor picks a user of sy_usr,
// with no password, and the session gets that user's user_id (Session["userid"]) and af_row_id
// (Session["user_afrowid"]), as the screens expect; then the menu shows.
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public class SignIn : Page
{
    protected Label lblSignedIn;
    protected DropDownList ddlUser;

    protected void Page_PreInit(object sender, EventArgs e)
    {
        Theme = Session["Theme"].ToString();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["userid"] != null)
            lblSignedIn.Text = "Signed in as " + HttpUtility.HtmlEncode(Session["userid"].ToString()) + ". ";
        if (!IsPostBack)
        {
            ddlUser.DataSource = new HDDatabase().GetDataTable("select af_row_id, user_id from sy_usr order by user_id", "sy_usr");
            ddlUser.DataBind();
        }
    }

    protected void btnSignIn_Click(object sender, EventArgs e)
    {
        Session["userid"] = ddlUser.SelectedItem.Text;
        Session["user_afrowid"] = ddlUser.SelectedValue;
        Response.Redirect(Request.Path);
    }
}
