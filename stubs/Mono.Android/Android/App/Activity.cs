// Stand-in for Android.App.Activity (Android host, not available here): one screen with its content views and lifecycle, run by the host.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Activity : ContextWrapper
    {
        FrameLayout content;
        Window window;
        MenuInflater menuInflater;
        bool menuInvalidated;

        public Activity() : base(null)
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Intent Intent { get; set; }

        public Application Application { get; internal set; }

        public override Context ApplicationContext => Application;

        public bool IsFinishing { get; private set; }

        public bool IsDestroyed { get; private set; }

        public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public MenuInflater MenuInflater => menuInflater ?? (menuInflater = new MenuInflater(this));

        public string Title { get; set; }

        /// <summary>
        /// The options menu as last built: the activity's items, then those of its fragments.
        /// </summary>
        internal OptionsMenu OptionsMenu { get; } = new OptionsMenu();

        /// <summary>
        /// The menu is built again on the main loop, once however often it is invalidated before.
        /// </summary>
        public void InvalidateOptionsMenu()
        {
            if (menuInvalidated)
            {
                return;
            }
            menuInvalidated = true;
            Looper.MainLooper.Enqueue(() =>
            {
                menuInvalidated = false;
                OptionsMenu.Clear();
                if (!IsDestroyed && OnCreatePanelMenu(0, OptionsMenu))
                {
                    OnPreparePanel(0, null, OptionsMenu);
                }
            }, 0);
        }

        public virtual bool OnCreatePanelMenu(int featureId, IMenu menu)
        {
            return OnCreateOptionsMenu(menu);
        }

        public virtual bool OnPreparePanel(int featureId, View view, IMenu menu)
        {
            return OnPrepareOptionsMenu(menu);
        }

        /// <summary>
        /// Window animations are not played here.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim)
        {
        }

        public int ThemeResId { get; private set; }

        public void SetTheme(int resid)
        {
            ThemeResId = resid;
        }

        internal FrameLayout Content
        {
            get
            {
                if (content == null)
                {
                    content = new FrameLayout(this) { Id = Android.Resource.Id.Content };
                    window = new Window(this);
                    ((ViewGroup)window.DecorView).AddView(content);
                }
                return content;
            }
        }

        public Window Window
        {
            get
            {
                _ = Content;
                return window;
            }
        }

        public virtual void SetContentView(int layoutResID)
        {
            Content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Content, true);
        }

        public virtual void SetContentView(View view)
        {
            Content.RemoveAllViews();
            Content.AddView(view);
        }

        public virtual View FindViewById(int id)
        {
            return Content.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        public void RunOnUiThread(Action action)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
            {
                action();
            }
            else
            {
                Looper.MainLooper.Enqueue(action, 0);
            }
        }

        /// <summary>
        /// An intent that names an activity of the app starts it; any other goes to another app,
        /// here the host's gallery, whose user answers it with a pick (ActivityThread.DeliverResult).
        /// </summary>
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            if (intent.ActivityType != null)
            {
                StartActivity(intent);
            }
            else
            {
                ActivityThread.AwaitResult(this, requestCode);
            }
        }

        public virtual void Finish()
        {
            IsFinishing = true;
            ActivityThread.Finish(this);
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnPrepareOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPostResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
        }

        internal void PerformCreate(Application application, Intent intent)
        {
            Application = application;
            BaseContext = application;
            Intent = intent;
            OnCreate(null);
            InvalidateOptionsMenu();
        }

        internal void PerformStart(bool restart)
        {
            if (restart)
            {
                OnRestart();
            }
            OnStart();
        }

        internal void PerformResume()
        {
            OnResume();
            OnPostResume();
        }

        internal void PerformPause()
        {
            OnPause();
        }

        internal void PerformStop()
        {
            OnSaveInstanceState(new Bundle());
            OnStop();
        }

        internal void PerformDestroy()
        {
            IsDestroyed = true;
            OnDestroy();
        }

        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data)
        {
            OnActivityResult(requestCode, resultCode, data);
        }

        internal void PerformNewIntent(Intent intent)
        {
            OnNewIntent(intent);
        }
    }
}
