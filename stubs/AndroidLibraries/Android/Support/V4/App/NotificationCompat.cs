// Stand-in for Android.Support.V4.App.NotificationCompat (Android host, not available here): builds notifications on systems without channels.
using Android.App;
using Android.Content;

namespace Android.Support.V4.App
{
    public class NotificationCompat : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            readonly Notification.Builder builder;

            public Builder(Context context)
            {
                builder = new Notification.Builder(context, null);
            }

            public Builder SetContentTitle(string title)
            {
                builder.SetContentTitle(title);
                return this;
            }

            public Builder SetContentText(string text)
            {
                builder.SetContentText(text);
                return this;
            }

            public Builder SetStyle(Style style)
            {
                builder.SetStyle(style?.style);
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel)
            {
                builder.SetAutoCancel(autoCancel);
                return this;
            }

            public Builder SetContentIntent(PendingIntent intent)
            {
                builder.SetContentIntent(intent);
                return this;
            }

            public Builder SetSmallIcon(int icon)
            {
                builder.SetSmallIcon(icon);
                return this;
            }

            public Builder SetColor(int argb)
            {
                builder.SetColor(argb);
                return this;
            }

            public Notification Build()
            {
                return builder.Build();
            }
        }

        public abstract class Style : Java.Lang.Object
        {
            internal Notification.Style style;
        }

        public class BigTextStyle : Style
        {
            public BigTextStyle BigText(string text)
            {
                style = new Notification.BigTextStyle().BigText(text);
                return this;
            }
        }
    }
}
