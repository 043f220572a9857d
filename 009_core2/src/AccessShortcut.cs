/*
 * Actions on a started event that open a named shortcut through the navigator, then call the
 * optional completion callback and let the queue continue; neither ever invokes stopCB.
 */
using core2;
using System;

internal class ShortcutAction : EventActionBase<StartedEvent> {

    protected readonly Action completionCallback;
    protected readonly String shortcutName;

    public ShortcutAction(Action completionCallback, String shortcutName) {
        this.completionCallback = completionCallback;
        this.shortcutName = shortcutName;
    }

    public override void Execute(Action stopCB, Action continueCB) {
        smobile.Navigator.AccessShortcut(shortcutName);
        completionCallback?.Invoke();
        continueCB?.Invoke();
    }

}

/// <summary>
/// Behaves like the base action, but also passes shortcutCallback to the navigator along with the
/// shortcut name.
/// </summary>
internal class ShortcutWithCallbackAction : ShortcutAction {

    protected readonly Action shortcutCallback;

    public ShortcutWithCallbackAction(Action shortcutCallback, Action completionCallback, String shortcutName) : base(completionCallback, shortcutName) {
        this.shortcutCallback = shortcutCallback;
    }

    public override void Execute(Action stopCB, Action continueCB) {
        smobile.Navigator.AccessShortcut(shortcutName, shortcutCallback);
        completionCallback?.Invoke();
        continueCB?.Invoke();
    }

}
