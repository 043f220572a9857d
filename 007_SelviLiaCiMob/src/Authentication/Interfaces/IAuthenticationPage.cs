/*
 * Obsolete authentication page contract with a settable view model on top of IAuthenticationUI.
 */
using System;
namespace SelviLia.Ci.Mob.Authentication.Interfaces
{
    [Obsolete]
    public interface IAuthenticationPage: IAuthenticationUI
    {
        IAuthenticationViewModel ViewModel { get; set; }
    }
}
