// Stand-in for Acr.UserDialogs.UserDialogs on Android (Android host, not available here): the dialogs library, which shows its dialogs over the activity it is given.
using Android.App;

namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        public static Activity CurrentActivity { get; private set; }

        public static void Init(Activity activity)
        {
            CurrentActivity = activity;
        }
    }
}
