/// <summary>
/// The texts of the current language. Only the source language ships, so a text is its own
/// translation.
/// </summary>
public static class UILabelEx
{
    public static string Get(string strText)
    {
        return strText;
    }

    public static string Format(string strFormat, params object[] args)
    {
        return string.Format(Get(strFormat), args);
    }
}
