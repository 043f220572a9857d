namespace core2
{
    /// <summary>
    /// Base of the line charts drawn from chart data: it keeps the charts and their currency, and
    /// subclasses recompute their own values in RefreshData.
    /// </summary>
    public abstract class AbsCorrectedLineBridge : JavaScriptBridge
    {
        protected SecurityChart[] Charts { get; private set; }

        public string Currency { get; protected set; }

        protected AbsCorrectedLineBridge()
        {
        }

        protected AbsCorrectedLineBridge(SecurityChart[] pData)
        {
            Charts = pData;
            RefreshData();
        }

        protected virtual void RefreshData()
        {
        }
    }
}
