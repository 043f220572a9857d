// Stand-in for Android.Widget.NumberPicker (Android host, not available here): picks a number from a range; holds the formatter interface its labels come from.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    public class NumberPicker : LinearLayout
    {
        public NumberPicker(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        int value;

        public event EventHandler<ValueChangeEventArgs> ValueChanged;

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        /// <summary>
        /// A new value is reported to ValueChanged with the one it replaced.
        /// </summary>
        public int Value
        {
            get => value;
            set
            {
                int old = this.value;
                this.value = value;
                if (old != value)
                    ValueChanged?.Invoke(this, new ValueChangeEventArgs(this, old, value));
            }
        }

        public class ValueChangeEventArgs : EventArgs
        {
            public ValueChangeEventArgs(NumberPicker picker, int oldVal, int newVal)
            {
                Picker = picker;
                OldVal = oldVal;
                NewVal = newVal;
            }

            public NumberPicker Picker { get; }

            public int OldVal { get; }

            public int NewVal { get; }
        }

        public interface IFormatter : IJavaObject
        {
            string Format(int value);
        }
    }
}
