/// <summary>
/// Holds the lord's data, filled at login and by the server's updates.
/// </summary>
public static class TownMain
{
    private static CMD_G_MasterData m_masterData = new CMD_G_MasterData();

    public static CMD_G_MasterData GetMasterInfo()
    {
        return m_masterData;
    }

    public static void SetMasterInfo(CMD_G_MasterData cgmd)
    {
        m_masterData = cgmd;
    }
}
