/// <summary>
/// One resource of a cost group: its type and amount, a cost being negative.
/// </summary>
public struct TeamResoure
{
    public int iType;
    public int iNum;
}
