/// <summary>
/// The award of a production slot waiting to be claimed. dwUserID 0 means none.
/// </summary>
public struct CMD_G_TowerSlotAward
{
    public uint dwUserID;
    public int iFloor;
    public int iSlot;
}
