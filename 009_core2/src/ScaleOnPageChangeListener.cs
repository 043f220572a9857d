using Android.Support.V4.View;

/// <summary>
/// Used to handle the scaling animation between <see cref="CardPagerBase"/> pages
/// </summary>
internal sealed class ScaleOnPageChangeListener : ViewPager.SimpleOnPageChangeListener
{
    public const float MaxScale = 1;
    public const float MidScale = 0.85f;
    /// MaxScale - MidScale, used for interpolation
    public const float ScaleStep = MaxScale - MidScale;

    private readonly CardPagerBase _adapter;

    /// <param name="adapter">adapter instance this listener is attached to</param>
    public ScaleOnPageChangeListener(CardPagerBase adapter)
    {
        this._adapter = adapter;
    }
}
