using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The panel of the pending chests. The engine draws it; here it keeps and logs the chests listed.
/// </summary>
public class TowerUseTreasurePanel : MonoBehaviour
{
    public static List<TowerCheckpointData> m_treasureList = new List<TowerCheckpointData>();

    public static void InitList(GameObject parent)
    {
        parent.AddComponent<TowerUseTreasurePanel>();
        m_treasureList = new List<TowerCheckpointData>();
        foreach (TowerCheckpointData tpd in TowerAreaData.GetTreasure().Values)
        {
            m_treasureList.Add(tpd);
            Debug.Log("[TowerUseTreasurePanel] " + Converter.RealTrim(tpd.GetCheckPoint().cName) + " 宝箱 " + tpd.iTreasureID);
        }
    }
}
