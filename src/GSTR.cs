using System.Collections.Generic;

/// <summary>
/// The client's error texts by code.
/// </summary>
public static class GSTR
{
    public static Dictionary<int, string> dictErrorInfo = new Dictionary<int, string>()
    {
        { 4, "道具背包已满，请先整理背包！" },
        { 30, "元素背包已满，请先整理元素背包！" },
    };
}
