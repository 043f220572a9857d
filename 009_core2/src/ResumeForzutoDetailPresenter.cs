using core2;
using System;

/// <summary>
/// Screen for choosing the display language; the current language falls back to a fixed
/// string-table entry when the formatter reports none.
/// </summary>
internal sealed class LanguagePage : ScreenBase3<lw>, cs, IScreen, IRotatorSectionProvider
{
    internal string CurrentLanguage { get; private set; }
    public StringPairList Preferences { get; private set; }

    internal LanguagePage(lw aView) : base(aView)
    {
        Preferences = smobile.NumberFormatter.a();
        CurrentLanguage = smobile.NumberFormatter.c();
        if (string.IsNullOrEmpty(CurrentLanguage))
        {
            CurrentLanguage = StringTable.GetString(16023);
        }
    }

    /// <summary>
    /// Returns false without showing feedback when the formatter rejects the change; on success the
    /// page is popped only after the user dismisses the feedback.
    /// </summary>
    internal bool ApplyLanguage(string aMode)
    {
        string lMessage;
        // One mode value is handled by a separate formatter call instead of being passed to d as a
        // language.
        if (aMode.Equals(StringTable.GetString(16026)))
        {
            if (smobile.NumberFormatter.e())
            {
                lMessage = TranslationExtensions.Translate(StringTable.GetString(16029), Dict.Main);
            }
            else
            {
                return false;
            }
        }
        else
        {
            if (smobile.NumberFormatter.d(aMode, true))
            {
                lMessage = TranslationExtensions.Translate(StringTable.GetString(16113), Dict.Main);
            }
            else
            {
                return false;
            }
        }
        this.View.ShowFeedback(false, lMessage, delegate ()
        {
            smobile.Navigator.Pop(false);
        }, false);
        return true;
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(16065);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.b(NavigationEvent.invokeChangeLanguage, Navigation.l, null);
    }
}

internal class PinInformationPage : ScreenBase3<ln>, cu, IScreen, IRotatorSectionProvider
{
    public PinInformationPage(IViewPresenter aView) : base(aView)
    {
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(16073);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.b(NavigationEvent.invokePinInformation, Navigation.l, null);
    }
}

internal abstract partial class BiometricSecretStore : ControllerBase {
    private bool mIsAvailable;
    private bool mIsFaceIdAvailable;

    protected abstract void StoreSecret(string secret, Action okCB, Action<string> koCB);
    protected abstract void DeleteSecret(Action okCB, Action<string> koCB);
    protected abstract void AccessSecret(Action<string> okCB, Action<string> koCB);

    public virtual bool IsAvailable
    {
        get
        {
            return mIsAvailable;
        }
        protected set
        {
            mIsAvailable = value;
        }
    }

    public virtual bool IsFaceIdAvailable
    {
        get
        {
            return mIsFaceIdAvailable;
        }
        protected set
        {
            mIsFaceIdAvailable = value;
        }
    }

    /// <summary>
    /// True only when biometrics are available on the device and the user has them enabled in the
    /// config store.
    /// </summary>
    public bool CanUseBiometrics
    {
        get
        {
            int num;
            if (IsAvailable)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            return num == 0 && smobile.configStore.UserHasBiometrics();
        }
    }

    public BiometricSecretStore(smobile aApp) : base(aApp)
    {
    }

    public void RequestAccess(IViewPresenter aView, Action<string> aOnAccessed)
    {
        // The failure text is picked by app setting s first, then by Face ID availability, so the
        // message matches the sensor the user was asked to use.
        string mFailedRetrieveMode = (!smobile.AppSettings.s) ? ((!smobile.f.IsFaceIdAvailable) ? TranslationExtensions.Translate(StringTable.GetString(16081), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(16166), Dict.Main)) : TranslationExtensions.Translate(StringTable.GetString(16180), Dict.Main);
        AccessSecret(aOnAccessed, delegate (string aError)
        {
            // Any access failure marks biometrics as no longer configured, so the user must set
            // them up again before the next attempt.
            smobile.configStore.SetBiometricsConfigured(false);
            aView.ShowFeedback(false, mFailedRetrieveMode, null, !smobile.AppSettings.r);
        });
    }

    /// <summary>
    /// On a ClosedEvent the store calls c with a callback that ignores its result; nothing is done
    /// when biometrics are unavailable.
    /// </summary>
    public override void CatchEvent(Event pE)
    {
        base.CatchEvent(pE);
        if (!IsAvailable)
        {
            return;
        }
        if (pE is ClosedEvent)
        {
            this.c(null, delegate (bool aIgnored)
            {
            }, false);
        }
    }
}
