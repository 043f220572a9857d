/*
 * Picker presenter whose choices come from a GeneralIndex source, optionally with an element
 * already selected, and which sends a pick to the caller's callback. It can also leave the picker
 * to start a new message filled in with a translated tag text.
 */
using core2;
using System;

sealed class ElementListPicker : ScreenBase3<IElementListView>, IElementPickerPresenter, IScreen, IWeakAuthentificationC {
	readonly Func<CduElementListPickedArgs, bool> onPicked;
	public GeneralIndex Source;
	public ID ElementId;
	CDUElement element;

	public CDUElement Element {
		get {
			return element;
		}
		private set {
			element = value;
		}
	}

	public ElementListPicker(Func<CduElementListPickedArgs, bool> picked, IElementListView vc) : base(vc) {
		onPicked = picked;
	}

	public ElementListPicker(ID id, GeneralIndex source, Func<CduElementListPickedArgs, bool> picked, IElementListView vc) : base(vc) {
		onPicked = picked;
		ElementId = id;
		Source = source;
	}

	public ElementListPicker(ID id, GeneralIndex source, Func<CduElementListPickedArgs, bool> picked, CDUElement selected, IElementListView vc) : base(vc) {
		onPicked = picked;
		ElementId = id;
		Source = source;
		Element = selected;
	}

	public bool OnElementPicked(CDUElement picked) {
		// A null pick returns false without calling the callback.
		if (picked == null) {
			return false;
		}
		return onPicked(new CduElementListPickedArgs(picked));
	}

	protected override void CreateNavigationEvent() {
		// noop
	}

	public void OpenTagMessage() {
		// Navigation goes back to the INifView screen before the new message is opened.
		smobile.Navigator.PopTo<INifView>();
		// Only the first text argument is filled, with the translated tag; the other two are
		// empty.
		smobile.Navigator.OpenNewMessage(TranslationExtensions.Translate("cdu.tagMessage", Dict.Main), string.Empty, string.Empty, base.CanReturn());
	}
}
