/*
 * Shared base for alias-editing pages. PrepareView inflates the subclass's Layout, finds the
 * subtitle and alias input, wires the text and editor events, and calls PrepareProductView.
 * ManageView then runs ManageAliasView followed by ManageProductView, both of which rely on the
 * fields PrepareView assigned. Every edit is copied into Page.Alias, and both save paths end in
 * Page.SaveAlias.
 */
using System;
using System.Web;

internal abstract class AliasFormBase<T0> : SequentialPage<T0> where T0 : AliasScreenBase, IAliasAware
{
    protected Android.Widget.TextView TitleText;
    protected Android.Widget.TextView SubtitleText;
    protected Android.Widget.EditText AliasInput;

    protected abstract string Title
    {
        get;
    }

    protected abstract int Layout
    {
        get;
    }

    protected abstract void ManageAliasView();

    protected abstract void PrepareProductView();

    protected abstract void ManageProductView();

    /// <summary>
    /// The typed alias goes to the page as it is typed; the keyboard's Done key or the action item
    /// submits it.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        ScreenView = inflater.Inflate(Layout, container, false);
        SubtitleText = ScreenView.FindViewById<Android.Widget.TextView>(Resource.Id.alias_subtitle);
        AliasInput = ScreenView.FindViewById<Android.Widget.EditText>(Resource.Id.alias_input);
        // Keeps Page.Alias in step with the field, including text that subclasses set in code.
        AliasInput.AfterTextChanged += (sender, e) => base.Page.Alias = AliasInput.Text;
        AliasInput.EditorAction += OnEditorAction;
        SetActionButton(null, true, true);
        PrepareProductView();
    }

    protected override void ManageData()
    {
        return;
    }

    protected override void ManageView()
    {
        ManageAliasView();
        ManageProductView();
    }

    protected virtual bool IsComplete()
    {
        return false;
    }

    protected override void ActionButtonWasPressed()
    {
        base.Page.SaveAlias();
        return;
    }

    /// <summary>
    /// Only action 1 shows the action loader, and UnblockForAction hides it for the same action;
    /// other actions only reach the base.
    /// </summary>
    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        if (pAction == 1)
        {
            this.ToggleActionLoader(true, false, true);
        }
        return;
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 1)
        {
            this.ToggleActionLoader(false, true, false);
        }
        return;
    }

    private void OnEditorAction(System.Object sender, Android.Widget.TextView.EditorActionEventArgs e)
    {
        // Unlike the action button, the Done key saves only when Page.IsAliasValid returns true.
        // Other IME actions are ignored.
        if (e.ActionId == Android.Views.InputMethods.ImeAction.Done && base.Page.IsAliasValid())
        {
            base.Page.SaveAlias();
        }
        return;
    }

}
