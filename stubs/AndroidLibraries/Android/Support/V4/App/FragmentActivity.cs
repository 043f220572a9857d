// Stand-in for Android.Support.V4.App.FragmentActivity (Android host, not available here): an activity whose fragments follow its lifecycle; back pops their back stack first.
using System;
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

        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStackImmediate())
            {
                base.OnBackPressed();
            }
        }
    }
}
