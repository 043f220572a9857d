/*
 * Provides the Android implementation of IOpenDortelioMobileService and registers it with the
 * Xamarin.Forms DependencyService. Launch first tries the string as an installed package name. If
 * that fails, it falls back to a view intent that treats the string as a URI. OrelyUrlService only
 * derives from OrelyUrlBaseService and adds no behavior.
 */
using Android.Content;
using System;
using System.Threading.Tasks;
using Uri = Android.Net.Uri;
using Application = Android.App.Application;
using Xamarin.Forms;
using SelviLia.Ci.Mob.Services.Interfaces;
using SelviLia.Ci.Mob.Authentication.Oidc.Services;
using SelviLia.Ci.Mob.Android.Services;
using SelviLia.Ci.Mob.Services;
using Android.App;
using System.Diagnostics;

[assembly: Dependency(typeof(OpenDortelioMobileService))]

namespace SelviLia.Ci.Mob.Android.Services
{
    public class OrelyUrlService : OrelyUrlBaseService
    {
        public OrelyUrlService() { }

        public static void Init() { }
    }

    public class OpenDortelioMobileService : Activity, IOpenDortelioMobileService
    {
        public static void Init()
        {

        }

        public Task<bool> Launch(string stringUri)
        {
            try
            {
                var context = Application.Context;
                // Returns an intent only when the string names an installed package with a
                // launcher activity; otherwise it returns null.
                var intent = context.PackageManager.GetLaunchIntentForPackage(stringUri);
                if (intent != null)
                {
                    // NewTask is needed because the activity is started from the application
                    // context rather than from an activity.
                    intent.AddFlags(ActivityFlags.NewTask);
                    context.StartActivity(intent);
                }
                else
                {
                    // When no app can handle the URI, StartActivity throws. The exception is
                    // caught below and the method returns false.
                    var intentView = new Intent(Intent.ActionView);
                    intentView.AddFlags(ActivityFlags.NewTask);
                    var uri = stringUri;
                    intentView.SetData(Uri.Parse(uri));
                    context.StartActivity(intentView);
                }

                // True means only that an activity start was requested. The task is already
                // completed when it is returned.
                return Task.FromResult(true);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
            return Task.FromResult(false);
        }
    }
}
