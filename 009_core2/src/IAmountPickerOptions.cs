/// <summary>
/// View of an amount picker.
/// </summary>
interface IAmountPickerOptions : IViewPresenter
{
}
