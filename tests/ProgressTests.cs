/*
 * Checks how progress records set the player's tower state, and when pass, raid and chest requests
 * are refused or sent.
 */
using Xunit;

public class ProgressTests
{
    public ProgressTests()
    {
        Game.Login();
    }

    [Fact]
    public void SetTowerDataFollowsTheRecords()
    {
        CMD_G_TowerData[] datas = new CMD_G_TowerData[3];
        datas[0].iCPID = 3;
        datas[0].iTime = 1;
        datas[1].iCPID = 5;
        datas[1].iTreasureID = 2;
        datas[2].iCPID = 2;
        datas[2].iTime = 1;
        datas[2].iTreasureID = 1;
        TowerAreaData.SetTowerData(datas);
        // Max takes the highest CPID of any record, 5; current takes the highest with iTime set, 3
        // over 2.
        Assert.Equal(5, TowerAreaData.iMyMaxCPID);
        Assert.Equal(3, TowerAreaData.iMyCurCPID);
        // Chests are keyed by CPID in record order, 5 before 2, and each chest ID is copied onto
        // its checkpoint.
        Assert.Equal(new[] { 5, 2 }, TowerAreaData.GetTreasure().Keys);
        Assert.Equal(2, TowerAreaData.GetCheckpointByID(5).iTreasureID);
        Assert.True(TowerAreaData.IsCheckpointPass(3));
        Assert.False(TowerAreaData.IsCheckpointPass(4));
        // 5 counts as reached though only 3 is passed; 6 lies past the max, so it is still a first
        // clear.
        Assert.False(TowerAreaData.IsCheckpointFirst(5));
        Assert.True(TowerAreaData.IsCheckpointFirst(6));

        Game.Master((ref CMD_G_MasterData m) => m.iTowerHelpTime = 3);
        // A refresh keeps the max but clears current progress, chests and the help count.
        TowerAreaData.FreshTowerData();
        Assert.Equal(5, TowerAreaData.iMyMaxCPID);
        Assert.Equal(0, TowerAreaData.iMyCurCPID);
        Assert.Empty(TowerAreaData.GetTreasure());
        Assert.Equal(0, TowerAreaData.GetCheckpointByID(5).iTreasureID);
        Assert.Equal(0, TownMain.GetMasterInfo().iTowerHelpTime);
    }

    [Fact]
    public void PassApplyNeedsAnOpenCheckpoint()
    {
        Assert.False(TowerAreaData.PassApply(2));
        Assert.Equal("该关卡未开启！", Toast.m_strText);
        Game.Record(10, 1);
        Game.Master((ref CMD_G_MasterData m) => m.iGrade = 15);
        // With CPID 10 recorded, 101 is refused at grade 15 and accepted at grade 25.
        Assert.False(TowerAreaData.PassApply(101));
        Game.NothingSent();

        Game.Master((ref CMD_G_MasterData m) => m.iGrade = 25);
        Assert.True(TowerAreaData.PassApply(101));
        // A sent pass request also puts the master into battle status.
        Assert.Equal(MasterData.MasterStatus.STAT_BATTLE, MasterData.Status);
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_TOWER_PASS_APPLY 101", Game.Sent());
    }

    [Fact]
    public void PassApplyOpensThePendingChests()
    {
        // A pending chest blocks the pass and queues its checkpoint on the treasure panel; with no
        // MasterWnd it still blocks but queues nothing.
        Game.Record(1, 1, 1);
        Assert.False(TowerAreaData.PassApply(2));
        Assert.Equal(new[] { TowerAreaData.GetCheckpointByID(1) }, TowerUseTreasurePanel.m_treasureList);

        MasterWnd.Wnd = null;
        TowerUseTreasurePanel.m_treasureList.Clear();
        Assert.False(TowerAreaData.PassApply(2));
        Assert.Empty(TowerUseTreasurePanel.m_treasureList);
        Game.NothingSent();

        Assert.Equal(0, TowerAreaData.DelTreasure(1, 1));
        Assert.True(TowerAreaData.PassApply(2));
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_TOWER_PASS_APPLY 2", Game.Sent());
    }

    [Fact]
    public void RaidsApplySweepsUpToFiveBelowTheTop()
    {
        // Record 103 leaves nothing to sweep; recording 115 gives a sweep from 104 to 110, five
        // below 115.
        Game.Record(103, 1);
        Assert.False(TowerAreaData.RaidsApply());
        Assert.Equal("您目前没有可以扫荡的关卡！", Toast.m_strText);
        Game.NothingSent();

        Game.Record(115, 0);
        Assert.True(TowerAreaData.RaidsApply());
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_TOWER_RAIDS 104 110", Game.Sent());
    }

    [Fact]
    public void UseTreasureApplyChecksChestTypeAndCost()
    {
        // Refusals come in order: unknown chest 9, open type 3, then 19 diamonds, too few for open
        // type 2.
        Assert.False(TowerAreaData.UseTreasureApply(1, 9, 1));
        Assert.Equal("宝箱ID错误 ！", Toast.m_strText);
        Assert.False(TowerAreaData.UseTreasureApply(1, 1, 3));
        Assert.Equal("不支持的开启方式！", Toast.m_strText);
        Game.Master((ref CMD_G_MasterData m) => m.iDiamond = 19);
        Assert.False(TowerAreaData.UseTreasureApply(1, 1, 2));
        Assert.Equal("资源不足！", Toast.m_strText);
        Game.NothingSent();

        Assert.True(TowerAreaData.UseTreasureApply(1, 1, 1));
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_TOWER_USE_TREASURE 1 1 1", Game.Sent());
        Assert.True(TowerAreaData.GiveupTreasure(1, 1));
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_TOWER_TREASURE_ABANDON 1 1", Game.Sent());
    }

    [Fact]
    public void DelTreasureReturnsThePendingCount()
    {
        Game.Record(1, 1, 1);
        Game.Record(2, 1, 2);
        // Returns how many chests stay pending: CPID 3 has none, leaving 2; removing CPID 1's
        // chest leaves 1 and zeroes its iTreasureID.
        Assert.Equal(2, TowerAreaData.DelTreasure(3, 1));
        Assert.Equal(1, TowerAreaData.DelTreasure(1, 1));
        Assert.Equal(0, TowerAreaData.GetCheckpointByID(1).iTreasureID);
    }
}
