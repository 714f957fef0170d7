/// <summary>
/// The player on a tower slot. dwUser 0 means nobody.
/// </summary>
public struct ElemTowerUserInfo
{
    public uint dwUser;
}
