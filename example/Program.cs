// The start: does the host's part (the engine, the login data, the game server) and calls the tower.
using System;
using System.Threading;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        // The game server: the stand-in from stubs/, on the port of the setting.
        GameServerStub server = new GameServerStub(int.Parse(TowerNetMsg.ServerAddress.Split(':')[1]));

        // The engine adds the scripts to their GameObjects.
        new GameObject().AddComponent<TowerNetMsg>();
        new GameObject().AddComponent<MainUI>();
        new GameObject().AddComponent<TowerMainPanel>();

        // The login data, as the server would send it.
        PlayerInfo.m_dwGameID = 10001;
        PlayerInfo.m_friendList.Add(10002);
        CMD_G_MasterData cgmd = new CMD_G_MasterData();
        cgmd.iGrade = 25;
        cgmd.iStamina = 60;
        cgmd.iGold = 5000;
        cgmd.iDiamond = 100;
        TownMain.SetMasterInfo(cgmd);
        BuildingDataInfo tower = new BuildingDataInfo();
        tower.iBuildingGrade = 1;
        BuildingManager.m_buildingList[(uint)EnumBuildingType.TOWER] = tower;
        MasterItem.m_iEmptyItemNum = 20;
        ElmWndPower.m_iEmptySlotNum = 20;

        TowerAreaData.Init();
        CMD_G_TowerData data = new CMD_G_TowerData();
        data.iCPID = 103;
        data.iTime = 1;
        TowerAreaData.SetTowerData(data);
        // A floor reached before but not cleared now: the floors up to 5 below it can be swept.
        data.iCPID = 115;
        data.iTime = 0;
        TowerAreaData.SetTowerData(data);
        ElemTowerSlotInfo friendSlot = new ElemTowerSlotInfo();
        friendSlot.userInfo.dwUser = 10002;
        TowerAreaData.GetCheckpointByID(102).SetSlotInfo(1, friendSlot);

        Console.WriteLine("areas: " + TowerAreaData.GetAreaList().Count + ", cleared up to CPID " + TowerAreaData.iMyCurCPID + ", reached CPID " + TowerAreaData.iMyMaxCPID + " (floor " + TowerAreaData.iMyMaxFloorNum + ")");
        Console.WriteLine("EnterApply(2, 11, 20) = " + TowerAreaData.EnterApply(2, 11, 20));
        Console.WriteLine("PassApply(104) = " + TowerAreaData.PassApply(104));
        Console.WriteLine("PassApply(110) = " + TowerAreaData.PassApply(110));
        Console.WriteLine("RaidsApply() = " + TowerAreaData.RaidsApply());
        Console.WriteLine("OccupyApply(2, 102, 0, 0) = " + TowerAreaData.OccupyApply(2, 102, 0, 0));
        Console.WriteLine("HelpApply(2, 102, 1) = " + TowerAreaData.HelpApply(2, 102, 1));
        CMD_G_TowerMSG msg = new CMD_G_TowerMSG();
        msg.iTime = 1700000000;
        TowerAreaData.SetTowerMSG(msg);
        Console.WriteLine("TowerMsgReadApply([1700000000], [1]) = " + TowerAreaData.TowerMsgReadApply(new long[] { 1700000000 }, new int[] { 1 }));

        // Gives the stand-in time to print what it received.
        Thread.Sleep(1000);
    }
}
