// Stand-in for Android.Content.Context (Android host, not available here): the app's access to the system (services, resources, settings, starting activities).
using System;
using Android.Content.Res;
using Android.Views;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string WindowService = "window";
        public const string ConnectivityService = "connectivity";

        static readonly Views.InputMethods.InputMethodManager inputMethods = new Views.InputMethods.InputMethodManager();
        static readonly Net.ConnectivityManager connectivity = new Net.ConnectivityManager();

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual Resources Resources => Resources.App;

        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();

        public virtual AssetManager Assets { get; } = new AssetManager();

        public TypedArray ObtainStyledAttributes(Util.IAttributeSet set, int[] attrs) => new TypedArray(Resources, set, attrs);

        public virtual PM.PackageManager PackageManager { get; } = new PM.PackageManager();

        public virtual string PackageName => Android.App.Application.Context.GetType().Namespace;

        /// <summary>
        /// Only the layout inflater, the keyboard, connectivity and the window are served; other system services are not there and give null.
        /// </summary>
        static readonly WindowManager windowManager = new WindowManager();

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case LayoutInflaterService: return LayoutInflater.From(this);
                case InputMethodService: return inputMethods;
                case ConnectivityService: return connectivity;
                case WindowService: return windowManager;
                default: return null;
            }
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return SharedPreferences.Open(name);
        }

        public virtual void StartActivity(Intent intent)
        {
            Android.App.ActivityThread.StartActivity(intent, null);
        }
    }
}
