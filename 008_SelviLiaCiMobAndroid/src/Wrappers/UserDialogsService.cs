/*
 * Provides the Android UserDialogs service. Init hands the activity to Acr.UserDialogs before any
 * dialogs are shown.
 */
using Android.App;
using SelviLia.Ci.Mob.Wrappers;

namespace SelviLia.Ci.Mob.Android.Wrappers
{
    public class UserDialogsService : AbstractUserDialogsService
    {
        public static void Init(Activity activity)
        {
            Acr.UserDialogs.UserDialogs.Init(activity);
        }
    }
}
