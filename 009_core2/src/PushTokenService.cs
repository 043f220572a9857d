/*
 * Receives Firebase instance ID token refreshes and registers the new token with the mobile app
 * session. When no session exists, the token is dropped without notice. A failure while reading or
 * registering the token is reported to the session if one exists.
 */
using System;
using core2;
using Firebase.Iid;

/// <summary>
/// Service request for token
/// </summary>
[global::Android.App.ServiceAttribute, global::Android.App.IntentFilterAttribute(new string[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
internal class PushTokenService : FirebaseInstanceIdService {
    public override void OnTokenRefresh() {
        try {
            lock (this) {
                var l_Token = FirebaseInstanceId.Instance.Token;

                if (smobile.MobileAppSession == null) {
                    return;
                }

                smobile.MobileAppSession.RegisterPushToken(l_Token);
            }
        }
        catch (Exception ex) {
            if (smobile.MobileAppSession == null) {
                return;
            }

            smobile.MobileAppSession.RegisterPushTokenFailed(ex.Message);
        }
    }
}
