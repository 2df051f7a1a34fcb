using System.Web.UI;

/// <summary>The frame of every screen: the menu, the form and the pages' content.</summary>
public partial class app_frame : MasterPage
{
}
