// Stand-in for Android.Support.V4.App.Fragment (Android host, not available here): a part of an activity with its own views and lifecycle, run by its FragmentManager.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    public class Fragment : Java.Lang.Object
    {
        public Fragment()
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal int State { get; set; }

        internal FragmentManager Children { get; private set; }

        public FragmentManager FragmentManager { get; internal set; }

        public FragmentManager ChildFragmentManager => Children ?? (Children = new FragmentManager(FragmentManager.Activity, this));

        public FragmentActivity Activity => FragmentManager?.Activity;

        public Context Context => Activity;

        public Android.Content.Res.Resources Resources => Activity?.Resources;

        public virtual View View { get; internal set; }

        public string Tag { get; internal set; }

        public int Id { get; internal set; }

        public bool IsAdded => State > 0 && !IsRemoving;

        public bool IsRemoving { get; internal set; }

        public bool IsResumed => State == FragmentManager.Resumed;

        public bool IsVisible => IsAdded && View != null;

        public bool RetainInstance { get; set; }

        bool hasOptionsMenu;

        /// <summary>
        /// A change on an added fragment builds its activity's options menu again.
        /// </summary>
        public bool HasOptionsMenu
        {
            get => hasOptionsMenu;
            set
            {
                if (hasOptionsMenu != value && IsAdded)
                {
                    Activity.InvalidateOptionsMenu();
                }
                hasOptionsMenu = value;
            }
        }

        public void SetHasOptionsMenu(bool hasMenu)
        {
            HasOptionsMenu = hasMenu;
        }

        /// <summary>
        /// No permission was ever refused here, so no explanation is due.
        /// </summary>
        public bool ShouldShowRequestPermissionRationale(string permission)
        {
            return false;
        }

        /// <summary>
        /// The activity starts it for this fragment, which gets the result in OnActivityResult.
        /// </summary>
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            Activity.StartActivityFromFragment(this, intent, requestCode);
        }

        /// <summary>
        /// The host grants every permission at once and tells the activity, as Android's result
        /// dispatch does.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            var granted = new Android.Content.PM.Permission[permissions.Length];
            for (int i = 0; i < granted.Length; i++)
            {
                granted[i] = Android.Content.PM.Permission.Granted;
            }
            Activity.OnRequestPermissionsResult(requestCode, permissions, granted);
        }

        /// <summary>
        /// Runs just before OnCreateView, where Android asks a fragment for its layout inflater.
        /// </summary>
        internal virtual void PrepareView()
        {
        }

        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual Android.Views.Animations.Animation OnCreateAnimation(int transit, bool enter, int nextAnim)
        {
            return null;
        }

        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }
    }
}
