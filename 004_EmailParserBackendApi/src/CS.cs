/// <summary>
/// The program's string table, read by number. Its data is not in the repository, so every number
/// reads as an empty string.
/// </summary>
internal static class CS
{
    internal static string L(int number)
    {
        return "";
    }
}
