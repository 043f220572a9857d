using Android.Animation;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

internal abstract class AlphaHeaderPage : HostedControllerBase<IGroupHost>
{
    /// <summary>
    /// Header fade settings: threshold as a fraction of scroll progress and offset in pixels.
    /// </summary>
    private const float HeaderAlphaThreshold = 0.55f;
    private const int HeaderAlphaOffset = 5;

    protected float alphaFactor;
    protected View headerView;

    protected virtual bool UpdateAlpha => true;

    internal AlphaHeaderPage(string pIdentifierITI) : base(pIdentifierITI) { }

    protected void PostLayoutUpdate()
    {
        // Deferred to the view queue so the update runs after the current layout pass.
        ScreenView.Post(ApplyHeaderAlpha);
    }

    /// <summary>
    /// A page that follows the alpha shows its header at its alpha factor, any other fully.
    /// </summary>
    private void ApplyHeaderAlpha()
    {
        if (headerView != null)
            headerView.Alpha = UpdateAlpha ? alphaFactor : 1f;
    }
}
