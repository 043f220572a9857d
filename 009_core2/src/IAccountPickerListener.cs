/// <summary>
/// Marks a view that opens an account picker and receives the picked account.
/// </summary>
internal interface IAccountPickerListener
{
}
