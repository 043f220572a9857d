using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.Android.GlobalAuthentication.Renderers;
using SelviLia.Ci.Mob.Authentication.Association.Services;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.Pages;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.Services;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.ViewModels;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.Views;
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Controls;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Pages;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Services;
using SelviLia.Ci.Mob.GlobalAuthentication.ViewModels;
using SelviLia.Ci.Mob.GlobalAuthentication.Views;
using SelviLia.Ci.Mob.Interfaces;
using SelviLia.Ci.Mob.Logging;
using SelviLia.Ci.Mob.Pages;
using SelviLia.Ci.Mob.SecuredSession.Enumerations;
using SelviLia.Ci.Mob.SecuredSession.Interfaces;
using SelviLia.Ci.Mob.SecuredSession.Views;
using SelviLia.Ci.Mob.Auth.Services;
using SelviLia.Ci.Mob.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace App.Tests.Auth
{
    [Collection("Host")]
    public class AuthPagesTests : IDisposable
    {
        class Online : IConnectivityService { public bool IsConnected => true; }
        class CameraGranted : IPermissionsService { public Task<bool> RequestCameraAsync() => Task.FromResult(true); }
        class Scanner : IScanningService { public Task<string> ScanQrCodeAsync() => Task.FromResult("invitation"); }

        class PinLock : ISecuredSessionService
        {
            public bool HasPinCode { get; private set; }
            public bool IsBiometricsAvailable => false;
            public Task<SetPinCodeResults> SetPinCodeAsync(string pinCode) { HasPinCode = true; return Task.FromResult(SetPinCodeResults.Success); }
            public Task<UnlockWithPinCodeResults> UnlockWithPinCodeAsync(string pinCode) => Task.FromResult(UnlockWithPinCodeResults.PinCodeOk);
            public Task<UnlockWithBiometricsResults> UnlockUsingBiometricsAsync() => Task.FromResult(UnlockWithBiometricsResults.Failed);
            public Task<ResetPinCodeResults> ResetPinCodeAsync() { HasPinCode = false; return Task.FromResult(ResetPinCodeResults.Success); }
        }

        class Navigation : INavigationService
        {
            public static readonly List<Type> ViewModels = new List<Type>();
            public Task NavigateToAsync<TViewModel>() { ViewModels.Add(typeof(TViewModel)); return Task.CompletedTask; }
        }

        readonly List<string> alerts = new List<string>();

        public AuthPagesTests()
        {
            Forms.Init(null, null);
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) =>
            {
                alerts.Add($"{alert.Title}:{alert.Message}");
                alert.SetResult(true);
            });
            DependencyInjectionHelper.RegisterType<IConnectivityService, Online>();
            DependencyInjectionHelper.RegisterType<IPermissionsService, CameraGranted>();
            DependencyInjectionHelper.RegisterType<IScanningService, Scanner>();
            DependencyInjectionHelper.RegisterType<IAssociationWorkflowService, AssociationWorkflowService>();
            DependencyInjectionHelper.RegisterType<IOidcWorkflowService, OidcWorkflowService>();
            DependencyInjectionHelper.RegisterType<IAuthenticationUINavigationService, AssociationUIModalNavigationService>();
            DependencyInjectionHelper.RegisterType<IAssociationViewModel, AssociationViewModel>();
        }

        public void Dispose() => MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);

        static T Open<T>(T page) where T : Page
        {
            ((IVisualElementController)page).IsPlatformEnabled = true;
            return page;
        }

        static T Find<T>(Element page, string name) where T : Element => page.FindByName<T>(name);

        [Fact]
        public void ChoiceOfSignInShowsTheChosenWorkflowThenOpensIt()
        {
            Navigation.ViewModels.Clear();
            DependencyInjectionHelper.RegisterType<INavigationService, Navigation>();
            var page = Open(new AuthChoiceView());
            var buttons = ((StackLayout)page.Content).Children.OfType<StackLayout>().ElementAt(1).Children.Cast<Button>().ToList();
            var modeLabel = ((StackLayout)page.Content).Children.OfType<Label>().ElementAt(1);

            buttons[0].Command.Execute(null);

            Assert.Equal("ASSOCIATION", modeLabel.Text);
            Assert.False(buttons[1].IsEnabled);
            Assert.Equal("Information:ASSOCIATION", alerts.Single());
            Assert.Equal(typeof(AssociationViewModel), Navigation.ViewModels.Single());
            Assert.Equal(SelectAuthWorkflowResults.ERROR, ((AuthChoiceViewModel)page.BindingContext).SelectWorkflow(new OidcWorkflowService()));
        }

        [Fact]
        public void AssociationPageScansTheInvitationThenAsksForPinCode()
        {
            var page = Open(new AssociationPage());
            var scan = Find<Button>(page, "ScanQRCodeButton");
            Assert.True(scan.IsVisible);
            Assert.False(Find<Button>(page, "ResetButton").IsVisible);

            scan.SendClicked();

            Assert.False(scan.IsVisible);
            Assert.True(Find<Button>(page, "ResetButton").IsVisible);
            Assert.True(((View)Find<Entry>(page, "pinCode").Parent).IsVisible);
        }

        [Fact]
        public void AssociationViewEnablesRegisteringOnceInvitedWithPinCodeAndDeviceName()
        {
            var view = Open(new AssociationView());
            var viewModel = (AssociationViewModel)view.BindingContext;
            Find<Button>(view, "ScanQRCodeButton").SendClicked();

            Find<Entry>(view, "pinCode").Text = "1234";
            Assert.False(Find<Button>(view, "RegisterButton").IsEnabled);
            Find<Entry>(view, "deviceName").Text = "phone";

            Assert.Equal("1234", viewModel.PinCode);
            Assert.True(Find<Button>(view, "RegisterButton").IsEnabled);
            Find<Button>(view, "RegisterButton").SendClicked();
            Assert.True(viewModel.IsRegistered);
            Assert.False(Find<Entry>(view, "deviceName").IsEnabled);
            Assert.Equal("Information:Registered", alerts.Single());
        }

        [Fact]
        public void SessionViewOffersSettingThePinCodeUntilOneIsSet()
        {
            DependencyInjectionHelper.RegisterType<ISecuredSessionService, PinLock>();
            DependencyInjectionHelper.RegisterType<ISessionUINavigationService, SessionUIModalNavigationService>();
            var view = Open(new SessionView());
            Assert.True(Find<Button>(view, "RegisterButton").IsEnabled);
            Assert.False(Find<Button>(view, "ResetButton").IsEnabled);

            Find<Entry>(view, "pinCode").Text = "1234";
            Find<Button>(view, "RegisterButton").SendClicked();

            Assert.False(Find<Button>(view, "RegisterButton").IsEnabled);
            Assert.True(Find<Button>(view, "ResetButton").IsEnabled);
            Assert.True(Find<Button>(view, "AuthenticateWithPinCodeButton").IsEnabled);
            Assert.Equal("Information:Registered", alerts.Single());
        }

        [Fact]
        public void WebViewSignInPageStartsAtTheGivenAddressAndGoesOnAfterTheCallback()
        {
            DependencyService.Register<IOrelyUrlService, OrelyUrlBaseService>();
            var page = Open(new WebViewOidcPage(new Uri("https://signin.example/start")));
            var webView = Find<App2AppWebView>(page, "App2AppWebView");
            Assert.Equal("https://signin.example/start", webView.Uri);
            string script = null;
            webView.CallJavascript += (sender, args) => Task.FromResult(script = args.Javascript);

            page.PassLTMobileUriToViewModel(new Uri("https://signin.example/resume")).Wait();

            Assert.Equal("https://signin.example/resume", webView.Uri);
            Assert.Contains("https://signin.example/resume", script);
        }

        [Fact]
        public void LogEntriesPageListsTheLastEntriesNewestFirst()
        {
            Logger.LogFilePath = Path.GetTempFileName();
            DependencyInjectionHelper.RegisterType<ILogFileService, LogFileService>();
            var page = Open(new LogEntriesPage());
            Assert.True(Find<Label>(page, "NoEntriesLabel").IsVisible);

            Logger.Warning("first");
            Logger.Warning("second");
            page.SendAppearing();

            var entries = Find<ListView>(page, "LogEntriesListView").ItemsSource.Cast<string>().ToList();
            Assert.EndsWith("second", entries[0]);
            Assert.False(Find<Label>(page, "NoEntriesLabel").IsVisible);
            Assert.True(Find<Button>(page, "SendButton").IsEnabled);
        }

        [Fact]
        public void WebViewRendererLoadsTheElementAddressAndRunsScriptsThroughTheUrlWhenTheyGiveNothing()
        {
            var element = new App2AppWebView { Uri = "https://signin.example/start" };
            var renderer = new App2AppWebViewRenderer(null);
            renderer.SetElement(element);
            Assert.Equal("https://signin.example/start", renderer.Control.Url);
            Assert.True(renderer.Control.JavascriptInterfaces.ContainsKey(App2AppWebView.DorteLioWebViewIdentifier));

            var run = element.InvokeJavascript("go()");
            Android.OS.Looper.MainLooper.RunUntilIdle(50);

            Assert.True(run.Wait(TimeSpan.FromSeconds(5)));
            Assert.Equal("javascript:go()", renderer.Control.Url);
        }
    }
}
