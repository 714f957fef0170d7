/*
 * Keeps the client-side state of a tower made of areas and checkpoints: registries built once from
 * ScriptInfo configuration, the player's pass progress fed by server tower data, the single
 * production slot the player holds, pending chests, the slot award, tower messages, fight records
 * and friends already blessed. Init must run before any lookup; it creates one TowerAreaData per
 * configured area, and each constructor registers its checkpoints twice, in a global map by
 * checkpoint ID and in a per-area map by 1-based position. The *Apply methods check preconditions
 * locally, show a toast and return false on failure, and otherwise send the matching TowerNetMsg
 * request and return true. The resulting state arrives later through setters such as SetTowerData,
 * GetSlot and AddTreasure, and Clear resets everything, including the init flag.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class TowerAreaData
{
    /// <summary>
    /// Number of floors below the highest passed floor that raids cannot reach; GetCanRaidsCPID
    /// subtracts it from iMyMaxFloorNum.
    /// </summary>
    private const int CAN_RAID_CP_NUM = 5;

    /// <summary>
    /// Set by Init so the registries are built only once; Clear resets it so a later Init rebuilds
    /// them.
    /// </summary>
    private static bool m_bInit = false;
    private int m_iAreaID;
    /// <summary>
    /// Area ID to TowerAreaData, filled by Init in the order of the configured area list.
    /// </summary>
    private static XMap<int, object> m_towerAreaList = new XMap<int, object>();
    /// <summary>
    /// Per-area map keyed by 1-based position inside the area, so the area's iStartCPID is key 1.
    /// </summary>
    private XMap<int, object> m_checkpointList = new XMap<int, object>();

    /// <summary>
    /// Global map keyed by checkpoint ID, holding the same TowerCheckpointData objects as the
    /// per-area maps, so a change made through either map is seen by both.
    /// </summary>
    private static XMap<int, object> m_allCheckpointList = new XMap<int, object>();

    /// <summary>
    /// Checkpoint and slot the player holds, set by GetSlot and dropped by LoseSlot; GiveupApply
    /// and LoseSlot treat a slot ID of -1 as no slot.
    /// </summary>
    static TowerCheckpointData m_myCheckpoint = null;
    static int m_iMySlotID = 0;

    /// <summary>
    /// Limits read from configuration by InitGlobValue; they stay 0 until Init has run.
    /// </summary>
    static int m_iMaxHelpCount = 0;
    static int m_iMaxBeHelpedCount = 0;
    static int m_iMaxOccupyCount = 0;
    static int m_iProtectTime = 0;
    static int m_iFocusOccupyCost = 0;

    /// <summary>
    /// Latest record per checkpoint ID; SetTowerData replaces an existing record by removing it and
    /// appending the new one, so the list is ordered by last update.
    /// </summary>
    static List<CMD_G_TowerData> m_towerData = new List<CMD_G_TowerData>();
    /// <summary>
    /// m_iMaxPassCPID is the highest checkpoint in any record, m_iCurPassCPID the highest whose
    /// record has iTime above 0; IsCheckpointFirst compares against the first, IsCheckpointPass
    /// against the second.
    /// </summary>
    static int m_iMaxPassCPID = 0;
    static int m_iCurPassCPID = 0;

    /// <summary>
    /// Checkpoint ID to checkpoint with a pending chest; while it is non-empty, PassApply opens the
    /// chest panel instead of sending a pass request.
    /// </summary>
    private static XMap<int, object> m_treasureData = new XMap<int, object>();

    /// <summary>
    /// A non-zero dwUserID marks an unclaimed award: OccupyApply refuses, and SlotAwardGetApply
    /// requires it to match the player, floor and slot.
    /// </summary>
    static CMD_G_TowerSlotAward m_slotAward = new CMD_G_TowerSlotAward();
    static List<CMD_G_TowerMSG> m_towerMsg = new List<CMD_G_TowerMSG>();

    /// <summary>
    /// Newest first and capped at 8 entries by AddFightRecode.
    /// </summary>
    static List<CMD_G_ElementEvent> m_towerFightRecode = new List<CMD_G_ElementEvent>();

    /// <summary>
    /// Friend IDs already blessed; HelpApply refuses a repeat until FreshTowerData or Clear empties
    /// the list.
    /// </summary>
    static List<uint> m_helpedFriendList = new List<uint>();

    public static void Init()
    {
        // A second call returns at once; only Clear reopens the way.
        if (m_bInit)
        {
            return;
        }

        m_bInit = true;

        m_towerAreaList.Clear();

        // ScriptInfo fills iList with iCount configured area IDs; each constructor also registers
        // its checkpoints in the global map.
        G_TowerAreaList tal = new G_TowerAreaList(0);
        ScriptInfo.G_GetTowerAreaList(ref tal);
        for (int i = 0; i < tal.iCount; i++)
        {
            TowerAreaData tad = new TowerAreaData(tal.iList[i]);
            m_towerAreaList.Add(tal.iList[i], tad);
        }

        // Loads the help, occupy, protection and cost limits after the areas exist.
        InitGlobValue();
    }

    public static void Clear()
    {
        Debug.LogError("clear tower data !");
        m_bInit = false;
        m_towerAreaList.Clear();
        m_allCheckpointList.Clear();
        ClearTowerData();
        ClearTowerMSG();
        // LoseSlot tells the held checkpoint to release the slot before the reference is dropped.
        LoseSlot();
        ClearSlotAward();
        ClearFightRecode();
        ClearTreasure();
        ClearHelpedList();

        // Panel state is reset too, so UI does not keep showing data from before the clear.
        TowerMainPanel.Clear();
        TowerFirstPassPanel.m_bHasNewPass = false;
    }

    /// <summary>
    /// Creates one TowerCheckpointData per ID in the configured iStartCPID..iEndCPID range; for a
    /// range 11..20, checkpoint 11 gets position and local key 1 and checkpoint 20 gets 10. If the
    /// area lookup fails it logs and leaves the area with no checkpoints.
    /// </summary>
    TowerAreaData(int iAreaID)
    {
        m_iAreaID = iAreaID;
        G_TowerArea ta = new G_TowerArea();
        if (ScriptInfo.G_GetTowerArea(iAreaID, ref ta) == 0)
        {
            Debug.LogError("error area id = " + iAreaID);
            return;
        }

        for (int i = ta.iStartCPID; i <= ta.iEndCPID; i++)
        {
            TowerCheckpointData cpd = new TowerCheckpointData(i, i - ta.iStartCPID + 1);
            m_allCheckpointList.Add(i, cpd);
            m_checkpointList.Add(i - ta.iStartCPID + 1, cpd);
        }
    }

    //-----------static function-----------//
    public static TowerAreaData GetAreaByID(int iAreaID)
    {
        object temp = null;
        // An unknown ID is only logged; temp stays null, so the cast returns null.
        if (!m_towerAreaList.TryGetValue(iAreaID, out temp))
        {
            Debug.LogError("can find id " + iAreaID);
        }
        return (TowerAreaData)temp;
    }

    public static XMap<int, object> GetAreaList()
    {
        return m_towerAreaList;
    }

    public static XMap<int, object> GetCheckpointListByID(int iAreaID)
    {
        // Returns the live per-area map keyed by position, or null for an unknown area.
        TowerAreaData tad = GetAreaByID(iAreaID);
        if (tad == null)
        {
            return null;
        }
        return tad.GetCheckpointList();
    }

    public static TowerCheckpointData GetCheckpointByID(int iCPID)
    {
        object temp = null;
        // Unknown IDs give null without a log; callers must check.
        m_allCheckpointList.TryGetValue(iCPID, out temp);
        return (TowerCheckpointData)temp;
    }

    //-----------member function-----------//
    public int iAreaID
    {
        get { return m_iAreaID; }
    }

    public XMap<int, object> GetCheckpointList()
    {
        // The live map is returned, so changes made by callers affect this area.
        return m_checkpointList;
    }

    public static bool EnterApply(int iArea, int iFloorLow, int iFloorHigh)
    {
        // CheckArea needs the tower building and an open area; the floor bounds go to the server
        // unchecked.
        if (!CheckArea(GetAreaByID(iArea)))
        {
            return false;
        }

        TowerNetMsg.SendEnterArea(iArea, iFloorLow, iFloorHigh);

        return true;
    }

    public static bool OccupyApply(int iAreaID, int iCPID, int iSlotID, int iType)
    {
        // Checks run in order: master grade, bag space, no slot already held, no unclaimed award,
        // known checkpoint, checkpoint passed, slot opened, not the player's own slot, stamina,
        // then resources; the first failure ends the call.
        G_TowerArea ta = new G_TowerArea();
        ScriptInfo.G_GetTowerArea(iAreaID, ref ta);
        CMD_G_MasterData cgmd = TownMain.GetMasterInfo();
        if (cgmd.iGrade < ta.iGrade)
        {
            Toast.Show(UILabelEx.Format("需要领主等级 [ff0000]{0}[-] 级开启!", ta.iGrade));
            return false;
        }

        if (!CheckBag())
        {
            return false;
        }

        if (m_myCheckpoint != null)
        {
            Toast.Show(UILabelEx.Get("先放弃您当前占领的生产位置，才可继续占领！"));
            return false;
        }

        if (m_slotAward.dwUserID != 0)
        {
            Toast.Show(UILabelEx.Get("请先领取上一次的生产奖励！"));
            return false;
        }

        TowerCheckpointData cpData = GetCheckpointByID(iCPID);
        if (cpData == null)
        {
            Debug.LogError("error id = " + iCPID);
            Toast.Show("错误的id = "+iCPID);
            return false;
        }

        if (!IsCheckpointPass(iCPID))
        {
            // The message names the previous checkpoint from TowerMethod.GetPreCPID as the one to
            // pass first.
            int cpid = TowerMethod.GetPreCPID(iCPID);
            G_TowerCheckPoint tc = new G_TowerCheckPoint();
            if (ScriptInfo.G_GetTowerCheckPoint(cpid, ref tc) == 0)
            {
                Debug.LogError("error cpid = " + cpid);
                return false;
            }

            Toast.Show(UILabelEx.Format("需要先通关[ff0000]{0}[-],继续努力吧！", UILabelEx.Get(Converter.RealTrim(tc.cName))));
            return false;
        }

        int iPreSlot = 0;
        // On failure IsOpenedSlot reports through iPreSlot either CP_NOT_OPEN or a checkpoint ID
        // whose name is shown as the one to pass first.
        if (!cpData.IsOpenedSlot(iSlotID, ref iPreSlot))
        {
            if (iPreSlot == (int)TowerDefine.CP_NOT_OPEN)
            {
                Toast.Show(UILabelEx.Get("该点未开启"));
            }
            else
            {
                G_TowerCheckPoint tc = new G_TowerCheckPoint();
                if (ScriptInfo.G_GetTowerCheckPoint(iPreSlot, ref tc) == 0)
                {
                    Debug.LogError("error cpid = " + iPreSlot);
                    return false;
                }

                Toast.Show(UILabelEx.Format("需要先通关 {0}", UILabelEx.Get(Converter.RealTrim(tc.cName))));
            }
            return false;
        }

        ElemTowerSlotInfo slotData = cpData.GetSlotInfo(iSlotID);
        if (slotData.userInfo.dwUser == PlayerInfo.m_dwGameID)
        {
            Toast.Show(UILabelEx.Get("够狠，自己的也不愿意放过！"));
            return false;
        }

        G_TowerProductReward tpr = new G_TowerProductReward();
        cpData.GetProductReward(iSlotID, ref tpr);

        // The resource's iNum is added to current stamina and the request stops when the sum is
        // below 0; with stamina 3 and iNum -5 the sum is -2, so the main UI's buy-stamina handler
        // is invoked instead.
        TeamResoure tr = TowerMethod.GetOneRes(tpr.iCostGroupID, 5);
        if (TownMain.GetMasterInfo().iStamina + tr.iNum < 0)
        {
            if (MainUI.Singleton != null)
            {
                MainUI.Singleton.SendMessage("OnButtonBuyStamina", SendMessageOptions.DontRequireReceiver);
            }
            return false;
        }

        // The request is sent only when CalcLackResource returns true for the slot's cost group.
        if(!GlobalMethod.CalcLackResource(tpr.iCostGroupID, true))
        {
            return false;
        }

        TowerNetMsg.SendOccupySlot(iAreaID, iCPID, iSlotID, iType);
        // Taking a slot another player holds sets the panel's m_bNeedLoadBatter flag.
        if (slotData.userInfo.dwUser != 0)
        {
            TowerMainPanel.m_bNeedLoadBatter = true;
        }
        return true;
    }
    
    public static bool LookFightApply(int iCPID, int iIndex)
    {
        G_TowerCheckPoint tcp = new G_TowerCheckPoint();
        if (ScriptInfo.G_GetTowerCheckPoint(iCPID, ref tcp) == 0)
        {
            Debug.LogError("error cpid = " + iCPID);
            Toast.Show("元素之塔配置错误！");
            return false;
        }

        // The battle result is reset to an empty reward and the tower parameters get the
        // checkpoint's configured area before the request goes out.
        BattleMain.SetResultData(new CMD_G_FightingReward ());
        BattleMain.SetTowerParam(tcp.iAreaID, true);

        TowerNetMsg.SendTowerLookFight(iCPID, iIndex);

        return true;
    }

    public static bool GiveupApply(int iAreaID, int iCPID, int iSlotID)
    {
        // The only local check is that the given slot is the one held; the area and checkpoint IDs
        // pass through unchanged.
        if (m_myCheckpoint == null || m_iMySlotID == -1)
        {
            Toast.Show(UILabelEx.Get("您目前没有可放弃的点哦，亲"));
            return false;
        }

        if (!m_myCheckpoint.IsMySlot(iSlotID))
        {
            Toast.Show(UILabelEx.Get("不是你的也想放弃，是要搞破坏吗？"));
            return false;
        }

        TowerNetMsg.SendGiveupSlot(iAreaID, iCPID, iSlotID);
        return true;
    }

    public static bool HelpApply(int iAreaID, int iCPID, int iSlotID)
    {
        // Checks run in order: checkpoint passed, blessings left, bag space, slot owner is a
        // friend, not yet blessed this production, slot not full, friend not blessed already.
        if (!IsCheckpointPass (iCPID))
        {
            Toast.Show(UILabelEx.Get("必须先通关此关卡！"));
            return false;
        }

        if (iMyLeftHelpTime <= 0)
        {
            Toast.Show(UILabelEx.Get("剩余祝福次数不足"));
            return false;
        }

        if (!CheckBag())
        {
            return false;
        }

        // HelpApply does not check cpData for null before calling it.
        TowerCheckpointData cpData = GetCheckpointByID(iCPID);
        ElemTowerUserInfo eTUI = new ElemTowerUserInfo();
        // IsFriendSlot fills eTUI with the slot owner; if that is the player a toast is shown,
        // otherwise a confirm box passes eTUI to SendAddFriend on the TowerNetMsg object.
        if(!cpData.IsFriendSlot(iSlotID, ref eTUI))
        {
            if (eTUI.dwUser == PlayerInfo.m_dwGameID)
            {
                Toast.Show(UILabelEx.Get("不能给自己祝福！"));
            }
            else
            {
                string strText = UILabelEx.Get("不是好友，无法祝福&该玩家不是你的好友，是否添加为好友？");
                MessageBox.Show(MessageBox.MB.CONFIRM, strText, TowerNetMsg.Instance.gameObject, "SendAddFriend", eTUI);
            }
            return false;
        }

        if (cpData.IsAlreadyHelpd(iSlotID))
        {
            Toast.Show(UILabelEx.Get("单次生产只能祝福一次"));
            return false;
        }

        if (cpData.IsFullHelp(iSlotID))
        {
            Toast.Show(UILabelEx.Get("该好友的祝福次数已满!"));
            return false;
        }

        if (IsAlreadyHelped(eTUI.dwUser))
        {
            Toast.Show(UILabelEx.Get("一个好友一天只能祝福一次"));
            return false;
        }

        TowerNetMsg.SendHelpSlot(iAreaID, iCPID, eTUI.dwUser, iSlotID);
        return true;
    }

    public static bool PassApply(int iCPID)
    {
        if (!CheckBag())
        {
            return false;
        }

        TowerCheckpointData cpData = GetCheckpointByID(iCPID);
        if(cpData == null || !cpData.IsOpen())
        {
            Toast.Show(UILabelEx.Get("该关卡未开启！"));
            return false;
        }

        // Pending chests block passing; the chest list panel is opened only when the current
        // window is the tower main panel, and false is returned either way.
        if(m_treasureData.Count > 0)
        {
            if (MasterWnd.Wnd is TowerMainPanel)
            {
                TowerUseTreasurePanel.InitList((MasterWnd.Wnd as TowerMainPanel).gameObject);
            }
            return false;
        }

        // The master status switches to battle before the pass request is sent.
        MasterData.Status = MasterData.MasterStatus.STAT_BATTLE;
        TowerNetMsg.SendPassCheckpoint(iCPID);
        return true;
    }

    public static bool RaidsApply()
    {
        if(!CheckBag())
        {
            return false;
        }

        // With a highest floor of 12 the limit is the checkpoint at floor 7; if the current pass
        // is already there or beyond, nothing is left to raid, otherwise the range from the next
        // checkpoint to that limit is requested.
        int iMaxFloor = GetCanRaidsCPID();

        if (m_iCurPassCPID >= iMaxFloor)
        {
            Toast.Show(UILabelEx.Get("您目前没有可以扫荡的关卡！"));
            return false;
        }

        TowerNetMsg.SendRaidsCheckpoint(TowerMethod.GetNextCPID(m_iCurPassCPID), iMaxFloor);
        return true;
    }

    public static bool UseTreasureApply(int iCPID, int iTreasure, int iUseType)
    {
        if (!CheckBag())
        {
            return false;
        }

        G_TowerTreasureBase ttc = new G_TowerTreasureBase();
        if (ScriptInfo.G_GetTowerTreasureBase(iTreasure, ref ttc) == 0)
        {
            Toast.Show("宝箱ID错误 ！");
            Debug.LogError("error id = "+iTreasure);
            return false;
        }

        // Use type 1 checks cost group 1 and type 2 checks cost group 2; any other value is
        // rejected with a toast and a log.
        if(iUseType == 1)
        {
            if (!GlobalMethod.CalcLackResource(ttc.iCostGroup1, true))
            {
                return false;
            }
        }
        else if (iUseType == 2)
        {
            if (!GlobalMethod.CalcLackResource(ttc.iCostGroup2, true))
            {
                return false;
            }
        }
        else
        {
            Toast.Show("不支持的开启方式！");
            Debug.LogError("error use type = " + iUseType);
            return false;
        }

        TowerNetMsg.SendUseTreasure(iCPID, iTreasure, iUseType);
        return true;
    }

    public static bool GiveupTreasure(int iCPID, int iTreasureID)
    {
        // No local checks; it always sends and returns true.
        TowerNetMsg.SendTreasureGiveup(iCPID, iTreasureID);
        return true;
    }

    public static bool SlotAwardGetApply(int iCPID, int iSlot)
    {
        if (!CheckBag())
        {
            return false;
        }

        CMD_G_TowerSlotAward tsa = GetSlotAward();
        // The stored award must belong to the player and match both the floor (compared with
        // iCPID) and the slot.
        if (tsa.dwUserID != PlayerInfo.m_dwGameID || tsa.iFloor != iCPID || tsa.iSlot != iSlot)
        {
            Toast.Show(UILabelEx.Get("你没有奖励可领取，别太贪心！"));
            return false;
        }

        TowerNetMsg.SendSlotAwardApply(iCPID, iSlot);
        return true;
    }

    public static bool TowerMsgReadApply(long[] iTime, int[] iType)
    {
        List<CMD_G_TowerMSG> list = GetTowerMSG();
        // Only compares counts: the stored messages must be at least as many as the times passed;
        // the contents are not matched.
        if (list.Count < iTime.Length)
        {
            Toast.Show(UILabelEx.Get("没有可查看的消息！"));
            return false;
        }
        TowerNetMsg.SendTowerMsgRead(iTime, iType);
        return true;
    }

    public static bool IsTowerFunOpen()
    {
        // Open when the tower building exists with a grade above 0.
        BuildingDataInfo data = BuildingManager.GetBuildingData((uint)EnumBuildingType.TOWER);
        if (data != null && data.iBuildingGrade > 0)
        {
            return true;
        }
        return false;
    }

    public static bool IsCheckpointPass(int iCPID)
    {
        // Every ID up to m_iCurPassCPID counts as passed, so IDs are treated as ordered numbers;
        // with progress 0, no positive ID counts as passed.
        return (iCPID <= m_iCurPassCPID);
    }

    public static bool IsCheckpointFirst(int iCPID)
    {
        // True for IDs above the highest ever passed, i.e. a first clear.
        return iCPID > m_iMaxPassCPID;
    }

    public static bool IsCheckpointOpen(int iCPID)
    {
        TowerCheckpointData tpd = GetCheckpointByID(iCPID);
        if (tpd != null && tpd.IsOpen())
        {
            return true;
        }
        return false;
    }

    public int GetTowerArea(ref G_TowerArea towerArea)
    {
        // Returns the ScriptInfo result, where 0 means the area is not configured.
        int ret = ScriptInfo.G_GetTowerArea(m_iAreaID, ref towerArea);
        if (ret == 0)
        {
            Debug.LogError("error area id = " + m_iAreaID);
        }
        return ret;
    }

    public static void GetSlot(TowerCheckpointData cpData, int iSlot)
    {
        // Only records the held slot locally; no request is sent.
        m_myCheckpoint = cpData;
        m_iMySlotID = iSlot;

    }

    public static TowerCheckpointData LoseSlot()
    {
        // Releases the slot on the checkpoint, clears the local record and returns the checkpoint
        // previously held (null if none) so the caller can refresh it.
        TowerCheckpointData ret = m_myCheckpoint;
        if (m_myCheckpoint != null && m_iMySlotID != -1)
        {
            m_myCheckpoint.LostMySlot(m_iMySlotID);
        }
        m_myCheckpoint = null;
        m_iMySlotID = 0;
        return ret;
    }

    public bool IsOpen()
    {
        G_TowerArea ta = new G_TowerArea();
        GetTowerArea(ref ta);
        CMD_G_MasterData cgmd = TownMain.GetMasterInfo();
        // An area is open when the master grade is at least the area's iGrade and the area's iCPID
        // is passed.
        if (ta.iGrade > cgmd.iGrade)
        {
            return false;
        }

        if (!IsCheckpointPass(ta.iCPID))
        {
            return false;
        }

        return true;
    }

    public bool IsPass()
    {
        G_TowerArea ta = new G_TowerArea();
        GetTowerArea(ref ta);

        // Passing the area means passing its configured iCPID, the same checkpoint IsOpen
        // requires.
        return IsCheckpointPass(ta.iCPID);
    }

    public static TowerAreaData GetSuitabelArea()
    {
        TowerAreaData ret = null;
        // Keeps overwriting the result, so it returns the last open area in the map's iteration
        // order, or null when none is open.
        foreach (TowerAreaData tad in m_towerAreaList.Values)
        {
            if (tad.IsOpen())
            {
                ret = tad;
            }
        }
        return ret;
    }

    public TowerCheckpointData GetSuitabelCp(int iPage=0)
    {
        // Page n maps to position n*10+1: page 0 gives position 1 and page 2 gives 21; null if the
        // area has fewer checkpoints.
        int iIndex = iPage * 10 + 1;
        object temp = null;
        m_checkpointList.TryGetValue(iIndex, out temp);
        return (TowerCheckpointData)temp;
    }

    public static List<CMD_G_FightTeamMember> GetTeamPass(int iCPID)
    {
        List<CMD_G_FightTeamMember> ret = new List<CMD_G_FightTeamMember>();
        // Returns an empty list when there is no clan data or the team entry is not the expected
        // map.
        if (ClanData.MyData == null)
        {
            return ret;
        }
        XMap<long, System.ValueType> teamList = ClanData.MyData[(int)CLAN_API_INDEX.TEAM] as XMap<long, System.ValueType>;
        if (teamList == null)
        {
            return ret;
        }

        foreach (ValueType item in teamList.Values)
        {
            CMD_G_FightTeamMember member = (CMD_G_FightTeamMember)item;
            // Members whose recorded tower checkpoint is at or beyond iCPID are included.
            if (member.iTowerCPID >= iCPID)
            {
                ret.Add(member);
            }
        }

        return ret;
    }

    public static void SetTowerData(CMD_G_TowerData[] datas)
    {
        foreach (CMD_G_TowerData data in datas)
        {
            SetTowerData(data);
        }
    }

    public static void SetTowerData(CMD_G_TowerData data)
    {
        // Neither counter is ever lowered here; records (5, iTime 0) and (3, iTime 100) give a max
        // of 5 and a current of 3.
        if (m_iMaxPassCPID < data.iCPID)
        {
            m_iMaxPassCPID = data.iCPID;
        }

        if (data.iTime > 0 && m_iCurPassCPID < data.iCPID)
        {
            m_iCurPassCPID = data.iCPID;
        }

        if (m_towerData.Count == 0)
        {
            m_towerData.Add(data);
        }
        else
        {
            int i = 0;
            for (; i < m_towerData.Count; i++)
            {
                if (m_towerData[i].iCPID == data.iCPID)
                {
                    break;
                }
            }
            if (i < m_towerData.Count)
            {
                m_towerData.RemoveAt(i);
            }
            m_towerData.Add(data);
        }

        // A non-zero chest ID adds or updates a pending chest; a zero ID does not remove one
        // already pending.
        if (data.iTreasureID != 0)
        {
            AddTreasure(data.iCPID, data.iTreasureID);
        }
    }

    /// <summary>
    /// Clears current progress, chests, the slot award, the used help count and the blessed
    /// friends, but keeps m_iMaxPassCPID.
    /// </summary>
    public static void FreshTowerData()
    {
        // Only resets the current progress; see the summary above for what else is cleared.
        m_iCurPassCPID = 0;
        m_towerData.Clear();
        ClearTreasure();
        ClearSlotAward();
        ClearHelpedList();

        CMD_G_MasterData cgmd = TownMain.GetMasterInfo();
        // Resets the blessings used so iMyLeftHelpTime returns to the full limit, then writes the
        // record back.
        cgmd.iTowerHelpTime = 0;
        TownMain.SetMasterInfo(cgmd);

        TowerMainPanel.Clear();
        TowerFirstPassPanel.m_bHasNewPass = false;
    }

    public static void ClearTowerData()
    {
        // Unlike FreshTowerData, this also resets the highest pass.
        m_iCurPassCPID = 0;
        m_iMaxPassCPID = 0;
        m_towerData.Clear();
    }

    public static void AddTreasure(int iCPID, int iTreasureID)
    {
        object temp = null;
        // A checkpoint with a pending chest only gets its chest ID updated; otherwise it is looked
        // up globally, given the chest and registered, and unknown IDs are logged and ignored.
        if (!m_treasureData.TryGetValue(iCPID, out temp))
        {
            if (!m_allCheckpointList.TryGetValue(iCPID, out temp))
            {
                Debug.LogError("error id = " + iCPID);
                return;
            }
            TowerCheckpointData tpd = (TowerCheckpointData)temp;

            tpd.SetTreasure(iTreasureID);
            m_treasureData.Add(iCPID, tpd);
        }
        else
        {
            TowerCheckpointData tpd = (TowerCheckpointData)temp;
            tpd.SetTreasure(iTreasureID);
        }
    }

    public static int DelTreasure(int iCPID, int iTreasureID)
    {
        object temp = null;
        // Returns the number of chests left even when the ID was not pending, so callers can tell
        // when the last one is gone.
        if (!m_treasureData.TryGetValue(iCPID, out temp))
        {
            Debug.LogError("error id = " + iCPID);
            return m_treasureData.Count;
        }
        TowerCheckpointData tpd = (TowerCheckpointData)temp;

        tpd.SetTreasure(0);
        m_treasureData.Remove(iCPID);
        return m_treasureData.Count;
    }

    public static void ClearTreasure()
    {
        m_treasureData.Clear();
        // Resets the chest on every registered checkpoint, not only on the pending ones.
        foreach (TowerCheckpointData tpd in m_allCheckpointList.Values)
        {
            tpd.SetTreasure(0);
        }
    }

    public static XMap<int, object> GetTreasure()
    {
        return m_treasureData;
    }

    public static int GetCanRaidsCPID()
    {
        // With a highest floor of 3 and a first area starting at 1, the floor is -2 and
        // FloorNumToCPID gives -2, so RaidsApply refuses.
        int iFloor = iMyMaxFloorNum - CAN_RAID_CP_NUM;
        return FloorNumToCPID(iFloor);
    }

    public static void AddBatterData(int iCPID, ref CMD_G_BattleStatusData bsd, ref float fHPCF)
    {
        // Checkpoint 0 means nothing passed, so no bonuses are added.
        if (iCPID == 0)
        {
            return;
        }

        G_TowerAreaList tal = new G_TowerAreaList(0);
        ScriptInfo.G_GetTowerAreaList(ref tal);
        G_TowerArea ta = new G_TowerArea();
        G_TowerCheckPoint tc = new G_TowerCheckPoint();
        // Walks areas in list order and adds the personal reward attributes of every configured
        // checkpoint up to iCPID; a failed lookup ends the walk and keeps the sums added so far.
        for (int i = 0; i < tal.iCount; i++)
        {
            if (ScriptInfo.G_GetTowerArea(tal.iList[i], ref ta) == 0)
            {
                Debug.LogError("error id = " + tal.iList[i]);
                return;
            }
            for (int j = ta.iStartCPID; j <= ta.iEndCPID && j <= iCPID; j++)
            {
                if (ScriptInfo.G_GetTowerCheckPoint(j, ref tc) == 0)
                {
                    Debug.LogError("error id = " + j);
                    return;
                }
                CalBatterDataAdd(tc.iPersonRewardID, ref bsd, ref fHPCF);
            }
        }
    }

    public static void CalBatterDataAdd(int iAID, ref CMD_G_BattleStatusData bsd, ref float fHPCF)
    {
        // Applies up to four attribute pairs from the reward; a pair with type 0 is skipped.
        G_AttributesReward ar = new G_AttributesReward();
        if (ScriptInfo.G_GetAttributesReward(iAID, ref ar) == 0)
        {
            Debug.LogError("error id = " + iAID);
            return;
        }

        if (ar.iResType1 != 0)
        {
            AddBatterData(ar.iResType1, ar.fResNum1, ref bsd, ref fHPCF);
        }

        if (ar.iResType2 != 0)
        {
            AddBatterData(ar.iResType2, ar.fResNum2, ref bsd, ref fHPCF);
        }

        if (ar.iResType3 != 0)
        {
            AddBatterData(ar.iResType3, ar.fResNum3, ref bsd, ref fHPCF);
        }

        if (ar.iResType4 != 0)
        {
            AddBatterData(ar.iResType4, ar.fResNum4, ref bsd, ref fHPCF);
        }
    }

    public static void SetSlotAward(CMD_G_TowerSlotAward tsa)
    {
        // Stored as given; a zero dwUserID counts as no award pending.
        m_slotAward = tsa;
    }
    public static CMD_G_TowerSlotAward GetSlotAward()
    {
        return m_slotAward;
    }
    public static void ClearSlotAward()
    {
        m_slotAward = new CMD_G_TowerSlotAward();
    }

    public static void SetTowerMSG(CMD_G_TowerMSG tMsg)
    {
        // Messages are keyed by iTime: one with the same time is removed and the new one appended,
        // so the list is ordered by last update.
        int i = 0;
        for (; i < m_towerMsg.Count; i++)
        {
            if (m_towerMsg[i].iTime == tMsg.iTime)
            {
                break;
            }
        }
        if (i < m_towerMsg.Count)
        {
            m_towerMsg.RemoveAt(i);
        }
        m_towerMsg.Add(tMsg);
    }
    public static void ClearTowerMSG()
    {
        m_towerMsg.Clear();
    }
    public static List<CMD_G_TowerMSG> GetTowerMSG()
    {
        return m_towerMsg;
    }

    public static void SetFightInfo(CMD_G_TowerFightExample tfe)
    {
        object temp = null;
        // Unknown checkpoints are logged and the data is dropped.
        if (!m_allCheckpointList.TryGetValue(tfe.iCPID, out temp))
        {
            Debug.LogError("error id = " + tfe.iCPID);
            return;
        }
        TowerCheckpointData tpd = (TowerCheckpointData)temp;

        tpd.SetInfo(tfe);
    }

    private static void AddBatterData(int iType, float fNum, ref CMD_G_BattleStatusData bsd, ref float fHPCF)
    {
        // Integer stats take fNum truncated by the cast, so 2.9 adds 2; rates and percentages stay
        // float; the HP coefficient goes into fHPCF instead of bsd; unknown types are logged.
        switch (iType)
        {
            case (int)TowerDefine.TAR_ATTR_MAX_HP:
                bsd.iMaxHP += (int)fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_MAX_MP:
                bsd.iMaxMP += (int)fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_ADD_HP_CF:
                fHPCF += fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_STRENTH:
                bsd.iStrenth += (int)fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_AGILITY:
                bsd.iAgility += (int)fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_INTLLIGENT:
                bsd.iIntellent += (int)fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_SPIRIT:
                bsd.iSpirit += (int)fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_HIT_RATE:
                bsd.fHitRate += fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_DODGE_RATE:
                bsd.fDodgeRate += fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_CIRT_RATE:
                bsd.fCritRate += fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_RESILIENT:
                bsd.fResilient += fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_DMG_INC_PERCENT:
                bsd.fDmgIncPercent += fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_DMG_DEC_PERCENT:
                bsd.fDmgDecPercent += fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_ATTACK:
                bsd.iAttack += (int)fNum;
                break;
            case (int)TowerDefine.TAR_ATTR_DEFENCE:
                bsd.iDefence += (int)fNum;
                break;
            default:
                Debug.LogError("error type = " + iType);
                break;
        }
    }

    public static int CPIDToFloorNum(int iCPID)
    {
        // Floor numbers count checkpoints from 1 across areas in list order; with areas 101..110
        // and 201..215, checkpoint 203 gives 10 + 3 = 13, and checkpoint 0 with a first area
        // starting at 1 gives 0.
        int iFloor = 0;

        G_TowerAreaList tal = new G_TowerAreaList(0);
        ScriptInfo.G_GetTowerAreaList(ref tal);
        G_TowerArea ta = new G_TowerArea();
        for (int i = 0; i < tal.iCount; i++)
        {
            if (ScriptInfo.G_GetTowerArea(tal.iList[i], ref ta) == 0)
            {
                Debug.LogError("error id = " + tal.iList[i]);
                break;
            }

            if (ta.iEndCPID >= iCPID)
            {
                iFloor += iCPID - ta.iStartCPID + 1;
                break;
            }
            iFloor += ta.iEndCPID - ta.iStartCPID + 1;
        }

        return iFloor;
    }

    public static int FloorNumToCPID(int iFloorNum)
    {
        // Inverse of CPIDToFloorNum; with the same areas, floor 13 passes area one (10 floors,
        // CPID 110), then area two reaches 25 and gives 215 - 12 = 203. A floor beyond the total
        // returns the last area's end ID.
        int iCPID = 0;

        int iTmpNum = 0;
        G_TowerAreaList tal = new G_TowerAreaList(0);
        ScriptInfo.G_GetTowerAreaList(ref tal);
        G_TowerArea ta = new G_TowerArea();
        for (int i = 0; i < tal.iCount; i++)
        {
            if (ScriptInfo.G_GetTowerArea(tal.iList[i], ref ta) == 0)
            {
                Debug.LogError("error id = " + tal.iList[i]);
                break;
            }
            iTmpNum += ta.iEndCPID - ta.iStartCPID + 1;

            if (iTmpNum >= iFloorNum)
            {
                iCPID = ta.iEndCPID - (iTmpNum - iFloorNum);
                break;
            }
            iCPID = ta.iEndCPID;
        }

        return iCPID;
    }

    public static void AddFightRecode(CMD_G_ElementEvent elemEvent)
    {
        // The newest record goes first; the ninth insert drops the oldest.
        m_towerFightRecode.Insert(0, elemEvent);
        if (m_towerFightRecode.Count > 8)
        {
            m_towerFightRecode.RemoveAt(m_towerFightRecode.Count - 1);
        }
    }

    public static void ClearFightRecode()
    {
        m_towerFightRecode.Clear();
    }

    public static List<CMD_G_ElementEvent> GetFightRecode()
    {
        return m_towerFightRecode;
    }

    public static void AddHelpedFriend(uint id)
    {
        // Duplicates are not checked; IsAlreadyHelped only needs the ID to be present.
        m_helpedFriendList.Add(id);
    }

    public static void ClearHelpedList()
    {
        m_helpedFriendList.Clear();
    }

    public static bool IsAlreadyHelped(uint dwFriendID)
    {
        return m_helpedFriendList.Contains(dwFriendID);
    }

    //----------------------------------------元素之塔全局配置只读数据---------------------------------------//
    public static int MAX_HELP_NUM
    {
        // The config limits are read-only and are 0 until Init has run InitGlobValue.
        get { return m_iMaxHelpCount; }
    }
    public static int MAX_BE_HELPED_NUM
    {
        get { return m_iMaxBeHelpedCount; }
    }
    public static int MAX_OCCUPY_NUM
    {
        get { return m_iMaxOccupyCount; }
    }
    public static int PROTECT_TIME
    {
        get { return m_iProtectTime; }
    }

    public static int FOCUS_OCCUPY_COST
    {
        get { return m_iFocusOccupyCost; }
    }
    //------------------------------------------元素之塔全局只读数据-------------------------------------------//

    public static int iMyMaxFloorNum
    {
        get
        {
            // Recomputed from configuration on every read.
            return CPIDToFloorNum(m_iMaxPassCPID);
        }
    }

    public static int iMyMaxCPID
    {
        get
        {
            return m_iMaxPassCPID;
        }
    }

    public static int iMyCurCPID
    {
        get
        {
            return m_iCurPassCPID;
        }
    }

    public static int iMySlotID
    {
        get
        {
            return m_iMySlotID;
        }
    }

    public static int iMyLeftHelpTime
    {
        get
        {
            // With a limit of 5 and 2 used this gives 3; the value is negative if the used count
            // exceeds the limit, which HelpApply also treats as none left.
            return MAX_HELP_NUM - TownMain.GetMasterInfo().iTowerHelpTime;
        }
    }

    public static TowerCheckpointData myCPData
    {
        get
        {
            return m_myCheckpoint;
        }
    }

    public static int iMyNextCPID
    {
        // The checkpoint after the current progress, as given by TowerMethod.GetNextCPID.
        get { return TowerMethod.GetNextCPID(m_iCurPassCPID); }
    }

    //---------------------------------------------tools function-----------------------------------------------//
    private static bool CheckArea(TowerAreaData areaData)
    {
        // The tower building is checked first, then the area; a null area counts as closed.
        if (!IsTowerFunOpen())
        {
            Toast.Show(UILabelEx.Get("必须拥有元素之塔才能进入元素环境！"));
            return false;
        }

        if (areaData == null || !areaData.IsOpen())
        {
            Toast.Show(UILabelEx.Get("该区域未开启！"));
            return false;
        }

        return true;
    }

    private static bool CheckCP(TowerCheckpointData cpData)
    {
        if (!IsCheckpointPass(cpData.GetCheckPoint().iCPID))
        {
            Toast.Show(UILabelEx.Get("该关卡未开启！"));
            return false;
        }

        return true;
    }

    private static void InitGlobValue()
    {
        // Each limit is the fMinVal of its configured range, truncated to int; the same range
        // struct is reused for every lookup.
        G_ValueRange vr = new G_ValueRange();
        if (!ScriptInfo.GetValueRange((int)TowerDefine.TAR_VALUE_HELP_LIMIT, ref vr))
        {
            Debug.LogError("error value = " + (int)TowerDefine.TAR_VALUE_HELP_LIMIT);
        }
        m_iMaxHelpCount = (int)vr.fMinVal;

        if (!ScriptInfo.GetValueRange((int)TowerDefine.TAR_VALUE_BE_HELPED_LIMIT, ref vr))
        {
            Debug.LogError("error value = " + (int)TowerDefine.TAR_VALUE_BE_HELPED_LIMIT);
        }
        m_iMaxBeHelpedCount = (int)vr.fMinVal;

        if (!ScriptInfo.GetValueRange((int)TowerDefine.TAR_VALUE_OCCUPY_CAP, ref vr))
        {
            Debug.LogError("error value = " + (int)TowerDefine.TAR_VALUE_OCCUPY_CAP);
        }
        m_iMaxOccupyCount = (int)vr.fMinVal;

        if (!ScriptInfo.GetValueRange((int)TowerDefine.TAR_VALUE_PROTECT_TIME, ref vr))
        {
            Debug.LogError("error value = " + (int)TowerDefine.TAR_VALUE_PROTECT_TIME);
        }
        m_iProtectTime = (int)vr.fMinVal;

        if (!ScriptInfo.GetValueRange((int)TowerDefine.TAR_VALUE_FOCUS_OCCUPY_COST, ref vr))
        {
            Debug.LogError("error value = " + (int)TowerDefine.TAR_VALUE_FOCUS_OCCUPY_COST);
        }
        m_iFocusOccupyCost = (int)vr.fMinVal;
    }

    public static bool CheckBag()
    {
        // Requires at least one empty item slot and one empty ElmWndPower slot; each shortage
        // shows its own message.
        if (MasterItem.SearchEmptySlot((int)MasterItem.MASTERITEM_KIND.ITEM) == 0)
        {
            Toast.Show(UILabelEx.Get(GSTR.dictErrorInfo[4]));
            return false;
        }

        if (ElmWndPower.CalcEmptySlot() == 0)
        {
            Toast.Show(UILabelEx.Get(GSTR.dictErrorInfo[30]));
            return false;
        }
        return true;
    }
}
