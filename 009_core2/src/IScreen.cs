/// <summary>
/// A presenter that the navigation shows as a screen of its own; a web action (an authentication
/// asked for on its behalf) is prepared on it and released with the outcome.
/// </summary>
interface IScreen
{
    bool PrepareWebAction(int pActionID);

    bool ReleaseWebAction(bool pSuccess);
}
