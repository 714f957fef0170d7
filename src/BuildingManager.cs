using System.Collections.Generic;

/// <summary>
/// The player's buildings by type, filled at login.
/// </summary>
public static class BuildingManager
{
    public static Dictionary<uint, BuildingDataInfo> m_buildingList = new Dictionary<uint, BuildingDataInfo>();

    /// <summary>
    /// Null when the player has no such building.
    /// </summary>
    public static BuildingDataInfo GetBuildingData(uint dwType)
    {
        BuildingDataInfo ret = null;
        m_buildingList.TryGetValue(dwType, out ret);
        return ret;
    }
}
