/// <summary>
/// A production slot's config: what occupying it costs and the checkpoint to clear to open it
/// (0 for none).
/// </summary>
public struct G_TowerProductReward
{
    public int iCostGroupID;
    public int iOpenCPID;
}
