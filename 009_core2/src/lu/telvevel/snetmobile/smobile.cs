/*
 * Acts as the Android entry point for the shared core2.smobile app. It keeps a static context, a
 * root activity and a stack of activities, and casts the shared service slots to their Android
 * types. InitHeadless builds either a bootstrap set of services (platform, storage with a new uid,
 * language table) or the full set, which it then initialises in a fixed order. Init runs once,
 * queues a conditional action that classifies the launch intent and dispatches a started event.
 * OnIntent sends share, deep-link and notification intents to handlers that each return a launch
 * mode.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Webkit;
using core2;

#endregion

namespace lu.telvevel.snetmobile
{
	public sealed class smobile : core2.smobile
	{
        /// <summary>
        /// Set by the constructor. When it is null, AppContext falls back to the current activity's
        /// Application.
        /// </summary>
        static Context context;
		static BaseActivity current;

		internal static PermissionRequester sharedState;

        internal static Context AppContext
        {
            get
            {
                return context ?? CurrentActivity.Application;
            }
        }

		internal static BaseActivity CurrentActivity
		{
			// Returns the topmost pushed activity, or the root activity when the stack is empty;
			// after ResetNavigation that root is null.
			get { return activityStack.Count > 0 ? activityStack.Peek() : RootActivity; }
		}

		internal static BaseActivity RootActivity
		{
			get { return current; }
			private set { current = value; }
		}

		/// <summary>
		/// These are explicit casts: a null slot yields null, and a slot holding another type
		/// throws InvalidCastException.
		/// </summary>
		internal static AppStorage Storage => (AppStorage) configStore;

		internal static AppRouter ActivityRouter => (AppRouter) Navigator;

		internal static PushNotificationService PushService => (PushNotificationService) MobileAppSession;

		internal static AndroidPlatform PlatformService => (AndroidPlatform) ApiUrls;

		internal static PermissionResultHandler Helper => (PermissionResultHandler) CameraHelper;

		internal static Stack<BaseActivity> activityStack = new Stack<BaseActivity>();

		internal smobile(Context context) {
			smobile.context = context;
		}

		/// <summary>
		/// Where the app is in its lifecycle, one of the LIFECYCLE_ values.
		/// </summary>
		internal int LifecycleStatus { get; private set; } = LIFECYCLE_ACTIVE;

		/// <summary>
		/// Back from the background, the app tells its parts it is resumed.
		/// </summary>
		internal void LifecycleChange(int status)
		{
			// Computed before the status is overwritten, so resumed is true only for a move from
			// background to active. For example, BACKGROUND then ACTIVE dispatches ResumedEvent,
			// while ACTIVE then ACTIVE does not.
			bool resumed = status == LIFECYCLE_ACTIVE && LifecycleStatus == LIFECYCLE_BACKGROUND;
			LifecycleStatus = status;
			if (resumed)
			{
				DispatchEvent(new ResumedEvent());
			}
		}

		internal void LifecycleChange(LifecycleStatusEnum status)
		{
			// Forwards the enum's numeric value, so enum members must equal the matching
			// LIFECYCLE_ constants.
			LifecycleChange((int)status);
		}

		public static void Bootstrap(Activity source)
		{
			BackgroundLauncher.Start(source);
		}

		public static void Restart(Activity source)
		{
			BackgroundLauncher.Restart(source);
		}

		public static void InitHeadless(Context ctx, bool bootstrap)
		{
            smobile instance = new smobile(ctx);

			// The bootstrap path creates only the platform, storage and number-formatting slots,
			// and it returns before any Init call.
			if (bootstrap)
			{
				new core2.webservices(null, null);
				ApiUrls = new AndroidPlatform(instance);
				configStore = new AppStorage(instance);
				(configStore as AppStorage).StoreNewUid();
				NumberFormatter = new DatabaseInitializer(instance);
				(NumberFormatter as DatabaseInitializer).BuildLanguageTable();
				return;
			}

			// The full path constructs every service first, then initialises five of them in this
			// order: storage, number formatter, platform, settings, push session.
			ApiUrls = new AndroidPlatform(instance);
			NumberFormatter = new DatabaseInitializer(instance);
			AppSettings = new DeviceInfo(instance);
			configStore = new AppStorage(instance);
			MobileAppSession = new PushNotificationService(instance);
			appLinkRouter = new AppLinkRouter(instance);
			mailDocuments = new MailDocumentsScreen(instance);
			NavigationDispatcher = new AppEventTracker(instance);
			CameraHelper = new PermissionResultHandler(instance);
			eventObserver = new WalletSession(instance);
			biometricStore = new SecureStorage(instance);
			configStore.Init();
			NumberFormatter.Init();
			ApiUrls.Init();
			AppSettings.Init();
			MobileAppSession.Init();
        }

        public override void Init()
        {
			// Returns at once when inited is already true, so a repeated call, such as one from a
			// later PushActivity, does nothing.
			while (inited) { return; }
			base.Init();

			// Requires RootActivity to be set; PushActivity assigns it before it calls Init.
			if (RootActivity.Intent != null)
			{
				// The queued condition stores the launch mode taken from the root intent and
				// yields true for any mode other than CLASSIC.
				postEventScheduler.RegisterAction(new ConditionalCommand(new Func<bool>(() =>
				{
					appLaunchMode = OnIntent(RootActivity.Intent);
					return appLaunchMode != AppLaunchModes.CLASSIC;
				})), true);
			}
			DispatchEvent(new StartedEvent());
		}

		protected override void UpdateConfAsync()
		{
			MobileAppSession.RequestTokenIfNeeded();
			base.UpdateConfAsync();
		}

		internal void ResetNavigation()
		{
			// Clears the router, the stack and the root together, so CurrentActivity yields null
			// until an activity is pushed again.
			Navigator = null;
			activityStack = new Stack<BaseActivity>();
			RootActivity = null;
		}

		internal void PushActivity(BaseActivity activity)
		{
			// Order matters here: Init reads RootActivity.Intent, and the router is created only
			// after Init. The activity must be a MainActivity, or the cast below throws.
			RootActivity = activity;
			Init();
			Navigator = new AppRouter(this);
			((MainActivity)activity).AttachRouter(ActivityRouter);
			Navigator.Init();
			DispatchEvent(new StartedEvent());
        }

		public AppLaunchModes OnIntent(Intent intent)
		{
			// Actions are checked first. An action that is neither a share nor the deep-link
			// action returns CLASSIC without the extras being examined.
			if (intent != null && intent.Action != null)
			{
				string action = intent.Action;
				if (action == Intent.ActionSend || action == Intent.ActionSendMultiple)
				{
					return ProcessIncomingShare(intent);
				}
				if (action == StringTable.GetString(96843))
				{
					return ProcessIncomingDeepLink(intent);
				}
				return AppLaunchModes.CLASSIC;
			}
			// With no action, a Bundle under "extras" in the root activity's intent marks a
			// notification launch.
			if (RootActivity.Intent.GetParcelableExtra("extras") is Bundle)
			{
				if (smobile.PushService != null)
				{
					// ProcessIncomingNotification shows the notification once.
					return ProcessIncomingNotification(intent);
				}
			}
			return AppLaunchModes.CLASSIC;
		}

		/// <summary>
		/// A shared or picked uri read into a document: its name, content type and bytes.
		/// </summary>
		internal static Document ReadDocument(Android.Net.Uri uri)
		{
			// A content uri with a cursor supplies the display name and the resolver's MIME type.
			// Otherwise the last path segment is split on dots, so "scan.pdf" gives the name
			// "scan" and the extension "pdf".
			Document doc = null;
			Android.Database.ICursor cursor = CurrentActivity.ContentResolver.Query(uri, null, null, null, null);
			if (cursor != null)
			{
				// Only the first row of the query is read.
				cursor.MoveToFirst();
				string displayName = cursor.GetString(cursor.GetColumnIndex("_display_name"));
				doc = new Document { fileName = displayName ?? string.Empty, contentType = DocumentTypeExtensions.MimeTypeFromExtension(MimeTypeMap.Singleton.GetExtensionFromMimeType(CurrentActivity.ContentResolver.GetType(uri))), filePath = uri.ToString() };
				cursor.Close();
			}
			else
			{
				string[] chunks = uri.LastPathSegment.Split('.');
				doc = new Document { fileName = chunks[0], contentType = DocumentTypeExtensions.MimeTypeFromExtension(chunks[1]), filePath = uri.ToString() };
			}
			// Both branches read the bytes from the stored uri string, and contentLength is set to
			// the resulting byte count.
			doc.contents = UriExtensions.ToByteArray(Android.Net.Uri.Parse(doc.filePath), smobile.CurrentActivity);
			doc.contentLength = doc.contents.Length;
			return doc;
		}

		private AppLaunchModes ProcessIncomingShare(Intent intent)
		{
			List<Document> docs = new List<Document>();
			// A single SEND reads one EXTRA_STREAM uri, while SEND_MULTIPLE reads the whole list.
			// Each uri becomes a Document through ReadDocument.
			if (intent == null || intent.Type == null)
			{
				return AppLaunchModes.CLASSIC;
			}
			var isSendMultiple = intent.Action.Equals(Android.Content.Intent.ActionSendMultiple);
			IEnumerable<Android.Net.Uri> uris = isSendMultiple ? intent.GetParcelableArrayListExtra(Android.Content.Intent.ExtraStream).Cast<Android.Net.Uri>() : new List<Android.Net.Uri> { (Android.Net.Uri) intent.GetParcelableExtra(Android.Content.Intent.ExtraStream) };
			foreach (Android.Net.Uri uri in uris)
			{
				docs.Add(ReadDocument(uri));
			}
			// The documents go to the mail documents screen with SEND_MAIL. SHELL is returned only
			// when that screen exists.
			if (mailDocuments != null)
			{
				mailDocuments.MailSent = true;
				mailDocuments.ProcessDocuments(SD_ACTION.SEND_MAIL, docs, true);
				return AppLaunchModes.SHELL;
			}
			return AppLaunchModes.CLASSIC;
		}

		private AppLaunchModes ProcessIncomingDeepLink(Intent intent)
		{
			if (intent == null || intent.Data == null)
			{
				return AppLaunchModes.CLASSIC;
			}
			var linkRouter = appLinkRouter;
			if (linkRouter != null)
			{
				// For file uris, the host and query go to the link router; for http uris, the host
				// and the full uri string go. Any other scheme, or a link that neither branch
				// handles, returns CLASSIC.
				if (intent.Data.Scheme == "file")
				{
					if (appLinkRouter.TryHandle(intent.Data.Host, intent.Data.Query))
					{
						return AppLaunchModes.APP_LINK;
					}
				}
			}
			if (appLinkRouter != null)
			{
				if (intent.Data.Scheme == "http")
				{
					if (appLinkRouter.TryHandle(intent.Data.Host, intent.Data.ToString()))
					{
						return AppLaunchModes.APP_LINK;
					}
				}
			}
			return AppLaunchModes.CLASSIC;
		}

		private AppLaunchModes ProcessIncomingNotification(Intent intent)
		{
            if (intent == null)
            {
				return AppLaunchModes.CLASSIC;
			}
			if (MobileAppSession != null)
			{
				// Returns PUSH_NOTIFICATION only when the push service shows a notification built
				// from the intent's "extras" bundle.
				if (((PushNotificationService)MobileAppSession).TryShowNotification(intent.GetParcelableExtra("extras") as Bundle))
				{
					return AppLaunchModes.PUSH_NOTIFICATION;
				}
			}
			return AppLaunchModes.CLASSIC;
		}
	}
}
