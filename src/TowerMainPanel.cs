/// <summary>
/// The tower's main window.
/// </summary>
public class TowerMainPanel : MasterWnd
{
    /// <summary>
    /// Set when the fight data must be loaded again before the next fight.
    /// </summary>
    public static bool m_bNeedLoadBatter = false;

    public static void Clear()
    {
        m_bNeedLoadBatter = false;
    }
}
