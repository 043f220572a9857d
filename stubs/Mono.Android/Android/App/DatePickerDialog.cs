// Stand-in for Android.App.DatePickerDialog (Android host, not available here): a dialog with a date picker; its OK button reports the picked date.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.App
{
    public class DatePickerDialog : AlertDialog, DatePicker.IOnDateChangedListener
    {
        readonly IOnDateSetListener listener;

        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
        {
            this.listener = listener;
            Build(context, year, month, dayOfMonth);
        }

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : this(context, 0, callBack, year, monthOfYear, dayOfMonth)
        {
        }

        public DatePickerDialog(Context context, int themeResId, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            DateSet += callBack;
            Build(context, year, monthOfYear, dayOfMonth);
        }

        protected DatePickerDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<DateSetEventArgs> DateSet;

        public DatePicker DatePicker { get; private set; }

        void Build(Context context, int year, int month, int dayOfMonth)
        {
            DatePicker = new DatePicker(context);
            DatePicker.Init(year, month, dayOfMonth, this);
            var layout = new LinearLayout(context) { Orientation = Orientation.Vertical };
            layout.AddView(DatePicker);
            var ok = new Button(context) { Id = Android.Resource.Id.Button1 };
            ok.Click += (sender, args) =>
            {
                listener?.OnDateSet(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth);
                DateSet?.Invoke(this, new DateSetEventArgs(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth));
                Dismiss();
            };
            layout.AddView(ok);
            SetContentView(layout);
        }

        public virtual void OnDateChanged(DatePicker view, int year, int month, int dayOfMonth)
        {
        }

        public interface IOnDateSetListener : IJavaObject
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DatePicker view, int year, int monthOfYear, int dayOfMonth)
            {
                View = view;
                Date = new DateTime(year, monthOfYear + 1, dayOfMonth);
            }

            public DatePicker View { get; }

            public DateTime Date { get; }
        }
    }
}
