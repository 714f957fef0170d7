using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public delegate void MasterChange(ref CMD_G_MasterData cgmd);

/// <summary>
/// Does the host's part for the tests: the game-server stand-in, the engine's scripts and a login.
/// </summary>
public static class Game
{
    private static GameServerStub m_server = null;

    /// <summary>
    /// Player 1, friend of player 2, level 25 with plenty of every resource, the tower built, room in
    /// both bags, no progress; the tower loaded.
    /// </summary>
    public static void Login()
    {
        if (m_server == null)
        {
            m_server = new GameServerStub(0);
            Environment.SetEnvironmentVariable("TOWER_GAME_SERVER", "127.0.0.1:" + m_server.iPort);
            new GameObject().AddComponent<TowerNetMsg>();
            new GameObject().AddComponent<MainUI>();
        }
        new GameObject().AddComponent<TowerMainPanel>();
        string strLeft;
        while (m_server.m_received.TryTake(out strLeft))
        {
        }

        TowerAreaData.Clear();
        PlayerInfo.m_dwGameID = 1;
        PlayerInfo.m_friendList.Clear();
        PlayerInfo.m_friendList.Add(2);
        CMD_G_MasterData cgmd = new CMD_G_MasterData();
        cgmd.iGrade = 25;
        cgmd.iStamina = 100;
        cgmd.iGold = 10000;
        cgmd.iDiamond = 100;
        TownMain.SetMasterInfo(cgmd);
        BuildingDataInfo tower = new BuildingDataInfo();
        tower.iBuildingGrade = 1;
        BuildingManager.m_buildingList[(uint)EnumBuildingType.TOWER] = tower;
        MasterItem.m_iEmptyItemNum = 10;
        ElmWndPower.m_iEmptySlotNum = 10;
        ClanData.MyData = null;
        Toast.m_strText = null;
        TowerAreaData.Init();
    }

    public static void Master(MasterChange change)
    {
        CMD_G_MasterData cgmd = TownMain.GetMasterInfo();
        change(ref cgmd);
        TownMain.SetMasterInfo(cgmd);
    }

    public static void Record(int iCPID, int iTime, int iTreasureID = 0)
    {
        CMD_G_TowerData data = new CMD_G_TowerData();
        data.iCPID = iCPID;
        data.iTime = iTime;
        data.iTreasureID = iTreasureID;
        TowerAreaData.SetTowerData(data);
    }

    /// <summary>
    /// The slot as the server reports it: its holder and who blessed it.
    /// </summary>
    public static void Slot(int iCPID, int iSlotID, uint dwUser, params uint[] helpers)
    {
        ElemTowerSlotInfo slotInfo = new ElemTowerSlotInfo();
        slotInfo.userInfo.dwUser = dwUser;
        slotInfo.helpList.AddRange(helpers);
        TowerAreaData.GetCheckpointByID(iCPID).SetSlotInfo(iSlotID, slotInfo);
    }

    /// <summary>
    /// The next packet that the game server received.
    /// </summary>
    public static string Sent()
    {
        string strLine;
        Assert.True(m_server.m_received.TryTake(out strLine, 5000), "nothing was sent");
        return strLine;
    }

    public static void NothingSent()
    {
        string strLine;
        Assert.False(m_server.m_received.TryTake(out strLine, 300), "sent " + strLine);
    }
}
