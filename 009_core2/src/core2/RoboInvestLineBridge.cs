namespace core2
{
  using global::smobile;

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
  }
}
