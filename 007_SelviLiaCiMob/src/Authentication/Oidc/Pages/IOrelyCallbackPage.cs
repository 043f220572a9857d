/*
 * Page contract with one synchronous method that passes a Uri on to its view model.
 */
using System;
namespace SelviLia.Ci.Mob.Authentication.Oidc.Pages
{
    public interface IOrelyCallbackPage
    {
        void PassLTMobileUriToViewModel(Uri uri);
    }
}
