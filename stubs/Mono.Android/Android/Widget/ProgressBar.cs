// Stand-in for Android.Widget.ProgressBar (Android host, not available here): a bar that keeps its progress and maximum.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual int Progress { get; set; }

        public virtual int Max { get; set; } = 100;

        public virtual int SecondaryProgress { get; set; }

        public bool Indeterminate { get; set; }

        public Graphics.Drawables.Drawable IndeterminateDrawable { get; set; } = new Graphics.Drawables.ColorDrawable(Graphics.Color.Transparent);

        /// <summary>
        /// As the platform's bar: its background, secondary progress and progress layers.
        /// </summary>
        public Graphics.Drawables.Drawable ProgressDrawable { get; set; } = Bar();

        static Graphics.Drawables.Drawable Bar()
        {
            int[] ids = { Resource.Id.Background, Resource.Id.SecondaryProgress, Resource.Id.Progress };
            var bar = new Graphics.Drawables.LayerDrawable(Array.ConvertAll(ids, id => (Graphics.Drawables.Drawable)new Graphics.Drawables.ColorDrawable(Graphics.Color.Transparent)));
            for (int index = 0; index < ids.Length; index++)
            {
                bar.SetId(index, ids[index]);
            }
            return bar;
        }
    }
}
