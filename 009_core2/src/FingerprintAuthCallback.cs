/*
 * Counts failed fingerprint reads for the dialog that owns it. Each failure below the limit shakes
 * the owner's content, and reaching the limit dismisses the owner. Help messages from the sensor
 * are ignored.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Hardware.Fingerprint;
using Android.Views;
using Android.Widget;
using Javax.Crypto;
using Void = Java.Lang.Void;

internal sealed class FingerprintAuthCallback : FingerprintManagerCompat.AuthenticationCallback
{
    #region Fields
    /// <summary>
    /// The dialog associated.
    /// </summary>
    public FingerprintDialogFragment owner;

    /// <summary>
    /// Indicates the max number of attempts before dismissing the dialog.
    /// </summary>
    private readonly int MaximumAttempts;

    private Javax.Crypto.CipherMode mCurrentCipherMode;

    private string mPIN;

    private Action<string> mSuccessCallback;
    private Action mCancelCallback;
    private Action<string> mErrorCallback;
    private Action mFailedCallback;
    #endregion

    #region Properties
    /// <summary>
    /// The cipher mode associated.
    /// </summary>
    public Javax.Crypto.CipherMode Mode
    {
        get
        {
            return mCurrentCipherMode;
        }
        private set
        {
            mCurrentCipherMode = value;
        }
    }

    /// <summary>
    /// Indicates the number of attempts.
    /// </summary>
    private int mAttempts;
    #endregion Properties

    #region Public Methods

    public override void OnAuthenticationFailed()
    {
        // Nothing in this class resets the count, so failures add up over this callback's whole
        // life.
        mAttempts++;

        // Once the count reaches MaximumAttempts, the dialog is dismissed instead of shaken.
        if (mAttempts >= MaximumAttempts)
        {
            // Both branches skip the owner when it is null, so a callback without a dialog only
            // counts.
            if (owner != null)
                owner.Dismiss();
        }
        else
        {
            if (owner == null)
                return;

            owner.StartShakeAnimation();
        }
    }

    /// <summary>
    /// Help hints from the sensor are not shown to the user.
    /// </summary>
    public override void OnAuthenticationHelp(int helpMsgId, Java.Lang.ICharSequence helpString)
    {

    }
    #endregion
}
