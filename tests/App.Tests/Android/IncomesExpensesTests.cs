using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using App.Tests.Core2;
using core2;
using Xunit;

namespace App.Tests.AndroidLayer
{
    /// <summary>
    /// The loan request's incomes and expenses: the overview shows each loaded group, the editor takes typed amounts.
    /// </summary>
    [Collection(CoreStatics.Name)]
    public class IncomesExpensesTests
    {
        public IncomesExpensesTests()
        {
            Core.InstallEnglishFormatter();
        }

        static IncomesExpenses Group(bool isIncomes, params double[] amounts)
        {
            var elements = new IncomeExpenseElement[amounts.Length];
            for (int i = 0; i < amounts.Length; i++)
                elements[i] = new IncomeExpenseElement { amount = new Amount(amounts[i], Amount.EUR), category = IncomeExpenseCategoryEnum.EX_RENTS };
            return new IncomesExpenses { isIncomes = isIncomes, amount = new Amount(0, Amount.EUR), elements = elements };
        }

        static RecyclerView Show(IViewPresenter view)
        {
            View root = ((ScreenBase)view).OnCreateView(LayoutInflater.From(new Application()), null, null);
            return root.FindViewById<RecyclerView>(Resource.Id.expense_list);
        }

        static EditText AmountInput(RecyclerView rows, int position)
        {
            return rows.GetChildAt(position).FindViewById<EditText>(Resource.Id.amount_input);
        }

        static void TypeAmount(RecyclerView rows, int position, string text)
        {
            EditText input = AmountInput(rows, position);
            input.Text = text;
            input.OnEditorAction(ImeAction.Done);
        }

        [Fact]
        public void OverviewShowsEachLoadedGroupWithReadOnlyRows()
        {
            var page = new ExpensesPageController();
            page.BindData(new wsPLIncomesExpensesIn(), new wsPLIncomesExpensesOut { incomes = Group(true, 2000, 150) });

            RecyclerView groups = Show(page.GetVC());

            Assert.Equal(1, groups.ChildCount);
            var rows = groups.GetChildAt(0).FindViewById<RecyclerView>(Resource.Id.expense_recycler);
            Assert.Equal(4, rows.ChildCount);
            Assert.Equal("2,000.00", AmountInput(rows, 1).Text);
            Assert.False(AmountInput(rows, 1).Enabled);
        }

        [Fact]
        public void TypedAmountsUpdateTheNegatedTotalAndEnableSavingOnlyWhenChangedAndNonZero()
        {
            var view = new ExpenseManagementRedirectedFragment();
            var page = new IncomesExpensesEditPage(Group(false, 500, 200), view);
            RecyclerView rows = Show(view);
            Assert.False(view.ActionEnabled);

            TypeAmount(rows, 2, "300");
            Assert.Equal(-800, page.workingData.amount.value);
            Assert.Equal(200, page.originalData.elements[1].amount.value);
            Assert.True(view.ActionEnabled);

            TypeAmount(rows, 2, "0");
            Assert.False(view.ActionEnabled);

            TypeAmount(rows, 2, "200");
            Assert.Equal(-700, page.workingData.amount.value);
            Assert.False(view.ActionEnabled);
        }
    }
}
