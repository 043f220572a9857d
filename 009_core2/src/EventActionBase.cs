/*
 * Holds the triggering event cast to T, plus a launch-mode gate that subclasses extend through
 * base.CanExecute.
 */
using core2;
using System;

internal abstract class EventActionBase<T> : IPostEventAction where T : Event {
    public abstract void Execute(Action stopCB, Action continueCB);
    public T TriggerEvent { get; set; }
    public Type EventType { get { return typeof(T); } }

    public void SetEvent(Event pEvent) {
        // A hard cast: an event of another type throws InvalidCastException.
        TriggerEvent = (T)pEvent;
    }

    public virtual bool CanExecute() {
        // In classic launch mode only a started event passes; every other mode passes.
        switch (core2.smobile.appLaunchMode) {
            case core2.smobile.AppLaunchModes.CLASSIC:
                if (!(TriggerEvent is StartedEvent)) return false;
                break;
        }
        return true;
    }

}
