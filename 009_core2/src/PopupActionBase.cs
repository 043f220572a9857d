/*
 * Base for event actions that show a two-choice popup; the popup and both button reactions are
 * left to subclasses.
 */
using core2;

abstract class PopupActionBase<TEvent> : EventActionBase<TEvent>, IPopupActions where TEvent : Event {
	public abstract IDualChoiceDialog Popup {
		get;
	}

	public abstract void OnCanceled();
	public abstract void OnValidated();
}
