/// <summary>
/// A checkpoint's config. iPersonRewardID names its attributes-reward row.
/// </summary>
public struct G_TowerCheckPoint
{
    public int iCPID;
    public int iAreaID;
    public string cName;
    public int iPersonRewardID;
}
