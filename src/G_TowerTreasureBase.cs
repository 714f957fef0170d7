/// <summary>
/// A chest's config: the cost groups of its two ways of opening.
/// </summary>
public struct G_TowerTreasureBase
{
    public int iCostGroup1;
    public int iCostGroup2;
}
