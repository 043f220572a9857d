/*
 * Holds a language settings screen, a PIN information screen and a biometric secret store built on
 * callbacks. LanguagePage reads the language table and the stored language when it is constructed,
 * and uses a string-table default when no language is stored. ApplyLanguage either clears the
 * stored language or switches to the chosen one, and on success shows feedback whose callback pops
 * the navigator. PinInformationPage supplies only its rotator section and its navigation logging.
 * BiometricSecretStore wraps three abstract secret operations so that each public action reports
 * through a callback, keeps the configured flag in configStore in step, and can show the error on
 * a view.
 */
using core2;
using System;

/// <summary>
/// ApplyLanguage never assigns CurrentLanguage, so both properties keep the values set by the
/// constructor.
/// </summary>
internal sealed class LanguagePage : ScreenBase3<ILanguageView>, ILanguagePresenter, IScreen, IRotatorSectionProvider
{
    internal string CurrentLanguage { get; private set; }
    public StringPairList Preferences { get; private set; }

    internal LanguagePage(ILanguageView aView) : base(aView)
    {
        Preferences = smobile.NumberFormatter.BuildLanguageTable();
        CurrentLanguage = smobile.NumberFormatter.GetStoredLanguage();
        // IsNullOrEmpty treats a missing stored value and a blank one the same way, and both lead
        // to the string-table default.
        if (string.IsNullOrEmpty(CurrentLanguage))
        {
            CurrentLanguage = StringTable.GetString(16023);
        }
    }

    /// <summary>
    /// Returns false, showing nothing, when the formatter call fails. On success it returns true
    /// once the feedback has been requested; the screen is popped later from the feedback callback,
    /// not here.
    /// </summary>
    internal bool ApplyLanguage(string aMode)
    {
        string lMessage;
        // One mode value is handled by a separate formatter call instead of being passed to ChangeLanguage as a
        // language.
        if (aMode.Equals(StringTable.GetString(16026)))
        {
            if (smobile.NumberFormatter.ClearStoredLanguage())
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
            // Every other aMode value goes to ChangeLanguage unchanged, with true as the second
            // argument.
            if (smobile.NumberFormatter.ChangeLanguage(aMode, true))
            {
                lMessage = TranslationExtensions.Translate(StringTable.GetString(16113), Dict.Main);
            }
            else
            {
                return false;
            }
        }
        // Both branches reach this line with lMessage set, because each failure path returns
        // early.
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
        // Logs the opening under this screen's own navigation event and its source, with no
        // category.
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeChangeLanguage, Navigation.Source, null);
    }
}

internal class PinInformationPage : ScreenBase3<IPinInformationView>, IPinInformationPresenter, IScreen, IRotatorSectionProvider
{
    /// <summary>
    /// Holds no state of its own and hands the general view straight to the base class.
    /// </summary>
    public PinInformationPage(IViewPresenter aView) : base(aView)
    {
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(16073);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePinInformation, Navigation.Source, null);
    }
}

internal abstract partial class BiometricSecretStore : ControllerBase {
    private bool mIsAvailable;
    private bool mIsFaceIdAvailable;

    /// <summary>
    /// Each implementation reports through okCB or koCB. The public methods call aOnDone only from
    /// inside these callbacks, so it runs only when one of them fires.
    /// </summary>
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
            // num is 0 exactly when IsAvailable is true. The result is true only if the store is
            // available and configStore says the user has biometrics.
            return num == 0 && smobile.configStore.UserHasBiometrics();
        }
    }

    public BiometricSecretStore(smobile aApp) : base(aApp)
    {
    }

    public void RequestAccess(IViewPresenter aView, Action<string> aOnAccessed)
    {
        // The failure message is chosen before access starts: string 16180 when
        // smobile.AppSettings.s is set, otherwise 16166 when smobile.biometricStore reports Face
        // ID, otherwise 16081.
        string mFailedRetrieveMode = (!smobile.AppSettings.s) ? ((!smobile.biometricStore.IsFaceIdAvailable) ? TranslationExtensions.Translate(StringTable.GetString(16081), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(16166), Dict.Main)) : TranslationExtensions.Translate(StringTable.GetString(16180), Dict.Main);
        // On success the secret goes straight to aOnAccessed. On failure the error text is
        // dropped, biometrics are marked unconfigured, and the chosen message is shown with the
        // last argument set to the negation of smobile.AppSettings.r.
        AccessSecret(aOnAccessed, delegate (string aError)
        {
            smobile.configStore.SetBiometricsConfigured(false);
            aView.ShowFeedback(false, mFailedRetrieveMode, null, !smobile.AppSettings.r);
        });
    }

    /// <summary>
    /// Reads the biometric secret; aOnDone learns whether the user was recognised, and on failure
    /// the view shows the error when aNotify is set.
    /// </summary>
    public void Authenticate(IViewPresenter aView, Action<bool> aOnDone, bool aNotify)
    {
        AccessSecret(delegate (string aSecret)
        {
            // The secret itself is thrown away; the user counts as recognised simply because it
            // could be read.
            aOnDone(true);
        }, delegate (string aError)
        {
            if (aNotify)
                aView.ShowFeedback(false, aError, null, false);
            aOnDone(false);
        });
    }

    /// <summary>
    /// Stores the PIN as the biometric secret and marks biometrics configured; on failure the
    /// view shows the error when aNotify is set.
    /// </summary>
    public void EnableBiometrics(IViewPresenter aView, Action<bool> aOnDone, string aPin, bool aNotify)
    {
        StoreSecret(aPin, delegate
        {
            // The flag is set only after the store is confirmed, so a failed store leaves it
            // unchanged.
            smobile.configStore.SetBiometricsConfigured(true);
            aOnDone(true);
        }, delegate (string aError)
        {
            if (aNotify)
                aView.ShowFeedback(false, aError, null, false);
            aOnDone(false);
        });
    }

    /// <summary>
    /// Deletes the biometric secret and marks biometrics no longer configured; on failure the view
    /// shows the error when aNotify is set.
    /// </summary>
    public void DisableBiometrics(IViewPresenter aView, Action<bool> aOnDone, bool aNotify)
    {
        DeleteSecret(delegate
        {
            // The flag is cleared only after a successful delete; a failed delete leaves
            // configStore still marked as configured.
            smobile.configStore.SetBiometricsConfigured(false);
            aOnDone(true);
        }, delegate (string aError)
        {
            if (aNotify)
                aView.ShowFeedback(false, aError, null, false);
            aOnDone(false);
        });
    }

    /// <summary>
    /// On a ClosedEvent the store calls DisableBiometrics with a callback that ignores its result; nothing is done
    /// when biometrics are unavailable.
    /// </summary>
    public override void CatchEvent(Event pE)
    {
        // The base handler runs for every event, even when biometrics are unavailable.
        base.CatchEvent(pE);
        if (!IsAvailable)
        {
            return;
        }
        if (pE is ClosedEvent)
        {
            // A null view is passed here, but aNotify is false, so the failure path never touches
            // the view.
            this.DisableBiometrics(null, delegate (bool aIgnored)
            {
            }, false);
        }
    }
}
