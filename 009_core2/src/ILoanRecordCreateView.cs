/// <summary>
/// View of the creation of a personal loan record.
/// </summary>
interface ILoanRecordCreateView : IViewPresenter
{
}
