/*
 * A DatePicker that reports date changes through the ValueChanged event and keeps focus away from
 * its inner views. The picker listens to itself, but only once SetDefaultDate has registered it as
 * the listener; before that call, ValueChanged is never raised.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
	public class SDatePicker : DatePicker, DatePicker.IOnDateChangedListener
	{
		public event EventHandler<DateTime> ValueChanged;

		public SDatePicker(nint a, global::Android.Runtime.JniHandleOwnership b) : base(a, b)
		{
			Init();
		}

		public SDatePicker(Context context) : base(context)
		{
			Init();
		}

		public SDatePicker(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Init();
		}

		public SDatePicker (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
			Init ();
		}

		private void Init()
		{
			// Blocking descendants keeps the picker's inner fields from taking focus.
			DescendantFocusability = DescendantFocusability.BlockDescendants;
		}

		public void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth)
		{
			var handler = ValueChanged;
			if (handler != null)
			{
				// The event carries the picker's current DateTime instead of the separate year,
				// month and day arguments.
				handler(this, DateTime);
			}
		}

		private bool mHaveSetDefaultDate = false;
		public void SetDefaultDate(DateTime pDefault)
		{
			if (mHaveSetDefaultDate) return;

			// Android counts months from 0, hence Month - 1; e.g. month 3 is passed as 2. Only the
			// first call takes effect, so later defaults are ignored.
			Init(pDefault.Year, pDefault.Month - 1, pDefault.Day, this);
			mHaveSetDefaultDate = true;
		}

		public void SetMinDate(DateTime pMin)
		{
			// MinDate and MaxDate count milliseconds since the epoch, so the ToUnixTime value is
			// multiplied by 1000.
			MinDate = DateTimeExtensions.ToUnixTime(pMin) * 1000L;
		}

		public void SetMaxDate(DateTime pMax)
		{
			MaxDate = DateTimeExtensions.ToUnixTime(pMax) * 1000L;
		}
    }
}
