/*
 * Redirect prompt shown at most 3 times, with its label, counter key and folder read from
 * StringTable by number.
 */
using core2;

class Psd2SolicitationPrompt : FeatureRedirectAction<ConventionEvent>
{
    public override string RedirectLabel => TranslationExtensions.Translate(StringTable.GetString(41723), core2.Dict.Main);

    public override string CounterKey => StringTable.GetString(41676);

    public override int MaxImpressions => 3;

    protected override string Folder => StringTable.GetString(41692);

    /// <summary>
    /// Both the base conditions and the convention's PSD2 solicitation flag must hold.
    /// </summary>
    public override bool CanExecute()
    {
        if (!base.CanExecute())
            return false;

        return core2.smobile.eventRouter.GetConventionInfo().isPSD2SolicitationActivated;
    }

    protected override void Redirect()
    {
        // The link address is itself the translation of a StringTable entry.
        core2.smobile.Navigator.OpenLink(TranslationExtensions.Translate(StringTable.GetString(41778), core2.Dict.Main));
    }
}
