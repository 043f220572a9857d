/*
 * A prompt that sends the user to the product store page. It is shown at most three times and only
 * when the base checks pass, a stored counter is at least 1, online solicitation is active for the
 * convention, and no mail has been sent.
 */
using core2;

internal class OnlineSolicitationPrompt : FeatureRedirectAction<ConventionEvent>
{
    public override string CounterKey
    {
        get { return StringTable.GetString(33686); }
    }

    public override int MaxImpressions
    {
        get
        {
            return 3;
        }
    }

    public override string RedirectLabel
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(33693), Dict.Main);
        }
    }

    protected override string Folder
    {
        get { return StringTable.GetString(33769); }
    }

    public override bool CanExecute()
    {
        if (!base.CanExecute())
        {
            return false;
        }

        // A missing key reads as 0, which blocks the prompt.
        if (smobile.configStore.GetLong(StringTable.GetString(33731), 0L) < 1L)
        {
            return false;
        }

        if (!smobile.eventRouter.GetConventionInfo().isPPOnlineSolicitationActivated)
        {
            return false;
        }

        if (smobile.mailDocuments.MailSent)
        {
            return false;
        }

        return base.CanExecute();
    }

    protected override void Redirect()
    {
        // Redirects with target none and promote_feature as the source.
        var l_redirection = new RedirectionState(InvokationSource.promote_feature, RedirectionTarget.none, null);

        smobile.Navigator.RedirectToProductStore(l_redirection, StorePageType.Store);
    }
}
