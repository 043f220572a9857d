/*
 * Picker presenter over a fixed CDUElement array, tagged with an ID. A picked element is wrapped
 * in CduElementListPickedArgs and passed to the caller's callback, and the callback's boolean
 * result is returned.
 */
using core2;
using System;

sealed class ElementArrayPicker : ScreenBase3<IElementListView>, IElementPickerPresenter, IScreen, IWeakAuthentificationC {
	Func<CduElementListPickedArgs, bool> onPicked;
	public CDUElement[] Elements;
	public ID ElementId;

	/// <summary>
	/// With this constructor, Elements and ElementId stay unset.
	/// </summary>
	public ElementArrayPicker(Func<CduElementListPickedArgs, bool> picked, IElementListView vc)
	: base(vc) {
		onPicked = picked;
	}

	public ElementArrayPicker(ID id, CDUElement[] elements, Func<CduElementListPickedArgs, bool> picked, IElementListView vc)
	: base(vc) {
		onPicked = picked;
		ElementId = id;
		Elements = elements;
	}

	public bool OnElementPicked(CDUElement element) {
		// A null pick returns false without calling the callback.
		if (element == null) {
			return false;
		}

		return onPicked(new CduElementListPickedArgs(element));
	}

	protected override void CreateNavigationEvent() {
		// noop
	}
}
