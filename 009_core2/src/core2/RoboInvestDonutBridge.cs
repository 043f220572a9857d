/*
 * Donut chart bridge for grouped security positions, with a translated no-data label and fixed
 * sizing.
 */
namespace core2
{
  using Android.Graphics;
  using Android.Runtime;


  public sealed class RoboInvestDonutBridge : AbsDonutBridge
  {
    public bool Asterisk = false;

    public override string LabelNoData
    {
      get
      {
        return TranslationExtensions.Translate("ii.available_donnees", Dict.Main);
      }
    }

    public override int DonutWidthInPercent
    {
      get
      {
        // Outer width as a percent: 85 on tablets, 80 otherwise.
        return smobile.AppSettings.IsTablet ? 85 : 80;
      }
    }

    public override int DonutInnerWidthInPercent
    {
      get
      {
        return 70;
      }
    }

    public string BackgroundColor;

    public RoboInvestDonutBridge(SecurityPositionsGroup[] pGroups, Amount pMarketValue) : base(pGroups, pMarketValue)
    {
    }


    public bool IsEmpty()
    {
      // Empty when the base class holds no category.
      return this.Categories.Count < 1;
    }
  }
}
