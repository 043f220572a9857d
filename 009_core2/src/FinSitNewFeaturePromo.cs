/*
 * A promotion for a new feature that, when followed, opens a video for the triggering item with
 * the help address, and supplies the path of its image.
 */
using core2;

internal class FinSitNewFeaturePromo : PromoScreenBase<ItemOnlyEvent>, IImagePathEvent, IEventPanel
{
	public const string FeatureKey = "newFeatureFinSit";

	public const int FeatureVersion = 1;

	public override string CounterKey => StringTable.GetString(43328);

	public override int MaxImpressions => 1;

	protected override void Redirect()
	{
		smobile.Navigator.OpenVideo(base.TriggerEvent.Item, smobile.ApiUrls.GetHelpUrl());
	}

	public string GetPathToImage()
	{
		string language = smobile.NumberFormatter.GetCurrentLanguage().ToUpper();
		bool isHorizontal = smobile.AppSettings.IsHorizontal();
		string orientation = isHorizontal ? StringTable.GetString(43349) : StringTable.GetString(43351);
		int density = smobile.AppSettings.GetDensityIndicator();
		// The path joins a fixed string-table part, the upper-case language, an orientation name
		// chosen by IsHorizontal and the density indicator.
		return string.Format(StringTable.GetString(43355), new object[4] { StringTable.GetString(43439), language, orientation, density });
	}
}
