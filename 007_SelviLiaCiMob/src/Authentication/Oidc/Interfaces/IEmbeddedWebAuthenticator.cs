/*
 * Obsolete contract that runs web authentication from the given options, returns the
 * WebAuthenticatorResult as a Task, and offers a CancelTask method.
 */
using System;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.Authentication.Oidc.Models;
using Xamarin.Essentials;

namespace SelviLia.Ci.Mob.Authentication.Oidc.Interfaces
{
    [Obsolete]
    public interface IEmbeddedWebAuthenticator
    {
        Task<WebAuthenticatorResult> AuthenticateAsync(EmbeddedWebAuthenticatorOptions webAuthenticatorOptions);
        void CancelTask();
    }
}
