/*
 * Obsolete association view contract whose view model can only be read.
 */
using System;
namespace SelviLia.Ci.Mob.Auth.Interfaces
{
    [Obsolete]
    public interface IAssociationView: IAssociationUI
    {
        IAssociationViewModel ViewModel { get; }
    }
}
