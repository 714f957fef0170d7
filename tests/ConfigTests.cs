/*
 * Checks the tower configuration loaded by Game.Login, which the constructor runs before each
 * test: two areas, thirty checkpoints, floor numbers running across areas, global limits and the
 * suitable area.
 */
using System.Linq;
using Xunit;

public class ConfigTests
{
    public ConfigTests()
    {
        Game.Login();
    }

    [Fact]
    public void InitLoadsAreasAndCheckpoints()
    {
        Assert.Equal(new[] { 1, 2 }, TowerAreaData.GetAreaList().Keys);
        XMap<int, object> cpList = TowerAreaData.GetCheckpointListByID(2);
        // Area lists key checkpoints by floor, 1 to 20, while GetCheckpointByID takes the CPID, so
        // floor 5 of area 2 is CPID 105.
        Assert.Equal(Enumerable.Range(1, 20), cpList.Keys);
        Assert.Same(cpList[5], TowerAreaData.GetCheckpointByID(105));
        Assert.Equal(105, TowerAreaData.GetCheckpointByID(105).GetCheckPoint().iCPID);
        Assert.Null(TowerAreaData.GetCheckpointListByID(3));
        Assert.Null(TowerAreaData.GetCheckpointByID(50));
    }

    [Fact]
    public void FloorsCountAcrossAreas()
    {
        // Area 1 holds 10 floors, so CPID 105 is floor 10 + 5 = 15; floor 31 lies past the last
        // floor, 30, yet still gives CPID 120.
        Assert.Equal(15, TowerAreaData.CPIDToFloorNum(105));
        Assert.Equal(105, TowerAreaData.FloorNumToCPID(15));
        Assert.Equal(120, TowerAreaData.FloorNumToCPID(31));
        // Stepping crosses the area boundary: before 101 comes 10, and 0 sits before CPID 1.
        Assert.Equal(10, TowerMethod.GetPreCPID(101));
        Assert.Equal(101, TowerMethod.GetNextCPID(10));
        Assert.Equal(0, TowerMethod.GetPreCPID(1));
        Assert.Equal(1, TowerMethod.GetNextCPID(0));

        Game.Record(105, 0);
        Assert.Equal(10, TowerAreaData.GetCanRaidsCPID());
    }

    [Fact]
    public void GlobalValuesComeFromTheValueRanges()
    {
        Assert.Equal(new[] { 5, 3, 1, 600, 20 }, new[] { TowerAreaData.MAX_HELP_NUM, TowerAreaData.MAX_BE_HELPED_NUM,
            TowerAreaData.MAX_OCCUPY_NUM, TowerAreaData.PROTECT_TIME, TowerAreaData.FOCUS_OCCUPY_COST });
    }

    [Fact]
    public void SuitableAreaIsTheLastOpenOne()
    {
        // The suitable area moves to 2 once CPID 10 is recorded, back to 1 at grade 15, and to
        // none at grade 5.
        Assert.Equal(1, TowerAreaData.GetSuitabelArea().iAreaID);
        Game.Record(10, 1);
        Assert.Equal(2, TowerAreaData.GetSuitabelArea().iAreaID);
        Game.Master((ref CMD_G_MasterData m) => m.iGrade = 15);
        Assert.Equal(1, TowerAreaData.GetSuitabelArea().iAreaID);
        Game.Master((ref CMD_G_MasterData m) => m.iGrade = 5);
        Assert.Null(TowerAreaData.GetSuitabelArea());

        Assert.Equal(111, TowerAreaData.GetAreaByID(2).GetSuitabelCp(1).GetCheckPoint().iCPID);
        Assert.Null(TowerAreaData.GetAreaByID(1).GetSuitabelCp(1));
    }

    [Fact]
    public void ClearEmptiesAndInitLoadsAgain()
    {
        Game.Record(5, 1, 1);
        TowerAreaData.Clear();
        Assert.Empty(TowerAreaData.GetAreaList());
        Assert.Null(TowerAreaData.GetCheckpointByID(1));
        Assert.Empty(TowerAreaData.GetTreasure());
        Assert.Equal(0, TowerAreaData.iMyMaxCPID);

        // Init reloads the same areas, with 10 + 20 checkpoints.
        TowerAreaData.Init();
        Assert.Equal(2, TowerAreaData.GetAreaList().Count);
        Assert.Equal(30, TowerAreaData.GetCheckpointListByID(1).Count + TowerAreaData.GetCheckpointListByID(2).Count);
    }
}
