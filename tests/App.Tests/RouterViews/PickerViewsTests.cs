using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;

namespace App.Tests.RouterViews
{
    /// <summary>
    /// The pickers' views: each presenter is built as its route builds it, with data the test
    /// makes, and its screen pushed; the screen shows the data and hands a tap to the presenter.
    /// </summary>
    [Collection("Host")]
    public class PickerViewsTests
    {
        static View Shown(BasePresenter presenter)
        {
            RunningApp.Start();
            return RunningApp.Show(presenter);
        }

        static string TextOf(View view, int id) => view.FindViewById<TextView>(id).Text;

        static ViewGroup List(View screen, int id) => screen.FindViewById<ViewGroup>(id);

        [Fact]
        public void CurrencyPickerListsTheLoadedCurrenciesAndHandsOnTheTappedOne()
        {
            CurrencyTypePickedArgs picked = null;
            var presenter = new CurrencyPickerPage(VPOProductTypeEnum.CURRENT_ACCOUNT, Amount.defaultCurrencyApp, args => (picked = args) != null, new CurrencyPickerView(true));
            View screen = Shown(presenter);

            presenter.OnCurrenciesLoaded(null, new wsVPOGetProductCurrenciesOut { currencyList = new[] { new VPOCurrency { Currency = "EUR" }, new VPOCurrency { Currency = "USD" } } });
            ViewGroup rows = List(screen, Resource.Id.choice_list);
            Assert.Equal(new[] { "EUR", "USD" }, Enumerable.Range(0, rows.ChildCount).Select(i => TextOf(rows.GetChildAt(i), Resource.Id.title_label)));
            Assert.Equal(ViewStates.Visible, rows.GetChildAt(0).FindViewById(Resource.Id.icon).Visibility);

            rows.GetChildAt(1).PerformClick();
            Assert.Equal("USD", picked.currency);
        }

        [Fact]
        public void FinSitAccountPickerHandsOnTheTappedAccountWithItsCurrencyAndPackage()
        {
            AccountFinSitPickedArgs picked = null;
            var presenter = new FinSitAccountPicker(1, VPOProductTypeEnum.CREDITCARD, args => (picked = args) != null, new FinSitAccountPickerView(true));
            var first = new FinSitDashboardProductAccount { id = new ID("1", 100), productName = new FinSitDashboardProductName { ProductLabel = "Daily" }, productNumberLabel = "LU01" };
            var second = new FinSitDashboardProductAccount { id = new ID("2", 100), productName = new FinSitDashboardProductName { ProductLabel = "Travel" }, productNumberLabel = "LU02", currentAmount = new Amount(5, "USD"), VPOAccountPackage = "PACK" };
            presenter.DashboardSections = new List<FinSitDashboardSection> { new FinSitDashboardSection { rows = new[] { new FinSitDashboardRow { product = first }, new FinSitDashboardRow { product = second } } } };
            View screen = Shown(presenter);

            ViewGroup rows = List(screen, Resource.Id.list_view);
            Assert.Equal("Travel" + System.Environment.NewLine + "LU02", ((TextView)rows.GetChildAt(1)).Text);
            rows.GetChildAt(1).PerformClick();
            Assert.Same(second.id, picked.selectedAccount);
            Assert.Equal("USD", picked.selectedAcccountCurrency);
            Assert.Equal("PACK", picked.selectedAccountPackage);
        }

        [Fact]
        public void CardOfferAccountPickerContinuesWithTheTappedAccount()
        {
            Account continued = null;
            var presenter = new AccountPickerPage3(new AccountPickerView3(), account => (continued = account) != null);
            var daily = new Account { id = new ID("1", 100), accountAlias = "Daily" };
            var savings = new Account { id = new ID("2", 100), accountAlias = "Savings" };
            presenter.Overview = new AccountTypesOverview(new[] { daily, savings });
            View screen = Shown(presenter);

            Assert.Equal(presenter.PrimaryText, TextOf(screen, Resource.Id.screen_title));
            Assert.Equal(presenter.FooterText, TextOf(screen, Resource.Id.footer_view));
            ViewGroup rows = List(screen, Resource.Id.list_view);
            Assert.Equal("Savings", TextOf(rows.GetChildAt(2), Resource.Id.account_title));
            rows.GetChildAt(2).PerformClick();
            RunningApp.ActionItem.PerformClick();
            Assert.Same(savings, continued);
        }

        [Fact]
        public void NamePickerContinuesWithTheTypedNameOnceItIsValid()
        {
            NamePickedArgs picked = null;
            var presenter = new NamePickerScreen(args => (picked = args) != null, new NamePickerView(true));
            View screen = Shown(presenter);

            Assert.Equal(presenter.Instruction, TextOf(screen, Resource.Id.section_title));
            View action = RunningApp.ActionItem;
            Assert.False(action.Enabled);
            screen.FindViewById<EditText>(Resource.Id.value_input).Text = "Holidays";
            Assert.True(action.Enabled);
            action.PerformClick();
            Assert.Equal("Holidays", picked.name);
        }

        [Fact]
        public void ImageAndCategoryPickersListTheirChoicesByCategoryAndTakeTheTappedOne()
        {
            ImagePickedArgs picked = null;
            var images = new ImagePickerScreen(args => (picked = args) != null, new ImagePickerView(true));
            var beach = new PFMImage { imageCategory = SavingGoalCategoryEnum.HOLIDAYS };
            typeof(ImagePickerScreen).GetProperty("LibraryImages").SetValue(images, new[] { new PFMImage { imageCategory = SavingGoalCategoryEnum.HOUSING }, beach });
            View screen = Shown(images);

            ViewGroup rows = List(screen, Resource.Id.list_view);
            Assert.Equal(SavingGoalCategoryEnum.HOLIDAYS.GetLabel(), ((TextView)rows.GetChildAt(1)).Text);
            rows.GetChildAt(1).PerformClick();
            RunningApp.ActionItem.PerformClick();
            Assert.Same(beach, picked.pickedImage);

            var categories = new CategoryPickerScreen(args => true, new CategoryPickerView(true)) { Categories = new List<SavingGoalCategoryEnum> { SavingGoalCategoryEnum.HOUSING, SavingGoalCategoryEnum.GIFTS } };
            rows = List(Shown(categories), Resource.Id.list_view);
            Assert.Equal(SavingGoalCategoryEnum.GIFTS.GetLabel(), ((TextView)rows.GetChildAt(1)).Text);
            rows.GetChildAt(1).PerformClick();
            Assert.Equal(SavingGoalCategoryEnum.GIFTS, categories.SelectedCategory);
        }

        [Fact]
        public void CreditorPickerHandsOnTheSecondOfTwoFoundCreditors()
        {
            CreditInfoListPickedArgs picked = null;
            var presenter = new CreditorPickerScreen(args => (picked = args) != null, null, default(LinkedBankingMobilityDocumentEnum), new CreditorPickerView(true));
            View screen = Shown(presenter);
            var second = new CreditorInfo { creditorId = "C2", name = "Water Co" };
            // What the creditor search would leave: its results, and the search mode in which a
            // tap adds a creditor (the first commit holds no search that sets them).
            BindingFlags declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;
            typeof(CreditorPickerScreen).GetProperty("Creditors", declared).SetValue(presenter, new List<CreditorInfo> { new CreditorInfo { creditorId = "C1", name = "Power Co" }, second });
            typeof(CreditorPickerScreen).GetProperty("IsSearchMode", declared).SetValue(presenter, true);

            presenter.View.PopulateFilteredResults();
            ViewGroup rows = List(screen, Resource.Id.list_view);
            Assert.Equal("Water Co", TextOf(rows.GetChildAt(2), Resource.Id.element_list_adapter_view_1));
            View action = RunningApp.ActionItem;
            Assert.False(action.Enabled);
            rows.GetChildAt(2).PerformClick();
            Assert.True(action.Enabled);
            action.PerformClick();
            Assert.Same(second, Assert.Single(picked.elements));
        }

        [Fact]
        public void AmountPickerHandsOnTheTypedAmount()
        {
            AmountPickedArgs picked = null;
            var presenter = new AmountPicker2(args => (picked = args) != null, true, true, new AmountSelectionPage(true));
            View screen = Shown(presenter);

            EditText input = screen.FindViewById<EditText>(Resource.Id.amount_input);
            Assert.Equal("0", input.Text);
            input.Text = "250.5";
            RunningApp.ActionItem.PerformClick();
            Assert.Equal(250.5, picked.amount);
        }
    }
}
