/*
 * Banner content with a second, KO label and a KO callback that a caller assigns.
 */
using System;

interface IDualChoiceDialog : IBannerContent
{
	string KoLabel
	{
		get;
	}

	Action KoCallback
	{
        get;
		set;
	}

}
