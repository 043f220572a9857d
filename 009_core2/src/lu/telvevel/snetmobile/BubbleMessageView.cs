/*
 * Renders a chat bubble from an inflated layout: a content area showing text or a typing
 * indicator, an optional arrow, up to two action links and a background colour. Code construction
 * goes through Init and XML construction goes through InitAttrs. Both fill the fields first and
 * then call InitUI, which inflates the layout, finds the child views and applies content type,
 * arrow and colour. The ContentType and ContentGravity setters re-apply their state at once, but
 * the arrow is applied only inside InitUI. An appear animation, if one is set, plays once on
 * attach.
 */
using System;

using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public partial class BubbleMessageView : RelativeLayout
    {
        /// <summary>
        /// The setter is private, so the arrow comes only from constructor arguments or XML
        /// attributes, and UpdateArrow applies it once, inside InitUI.
        /// </summary>
        BubbleArrowDirection _arrowDirection;
        public BubbleArrowDirection ArrowDirection { 
            get { return _arrowDirection; }
            private set {
                _arrowDirection = value;
            }
        }
        public BubbleAnimationAppear AnimationAppear { get; set; }

        TextView _tvAction;
        TextView _tvSecondAction;
        View _arrowTop;
        LinearLayout _layoutRoot;
        BubbleContentType _type;
        /// <summary>
        /// The setter re-applies visibilities at once through UpdateContentType. That method needs
        /// the child views found by InitUI, so this is set only after construction.
        /// </summary>
        public BubbleContentType ContentType { 
            get { return _type; }
            set {
                _type = value;
                UpdateContentType();
            } 
        }

        GravityFlags _textGravity = GravityFlags.Left;
        /// <summary>
        /// The stored gravity is pushed to the text view by UpdateTextGravity, both here and in
        /// InitUI. It affects only the text, not the root layout.
        /// </summary>
        public GravityFlags ContentGravity{ 
            get { return _textGravity; }
            set { 
                _textGravity = value;
                UpdateTextGravity();
            }
        }

        string _text;
        /// <summary>
        /// Assigning text first switches to the Text content type, which hides the typing
        /// indicator, image and action row, and then shows the new string.
        /// </summary>
        public string Text {
            get{ return _text; } 
            set{ 
                ContentType = BubbleContentType.Text;
                _text = value;
                _tvContent.Text = _text;
            }
        }
        TextView _tvContent;

        ImageView _ivContent;
        TypingIndicator _loading;
        View _layoutAction;
        Color _backgroundColor;

        public bool IsTransition()
        {
            return _type == BubbleContentType.Loading;
        }

        public BubbleMessageView (Context context) : base (context)
        {
            Init(BubbleArrowDirection.None, BubbleContentType.Text, GravityFlags.Left, BubbleAnimationAppear.None);
        }

        public BubbleMessageView (Context context, BubbleArrowDirection arrowDirection, BubbleContentType contentType, GravityFlags textGravity = GravityFlags.Left, BubbleAnimationAppear animationAppear = BubbleAnimationAppear.None)
            : base (context)
        {
            Init(arrowDirection, contentType, textGravity, animationAppear);
        }

        public BubbleMessageView (Context context, IAttributeSet attrs) : base (context, attrs)
        {

            InitAttrs(attrs);
        }

        public BubbleMessageView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
        {
            InitAttrs(attrs);
        }

        private void Init(BubbleArrowDirection arrowDirection, BubbleContentType contentType, GravityFlags textGravity, BubbleAnimationAppear animationAppear)
        {
            ArrowDirection = arrowDirection;
            // Backing fields are written instead of using the ContentType and ContentGravity
            // setters, because those setters touch child views that do not exist until InitUI
            // runs.
            _type = contentType;
            _textGravity=textGravity;
            AnimationAppear = animationAppear;
            _backgroundColor = new Color(ContextCompat.GetColor(Context, Resource.Color.ChatBubbles_BackgroundColor_Default));
            InitUI();
        }

        private void InitAttrs(IAttributeSet aSet)
        {
            // Each attribute falls back to the same default as Init when it is missing. Enum
            // attributes are read as ints and cast, so the XML values must match the enum numbers.
            TypedArray lArray = Context.ObtainStyledAttributes(aSet, Resource.Styleable.BubbleMessageView);

            _backgroundColor = lArray.GetColor(Resource.Styleable.BubbleMessageView_backgroundColor, new Color(ContextCompat.GetColor(Context, Resource.Color.ChatBubbles_BackgroundColor_Default)));

            AnimationAppear = (BubbleAnimationAppear)lArray.GetInt(Resource.Styleable.BubbleMessageView_animationAppear, (int)BubbleAnimationAppear.None);

            ArrowDirection = (BubbleArrowDirection)lArray.GetInt(Resource.Styleable.BubbleMessageView_arrowDirection, (int)BubbleArrowDirection.None);

            _textGravity = (GravityFlags)lArray.GetInt(Resource.Styleable.BubbleMessageView_android_gravity, (int)GravityFlags.Left);

            _type = (BubbleContentType)lArray.GetInt(Resource.Styleable.BubbleMessageView_contentType, (int)BubbleContentType.Text);

            InitUI();

            // Recycle comes after every read, since a TypedArray must not be used once it is
            // returned to the system.
            lArray.Recycle();
        }

        private void InitUI()
        {
            // Inflating into this view makes the layout's children its own, so the FindViewById
            // calls below search the bubble itself.
            Inflate(Context, Resource.Layout.chat_bubble_message_view, this);

            _tvContent = FindViewById<TextView>(Resource.Id.ChatBubbles_TextView_Content);
            UpdateTextGravity();

            _loading = FindViewById<TypingIndicator>(Resource.Id.ChatBubbles_TypingIndicator_Content);

            _layoutAction = FindViewById(Resource.Id.ChatBubbles_LinearLayout_Content_Action);
            _tvAction = FindViewById<TextView>(Resource.Id.ChatBubbles_TextView_Content_Action);
            _tvSecondAction = FindViewById<TextView>(Resource.Id.ChatBubbles_TextView_Content_Action_2);
            _ivContent = FindViewById<ImageView>(Resource.Id.ChatBubbles_ImageView_Content);

            _arrowTop = FindViewById<View>(Resource.Id.arrow_top);
            _layoutRoot = FindViewById<LinearLayout>(Resource.Id.ChatBubbles_LinearLayout_Root);
            // Content type, arrow and colour are applied only after every child reference is set,
            // since each of these steps reads those fields.
            UpdateContentType();
            UpdateArrow();
            SetBubbleColor(_backgroundColor);
        }

        private void UpdateContentType()
        {
            // Only Text and Loading change visibilities. Any other value leaves the child views as
            // the layout or earlier calls left them.
            switch (_type)
            {
                case BubbleContentType.Text:
                    _layoutAction.Visibility = ViewStates.Gone;
                    _ivContent.Visibility = ViewStates.Gone;
                    _tvContent.Visibility = ViewStates.Visible;
                    _loading.Visibility = ViewStates.Gone;
                    break;
                case BubbleContentType.Loading:
                    _layoutAction.Visibility = ViewStates.Gone;
                    _ivContent.Visibility = ViewStates.Gone;
                    _tvContent.Visibility = ViewStates.Gone;
                    _loading.Visibility = ViewStates.Visible;
                    break;
            }
        }

        private void UpdateTextGravity(){
            _tvContent.Gravity = _textGravity;
        }

        private void UpdateArrow()
        {
            // The existing layout params are cast to RelativeLayout params and changed in place.
            // They are assigned back at the end so the next layout pass uses the new rules.
            LayoutParams lLayoutParamsArrow = (LayoutParams)_arrowTop.LayoutParameters;
            LayoutParams lLayoutParamsRoot = (LayoutParams)_layoutRoot.LayoutParameters;

            // Example: Left rotates the arrow by -90 degrees, pins it to the left edge at vertical
            // centre and puts the content root to its right. Bottom rotates it 180 degrees and
            // places it below the root. Top keeps rotation 0 and puts the root below the arrow.
            switch (ArrowDirection) {
                case BubbleArrowDirection.None:
                    _arrowTop.Visibility = ViewStates.Gone;
                    break;
                case BubbleArrowDirection.Left:
                    _arrowTop.Rotation = -90;
                    lLayoutParamsArrow.AddRule(LayoutRules.AlignParentLeft);
                    lLayoutParamsArrow.AddRule(LayoutRules.CenterVertical);
                    lLayoutParamsRoot.AddRule(LayoutRules.RightOf, _arrowTop.Id);
                    break;
                case BubbleArrowDirection.LeftTop:
                    _arrowTop.Rotation = -90;
                    lLayoutParamsArrow.AddRule(LayoutRules.AlignParentLeft);
                    // A 13 dp top margin keeps the arrow near the top instead of centring it. The
                    // bottom variants use the same 13 dp as a side margin.
                    lLayoutParamsArrow.TopMargin = DimensionConverter.DpToPx(13);
                    lLayoutParamsRoot.AddRule(LayoutRules.RightOf, _arrowTop.Id);
                    break;
                case BubbleArrowDirection.Right:
                    _arrowTop.Rotation = 90;
                    lLayoutParamsArrow.AddRule(LayoutRules.AlignParentRight);
                    lLayoutParamsArrow.AddRule(LayoutRules.CenterVertical);
                    lLayoutParamsRoot.AddRule(LayoutRules.LeftOf, _arrowTop.Id);
                    break;
                case BubbleArrowDirection.Top:
                    lLayoutParamsArrow.AddRule(LayoutRules.CenterHorizontal);
                    lLayoutParamsArrow.AddRule(LayoutRules.AlignParentTop);
                    lLayoutParamsRoot.AddRule(LayoutRules.Below, _arrowTop.Id);
                    break;
                case BubbleArrowDirection.Bottom:
                    _arrowTop.Rotation = 180;
                    lLayoutParamsArrow.AddRule(LayoutRules.CenterHorizontal);
                    lLayoutParamsArrow.AddRule(LayoutRules.Below, _layoutRoot.Id);
                    break;
                case BubbleArrowDirection.LeftBottom:
                    _arrowTop.Rotation = 180;
                    lLayoutParamsArrow.AddRule(LayoutRules.AlignParentLeft);
                    lLayoutParamsArrow.AddRule(LayoutRules.Below, _layoutRoot.Id);
                    lLayoutParamsArrow.LeftMargin = DimensionConverter.DpToPx(13);
                    break;
                case BubbleArrowDirection.RightBottom:
                    _arrowTop.Rotation = 180;
                    lLayoutParamsArrow.AddRule(LayoutRules.AlignParentRight);
                    lLayoutParamsArrow.AddRule(LayoutRules.Below, _layoutRoot.Id);
                    lLayoutParamsArrow.RightMargin = DimensionConverter.DpToPx(13);
                    break;
                default:
                    break;
            }

            _layoutRoot.LayoutParameters = lLayoutParamsRoot;
            _arrowTop.LayoutParameters = lLayoutParamsArrow;
        }

        /// <summary>
        /// Shows the action row. The handler is added with +=, so each call attaches another
        /// handler to the same link. paddingTop is given in dp and converted to pixels, while the
        /// other paddings keep their values.
        /// </summary>
        public void SetActionButton(string btnText, EventHandler onButtonClick, int paddingTop) {
            _layoutAction.Visibility = ViewStates.Visible;

            _tvAction.Text = btnText;
            _tvAction.Click += onButtonClick;

            _layoutAction.SetPadding(_layoutAction.PaddingLeft, DimensionConverter.DpToPx(paddingTop), _layoutAction.PaddingRight, _layoutAction.PaddingBottom);
        }

        public void SetActionButtons(string btnText1, EventHandler onButtonClick1, string btnText2, EventHandler onButtonClick2, int paddingTop)
        {
            SetActionButton(btnText1, onButtonClick1, paddingTop);

            _tvSecondAction.Text = btnText2;
            _tvSecondAction.Click += onButtonClick2;
            _tvSecondAction.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Unlike ContentGravity, which applies to the text view, this sets gravity on the whole
        /// root layout.
        /// </summary>
        public void SetContentGravity(GravityFlags gravity)
        {
            _layoutRoot.SetGravity(gravity);
        }

        /// <summary>
        /// The width is written as-is into the root's layout params, so it is in pixels or a layout
        /// constant such as MatchParent, with no dp conversion.
        /// </summary>
        public void SetWidth(int width)
        {
            LayoutParams lLayoutParamsRoot = (LayoutParams)_layoutRoot.LayoutParameters;
            lLayoutParamsRoot.Width = width;
            _layoutRoot.LayoutParameters = lLayoutParamsRoot;
        }

        public void SetMargins(int left, int top, int right, int bottom)
        {
            LayoutParams lLayoutParamsRoot = (LayoutParams)_layoutRoot.LayoutParameters;
            lLayoutParamsRoot.SetMargins(left, top, right, bottom);
            _layoutRoot.LayoutParameters = lLayoutParamsRoot;
        }

        public void SetBubbleColor(int resId)
        {
            SetBubbleColor(new Color(ContextCompat.GetColor(Context, resId)));
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            if (AnimationAppear == BubbleAnimationAppear.None) {
                return;
            }

            // The default scale grows X from 0 to 1 with Y fixed at 1, pivoting on the top-left
            // corner. ScaleForward moves the pivot to the right edge at vertical middle, so the
            // bubble grows out from its right side.
            ScaleAnimation lScaleAnimation = new ScaleAnimation(0, 1, 1, 1);

            if (AnimationAppear == BubbleAnimationAppear.ScaleForward) {
                lScaleAnimation = new ScaleAnimation(0, 1, 1, 1, Dimension.RelativeToSelf, 1, Dimension.RelativeToSelf, 0.5f);
            }

            // The animation runs for 500 ms. With FillAfter false, the transformation is not kept
            // after the animation ends.
            lScaleAnimation.Duration = 500;
            lScaleAnimation.FillAfter = false;
            StartAnimation(lScaleAnimation);

            // Reset to None so a later attach, after the view is removed and added again, does not
            // replay the animation.
            AnimationAppear = BubbleAnimationAppear.None;
        }
    }
}
