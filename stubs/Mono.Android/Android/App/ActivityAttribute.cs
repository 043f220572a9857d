// Stand-in for Android.App.ActivityAttribute (Android host, not available here): an activity's manifest entry; the host reads MainLauncher, LaunchMode and NoHistory.
using System;
using Android.Content.PM;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }

        public string Label { get; set; }

        public string Theme { get; set; }

        public bool NoHistory { get; set; }

        public bool ExcludeFromRecents { get; set; }

        public LaunchMode LaunchMode { get; set; }

        public ConfigChanges ConfigurationChanges { get; set; }

        public SoftInput WindowSoftInputMode { get; set; }
    }
}
