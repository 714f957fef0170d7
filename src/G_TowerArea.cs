/// <summary>
/// An area's config: its checkpoint range, the lord level that opens it and the checkpoint to clear
/// first (0 for none).
/// </summary>
public struct G_TowerArea
{
    public int iStartCPID;
    public int iEndCPID;
    public int iGrade;
    public int iCPID;
}
