// Stand-in for Android.App.Dialog (Android host, not available here): a window over the activity; while shown, the host prints it after the activity.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal static readonly List<Dialog> Showing = new List<Dialog>();

        FrameLayout content;

        public Dialog(Context context)
        {
            Context = context;
        }

        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler CancelEvent;

        public event EventHandler DismissEvent;

        public Context Context { get; }

        public bool IsShowing => Showing.Contains(this);

        public void SetDismissMessage(Android.OS.Message msg)
        {
        }

        internal FrameLayout Content => content ?? (content = new FrameLayout(Context) { Id = Android.Resource.Id.Content });

        public LayoutInflater LayoutInflater => LayoutInflater.From(Context);

        public void SetContentView(View view)
        {
            Content.RemoveAllViews();
            Content.AddView(view);
        }

        public View FindViewById(int id)
        {
            return Content.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        public void SetCancelable(bool flag)
        {
        }

        IDialogInterfaceOnShowListener showListener;

        public void SetOnShowListener(IDialogInterfaceOnShowListener listener)
        {
            showListener = listener;
        }

        public virtual void Show()
        {
            if (!IsShowing)
            {
                Showing.Add(this);
                showListener?.OnShow(this);
            }
        }

        public void Hide()
        {
            Showing.Remove(this);
        }

        public virtual void Dismiss()
        {
            if (Showing.Remove(this))
            {
                DismissEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        public virtual void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }
    }
}
