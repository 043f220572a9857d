/// <summary>
/// The app's hidden strings. Their table is not part of this source, so each id stands for itself:
/// GetString gives the placeholder "#" followed by the id, never text.
/// </summary>
public static class StringTable
{
    public static string GetString(int id)
    {
        return "#" + id;
    }
}
