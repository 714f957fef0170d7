/// <summary>
/// The element bag, filled at login.
/// </summary>
public static class ElmWndPower
{
    public static int m_iEmptySlotNum = 0;

    /// <summary>
    /// The free slots of the element bag; 0 when it is full.
    /// </summary>
    public static int CalcEmptySlot()
    {
        return m_iEmptySlotNum;
    }
}
