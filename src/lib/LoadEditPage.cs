/// <summary>Values that an edit page shows in place of stored keys.</summary>
public class LoadEditPage
{
    /// <summary>The user_id of the sy_usr row, "" when there is none.</summary>
    public string GetUserIDFromAfrowid(string afRowId)
    {
        return new HDDatabase().ExecuteScalar("select user_id from sy_usr where af_row_id=@p0", afRowId);
    }
}
