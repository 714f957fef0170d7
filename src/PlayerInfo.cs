using System.Collections.Generic;

/// <summary>
/// The logged-in player, filled at login.
/// </summary>
public static class PlayerInfo
{
    public static uint m_dwGameID = 0;
    public static List<uint> m_friendList = new List<uint>();
}
