/// <summary>Settings shared by all requests.</summary>
public static class GlobalValues
{
    /// <summary>Rows on a page of a list; 8, the lists' own default, until a page reads the setting.</summary>
    public static int intNoOfRecordsPerPage = 8;
}
