using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using lu.telvevel.snetmobile;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Navigation
{
    /// <summary>
    /// The camera's scans, the gallery's picks, the card configuration and the practical tools,
    /// reaching what waits for them. The test plays the host's user through the host's commands.
    /// </summary>
    [Collection("Host")]
    public class ScanAndPickTests
    {
        static IEnumerable<View> Taps(View view) => Tree(view).Where(tap => tap.HasOnClickListeners && tap.Visibility == ViewStates.Visible);

        [Fact]
        public void AScannedCediesCodeGoesToTheScannersCheck()
        {
            RunningApp.Start();
            RunningApp.Show(new CediesQrScanner(new wsCediesStartApplicationOut(), new BarcodeScannerPage()));

            // Blocked start: the check logs its action under the device id before it parses the code.
            Assert.Contains("CediesQrScanner.ValidateQRCodeScanned", StoppedAt(() => User("scan {\"LoanAmount\":1500}")));
        }

        [Fact]
        public void TheCediesFormTakesTheScannedCodeAndAsksForTheRegistrationNumber()
        {
            RunningApp.Start();
            var start = new wsCediesStartApplicationOut
            {
                MustFillRegistrationNumber = true,
                CurrentAccounts = new[] { new Account { label = "Current" } },
                LoanData = new LoanData { ActualAmount = new LoanAmount() }
            };
            var form = new CediesApplication(start, CediesScannedData.InitFromQRCode("{\"LoanAmount\":1500}"), new MatriculeFormView());

            RunningApp.Show(form);

            Assert.Equal(1500m, form.ScannedData.LoanAmount);
            Assert.Equal("Current", form.ScannedData.CurrentAccount);
            Assert.True(Find<EditText>(Resource.Id.matricule_input).IsShown);
        }

        [Fact]
        public void AScannedPayconiqCodeLeadsFromTheDashboardToTheScanPayment()
        {
            RunningApp.Start();
            var services = BankServices.Answer(new wsPayconiqScanQrCodeOut
            {
                Result = new PayconiqQrCodeResult
                {
                    Creditor = new IdentifyCreditor { Name = "Shop" },
                    Amount = new PayconiqAmount { Total = 12.5m, Currency = "EUR", Option = AmountOption.FIXED },
                    PaymentId = "P1"
                }
            });
            var dashboard = new PayconiqDashboardPage(new PayconiqDashboardPage2());
            RunningApp.Show(dashboard);
            RunningApp.Show(new QrScanScreen(new BarcodeScanScreen()));

            // The payment opens once the scanner has closed and the dashboard has the focus.
            string trace = StoppedAt(() => User("scan https://payconiq.example/P1"));

            Assert.Equal("https://payconiq.example/P1", services.Requests.OfType<wsPayconiqScanQrCodeIn>().Single().Url);
            Assert.Same(dashboard, RunningApp.Router.Peek().GetController());
            Assert.Contains("AppRouter.OpenPayconiqScanOverview", trace);
            Assert.Contains("PayconiqLinkState.OnAmountPicked", trace);
        }

        [Fact]
        public void AScannedPayconiqCodeWithoutATotalLetsThePayerEnterTheAmount()
        {
            RunningApp.Start();
            BankServices.Answer(new wsPayconiqScanQrCodeOut
            {
                Result = new PayconiqQrCodeResult
                {
                    Creditor = new IdentifyCreditor { Name = "Shop" },
                    Amount = new PayconiqAmount { Currency = "EUR", Option = AmountOption.DEFINE },
                    PaymentId = "P2"
                }
            });
            RunningApp.Show(new PayconiqDashboardPage(new PayconiqDashboardPage2()));
            RunningApp.Show(new QrScanScreen(new BarcodeScanScreen()));

            // The payment's amount picker opens once the scanner has closed.
            string trace = StoppedAt(() => User("scan https://payconiq.example/P2"));

            Assert.Contains("AppRouter.OpenPayconiqScanOverview", trace);
            Assert.Contains("PaymentAmountPicker.Init", trace);
        }

        [Fact]
        public void ACardOpensItsConfigurationWhoseSaveComesBackToTheCardPage()
        {
            RunningApp.Start();
            var card = new VPOProductCard { cardType = VPOProductCardType.DEBIT_CARD, isAdded = false };
            var added = new VPOProductCard { cardType = VPOProductCardType.DEBIT_CARD, isAdded = true };
            BankServices.Answer(new wsVPOSaveCardConfigurationOut { success = true, cardListing = new[] { added } });
            CardPickedArgs picked = null;
            var order = new ProductOrderData { productType = VPOProductTypeEnum.CREDITCARD };
            var cards = new ProductCardPage(2, order, args => { picked = args; return true; }, new ProductCardView(), false);
            cards.CatchEvent(new VPOCardConfigured(new wsVPOSaveCardConfigurationOut { cardListing = new[] { card } }));
            View row = Taps(RunningApp.Show(cards)).Single();

            string trace = StoppedAt(() => row.PerformClick());
            Assert.Contains("ProductCardView.OpenCardConfiguration", trace);
            Assert.Contains("CardConfigurationScreen.CreateNavigationEvent", trace);
            Assert.Equal(VPOProductCardType.DEBIT_CARD, cards.highlight.CardType);

            var configuration = new CardConfigurationScreen(cards.Position, cards.sessionId, order, cards.highlight, new CardConfigurationView());
            RunningApp.Show(configuration);
            typeof(CardConfigurationScreen).GetMethod("OnCardConfigurationLoaded", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(configuration, new object[]
            {
                null, new wsVPOGetCardConfigurationDataOut { cardHolderNames = new[] { new VPOCardHolderName() }, phone = new CDUPhone { PhoneNumber = "621" }, cardHolderReference = "REF", amount = new Amount(1000, "EUR") }
            });
            RunningApp.ActionItem.PerformClick();
            RunningApp.Settle();

            Assert.Same(cards, RunningApp.Router.Peek().GetController());
            Assert.True(RunningApp.ActionItem.Enabled);
            RunningApp.ActionItem.PerformClick();
            Assert.Equal(new[] { added }, picked.selectedCards);
        }

        [Fact]
        public void APickedImageReachesTheProfileHubsPreviewAndIsSavedAsThePicture()
        {
            RunningApp.Start();
            var services = BankServices.Answer();
            byte[] image = { 1, 2, 3, 4 };
            var profile = new ProfileMenuPage();
            RunningApp.Show(profile);
            profile.BuildPictureOptions();
            var hub = (ProfileHubScreen)RunningApp.Router.Peek();

            hub.ShowImageSelectionBottomSheet();
            // The second option picks from the gallery.
            Taps(Dialog.Showing.Last().Content).ElementAt(1).PerformClick();
            Assert.Null(User("pick " + PickedFile(".png", image)));

            // Blocked start: the preview's invocation authenticates first, and the sign-in page
            // logs its navigation under the device id.
            Assert.Contains("ProfileHubScreen.OnActivityResult", StoppedAt(RunningApp.Settle));
            var picked = (Android.Net.Uri)typeof(ProfileHubScreen).GetField("imageUri", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(hub);
            var showPreview = (Action<Android.Graphics.Bitmap, byte[]>)Delegate.CreateDelegate(typeof(Action<Android.Graphics.Bitmap, byte[]>), hub, "ShowPreview");
            RunningApp.Show(new ImageLoadRequest(new ImagePreviewScreen(), picked, showPreview));
            Find<View>(Resource.Id.preview_action).PerformClick();

            Assert.Equal(image, services.Requests.OfType<wsCDUSaveProfilePictureIn>().Single().picture);
        }

        [Fact]
        public void AGalleryPickGivesTheSavingGoalItsPicture()
        {
            RunningApp.Start();
            ImagePickedArgs picked = null;
            RunningApp.Show(new ImagePickerScreen(args => { picked = args; return true; }, new ImagePickerView(true)));
            byte[] image = { 7, 8, 9 };

            Find<View>(Resource.Id.image_picker_gallery).PerformClick();
            Assert.Null(User("pick " + PickedFile(".png", image)));
            RunningApp.Settle();
            RunningApp.ActionItem.PerformClick();

            Assert.Equal(image, picked.pickedBytes);
            Assert.Null(picked.pickedImage);
        }

        [Fact]
        public void APickedFileFillsTheTappedUploadDocumentAndItsActionItemStartsTheUpload()
        {
            RunningApp.Start();
            var document = new OOBDocument { DocumentTypeName = "ID card", Status = UploadOOBDocumentStatusEnum.WAITING };
            var upload = new UploadDocumentsPage(new[] { document }, false, new ScanDocumentsFragment());
            Call(upload, "ProceedToUpload", upload.Documents);
            byte[] file = { 5, 6, 7 };

            Taps(RunningApp.Show(upload)).Single().PerformClick();
            // The first source picks from the gallery.
            Taps(Dialog.Showing.Last().Content).First().PerformClick();
            Assert.Null(User("pick " + PickedFile(".png", file)));
            RunningApp.Settle();

            Assert.Equal(Convert.ToBase64String(file), document.Contents);
            Assert.True(RunningApp.ActionItem.Enabled);
            // The upload waits for the bank's answer, as every service call does here.
            var services = BankServices.Answer();
            RunningApp.ActionItem.PerformClick();
            Assert.Same(document, services.Requests.OfType<wsOOBSetUploadDocumentIn>().Single().document);
        }

        [Fact]
        public void AConstructionTransfersBillIsAttachedFromTheGalleryAndDeletedAgain()
        {
            RunningApp.Start();
            var transfer = new PaymentController(new PaymentData { account = new Account { id = new ID("LU28", 101), balance = new Amount(500, "EUR") }, amount = 25 }, InvokationSource.direct_access);
            RunningApp.Show(transfer);
            byte[] file = { 1, 9 };
            string path = PickedFile(".png", file);

            Assert.Equal(ViewStates.Visible, Find<View>(Resource.Id.payment_bill_section).Visibility);
            Assert.Null(User("click payment_bill_add"));
            Taps(Dialog.Showing.Last().Content).First().PerformClick();
            Assert.Null(User("pick " + path));
            RunningApp.Settle();

            Assert.Equal(Path.GetFileNameWithoutExtension(path), transfer.document.fileName);
            Assert.Equal(file, transfer.document.contents);
            Assert.True(transfer.documentAttached);
            Assert.Equal(transfer.document.fileName, Find<TextView>(Resource.Id.payment_bill_name).Text);

            Assert.Null(User("click payment_bill_delete"));
            Assert.Null(transfer.document);
            Assert.False(transfer.documentAttached);
            Assert.True(string.IsNullOrEmpty(Find<TextView>(Resource.Id.payment_bill_name).Text));
        }

        [Fact]
        public void ThePracticalToolsBulletShowsTheToolsAndBranchesOpensTheAgencies()
        {
            RunningApp.Start();
            RunningApp.Router.TryShowMenu();
            var bullet = (View)RunningApp.Router.GetRotator().Bullets.Single(b => b.Tag == bulletConfiguration.TAG_PRACTICAL_TOOLS).View;

            string trace = StoppedAt(() => bullet.PerformClick());
            RunningApp.Router.GetRotator().Close();
            Assert.Contains("AppRouter.InvokeController", trace);
            Assert.Contains("PracticalToolsPage.CreateNavigationEvent", trace);

            var tools = new PracticalToolsPage(new PracticalToolsView());
            View screen = RunningApp.Show(tools);
            TextView branches = ((ViewGroup)((ViewGroup)screen).GetChildAt(1)).GetChildAt(0) as TextView;
            Assert.Equal(tools.Items.Select(t => t.Title).First(), branches.Text);
            Assert.Contains("AppRouter.OpenAgencies", StoppedAt(() => branches.PerformClick()));
        }
    }
}
