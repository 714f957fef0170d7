/// <summary>
/// A global value of the config.
/// </summary>
public struct G_ValueRange
{
    public float fMinVal;
}
