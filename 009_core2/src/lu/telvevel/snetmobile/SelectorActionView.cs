/*
 * Shows its children as equal segments of one rounded selector bar and reports the tag of the
 * tapped segment. The first OnMeasure does all setup, once: it sizes every child, rounds the outer
 * corners of the first and last backgrounds, applies text colours and attaches listeners. OnClick
 * marks the tapped child as selected when highlighting is on, then raises ValueSelected with the
 * child's tag as text. If autoIncrement is set before that first measure, a long press repeats
 * OnClick through a Handler, faster and faster, until OnTouch sees the finger lift or the gesture
 * cancel.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Orientation = Android.Widget.Orientation;

namespace lu.telvevel.snetmobile
{
    public sealed class SelectorActionView : LinearLayout, View.IOnClickListener, View.IOnLongClickListener, View.IOnTouchListener
    {
        public event EventHandler<SelectedValueEventArgs> ValueSelected;

        /// <summary>
        /// This is read from XML. When false, clicks only raise ValueSelected and never change the
        /// children's selected state or text colour.
        /// </summary>
        private bool highlightSelection = false;
        /// <summary>
        /// Setup in OnMeasure runs once, so children added later keep their own layout, background
        /// and listeners.
        /// </summary>
        private bool firstMeasure = true;
        /// <summary>
        /// Both colours hold resource IDs, not colour values, and ContextCompat.GetColor resolves
        /// them each time they are applied.
        /// </summary>
        private int defaultTextColor = Resource.Color.selector_action_text;
        private int selectedTextColor = Resource.Color.selector_action_text;
        /// <summary>
        /// Index of the child to highlight at first measure; SetChildSelected updates it along with
        /// the visuals.
        /// </summary>
        private int selectedIndex = 0;
        private bool autoIncrementEnabled = false;
        private bool isRepeating = false;
        /// <summary>
        /// new Handler() binds to the looper of the thread that builds the view, and every repeat
        /// tick then runs on that thread.
        /// </summary>
        private Handler repeatHandler = new Handler();
        private Action repeatAction;
        private float cornerRadius = 0;
        /// <summary>
        /// repeatCount counts ticks of the current long press, and repeatStage records the last
        /// speed tier applied so each tier switches only once. repeatDelay is the pause in
        /// milliseconds before the next tick.
        /// </summary>
        private int repeatCount = 0;
        private int repeatDelay = 0;
        private int repeatStage = 0;

        /// <summary>
        /// This is read only during the first measure, so setting it later attaches no long-press
        /// listeners.
        /// </summary>
        public bool autoIncrement
        {
            get
            {
                return this.autoIncrementEnabled;
            }
            set
            {
                this.autoIncrementEnabled = value;
            }
        }

        public SelectorActionView(Context context) : base(context)
        {
        }

        public SelectorActionView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.ReadAttributes(attrs);
        }

        public SelectorActionView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context,attrs,defStyleAttr)
        {
            this.ReadAttributes(attrs);
        }

        public SelectorActionView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context,attrs,defStyleAttr,defStyleRes)
        {
            this.ReadAttributes(attrs);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            if (this.firstMeasure)
            {
                this.firstMeasure = false;
                // The radius is the height from the layout params, not the measured height; a
                // height of 48 px gives 48 px corners.
                this.cornerRadius = LayoutParameters.Height;
                for (int i = 0; i < ChildCount; i++)
                {

                    View view = GetChildAt(i);

                    bool flag = i == 0;
                    bool flag2 = i == ChildCount - 1;
                    bool flag3 = this.selectedIndex == i;

                    // Weight 1, with a zero size along the orientation set below, splits the bar
                    // equally among the children.
                    Android.Widget.LinearLayout.LayoutParams linearLayoutParams = new Android.Widget.LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent)
                    {
                        Weight = 1f
                    };
                    // Every child after the first overlaps its neighbour by 2 px, and this margin
                    // is on the left in both orientations.
                    linearLayoutParams.LeftMargin = (flag ? 0 : -2);
                    Android.Widget.LinearLayout.LayoutParams layoutParams = linearLayoutParams;
                    if (Orientation == Orientation.Vertical)
                    {
                        layoutParams.Height = 0;
                    }
                    if (Orientation == Orientation.Horizontal)
                    {
                        layoutParams.Width = 0;
                    }
                    view.LayoutParameters = layoutParams;
                    view.Clickable = true;
                    // Each child's background must be a StateListDrawable whose first two states
                    // are GradientDrawables, used as pressed and unpressed; any other background
                    // throws here.
                    Drawable[] children = (((view.Background as StateListDrawable).GetConstantState() as DrawableContainer.DrawableContainerState).GetChildren());
                    GradientDrawable shapeDrawablePressed = (GradientDrawable)children[0];
                    GradientDrawable shapeDrawableUnpressed = (GradientDrawable)children[1];
                    if (flag)
                    {
                        // Radii come in x,y pairs for top-left, top-right, bottom-right and
                        // bottom-left. The first child rounds its left corners and the last child
                        // its right ones. A single child counts as first and rounds only its left
                        // side.
                        shapeDrawableUnpressed.SetCornerRadii(new float[]{
                            this.cornerRadius,
                            this.cornerRadius,
                            0,
                            0,
                            0,
                            0,
                            this.cornerRadius,
                            this.cornerRadius
                        });
                        shapeDrawablePressed.SetCornerRadii(new float[]{
                            this.cornerRadius,
                            this.cornerRadius,
                            0,
                            0,
                            0,
                            0,
                            this.cornerRadius,
                            this.cornerRadius
                        });
                        // Selected state is set here only for the first child, so at first measure
                        // only child 0 can appear selected. The text colour below is still applied
                        // to every child.
                        view.Selected = (this.highlightSelection && flag3);
                    }
                    else
                    {
                        if (flag2)
                        {
                            shapeDrawableUnpressed.SetCornerRadii(new float[]{
                                0,
                                0,
                                this.cornerRadius,
                                this.cornerRadius,
                                this.cornerRadius,
                                this.cornerRadius,
                                0,
                                0
                            });
                            shapeDrawablePressed.SetCornerRadii(new float[]{
                                0,
                                0,
                                this.cornerRadius,
                                this.cornerRadius,
                                this.cornerRadius,
                                this.cornerRadius,
                                0,
                                0
                            });
                        }
                    }
                    if (this.highlightSelection)
                    {
                        if (view is TextView)
                        {
                            ((TextView)view).SetTextColor(flag3 ? new Android.Graphics.Color(ContextCompat.GetColor(base.Context, this.selectedTextColor)) : new Android.Graphics.Color(ContextCompat.GetColor(base.Context, this.defaultTextColor)));
                        }
                    }
                    shapeDrawableUnpressed.Mutate();
                    shapeDrawablePressed.Mutate();
                    view.Background.Mutate();
                    // Long-click and touch listeners are attached only when autoIncrement is on,
                    // so OnLongClick and OnTouch get no events otherwise.
                    if (autoIncrement == true)
                    {
                        view.SetOnLongClickListener(this);
                        view.SetOnTouchListener(this);
                    }
                    // Every child gets the click listener, so OnClick receives the tapped child as
                    // v.
                    view.SetOnClickListener(this);
                }
            }
        }

        public bool OnLongClick(View v)
        {
            // Each tick first checks its speed tier. Ticks 0 to 10 wait 150 ms, ticks 11 to 30
            // wait 50 ms, ticks 31 to 50 wait 20 ms and later ticks wait 5 ms. The else chain
            // moves up at most one tier per tick, and repeatStage stops a tier from being applied
            // twice.
            this.repeatAction = new System.Action(delegate()
            {
                if (this.repeatCount > 10 && this.repeatStage < 10)
                {
                    this.repeatStage = 10;
                    this.repeatDelay = 50;
                }
                else
                {
                    if (this.repeatCount > 30 && this.repeatStage < 30)
                    {
                        this.repeatDelay = 20;
                        this.repeatStage = 30;
                    }
                    else
                    {
                        if (this.repeatCount > 50 && this.repeatStage < 50)
                        {
                            this.repeatDelay = 5;
                            this.repeatStage = 50;
                        }
                    }
                }
                // Once OnTouch clears isRepeating, the tick neither clicks nor reschedules, which
                // ends the chain.
                if (this.isRepeating)
                {
                    this.OnClick(v);
                    this.repeatHandler.PostDelayed(this.repeatAction, repeatDelay);
                }
                this.repeatCount++;
            });
            // When the handler runs on the UI thread, this first tick runs only after the method
            // returns. It then already sees isRepeating as true and the 150 ms delay set below.
            bool returning = this.repeatHandler.Post(new Java.Lang.Runnable(this.repeatAction));
            this.isRepeating = true;
            this.repeatDelay = 150;
            return false;
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            // Resetting the counters makes the next long press start at the slow tier again.
            if ((e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Cancel) && this.isRepeating == true)
            {
                this.isRepeating = false;
                this.repeatCount = 0;
                this.repeatStage = 0;
            }
            // Returning false lets the view's own touch handling run, and that handling is what
            // detects the long press and the click.
            return false;
        }

        public void OnClick(View v)
        {
            if (this.highlightSelection)
            {
                // All children are cleared first, so only v ends up selected and in the selected
                // colour.
                for (int i = 0; i < this.ChildCount; i++)
                {
                    View childView = this.GetChildAt(i);
                    childView.Selected = false;
                    if (childView is TextView)
                    {
                        ((TextView)childView).SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(base.Context, this.defaultTextColor)));
                    }
                }
                v.Selected = true;
                if (v is TextView)
                {
                    ((TextView)v).SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(base.Context, this.selectedTextColor)));
                }
            }
            
            // With no subscriber or no tag, no event is raised, but the selection change above
            // still happens.
            if (this.ValueSelected == null)
            {
                return;
            }
            
            if (v.Tag == null)
            {
                return;
            }
            // The tag is passed as its ToString text, so an integer tag 3 arrives as "3".
            this.ValueSelected(this, new SelectedValueEventArgs(v.Tag.ToString()));
        }

        /// <summary>
        /// childId is a child index, not a view ID, and must lie within the current children.
        /// </summary>
        public void SetChildSelected(int childId)
        {
            this.selectedIndex = childId;
            OnClick(GetChildAt(childId));
        }

        private void ReadAttributes(IAttributeSet attrs)
        {
            // The switch matches styleable positions 0 to 2 to the highlight flag, the default
            // colour and the selected colour. Colours are read as resource IDs, and an absent
            // attribute keeps the field's default.
            TypedArray typedArray = base.Context.ObtainStyledAttributes(attrs, Resource.Styleable.SelectorActionView);
            for (int i = 0; i < typedArray.IndexCount; i++)
            {
                int index = typedArray.GetIndex(i);
                switch (index)
                {
                    case 0:
                        this.highlightSelection = typedArray.GetBoolean(index, false);
                        break;
                    case 1:
                        this.defaultTextColor = typedArray.GetResourceId(index, this.defaultTextColor);
                        break;
                    case 2:
                        this.selectedTextColor = typedArray.GetResourceId(index, this.selectedTextColor);
                        break;
                }
            }
            // Recycle hands the array back for reuse, so it must not be read after this call.
            typedArray.Recycle();
        }

        /// <summary>
        /// Carries the tapped child's tag, as text, to ValueSelected subscribers.
        /// </summary>
        public class SelectedValueEventArgs : EventArgs
        {
            public string Value;

            public SelectedValueEventArgs(string pValue)
            {
                this.Value = pValue;
            }
        }
    }
}
