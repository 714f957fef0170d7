using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One checkpoint of the tower: its config row, its production slots as the server reports them,
/// its pending chest and its fight example.
/// </summary>
public class TowerCheckpointData
{
    private G_TowerCheckPoint m_checkPoint = new G_TowerCheckPoint();
    /// <summary>
    /// Keyed by slot ID from 0. A slot that is not here is free.
    /// </summary>
    private Dictionary<int, ElemTowerSlotInfo> m_slotList = new Dictionary<int, ElemTowerSlotInfo>();
    private int m_iTreasureID = 0;
    private CMD_G_TowerFightExample m_fightInfo = new CMD_G_TowerFightExample();

    /// <summary>
    /// iIndex, the 1-based position within its area, is not kept: the area's list holds it.
    /// </summary>
    public TowerCheckpointData(int iCPID, int iIndex)
    {
        if (ScriptInfo.G_GetTowerCheckPoint(iCPID, ref m_checkPoint) == 0)
        {
            Debug.LogError("error cpid = " + iCPID);
        }
    }

    public G_TowerCheckPoint GetCheckPoint()
    {
        return m_checkPoint;
    }

    public int iTreasureID
    {
        get { return m_iTreasureID; }
    }

    public CMD_G_TowerFightExample fightInfo
    {
        get { return m_fightInfo; }
    }

    /// <summary>
    /// Can be fought: its area is open and the checkpoint before it is cleared.
    /// </summary>
    public bool IsOpen()
    {
        TowerAreaData tad = TowerAreaData.GetAreaByID(m_checkPoint.iAreaID);
        if (tad == null || !tad.IsOpen())
        {
            return false;
        }
        return TowerAreaData.IsCheckpointPass(TowerMethod.GetPreCPID(m_checkPoint.iCPID));
    }

    /// <summary>
    /// False, with iPreSlot = CP_NOT_OPEN when the slot has no config row or with the CPID still to
    /// clear, when the slot is not open.
    /// </summary>
    public bool IsOpenedSlot(int iSlotID, ref int iPreSlot)
    {
        G_TowerProductReward tpr = new G_TowerProductReward();
        if (GetProductReward(iSlotID, ref tpr) == 0)
        {
            iPreSlot = (int)TowerDefine.CP_NOT_OPEN;
            return false;
        }

        if (!TowerAreaData.IsCheckpointPass(tpr.iOpenCPID))
        {
            iPreSlot = tpr.iOpenCPID;
            return false;
        }
        return true;
    }

    /// <summary>
    /// Stores a slot as the server reports it.
    /// </summary>
    public void SetSlotInfo(int iSlotID, ElemTowerSlotInfo slotInfo)
    {
        m_slotList[iSlotID] = slotInfo;
    }

    /// <summary>
    /// A free slot gives an empty ElemTowerSlotInfo.
    /// </summary>
    public ElemTowerSlotInfo GetSlotInfo(int iSlotID)
    {
        ElemTowerSlotInfo ret = null;
        if (!m_slotList.TryGetValue(iSlotID, out ret))
        {
            ret = new ElemTowerSlotInfo();
        }
        return ret;
    }

    public int GetProductReward(int iSlotID, ref G_TowerProductReward tpr)
    {
        return ScriptInfo.G_GetTowerProductReward(m_checkPoint.iCPID, iSlotID, ref tpr);
    }

    public bool IsMySlot(int iSlotID)
    {
        return GetSlotInfo(iSlotID).userInfo.dwUser == PlayerInfo.m_dwGameID;
    }

    /// <summary>
    /// Copies the occupant into eTUI; true when the occupant is on the player's friend list.
    /// </summary>
    public bool IsFriendSlot(int iSlotID, ref ElemTowerUserInfo eTUI)
    {
        eTUI = GetSlotInfo(iSlotID).userInfo;
        return PlayerInfo.m_friendList.Contains(eTUI.dwUser);
    }

    public bool IsAlreadyHelpd(int iSlotID)
    {
        return GetSlotInfo(iSlotID).helpList.Contains(PlayerInfo.m_dwGameID);
    }

    public bool IsFullHelp(int iSlotID)
    {
        return GetSlotInfo(iSlotID).helpList.Count >= TowerAreaData.MAX_BE_HELPED_NUM;
    }

    public void LostMySlot(int iSlotID)
    {
        m_slotList.Remove(iSlotID);
    }

    public void SetTreasure(int iTreasureID)
    {
        m_iTreasureID = iTreasureID;
    }

    public void SetInfo(CMD_G_TowerFightExample tfe)
    {
        m_fightInfo = tfe;
    }
}
