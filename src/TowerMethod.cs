using System.Collections.Generic;

/// <summary>
/// Tower helpers over the config tables.
/// </summary>
public static class TowerMethod
{
    /// <summary>
    /// The checkpoint before iCPID, across areas in list order; 0 before the first.
    /// </summary>
    public static int GetPreCPID(int iCPID)
    {
        List<int> cpList = GetCPIDList();
        int i = cpList.IndexOf(iCPID);
        return i > 0 ? cpList[i - 1] : 0;
    }

    /// <summary>
    /// The checkpoint after iCPID, across areas in list order; after 0 the first, after the last 0.
    /// </summary>
    public static int GetNextCPID(int iCPID)
    {
        List<int> cpList = GetCPIDList();
        int i = cpList.IndexOf(iCPID);
        return i + 1 < cpList.Count ? cpList[i + 1] : 0;
    }

    /// <summary>
    /// The cost group's amount of one resource type; iNum 0 when the group has none.
    /// </summary>
    public static TeamResoure GetOneRes(int iCostGroupID, int iResType)
    {
        foreach (TeamResoure tr in ScriptInfo.GetCostGroup(iCostGroupID))
        {
            if (tr.iType == iResType)
            {
                return tr;
            }
        }
        TeamResoure ret = new TeamResoure();
        ret.iType = iResType;
        return ret;
    }

    private static List<int> GetCPIDList()
    {
        List<int> ret = new List<int>();
        G_TowerAreaList tal = new G_TowerAreaList(0);
        ScriptInfo.G_GetTowerAreaList(ref tal);
        G_TowerArea ta = new G_TowerArea();
        for (int i = 0; i < tal.iCount; i++)
        {
            if (ScriptInfo.G_GetTowerArea(tal.iList[i], ref ta) == 0)
            {
                continue;
            }
            for (int j = ta.iStartCPID; j <= ta.iEndCPID; j++)
            {
                ret.Add(j);
            }
        }
        return ret;
    }
}
