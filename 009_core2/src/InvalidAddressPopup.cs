/*
 * Dialog content for the invalid-address solicitation. It has a fixed icon, title and button
 * labels, and callbacks supplied by the constructor. Its description joins translated and
 * untranslated string-table fragments and ends with the address to check.
 */
using System;
using core2;

internal class InvalidAddressPopup : IDualChoiceDialog, IBannerContent
{
	private Action okCallback;

	private Action koCallback;

	public SImages Background => SImages.Undefined;

	public SImages Icon => SImages.AlertNotification;

	public string Title => TranslationExtensions.Translate(StringTable.GetString(34374), Dict.Main);

	public string Description
	{
		get
		{
			string[] parts = new string[5]
			{
				TranslationExtensions.Translate(StringTable.GetString(34388), Dict.Main),
				StringTable.GetString(34476),
				TranslationExtensions.Translate(StringTable.GetString(34481), Dict.Main),
				StringTable.GetString(34443),
				null
			};
			// Without CDU convention information, the fifth part stays null; string.Concat treats
			// null as empty, so only the four fixed parts show. Otherwise one string-table text in
			// the address is replaced by another before display.
			CDUConventionInformation cduConventionInformation = smobile.eventRouter.GetConventionInfo().cduConventionInformation;
			parts[4] = cduConventionInformation == null ? null : cduConventionInformation.actualAddressToCheck.Replace(StringTable.GetString(34440), StringTable.GetString(34445));
			return string.Concat(parts);
		}
	}

	public string OkLabel => TranslationExtensions.Translate(StringTable.GetString(34451), Dict.Main);

	public string KoLabel => TranslationExtensions.Translate(StringTable.GetString(34539), Dict.Main);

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

	public InvalidAddressPopup(Action onOk, Action onKo)
	{
		OkCallback = onOk;
		KoCallback = onKo;
	}
}
