using UnityEngine;

/// <summary>
/// A dialog box, "title&amp;content". The engine draws it; here it keeps the box shown and logs it.
/// Its confirm button sends the callback, with the parameter, to the target.
/// </summary>
public static class MessageBox
{
    public enum MB
    {
        CONFIRM,
    }

    private static GameObject m_target = null;
    private static string m_strCallback = null;
    private static object m_param = null;

    public static void Show(MB type, string strText, GameObject target, string strCallback, object param)
    {
        m_target = target;
        m_strCallback = strCallback;
        m_param = param;
        Debug.Log("[MessageBox] " + strText);
    }

    public static void OnButtonConfirm()
    {
        GameObject target = m_target;
        m_target = null;
        if (target != null)
        {
            target.SendMessage(m_strCallback, m_param, SendMessageOptions.RequireReceiver);
        }
    }
}
