/*
 * Checks the kept lists of tower messages, replays and fight records, the stats that passed floors
 * add to a battle, and which clan members have reached a checkpoint.
 */
using System.Linq;
using Xunit;

public class RecordTests
{
    public RecordTests()
    {
        Game.Login();
    }

    [Fact]
    public void SetTowerMSGKeepsOneMessageATime()
    {
        // Time 100 comes twice; the repeat replaces the older copy, and the list runs newest
        // first.
        foreach (long iTime in new long[] { 100, 200, 100 })
        {
            CMD_G_TowerMSG msg = new CMD_G_TowerMSG();
            msg.iTime = iTime;
            TowerAreaData.SetTowerMSG(msg);
        }
        Assert.Equal(new long[] { 200, 100 }, TowerAreaData.GetTowerMSG().Select(m => m.iTime));
    }

    [Fact]
    public void LookFightApplySetsUpTheReplay()
    {
        Assert.False(TowerAreaData.LookFightApply(50, 0));
        Assert.Equal("元素之塔配置错误！", Toast.m_strText);
        Game.NothingSent();

        // Reset first, so the asserts below see only values set by LookFightApply.
        BattleMain.SetTowerParam(0, false);
        Assert.True(TowerAreaData.LookFightApply(105, 3));
        // 105 lies in area 2, so the area ID follows from the CPID.
        Assert.Equal(2, BattleMain.m_iTowerAreaID);
        Assert.True(BattleMain.m_bTowerLook);
        Assert.Equal("MAIN_G_ELEMENT_TOWER SUB_G_TOWER_LOOK_FIGHT 105 3", Game.Sent());
    }

    [Fact]
    public void FightInfoAndRecordsAreKept()
    {
        CMD_G_TowerFightExample tfe = new CMD_G_TowerFightExample();
        tfe.iCPID = 105;
        TowerAreaData.SetFightInfo(tfe);
        Assert.Equal(105, TowerAreaData.GetCheckpointByID(105).fightInfo.iCPID);
        // A fight info for unknown CPID 50 must be ignored without throwing.
        tfe.iCPID = 50;
        TowerAreaData.SetFightInfo(tfe);

        // Ten records go in; only the newest eight stay, newest first.
        for (int i = 1; i <= 10; i++)
        {
            CMD_G_ElementEvent ee = new CMD_G_ElementEvent();
            ee.iTime = i;
            TowerAreaData.AddFightRecode(ee);
        }
        Assert.Equal(new long[] { 10, 9, 8, 7, 6, 5, 4, 3 }, TowerAreaData.GetFightRecode().Select(e => e.iTime));
    }

    [Fact]
    public void AddBatterDataAddsEveryCheckpointUpToTheCPID()
    {
        // Floors 1 to 13 take the rewards 1, 2, 3, 4 in turn: reward 1 four times, the others three.
        CMD_G_BattleStatusData bsd = new CMD_G_BattleStatusData();
        float fHPCF = 0;
        TowerAreaData.AddBatterData(103, ref bsd, ref fHPCF);
        Assert.Equal(new[] { 400, 200, 8, 9, 3, 6, 30, 24 },
            new[] { bsd.iMaxHP, bsd.iMaxMP, bsd.iStrenth, bsd.iAgility, bsd.iIntellent, bsd.iSpirit, bsd.iAttack, bsd.iDefence });
        float[] expected = { 0.2f, 0.03f, 0.03f, 0.06f, 1.5f, 0.09f, 0.06f };
        float[] actual = { fHPCF, bsd.fHitRate, bsd.fDodgeRate, bsd.fCritRate, bsd.fResilient, bsd.fDmgIncPercent, bsd.fDmgDecPercent };
        for (int i = 0; i < expected.Length; i++)
        {
            // Compared to 4 decimal places, since summed float rewards need not be exact.
            Assert.Equal(expected[i], actual[i], 4);
        }

        CMD_G_BattleStatusData none = new CMD_G_BattleStatusData();
        // CPID 0 adds nothing, leaving the stats at zero.
        TowerAreaData.AddBatterData(0, ref none, ref fHPCF);
        Assert.Equal(0, none.iMaxHP);
    }

    [Fact]
    public void GetTeamPassListsMembersAtOrPastTheCPID()
    {
        // Without clan data the list is empty.
        Assert.Empty(TowerAreaData.GetTeamPass(1));

        XMap<long, System.ValueType> team = new XMap<long, System.ValueType>();
        foreach (int iCPID in new[] { 5, 105, 120 })
        {
            CMD_G_FightTeamMember member = new CMD_G_FightTeamMember();
            member.iTowerCPID = iCPID;
            team.Add(iCPID, member);
        }
        // The team map sits at index 0 of ClanData.MyData.
        ClanData.MyData = new object[] { team };
        // A member at 5 is below 105 and left out; 105 itself counts.
        Assert.Equal(new[] { 105, 120 }, TowerAreaData.GetTeamPass(105).Select(m => m.iTowerCPID));
    }
}
