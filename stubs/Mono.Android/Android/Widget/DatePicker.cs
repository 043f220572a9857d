// Stand-in for Android.Widget.DatePicker (Android host, not available here): keeps a date (month counted from 0) and tells its listener when the date changes.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    public class DatePicker : FrameLayout
    {
        IOnDateChangedListener listener;

        public DatePicker(Context context) : base(context)
        {
        }

        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public DatePicker(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected DatePicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int Year { get; private set; } = 1970;

        public int Month { get; private set; }

        public int DayOfMonth { get; private set; } = 1;

        public DateTime DateTime => new DateTime(Year, Month + 1, DayOfMonth);

        public virtual long MinDate { get; set; }

        public virtual long MaxDate { get; set; }

        public void Init(int year, int monthOfYear, int dayOfMonth, IOnDateChangedListener onDateChangedListener)
        {
            listener = onDateChangedListener;
            UpdateDate(year, monthOfYear, dayOfMonth);
        }

        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
            listener?.OnDateChanged(this, year, month, dayOfMonth);
        }

        public interface IOnDateChangedListener : IJavaObject
        {
            void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth);
        }
    }
}
