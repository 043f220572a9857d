using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.RouterViews
{
    /// <summary>
    /// The router's views of the product, order, document and message screens, each pushed with
    /// its presenter built as the router's route builds it.
    /// </summary>
    [Collection("Host")]
    public class ProductViewsTests
    {
        static TextView Text(View screen, string text) => Tree(screen).OfType<TextView>().Single(view => view.Text == text);

        static string Title(View screen) => screen.FindViewById<TextView>(Resource.Id.screen_title).Text;

        static TextView Action => RunningApp.ActionItem;

        [Fact]
        public void PackageSelectionListsThePackagesAndPicksTheTappedOne()
        {
            RunningApp.Start();
            PackagePickedArgs picked = null;
            var plus = new ID(0, 2);
            var page = new PackageSelectionPage(2, new ProductOrderData { productType = VPOProductTypeEnum.CURRENT_ACCOUNT }, args => { picked = args; return true; }, new PackageSelectionView());
            page.BindData(null, new wsVPOGetProductPackagesOut
            {
                packages = new[]
                {
                    new VPOProduct { id = new ID(0, 1), label = "Basic", description = "One card", codePackage = "B" },
                    new VPOProduct { id = plus, label = "Plus", description = "Two cards", codePackage = "P" },
                },
            });

            View screen = RunningApp.Show(page);

            Assert.Equal(page.ProductLabel, Title(screen));
            Assert.Equal("Two cards", ((View)Text(screen, "Plus").Parent).FindViewById<TextView>(Resource.Id.subtitle_label).Text);
            ((View)Text(screen, "Plus").Parent).FindViewById(Resource.Id.container).PerformClick();
            Assert.Same(plus, picked.selectedPackage);
            Assert.Equal("P", picked.codePromo);
            Assert.Equal("Plus", picked.selectedPackageName);
        }

        [Fact]
        public void PackageDetailShowsTheInformationLinesAndTheFootnote()
        {
            RunningApp.Start();
            var package = new OoPackageItem { Title = "Young", PackageDetails = new OoPackageDetails { InfoListing = new[] { "Free card", "No fees" } }, Footnote = "Under 26" };

            View screen = RunningApp.Show(new PackageDetailPage(new PackageDetailView(), package));

            Assert.Equal("Young", Title(screen));
            Assert.NotNull(Text(screen, "Free card"));
            Assert.NotNull(Text(screen, "No fees"));
            Assert.NotNull(Text(screen, "Under 26"));
        }

        [Fact]
        public void OrderSummaryShowsItsTitleAndSendsTheOrder()
        {
            RunningApp.Start();
            BankServices services = BankServices.Answer(new wsVPOHandleOrderOut());
            var page = new OrderSummaryPage(3, new ProductOrderData { productType = VPOProductTypeEnum.CREDITCARD }, new OrderSummaryView());

            View screen = RunningApp.Show(page);

            Assert.Equal(page.Name, Title(screen));
            Assert.Equal(page.PrimaryActionLabel, Action.Text);
            Action.PerformClick();
            RunningApp.Settle();
            Assert.IsType<wsVPOHandleOrderIn>(services.Requests.Single());
        }

        [Fact]
        public void DocumentScanShowsItsTexts()
        {
            RunningApp.Start();
            var page = new DocumentScanPage(new DocumentScanView(), null);

            View screen = RunningApp.Show(page);

            Assert.Equal(page.TitleText, Title(screen));
            Assert.NotNull(Text(screen, page.SubtitleText));
            Assert.NotNull(Text(screen, page.HintText));
        }

        [Fact]
        public void ProductCardListsTheCardsAndHandsTheAddedOnesOn()
        {
            RunningApp.Start();
            CardPickedArgs picked = null;
            var page = new ProductCardPage(2, new ProductOrderData { productType = VPOProductTypeEnum.CREDITCARD }, args => { picked = args; return true; }, new ProductCardView(), false);
            var debit = new VPOProductCard { cardType = VPOProductCardType.DEBIT_CARD, isAdded = true };
            var credit = new VPOProductCard { cardType = VPOProductCardType.CREDIT_CARD, isAdded = false };
            page.CatchEvent(new VPOCardConfigured(new wsVPOSaveCardConfigurationOut { cardListing = new[] { debit, credit } }));

            View screen = RunningApp.Show(page);

            Assert.Equal(page.Title, Title(screen));
            Assert.NotNull(Text(screen, page.Subtitle));
            Assert.Equal(new[] { true, false }, Tree(screen).OfType<TextView>().Where(view => view.HasOnClickListeners && !(view is Button)).Select(view => view.Selected));
            Assert.True(Action.Enabled);
            Action.PerformClick();
            Assert.Equal(new[] { debit }, picked.selectedCards);
        }

        [Fact]
        public void NewsCentreListsTheNewsAndOpensTheTappedOne()
        {
            RunningApp.Start();
            // The agreement a sign-in leaves: this user has not allowed publicity.
            FieldInfo agreement = typeof(SessionState).GetField("info", BindingFlags.Instance | BindingFlags.NonPublic);
            object before = agreement.GetValue(core2.smobile.eventRouter);
            agreement.SetValue(core2.smobile.eventRouter, new conventionInformation { gdprConventionInformation = new GDPRConventionInformation { allowPublicity = false } });
            try
            {
                var first = new News { NewsMediaCaption = "Rates", NewsId = new ID(0, 1) };
                var second = new News { NewsMediaCaption = "Cards", NewsId = new ID(0, 2) };
                var page = new GdprRedirectController(new NewsCenterView());
                View screen = RunningApp.Show(page);
                Assert.Equal(ViewStates.Gone, Action.Visibility);

                typeof(NewsCenterPageBase).GetMethod("OnNewsLoaded", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(page, new object[] { null, new wsGetNewsOut { NewsCenter = new NewsCenterInfo { NewsList = new[] { first, second } } } });

                Assert.Equal(page.GetHeaderText(), Title(screen));
                Assert.Equal(ViewStates.Visible, Action.Visibility);
                // Opening a news logs it under the device id, which the blocked start never stored.
                Assert.Equal("#16548", Assert.ThrowsAny<Exception>(() => Text(screen, "Cards").PerformClick()).Message);
                Assert.Equal(NewsMessageReadStatus.MSG_READ_STATUS_SEEN, second.StatusLecture);
                Assert.NotEqual(NewsMessageReadStatus.MSG_READ_STATUS_SEEN, first.StatusLecture);
            }
            finally
            {
                agreement.SetValue(core2.smobile.eventRouter, before);
            }
        }

        [Fact]
        public void MessageShowsItsTextsAndRunsItsButtonAction()
        {
            RunningApp.Start();
            bool pressed = false;
            var message = new OoMessageItem { PageTitle = "Done", Title = "Signed", Details = "We will call you", ButtonTitle = "Next", ButtonAction = () => pressed = true };

            View screen = RunningApp.Show(new MessageScreen(false, new MessageView(), message));

            Assert.Equal("Done", Title(screen));
            Assert.NotNull(Text(screen, "Signed"));
            Assert.NotNull(Text(screen, "We will call you"));
            Assert.Equal("Next", Action.Text);
            Action.PerformClick();
            Assert.True(pressed);
        }

        [Fact]
        public void QrScanShowsTheCameraAndCloses()
        {
            RunningApp.Start();
            var page = new QrScanScreen(new BarcodeScanScreen());

            View screen = RunningApp.Show(page);

            Assert.NotNull(screen.FindViewById(Resource.Id.scanbot_camera_view));
            screen.FindViewById(Resource.Id.close_button).PerformClick();
            RunningApp.Settle();
            Assert.NotSame(page.GetVC(), RunningApp.Router.Peek());
        }

        [Fact]
        public void ConventionRequestShowsTheOfferAndSavesTheFirstDate()
        {
            RunningApp.Start();
            var page = new ConventionRequestScreen(new ConventionRequestView());
            typeof(LoanDemandPage).GetMethod("OnLoanRecordLoaded", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(page, new object[] { null, new wsPLGetLoanRecordOut { loanRecord = new LoanRecord { periodicity = new DateTime(2027, 3, 5) } } });

            View screen = RunningApp.Show(page);

            Assert.Equal(page.SummaryHeading, Title(screen));
            Assert.NotNull(Text(screen, page.SummaryText));
            Assert.Equal(new DateTime(2027, 3, 5), Tree(screen).OfType<DatePicker>().Single().DateTime);
            Assert.Equal(page.ContinueButtonText, Action.Text);
            // Setting the date logs it under the device id, which the blocked start never stored.
            Assert.Equal("#16548", Assert.ThrowsAny<Exception>(() => Action.PerformClick()).Message);
        }
    }
}
