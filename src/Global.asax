<%@ Application Language="C#" %>
<script runat="server">
    // Pages set their theme from the session before they check it, so every session holds one.
    void Session_Start(object sender, EventArgs e)
    {
        Session["Theme"] = "Default";
    }
</script>
