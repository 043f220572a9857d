/*
 * Obsolete service contract with a single call that closes the application.
 */
using System;
namespace SelviLia.Ci.Mob.Interfaces
{
    [Obsolete]
    public interface ICloseApplicationService
    {
        void CloseApplication();
    }
}
