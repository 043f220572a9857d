/*
 * Obsolete page contract that exposes a settable association view model on top of IAssociationUI.
 */
using System;
namespace SelviLia.Ci.Mob.Auth.Interfaces
{
    [Obsolete]
    public interface IAssociationPage: IAssociationUI
    {
        IAssociationViewModel ViewModel { get; set; }
    }
}
