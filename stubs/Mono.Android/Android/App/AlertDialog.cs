// Stand-in for Android.App.AlertDialog (Android host, not available here): a dialog with a title, a message and up to two buttons; a click runs the button's handler and closes it.
using System;
using Android.Content;
using Android.Widget;

namespace Android.App
{
    public class AlertDialog : Dialog
    {
        public const int ButtonPositive = -1;
        public const int ButtonNegative = -2;

        protected AlertDialog(Context context) : base(context)
        {
        }

        protected AlertDialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The positive or negative button, found by its id; null when the dialog has none.
        /// </summary>
        public Button GetButton(int whichButton)
        {
            return FindViewById<Button>(whichButton == ButtonPositive ? Android.Resource.Id.Button1 : Android.Resource.Id.Button2);
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            string title;
            string message;
            bool cancelable = true;
            string positiveText;
            string negativeText;
            EventHandler<DialogClickEventArgs> positiveHandler;
            EventHandler<DialogClickEventArgs> negativeHandler;
            string[] items;
            EventHandler<DialogClickEventArgs> itemHandler;

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                this.cancelable = cancelable;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                positiveText = text;
                positiveHandler = handler;
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                negativeText = text;
                negativeHandler = handler;
                return this;
            }

            /// <summary>
            /// A list of choices; a click reports the item's index as Which and closes the dialog.
            /// </summary>
            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                this.items = items;
                itemHandler = handler;
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context);
                var layout = new LinearLayout(context) { Orientation = Orientation.Vertical };
                layout.AddView(new TextView(context) { Id = Android.Resource.Id.Title, Text = title });
                layout.AddView(new TextView(context) { Id = Android.Resource.Id.Message, Text = message });
                for (int i = 0; items != null && i < items.Length; i++)
                {
                    AddButton(dialog, layout, -1, items[i], itemHandler, i);
                }
                AddButton(dialog, layout, Android.Resource.Id.Button1, positiveText, positiveHandler, ButtonPositive);
                AddButton(dialog, layout, Android.Resource.Id.Button2, negativeText, negativeHandler, ButtonNegative);
                dialog.SetContentView(layout);
                dialog.SetCancelable(cancelable);
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }

            void AddButton(AlertDialog dialog, LinearLayout layout, int id, string text, EventHandler<DialogClickEventArgs> handler, int which)
            {
                if (text == null)
                {
                    return;
                }
                var button = new Button(context) { Id = id, Text = text };
                button.Click += (sender, args) =>
                {
                    handler?.Invoke(dialog, new DialogClickEventArgs(which));
                    dialog.Dismiss();
                };
                layout.AddView(button);
            }
        }
    }
}
