// Stand-in for Firebase.Iid.FirebaseInstanceIdService (Firebase messaging library, not available here): told when the device's push token changes.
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
