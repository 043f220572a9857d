/// <summary>
/// The result of switching the session to another of the user's conventions.
/// </summary>
interface IConventionSwitch
{
}
