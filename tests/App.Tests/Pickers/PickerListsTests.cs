using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Pickers
{
    /// <summary>
    /// The profile pickers, the loan's purposes, the Payconiq account picker and its consent list
    /// or show what their presenters hold, and a tap reaches the presenter's pick.
    /// </summary>
    [Collection("Host")]
    public class PickerListsTests
    {
        static readonly CDUElement Nurse = new CDUElement { key = new ID("N", 1), value = "Nurse" };
        static readonly CDUElement Baker = new CDUElement { key = new ID("B", 2), value = "Baker" };

        /// <summary>
        /// The row showing this text in the screen's list.
        /// </summary>
        static View Row(string text) => (View)Tree(Find<View>(Resource.Id.searchable_list)).OfType<TextView>().Single(label => label.Text == text).Parent;

        [Fact]
        public void TheCountryListShowsTheLoadedCountriesAndATapPicksOne()
        {
            Start();
            CDUElement picked = null;
            var page = new CountryPickerPage(null, args => (picked = args.element) != null, new CountryListPage(false));
            Show(page);
            page.OnCountriesLoaded(null, new wsCDUGetCountryListOut { CountryList = new[] { new CDUElementCountry { key = new ID("LU", 1), value = "Luxembourg" }, new CDUElementCountry { key = new ID("BE", 2), value = "Belgium" } } });

            Row("Belgium").PerformClick();

            Assert.Equal("BE", picked.key.key);
        }

        [Fact]
        public void TheOccupationListShowsItsSourceAndATapPicksOne()
        {
            Start();
            CDUElement picked = null;
            Show(new ElementListPicker(null, new GeneralIndex(new[] { Nurse, Baker }), args => (picked = args.element) != null, new SearchableListScreen(false)));

            Row("Nurse").PerformClick();

            Assert.Same(Nurse, picked);
        }

        [Fact]
        public void TheEmployerListShowsTheSearchResultsAndATapPicksOne()
        {
            Start();
            CDUElement picked = null;
            var page = new ProfessionalListPage(null, null, null, CDUTypeProfessionalListEnum.EMPLOYER_LIST, 1, args => (picked = args.element) != null, new EmployerListScreen(false));
            Show(page);
            Call(page, "OnSearchResult", null, new wsCDUProfessionalDataSearchOut { professionalDataList = new[] { Nurse, Baker } });

            Row("Baker").PerformClick();

            Assert.Same(Baker, picked);
            // A later search replaces the rows.
            Call(page, "OnSearchResult", null, new wsCDUProfessionalDataSearchOut { professionalDataList = new[] { Nurse } });
            Assert.Throws<System.InvalidOperationException>(() => Row("Baker"));
        }

        [Fact]
        public void TheLoanPurposeTappedIsTheSimulationsCategory()
        {
            Start();
            var step = new PersonalLoanAmountStep(PersonalLoanStepEnum.LOANSIMULATION);
            Show(step);
            var list = Find<RecyclerView>(Resource.Id.loan_objects);
            Assert.Equal(step.PersonalLoanCategories.Count, list.ChildCount);

            list.GetChildAt(step.PersonalLoanCategories.IndexOf(PersonalLoanCategoryEnum.E_CAR)).PerformClick();

            Assert.Equal(PersonalLoanCategoryEnum.E_CAR, step.selectedCategory);
        }

        [Fact]
        public void ThePayconiqPickersAnsweredAccountIsListedAndATapPicksItAndCloses()
        {
            Start();
            // As AppRouter.OpenPayconiqConfAccount builds it; its Init logs under the device id
            // before it asks for the accounts.
            var picker = new AccountPickerViewModel(default, null, new ItemListPage());
            Assert.Contains("AccountPickerViewModel.Init", StoppedAt(() => picker.Init()));
            Show(picker);
            picker.OnAccountsLoaded(null, new wsPayconiqUserAccountsOut { Accounts = new[] { new PayconiqDetailedAccount { Account = new PayconiqAccount { Name = "Main", Iban = "LU28" } } } });

            var title = Find<TextView>(Resource.Id.account_title);
            Assert.Equal("Main", title.Text);
            ((View)title.Parent).PerformClick();
            Settle();

            Assert.Equal("LU28", picker.selectedAccount.label);
            Assert.Null(Router.Peek());
        }

        [Fact]
        public void ThePayconiqConsentShowsItsTitleAndButtonAndItsActionOpensTheSetup()
        {
            Start();
            PYQPresentation.ConsentTitle = "Consent";
            PYQPresentation.ConsentButton = "Agree";
            Show(new PayconiqConsentPage(new CardWebPage()));

            Assert.Equal("Consent", Find<TextView>(Resource.Id.screen_title).Text);
            Assert.Equal("Agree", RunningApp.ActionItem.Text);
            Assert.Contains("PayconiqConsentPage.OpenSetup", StoppedAt(() => User("click toolbar_action")));
            PYQPresentation.ConsentTitle = PYQPresentation.ConsentButton = null;
        }
    }
}
