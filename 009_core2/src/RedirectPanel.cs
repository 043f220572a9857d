/*
 * Contextual panel with the redirect_panel layout that hands redirect requests to its image-path
 * event model.
 */
using System;
using Android.Widget;
using lu.telvevel.snetmobile;

[PrimaryLayout(0, 0, 0, 0)]
[SecondaryLayout(0, 0, 0, 0)]
internal sealed class RedirectPanel : ContextualPanel<IImagePathEvent>
{
    private ImageView Image;

    protected override int Layout => Resource.Layout.redirect_panel;

    public RedirectPanel(IImagePathEvent pModel) : base(pModel)
    {
    }

    /// <summary>
    /// Passes the request straight to the model's OnRedirect.
    /// </summary>
    private void RedirectClick(object pSender, EventArgs pE)
    {
        model.OnRedirect();
    }
}
