using UnityEngine;

/// <summary>
/// The base of the client's windows. Wnd is the window open now.
/// </summary>
public class MasterWnd : MonoBehaviour
{
    public static MasterWnd Wnd = null;

    protected virtual void Awake()
    {
        Wnd = this;
    }
}
