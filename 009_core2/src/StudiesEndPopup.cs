/*
 * Dialog content for the studies-end solicitation. It has a fixed alert icon, a translated title
 * and description, an OK label upper-cased with the current culture, and OK and cancel callbacks
 * supplied by the constructor.
 */
using System;
using core2;

internal class StudiesEndPopup : IDualChoiceDialog, IBannerContent
{
	private Action okCallback;

	private Action koCallback;

	public SImages Background => SImages.Undefined;

	public SImages Icon => SImages.AlertNotification;

	public string Title => TranslationExtensions.Translate(StringTable.GetString(34360), Dict.Main);

	public string Description => TranslationExtensions.Translate(StringTable.GetString(34318), Dict.Main);

	public string OkLabel => TranslationExtensions.Translate(StringTable.GetString(34403), Dict.Main).ToUpper();

	public string KoLabel => TranslationExtensions.Translate(StringTable.GetString(34416), Dict.Main);

	public Action OkCallback
	{
		get
		{
			return okCallback;
		}
		set
		{
			okCallback = value;
		}
	}

	public Action KoCallback
	{
		get
		{
			return koCallback;
		}
		set
		{
			koCallback = value;
		}
	}

	public StudiesEndPopup(Action onOk, Action onKo)
	{
		OkCallback = onOk;
		KoCallback = onKo;
	}
}
