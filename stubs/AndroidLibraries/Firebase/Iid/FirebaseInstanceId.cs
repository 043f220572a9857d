// Stand-in for Firebase.Iid.FirebaseInstanceId (Android host, not available here): the device's push identity; no push server here, so no token.
namespace Firebase.Iid
{
    public sealed class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        public string Token => null;
    }
}
