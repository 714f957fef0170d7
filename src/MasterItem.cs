/// <summary>
/// The item bag, filled at login.
/// </summary>
public static class MasterItem
{
    public enum MASTERITEM_KIND
    {
        ITEM = 0,
    }

    public static int m_iEmptyItemNum = 0;

    /// <summary>
    /// The free slots of that bag; 0 when it is full.
    /// </summary>
    public static int SearchEmptySlot(int iKind)
    {
        return iKind == (int)MASTERITEM_KIND.ITEM ? m_iEmptyItemNum : 0;
    }
}
