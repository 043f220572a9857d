/// <summary>
/// View of a date picker screen.
/// </summary>
interface IDatePickerMarker : IViewPresenter
{
}
