/// <summary>
/// Keypad screen where the user enters an amount.
/// </summary>
interface IAmountPickerView : IViewPresenter
{
}
