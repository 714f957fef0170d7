/// <summary>
/// The lord's state in the client.
/// </summary>
public static class MasterData
{
    public enum MasterStatus
    {
        STAT_NORMAL,
        STAT_BATTLE,
    }

    public static MasterStatus Status = MasterStatus.STAT_NORMAL;
}
