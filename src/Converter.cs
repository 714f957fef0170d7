/// <summary>
/// Text helpers for config strings.
/// </summary>
public static class Converter
{
    /// <summary>
    /// The text without its trailing NULs and blanks.
    /// </summary>
    public static string RealTrim(string cText)
    {
        return cText.TrimEnd('\0', ' ');
    }
}
