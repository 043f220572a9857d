/*
 * Contract that runs web authentication from the given options and returns the
 * WebAuthenticatorResult as a Task, with a separate CancelTask method.
 */
using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Models;
using Xamarin.Essentials;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces
{
    public interface IEmbeddedWebAuthenticator
    {
        Task<WebAuthenticatorResult> AuthenticateAsync(EmbeddedWebAuthenticatorOptions webAuthenticatorOptions);

        void CancelTask();
    }
}
