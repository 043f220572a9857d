/*
 * Base for panels shown over the current screen. It remembers the screen on top of the navigator
 * when built, opens itself there on Show and tells the model. On close it shuts the view and
 * notifies the model, and subclasses may react to the exit and enter animations.
 */
using System;
using Android.Views;
using Android.Views.Animations;
using core2;
using lu.telvevel.snetmobile;

internal abstract partial class ContextualPanel<T> : ScreenFragment, IVisibilityView where T : IEventPanel
{
    protected T model;
    private ScreenBase ParentScreen;

    /// <summary>
    /// Passes no close action to the base; PrepareView sets CloseCallback to Dismiss instead.
    /// </summary>
    public ContextualPanel(T pModel) : base(null)
    {
        model = pModel;
        ParentScreen = core2.smobile.Navigator.Peek() as ScreenBase;
    }

    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        CloseCallback = Dismiss;
        v.FindViewById(Resource.Id.actionClose).Click += CloseClick;
    }

    public void Show()
    {
        ScreenBase tScreen = ParentScreen;
        if (tScreen != null)
            tScreen.OpenContextualView(this, false);

        model.OnShow();
    }

    /// <summary>
    /// Unlike Dismiss, this closes the view without calling model.OnDismiss.
    /// </summary>
    public void Hide()
    {
        ParentScreen.CloseContextualView();
    }

    public override Animation OnCreateAnimation(int transit, bool enter, int nextAnim)
    {
        Animation tAnimation = base.OnCreateAnimation(transit, enter, nextAnim);

        // When the base gives no animation, loads the requested resource; a zero nextAnim yields
        // none.
        if (tAnimation == null && nextAnim != 0)
            tAnimation = AnimationUtils.LoadAnimation(Activity, nextAnim);

        if (tAnimation == null)
            return null;

        // The exit hook runs when the animation is created, not when it ends.
        if (nextAnim == Resource.Animation.panel_exit)
            OnExitAnimation();

        if (nextAnim == Resource.Animation.panel_enter)
            tAnimation.AnimationEnd += OnEnterAnimationEnd;

        return tAnimation;
    }

    protected override void CreateNavigationEvent()
    {
    }

    /// <summary>
    /// Hooks for panels that act when they leave or once they are in place.
    /// </summary>
    protected virtual void OnExitAnimation()
    {
    }

    protected virtual void OnEnterAnimationEnd(object sender, Animation.AnimationEndEventArgs e)
    {
    }

    bool IVisibilityView.IsVisible => base.IsVisible;

    private void Dismiss()
    {
        ParentScreen.CloseContextualView();
        model.OnDismiss();
    }

    private void CloseClick(object pSender, EventArgs pE)
    {
        CloseCallback.Invoke();
    }
}
