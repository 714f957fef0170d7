/*
 * Checks the production-slot requests inside the tower: entering the scene, occupying, giving up
 * and blessing a slot, and claiming its reward. Most tests walk one request through its refusals
 * in order, clearing each cause before the next, and end with the message sent once every check
 * passes. User 1 is the player. Game.Slot puts a user, then any earlier blessers, in a
 * checkpoint's slot, and GetSlot makes a slot the player's own.
 */
using Xunit;

public class SlotTests
{
    public SlotTests()
    {
        Game.Login();
    }

    [Fact]
    public void EnterApplyNeedsTheTowerBuilt()
    {
        // With no tower built the scene is refused; a tower at grade 0 is still refused, and grade
        // 1 lets the request through.
        BuildingManager.m_buildingList.Clear();
        Assert.False(TowerAreaData.EnterApply(1, 1, 10));
        Assert.Equal("必须拥有元素之塔才能进入元素环境！", Toast.m_strText);
        BuildingDataInfo tower = new BuildingDataInfo();
        BuildingManager.m_buildingList[(uint)EnumBuildingType.TOWER] = tower;
        Assert.False(TowerAreaData.EnterApply(1, 1, 10));
        Game.NothingSent();

        tower.iBuildingGrade = 1;
        Assert.True(TowerAreaData.EnterApply(1, 1, 10));
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_ELEMENT_TOWER_SCENCE_APPLY 1 1 10", Game.Sent());
    }

    [Fact]
    public void OccupyApplyRefusesInOrder()
    {
        // Grade 15 is below the 20 that area 2 needs.
        Game.Master((ref CMD_G_MasterData m) => m.iGrade = 15);
        Assert.False(TowerAreaData.OccupyApply(2, 101, 0, 0));
        Assert.Equal("需要领主等级 [ff0000]20[-] 级开启!", Toast.m_strText);
        Game.Master((ref CMD_G_MasterData m) => m.iGrade = 25);

        // No free item space blocks occupying, just as it blocks passing.
        MasterItem.m_iEmptyItemNum = 0;
        Assert.False(TowerAreaData.OccupyApply(1, 1, 0, 0));
        Assert.Equal(GSTR.dictErrorInfo[4], Toast.m_strText);
        MasterItem.m_iEmptyItemNum = 10;

        // Holding slot 0 of CPID 1 blocks taking another slot until LoseSlot releases it.
        TowerAreaData.GetSlot(TowerAreaData.GetCheckpointByID(1), 0);
        Assert.False(TowerAreaData.OccupyApply(1, 1, 1, 0));
        Assert.Equal("先放弃您当前占领的生产位置，才可继续占领！", Toast.m_strText);
        TowerAreaData.LoseSlot();

        // A stored award for user 1 must be claimed before occupying again.
        CMD_G_TowerSlotAward tsa = new CMD_G_TowerSlotAward();
        tsa.dwUserID = 1;
        TowerAreaData.SetSlotAward(tsa);
        Assert.False(TowerAreaData.OccupyApply(1, 1, 0, 0));
        Assert.Equal("请先领取上一次的生产奖励！", Toast.m_strText);
        TowerAreaData.ClearSlotAward();

        // CPID 50 is unknown; CPID 2 needs floor 1 passed first.
        Assert.False(TowerAreaData.OccupyApply(1, 50, 0, 0));
        Assert.Equal("错误的id = 50", Toast.m_strText);

        Assert.False(TowerAreaData.OccupyApply(1, 2, 0, 0));
        Assert.Equal("需要先通关[ff0000]元素之塔第1层[-],继续努力吧！", Toast.m_strText);

        // With floor 3 passed, slot 5 of CPID 2 is not open, and slot 2 still needs floor 4.
        Game.Record(3, 1);
        Assert.False(TowerAreaData.OccupyApply(1, 2, 5, 0));
        Assert.Equal("该点未开启", Toast.m_strText);
        Assert.False(TowerAreaData.OccupyApply(1, 2, 2, 0));
        Assert.Equal("需要先通关 元素之塔第4层", Toast.m_strText);

        // A slot already held by the player cannot be occupied again.
        Game.Slot(2, 0, 1);
        Assert.False(TowerAreaData.OccupyApply(1, 2, 0, 0));
        Assert.Equal("够狠，自己的也不愿意放过！", Toast.m_strText);
        Game.NothingSent();
    }

    [Fact]
    public void OccupyApplyChecksTheCost()
    {
        // Four stamina is too little: the request is refused, and a confirm box offers to buy
        // stamina, sent only on confirm.
        Game.Record(5, 1);
        Game.Master((ref CMD_G_MasterData m) => m.iStamina = 4);
        Assert.False(TowerAreaData.OccupyApply(1, 1, 0, 0));
        Game.NothingSent();
        MessageBox.OnButtonConfirm();
        Assert.Equal("MAIN_G_MARKET_EVENT_CITY SUB_G_MARKET_BUY_STATMINA", Game.Sent());

        // Enough stamina, but 999 gold does not cover slot 2 of CPID 1.
        Game.Master((ref CMD_G_MasterData m) => { m.iStamina = 100; m.iGold = 999; });
        Assert.False(TowerAreaData.OccupyApply(1, 1, 2, 0));
        Assert.Equal("资源不足！", Toast.m_strText);
        Game.NothingSent();
    }

    [Fact]
    public void OccupyApplySendsForAnOpenSlot()
    {
        Game.Record(1, 1);
        Assert.True(TowerAreaData.OccupyApply(1, 1, 0, 0));
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_ELEMENT_TOWER_OCCUPY_APPLY 1 1 0 0", Game.Sent());
        Assert.False(TowerMainPanel.m_bNeedLoadBatter);

        // Taking slot 1 from user 7 sets m_bNeedLoadBatter, unlike taking the empty slot above.
        Game.Slot(1, 1, 7);
        Assert.True(TowerAreaData.OccupyApply(1, 1, 1, 3));
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_ELEMENT_TOWER_OCCUPY_APPLY 1 1 1 3", Game.Sent());
        Assert.True(TowerMainPanel.m_bNeedLoadBatter);
    }

    [Fact]
    public void GiveupApplyOnlyForMySlot()
    {
        Assert.False(TowerAreaData.GiveupApply(1, 1, 0));
        Assert.Equal("您目前没有可放弃的点哦，亲", Toast.m_strText);

        Game.Slot(1, 0, 1);
        Game.Slot(1, 1, 7);
        TowerCheckpointData cpData = TowerAreaData.GetCheckpointByID(1);
        TowerAreaData.GetSlot(cpData, 0);
        // Slot 1 belongs to user 7, so only the player's slot 0 can be given up.
        Assert.False(TowerAreaData.GiveupApply(1, 1, 1));
        Assert.Equal("不是你的也想放弃，是要搞破坏吗？", Toast.m_strText);
        Game.NothingSent();
        Assert.True(TowerAreaData.GiveupApply(1, 1, 0));
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_ELEMENT_TOWER_FLOOR_GIVEUP_APPLY 1 1 0", Game.Sent());

        // LoseSlot returns the checkpoint it held and empties only that slot.
        Assert.Same(cpData, TowerAreaData.LoseSlot());
        Assert.Null(TowerAreaData.myCPData);
        Assert.Equal(0u, cpData.GetSlotInfo(0).userInfo.dwUser);
        Assert.Equal(7u, cpData.GetSlotInfo(1).userInfo.dwUser);
    }

    [Fact]
    public void HelpApplyBlessesFriendsOnly()
    {
        // Blessing needs the checkpoint passed, a help count below 5, and an owner other than the
        // player.
        Assert.False(TowerAreaData.HelpApply(1, 1, 0));
        Assert.Equal("必须先通关此关卡！", Toast.m_strText);

        Game.Record(1, 1);
        Game.Master((ref CMD_G_MasterData m) => m.iTowerHelpTime = 5);
        Assert.False(TowerAreaData.HelpApply(1, 1, 0));
        Assert.Equal("剩余祝福次数不足", Toast.m_strText);
        Game.Master((ref CMD_G_MasterData m) => m.iTowerHelpTime = 4);

        Game.Slot(1, 0, 1);
        Assert.False(TowerAreaData.HelpApply(1, 1, 0));
        Assert.Equal("不能给自己祝福！", Toast.m_strText);

        // The player already blessed user 2's slot here; three blessers fill it, while two leave
        // room.
        Game.Slot(1, 0, 2, 1);
        Assert.False(TowerAreaData.HelpApply(1, 1, 0));
        Assert.Equal("单次生产只能祝福一次", Toast.m_strText);
        Game.Slot(1, 0, 2, 5, 6, 7);
        Assert.False(TowerAreaData.HelpApply(1, 1, 0));
        Assert.Equal("该好友的祝福次数已满!", Toast.m_strText);
        Game.Slot(1, 0, 2, 5, 6);
        // The daily list of blessed friends blocks a second blessing of user 2 until it is
        // cleared.
        TowerAreaData.AddHelpedFriend(2);
        Assert.False(TowerAreaData.HelpApply(1, 1, 0));
        Assert.Equal("一个好友一天只能祝福一次", Toast.m_strText);
        Game.NothingSent();

        TowerAreaData.ClearHelpedList();
        Assert.True(TowerAreaData.HelpApply(1, 1, 0));
        // The owner's user ID, 2, goes before the slot index.
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_ELEMENT_TOWER_HELP_APPLY 1 1 2 0", Game.Sent());
    }

    [Fact]
    public void HelpApplyOnAStrangerAsksToAddAFriend()
    {
        Game.Record(1, 1);
        // Owner 9 is a stranger, so the blessing is refused and a confirm box sends a friend
        // request to 9.
        Game.Slot(1, 1, 9);
        Assert.False(TowerAreaData.HelpApply(1, 1, 1));
        Game.NothingSent();
        MessageBox.OnButtonConfirm();
        Assert.Equal("MAIN_G_FRIEND_EVENT SUB_G_FRIEND_REQUEST 9", Game.Sent());
    }

    [Fact]
    public void SlotAwardOnlyForTheStoredOne()
    {
        // A claim needs a stored award for the player whose floor and slot match the request.
        Assert.False(TowerAreaData.SlotAwardGetApply(1, 0));
        Assert.Equal("你没有奖励可领取，别太贪心！", Toast.m_strText);

        CMD_G_TowerSlotAward tsa = new CMD_G_TowerSlotAward();
        tsa.dwUserID = 2;
        tsa.iFloor = 1;
        TowerAreaData.SetSlotAward(tsa);
        Assert.False(TowerAreaData.SlotAwardGetApply(1, 0));
        tsa.dwUserID = 1;
        TowerAreaData.SetSlotAward(tsa);
        Assert.False(TowerAreaData.SlotAwardGetApply(1, 1));
        Assert.False(TowerAreaData.SlotAwardGetApply(2, 0));
        Game.NothingSent();
        Assert.True(TowerAreaData.SlotAwardGetApply(1, 0));
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_TOWER_SLOTAWARD_GET 1 0", Game.Sent());

        // Clearing the award refuses claims again.
        TowerAreaData.ClearSlotAward();
        Assert.False(TowerAreaData.SlotAwardGetApply(1, 0));
    }
}
