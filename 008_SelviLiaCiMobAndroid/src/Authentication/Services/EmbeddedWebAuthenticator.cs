/*
 * Completes a pending embedded web sign-in when the app resumes with a redirect intent. It checks
 * that the intent URI matches the expected redirect, closes the modal sign-in page and resolves
 * the shared task with the URI. A null intent cancels the task, and a mismatch or failure faults
 * it.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using SelviLia.Ci.Mob.Authentication.Oidc.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.Android.Authentication.Services
{
    [Obsolete]
    public class EmbeddedWebAuthenticator : EmbeddedWebAuthenticatorBase
    {
        public static async Task<bool> OnResume(Intent intent)
        {
            // Returns false when no request is pending: the task is null or already completed.
            if (tcsResponse?.Task?.IsCompleted ?? true)
            {
                return false;
            }

            if (intent?.Data == null)
            {
                tcsResponse.TrySetCanceled();
                return false;
            }

            try
            {
                // A malformed URI throws here and is passed to the awaiting caller by the catch
                // block.
                var intentUri = new Uri(intent.Data.ToString());

                if (!CanHandleCallback(currentRedirectUri, intentUri))
                {
                    tcsResponse.TrySetException(new InvalidOperationException($"Invalid Redirect URI, detected `{intentUri}` but expected a URI in the format of `{currentRedirectUri}`"));

                    return false;
                }

                // The modal page is popped before the result is set, so the caller resumes with
                // the page already closed.
                await PresentedPage.Navigation.PopModalAsync();
                tcsResponse?.TrySetResult(new WebAuthenticatorResult(intentUri));

                return true;
            }
            catch (Exception ex)
            {
                tcsResponse.TrySetException(ex);

                return false;
            }
        }
    }
}
