/*
 * Handles push notifications over Firebase. It picks production or test connection settings once
 * in the static constructor, registers any device token it finds, and decides whether
 * notifications are usable. Registration goes through the base class, after which push is marked
 * enabled. Active incoming bundles are shown as in-app prompts, and informative popups go to the
 * page on top of the navigator; BuildNotification assembles a system notification that opens a
 * pending intent.
 */
using core2;
using Android.Content;
using Android.OS;
using Android.App;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Firebase.Iid;
using Notification = Android.App.Notification;

internal sealed class PushNotificationService: PushRegistrationBase
{
    /// <summary>
    /// These public static settings are filled by the static constructor from the production or
    /// test constants, according to smobile.isProduction.
    /// </summary>
    public static string SenderId;
    private const string ProdProjectNumber = "YOUR_PROD_PROJECT_NUMBER";
    private const string TestProjectNumber = "YOUR_TEST_PROJECT_NUMBER";

    public static string ApiKey;
    private const string TestApiKey = "YOUR_TEST_API_KEY";
    private const string ProdApiKey = "YOUR_PROD_API_KEY";

    public static string DatabaseUrl;
    private const string ProdDatabaseUrl = "https://push-prod.example";
    private const string TestDatabaseUrl = "https://push-test.example";
    public static string StorageBucket;
    private const string ProdStorageBucket = "storage-prod.example";
    private const string TestStorageBucket = "storage-test.example";
    public const string DefaultChannelId = "channel1";

    public PushNotificationService(smobile pApp) : base(pApp)
    {
    }

    /// <summary>
    /// A token the device already holds is registered at once; otherwise PushTokenService
    /// registers it when Firebase delivers one.
    /// </summary>
    public override void RequestPushToken()
    {
        string lToken = FirebaseInstanceId.Instance.Token;
        if (!string.IsNullOrEmpty(lToken))
        {
            RegisterPushToken(lToken);
        }
    }

    protected override void DisplayPopup(IBannerContent pInfos)
    {
        // With no page on the navigator stack, the popup is dropped silently.
        core2.smobile.Navigator.Peek()?.ShowInformativePopup(pInfos);
    }

    public override void RegisterPushToken(string pToken)
    {
        base.RegisterPushToken(pToken);
        // Push is marked enabled only after the base registration call returns.
        base.IsPushEnabled = true;
    }

    public override void RegisterPushTokenFailed(string pError)
    {
        base.RegisterPushTokenFailed(pError);
        base.IsPushEnabled = true;
    }

    public bool TryShowNotification(Bundle pExtras)
    {
        BundleExtractor extractor = new BundleExtractor(pExtras);
        // Returns true only when the extractor reports the bundle as active; the prompt is then
        // shown with true as its second argument.
        if (extractor.IsActive)
        {
            ShowNotificationPrompt(extractor, true);
            return true;
        }

        return false;
    }

    private Notification BuildNotification(Context pContext, PendingIntent pIntent, string pTitle, string pMessage)
    {
        // Android 8.0 (API 26) and later need a channel, so newer devices use the platform builder
        // with "channel1"; older ones use NotificationCompat without one.
        if ((int)Build.VERSION.SdkInt >= 26)
        {
            return new Notification.Builder(pContext, "channel1").SetContentTitle(pTitle).SetContentText(pMessage).SetStyle(new Notification.BigTextStyle().BigText(pMessage)).SetAutoCancel(true).SetContentIntent(pIntent).SetSmallIcon(Resource.Drawable.ic_stat_notification).SetColor(ContextCompat.GetColor(pContext, Resource.Color.indicator_active)).Build();
        }
        // Both builders set auto-cancel, so tapping removes the notification, and both use the
        // same icon, color and big-text style.
        return new NotificationCompat.Builder(pContext).SetContentTitle(pTitle).SetContentText(pMessage).SetStyle(new NotificationCompat.BigTextStyle().BigText(pMessage)).SetAutoCancel(true).SetSmallIcon(Resource.Drawable.ic_stat_notification).SetColor(ContextCompat.GetColor(pContext, Resource.Color.indicator_active)).SetContentIntent(pIntent).Build();
    }

    /// <summary>
    /// All three checks must pass: notifications must be allowed on the device, push must be
    /// enabled, and a token must be present.
    /// </summary>
    public override bool AreNotificationsEnabled()
    {
        if(!NotificationManagerCompat.From(Application.Context).AreNotificationsEnabled())
        {
            return false;
        }

        if(!base.IsPushEnabled)
        {
            return false;
        }

        return (!string.IsNullOrEmpty(base.PushToken));
    }

    static PushNotificationService()
    {
        // The same production flag selects all four settings, so production and test values are
        // never mixed.
        if(core2.smobile.isProduction)
        {
            SenderId = "YOUR_PROD_FIREBASE_APP_ID";
        }
        else
        {
            SenderId = "YOUR_TEST_FIREBASE_APP_ID";
        }

        ApiKey = core2.smobile.isProduction ? ProdApiKey : TestApiKey;

        DatabaseUrl = core2.smobile.isProduction ? ProdDatabaseUrl : TestDatabaseUrl;

        StorageBucket = core2.smobile.isProduction ? ProdStorageBucket : TestStorageBucket;
    }
}
