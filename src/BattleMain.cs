/// <summary>
/// Keeps what the next battle starts with.
/// </summary>
public static class BattleMain
{
    /// <summary>
    /// Holds whatever SetResultData last stored; starts as an empty record.
    /// </summary>
    public static CMD_G_FightingReward m_resultData = new CMD_G_FightingReward();
    public static int m_iTowerAreaID = 0;
    public static bool m_bTowerLook = false;

    public static void SetResultData(CMD_G_FightingReward fr)
    {
        m_resultData = fr;
    }

    public static void SetTowerParam(int iAreaID, bool bLook)
    {
        // Area and look flag are written together here.
        m_iTowerAreaID = iAreaID;
        m_bTowerLook = bLook;
    }
}
