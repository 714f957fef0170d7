/// <summary>
/// One checkpoint's progress record from the server. iTime &gt; 0 means it counts as cleared now.
/// </summary>
public struct CMD_G_TowerData
{
    public int iCPID;
    public int iTime;
    public int iTreasureID;
}
