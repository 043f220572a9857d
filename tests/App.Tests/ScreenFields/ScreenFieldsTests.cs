using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using lu.telvevel.snetmobile;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.ScreenFields
{
    /// <summary>
    /// Screens whose views were read but never bound, opened as the program's routes build them.
    /// </summary>
    [Collection("Host")]
    public class ScreenFieldsTests
    {
        static int DrawableId(ImageView dot) => (int)dot.Drawable.GetType().GetProperty("Id").GetValue(dot.Drawable);

        /// <summary>
        /// A tap that goes to a screen whose invocation logs under the device id, which the blocked
        /// start never stored.
        /// </summary>
        static void TapOpensAScreen(View row) => Assert.Equal("#16548", Assert.ThrowsAny<Exception>(() => row.PerformClick()).Message);

        /// <summary>
        /// A budget dashboard with one expense and one income category.
        /// </summary>
        static wsPFMGetDashboardOut Budget() => new wsPFMGetDashboardOut
        {
            categorisationOverview = new PFMCategoryOverview
            {
                expenses = new[] { new PFMCategoryWithAmount { category = PFMCategoryEnum.LEASING } },
                incomes = new[] { new PFMCategoryWithAmount { category = PFMCategoryEnum.SALARIES_PENSIONS } }
            }
        };

        [Fact]
        public void TheCategoriesPagerShowsExpensesAndIncomesAndItsIndicatorFollowsThePage()
        {
            RunningApp.Start();
            var presenter = new DashboardPresenter(new PfmCategoriesScreen());
            typeof(DashboardPresenter).GetProperty("Dashboard", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).SetValue(presenter, Budget());
            RunningApp.Show(presenter);

            var pager = Find<ViewPager>(Resource.Id.pfm_categories_pager);
            var indicator = Find<SPagerIndicator>(Resource.Id.pfm_categories_indicator);
            Assert.Equal(2, pager.ChildCount);
            Assert.Equal(2, indicator.ChildCount);
            Assert.Equal(Resource.Drawable.pager_dot_selected, DrawableId((ImageView)indicator.GetChildAt(0)));

            pager.SetCurrentItem(1, true);

            Assert.Equal(Resource.Drawable.pager_dot_normal, DrawableId((ImageView)indicator.GetChildAt(0)));
            Assert.Equal(Resource.Drawable.pager_dot_selected, DrawableId((ImageView)indicator.GetChildAt(1)));
        }

        [Fact]
        public void TheBudgetDashboardBuiltBeforeItsFirstLoadDrawsItsCategoriesOnceTheLoadAndTheAccountsAnswer()
        {
            RunningApp.Start();
            var services = BankServices.Answer(new wsPFMGetDebitAndSavingGoalAccountsOut { debitAccounts = new Account[0], savingGoalAccounts = new Account[0] });
            var presenter = new DashboardPresenter(new PfmCategoriesScreen());
            ShowLoading(presenter);

            presenter.OnDashboardLoaded(null, Budget());

            Assert.IsType<wsPFMGetDebitAndSavingGoalAccountsIn>(services.Requests.Single());
            Assert.Equal(2, Find<ViewPager>(Resource.Id.pfm_categories_pager).ChildCount);
        }

        [Fact]
        public void TheConsentActionButtonAsksFirstThenStartsTheDeletionWithItsProgress()
        {
            RunningApp.Start();
            var services = BankServices.Answer();
            var screen = new ConsentScreen();
            var presenter = new DeleteConsentPage(new ID("C1", 1), default(ConsentType), screen);
            RunningApp.Show(presenter);
            typeof(ConsentAuthorisationDetailsPage).GetMethod("OnDetailsLoaded", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(presenter, new object[] { null, new wsOBGetConsentAuthorisationDetailsOut { consent = new ConsentAutItem { id = new ID("C1", 1), tppInfos = new TppInfos() } } });

            Find<View>(Resource.Id.consent_delete).PerformClick();
            RunningApp.Settle();
            Assert.Empty(services.Requests);
            Dialog.Showing.Last().FindViewById(Resource.Id.alert_question_b1_non).PerformClick();

            Assert.True(screen.IsBlocked);
            Assert.Equal(3, presenter.StateCode);
            Assert.Equal("C1", ((wsTPPDeleteConsentIn)services.Requests.Single()).id.key);
        }

        static CreditCardInformation Card(string number, params CreditCardsForParameterActionEnum[] enabled) => new CreditCardInformation
        {
            cardID = new ID(number, 2),
            cardNumber = number,
            cardBlockType = CardBlockTypeEnum.Branch,
            cardParameterActions = Enum.GetValues(typeof(CreditCardsForParameterActionEnum)).Cast<CreditCardsForParameterActionEnum>()
                .Select(type => new CreditCardAction { type = type, enabled = enabled.Contains(type) }).ToArray()
        };

        [Fact]
        public void TheCardActionsPagerShowsOnePageACardOnTheChosenOneAndItsActionsAct()
        {
            RunningApp.Start();
            var presenter = new CreditCardParametersPage(new CreditCardActionsPage(), new ID("A1", 1), new ID("4222", 1));
            RunningApp.Show(presenter);
            typeof(CreditCardParametersPage).GetMethod("OnCreditCardsLoaded", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(presenter, new object[]
            {
                null, new wsGetCreditCardsForParametersOut { creditCardAccounts = new[] { new CreditCardAccount { creditCards = new[] { Card("4111"), Card("4222", CreditCardsForParameterActionEnum.BLOCCARD) } } } }
            });

            var pager = Find<ViewPager>(Resource.Id.card_actions_pager);
            Assert.Equal(2, pager.ChildCount);
            Assert.Equal(1, pager.CurrentItem);
            // A card blocked at the branch can't be blocked here, and the user is told so.
            Find<ViewGroup>(Resource.Id.card_actions_list).GetChildAt(0).PerformClick();
            RunningApp.Settle();
            Assert.Equal(TranslationExtensions.Translate(StringTable.GetString(128861), Dict.Main), Dialog.Showing.Last().FindViewById<TextView>(Resource.Id.txt_top).Text);
        }

        [Fact]
        public void TheInformationStepShowsTheOrdersTextsAndAsksForItsDocument()
        {
            RunningApp.Start();
            var services = BankServices.Answer();
            var detail = new SecurityGeneralDetail { securityType = SecuritiesTypeEnum.SECURITY_STOCK, informationNotice = "notice", exchanges = new[] { new Exchange { isBestExecutionBuy = true } } };
            var order = SecurityOrder.CreateBuyOrder(detail, "OP1", "REF1", null, null, null);
            bool done = false;
            var step = new SelectorDialog(order, () => done = true);
            RunningApp.Show(step);

            Assert.Equal("REF1", ((wsGetPDFIn)services.Requests.Single()).ID.key);
            Assert.Equal(order.GetOperationTitle(), Find<TextView>(Resource.Id.information_document_header).Text);
            Assert.Equal("notice", Find<TextView>(Resource.Id.information_document_content).Text);
            Assert.Equal(order.GetConfirmationText(), Find<TextView>(Resource.Id.information_document_summary).Text);
            Assert.Equal(order.GetTradeLabel(), RunningApp.ActionItem.Text);
            Find<CheckBox>(Resource.Id.information_document_acknowledge).Checked = true;
            RunningApp.ActionItem.PerformClick();
            Assert.True(done);
        }

        [Fact]
        public void TheSignaturePortalIsShownInTheScreensWebViewWhoseLoadsDriveTheLoader()
        {
            RunningApp.Start();
            var screen = new InformationScreen();
            RunningApp.Show(new InformationItem(new ID("N1", 1), new ID("D1", 1), "CODE", screen));

            var portal = Find<OrelyWebView>(Resource.Id.auth_web_view);
            Assert.Equal(ViewStates.Visible, portal.Visibility);
            screen.ToggleLoader(true);
            portal.WebHandler.OnLoadingEnded();
            Assert.False(screen.IsLoading);
        }

        [Fact]
        public void TheMapScreenShowsItsMapAndBranchListAndGoesBackToTheMapAfterASearch()
        {
            RunningApp.Start();
            var screen = new MapScreen();
            var presenter = new LocationPresenter(screen);
            RunningApp.Show(presenter);
            typeof(BranchListPresenter).GetMethod("OnBranchesLoaded", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(presenter, new object[] { null, new rsFetchBranchesOut(new Agencies()) });

            Assert.IsType<TouchInterceptLayout>(Find<ViewGroup>(Resource.Id.map_container).GetChildAt(0));
            screen.FilterBranches("#95377");
            RunningApp.Settle();
            Assert.Equal("#95377", ((TextView)Find<ListView>(Resource.Id.map_branch_list).GetChildAt(0)).Text);
            // Leaving the search hides the panel and centres the map that came with the map-ready callback.
            screen.UnblockSearchMode();
            RunningApp.Settle();
            Assert.Equal(ViewStates.Gone, Find<View>(Resource.Id.map_search_panel).Visibility);
        }

        [Fact]
        public void TheOrderTicketHandsItsViewToItsSecurityTypesSections()
        {
            RunningApp.Start();
            bool standard = core2.smobile.AppSettings.af;
            core2.smobile.AppSettings.af = true;
            try
            {
                var detail = new SecurityGeneralDetail { securityType = SecuritiesTypeEnum.SECURITY_STOCK, exchanges = new[] { new Exchange { isBestExecutionBuy = true } } };
                OrderTicketModel ticket = OrderTicketModel.Create(SecurityOrder.CreateBuyOrder(detail, "OP1", "REF1", null, null, null), false, false);
                RunningApp.Show(ticket);

                var form = (TradingOrderView)RunningApp.Router.Peek();
                Assert.Same(form.View, ((OrderSectionsBase)form.Strategy).RootView);
            }
            finally
            {
                core2.smobile.AppSettings.af = standard;
            }
        }

        [Fact]
        public void TheOrdersMarketDialogListsItsExchangesAndHandsThePickedOneBack()
        {
            RunningApp.Start();
            bool standard = core2.smobile.AppSettings.af;
            core2.smobile.AppSettings.af = true;
            try
            {
                Exchange paris = new Exchange { name = "Paris", isBestExecutionBuy = true }, frankfurt = new Exchange { name = "Frankfurt" };
                var detail = new SecurityGeneralDetail { securityType = SecuritiesTypeEnum.SECURITY_STOCK, exchanges = new[] { paris, frankfurt } };
                SecurityOrder order = SecurityOrder.CreateBuyOrder(detail, "OP1", "REF1", null, null, null);
                order.SetTotalAmount(new Amount(120, "EUR"));
                RunningApp.Show(OrderTicketModel.Create(order, false, false));

                Find<View>(Resource.Id.order_market_section).PerformClick();
                RunningApp.Settle();
                // The picker's rows stand above the dialog's button.
                View button = Dialog.Showing.Single().FindViewById(Resource.Id.dialog_menu_button);
                var rows = (ViewGroup)((ViewGroup)button.Parent).GetChildAt(((ViewGroup)button.Parent).IndexOfChild(button) - 1);
                Assert.Equal(new[] { "Paris", "Frankfurt" }, RunningApp.Tree(rows).OfType<TextView>().Select(text => text.Text));
                RunningApp.Tree(rows).OfType<TextView>().Single(text => text.Text == "Frankfurt").PerformClick();
                RunningApp.Settle();
                Assert.Same(frankfurt, order.TradingExchange);
                Assert.Empty(Dialog.Showing);
                Assert.Equal(order.TotalAmount.GetPrettyUnsigned(), Find<TextView>(Resource.Id.order_total_amount).Text);

                // The dialog's button hands back the exchange that the order already has.
                Find<View>(Resource.Id.order_market_section).PerformClick();
                RunningApp.Settle();
                Assert.Null(AndroidHost.Program.Execute("click dialog_menu_button"));
                RunningApp.Settle();
                Assert.Same(frankfurt, order.TradingExchange);
                Assert.Empty(Dialog.Showing);
            }
            finally
            {
                core2.smobile.AppSettings.af = standard;
            }
        }

        /// <summary>
        /// No route reaches a consent list: its container, like every swipe container of the app,
        /// adds no pages. The list is hosted here as the container would host it.
        /// </summary>
        [Fact]
        public void AConsentListShowsItsGroupsAndATapOpensTheConsentsForm()
        {
            RunningApp.Start();
            var host = new ConsentAuthorizationPage();
            var presenter = new ConsentAuthorisationsPage(YesNoChoice.No, host);
            var list = new ConsentListPresenter(presenter.FindAuthorisation(YesNoChoice.No));
            list.ShowSearchResults(host);
            ((Android.Support.V4.App.FragmentActivity)ActivityThread.Current).SupportFragmentManager.BeginTransaction().Add(Resource.Id.fragment_container, list).CommitNow();

            Assert.Equal(ViewStates.Visible, Find<View>(Resource.Id.consent_list_empty).Visibility);
            list.SetGroups(new List<ConsentAutGroup>
            {
                new ConsentAutGroup { ConsentType = ConsentType.Consent, AuthorizationList = new List<ConsentAutItem> { new ConsentAutItem { id = new ID("C1", 1), tppInfos = new TppInfos() } } }
            });
            Assert.Equal(ViewStates.Gone, Find<View>(Resource.Id.consent_list_empty).Visibility);

            TapOpensAScreen(Find<ExpandableListView>(Resource.Id.consent_list).GetChildAt(1));
            list.FragmentManager.BeginTransaction().Remove(list).CommitNow();
        }

        [Fact]
        public void TheMenuScreensListTheirEntriesAndATapOpensTheEntrysScreen()
        {
            RunningApp.Start();
            RunningApp.Show(new PfmSettingsPresenter(new PfmSettingsPage()));
            Find<ExpandableListView>(Resource.Id.menu_list).GetChildAt(1).PerformClick();
            Assert.IsType<PlaceholderScreen>(RunningApp.Router.Peek());

            RunningApp.Start();
            RunningApp.Show(new ConsentMenuPage(new ConsentGroupScreen()));
            TapOpensAScreen(Find<ExpandableListView>(Resource.Id.menu_list).GetChildAt(2));

            RunningApp.Start();
            var simulators = new SimulatorsRotatorSection(new SimulatorListScreen());
            RunningApp.Show(simulators);
            typeof(SimulatorsRotatorSection).GetMethod("OnSimulatorsLoaded", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(simulators, new object[] { null, null });
            TapOpensAScreen(Find<ExpandableListView>(Resource.Id.mainListView).GetChildAt(1));
        }
    }
}
