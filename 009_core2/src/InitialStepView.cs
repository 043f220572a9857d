/*
 * The first step of a dialog sequence, with id 1 and a translated confirmation title. PrepareView
 * adds a pending header with that title. When the sequence runs step by step, it also adds the
 * initial step layout, with the instruction text as its only tag item.
 */
using System;

class InitialStepView : DialogPageBase
{
    public override int GetId()
    {
        return 1;
    }

    public override bool IsFirstStep
    {
        get { return true; }
    }

    public override string GetTitle()
    {
        return TranslationExtensions.Translate("dict_blocking_account_confirmation_page_title", core2.Dict.Main);
    }

    public InitialStepView(bool pToolbarHidden, bool pIsSequential) : base(pToolbarHidden, pIsSequential) { }

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        base.PrepareView(inflater, container);
        SetHeader(DisplayMode.Pending, GetTitle(), true);
        // IsFirstStep is always true here, so IsSequential alone decides.
        if (IsFirstStep && IsSequential)
        {
            var TagItems = new String[] { GetInstruction() };
            SetLayoutItem(Resource.Layout.initial_step_view, 2, TagItems, this);
        }
    }
}
