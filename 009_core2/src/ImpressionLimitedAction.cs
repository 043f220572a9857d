/*
 * Gates an action on a stored counter: CanExecute fails once the count under CounterKey reaches
 * MaxImpressions, and subclasses call RecordImpression when shown.
 */
using core2;
using System;

internal abstract class ImpressionLimitedAction<T> : EventActionBase<T> where T : Event {

    public abstract String CounterKey { get; }

    public abstract int MaxImpressions { get; }

    public override bool CanExecute() {
        if (!base.CanExecute()) return false;
        // Also skipped while the screen reader check reports active.
        if (smobile.ApiUrls.IsVoiceOverActive()) return false;
        if (smobile.configStore.GetLong(CounterKey, 0L) >= MaxImpressions) return false;
        return true;
    }

    protected void RecordImpression() {
        smobile.configStore.SetLong(CounterKey, smobile.configStore.GetLong(CounterKey, 0L) + 1L);
    }

}
