// Stand-in for Android.Widget.RelativeLayout (Android host, not available here): a view group that places children relative to each other.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr)
        {
        }

        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            readonly Dictionary<LayoutRules, int> rules = new Dictionary<LayoutRules, int>();

            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public void AddRule(LayoutRules verb)
            {
                rules[verb] = -1;
            }

            public void AddRule(LayoutRules verb, int subject)
            {
                rules[verb] = subject;
            }

            public void RemoveRule(LayoutRules verb)
            {
                rules.Remove(verb);
            }
        }
    }
}
