/// <summary>
/// Client-wide helpers.
/// </summary>
public static class GlobalMethod
{
    /// <summary>
    /// False, with a toast when bShowTip, when the master has less of a resource than the cost
    /// group takes; else true.
    /// </summary>
    public static bool CalcLackResource(int iCostGroupID, bool bShowTip)
    {
        CMD_G_MasterData cgmd = TownMain.GetMasterInfo();
        foreach (TeamResoure tr in ScriptInfo.GetCostGroup(iCostGroupID))
        {
            if (GetMasterRes(cgmd, tr.iType) + tr.iNum < 0)
            {
                if (bShowTip)
                {
                    Toast.Show(UILabelEx.Get("资源不足！"));
                }
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// The master's amount of a resource type: 1 gold, 2 diamonds, 5 stamina.
    /// </summary>
    private static int GetMasterRes(CMD_G_MasterData cgmd, int iResType)
    {
        switch (iResType)
        {
            case 1:
                return cgmd.iGold;
            case 2:
                return cgmd.iDiamond;
            case 5:
                return cgmd.iStamina;
            default:
                return 0;
        }
    }
}
