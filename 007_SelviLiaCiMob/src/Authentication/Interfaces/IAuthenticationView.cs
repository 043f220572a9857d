/*
 * Obsolete authentication view contract whose view model can only be read.
 */
using System;
namespace SelviLia.Ci.Mob.Authentication.Interfaces
{
    [Obsolete]
    public interface IAuthenticationView: IAuthenticationUI
    {
        IAuthenticationViewModel ViewModel { get; }
    }
}
