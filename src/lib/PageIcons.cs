/// <summary>The icons of page sets, from sy_pgs_icon.</summary>
public class PageIcons
{
    public static string strdefaulticon = "Images/default_icon.gif";

    public static class ImageType
    {
        public const int Small = 2;
    }

    /// <summary>An img tag of the page set's icon of that type, or of the default icon.</summary>
    public string geticontextfrompageset(string pageSetId, int imageType)
    {
        string icon = new HDDatabase().ExecuteScalar("select icon_url from sy_pgs_icon where pgs_id=@p0 and image_type=@p1", pageSetId, imageType);
        return "<img src=\"" + (icon == "" ? strdefaulticon : icon) + "\" alt=\"\"></img>";
    }
}
