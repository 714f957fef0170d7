/*
 * Checks the exact text that tower requests send, and that a refused request shows a toast and
 * sends nothing.
 */
using Xunit;

public class NetTests
{
    public NetTests()
    {
        Game.Login();
    }

    [Fact]
    public void PassApplyReachesTheServer()
    {
        Assert.True(TowerAreaData.PassApply(1));
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_TOWER_PASS_APPLY 1", Game.Sent());
    }

    [Fact]
    public void MsgReadSendsEveryTimeAndType()
    {
        CMD_G_TowerMSG msg = new CMD_G_TowerMSG();
        msg.iTime = 100;
        TowerAreaData.SetTowerMSG(msg);
        msg.iTime = 200;
        TowerAreaData.SetTowerMSG(msg);
        // Stored messages go out as a count, 2, followed by time and type pairs.
        Assert.True(TowerAreaData.TowerMsgReadApply(new long[] { 100, 200 }, new[] { 1, 2 }));
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_TOWER_MSG_READ 2 100 1 200 2", Game.Sent());

        // Time 300 matches no stored message, so the whole request is refused, not just that
        // entry.
        Assert.False(TowerAreaData.TowerMsgReadApply(new long[] { 100, 200, 300 }, new[] { 1, 2, 3 }));
        Assert.Equal("没有可查看的消息！", Toast.m_strText);
        Game.NothingSent();
    }

    [Fact]
    public void FullBagSendsNothing()
    {
        // Item space and element slots are checked separately, each with its own error entry.
        MasterItem.m_iEmptyItemNum = 0;
        Assert.False(TowerAreaData.PassApply(1));
        Assert.Equal(GSTR.dictErrorInfo[4], Toast.m_strText);

        MasterItem.m_iEmptyItemNum = 10;
        ElmWndPower.m_iEmptySlotNum = 0;
        Assert.False(TowerAreaData.PassApply(1));
        Assert.Equal(GSTR.dictErrorInfo[30], Toast.m_strText);
        Game.NothingSent();
    }
}
