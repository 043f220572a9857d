/// <summary>
/// View whose data is bound by its presenter.
/// </summary>
interface IDataBindable
{
}
