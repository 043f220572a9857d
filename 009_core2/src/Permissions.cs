/*
 * Checks whether groups of Android runtime permissions are held, asks a screen to request a group,
 * and sends the outcome of a request to granted or denied callbacks. Each group pairs a permission
 * array with a request code. A group's check tests every entry against the application context. A
 * group's request passes that array and code to ScreenBase.RequestPermissions. The result handlers
 * for groups 1 and 2 run one of two stored callbacks and then clear both. ConditionalCommand turns
 * a stored yes/no check into a step that either stops or continues an event chain.
 */
using System;
using System.Linq;
using Android.Content.PM;

[Obsolete]
internal sealed partial class PermissionRequester : ControllerBase
{
    /// <summary>
    /// Each RequestGroupN sends its group's code along with that group's array, so a returned
    /// result can be matched back to the group by its code.
    /// </summary>
    public readonly int Group1RequestCode;
    Action onGroup1Granted;
    Action onGroup1Denied;
    Action onGroup2Granted;
    Action onGroup2Denied;

    readonly string[] group1Permissions;
    public readonly int Group2RequestCode;
    readonly string[] group2Permissions;
    public readonly int Group4RequestCode;
    readonly string[] group4Permissions;
    public readonly int Group5RequestCode;
    readonly string[] group5Permissions;
    public readonly int Group3RequestCode;
    readonly string[] group3Permissions;

    public PermissionRequester(core2.smobile pApp) : base(pApp)
    {
    }

    /// <summary>
    /// The check uses the application context, so it can run with no screen at hand.
    /// </summary>
    bool IsPermissionGranted(string permission) => Android.Support.V4.Content.ContextCompat.CheckSelfPermission(Android.App.Application.Context, permission) == Permission.Granted;

    /// <summary>
    /// An empty array yields true, because All has nothing to reject.
    /// </summary>
    bool AreAllGranted(string[] array) => array.All(IsPermissionGranted);

    /// <summary>
    /// Runs ok only when every entry is Granted, and a single denial selects ko. An empty results
    /// array counts as granted. Either action may be null.
    /// </summary>
    public void RunIfGranted(Permission[] grantResults, Action ok, Action ko)
    {
        switch (grantResults.All(x => x == Permission.Granted))
        {
            case true:
                ok?.Invoke();
                break;

            default:
                ko?.Invoke();
                break;
        }
    }

    public bool AreGroup1Granted() => AreAllGranted(group1Permissions);
    public void RequestGroup1(ScreenBase a) => a.RequestPermissions(group1Permissions, Group1RequestCode);

    public bool AreGroup2Granted() => AreAllGranted(group2Permissions);
    public void RequestGroup2(ScreenBase a) => a.RequestPermissions(group2Permissions, Group2RequestCode);

    public bool AreGroup3Granted() => AreAllGranted(group3Permissions);
    public void RequestGroup3(ScreenBase a) => a.RequestPermissions(group3Permissions, Group3RequestCode);

    /// <summary>
    /// Uses the same all-granted rule as RunIfGranted, but with the stored group-2 callbacks.
    /// </summary>
    public void HandleGroup2Result(Permission[] grantResults)
    {
        switch (grantResults.All(x => x == Permission.Granted))
        {
            case true:
                onGroup2Granted?.Invoke();
                break;

            default:
                onGroup2Denied?.Invoke();
                break;
        }

        // Both callbacks are cleared whichever one ran, so a later result for this group runs
        // nothing until new callbacks are stored.
        onGroup2Granted = null;
        onGroup2Denied = null;
    }

    public bool AreGroup4Granted() => AreAllGranted(group4Permissions);
    public void RequestGroup4(ScreenBase a) => a.RequestPermissions(group4Permissions, Group4RequestCode);

    public bool AreGroup5Granted() => AreAllGranted(group5Permissions);
    public void RequestGroup5(ScreenBase a) => a.RequestPermissions(group5Permissions, Group5RequestCode);

    /// <summary>
    /// This is the group-1 counterpart of HandleGroup2Result and clears its callbacks in the same
    /// way.
    /// </summary>
    public void HandleGroup1Result(Permission[] grantResults)
    {
        switch (grantResults.All(x => x == Permission.Granted))
        {
            case true:
                onGroup1Granted?.Invoke();
                break;

            default:
                onGroup1Denied?.Invoke();
                break;
        }

        onGroup1Granted = null;
        onGroup1Denied = null;
    }
}

/// <summary>
/// A StartedEvent chain step whose outcome depends on a check supplied at construction.
/// </summary>
class ConditionalCommand : EventActionBase<StartedEvent>
{
    private readonly Func<bool> _permissionHasBeenGranted;

    /// <summary>
    /// The delegate is stored and not called here, so it is evaluated again on every Execute.
    /// </summary>
    public ConditionalCommand(Func<bool> PermissionHasBeenGranted)
    {
        this._permissionHasBeenGranted = PermissionHasBeenGranted;
    }

    /// <summary>
    /// Always offered; the stored check decides only the branch taken in Execute.
    /// </summary>
    public override bool CanExecute()
    {
        return true;
    }

    /// <summary>
    /// Runs the stored check once: when it reports true the chain stops here, otherwise it goes on.
    /// </summary>
    public override void Execute(Action stopCB, Action continueCB)
    {
        if (_permissionHasBeenGranted())
            stopCB?.Invoke();
        else
            continueCB?.Invoke();
    }
}
