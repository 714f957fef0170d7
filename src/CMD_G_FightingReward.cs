/// <summary>
/// A battle's result. The battle fills it; a new one is empty.
/// </summary>
public struct CMD_G_FightingReward
{
}
