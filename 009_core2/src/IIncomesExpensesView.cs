/// <summary>
/// View of a loan request's incomes and expenses.
/// </summary>
interface IIncomesExpensesView : IViewPresenter, IReloadable
{
}
