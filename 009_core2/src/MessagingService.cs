/*
 * Registers a non-exported Firebase messaging service for messaging events, adding no behaviour of
 * its own.
 */
using Android.App;
using Android.Content;
using core2;
using Firebase.Messaging;

[Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
class MessagingService : FirebaseMessagingService { }
