/*
 * Shows a date picker dialog that can disable its OK button whenever the selected day is the 31st.
 * Only the constructor taking exclude31 turns this on; the other constructors leave it false.
 */
using System;

using Android.App;
using Android.Content;
using Android.Widget;

namespace lu.telvevel.snetmobile {
	public class SDatePickerDialog : DatePickerDialog {
		
		private readonly bool _exclude31;

		public SDatePickerDialog(Context context, DatePickerDialog.IOnDateSetListener callBack,
			int year, int monthOfYear, int dayOfMonth)
			: base(context, callBack, year, monthOfYear, dayOfMonth) {}

		protected SDatePickerDialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public SDatePickerDialog(Context context, EventHandler<DatePickerDialog.DateSetEventArgs> callBack,
			int year, int monthOfYear, int dayOfMonth, bool exclude31)
			: base(context, callBack, year, monthOfYear, dayOfMonth) {
			_exclude31 = exclude31;
		}

		public SDatePickerDialog(Context context, int theme, EventHandler<DatePickerDialog.DateSetEventArgs> callBack,
			int year, int monthOfYear, int dayOfMonth)
			: base(context, theme, callBack, year, monthOfYear, dayOfMonth) { }

		/// <summary>
		/// Runs on every date change. With _exclude31 set, day 31 disables the positive button and
		/// any other day enables it again.
		/// </summary>
		public override void OnDateChanged(DatePicker view, int year, int month, int day)  {
			base.OnDateChanged(view, year, month, day);

			if (_exclude31) {
				if (day == 31) {
					SetOkButtonEnabled(false);
				} else {
					SetOkButtonEnabled(true);
				}
			}
		}

		public void SetOkButtonEnabled(bool enabled) {
			// GetButton may return null when the positive button does not exist yet, so a null
			// result skips the update instead of throwing.
			if (GetButton((int)DialogButtonType.Positive) != null)
            	GetButton((int)DialogButtonType.Positive).Enabled = enabled;
		}
	}
}
