/// <summary>
/// Up to four attribute bonuses, each a TowerDefine.TAR_ATTR_* type and an amount. Type 0 is unused.
/// </summary>
public struct G_AttributesReward
{
    public int iResType1;
    public float fResNum1;
    public int iResType2;
    public float fResNum2;
    public int iResType3;
    public float fResNum3;
    public int iResType4;
    public float fResNum4;
}
