/// <summary>
/// A building of the player's town. Grade 0 means not built yet.
/// </summary>
public class BuildingDataInfo
{
    public int iBuildingGrade;
}
