/// <summary>
/// The tower's area IDs in the config's order.
/// </summary>
public struct G_TowerAreaList
{
    public int iCount;
    public int[] iList;

    public G_TowerAreaList(int iCount)
    {
        this.iCount = iCount;
        iList = new int[iCount];
    }
}
