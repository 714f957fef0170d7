/// <summary>
/// The lord's data from the server: level, stamina, blessings used today and resources.
/// </summary>
public struct CMD_G_MasterData
{
    public int iGrade;
    public int iStamina;
    public int iTowerHelpTime;
    public int iGold;
    public int iDiamond;
}
