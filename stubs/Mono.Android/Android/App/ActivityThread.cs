// Stand-in for the system's activity manager (Android host, not available here): keeps the activity stack, runs each activity's lifecycle on the main loop and keeps the last intent that went to another app.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
    internal static class ActivityThread
    {
        static readonly List<Activity> stack = new List<Activity>();

        static ActivityThread()
        {
            Looper.MainLooper.Idle += LayOut;
        }

        internal static Activity Current => stack.Count > 0 ? stack[stack.Count - 1] : null;

        internal static Application Application { get; private set; }

        /// <summary>
        /// Creates the application and posts the start of the launcher activity.
        /// </summary>
        internal static void Launch(Application application, Type launcher)
        {
            Application = application;
            Application.Context = application;
            application.OnCreate();
            StartActivity(new Intent(application, launcher), null);
        }

        /// <summary>
        /// The last intent that went to another app, such as a link for the browser.
        /// </summary>
        internal static Intent Outside { get; private set; }

        /// <summary>
        /// An intent that names no activity would go to another app, and there is none here: it is
        /// kept as Outside.
        /// </summary>
        internal static void StartActivity(Intent intent, Activity caller)
        {
            if (intent.ActivityType != null)
            {
                Looper.MainLooper.Enqueue(() => Start(intent), 0);
            }
            else
            {
                Outside = intent;
            }
        }

        static void Start(Intent intent)
        {
            Activity previous = Current;
            ActivityAttribute attribute = intent.ActivityType.GetCustomAttribute<ActivityAttribute>();
            Activity running = stack.Find(a => a.GetType() == intent.ActivityType);
            if (running != null && (attribute?.LaunchMode == LaunchMode.SingleTask || attribute?.LaunchMode == LaunchMode.SingleInstance))
            {
                previous.PerformPause();
                while (Current != running)
                {
                    Activity above = Current;
                    stack.Remove(above);
                    if (above == previous)
                    {
                        above.PerformStop();
                    }
                    above.PerformDestroy();
                }
                running.PerformNewIntent(intent);
                if (running != previous)
                {
                    running.PerformStart(true);
                }
                running.PerformResume();
                return;
            }
            previous?.PerformPause();
            var activity = (Activity)Activator.CreateInstance(intent.ActivityType);
            stack.Add(activity);
            activity.PerformCreate(Application, intent);
            activity.PerformStart(false);
            activity.PerformResume();
            if (previous != null)
            {
                previous.PerformStop();
                if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                {
                    stack.Remove(previous);
                    previous.PerformDestroy();
                }
            }
        }

        /// <summary>
        /// The layout pass: the current activity's window and each shown dialog fill the screen.
        /// </summary>
        static void LayOut()
        {
            Current?.Window.LayOut();
            foreach (Dialog dialog in Dialog.Showing.ToArray())
            {
                dialog.Content.Layout(0, 0, Views.Window.ScreenWidth, Views.Window.ScreenHeight);
            }
        }

        static Activity resultActivity;

        static int resultRequestCode;

        /// <summary>
        /// The activity waits for another app's answer, here the host's user's.
        /// </summary>
        internal static void AwaitResult(Activity activity, int requestCode)
        {
            resultActivity = activity;
            resultRequestCode = requestCode;
        }

        /// <summary>
        /// Hands the answer to the activity that waits for one, as the system does when the other
        /// app ends; false when none waits.
        /// </summary>
        internal static bool DeliverResult(Result resultCode, Intent data)
        {
            Activity activity = resultActivity;
            if (activity == null || !stack.Contains(activity))
            {
                return false;
            }
            int requestCode = resultRequestCode;
            resultActivity = null;
            Looper.MainLooper.Enqueue(() => activity.PerformActivityResult(requestCode, resultCode, data), 0);
            return true;
        }

        internal static void Finish(Activity activity)
        {
            Looper.MainLooper.Enqueue(() => Remove(activity), 0);
        }

        static void Remove(Activity activity)
        {
            if (!stack.Contains(activity))
            {
                return;
            }
            bool top = activity == Current;
            if (top)
            {
                activity.PerformPause();
            }
            stack.Remove(activity);
            if (top && Current != null)
            {
                Current.PerformStart(true);
                Current.PerformResume();
            }
            if (top)
            {
                activity.PerformStop();
            }
            activity.PerformDestroy();
        }
    }
}
