/// <summary>
/// View of an account picker screen.
/// </summary>
internal interface IAccountPickerArgs : IViewPresenter
{
}
