// Stand-in for Android.App.Notification (Android host, not available here): a status-bar notification that keeps what its builder set.
using Android.Content;

namespace Android.App
{
    public class Notification : Java.Lang.Object
    {
        public string ChannelId { get; internal set; }

        public string Title { get; internal set; }

        public string Text { get; internal set; }

        public bool AutoCancel { get; internal set; }

        public PendingIntent ContentIntent { get; internal set; }

        public int SmallIcon { get; internal set; }

        public int Color { get; internal set; }

        public Style NotificationStyle { get; internal set; }

        public class Builder : Java.Lang.Object
        {
            readonly Notification notification = new Notification();

            public Builder(Context context, string channelId)
            {
                notification.ChannelId = channelId;
            }

            public Builder SetContentTitle(string title)
            {
                notification.Title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                notification.Text = text;
                return this;
            }

            public Builder SetStyle(Style style)
            {
                notification.NotificationStyle = style;
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel)
            {
                notification.AutoCancel = autoCancel;
                return this;
            }

            public Builder SetContentIntent(PendingIntent intent)
            {
                notification.ContentIntent = intent;
                return this;
            }

            public Builder SetSmallIcon(int icon)
            {
                notification.SmallIcon = icon;
                return this;
            }

            public Builder SetColor(int argb)
            {
                notification.Color = argb;
                return this;
            }

            public Notification Build()
            {
                return notification;
            }
        }

        public abstract class Style : Java.Lang.Object
        {
        }

        public class BigTextStyle : Style
        {
            public string Text { get; private set; }

            public BigTextStyle BigText(string text)
            {
                Text = text;
                return this;
            }
        }
    }
}
