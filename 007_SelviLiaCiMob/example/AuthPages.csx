// Opens the module's choice-of-sign-in page and its association page on the Android stand-in of
// Forms, with the sign-in server's in-memory stand-ins, and prints what each page shows.
using System.Threading.Tasks;
using Xamarin.Forms;
using SelviLia.Ci.Mob.Interfaces;
using SelviLia.Ci.Mob.Utilities;
using SelviLia.Ci.Mob.Authentication.Association.Services;
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.Pages;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.Services;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.ViewModels;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Services;
using SelviLia.Ci.Mob.GlobalAuthentication.Views;

class Online : IConnectivityService { public bool IsConnected => true; }
class CameraGranted : IPermissionsService { public Task<bool> RequestCameraAsync() => Task.FromResult(true); }
class Scanner : IScanningService { public Task<string> ScanQrCodeAsync() => Task.FromResult("invitation"); }

static class Screen
{
    public static void Show(Element element, string indent = "")
    {
        var visual = (VisualElement)element;
        var text = (element as Button)?.Text ?? (element as Label)?.Text ?? (element as Entry)?.Text;
        Console.WriteLine($"{indent}{element.GetType().Name} {text}{(visual.IsVisible ? "" : " (hidden)")}{(visual.IsEnabled ? "" : " (disabled)")}");
        foreach (var child in ((IElementController)element).LogicalChildren)
            Show(child, indent + "  ");
    }
}

Forms.Init(null, null);
DependencyInjectionHelper.RegisterType<IConnectivityService, Online>();
DependencyInjectionHelper.RegisterType<IPermissionsService, CameraGranted>();
DependencyInjectionHelper.RegisterType<IScanningService, Scanner>();
DependencyInjectionHelper.RegisterType<IAssociationWorkflowService, AssociationWorkflowService>();
DependencyInjectionHelper.RegisterType<IOidcWorkflowService, OidcWorkflowService>();
DependencyInjectionHelper.RegisterType<IAuthenticationUINavigationService, AssociationUIModalNavigationService>();
DependencyInjectionHelper.RegisterType<IAssociationViewModel, AssociationViewModel>();

var choice = new AuthChoiceView();
Screen.Show(choice);
var association = new AssociationPage();
Screen.Show(association);
Console.WriteLine("-- after scanning the invitation QR code:");
association.FindByName<Button>("ScanQRCodeButton").SendClicked();
Screen.Show(association);
