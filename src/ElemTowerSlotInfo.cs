using System.Collections.Generic;

/// <summary>
/// A production slot: who holds it and who has blessed it.
/// </summary>
public class ElemTowerSlotInfo
{
    public ElemTowerUserInfo userInfo;
    public List<uint> helpList = new List<uint>();
}
