/*
 * Builds a header view inflated from a layout, with one instruction text view and a height derived
 * from a character count, and lets an IHeaderContainer attach, detach, hide or show it. Attachment
 * is judged by whether the view has a parent. Insert inflates a fresh view only when none is
 * attached. Remove, hide and show do nothing unless the view is attached.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class SHeader
    {
        protected const int MAX_CHARS_PER_LINE = 55;
        protected Context context;
        protected LayoutInflater inflater;
        public View HeaderView { get; protected set; }
        public bool HasBullets { get; protected set; }
        public int Height { get; protected set; }
        protected TextView tvInstruction;

        public bool IsAttached
        {
            get
            {
                // Attached means a header view exists and has a parent.
                return HeaderView == null ? false : HeaderView.Parent != null;
            }
        }

        internal SHeader(Context context, LayoutInflater inflater)
        {
            this.context = context;
            this.inflater = inflater;
        }

        protected virtual int ComputeHeight(int maxChars)
        {
            // decimal.Divide keeps the fraction before rounding up: 120 characters gives
            // ceil(120/55) = 3 lines, so 30 + 20 * 2 = 70 dp. 0 characters gives 0 lines, so 10
            // dp.
            var lines = (int)Math.Ceiling(decimal.Divide(maxChars, MAX_CHARS_PER_LINE));
            Height = DimensionConverter.DpToPx(30 + 20 * (lines - 1));
            return Height;
        }

        protected void Init(int maxChars)
        {
            HasBullets = false;
            HeaderView = inflater.Inflate(Resource.Layout.URLayoutPFMCatManHeader, null);
            tvInstruction = HeaderView.FindViewById<TextView>(Resource.Id.tvPFMCatManInstruction);
            // ComputeHeight also stores the value in Height.
            HeaderView.LayoutParameters = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, ComputeHeight(maxChars));
        } 

        public void InsertHeader(IHeaderContainer container, int maxChars)
        {
            if (IsAttached)
                return;
            // Init runs first, so the new HeaderView and Height exist when the container is asked
            // to attach.
            Init(maxChars);
            container.AttachHeader();
        }

        public void RemoveHeader(IHeaderContainer container)
        {
            if (!IsAttached)
                return;
            container.DettachHeader();
        }

        public void HideHeader(IHeaderContainer container)
        {
            if (!IsAttached)
                return;
            container.HideHeader();
        }

        public void ShowHeader(IHeaderContainer container)
        {
            if (!IsAttached)
                return;
            container.ShowHeader();
        }

        public void SetInformations(string hint, string title = null)
        {
            // Before the first Init there is no text view, so the hint is dropped; the activity
            // title changes only when a title is given.
            if (tvInstruction != null)
                TextViewExtensions2.SetHtmlText(tvInstruction, hint);

            if (title != null)
                smobile.CurrentActivity.Title = title;
        }
    }
}
