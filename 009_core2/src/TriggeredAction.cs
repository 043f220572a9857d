/*
 * Composite action holding an ordered list of impression-limited actions for one event type. On
 * Execute it asks each action in registration order and runs only the first that can execute,
 * forwarding the stop and continue callbacks. If none can execute, it continues at once.
 */
using core2;
using System;
using System.Collections.Generic;
using System.Linq;

internal abstract class TriggeredAction<T> : EventActionBase<T> where T : Event {

    /// <summary>
    /// The order of Register calls decides which action is asked first.
    /// </summary>
    private List<ImpressionLimitedAction<T>> actions = new List<ImpressionLimitedAction<T>>();

    public abstract String PauseBetweenTriggersKey { get; }

    public abstract int PauseBetweenTriggers { get; }

    public abstract String ActiveCounterKey { get; }

    public void Register(ImpressionLimitedAction<T> action) {
        actions.Add(action);
    }

    private ImpressionLimitedAction<T> FindExecutableAction() {
        if (actions?.Count == 0) return null;
        // Stops at the first match, so later actions' CanExecute is not called, including any side
        // effects it has. An empty list gives null.
        return actions.FirstOrDefault(action => action.CanExecute());
    }

    /// <summary>
    /// The composite's own gate is only the inherited base check; the children are checked here.
    /// </summary>
    public override void Execute(Action stopCB, Action continueCB) {
        var action = FindExecutableAction();
        if (action == null) {
            continueCB?.Invoke();
            return;
        }
        // The child receives both callbacks, so it alone decides whether the queue stops or
        // continues.
        action.Execute(stopCB, continueCB);
    }

    private bool HasActiveTrigger() {
        return !String.IsNullOrEmpty(smobile.configStore.RetrieveValue(ActiveCounterKey));
    }

    private void SetActiveTrigger(String identifier) {
        smobile.configStore.StoreValue(ActiveCounterKey, identifier);
    }

    private bool IsActiveTrigger(String identifier) {
        var activeIdentifier = smobile.configStore.RetrieveValue(ActiveCounterKey);
        return activeIdentifier != null && activeIdentifier.Equals(identifier);
    }

    private long GetPauseCount() {
        return smobile.configStore.GetLong(PauseBetweenTriggersKey, 0L);
    }

    private void IncrementPauseCount() {
        smobile.configStore.SetLong(PauseBetweenTriggersKey, GetPauseCount() + 1L);
    }

    private void ResetPauseCount() {
        smobile.configStore.SetLong(PauseBetweenTriggersKey, 0L);
    }

}
