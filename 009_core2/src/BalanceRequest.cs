internal sealed class BalanceRequest : RoboDetailScreen
{
    internal BalanceRequest(core2.ID id) : base(id, new bab())
    {
    }

    /// <summary>
    /// Coin size for this screen, 40 converted through DimensionConverter.a.
    /// </summary>
    protected override float DefaultCoinSize
    {
        get
        {
            return DimensionConverter.DpToPx(40);
        }
    }
}
