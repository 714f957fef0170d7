/// <summary>
/// A member of the player's fight team and the highest tower checkpoint the member has cleared.
/// </summary>
public struct CMD_G_FightTeamMember
{
    public int iTowerCPID;
}
