/*
 * Launcher activity with the splash theme. On create it sets the orientation DeviceInfo gives
 * before base.OnCreate, then restarts smobile if a current activity already exists and bootstraps
 * it otherwise. NoHistory and ExcludeFromRecents keep it out of the back stack and the recents
 * list.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Activity = Android.App.Activity;
using Android.Views;
namespace lu.telvevel.snetmobile
{
    [Activity(MainLauncher = true, Label = "@string/app_name", Theme = "@style/Theme.Splash", WindowSoftInputMode= SoftInput.StateAlwaysHidden, ExcludeFromRecents = true, NoHistory = true, LaunchMode = LaunchMode.SingleInstance, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class SplashActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            AddOrientationSettingsListener();
            base.OnCreate(savedInstanceState);
            if(smobile.CurrentActivity!=null)
                smobile.Restart(this);
            else
                smobile.Bootstrap(this);
        }

        /// <summary>
        /// With no base call, the back key does nothing while the splash shows.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        private void AddOrientationSettingsListener()
        {
            RequestedOrientation = DeviceInfo.GetOrientation(ApplicationContext);
        }
    }
}
