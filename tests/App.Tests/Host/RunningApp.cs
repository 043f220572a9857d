using System;
using System.Collections.Generic;
using System.Reflection;
using Android.App;
using Android.OS;
using lu.telvevel.snetmobile;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests.Host
{
    /// <summary>
    /// The app on the Android stand-in, started once the way its splash screen starts it: the
    /// handlers are built (InitHeadless), then MainActivity opens, builds the router and pushes the
    /// home screen. On a first launch StorageStateBase.StoreNewUid throws (README, "Start"); the
    /// handlers' Inits that InitHeadless runs after it are run here, and nothing else is set.
    /// </summary>
    internal static class RunningApp
    {
        static readonly Dictionary<FieldInfo, object> handlers = new Dictionary<FieldInfo, object>();

        internal static AppRouter Router => smobile.ActivityRouter;

        /// <summary>
        /// Starts the app, or puts its handlers back in their static slots where other tests
        /// replaced them, signs out, closes the dialogs left open and returns to the home screen
        /// (the root, under the router's stack).
        /// </summary>
        internal static void Start()
        {
            Settle();
            if (handlers.Count == 0)
            {
                var application = new Application();
                ActivityThread.Launch(application, typeof(MainActivity));
                try
                {
                    smobile.InitHeadless(application, false);
                }
                catch (FormatException)
                {
                    core2.smobile.NumberFormatter.Init();
                    core2.smobile.ApiUrls.Init();
                    core2.smobile.AppSettings.Init();
                    core2.smobile.MobileAppSession.Init();
                }
                Settle();
                foreach (Type type in new[] { typeof(core2.smobile), typeof(smobile) })
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        if (!field.IsLiteral && !field.IsInitOnly)
                        {
                            handlers[field] = field.GetValue(null);
                        }
                    }
                }
            }
            foreach (KeyValuePair<FieldInfo, object> handler in handlers)
            {
                handler.Key.SetValue(null, handler.Value);
            }
            core2.smobile.eventRouter.SetAuthType(core2.AuthenticationType.None);
            foreach (Dialog dialog in Dialog.Showing.ToArray())
            {
                dialog.Dismiss();
            }
            while (Router.Peek() != null)
            {
                Router.Pop(false);
                Settle();
            }
        }

        /// <summary>
        /// Puts the presenter's screen on top, as the router does once an invocation has passed its
        /// gates and run the presenter's Init. The invocation itself can't run here: each Init logs
        /// the navigation under the device id, which the blocked start never stored. Build the
        /// presenter as the router's route does. Returns the screen's view.
        /// </summary>
        internal static Android.Views.View Show(BasePresenter presenter)
        {
            Router.PushProcess(presenter, ViewTransition.SlideIn);
            Settle();
            return ((Android.Support.V4.App.Fragment)presenter.GetVC()).View;
        }

        /// <summary>
        /// Shows the presenter as Show does, while the first load its Init starts is unanswered:
        /// the call stays open as Run leaves it. The test then hands the answer to its handler.
        /// </summary>
        internal static Android.Views.View ShowLoading(BasePresenter presenter)
        {
            presenter.StartNetworkActivity();
            return Show(presenter);
        }

        /// <summary>
        /// The view of the toolbar's action item, which carries the top screen's main action.
        /// </summary>
        internal static Android.Widget.TextView ActionItem => (Android.Widget.TextView)ActivityThread.Current.OptionsMenu.FindItem(Resource.Id.toolbar_action).ActionView;

        /// <summary>
        /// The view with this id on the current activity's screen.
        /// </summary>
        internal static T Find<T>(int id) where T : Android.Views.View => ActivityThread.Current.FindViewById<T>(id);

        /// <summary>
        /// A view and every view under it.
        /// </summary>
        internal static IEnumerable<Android.Views.View> Tree(Android.Views.View view)
        {
            yield return view;
            if (view is Android.Views.ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    foreach (Android.Views.View child in Tree(group.GetChildAt(i)))
                        yield return child;
        }

        /// <summary>
        /// Calls a screen's own non-public method, or its base's, as the part of the app that is not
        /// joined would.
        /// </summary>
        internal static void Call(object target, string method, params object[] args)
        {
            MethodInfo found = null;
            for (Type type = target.GetType(); found == null; type = type.BaseType)
                found = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            found.Invoke(target, args);
        }

        /// <summary>
        /// The panel a screen has open over itself, if any.
        /// </summary>
        internal static object ContextualView(object screen) => typeof(ScreenBase).GetProperty("ContextualView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);

        /// <summary>
        /// The user's pull on a refresher, which raises its Refresh.
        /// </summary>
        internal static void Pull(Android.Support.V4.Widget.SwipeRefreshLayout refresher)
        {
            ((EventHandler)typeof(Android.Support.V4.Widget.SwipeRefreshLayout).GetField("Refresh", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(refresher))(refresher, EventArgs.Empty);
            Settle();
        }

        /// <summary>
        /// Runs one of the host user's commands (click, type, pick, back...).
        /// </summary>
        internal static string User(string command) => AndroidHost.Program.Execute(command);

        /// <summary>
        /// Blocked start: each presenter's Init logs its navigation under the device id, which a
        /// first launch never stored, so an invocation stops there. Returns where it stopped.
        /// </summary>
        internal static string StoppedAt(Action action)
        {
            Exception stop = Record.Exception(action);
            Assert.True(stop?.Message == "#16548", stop?.ToString());
            return stop.StackTrace;
        }

        /// <summary>
        /// A file for the gallery's pick, written with this content.
        /// </summary>
        internal static string PickedFile(string extension, byte[] content)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "picked-" + Guid.NewGuid().ToString("N") + extension);
            System.IO.File.WriteAllBytes(path, content);
            return path;
        }

        /// <summary>
        /// Runs the main loop until the work posted on it is done.
        /// </summary>
        internal static void Settle()
        {
            Looper.MainLooper.RunUntilIdle(100);
        }

        /// <summary>
        /// What a successful strong sign-in leaves: the session's level, and a call that has just
        /// ended, so the session has not timed out.
        /// </summary>
        internal static void SignIn()
        {
            object analyzer = typeof(core2.comcore).GetField("requestAnalyzer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(core2.smobile.comcore);
            ((core2.ifwsRequestAnalyzer)analyzer).CallEnded(Utilities2.GetUnixTimestamp());
            core2.smobile.eventRouter.SetAuthType(core2.AuthenticationType.Strong);
        }
    }
}
