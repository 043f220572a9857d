/*
 * Draws a row of tick marks over a child seek bar and colours each tick as checked once the bar's
 * secondary progress reaches that tick's threshold. Init reads the colours, tick count, tick size
 * and the child's id from XML attributes. OnFinishInflate finds the child, hooks its
 * secondary-progress callback and change listener, pads it, and registers a one-time layout
 * listener. On the first layout, DelayedInit knows the width, so it creates the ticks, records
 * each one's threshold in hitList and colours them. Every later SecondaryProgress assignment calls
 * back into UpdateTicks, which flips entries in hitList until all of them match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.Res;
using lu.telvevel.snetmobile;
using Android.Runtime;

namespace lu.telvevel.snetmobile
{
    public class IndicatorSeekBar : RelativeLayout, SeekBar.IOnSeekBarChangeListener
    {
        private Context mContext;

        private Color progressColor;

        public Color ProgressColor
        {
            get { return progressColor; }
            set { progressColor = value; }
        }

        private Color indicatorNormalColor;

        public Color IndicatorNormalColor
        {
            get { return indicatorNormalColor; }
            set { indicatorNormalColor = value; }
        }

        private Color indicatorCheckedColor;

        public Color IndicatorCheckedColor
        {
            get { return indicatorCheckedColor; }
            set { indicatorCheckedColor = value; }
        }

        /// <summary>
        /// Stays null when no child has seekbarId, and in that case no callback, listener or tick
        /// is ever set up.
        /// </summary>
        public SecondarySeekbar Seekbar;

        private int ticks;

        /// <summary>
        /// Touch state: localProgress is the last reported progress, offset is reset to the
        /// progress at touch start and again after any jump of more than 1, and
        /// localSecondaryProgress holds the first user-driven progress of a touch.
        /// </summary>
        private int localSecondaryProgress;

        private int localProgress;

        private int offset;

        /// <summary>
        /// One entry per tick: its view, its threshold on a 0 to 100 scale, and whether it is shown
        /// as checked.
        /// </summary>
        private List<Tuple<View, float, bool>> hitList;

        private float density;

        /// <summary>
        /// Used as each tick's width and height in pixels, not as a gap between ticks.
        /// </summary>
        private float tickSpacing;

        private int seekbarId;

        private int tickDrawableId;

        private ViewTreeObserver.IOnGlobalLayoutListener delayedInitOnLayoutListener;

        public IndicatorSeekBar(Context pContext) : base(pContext)
        {
            mContext = pContext;
            Init(null);
        }

        public IndicatorSeekBar(Context pContext, IAttributeSet pAttrs) : base(pContext, pAttrs)
        {
            mContext = pContext;
            Init(pAttrs);
        }

        public IndicatorSeekBar(Context pContext, IAttributeSet pAttrs, int pDefStyle) : base(pContext, pAttrs, pDefStyle)
        {
            mContext = pContext;
            Init(pAttrs);
        }

        private void GetDensity()
        {
            density = mContext.Resources.DisplayMetrics.Density;
        }

        private void Init(IAttributeSet pAttrs)
        {
            TypedArray attributes;

            GetDensity(); // Obtain density from DisplayMetrics

            // Extracting Attributes from XML file
            attributes = Context.ObtainStyledAttributes(pAttrs, Resource.Styleable.IndicatorSeekBar);
            // Styleable entries are read by index; the defaults are 5 ticks, a tick size of 8 dp
            // in pixels, black progress and checked colours, and the seekbar_indicator colour for
            // normal ticks.
            seekbarId = attributes.GetResourceId(5, 0);
            ProgressColor = attributes.GetColor(4, Color.Black);
            IndicatorCheckedColor = attributes.GetColor(0, Color.Black);
            IndicatorNormalColor = attributes.GetColor(2, new Color(ContextCompat.GetColor(mContext, Resource.Color.seekbar_indicator)));
            tickSpacing = attributes.GetFloat(3, 8 * density);
            ticks = attributes.GetInt(6, 5);

            hitList = new List<Tuple<View, float, bool>>();

            tickDrawableId = attributes.GetResourceId(1, Resource.Drawable.seekbar_tick);

            // Recycling
            attributes.Recycle();

        }

        protected override void OnFinishInflate()
        {
            base.OnFinishInflate();

            Seekbar = (SecondarySeekbar)FindViewById(seekbarId);

            if (Seekbar != null)
            {
                Seekbar.SpCallback = OnProgressUpdate;
                if (Seekbar != null)
                {
                    SetSeekBarProgressColor(ProgressColor);

                    // Setup callback
                    Seekbar.SetOnSeekBarChangeListener(this);
                }

                // Adds half a thumb width of padding on the right, and on the left only when there
                // is more than one tick; SetInitialValues adds the same half thumb width to each
                // tick's position.
                Seekbar.SetPadding(ticks > 1 ? Seekbar.Thumb.IntrinsicWidth / 2 : 0, 0, Seekbar.Thumb.IntrinsicWidth / 2, 0);

                var vto = Seekbar.ViewTreeObserver;
                // The bar's width is still 0 at this point, so tick placement waits for the first
                // global layout.
                vto.AddOnGlobalLayoutListener(delayedInitOnLayoutListener = new GlobalLayoutHandler(Seekbar,
                (seekbar)=>DelayedInit(seekbar)));

                
            }
        }

        private void SetInitialValues(int pWidth)
        {
            float position;
            View tick;

            RelativeLayout.LayoutParams layoutParams;

            for (int i = 0; i < ticks; i++)
            {
                int width = pWidth - Seekbar.Thumb.IntrinsicWidth;
                int bound = ticks > 1 ? 100 / (ticks - 1) : 100;

                // Worked example with pWidth 500, a 40 px thumb, 5 ticks and 16 px ticks: width is
                // 460, bound is 25, and tick 2 lands at 4.6 × 2 × 25 + 20 − 8 = 242. With 4 ticks,
                // integer division gives bound 33, so the last tick sits at 99 % of the track.
                position = width / 100.0f * (ticks > 1 ? i : 1) * bound + Seekbar.Thumb.IntrinsicWidth / 2 - tickSpacing / 2.0f;

                tick = new View(mContext);

                layoutParams = new RelativeLayout.LayoutParams((int)tickSpacing, (int)tickSpacing);

                tick.SetBackgroundResource(tickDrawableId);
                tick.Background.SetColorFilter(new PorterDuffColorFilter(IndicatorNormalColor, PorterDuff.Mode.SrcAtop));

                // Centering

                layoutParams.TopMargin = Seekbar.Thumb.IntrinsicHeight / 2 - (int)(tickSpacing / 2.0f);
                layoutParams.LeftMargin = (int)position; 

                // The threshold is the left margin as a percentage of the track width; in the
                // example above, 242 / 460 × 100 gives about 52.6.
                hitList.Add(new Tuple<View, float, bool>(tick, position / width * 100, false));

                AddView(tick, layoutParams);
                
            }

            // Ticks added after the bar would draw on top of it, so the bar is raised above them.
            Seekbar.BringToFront();
        }

        public void SetSeekBarProgressColor(Color pColor)
        {
            // The progress drawable must be a LayerDrawable or the cast throws; only its
            // secondary-progress layer, the one the ticks follow, is tinted.
            var layerDrawable = (LayerDrawable)Seekbar.ProgressDrawable;
            var progressDrawable = layerDrawable.FindDrawableByLayerId(Android.Resource.Id.SecondaryProgress);
            progressDrawable.SetColorFilter(pColor, PorterDuff.Mode.SrcAtop);
        }

        /// <summary>
        /// Ticks follow secondary progress only, so this path updates the touch state and leaves
        /// the ticks alone.
        /// </summary>
        public void OnProgressChanged(SeekBar pSeekBar, int pProgress, bool pFromUser)
        {
            localProgress = pProgress;

            UpdateOffset(pProgress);
            SecondarySeekbarProgress(pProgress, pFromUser);
        }

        public void OnStartTrackingTouch(SeekBar pSeekBar)
        {
            // Get Seekbar's current Progress
            offset = Seekbar.Progress;
            localSecondaryProgress = 0;
        }

        public void OnStopTrackingTouch(SeekBar seekBar)
        {
        }

        private void SecondarySeekbarProgress(int pProgress, bool pFromUser)
        {
            // Records the first user-driven progress of a touch; a progress of 0 leaves it unset,
            // so the next user change is taken instead.
            if (localSecondaryProgress == 0 && pFromUser)
            {
                localSecondaryProgress = pProgress;
            }

        }

        private void UpdateOffset(int pProgress)
        {
            int delta = pProgress - localSecondaryProgress;

            // Jumps of at most 1 from the recorded value leave offset alone: with 40 recorded,
            // progress 41 keeps it and 43 sets it to 43. Because this runs before
            // SecondarySeekbarProgress, the first change of a touch is compared against 0.
            if (delta <= 1)
            {
                if (delta >= -1)
                {
                    return;
                }
            }

            offset = pProgress;
        }

        /// <summary>
        /// Each tick whose checked state disagrees with the progress is toggled, one per pass,
        /// until all ticks match, so a jump across several thresholds updates every tick.
        /// </summary>
        private void UpdateTicks(int pProgress)
        {
            Tuple<View, float, bool> pResult = null;

            foreach (var item in hitList)
            {
                float progress = pProgress;
                float limit = item.Item2;

                if (progress >= limit && !item.Item3)
                {
                    // The tick's old state is passed, so an unchecked tick gets the checked colour
                    // and a checked tick gets the normal colour.
                    ToggleTickColor(item.Item1, item.Item3);
                    pResult = item;
                    break;
                }

                if (pProgress < item.Item2 && item.Item3)
                {
                    ToggleTickColor(item.Item1, item.Item3);
                    pResult = item;
                    break;
                }
            }

            if (pResult != null)
            {
                // Tuples are immutable, so the entry is replaced with its flag flipped; the
                // recursion ends on the first pass that toggles nothing, after at most one pass
                // per tick plus one.
                hitList[hitList.IndexOf(pResult)] = Tuple.Create( pResult.Item1, pResult.Item2, !pResult.Item3);
                UpdateTicks(pProgress);
            }

        }

        private void ToggleTickColor(View pTick, bool pChecked)
        {
            pTick.Background.SetColorFilter(new PorterDuffColorFilter(pChecked ? IndicatorNormalColor : IndicatorCheckedColor, PorterDuff.Mode.SrcAtop));
        }

        private void OnProgressUpdate()
        {
            UpdateTicks(Seekbar.SecondaryProgress);
        }

        private void DelayedInit(View pSeekbar)
        {

            int x = pSeekbar.Width;

            SetInitialValues(x);
            UpdateTicks(Seekbar.SecondaryProgress);

            // Removing the listener keeps the ticks from being added again on every later layout
            // pass.
            Seekbar.ViewTreeObserver.RemoveOnGlobalLayoutListener(delayedInitOnLayoutListener);
        }

        /// <summary>
        /// Derives from Java.Lang.Object so that it can be registered as an Android listener.
        /// </summary>
        private class GlobalLayoutHandler : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
        {
            private View seekbar;
            private readonly Action<View> action;

            public GlobalLayoutHandler(View seekbar, Action<View> action)
            {
                this.seekbar = seekbar;
                this.action = action;
            }

            public void OnGlobalLayout()
            {
                if (this.action == null)
                    return;

                this.action(this.seekbar);
            }
        }
    }

    public class SecondarySeekbar : SeekBar
    {
        public Action SpCallback { get; set; }

        public override int SecondaryProgress
        {
            get => base.SecondaryProgress;
            set
            {
                base.SecondaryProgress = value;

                // Fires after the new value is stored, so the callback reads the updated
                // SecondaryProgress; until the parent assigns SpCallback, nothing is notified.
                SpCallback?.Invoke();
            }
        }

        public SecondarySeekbar(Context pContext) : base(pContext)
        {
        }

        public SecondarySeekbar(Context pContext, IAttributeSet pAttrs) : base(pContext, pAttrs)
        {
        }

        public SecondarySeekbar(Context pContext, IAttributeSet pAttrs, int pDefStyleAttr) : base(pContext, pAttrs, pDefStyleAttr)
        {
        }

        protected SecondarySeekbar(IntPtr pJavaReference, JniHandleOwnership pTransfer) : base(pJavaReference, pTransfer)
        {
        }

        public SecondarySeekbar(Context pContext, IAttributeSet pAttrs, int pDefStyleAttr, int pDefStyleRes) : base(pContext, pAttrs, pDefStyleAttr, pDefStyleRes)
        {
        }
    }

}
