/// <summary>
/// The slots of ClanData.MyData.
/// </summary>
public enum CLAN_API_INDEX
{
    TEAM = 0,
}
