/// <summary>
/// The fighting stats that the tower's attribute rewards add to.
/// </summary>
public struct CMD_G_BattleStatusData
{
    public int iMaxHP;
    public int iMaxMP;
    public int iStrenth;
    public int iAgility;
    public int iIntellent;
    public int iSpirit;
    public float fHitRate;
    public float fDodgeRate;
    public float fCritRate;
    public float fResilient;
    public float fDmgIncPercent;
    public float fDmgDecPercent;
    public int iAttack;
    public int iDefence;
}
