/*
 * Runs the base home-screen handling first; on a RefreshedEvent it logs out at once when the
 * navigator's top is empty, otherwise it stores Logout in pendingLogout.
 */
using System;

using Java.IO;

using core2;

internal sealed class LogoutEventController : HomeScreen
{
    private Action pendingLogout;

    internal LogoutEventController() : base(new DashboardFragment())
    {
    }


    public override void
    CatchEvent(Event pE)
    {
        base.CatchEvent(pE);

        if (pE is RefreshedEvent)
        {
            if (smobile.Navigator.Peek() != null)
            {
                this.pendingLogout = Logout;
            }
            else
            {
                Logout();
            }
        }
    }
}
