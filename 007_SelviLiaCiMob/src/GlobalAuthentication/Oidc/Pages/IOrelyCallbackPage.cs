/*
 * Callback page contract whose hand-off of a Uri to the view model returns a Task for the caller
 * to await.
 */
using System;
using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Pages
{
    public interface IOrelyCallbackPage
    {
        Task PassLTMobileUriToViewModel(Uri uri);
    }
}
