// Stand-in for Firebase.Messaging.FirebaseMessagingService (Android host, not available here): receives push messages; none arrive here.
using Android.App;

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Service
    {
    }
}
