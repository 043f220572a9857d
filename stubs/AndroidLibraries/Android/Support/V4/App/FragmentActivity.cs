// Stand-in for Android.Support.V4.App.FragmentActivity (Android host, not available here): an activity whose fragments follow its lifecycle; back pops their back stack first.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App
{
    public class FragmentActivity : Android.App.Activity
    {
        FragmentManager fragments;

        public FragmentActivity()
        {
        }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public FragmentManager SupportFragmentManager => fragments ?? (fragments = new FragmentManager(this, null));

        Fragment resultFragment;

        public void StartActivityFromFragment(Fragment fragment, Intent intent, int requestCode)
        {
            resultFragment = fragment;
            StartActivityForResult(intent, requestCode);
        }

        /// <summary>
        /// The result goes on to the fragment that asked for it.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            Fragment fragment = resultFragment;
            resultFragment = null;
            fragment?.OnActivityResult(requestCode, (int)resultCode, data);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SupportFragmentManager.DispatchState(FragmentManager.Created);
        }

        protected override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.DispatchState(FragmentManager.Started);
        }

        protected override void OnResume()
        {
            base.OnResume();
            SupportFragmentManager.DispatchState(FragmentManager.Resumed);
        }

        protected override void OnPause()
        {
            SupportFragmentManager.DispatchState(FragmentManager.Started);
            base.OnPause();
        }

        protected override void OnStop()
        {
            SupportFragmentManager.DispatchState(FragmentManager.ViewCreated);
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            SupportFragmentManager.DispatchState(0);
            base.OnDestroy();
        }

        /// <summary>
        /// The activity's items come first, then those of its fragments.
        /// </summary>
        public override bool OnCreatePanelMenu(int featureId, Android.Views.IMenu menu)
        {
            bool show = base.OnCreatePanelMenu(featureId, menu);
            return SupportFragmentManager.DispatchCreateOptionsMenu(menu, MenuInflater) || show;
        }

        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStackImmediate())
            {
                base.OnBackPressed();
            }
        }
    }
}
