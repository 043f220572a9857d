// Stand-in for Firebase.Iid.FirebaseInstanceIdService (Android host, not available here): told when the device's push token changes.
using Android.App;

namespace Firebase.Iid
{
    public class FirebaseInstanceIdService : Service
    {
        public virtual void OnTokenRefresh()
        {
        }
    }
}
