/// <summary>
/// The player's team data, indexed by CLAN_API_INDEX; null outside a team.
/// </summary>
public static class ClanData
{
    public static object[] MyData = null;
}
