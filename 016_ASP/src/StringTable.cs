// The project's hidden string tables. Their data is not in the repository (the strings are read by
// number from an encoded table), so every lookup returns an empty string.
using System;

internal static class StringTable
{
    public static string amh(int id)
    {
        return string.Empty;
    }

    public static string Get(int id)
    {
        return string.Empty;
    }

    public static string GetString(int id)
    {
        return string.Empty;
    }
}

/// <summary>The hidden names of the form field format kinds; see StringTable.</summary>
internal static class dh
{
    public static string ame(Enum value)
    {
        return string.Empty;
    }
}
