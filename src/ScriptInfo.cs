/*
 * Maps rows of the config tables onto callers' structs. GetTable reads a table's file on first
 * request and keeps the split rows in m_tableList, so later calls never touch the disk. FindRow
 * then returns the first row whose leading columns parse to the given keys. The G_Get* methods
 * copy fixed columns of that row into the ref argument, with column 0 being the key. A malformed
 * cell, or a row too short for a column, throws instead of reading as zero.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

/// <summary>
/// Reads the game's config tables: tab-separated text files in Data/ beside the build, each with a
/// header row, loaded once on first use. Each G_Get* returns 1 when the row is found and 0 when not.
/// </summary>
public static class ScriptInfo
{
    /// <summary>
    /// Filled once per table and never cleared, so a file changed after its first read is not seen
    /// again.
    /// </summary>
    private static Dictionary<string, List<string[]>> m_tableList = new Dictionary<string, List<string[]>>();

    public static int G_GetTowerAreaList(ref G_TowerAreaList tal)
    {
        List<string[]> rows = GetTable("TowerArea");
        // Replaces tal with a list built for the row count; an empty table still returns 1.
        tal = new G_TowerAreaList(rows.Count);
        for (int i = 0; i < rows.Count; i++)
        {
            tal.iList[i] = ToInt(rows[i][0]);
        }
        return 1;
    }

    public static int G_GetTowerArea(int iAreaID, ref G_TowerArea ta)
    {
        string[] row = FindRow("TowerArea", iAreaID);
        if (row == null)
        {
            return 0;
        }
        ta.iStartCPID = ToInt(row[1]);
        ta.iEndCPID = ToInt(row[2]);
        ta.iGrade = ToInt(row[3]);
        ta.iCPID = ToInt(row[4]);
        return 1;
    }

    public static int G_GetTowerCheckPoint(int iCPID, ref G_TowerCheckPoint tc)
    {
        string[] row = FindRow("TowerCheckPoint", iCPID);
        if (row == null)
        {
            return 0;
        }
        tc.iCPID = iCPID;
        tc.iAreaID = ToInt(row[1]);
        tc.cName = row[2];
        tc.iPersonRewardID = ToInt(row[3]);
        return 1;
    }

    /// <summary>
    /// The row of a checkpoint's slot, iSlotID counting from 0.
    /// </summary>
    public static int G_GetTowerProductReward(int iCPID, int iSlotID, ref G_TowerProductReward tpr)
    {
        // Two keys: column 0 must equal the checkpoint and column 1 the slot, e.g. (105, 0) finds
        // slot 0 of checkpoint 105.
        string[] row = FindRow("TowerSlot", iCPID, iSlotID);
        if (row == null)
        {
            return 0;
        }
        tpr.iCostGroupID = ToInt(row[2]);
        tpr.iOpenCPID = ToInt(row[3]);
        return 1;
    }

    public static int G_GetTowerTreasureBase(int iTreasureID, ref G_TowerTreasureBase ttb)
    {
        string[] row = FindRow("TowerTreasure", iTreasureID);
        if (row == null)
        {
            return 0;
        }
        ttb.iCostGroup1 = ToInt(row[1]);
        ttb.iCostGroup2 = ToInt(row[2]);
        return 1;
    }

    public static int G_GetAttributesReward(int iID, ref G_AttributesReward ar)
    {
        string[] row = FindRow("AttributesReward", iID);
        if (row == null)
        {
            return 0;
        }
        ar.iResType1 = ToInt(row[1]);
        ar.fResNum1 = ToFloat(row[2]);
        ar.iResType2 = ToInt(row[3]);
        ar.fResNum2 = ToFloat(row[4]);
        ar.iResType3 = ToInt(row[5]);
        ar.fResNum3 = ToFloat(row[6]);
        ar.iResType4 = ToInt(row[7]);
        ar.fResNum4 = ToFloat(row[8]);
        return 1;
    }

    /// <summary>
    /// Reports success as a bool, unlike the G_Get* methods.
    /// </summary>
    public static bool GetValueRange(int iID, ref G_ValueRange vr)
    {
        string[] row = FindRow("ValueRange", iID);
        if (row == null)
        {
            return false;
        }
        vr.fMinVal = ToFloat(row[1]);
        return true;
    }

    /// <summary>
    /// The resources of a cost group, in file order; empty for an unknown group.
    /// </summary>
    public static List<TeamResoure> GetCostGroup(int iCostGroupID)
    {
        List<TeamResoure> ret = new List<TeamResoure>();
        foreach (string[] row in GetTable("CostGroup"))
        {
            // A cost group spans several rows, so the whole table is scanned instead of using
            // FindRow.
            if (ToInt(row[0]) == iCostGroupID)
            {
                TeamResoure tr = new TeamResoure();
                tr.iType = ToInt(row[1]);
                tr.iNum = ToInt(row[2]);
                ret.Add(tr);
            }
        }
        return ret;
    }

    /// <summary>
    /// The first row whose leading columns hold the keys, or null.
    /// </summary>
    private static string[] FindRow(string strTable, params int[] keys)
    {
        foreach (string[] row in GetTable(strTable))
        {
            int i = 0;
            // Stops at the first differing key; with no keys at all, the first row matches.
            while (i < keys.Length && ToInt(row[i]) == keys[i])
            {
                i++;
            }
            if (i == keys.Length)
            {
                return row;
            }
        }
        return null;
    }

    private static List<string[]> GetTable(string strTable)
    {
        List<string[]> rows = null;
        if (!m_tableList.TryGetValue(strTable, out rows))
        {
            rows = new List<string[]>();
            // A missing file throws before anything is cached, so the next call reads again.
            string[] lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Data", strTable + ".txt"));
            // The first line is the header.
            for (int i = 1; i < lines.Length; i++)
            {
                // Blank or whitespace-only lines are skipped wherever they fall.
                if (lines[i].Trim().Length > 0)
                {
                    rows.Add(lines[i].Split('\t'));
                }
            }
            m_tableList.Add(strTable, rows);
        }
        return rows;
    }

    private static int ToInt(string strValue)
    {
        // A bad cell throws FormatException rather than returning 0.
        return int.Parse(strValue, CultureInfo.InvariantCulture);
    }

    private static float ToFloat(string strValue)
    {
        // Invariant culture makes '.' the decimal separator on any locale, e.g. "1.5" reads as
        // 1.5.
        return float.Parse(strValue, CultureInfo.InvariantCulture);
    }
}
