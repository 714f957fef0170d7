/// <summary>
/// Building kinds; the numbers key BuildingManager.m_buildingList entries.
/// </summary>
public enum EnumBuildingType
{
    TOWER = 1,
}
