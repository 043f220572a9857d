/*
 * Opens another app from a string, treating it first as an installed package name and otherwise as
 * a URI to view.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using SelviLia.Ci.Mob.Services.Interfaces;

namespace SelviLia.Ci.Mob.Android.Authentication.Services
{
    [Obsolete]
    public class OpenDortelioMobileService : Activity, IOpenDortelioMobileService
    {
        public static void Init()
        {
        }

        public Task<bool> Launch(string stringUri)
        {
            try
            {
                Context context = Application.Context;
                // Returns null when no installed package has that name, which sends the string to
                // the URI branch.
                Intent intent = context.PackageManager.GetLaunchIntentForPackage(stringUri);
                if (intent != null)
                {
                    // NewTask is required because the activity is started from the application
                    // context, not from an activity.
                    intent.AddFlags(ActivityFlags.NewTask);
                    context.StartActivity(intent);
                }
                else
                {
                    intent = new Intent(Intent.ActionView);
                    intent.AddFlags(ActivityFlags.NewTask);
                    var uri = stringUri;
                    intent.SetData(global::Android.Net.Uri.Parse(uri));
                    context.StartActivity(intent);
                }
                return Task.FromResult(true);

            }
            catch (Exception ex)
            {
                // Errors such as no app handling the URI are only traced, and the caller gets
                // false.
                Trace.WriteLine(ex.Message);
            }
            return Task.FromResult(false);
        }
    }
}
