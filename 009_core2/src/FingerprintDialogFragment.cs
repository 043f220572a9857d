/*
 * Hosts a fingerprint prompt as a dialog. The dialog counts as listening while it holds a
 * cancellation signal. Stopping cancels that signal, clears it and dismisses the dialog. Pausing
 * the fragment stops listening, and the stop button does the same but also marks the attempt as
 * failed. The auth callback calls StartShakeAnimation on each failed read.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Hardware.Fingerprint;
using Android.Support.V4.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Javax.Crypto;

internal class FingerprintDialogFragment : Android.Support.V4.App.DialogFragment
{
    #region Fields
    private CancellationSignal cancellationSignal;
    private FingerprintManagerCompat mFingerprintManager;
    private FingerprintAuthCallback mAuthCallback;
    private Animation mErrorAnimation;
    private RelativeLayout mContentLayout;
    private bool mHasFailed;
    private FingerprintCryptoHelper mCryptoHelper;
    #endregion Fields

    #region Properties

    public bool HasFailed
    {
        get
        {
            return mHasFailed;
        }
        private set
        {
            mHasFailed = value;
        }
    }
    private FingerprintCryptoHelper CryptoHelper
    {
        get
        {
            return mCryptoHelper;
        }
        set
        {
            mCryptoHelper = value;
        }
    }

    /// <summary>
    /// Indicates if its listening.
    /// </summary>
    private bool IsListening
    {
        // Listening depends only on the signal. StopListening sets it to null, so any later stop
        // does nothing.
        get { return cancellationSignal != null; }
    }
    #endregion Properties

    public override void OnPause()
    {
        base.OnPause();

        // Leaving the screen cancels the pending sensor request together with the dialog.
        if (IsListening)
            StopListening();
    }

    /// <summary>
    /// Stops authentication and dismiss the dialog.
    /// </summary>
    private void StopListening()
    {
        if (cancellationSignal != null)
        {
            cancellationSignal.Cancel();
            // The signal is cleared before dismissing, so a second stop, such as OnPause after
            // Stop_Click, finds nothing to cancel.
            cancellationSignal = null;

            if (Dialog == null)
                return;

            Dialog.Dismiss();
        }
    }

    public override void OnDestroyView()
    {
        // work around setRetainInstance() bug (setDismissMessage() causes a fragment to be retained regardless)
        if (Dialog != null && RetainInstance)
            Dialog.SetDismissMessage(null);

        base.OnDestroyView();
    }

    internal void StartShakeAnimation()
    {
        // mContentLayout and mErrorAnimation must be set before the callback reports a failure.
        mContentLayout.StartAnimation(mErrorAnimation);
    }

    private void Stop_Click(object sender, EventArgs e)
    {
        // HasFailed is set before stopping, so it already reads true when the dialog is dismissed.
        HasFailed = true;
        StopListening();
    }
}
