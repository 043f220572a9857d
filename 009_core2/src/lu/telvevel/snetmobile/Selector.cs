using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using Android.Views;
using System;
using System.Linq;
using Android.Support.V4.Content;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Round icon button: an oval background holds a centred ImageView whose own background is a
    /// ring or disc, and whose icon is recoloured when pressed.
    /// </summary>
    public class Selector : RelativeLayout
    {
        public Mode ModeNormal { get; private set; }
        public Mode ModeActive { get { return mModeActive; } private set { mModeActive = value; } }
        public core2.SColors Tint { get { return mTint; } private set { mTint = value; } }
        public int IconResource { get { return mIconResource; } private set { mIconResource = value; } }

        // Customizable parameters
        private int mWidthButton = DimensionConverter.DpToPx (25);
        private int mHeightButton = DimensionConverter.DpToPx (25);
        private int mSizeRing = DimensionConverter.DpToPx (6);
        private int mStrokeWidth = DimensionConverter.DpToPx (1);
        private Android.Graphics.Color mColorStrokeFill = SColorsUtils.ForAndroid (core2.SColors.White, 255);

        // Private variables
        Mode mModeActive = Mode.Outline;
        core2.SColors mTint = core2.SColors.LightGray;
        int mIconResource = -1;

        // UI references
        ImageView mIcon;


        // ** CONSTRUCTORS ** //
        /// <summary>
        /// Constructor in needed for the designer.
        /// </summary>
        /// <param name="javaReference">Java reference to pass to the framework.</param>
        /// <param name="transfer">Transfer type.</param>
        public Selector(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

		/// <summary>
		/// Constructor in needed for instaciation through code.
		/// </summary>
		/// <param name="context">Context where the selector will appear.</param>
		public Selector(Android.Content.Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Setup UI
            Initialise(context, attrs);
        }
        public Selector(Android.Content.Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            // Setup UI
            Initialise(context, attrs);
        }

        private void Initialise(Context context, IAttributeSet attrs)
        {
            RelativeLayout.LayoutParams iParams;
            GradientDrawable layout_bckgd = new GradientDrawable();
            layout_bckgd.SetColor((int)mColorStrokeFill);
            layout_bckgd.SetShape(ShapeType.Oval);
            base.Background = layout_bckgd;
            mIcon = new ImageView(context);
            // The icon is smaller than the button by mSizeRing on each axis, e.g. 25 - 6 = 19
            // units, which leaves the outer oval visible as a border.
            iParams = new RelativeLayout.LayoutParams(mWidthButton - mSizeRing, mHeightButton - mSizeRing);
            iParams.AddRule(LayoutRules.CenterInParent);
            AddView(mIcon, iParams);
            // Padding must be set before the first ApplyOutline, since padding shrinks the icon
            // drawn inside the ring.
            SetIconPadding(DimensionConverter.DpToPx(3), DimensionConverter.DpToPx(3), DimensionConverter.DpToPx(3), DimensionConverter.DpToPx(3));
            // This also builds the first ring background through ApplyOutline, using the default
            // modes and LightGray tint.
            SetStrokeWidth(DimensionConverter.DpToPx(1));
        }

        /// <summary>
		/// Sets the current selector tint.
		/// </summary>
		private void ApplyTint ()
        {
            // Drawable objects
            Android.Graphics.Color[] tint_colors;
            int[][] tint_states;
            Drawable icon_to_set;
            if (IconResource != -1)
            {
                // A state set holding only 16842919 matches while pressed; the wildcard catches
                // every other state, so its colour applies when the view is not pressed.
                tint_states = new int[][] { new int[] { 16842919 }, Enumerable.ToArray(StateSet.WildCard) };
                // Order must follow tint_states: pressed gets the tint, every other state gets the
                // same colour as the outer background.
                tint_colors = new Android.Graphics.Color[]
                {
                    SColorsUtils.ForAndroid(Tint, 255),
                    mColorStrokeFill
                };
                // A fresh drawable is loaded on each call, so the colour filter of one Selector is
                // not applied to another that uses the same resource.
                icon_to_set = ContextCompat.GetDrawable(Context, IconResource);
                mIcon.SetImageDrawable(new ColorFilteredStateDrawable(icon_to_set, tint_states, tint_colors));
            }
            else
            {
                // An IconResource of -1 means no icon; the ring background is left in place.
                mIcon.SetImageDrawable(null);
            }
        }

		/// <summary>
		/// Sets the outline background color and mode of filling.
		/// </summary>
		private void ApplyOutline ()
        {
            // Each state below gets its own GradientDrawable because a drawable instance can only
            // have one set of bounds and one state.
            Func<Mode, GradientDrawable> f = SetupRingBackground;
            StateListDrawable bckgd = new StateListDrawable();
            // A StateListDrawable uses the first entry that matches, so these specific states have
            // to come before the empty catch-all set.
            bckgd.AddState(new int[]
            {
                    16843518
            }, f(ModeNormal));
            bckgd.AddState(new int[]
            {
                    16842919
            }, f(ModeActive));
            bckgd.AddState(new int[]
            {
                    16842913
            }, f(ModeActive));
            // The empty state set matches anything and therefore has to stay last, or the entries
            // after it would never be used.
            bckgd.AddState(new int[0], f(ModeNormal));
            mIcon.Background = bckgd;
        }

        /// <summary>
        /// Sets the padding of the icon layer.
        /// </summary>
        /// <param name="left">Padding left.</param>
        /// <param name="top">Padding top.</param>
        /// <param name="right">Padding right.</param>
        /// <param name="bottom">Padding bottom.</param>
        public void SetIconPadding(int left, int top, int right, int bottom)
        {
            mIcon.SetPadding(left, top, right, bottom);
        }

        /// <summary>
        /// Configures common parameters of this UI component.
        /// </summary>
        /// <param name="pTint">Tint color.</param>
        public void Set(core2.SColors pTint, int pResource = -1, Mode pNormal = Mode.Fill, Mode pActive = Mode.Outline)
        {
            ModeNormal = pNormal;
            ModeActive = pActive;
            Tint = pTint;
            IconResource = pResource;
            ApplyOutline();
            ApplyTint();
        }

		/// <summary>
		/// Sets modes of filling.
		/// </summary>
		public void SetMode (Mode pNormal, Mode pActive)
        {
            ModeNormal = pNormal;
            ModeActive = pActive;
            ApplyOutline();
            ApplyTint();
        }

		/// <summary>
		/// Sets current tint color
		/// </summary>
		/// <param name="pTint"></param>
		public void SetTint(core2.SColors pTint)
        {
            Tint = pTint;
            ApplyOutline();
            ApplyTint();
        }

		/// <summary>
		/// Sets the internal icon image resource.
		/// </summary>
		/// <param name="pResource">Resource to set.</param>
		public void SetIconResource(int pResource)
        {
            IconResource = pResource;
            ApplyTint();
        }

		/// <summary>
		/// Changes the ring width.
		/// </summary>
		/// <param name="pWidth">Width.</param>
		public void SetStrokeWidth(int pWidth)
        {
            // Only the outline is rebuilt; the stroke width is read when each ring drawable is
            // created.
            mStrokeWidth = pWidth;
            ApplyOutline();
        }

        /// <summary>
        /// Clears the UI.
        /// </summary>
        public void Clear()
        {
            // These values match the defaults of Set, not the field initialiser of mModeActive.
            ModeNormal = Mode.Fill;
            ModeActive = Mode.Outline;
            Tint = core2.SColors.LightGray;
            IconResource = -1;
            ApplyOutline();
            ApplyTint();
        }

        /// <summary>
        /// Sets up the ring background drawable.
        /// </summary>
        /// <returns>Drawable setup.</returns>
        /// <param name="mode">Mode.</param>
        private GradientDrawable SetupRingBackground(Mode mode)
        {
            GradientDrawable drawableOut = new GradientDrawable();
            // Fill paints a solid disc in the tint colour; Outline only draws a stroke of
            // mStrokeWidth with a transparent inside.
            switch (mode)
            {
                case Mode.Fill:
                    drawableOut.SetColor((int)SColorsUtils.ForAndroid(Tint, 255));
                    break;
                case Mode.Outline:
                    drawableOut.SetStroke(mStrokeWidth, SColorsUtils.ForAndroid(Tint, 255));
                    break;
            }
            drawableOut.SetShape(ShapeType.Oval);
            // Left, top, right and bottom are all mSizeRing, so the bounds are empty; the view
            // sizes the background when it is drawn.
            drawableOut.SetBounds(mSizeRing, mSizeRing, mSizeRing, mSizeRing);
            return drawableOut;
        }

        public enum Mode
        {
            Fill, Outline
        }
    }
}
