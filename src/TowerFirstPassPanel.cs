/// <summary>
/// The panel shown when a checkpoint is cleared for the first time.
/// </summary>
public class TowerFirstPassPanel
{
    public static bool m_bHasNewPass = false;
}
