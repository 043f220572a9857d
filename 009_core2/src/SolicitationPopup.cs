/*
 * Two-choice popup with fixed content: a translated title, description and button labels, an alert
 * icon with no background, and the OK and KO callbacks given at construction.
 */
using core2;
using System;

class SolicitationPopup : IDualChoiceDialog, IBannerContent {
	Action onOk;
	Action onKo;

	public SImages Background {
		get {
			return SImages.Undefined;
		}
	}

	public SImages Icon {
		get {
			return SImages.AlertNotification;
		}
	}

	public string Title {
		get {
			// Texts are translated on each read, not cached.
			return TranslationExtensions.Translate("test_getBuildingFile", Dict.Main);
		}
	}

	public string Description {
		get {
			return TranslationExtensions.Translate("test_getFurtherInformation", Dict.Main);
		}
	}

	public string OkLabel {
		get {
			// Only the OK label is upper-cased.
			return TranslationExtensions.Translate("test_csToActivate", Dict.Main).ToUpper();
		}
	}

	public string KoLabel {
		get {
			return TranslationExtensions.Translate("test_fgsdfsfg5", Dict.Main);
		}
	}

	public Action OkCallback {
		get {
			return onOk;
		}
		set {
			onOk = value;
		}
	}

	public Action KoCallback {
		get {
			return onKo;
		}
		set {
			onKo = value;
		}
	}

	public SolicitationPopup(Action okCallback, Action koCallback) {
		OkCallback = okCallback;
		KoCallback = koCallback;
	}
}
