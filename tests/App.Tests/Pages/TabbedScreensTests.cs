using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Pages
{
    /// <summary>
    /// Swipe containers opened through their routes' presenters: each holds its pages in its pager,
    /// and the pages show the presenter's data.
    /// </summary>
    [Collection("Host")]
    public class TabbedScreensTests
    {
        static IEnumerable<string> Texts(View view) => Tree(view).OfType<TextView>().Select(text => text.Text);

        /// <summary>
        /// The answer the presenter's Init would have asked for, handed to its success handler.
        /// </summary>
        static void Loaded(object presenter, string handler, params object[] answer)
        {
            System.Type type = presenter.GetType();
            while (type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) == null)
                type = type.BaseType;
            type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(presenter, answer);
        }

        static MailMetaInformation Mail(string key, string subject) => new MailMetaInformation { ID = new ID(key, 5), subject = subject };

        [Fact]
        public void TheMailboxListsItsMailsAndATappedMailOpensWithItsSubjectAndBody()
        {
            RunningApp.Start();
            BankServices services = BankServices.Answer(new wsGetMailOut { mail = new core2.Mail { subject = "Invoice", body = "Paid in full" } });
            var presenter = new AuthorizationStartScreen(new ID("F", 1));
            Loaded(presenter, "OnMailsAndDocumentCategoriesLoaded", null, new wsMailsAndDocumentCategoriesOut
            {
                inbox = new MailsFolder { mails = new[] { Mail("M1", "Invoice"), Mail("M2", "Welcome") } },
                outbox = new MailsFolder { mails = new[] { Mail("M3", "Question") } },
            });
            RunningApp.Show(presenter);

            var mailbox = (MailboxPage)presenter.GetVC();
            Assert.Equal(3, mailbox.Pages.Count);
            Assert.Same(mailbox.Pages[0], mailbox.SelectedPage);
            var list = Find<ExpandableListView>(Resource.Id.mail_list);
            Assert.Equal(new[] { "Invoice", "Welcome" }, Texts(list).Where(text => text == "Invoice" || text == "Welcome"));

            ((View)Tree(list).OfType<TextView>().First(text => text.Text == "Invoice").Parent).PerformClick();
            RunningApp.Settle();

            Assert.Equal("M1", ((wsGetMailIn)services.Requests.Last()).id.key);
            Assert.Equal("Invoice", Find<TextView>(Resource.Id.mail_detail_subject).Text);
            Assert.Equal("Paid in full", Find<WebView>(Resource.Id.mail_detail_body).Data);

            // The detail's delete (its second action), once confirmed, deletes the mail.
            Tree(Find<View>(Resource.Id.mail_detail_subject).Parent as View).Where(view => view.Id == Resource.Id.actionTitle).ElementAt(1).PerformClick();
            RunningApp.Settle();
            Dialog.Showing.Last().FindViewById(Resource.Id.alert_question_b1_non).PerformClick();
            Assert.Equal("M1", ((wsDeleteMailIn)services.Requests.Last()).ids.Single().key);
        }
    
        [Fact]
        public void ThePayconiqDashboardShowsThePaymentsOnItsFirstPageAndTurnsToTheRequests()
        {
            RunningApp.Start();
            var presenter = new PayconiqDashboardPage(new PayconiqDashboardPage2());
            // What the presenter's Init sets up before its calls: one request list per page.
            typeof(PayconiqDashboardPage).GetField("requestsByType", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(presenter,
                new[] { new Dictionary<PYQTransactionType, List<PaymentRequestItem>>(), new Dictionary<PYQTransactionType, List<PaymentRequestItem>>() });
            View screen = RunningApp.Show(presenter);
            Loaded(presenter, "OnHistoryLoaded", null, new wsPayconiqDashboardHistoryOut { History = new[] { new PayconiqPaymentRequest { Title = "Coffee", Status = "Paid" } } });

            var dashboard = (PayconiqDashboardPage2)presenter.GetVC();
            Assert.IsType<PaymentPage2>(dashboard.SelectedPage);
            Assert.Contains("Coffee", Texts(dashboard.SelectedPage.View));
            Assert.Equal(ViewStates.Gone, Find<View>(Resource.Id.pyq_transactions_reload).Visibility);

            dashboard.DisplayPage(1);
            Assert.Equal(1, dashboard.CurrentIndex);
            Assert.IsType<RequestPage>(dashboard.SelectedPage);
        }

        [Fact]
        public void TheStoreListsItsProductsAndAPageSwitchTitlesTheScreenWithTheNewPage()
        {
            RunningApp.Start();
            var presenter = new ProductStorePage(new ProductStorePage2(), StorePageType.Store);
            presenter.GetProductList();
            RunningApp.Show(presenter);

            var store = (ProductStorePage2)presenter.GetVC();
            Assert.Equal(presenter.productList.Count, Find<ListView>(Resource.Id.account_list).ChildCount);
            Assert.NotEmpty(presenter.productList);

            Find<ViewPager>(Resource.Id.swipe_pager).SetCurrentItem(1, false);
            Assert.IsType<AccountRecyclerScreen>(store.SelectedPage);
            Assert.Equal(store.SelectedPage.Title, typeof(ScreenBase).GetProperty("HeaderTitle", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(store));
        }
    
        [Fact]
        public void TheStandingOrdersPageListsTheOrdersOfEachAccount()
        {
            RunningApp.Start();
            var presenter = new OrpeDetailPage(DomiciliationPage.OrpeStatus.Ready)
            {
                OrpeListsByAccount = new[] { new OrpeListByAccount { account = new Account { accountAlias = "Main" }, orpeList = new[] { new Orpe { beneficiary = new Beneficiary { name = "Landlord" } } } } },
                DomListsByAccount = new DomListByAccount[0],
            };
            RunningApp.Show(presenter);

            var page = (OrpeDomPage)presenter.GetVC();
            Assert.IsType<OrpeListPage>(page.SelectedPage);
            Assert.Contains("Landlord ", Texts(page.SelectedPage.View));
            Assert.Contains("Main", Texts(page.SelectedPage.View));
        }

        [Fact]
        public void TheDirectDebitsListAPendingMandateAfterTheOthers()
        {
            RunningApp.Start();
            var presenter = new OrpeDetailPage(DomiciliationPage.OrpeStatus.Ready) { OrpeListsByAccount = new OrpeListByAccount[0], DomListsByAccount = new DomListByAccount[0] };
            RunningApp.Show(presenter);
            Domiciliation Mandate(string name, DomStatusTypeEnum status) => new Domiciliation { beneficiary = new Beneficiary { name = name }, status = status };

            Call(presenter, "OnRecurrentPaymentsLoaded", null, new wsGetAllRecurrentPaymentsOut
            {
                orpeListsByAccount = new OrpeListByAccount[0],
                domListsByAccount = new[] { new DomListByAccount { domList = new[] { Mandate("Gas", DomStatusTypeEnum.TYPE_DOM_STATUS_PENDING), Mandate("Power", DomStatusTypeEnum.TYPE_DOM_STATUS_ACTIVE) } } }
            });

            Assert.Equal(new[] { "Power", "Gas" }, presenter.DomListsByAccount[0].domList.Select(mandate => mandate.beneficiary.name));
        }

        [Fact]
        public void ThePresentationShowsOneStepAPage()
        {
            RunningApp.Start();
            var presenter = new TranslationsPage(new PresentationHostPage());
            for (int i = 0; i < 4; i++)
                presenter.presentationItems[i] = new OoPresentationItem { Title = "Step " + i, Text = "Text " + i };
            RunningApp.Show(presenter);

            var host = (PresentationHostPage)presenter.GetVC();
            Assert.Equal(4, host.Pages.Count);
            Assert.Equal(new[] { "Step 3", "Text 3" }, Texts(host.Pages[3].View).Skip(1));
        }
    
        static SecuritiesOrderBookMonthData Month(params string[] orders) => new SecuritiesOrderBookMonthData
        {
            year = 2026, month = 5, orderBookEntries = orders.Select(order => new SecuritiesOrderBookEntry { orderId = new ID(order, 1), name = order }).ToArray()
        };

        [Fact]
        public void TheStoreListsItsCategoriesAndItsOrderBookTheOrdersOfEachMonth()
        {
            RunningApp.Start();
            var presenter = new FinInstrumentsOverviewPage(FinInstrumentsPage.AUTO, new StoreFragment());
            presenter.OnOverviewLoaded(null, new wsSecuritiesFinancialInstrumentsOverviewOut
            {
                store = new[] { new SecurityCategoryExtended { categoryId = new ID("F", 1), description = "Funds", securities = new[] { new SecurityOverview { name = "World fund" } } } },
                orderBook = new wsSecuritiesGetOrderBookOut { orderBookMonthDataRecords = new[] { Month("Bond order") } },
            });
            RunningApp.Show(presenter);

            var store = (StoreFragment)presenter.GetVC();
            Assert.IsType<GenericPageFragment<StoreFragment>>(store.SelectedPage);
            Assert.Contains("World fund", Texts(store.SelectedPage.View));
            store.ShowOrderBook();
            Assert.IsType<OrderBookFragment2>(store.SelectedPage);
            Assert.Contains("Bond order", Texts(store.SelectedPage.View));
        }

        [Fact]
        public void TheOrderBookScreenListsTheCategoryPagesOnItsFirstPage()
        {
            RunningApp.Start();
            var presenter = new SecuritiesCategoryListPage(FinInstrumentsPage.AUTO, new OrderBookFragment());
            presenter.OnSecuritiesLoaded(null, new wsSecuritiesFinancialInstrumentsCompleteOut
            {
                store = new[] { new core2.SecuritiesCategoryPage { categoryPageId = new ID("S", 1), description = "Shares" } },
                orderBook = new wsSecuritiesGetOrderBookOut { orderBookMonthDataRecords = new SecuritiesOrderBookMonthData[0] },
            });
            RunningApp.Show(presenter);

            var orderBook = (OrderBookFragment)presenter.GetVC();
            Assert.IsType<SecuritiesListFragment>(orderBook.SelectedPage);
            Assert.Contains("Shares", Texts(Find<ListView>(Resource.Id.securities_tab_list)));
        }

        [Fact]
        public void TheFundsListingShowsOneStorePageACategoryAndOpensOnTheCurrentOne()
        {
            RunningApp.Start();
            var presenter = new SecuritiesListingPage(new ID("B", 1), new ID("B", 1), new FragmentHost());
            presenter.OnSecuritiesLoaded(null, new wsSecuritiesGetSecuritiesOut { pages = new[]
            {
                new core2.SecuritiesCategoryPage { categoryPageId = new ID("A", 1), description = "Shares", categories = new[] { new SecurityCategoryExtended { categoryId = new ID("A1", 1), securities = new[] { new SecurityOverview { name = "Steel" } } } } },
                new core2.SecuritiesCategoryPage { categoryPageId = new ID("B", 1), description = "Trackers", categories = new[] { new SecurityCategoryExtended { categoryId = new ID("B1", 1), securities = new[] { new SecurityOverview { name = "World index" } } } } },
            } });
            RunningApp.Show(presenter);

            var listing = (FragmentHost)presenter.GetVC();
            Assert.Equal(2, listing.Pages.Count);
            Assert.Same(listing.Pages[1], listing.SelectedPage);
            Assert.Contains("World index", Texts(listing.Pages[1].View));
            Assert.Contains("Steel", Texts(listing.Pages[0].View));
        }

        [Fact]
        public void ThePersonalLoanSimulatorShowsOneLoanAPageAndOpensOnThePickedOne()
        {
            RunningApp.Start();
            var loans = new PersonalLoan[] { new OrangeSliderLoanProduct(), new OrangeLoanProduct(), new RedLoanProduct() };
            var presenter = new PersonalLoanRotatorItem(loans[1], loans, new PersonalLoanFragment());
            RunningApp.Show(presenter);

            var simulator = (PersonalLoanFragment)presenter.GetVC();
            Assert.Equal(3, simulator.Pages.Count);
            Assert.Same(loans[1], ((PersonalLoanFragment.PersonalLoanPage)simulator.SelectedPage).Loan);
            Assert.Equal(core2.smobile.NumberFormatter.FormatAmount(loans[1].Amount, DecimalFormat.NoDecimals), simulator.SelectedPage.View.FindViewById<TextView>(Resource.Id.amount_label).Text);
        }
}
}
