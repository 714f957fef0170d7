/// <summary>
/// A checkpoint's fight example, shown as a replay.
/// </summary>
public struct CMD_G_TowerFightExample
{
    public int iCPID;
}
