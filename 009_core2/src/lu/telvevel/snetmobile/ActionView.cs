/*
 * An ImageView that draws an action button in one of seven modes, where each mode chooses a
 * background, an icon and whether the view accepts clicks. Four background drawables are loaded
 * once into static fields, and each instance draws with its own clones of them, made in Init.
 * Icons come from layout attributes or from SetIconForMode, and the active icons are layered over
 * a shared icon background. Assigning ActionMode reapplies the look through SetClickable. In
 * Reversed mode, touches are tracked so the view stays tinted while the finger remains near it.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class ActionView : ImageView
    {
        #region Shared

        #region Public and Protected fields, properties, constructor 

        #region Enums

        /// <summary>
        /// Active is the first member, so ActionMode holds it until something assigns a mode; only
        /// Active, Reversed and ActiveAndSet make the view clickable.
        /// </summary>
        public enum Mode { Active, Inactive, Reversed, Loading, ActiveAndSet, Empty, InactiveReversed }

        #endregion

        /// <summary>
        /// Margin in pixels that widens the hit rectangle when deciding whether a moving finger
        /// still counts as pressing; computed once for the type.
        /// </summary>
        public static readonly int PressZoneAcceptance = DimensionConverter.DpToPx(10);

        #endregion

        #region Private methods fields and properties

        /// <summary>
        /// True while the pressed tint is applied, so leaving or releasing clears the filters once
        /// rather than on every later event.
        /// </summary>
        bool mIsFilterSet;

        /// <summary>
        /// Shared originals loaded by the static constructor; instances draw with clones of them
        /// made in Init.
        /// </summary>
        private static Drawable _inactiveReversedBackground_Shared;
        public static Drawable InactiveReversedBackground_Shared
        {
            get => _inactiveReversedBackground_Shared;
            private set => _inactiveReversedBackground_Shared = value;
        }

        private static Drawable _inactiveBackground_Shared;
        public static Drawable InactiveBackground_Shared
        {
            get => _inactiveBackground_Shared;
            private set => _inactiveBackground_Shared = value;
        }

        private static Drawable _activeBackground_Shared;
        public static Drawable ActiveBackground_Shared
        {
            get => _activeBackground_Shared;
            private set => _activeBackground_Shared = value;
        }

        private static Drawable _reversedBackground_Shared;
        public static Drawable ReversedBackground_Shared
        {
            get => _reversedBackground_Shared;
            private set => _reversedBackground_Shared = value;
        }

        /// <summary>
        /// Per-instance clones used as the view background; they stay null until Init runs, which
        /// is why SetClickable checks each one.
        /// </summary>
        public Drawable InactiveBackground { get; private set; }
        public Drawable InactiveReversedBackground { get; private set; }
        public Drawable ActiveBackground { get; private set; }
        public Drawable ReversedBackground { get; private set; }

        /// <summary>
        /// Frame animation shown in Loading mode; it is stopped as soon as it is loaded and started
        /// only by SetClickable.
        /// </summary>
        AnimationDrawable mLoadingIcon;

        #endregion

        /// <summary>
        /// Runs on the first use of the type and loads from smobile.CurrentActivity, so an activity
        /// must be current before any ActionView is created or its static members are read.
        /// </summary>
        static ActionView()
        {
            InactiveBackground_Shared = ContextCompat.GetDrawable(smobile.CurrentActivity, Resource.Drawable.vector_inactive_background);
            InactiveReversedBackground_Shared = ContextCompat.GetDrawable(smobile.CurrentActivity, Resource.Drawable.vector_inactive_reversed_background);
            ActiveBackground_Shared = ContextCompat.GetDrawable(smobile.CurrentActivity, Resource.Drawable.vector_active_background);
            ReversedBackground_Shared = ContextCompat.GetDrawable(smobile.CurrentActivity, Resource.Drawable.vector_reversed_background);
        }

        #endregion

        #region Interface

        #region Public and Protected fields, properties, constructor

        #region Private methods fields and properties

        Drawable _inactiveIcon;
        public Drawable InactiveIcon
        {
            get => _inactiveIcon;
            private set => _inactiveIcon = value;
        }

        /// <summary>
        /// Active icons are two-layer drawables: layer 0 is the shared icon background and layer 1
        /// is the icon itself, which is the layer IsActionInsideActionView tints.
        /// </summary>
        LayerDrawable _activeIcon;
        public LayerDrawable ActiveIcon
        {
            get => _activeIcon;
            private set => _activeIcon = value;
        }

        LayerDrawable _activeSetIcon;
        public LayerDrawable ActiveSetIcon
        {
            get => _activeSetIcon;
            private set => _activeSetIcon = value;
        }

        private Drawable _reversedIcon;
        public Drawable ReversedIcon
        {
            get => _reversedIcon;
            private set => _reversedIcon = value;
        }

        #endregion
        #endregion

        #region Private methods fields and properties
        public bool IsClickable
        {
            get
            {
                switch (ActionMode)
                {
                    case Mode.Active:
                    case Mode.Reversed:
                    case Mode.ActiveAndSet:
                        return true;
                }

                return false;
            }
        }

        private Mode _action;
        public Mode ActionMode
        {
            get => _action;
            // Every assignment, even of the same mode, reapplies background and icon and stops a
            // running loading animation.
            set
            {
                _action = value;

                SetClickable();
                Clickable = IsClickable;
            }
        }

        /// <summary>
        /// False before Init has created the animation.
        /// </summary>
        public bool IsRunning => mLoadingIcon != null && mLoadingIcon.IsRunning;

        #region Methods

        #region Constructors

        /// <summary>
        /// Views made from a Java handle get fresh background clones, but no SetClickable call
        /// applies them.
        /// </summary>
        public ActionView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) => Init();
        public ActionView(Context context) : base(context)
        {
            Init();
            SetClickable();
        }

        /// <summary>
        /// Attributes are read before Init, so when they set ActionMode the nested SetClickable
        /// finds no backgrounds or loading icon yet and at most applies icons already read; the
        /// later SetClickable applies the full look.
        /// </summary>
        public ActionView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitFromAttributes(attrs);
            Init();
            SetClickable();
        }

        public ActionView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitFromAttributes(attrs);
            Init();
            SetClickable();
        }

        #endregion

        void Init()
        {
            InactiveBackground = InactiveBackground_Shared.GetConstantState().NewDrawable();
            InactiveReversedBackground = InactiveReversedBackground_Shared.GetConstantState().NewDrawable();
            ActiveBackground = ActiveBackground_Shared.GetConstantState().NewDrawable();
            ReversedBackground = ReversedBackground_Shared.GetConstantState().NewDrawable();

            // The white spinner is picked only if the mode is already Empty, which can happen only
            // after InitFromAttributes set it; the constructors without attributes still see
            // Active and get the orange one.
            var bg = ActionMode == Mode.Empty ? Resource.Drawable.ic_loading_white : Resource.Drawable.ic_loading_orange;

            mLoadingIcon = GetDrawable(bg) as AnimationDrawable;
            // Keeps the animation from playing until Loading mode starts it.
            mLoadingIcon.Stop();
        }

        /// <summary>
        /// Reads the ActionView attributes in the order the layout supplies them; the action
        /// integer is cast straight to Mode by declaration order, so 3 becomes Loading and 5
        /// becomes Empty.
        /// </summary>
        void InitFromAttributes(IAttributeSet attrs)
        {
            var ta = Context.ObtainStyledAttributes(attrs, Resource.Styleable.ActionView);

            for (int i = 0; i < ta.IndexCount; i++)
            {
                var attr = ta.GetIndex(i);
                switch (attr)
                {
                    case Resource.Styleable.ActionView_action:
                        ActionMode = (Mode)ta.GetInt(attr, default(int));
                        break;
                    case Resource.Styleable.ActionView_activeIcon:
                        // Same layering as SetIconForMode: the icon background at index 0 and the
                        // attribute's icon at index 1.
                        ActiveIcon = new LayerDrawable(new[]
                        {
                            GetDrawable(Resource.Drawable.vector_icon_background), ta.GetDrawable(attr)

                        });
                        break;
                    case Resource.Styleable.ActionView_activeSetIcon:
                        ActiveSetIcon = new LayerDrawable(new[]
                        {
                            GetDrawable(Resource.Drawable.vector_icon_background), ta.GetDrawable(attr)

                        });
                        break;
                    case Resource.Styleable.ActionView_inactiveIcon:
                        InactiveIcon = ta.GetDrawable(attr);
                        break;
                    case Resource.Styleable.ActionView_reversedIcon:
                        ReversedIcon = ta.GetDrawable(attr);
                        break;

                }
            }

            // Hands the typed array back to the framework; it must not be read after this.
            ta.Recycle();
        }

        /// <summary>
        /// Applies the look for the current mode. Any drawable still null is skipped, which leaves
        /// the previous background or image in place.
        /// </summary>
        void SetClickable()
        {
            if (IsRunning)
                mLoadingIcon.Stop();

            Clickable = IsClickable;

            switch (ActionMode)
            {
                case Mode.Active:
                    if (ActiveBackground != null)
                        Background = ActiveBackground;
                    if (ActiveIcon != null)
                        SetImageDrawable(ActiveIcon);

                    break;
                case Mode.ActiveAndSet:
                    if (ActiveBackground != null)
                        Background = ActiveBackground;
                    if (ActiveSetIcon != null)
                        SetImageDrawable(ActiveSetIcon);

                    break;
                case Mode.Inactive:
                    if (InactiveBackground != null)
                        Background = InactiveBackground;
                    if (InactiveIcon != null)
                        SetImageDrawable(InactiveIcon);

                    break;
                case Mode.InactiveReversed:
                    if (InactiveReversedBackground != null)
                        Background = InactiveReversedBackground;
                    if (InactiveIcon != null)
                        SetImageDrawable(InactiveIcon);

                    break;
                case Mode.Reversed:
                    if (ReversedBackground != null)
                        Background = ReversedBackground;
                    if (ReversedIcon != null)
                        SetImageDrawable(ReversedIcon);

                    break;
                // Loading shows the spinner as the image, with the layered active icon taking the
                // background's place; the animation starts only after both are set.
                case Mode.Loading:
                    if (mLoadingIcon != null)
                        SetImageDrawable(mLoadingIcon);
                    if (ActiveIcon != null)
                        Background = ActiveIcon;

                    mLoadingIcon?.Start();
                    break;
                // Empty changes nothing, so the view keeps whatever it showed before.
                case Mode.Empty:
                    break;
            }
        }

        /// <summary>
        /// Only an Active or Empty view switches to the spinner; calls in any other mode, including
        /// Loading itself, are ignored.
        /// </summary>
        internal void ShowLoading()
        {
            if (ActionMode != Mode.Active && ActionMode != Mode.Empty)
                return;

            ActionMode = Mode.Loading;
        }

        /// <summary>
        /// Unlike ShowLoading, this switches to Active from any mode.
        /// </summary>
        internal void ShowActive()
        {
            if (IsRunning)
                mLoadingIcon.Stop();

            ActionMode = Mode.Active;
        }

        /// <summary>
        /// Replaces the icon for one mode and shows it at once if that mode is current. Active and
        /// ActiveAndSet icons get the icon background layered beneath them, while Inactive and
        /// Reversed icons are stored bare. For Loading, Empty or InactiveReversed nothing is
        /// stored, so the drawable only appears if that mode is current and is lost at the next
        /// SetClickable.
        /// </summary>
        internal void SetIconForMode(int iconId, Mode mode)
        {
            var d = GetDrawable(iconId);

            switch (mode)
            {
                case Mode.Active:
                    var activeLayer = ActiveIcon = new LayerDrawable(new[]
                    {
                        GetDrawable(Resource.Drawable.vector_icon_background), d
                    });
                    d = activeLayer;
                    break;
                case Mode.ActiveAndSet:
                    var activeSetLayer = ActiveSetIcon = new LayerDrawable(new[]
                    {
                        GetDrawable(Resource.Drawable.vector_icon_background), d
                    });
                    d = activeSetLayer;
                    break;
                case Mode.Inactive:
                    InactiveIcon = d;
                    break;
                case Mode.Reversed:
                    ReversedIcon = d;
                    break;
            }

            // Only the image is swapped here; the background stays as it was.
            if (mode == ActionMode)
                SetImageDrawable(d);

            Clickable = IsClickable;
        }

        #region Overrides

        /// <summary>
        /// Press feedback is tracked only in Reversed mode; the base handler still runs for every
        /// event, so click handling is unchanged.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            switch (ActionMode)
            {
                case Mode.Reversed:
                    var isAction = DoesActionViewReceiveTouchEvent(e);
                    IsActionInsideActionView(isAction);
                    break;
            }
            return base.OnTouchEvent(e);
        }

        #region Helpers

        /// <summary>
        /// Down always counts as inside, and Move counts when the point lies within the widened hit
        /// rectangle; every other action, such as Up or Cancel, returns false so the tint is
        /// cleared.
        /// </summary>
        bool DoesActionViewReceiveTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down)
                return true;

            if (e.Action == MotionEventActions.Move)
            {
                Rect r = new Rect();
                var view = this;
                view.GetHitRect(r);

                // Left and top are clamped at 0 instead of going negative: with a 30 px margin, a
                // left edge at 100 becomes 70 while one at 20 becomes 0.
                r.Left = r.Left < PressZoneAcceptance ? 0 : r.Left - PressZoneAcceptance;
                r.Top = r.Top < PressZoneAcceptance ? 0 : r.Top - PressZoneAcceptance;
                r.Right += PressZoneAcceptance;
                r.Bottom += PressZoneAcceptance;

                // GetHitRect gives parent coordinates while the event's X and Y are relative to
                // this view, so the view's own position is added to compare in the same space.
                var inside = r.Contains((int)(GetX() + e.GetX()), (int)(GetY() + e.GetY()));

                return inside;
            }

            return false;
        }

        /// <summary>
        /// While inside, tints the background with a pressed shade of dark gray, and also tints
        /// icon layer 1 in Active or ActiveAndSet; outside, filters are cleared only if a tint had
        /// been set.
        /// </summary>
        void IsActionInsideActionView(bool inside)
        {
            if (inside)
            {
                var color = AndroidPlatform.ToPressedColor(GetColor(Resource.Color.darkGray));

                // SrcIn keeps the drawable's shape but replaces its colors with the tint.
                Background.SetColorFilter(color, PorterDuff.Mode.SrcIn);

                if (ActionMode == Mode.Active)
                    ActiveIcon.GetDrawable(1).SetColorFilter(color, PorterDuff.Mode.SrcIn);

                if (ActionMode == Mode.ActiveAndSet)
                    ActiveSetIcon.GetDrawable(1).SetColorFilter(color, PorterDuff.Mode.SrcIn);

                mIsFilterSet = true;
            }
            else if (mIsFilterSet)
            {
                Background.ClearColorFilter();

                if (ActionMode == Mode.Active)
                    ActiveIcon.GetDrawable(1).ClearColorFilter();

                if (ActionMode == Mode.ActiveAndSet)
                    ActiveSetIcon.GetDrawable(1).ClearColorFilter();

                mIsFilterSet = false;
            }
        }

        #endregion
        #endregion

        #endregion

        /// <summary>
        /// Both helpers resolve resources against this view's Context, unlike the static
        /// constructor, which uses the current activity.
        /// </summary>
        Drawable GetDrawable(int resId) => ContextCompat.GetDrawable(Context, resId);
        Color GetColor(int resId) => new Color(ContextCompat.GetColor(Context, resId));
        
        #endregion
        #endregion
    }
}
