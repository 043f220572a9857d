/*
 * Shows a PIN keypad for a PIN modal. The modal's mode selects the label and the action hint from
 * two static tables. In Verify mode an entry must match the modal's PIN code; in any other mode
 * every entry is accepted as the old PIN. The action button, and back in Cancel mode, close the
 * keyboard and ask the modal for an authentication whose success stops the navigation chain.
 * Opening a modal in Cancel mode also asks this page's modal to remove the given beneficiary.
 */
using System.Collections.Generic;

using core2;

internal sealed partial class PinEntryPage : SequentialPage<PinModal>, IPinSetupView, IViewPresenter
{
	/// <summary>
	/// The values index the five-entry label and action tables, so they must stay 0 to 4 in this
	/// order.
	/// </summary>
	public enum PinMode
	{
		Create = 0,
		Change = 1,
		Verify = 2,
		Lock = 3,
		Cancel = 4
	}

	PinMode mode;

	/// <summary>
	/// Static readonly means biometric availability and the translations are read once, when the
	/// type is first used. A later change to either does not update the labels.
	/// </summary>
	static readonly string[] aLabels = new string[]
	{
		smobile.biometricStore.IsAvailable ? TranslationExtensions.Translate(StringTable.GetString(94307), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(94223), Dict.Main),
		smobile.biometricStore.IsAvailable ? TranslationExtensions.Translate(StringTable.GetString(94289), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(94332), Dict.Main),
		TranslationExtensions.Translate(StringTable.GetString(94387), Dict.Main),
		TranslationExtensions.Translate(StringTable.GetString(94336), Dict.Main),
		smobile.biometricStore.IsAvailable ? TranslationExtensions.Translate(StringTable.GetString(94451), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(94357), Dict.Main)
	};

	/// <summary>
	/// Verify and Lock have no action, so Hint is null and HasValue is false for them.
	/// </summary>
	static readonly string[] aListActions = new string[]
	{
		TranslationExtensions.Translate(StringTable.GetString(94422), Dict.Main),
		TranslationExtensions.Translate(StringTable.GetString(94498), Dict.Main),
		null,
		null,
		TranslationExtensions.Translate(StringTable.GetString(94422), Dict.Main)
	};

	public string Description
	{
		get
		{
			// Unlike the tables, biometric availability is checked on every read here.
			if (!smobile.biometricStore.IsAvailable)
			{
				return TranslationExtensions.Translate("ModalSmallPIN_actionTextModifyPIN", Dict.Main);
			}
			else
			{
				return TranslationExtensions.Translate("ModalSmallPIN_actionTextChangePIN", Dict.Main);
			}
		}
	}
	public string Label
	{
		get
		{
			return aLabels[(int)this.Mode];
		}
	}
	public string Hint
	{
		get
		{
			return aListActions[(int)this.Mode];
		}
	}
	public bool HasValue
	{
		get
		{
			// For example, Lock is 3, and entry 3 is null, so HasValue is false.
			return aListActions[(int)this.Mode] != null;
		}
	}
	public PinMode Mode
	{
		get
		{
			return mode;
		}

		set
		{
			mode = value;
		}
	}

	/// <summary>
	/// In the mode the modal was opened with: the label and description over the keypad, which
	/// checks a Verify entry against the modal's PIN and takes any other as the old PIN; the mode's
	/// action is the hint.
	/// </summary>
	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		Mode = (PinMode)Page.pinMode;
		// The keypad is declared before it is built so the wrong-PIN lambda can refer to it.
		lu.telvevel.snetmobile.PinView keypad = null;
		keypad = new lu.telvevel.snetmobile.PinView(Context, Mode == PinMode.Verify ? OnConfirmPINEntered : OnOldPINEntered, OnNewPINEntered, pin => keypad.WrongPin(), Label);
		var label = new Android.Widget.TextView(Context) { Id = Resource.Id.pin_entry_label, Text = Label };
		var description = new Android.Widget.TextView(Context) { Id = Resource.Id.pin_entry_description, Text = Description };
		ScreenView = PlainColumn.Build(Context, label, description, keypad);
		// The action button is enabled only when the mode has an action text.
		SetActionButton(Hint, true, HasValue);
	}

	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
	}

	internal override bool BackButtonWasPressed()
	{
		// In Cancel mode, back runs the same authentication as the action button and is consumed.
		if (this.Mode == PinMode.Cancel)
		{
			this.HideKeyboardAndTest();
			return true;
		}
		return base.BackButtonWasPressed();
	}

	protected override void ActionButtonWasPressed()
	{
		this.HideKeyboardAndTest();
	}

	/// <summary>
	/// The keyboard closes, then the entry is confirmed through an authentication.
	/// </summary>
	void HideKeyboardAndTest()
	{
		HideKeyboard();
		Page.AuthenticateThen(true, () => SubmitPINChange(true), true);
	}

	public void SetPINSuccess()
	{
	}

	public void SetPINFailed(List<wsBusinessError> pErrors)
	{
		// With no errors, the failure feedback shows an empty message.
		string errMsg = pErrors != null && pErrors.Count > 0 ? pErrors[0].clientMsg : "";
		ShowFeedback(false, errMsg, null, false);
	}

	void GoToModalSmall(PinMode pType, string tComputedBenefID = PinModal.DefaultId)
	{
		// The new modal is opened first. For Cancel, ApplyAction then runs on this page's modal,
		// which authenticates and removes the beneficiary with the given id.
		new PinModal((int)pType, tComputedBenefID).InvokeNavigation(false);

		if (pType == PinMode.Cancel)
		{
			Page.ApplyAction(tComputedBenefID);
		}
	}

	bool OnOldPINEntered(string pOldPIN)
	{
		return true;
	}

	void OnNewPINEntered(string pNewPIN)
	{
	}

	bool OnConfirmPINEntered(string pConfirmPIN)
	{
		// The entry must equal the modal's PIN exactly, as an ordinal string comparison.
		return Page.pinCode == pConfirmPIN;
	}

	void SubmitPINChange(bool pExit)
	{
		smobile.Navigator.StopChain(true, null);
	}

	void DeleteBenef(string tComputedBenefID)
	{
		// Deleting uses Cancel mode, which also triggers the removal, while editing opens a Lock
		// modal only.
		this.GoToModalSmall(PinMode.Cancel, tComputedBenefID);
	}

	void EditBenef(string tComputedBenefID)
	{
		this.GoToModalSmall(PinMode.Lock, tComputedBenefID);
	}
}
