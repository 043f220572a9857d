/*
 * A clickable, centred TextView badge whose background is a StateDrawable tinted by a multiply
 * colour filter. Bind attaches it to a PriceDisplay at an index, and a click reports the stored
 * display's Index through the callback given to Initialize(Action<int>). StateDrawable keeps a
 * normal and a pressed colour, and when its press effect is on it switches the filter as the
 * pressed state comes and goes.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using core2;

namespace lu.telvevel.snetmobile
{
  public class BadgeView : TextView, View.IOnClickListener,
                                          PriceDisplay.IValueTarget
  {
    private PriceDisplay badge;

    private System.Action<int> notify;

    private StateDrawable stateDrawable;

    public BadgeView(IntPtr a, Android.Runtime.JniHandleOwnership b)
        : base(a, b)
    {
      this.Initialize();
    }

    public BadgeView(Context context)
        : base(context)
    {
      TextViewCompat.SetTextAppearance(this, Resource.Style.badge_text);
      // The starting step comes from ResolveStep. From step 1, padding is set before Initialize
      // runs; from step 0, padding is skipped. Any value other than 0, 1 or 2 draws a new step.
      int step = DocumentCategoryItemViewHolder.ResolveStep(50);

      while (true)
      {
        switch (step)
        {
          case 0:
            this.Initialize();
            step = 2;
            continue;
          case 1:
            this.SetPadding(DimensionConverter.DpToPx(3), DimensionConverter.DpToPx(1), DimensionConverter.DpToPx(5), DimensionConverter.DpToPx(1));
            step = 0;
            continue;
          case 2:
            return;
          default:
            step = DocumentCategoryItemViewHolder.ResolveStep(50);
            continue;
        }
      }
    }

    public BadgeView(Context context, IAttributeSet attrs)
        : base(context, attrs)
    {
      this.Initialize();
    }

    public BadgeView(Context context, IAttributeSet attrs, int defStyle)
        : base(context, attrs, defStyle)
    {
      this.Initialize();
    }

    private void Initialize()
    {
      // The drawable is kept in stateDrawable so SetValue and Bind can reach it after it becomes
      // the background.
      Background = stateDrawable = new StateDrawable(
          ContextCompat.GetDrawable(Context, Resource.Drawable.badge_background));
      int step = DocumentCategoryItemViewHolder.ResolveStep(56);
      while (true)
      {
        switch (step)
        {
          case 0:
            SetTextColor(new Color(ContextCompat.GetColor(
                                         Context, Android.Resource.Color.White)));
            step = DocumentCategoryItemViewHolder.ResolveStep(52);
            continue;
          case 1:
            SetOnClickListener(this);
            step = 4;
            continue;
          // Steps 2, 3, 1 and 4 run in that order: the badge is made not focusable, then centred,
          // then given its click listener, and then the method returns. Step 0 sets white text and
          // then draws its next step.
          case 2:
            Focusable = false;
            step = 3;
            continue;
          case 3:
            this.Gravity = GravityFlags.Center;
            step = 1;
            continue;
          case 4:
            return;
          default:
            step = DocumentCategoryItemViewHolder.ResolveStep(56);
            continue;
        }
      }
    }

    public void Initialize(System.Action<int> notify)
    {
      this.notify = notify;
    }

    public void SetValue(string value, SColors colorRGB)
    {
      this.Text = value;
      stateDrawable.SetColorFilter(SColorsUtils.ForAndroid(colorRGB, 255));
    }

    public void SetValue(string value)
    {
      this.Text = value;
    }

    /// <summary>
    /// The new StateDrawable starts with its press effect off, so a press effect set earlier by
    /// Bind is lost until Bind runs again.
    /// </summary>
    public void SetBackground(Drawable drawable, Color color)
    {
      this.Background = stateDrawable = new StateDrawable(drawable);
      stateDrawable.SetColorFilter(color);
    }

    internal void Bind(PriceDisplay badge, int i)
    {
      // Set this before any SetValue with a colour, because the pressed colour is computed only
      // when the effect is already on at that time.
      stateDrawable.PressEffectEnabled = badge.Offset > 1;
      this.badge = badge.UseSink(this).Select(i);
    }

    public void OnClick(Android.Views.View v)
    {
      // Clicks do nothing until Bind has run and the badge has a label at its index. notify is optional.
      if (badge != null && badge.HasSelectedLabel())
      {
        if (notify != null)
          notify(badge.Index);
      }
    }
  }

  public class StateDrawable : Android.Graphics.Drawables.StateListDrawable
  {
    private Color NormalColor;

    private Color PressedColor;
    public bool PressEffectEnabled { get; set; }

    public StateDrawable(Android.Graphics.Drawables.Drawable drawable)
    {
      // An empty state set matches every state, so the one drawable is always shown.
      this.AddState(new int[] { }, drawable);
    }

    public void SetColorFilter(Color color)
    {
      NormalColor = color;

      // With the effect off, PressedColor keeps its last value.
      if (PressEffectEnabled)
        PressedColor = AndroidPlatform.ToPressedColor(color);

      SetColorFilter(color, PorterDuff.Mode.Multiply);
    }

    protected override bool OnStateChange(int[] state)
    {
      if (PressEffectEnabled == false)
        return base.OnStateChange(state);

      // Step 2 resets i, step 1 returns the base result for an empty state list, and step 0 walks
      // the states. A pressed state leads on to the next step, while any other state reapplies the
      // normal colour.
      int i = 0;
      int step = DocumentCategoryItemViewHolder.ResolveStep(52);
      while (true)
      {
        switch (step)
        {
          case 0:
            if (state[i] == Android.Resource.Attribute.StatePressed)
            {
              step = DocumentCategoryItemViewHolder.ResolveStep(53);
              continue;
            }
            SetColorFilter(NormalColor, PorterDuff.Mode.Multiply);
            i = i + 1;
            if (i >= state.Length)
              return base.OnStateChange(state);
            continue;
          case 1:
            if (i == 0 && state.Length == 0)
              return base.OnStateChange(state);
            step = 0;
            continue;
          case 2:
            i = 0;
            step = 1;
            continue;
          // The pressed colour is applied, and returning true reports that the drawable changed.
          case 3:
            SetColorFilter(PressedColor, PorterDuff.Mode.Multiply);
            step = 4;
            continue;
          case 4:
            return true;
          default:
            step = DocumentCategoryItemViewHolder.ResolveStep(52);
            continue;
        }
      }
    }
  }
}
