/*
 * Launches another app from a string. The string is first treated as a package name; if none is
 * installed under it, it is parsed as a URI and opened with ACTION_VIEW. The result is true when
 * an activity was started, and false when an exception was caught and logged.
 */
using Android.App;
using Android.Content;
using Android.Net;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.Services.Interfaces;
using Xamarin.Forms;

[assembly: Dependency(typeof(SelviLia.Ci.Mob.Android.GlobalAuthentication.Services.OpenDortelioMobileService))]

namespace SelviLia.Ci.Mob.Android.GlobalAuthentication.Services
{
    [Activity]
    public class OpenDortelioMobileService : Activity, IOpenDortelioMobileService
    {
        public static void Init() { }


        public Task<bool> Launch(string stringUri)
        {
            try
            {
                // The application context is not an activity, so both branches add NewTask.
                var context = global::Android.App.Application.Context;

                Intent intent = context.PackageManager.GetLaunchIntentForPackage(stringUri);

                if (intent != null)
                {
                    intent.AddFlags(ActivityFlags.NewTask);
                    context.StartActivity(intent);
                }
                else
                {
                    intent = new Intent(Intent.ActionView);
                    intent.AddFlags(ActivityFlags.NewTask);
                    string str = stringUri;
                   

                    // This branch is reached when no launch intent exists for the string as a
                    // package name, for example a URL.
                    intent.SetData(global::Android.Net.Uri.Parse(str));
                    context.StartActivity(intent);
                }
                return Task.FromResult(true);
            }
            catch (Exception e)
            {
                // Failures such as no activity handling the URI end up here and give false.
                Trace.WriteLine(e.Message);
            }
            return Task.FromResult(false);
        }
    }
}
