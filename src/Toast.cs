using UnityEngine;

/// <summary>
/// A short notice for the player. The engine draws it; here it keeps and logs the text shown.
/// </summary>
public static class Toast
{
    public static string m_strText = null;

    public static void Show(string strText)
    {
        m_strText = strText;
        Debug.Log("[Toast] " + strText);
    }
}
