namespace core2
{

  public class RoboInvestLineBridge : AbsCorrectedLineBridge
  {
    public override string LabelNoData
    {
      get
      {
        return TranslationExtensions.Translate("ii.available_donnees", Dict.Main);
      }
    }

    /// <summary>
    /// The chart data goes straight to the base class, which owns it.
    /// </summary>
    public RoboInvestLineBridge(SecurityChart[] pData)
      : base(pData)
    {
    }

    /// <summary>
    /// A series of one point or none counts as empty.
    /// </summary>
    public bool IsCurrentSerieEmpty()
    {
      return Charts == null || Charts.Length <= 1;
    }
  }
}
