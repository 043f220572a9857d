/// <summary>
/// View of the help centre.
/// </summary>
interface HelpCenterModel : IViewPresenter
{
}
