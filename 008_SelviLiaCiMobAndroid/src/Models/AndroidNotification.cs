/*
 * Holds a notification title and body, cut to at most 65 and 240 characters.
 */
namespace SelviLia.Ci.Mob.Android.Models
{
    public class AndroidNotification
    {
        public const int TITLE_MAX_LENGTH = 65;
        public const int BODY_MAX_LENGTH = 240;

        public string Title { get; protected set; }

        public string Body { get; protected set; }

        public AndroidNotification(string title, string body)
        {
            // A 100-character title keeps its first 65 characters. A null title or body throws
            // when Length is read.
            Title = title.Length > TITLE_MAX_LENGTH ? title.Substring(0, TITLE_MAX_LENGTH) : title;
            Body = body.Length > BODY_MAX_LENGTH ? body.Substring(0, BODY_MAX_LENGTH) : body;
        }
    }
}
