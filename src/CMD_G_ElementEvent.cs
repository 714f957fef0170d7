/// <summary>
/// One fight record of the tower.
/// </summary>
public struct CMD_G_ElementEvent
{
    public long iTime;
}
