/// <summary>
/// A tower message, keyed by its time.
/// </summary>
public struct CMD_G_TowerMSG
{
    public long iTime;
}
