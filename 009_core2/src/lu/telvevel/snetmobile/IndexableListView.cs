/*
 * Adds a section index bar to an expandable list: a translucent rounded bar along the right edge
 * lists the adapter's sections, and touching or dragging on it selects the matching group while a
 * large preview of the section is drawn in the middle. IndexableListView owns one overlay, creates
 * it when indexing is switched on (SetAdapter does this), forwards drawing, touches, size changes
 * and the adapter to it, and drops it when indexing is switched off. The overlay runs a four-state
 * machine (hidden, showing, visible, fading) with an alpha value, and a FadeHandler posts messages
 * every 20 ms that call Step until the state settles. Sections come from the adapter only when it
 * implements ISectionIndexer; otherwise the bar is drawn without labels.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public sealed class IndexableListView : ExpandableListView
    {
        /// <summary>
        /// Mirrors the last value passed to SetIndexing; the overlay keeps its own drag flag
        /// separately.
        /// </summary>
        private  Boolean             isIndexing;
        /// <summary>
        /// Non-null only while indexing is on: SetIndexing creates it lazily and releases it when
        /// switched off.
        /// </summary>
        private  SectionIndexOverlay overlay;
        private  GestureDetector     gestureDetector;
        /// <summary>
        /// Gates drawing only in Draw; touches still reach the overlay when this is false.
        /// </summary>
        private  Boolean             indexingEnabled = true;

        public IndexableListView(Context context) : base(context)
        {
        }

        public IndexableListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public IndexableListView(Context context, IAttributeSet attrs, Int32 defStyle) : base(context, attrs, defStyle)
        {
        }

        internal Boolean
             IndexingEnabled
        {
            get
            {
                return this.indexingEnabled;
            }
            set
            {
                this.indexingEnabled = value;
            }
        }

        internal  Boolean
        IsIndexing()
        {
            return isIndexing;
        }

        /// <summary>
        /// Turning on reuses an existing overlay and shows it, fading in from hidden; turning off
        /// starts its fade and releases the reference, so later draws and touches skip it.
        /// </summary>
        internal  void
        SetIndexing(Boolean enabled)
        {
            isIndexing = enabled;

            if (isIndexing)
            {
                if (this.overlay == null)
                {
                    this.overlay = new SectionIndexOverlay(base.Context, this);
                }

                this.overlay.Show();
            }
            else if (this.overlay != null)
            {
                this.overlay.StartFade();

                this.overlay = null;
            }
        }

        public override
        void Draw(Canvas canvas)
        {
            base.Draw(canvas);

            // Drawn after the list so the bar and preview sit on top of the rows.
            if (this.overlay != null && this.IndexingEnabled)
            {
                this.overlay.b(canvas);
            }
        }

        public override bool
        OnTouchEvent(MotionEvent e)
        {
            // The overlay gets first claim on each touch; when it consumes one (a touch on the bar
            // or a drag that began there) the list does not scroll.
            if (this.overlay != null && overlay.d(e))
            {
                return true;
            }

            if (this.gestureDetector == null)
            {
                // Created once, on the first touch, with the overlay current at that moment; the
                // listener keeps that reference.
                this.gestureDetector = new GestureDetector(base.Context, new IndexFlingListener(this.overlay));
            }

            this.gestureDetector.OnTouchEvent(e);

            if (this.overlay != null)
            {
                // Any touch on the list re-shows the bar, or restarts its fade delay if it is
                // already fading.
                overlay.Show();
            }

            return base.OnTouchEvent(e);
        }

        public override
        void SetAdapter(IExpandableListAdapter adapter)
        {
            // Indexing is switched on before the base call so an overlay exists; the new adapter
            // is passed to it afterwards because the overlay's constructor reads the list's
            // previous adapter.
            this.SetIndexing(true);

            base.SetAdapter(adapter);

            if (this.overlay != null)
            {
                this.overlay.h(adapter);
            }
        }

        protected override
        void OnSizeChanged(Int32 w, Int32 h, Int32 oldw, Int32 oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);

            // Keeps the bar rectangle and the preview centre in step with the list's new size.
            if (this.overlay != null)
            {
                this.overlay.e(w, h, oldw, oldh);
            }
        }

        /// <summary>
        /// Shows the overlay on a fling and consumes the fling only when an overlay was present
        /// when the listener was built.
        /// </summary>
        private class IndexFlingListener : GestureDetector.SimpleOnGestureListener
        {
            private SectionIndexOverlay overlay;

            public IndexFlingListener(SectionIndexOverlay overlay)
            {
                this.overlay = overlay;
            }

            public override bool
            OnFling(MotionEvent e1, MotionEvent e2, Single velocityX, Single velocityY)
            {
                if (this.overlay != null)
                {
                    this.overlay.Show();

                    return true;
                }

                return false;
            }
        }
    }
}

internal partial class SectionIndexOverlay
{
    private  const   Boolean          PreviewEnabled = true;

    /// <summary>
    /// Pixel sizes, set in the constructor as dp values times density; at density 2 the bar is 40
    /// px wide with a 20 px margin.
    /// </summary>
    private readonly Single           barWidth;
    private readonly Single           barMargin;
    private readonly Single           previewPadding;
    private readonly Single           density;
    private readonly Single           scaledDensity;

    /// <summary>
    /// Holds one of the four State constants below; only i changes it.
    /// </summary>
    private          Int32            state;
    private          Int32            listWidth;
    private          Int32            listHeight;
    /// <summary>
    /// True from a Down on the visible bar until the next Up; while set, Move events are consumed.
    /// </summary>
    private          Boolean          isIndexing;

    private          ListView         listView;
    private          ISectionIndexer  sectionIndexer;
    /// <summary>
    /// Section labels converted to strings; null when the adapter is not a section indexer.
    /// </summary>
    private          String[]         sections;
    private          RectF            barRect;

    /// <summary>
    /// StateHidden also serves as the handler's message code, so RemoveMessages(StateHidden)
    /// cancels pending fade steps.
    /// </summary>
    public  const    Int32            StateHidden = 0;
    public  const    Int32            StateShowing = 1;
    public  const    Int32            StateVisible = 2;
    public  const    Int32            StateFading = 3;

    private          Android.OS.Handler handler;
    /// <summary>
    /// Ranges 0 to 1 and scales the bar fill's alpha up to 64 and the index text's up to 255.
    /// </summary>
    private          Single           alpha;
    /// <summary>
    /// -1 when no drag is in progress; the preview is drawn only for a non-negative value.
    /// </summary>
    private          Int32            currentSection;

    public Single
    Alpha
    {
        get
        {
            return this.alpha;
        }
        set
        {
            this.alpha = value;
        }
    }

    public void
    Invalidate2()
    {
        listView.Invalidate();
    }

    /// <summary>
    /// Refreshes the adapter when it is a BaseExpandableListAdapter, then selects the group; the
    /// section index is passed straight through as the group position.
    /// </summary>
    private void
    SelectGroup(Int32 group)
    {
        if (listView is ExpandableListView expandableList)
        {
            if (expandableList.ExpandableListAdapter is BaseExpandableListAdapter adapter)
            {
                adapter.NotifyDataSetChanged();
            }

            expandableList.SetSelectedGroup(group);
        }
    }

    /// <summary>
    /// From hidden it starts a fade-in; while fading it re-enters fading, which restores full alpha
    /// and restarts the FadeDelay wait. Showing and visible are left alone.
    /// </summary>
    public void
    Show()
    {
        if (state == StateHidden)
        {
            this.i(StateShowing);
        }
        else if (state == StateFading)
        {
            this.i(StateFading);
        }
    }

    /// <summary>
    /// Calls in other states are ignored, so a bar that is still fading in ends up visible and
    /// stays so until the next StartFade.
    /// </summary>
    public void
    StartFade()
    {
        if (state == StateVisible)
        {
            this.i(StateFading);
        }
    }

    /// <summary>
    /// On x only the bar's left edge is tested, so any point right of it counts; y must lie within
    /// the bar's height.
    /// </summary>
    private Boolean
    Contains(Single x, Single y)
    {
        if (x >= barRect.Left && y >= barRect.Top && y <= barRect.Top + barRect.Height())
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Splits the bar height minus both margins into equal slots. With top 20, height 400, margin
    /// 20 and 6 sections the slot is 360/6 = 60, so y = 170 gives (170-20-20)/60 = 2.17, truncated
    /// to 2; points in the top margin give 0 and in the bottom margin the last section.
    /// </summary>
    private Int32
    GetSectionByPoint(Single y)
    {
        if (sections == null || sections.Length == 0)
        {
            return 0;
        }

        if (y < barRect.Top + barMargin)
        {
            return 0;
        }

        if (y >= barRect.Top + barRect.Height() - barMargin)
        {
            return sections.Length - 1;
        }

        return (Int32)((y - barRect.Top - barMargin) / ((barRect.Height() - 2 * barMargin) / sections.Length));
    }

    /// <summary>
    /// Drops any pending step message and posts one after delay ms of uptime; FadeHandler then
    /// keeps stepping while Step returns true.
    /// </summary>
    public void
    ScheduleFade(Int64 delay)
    {
        handler.RemoveMessages(StateHidden);
        handler.SendEmptyMessageAtTime(StateHidden, Android.OS.SystemClock.UptimeMillis() + delay);
    }

    private  const   Int32            FadeInterval = 20;
    private  const   Int64            FadeDelay = 1000;

    /// <summary>
    /// Reads the list's current adapter and size at once; later h and e calls replace them when the
    /// adapter or size changes.
    /// </summary>
    public SectionIndexOverlay(Context context, ExpandableListView listView)
    {
        this.density = context.Resources.DisplayMetrics.Density;
        this.scaledDensity = context.Resources.DisplayMetrics.ScaledDensity;
        this.barWidth = 20 * density;
        this.barMargin = 10 * density;
        this.previewPadding = 5 * density;
        this.listView = listView;
        this.handler = new FadeHandler(FadeInterval, this);
        this.currentSection = -1;
        this.h(listView.ExpandableListAdapter);
        this.e(listView.Width, listView.Height, 0, 0);
    }

    /// <summary>
    /// Draws nothing while hidden; otherwise the bar background, then during a drag a centred
    /// preview box, then every label at the same slot height GetSectionByPoint uses.
    /// </summary>
    public void
    b(Canvas canvas)
    {
        if (state == StateHidden)
        {
            return;
        }

        canvas.DrawRoundRect(barRect, 5 * density, 5 * density, new Paint { AntiAlias = true, Color = Color.Black, Alpha = (Int32)(64 * alpha) });

        if (sections == null || sections.Length == 0)
        {
            return;
        }

        if (PreviewEnabled && isIndexing && currentSection >= 0)
        {
            Paint previewPaint = new Paint { AntiAlias = true, Color = Color.White, TextSize = 50 * scaledDensity };
            Single previewSize = 2 * previewPadding + previewPaint.Descent() - previewPaint.Ascent();
            // A square of side previewSize centred on the list; a 1080 by 1920 list with
            // previewSize 160 gives 460,880 to 620,1040.
            RectF previewRect = new RectF((listWidth - previewSize) / 2, (listHeight - previewSize) / 2, (listWidth + previewSize) / 2, (listHeight + previewSize) / 2);
            canvas.DrawRoundRect(previewRect, 5 * density, 5 * density, new Paint { AntiAlias = true, Color = Color.Black, Alpha = 96 });
            canvas.DrawText(sections[currentSection], previewRect.Left + (previewSize - previewPaint.MeasureText(sections[currentSection])) / 2, previewRect.Top + previewPadding - previewPaint.Ascent(), previewPaint);
        }

        Paint indexPaint = new Paint { AntiAlias = true, Color = Color.White, Alpha = (Int32)(255 * alpha), TextSize = 12 * scaledDensity };
        Single sectionHeight = (barRect.Height() - 2 * barMargin) / sections.Length;
        for (Int32 i = 0; i < sections.Length; i++)
        {
            // Each label is centred in the bar width, and its baseline is the slot top minus the
            // ascent, so the glyph's top sits at the slot top.
            canvas.DrawText(sections[i], barRect.Left + (barWidth - indexPaint.MeasureText(sections[i])) / 2, barRect.Top + barMargin + sectionHeight * i - indexPaint.Ascent(), indexPaint);
        }
    }

    /// <summary>
    /// A touch that starts on the visible bar selects the group under it until the finger lifts.
    /// </summary>
    public Boolean
    d(MotionEvent ev)
    {
        switch (ev.ActionMasked)
        {
            case MotionEventActions.Down:
                // Ignored while hidden, so the bar's area reacts only after the bar has been
                // shown.
                if (state != StateHidden && Contains(ev.GetX(), ev.GetY()))
                {
                    this.i(StateVisible);
                    isIndexing = true;
                    currentSection = GetSectionByPoint(ev.GetY());
                    SelectGroup(currentSection);
                    return true;
                }
                break;
            case MotionEventActions.Move:
                // Once a drag has begun on the bar every Move is consumed, even outside it, but
                // the selection changes only while inside.
                if (isIndexing)
                {
                    if (Contains(ev.GetX(), ev.GetY()))
                    {
                        currentSection = GetSectionByPoint(ev.GetY());
                        SelectGroup(currentSection);
                    }
                    return true;
                }
                break;
            case MotionEventActions.Up:
                // Every Up clears the drag and starts a fade, but reports the event as handled
                // only if a drag was in progress.
                Boolean wasIndexing = isIndexing;
                isIndexing = false;
                currentSection = -1;
                StartFade();
                return wasIndexing;
        }

        return false;
    }

    public void
    e(Int32 w, Int32 h, Int32 oldw, Int32 oldh)
    {
        // Stores the size for centring the preview and lays the bar along the right edge with
        // barMargin at top, right and bottom.
        listWidth = w;
        listHeight = h;
        barRect = new RectF(w - barMargin - barWidth, barMargin, w - barMargin, h - barMargin);
    }

    public void
    h(IExpandableListAdapter adapter)
    {
        // Adapters that are null or not section indexers leave sections null, which b and
        // GetSectionByPoint check for.
        sectionIndexer = adapter as ISectionIndexer;
        sections = sectionIndexer == null ? null : Array.ConvertAll(sectionIndexer.GetSections(), section => (String)section);
    }

    /// <summary>
    /// Showing fades in from nothing, fading waits FadeDelay before it fades out; FadeHandler
    /// steps both.
    /// </summary>
    private void
    i(Int32 newState)
    {
        state = newState;

        switch (state)
        {
            // Hidden and visible are resting states, so pending step messages are cancelled there.
            case StateHidden:
                alpha = 0;
                handler.RemoveMessages(StateHidden);
                break;
            case StateShowing:
                alpha = 0;
                // Showing starts stepping at once from alpha 0.
                ScheduleFade(0);
                break;
            case StateVisible:
                alpha = 1;
                handler.RemoveMessages(StateHidden);
                break;
            case StateFading:
                alpha = 1;
                ScheduleFade(FadeDelay);
                break;
        }

        // Redraws the list on every state change, since the overlay is drawn from the list's Draw.
        Invalidate2();
    }

    /// <summary>
    /// One step of a fade in or out; true while the fade goes on.
    /// </summary>
    public Boolean
    Step()
    {
        if (state == StateShowing)
        {
            // Min and Max clamp float drift; five steps of 0.2, 20 ms apart, take alpha between 0
            // and 1.
            alpha = Math.Min(1, alpha + 0.2f);
            if (alpha >= 1)
            {
                // Reaching full alpha switches to visible, which cancels messages, and the false
                // return stops FadeHandler from reposting.
                this.i(StateVisible);
            }
        }
        else if (state == StateFading)
        {
            alpha = Math.Max(0, alpha - 0.2f);
            if (alpha <= 0)
            {
                this.i(StateHidden);
            }
        }

        Invalidate2();
        return state == StateShowing || state == StateFading;
    }
}

/// <summary>
/// Each message runs one Step and, while Step reports a fade in progress, reposts the same message
/// code interval ms later.
/// </summary>
internal class FadeHandler : Android.OS.Handler
{
    private readonly Int32               interval;
    private           SectionIndexOverlay overlay;

    public FadeHandler(Int32 interval, SectionIndexOverlay overlay)
    {
        this.interval = interval;
        this.overlay = overlay;
    }

    public override void
    HandleMessage(Android.OS.Message msg)
    {
        if (overlay.Step())
        {
            SendEmptyMessageAtTime(msg.What, Android.OS.SystemClock.UptimeMillis() + interval);
        }
    }
}
